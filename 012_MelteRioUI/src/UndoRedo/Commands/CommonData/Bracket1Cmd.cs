/*
 * Undoable replacement of the contents of CommonData.Brackets1Id. The list stays the same object:
 * it is cleared and refilled with the new ids on Execute and with the saved ids on UnExecute.
 */
using System.Collections.Generic;
using MelteRio.Data;

namespace MelteRio.UI.UndoRedo.Commands.CommonData
{
	public class Bracket1Cmd : ICommand
	{
		MelteRio.Data.CommonData cData;

		readonly IEnumerable<string> value;
		List<string> prevValue = new List<string>();

		public Bracket1Cmd(MelteRio.Data.CommonData cData, IEnumerable<string> value)
		{
			this.cData = cData;

			// Copies the ids into a private list, so later edits to Brackets1Id leave the undo
			// state intact.
			prevValue.AddRange(cData.Brackets1Id);
			this.value = value;
		}

		#region ICommand Members

		public CommandCategories Category
		{
			get { return CommandCategories.CommonData; }
		}

		public string Name
		{
			get { return "Кронштейн"; }
		}

		public void Execute()
		{
			cData.Brackets1Id.Clear();
			cData.Brackets1Id.AddRange(value);
		}

		public void UnExecute()
		{
			cData.Brackets1Id.Clear();
			cData.Brackets1Id.AddRange(prevValue);
		}
		#endregion
	}
}
