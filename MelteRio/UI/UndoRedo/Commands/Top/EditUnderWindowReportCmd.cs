/*
 * Replaces the under-window report at an index through Model.ChangeUnderWindowReport and puts back
 * the entry captured at construction on undo.
 */
using MelteRio.BL.Model;
using MelteRio.Data;

namespace StatUs.UI.UndoRedo.Commands.Top
{
    public class EditUnderWindowReportCmd : ICommand
    {
        readonly Model model;
        readonly TopSchema report;
        readonly int index;
        readonly TopSchema prevValue;

        public EditUnderWindowReportCmd(Model model, TopSchema report, int index)
        {
            this.model = model;
            this.report = report;
            this.index = index;
            // Same mechanics as NeedFemFormulaUnderWindowCmd; the two differ only in their Name
            // label.
            prevValue = model.UnderWindowReports[index];
        }

        public void Execute()
        {
            model.ChangeUnderWindowReport(report, index);
        }

        public void UnExecute()
        {
            model.ChangeUnderWindowReport(prevValue, index);
        }

        public CommandCategories Category
        {
            get { return CommandCategories.Reports; }
        }

        public string Name
        {
            get { return "Редактирование схемы горизонтального профиля под/над окном"; }
        }
    }
}
