/*
 * Undoable command that removes the under/over-window schema at an index and, on undo, inserts the
 * stored schema back at that index.
 */
namespace StatUs.UI.UndoRedo.Commands.Reports
{
    using MelteRio.BL.Model;
    using MelteRio.Data;

    public class RemoveUnderWindowReportCmd : ICommand
    {
        private readonly Model model;

        private readonly TopSchema report;

        private readonly int index;

        public RemoveUnderWindowReportCmd(Model model, TopSchema report, int index)
        {
            this.model = model;
            // The schema comes from the caller and is not read from model.UnderWindowReports, so
            // undo reinserts exactly this object, which should be the one at index.
            this.report = report;
            this.index = index;
        }

        public CommandCategories Category => CommandCategories.Reports;

        public string Name => "Удаление схемы профиля под/над окном из отчета";

        public void Execute()
        {
            this.model.RemoveUnderWindowReport(this.index);
        }

        public void UnExecute()
        {
            this.model.InsertUnderWindowReport(this.index, this.report);
        }
    }
}
