/*
 * Undoable command that removes the top-report schema at an index and, on undo, inserts the stored
 * schema back at that index.
 */
namespace StatUs.UI.UndoRedo.Commands.Reports
{
    using MelteRio.BL.Model;

    public class RemoveTopReportCmd : ICommand
    {
        private readonly Model model;

        private readonly MelteRio.Data.TopSchema report;

        private readonly int index;

        public RemoveTopReportCmd(Model model, MelteRio.Data.TopSchema report, int index)
        {
            this.model = model;
            // The schema comes from the caller and is not read from the model, so undo reinserts
            // exactly this object, which should be the one found at index.
            this.report = report;
            this.index = index;
        }

        public CommandCategories Category => CommandCategories.Reports;

        public string Name => "Удаление схемы облицовочного профиля из отчета";

        public void Execute()
        {
            this.model.RemoveTopReport(this.index);
        }

        public void UnExecute()
        {
            this.model.InsertTopReport(this.index, this.report);
        }
    }
}
