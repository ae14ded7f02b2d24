/*
 * Undoable replacement of the contents of CommonData.HProfiles1Id. The list object is kept; it is
 * cleared and refilled with the new ids or with the ids copied at construction.
 */
using System.Collections.Generic;
using MelteRio.Data;

namespace MelteRio.UI.UndoRedo.Commands.CommonData
{
	public class HProfiles1Cmd : ICommand
	{
		MelteRio.Data.CommonData cData;

		readonly IEnumerable<string> value;
		List<string> prevValue = new List<string>();

		public HProfiles1Cmd(MelteRio.Data.CommonData cData, IEnumerable<string> value)
		{
			this.cData = cData;

			// Copied element by element, so the undo state does not follow later edits to the
			// list.
			prevValue.AddRange(cData.HProfiles1Id);
			this.value = value;
		}

		#region ICommand Members

		public CommandCategories Category
		{
			get { return CommandCategories.CommonData; }
		}

		public string Name
		{
			get { return "Горизонтальный несущий профиль"; }
		}

		public void Execute()
		{
			cData.HProfiles1Id.Clear();
			// The sequence is enumerated here on each Execute, so a lazy sequence is evaluated
			// again on redo.
			cData.HProfiles1Id.AddRange(value);
		}

		public void UnExecute()
		{
			cData.HProfiles1Id.Clear();
			cData.HProfiles1Id.AddRange(prevValue);
		}
		#endregion
	}
}
