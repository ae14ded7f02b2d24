/*
 * Undoable command that sets the author's post in ReportData and restores the earlier text on
 * undo.
 */
namespace StatUs.UI.UndoRedo.Commands.ReportData
{
    using MelteRio.Data;

    public class PostAuthorCmd : ICommand
    {
        private readonly ReportData reportData;

        private readonly string value;

        private readonly string prevValue;

        public PostAuthorCmd(ReportData reportData, string value)
        {
            this.reportData = reportData;
            // Read at construction; any string, including empty, is stored and restored without
            // checks.
            this.prevValue = reportData.PostAuthor;
            this.value = value;
        }

        public CommandCategories Category => CommandCategories.ReportData;

        public string Name => "Должность исполнителя";

        public void Execute()
        {
            this.reportData.PostAuthor = this.value;
        }

        public void UnExecute()
        {
            this.reportData.PostAuthor = this.prevValue;
        }
    }
}
