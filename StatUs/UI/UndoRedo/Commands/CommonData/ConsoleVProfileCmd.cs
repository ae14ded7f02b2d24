/*
 * Undoable change of the vertical-profile console setting. The constructor records the value read
 * from the common data, and Execute and UnExecute write the new or recorded value through
 * cData.SubSystemDB.
 */
using MelteRio.Data;

namespace StatUs.UI.UndoRedo.Commands.CommonData
{
    /// <summary>
    /// Консоли вертикального профиля
    /// </summary>
    public class ConsoleVProfileCmd : ICommand
    {
        readonly MelteRio.Data.CommonData cData;
        readonly ConsoleProfile value;
        readonly ConsoleProfile prevValue;

        /// <summary>
        /// Construct before the setting changes, since prevValue is read here and never refreshed.
        /// </summary>
        public ConsoleVProfileCmd(MelteRio.Data.CommonData cData, ConsoleProfile value)
        {
            this.cData = cData;
            this.prevValue = cData.ConsolesVProfile;
            this.value = value;
        }

        public CommandCategories Category { get { return CommandCategories.CommonData; } }

        public string Name { get { return "Консоли вертикального профиля"; } }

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
