/*
 * Undoable change of CommonData.Anker1. The constructor records the anchor current at that moment,
 * Execute assigns the new anchor and UnExecute puts the recorded one back.
 */
using MelteRio.Data;

namespace MelteRio.UI.UndoRedo.Commands.CommonData
{
	public class Anker1Cmd : ICommand
	{
		MelteRio.Data.CommonData cData;

		readonly Anker value;
		readonly Anker prevValue;

		public Anker1Cmd(MelteRio.Data.CommonData cData, Anker value)
		{
			this.cData = cData;

			// Read here, so the command must be built before the anchor is changed.
			prevValue = cData.Anker1;
			this.value = value;
		}

		#region ICommand Members

		public CommandCategories Category
		{
			get { return CommandCategories.CommonData; }
		}

		public string Name
		{
			get { return "Анкер"; }
		}

		public void Execute()
		{
			cData.Anker1 = value;
		}

		public void UnExecute()
		{
			cData.Anker1 = prevValue;
		}
		#endregion
	}
}
