/*
 * Removes the under-window report at a given index and, on undo, reinserts the caller-supplied
 * TopSchema at that same index.
 */
using MelteRio.BL.Model;
using MelteRio.Data;

namespace MelteRio.UI.UndoRedo.Commands.Reports
{
    public class RemoveUnderWindowReportCmd : ICommand
    {
        readonly Model model;
        readonly TopSchema report;
        readonly int index;

        public RemoveUnderWindowReportCmd(Model model, TopSchema report, int index)
        {
            this.model = model;
            // The report is supplied by the caller rather than read from the model, so it must be
            // the object found at index for undo to restore the same entry.
            this.report = report;
            this.index = index;
        }

        public void Execute()
        {
            model.RemoveUnderWindowReport(index);
        }

        public void UnExecute()
        {
            model.InsertUnderWindowReport(index, report);
        }

        public CommandCategories Category
        {
            get { return CommandCategories.Reports; }
        }

        public string Name
        {
            get { return "Удаление схемы профиля под/над окном из отчета"; }
        }
    }
}
