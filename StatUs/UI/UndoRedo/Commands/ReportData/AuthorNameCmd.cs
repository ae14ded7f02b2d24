/*
 * Undoable command that sets the author name in ReportData and restores the earlier name on undo.
 */
namespace StatUs.UI.UndoRedo.Commands.ReportData
{
    using MelteRio.Data;

    public class AuthorNameCmd : ICommand
    {
        private readonly ReportData reportData;

        private readonly string value;

        private readonly string prevValue;

        public AuthorNameCmd(ReportData reportData, string value)
        {
            this.reportData = reportData;
            // Captured at construction; no validation is done, so any string, including empty, is
            // stored as given.
            this.prevValue = reportData.AuthorName;
            this.value = value;
        }

        public CommandCategories Category => CommandCategories.ReportData;

        public string Name => "ФИО исполнителя";

        public void Execute()
        {
            this.reportData.AuthorName = this.value;
        }

        public void UnExecute()
        {
            this.reportData.AuthorName = this.prevValue;
        }
    }
}
