/*
 * Undoable command that sets the responsibility class text in ReportData and restores the earlier
 * text on undo.
 */
namespace StatUs.UI.UndoRedo.Commands.ReportData
{
    using MelteRio.Data;

    public class ResponsibilityNameCmd : ICommand
    {
        private readonly ReportData reportData;

        private readonly string value;

        private readonly string prevValue;

        public ResponsibilityNameCmd(ReportData reportData, string value)
        {
            this.reportData = reportData;
            // This is the same field that ResponsibilityDataCmd writes, but this command leaves
            // every CommonData's ResponsibilityData unchanged.
            this.prevValue = reportData.Responsibility;
            this.value = value;
        }

        public CommandCategories Category => CommandCategories.ReportData;

        public string Name => "Наименование класса ответственности здания";

        public void Execute()
        {
            this.reportData.Responsibility = this.value;
        }

        public void UnExecute()
        {
            this.reportData.Responsibility = this.prevValue;
        }
    }
}
