/*
 * Undoable command that sets the building responsibility flag in the common data and restores the
 * earlier flag on undo.
 */
using MelteRio.Data;

namespace MelteRio.UndoRedo
{
	public class IsResponsibilityCmd : ICommand
	{
		private CommonData cData;
		private readonly bool value;
		private readonly bool prevValue;

		public IsResponsibilityCmd( CommonData cData, bool value )
		{
			this.cData = cData;
			// The earlier flag is captured when the command is created, not when it is executed.
			prevValue = cData.IsResponsibility;
			this.value = value;
		}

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
	}
}
