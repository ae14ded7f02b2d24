/*
 * Undoable command that sets the user "By SNiP" parameter in the common data and restores the
 * integer captured at construction on undo.
 */
using MelteRio.Data;

namespace MelteRio.UndoRedo
{
	public class UserParamOfSNIPCmd : ICommand
	{
		private CommonData cData;
		private readonly int value;
		private readonly int prevValue;

		public UserParamOfSNIPCmd( CommonData cData, int value )
		{
			this.cData = cData;
			prevValue = cData.UserParamOfSNIP;
			this.value = value;
		}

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
	}
}
