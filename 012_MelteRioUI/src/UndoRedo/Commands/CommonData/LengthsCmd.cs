/*
 * Undoable replacement of CommonData.LengthsVProfiles. The list object is kept: it is cleared and
 * refilled with the new lengths on Execute, or with the lengths copied at construction on
 * UnExecute.
 */
using System.Collections.Generic;
using MelteRio.Data;

namespace MelteRio.UI.UndoRedo.Commands.CommonData
{
	public class LengthsCmd : ICommand
	{
		MelteRio.Data.CommonData cData;

		readonly IEnumerable<double> value;
		List<double> prevValue = new List<double>();

		public LengthsCmd(MelteRio.Data.CommonData cData, IEnumerable<double> value)
		{
			this.cData = cData;

			// Element copy, so later edits to LengthsVProfiles leave this undo state unchanged.
			prevValue.AddRange(cData.LengthsVProfiles);
			this.value = value;
		}

		#region ICommand Members

		public CommandCategories Category
		{
			get { return CommandCategories.CommonData; }
		}

		public string Name
		{
			get { return "Длина вертикального профиля"; }
		}

		public void Execute()
		{
			cData.LengthsVProfiles.Clear();
			cData.LengthsVProfiles.AddRange(value);
		}

		public void UnExecute()
		{
			cData.LengthsVProfiles.Clear();
			cData.LengthsVProfiles.AddRange(prevValue);
		}
		#endregion
	}
}
