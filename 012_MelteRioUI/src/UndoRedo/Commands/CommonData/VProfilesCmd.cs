/*
 * Undoable replacement of CommonData.VProfilesId. The list object stays in place; it is cleared
 * and refilled with the new ids on Execute or the copied earlier ids on UnExecute.
 */
using System.Collections.Generic;
using MelteRio.Data;

namespace MelteRio.UI.UndoRedo.Commands.CommonData
{
	public class VProfilesCmd : ICommand
	{
		MelteRio.Data.CommonData cData;

		readonly IEnumerable<string> value;
		List<string> prevValue = new List<string>();

		public VProfilesCmd(MelteRio.Data.CommonData cData, IEnumerable<string> value)
		{
			this.cData = cData;

			// Element copy, so the saved ids do not change when VProfilesId is edited later.
			prevValue.AddRange(cData.VProfilesId);
			this.value = value;
		}

		#region ICommand Members

		public CommandCategories Category
		{
			get { return CommandCategories.CommonData; }
		}

		public string Name
		{
			get { return "Вертикальный профиль"; }
		}

		public void Execute()
		{
			cData.VProfilesId.Clear();
			cData.VProfilesId.AddRange(value);
		}

		public void UnExecute()
		{
			cData.VProfilesId.Clear();
			cData.VProfilesId.AddRange(prevValue);
		}
		#endregion
	}
}
