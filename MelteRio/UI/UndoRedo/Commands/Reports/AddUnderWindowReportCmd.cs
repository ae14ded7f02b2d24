/*
 * Appends a TopSchema to the model's under-window reports via AddUnderWindowResultToReport. On
 * undo it removes the entry at the index the caller supplied.
 */
using MelteRio.BL.Model;
using MelteRio.Data;

namespace StatUs.UI.UndoRedo.Commands.Reports
{
    public class AddUnderWindowReportCmd : ICommand
    {
        readonly Model model;
        readonly TopSchema report;
        readonly int index;

        public AddUnderWindowReportCmd(Model model, TopSchema report, int index)
        {
            this.model = model;
            this.report = report;
            this.index = index;
        }

        public void Execute()
        {
            model.AddUnderWindowResultToReport(report);
        }

        public void UnExecute()
        {
            // Execute ignores index, so the caller must pass the position the appended report will
            // occupy, for example 3 when the list held three reports before Execute.
            model.RemoveUnderWindowReport(index);
        }

        public CommandCategories Category
        {
            get { return CommandCategories.Reports; }
        }

        public string Name
        {
            get { return "Добавление профиля под/над окном в отчет"; }
        }
    }
}
