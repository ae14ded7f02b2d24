/*
 * Undoable command that sets the system name in ReportData and restores the earlier name on undo.
 */
namespace StatUs.UI.UndoRedo.Commands.ReportData
{
    using MelteRio.Data;

    public class SystemNameCmd : ICommand
    {
        private readonly ReportData reportData;

        private readonly string value;

        private readonly string prevValue;

        public SystemNameCmd(ReportData reportData, string value)
        {
            this.reportData = reportData;
            // Read at construction, so the command must be created before the edit is applied to
            // reportData.
            this.prevValue = reportData.SystemName;
            this.value = value;
        }

        public CommandCategories Category => CommandCategories.ReportData;

        public string Name => "Название системы";

        public void Execute()
        {
            this.reportData.SystemName = this.value;
        }

        public void UnExecute()
        {
            this.reportData.SystemName = this.prevValue;
        }
    }
}
