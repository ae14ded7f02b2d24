/*
 * Undoable command that adds report schemas to the model through AddReports, and undoes the
 * addition by cutting the same number of schemas off the end of the model's report list.
 */
using MelteRio.BL.Model;
using System.Windows.Forms;
using StatUs.UI.Views;
using MelteRio.Data;

namespace StatUs.UI.UndoRedo.Commands.Reports
{
    public class AddReportsCmd : ICommand
    {
        MelteRio.BL.Model.Model model;
        private readonly Schema[] reports;

        public AddReportsCmd(MelteRio.BL.Model.Model model, params Schema[] reports)
        {
            this.model = model;
            this.reports = reports;
        }

        public CommandCategories Category
        {
            get
            {
                return CommandCategories.Reports;
            }
        }

        public string Name
        {
            get
            {
                return "Добавление схем в отчет";
            }
        }

        public void Execute()
        {
            model.AddReports(reports);
        }

        public void UnExecute()
        {
            // Undo assumes the added schemas are the last entries in model.Reports. For example,
            // with 5 reports after adding 2, index is 3, so entries 3 and 4 are removed.
            int index = model.Reports.Count - reports.Length;
            model.Reports.RemoveRange(index, reports.Length);
        }
    }
}
