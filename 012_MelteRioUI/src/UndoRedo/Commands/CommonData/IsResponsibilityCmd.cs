/*
 * Undoable toggle of CommonData.IsResponsibility. The flag current at construction is kept as the
 * undo value, and Execute and UnExecute assign the new or kept flag.
 */
using MelteRio.Data;

namespace MelteRio.UI.UndoRedo.Commands.CommonData
{
	public class IsResponsibilityCmd : ICommand
	{
		MelteRio.Data.CommonData cData;

		readonly bool value;
		readonly bool prevValue;

		public IsResponsibilityCmd(MelteRio.Data.CommonData cData, bool value)
		{
			this.cData = cData;

			prevValue = cData.IsResponsibility;
			this.value = value;
		}

		#region ICommand Members

		public CommandCategories Category
		{
			get { return CommandCategories.CommonData; }
		}

		public string Name
		{
			get { return "Ответственность здания"; }
		}

		public void Execute()
		{
			cData.IsResponsibility = value;
		}

		public void UnExecute()
		{
			cData.IsResponsibility = prevValue;
		}
		#endregion
	}
}
