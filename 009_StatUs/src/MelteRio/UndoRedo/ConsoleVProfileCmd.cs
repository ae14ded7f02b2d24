/*
 * Undoable command that sets the vertical-profile console choice on the current subsystem and
 * restores the earlier choice on undo.
 */
using MelteRio.Data;

namespace MelteRio.UndoRedo
{
	public class ConsoleVProfileCmd : ICommand
	{
		private CommonData cData;
		private readonly ConsoleProfile value;
		private readonly ConsoleProfile prevValue;

		public ConsoleVProfileCmd( CommonData cData, ConsoleProfile value )
		{
			this.cData = cData;
			// This is read from SubSystemDB at construction, so it belongs to the subsystem that
			// was current then.
			prevValue = cData.SubSystemDB.ConsolesVProfile;
			this.value = value;
		}

		public CommandCategories Category
		{
			get { return CommandCategories.CommonData; }
		}

		public string Name
		{
			get { return "Консоли вертикального профиля"; }
		}

		public void Execute()
		{
			cData.SubSystemDB.ConsolesVProfile = value;
		}

		public void UnExecute()
		{
			cData.SubSystemDB.ConsolesVProfile = prevValue;
		}
	}
}
