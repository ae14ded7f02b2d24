/*
 * Undoable command that sets the city and year text in ReportData and restores the earlier text on
 * undo.
 */
namespace StatUs.UI.UndoRedo.Commands.ReportData
{
    using MelteRio.Data;

    public class CityYearCmd : ICommand
    {
        private readonly ReportData reportData;

        private readonly string value;

        private readonly string prevValue;

        public CityYearCmd(ReportData reportData, string value)
        {
            this.reportData = reportData;
            // Read at construction, so the command must be created before the edit is applied to
            // reportData.
            this.prevValue = reportData.CityYear;
            this.value = value;
        }

        public CommandCategories Category => CommandCategories.ReportData;

        public string Name => "Город и год выполнения";

        public void Execute()
        {
            this.reportData.CityYear = this.value;
        }

        public void UnExecute()
        {
            this.reportData.CityYear = this.prevValue;
        }
    }
}
