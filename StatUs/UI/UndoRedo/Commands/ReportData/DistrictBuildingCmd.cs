/*
 * Undoable command that sets the construction district text in ReportData and restores the earlier
 * text on undo.
 */
namespace StatUs.UI.UndoRedo.Commands.ReportData
{
    using MelteRio.Data;

    public class DistrictBuildingCmd : ICommand
    {
        private readonly ReportData reportData;

        private readonly string value;

        private readonly string prevValue;

        public DistrictBuildingCmd(ReportData reportData, string value)
        {
            this.reportData = reportData;
            // Read at construction, so the command must be created before the edit is applied to
            // reportData.
            this.prevValue = reportData.DistrictBuilding;
            this.value = value;
        }

        public CommandCategories Category => CommandCategories.ReportData;

        public string Name => "Район строительства";

        public void Execute()
        {
            this.reportData.DistrictBuilding = this.value;
        }

        public void UnExecute()
        {
            this.reportData.DistrictBuilding = this.prevValue;
        }
    }
}
