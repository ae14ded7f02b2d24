/*
 * Undoable swap of the facing record in common data. The command keeps the old and new FacingDB
 * objects and assigns one or the other.
 */
using MelteRio.Data;

namespace StatUs.UI.UndoRedo.Commands.CommonData
{
    /// <summary>
    /// Облицовка
    /// </summary>
    public class FacingDBCmd : ICommand
    {
        readonly MelteRio.Data.CommonData cData;
        readonly MelteRio.Data.FacingDB value;
        readonly MelteRio.Data.FacingDB prevValue;

        public FacingDBCmd(MelteRio.Data.CommonData cData, FacingDB value)
        {
            this.cData = cData;
            this.prevValue = cData.FacingDB;
            this.value = value;
        }

        /// <summary>
        /// The category combines CommonData and ReportData with a bitwise OR, unlike the other
        /// commands here, which report CommonData alone.
        /// </summary>
        public CommandCategories Category { get { return CommandCategories.CommonData | CommandCategories.ReportData; } }

        public string Name { get { return "Облицовка"; } }

        public void Execute()
        {
            cData.FacingDB = value;
        }

        public void UnExecute()
        {
            cData.FacingDB = prevValue;
        }
    }
}
