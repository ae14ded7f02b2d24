/*
 * Undoable command that removes schemas by giving the model a caller-built list that already lacks
 * them. It undoes the removal by giving the model the caller's earlier list.
 */
using System.Collections.Generic;
using MelteRio.BL.Model;
using System.Windows.Forms;
using StatUs.UI.Views;
using MelteRio.Data;

namespace StatUs.UI.UndoRedo.Commands.Reports
{
    public class RemoveReportsCmd : ICommand
    {
        private readonly MelteRio.BL.Model.Model model;
        List<Schema> reports;
        List<Schema> prevReports;

        /// <summary>
        /// Unlike the other report commands here, nothing is read from the model. reports must be
        /// the list after removal and prevReports the list before it; if they are swapped or stale,
        /// undo restores the wrong state.
        /// </summary>
        public RemoveReportsCmd(MelteRio.BL.Model.Model model, List<Schema> reports, List<Schema> prevReports)
        {
            this.model = model;
            this.reports = reports;
            this.prevReports = prevReports;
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
                return "Удаление схем из отчета";
            }
        }

        public void Execute()
        {
            model.Reports = reports;
        }

        public void UnExecute()
        {
            model.Reports = prevReports;
        }
    }
}
