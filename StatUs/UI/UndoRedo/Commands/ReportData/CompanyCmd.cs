/*
 * Undoable command that sets the company name in ReportData and restores the earlier name on undo.
 */
namespace StatUs.UI.UndoRedo.Commands.ReportData
{
    using MelteRio.Data;

    public class CompanyCmd : ICommand
    {
        private readonly ReportData reportData;

        private readonly string value;

        private readonly string prevValue;

        public CompanyCmd(ReportData reportData, string value)
        {
            this.reportData = reportData;
            // Read at construction, so the command must be created before the edit is applied to
            // reportData.
            this.prevValue = reportData.Company;
            this.value = value;
        }

        public CommandCategories Category => CommandCategories.ReportData;

        public string Name => "Название организации";

        public void Execute()
        {
            this.reportData.Company = this.value;
        }

        public void UnExecute()
        {
            this.reportData.Company = this.prevValue;
        }
    }
}
