/*
 * Undoable change of CommonData.UserParamOfSNIP. The integer current at construction is kept for
 * undo, and Execute and UnExecute assign the new or kept value.
 */
using MelteRio.Data;

namespace MelteRio.UI.UndoRedo.Commands.CommonData
{
	public class UserParamOfSNIPCmd : ICommand
	{
		MelteRio.Data.CommonData cData;

		readonly int value;
		readonly int prevValue;

		public UserParamOfSNIPCmd(MelteRio.Data.CommonData cData, int value)
		{
			this.cData = cData;

			prevValue = cData.UserParamOfSNIP;
			this.value = value;
		}

		#region ICommand Members

		public CommandCategories Category
		{
			get { return CommandCategories.CommonData; }
		}

		public string Name
		{
			get { return "Параметр \"По СНиП\""; }
		}

		public void Execute()
		{
			cData.UserParamOfSNIP = value;
		}

		public void UnExecute()
		{
			cData.UserParamOfSNIP = prevValue;
		}
		#endregion
	}
}
