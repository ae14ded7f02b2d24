/*
 * Undoable replacement of the contents of CommonData.HProfiles2Id. The list object is kept; it is
 * cleared and refilled with the new ids or with the ids copied at construction.
 */
using System.Collections.Generic;
using MelteRio.Data;

namespace MelteRio.UI.UndoRedo.Commands.CommonData
{
	public class HProfiles2Cmd : ICommand
	{
		MelteRio.Data.CommonData cData;

		readonly IEnumerable<string> value;
		List<string> prevValue = new List<string>();

		public HProfiles2Cmd(MelteRio.Data.CommonData cData, IEnumerable<string> value)
		{
			this.cData = cData;

			// Copied element by element, so the undo state does not follow later edits to the
			// list.
			prevValue.AddRange(cData.HProfiles2Id);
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
			cData.HProfiles2Id.Clear();
			// The sequence is enumerated here on each Execute, so a lazy sequence is evaluated
			// again on redo.
			cData.HProfiles2Id.AddRange(value);
		}

		public void UnExecute()
		{
			cData.HProfiles2Id.Clear();
			cData.HProfiles2Id.AddRange(prevValue);
		}
		#endregion
	}
}
