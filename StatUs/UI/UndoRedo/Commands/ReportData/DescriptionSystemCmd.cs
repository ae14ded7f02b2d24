/*
 * Undoable command that sets the system description text in ReportData and restores the earlier
 * text on undo.
 */
namespace StatUs.UI.UndoRedo.Commands.ReportData
{
    using MelteRio.Data;

    public class DescriptionSystemCmd : ICommand
    {
        private readonly ReportData reportData;

        private readonly string value;

        private readonly string prevValue;

        public DescriptionSystemCmd(ReportData reportData, string value)
        {
            this.reportData = reportData;
            // Read at construction; any string, including empty, is stored and restored without
            // checks.
            this.prevValue = reportData.DescriptionSystem;
            this.value = value;
        }

        public CommandCategories Category => CommandCategories.ReportData;

        public string Name => "Описание системы";

        public void Execute()
        {
            this.reportData.DescriptionSystem = this.value;
        }

        public void UnExecute()
        {
            this.reportData.DescriptionSystem = this.prevValue;
        }
    }
}
