/*
 * Undoable change of CommonData.Anker2. The constructor records the anchor current at that moment,
 * Execute assigns the new anchor and UnExecute puts the recorded one back.
 */
using MelteRio.Data;

namespace MelteRio.UI.UndoRedo.Commands.CommonData
{
	public class Anker2Cmd : ICommand
	{
		MelteRio.Data.CommonData cData;

		readonly Anker value;
		readonly Anker prevValue;

		public Anker2Cmd(MelteRio.Data.CommonData cData, Anker value)
		{
			this.cData = cData;

			// Read here, so the command must be built before the anchor is changed.
			prevValue = cData.Anker2;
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
			cData.Anker2 = value;
		}

		public void UnExecute()
		{
			cData.Anker2 = prevValue;
		}
		#endregion
	}
}
