/*
 * Undoable change of the vertical profile consoles setting. The prior value is read through
 * CommonData.ConsolesVProfile when the command is built, while Execute and UnExecute assign to
 * CommonData.SubSystemDB.ConsolesVProfile.
 */
using MelteRio.Data;

namespace MelteRio.UI.UndoRedo.Commands.CommonData
{
	public class ConsoleVProfileCmd : ICommand
	{
		MelteRio.Data.CommonData cData;

		readonly ConsoleProfile value;
		readonly ConsoleProfile prevValue;

		public ConsoleVProfileCmd(MelteRio.Data.CommonData cData, ConsoleProfile value)
		{
			this.cData = cData;

			prevValue = cData.ConsolesVProfile;
			this.value = value;
		}

		#region ICommand Members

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
		#endregion
	}
}
