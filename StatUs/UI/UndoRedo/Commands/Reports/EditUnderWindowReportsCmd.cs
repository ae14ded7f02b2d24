/*
 * Undoable command that assigns a new list of TopSchema entries to the model's UnderWindowReports.
 * On undo it assigns back the list that was read when the command was built.
 */
using System.Collections.Generic;
using MelteRio.BL.Model;
using System.Windows.Forms;
using StatUs.UI.Views;
using MelteRio.Data;

namespace StatUs.UI.UndoRedo.Commands.Reports
{
    public class EditUnderWindowReportsCmd : ICommand
    {
        private readonly MelteRio.BL.Model.Model model;
        private readonly List<TopSchema> value;
        private List<TopSchema> prevValue;

        public EditUnderWindowReportsCmd(MelteRio.BL.Model.Model model, List<TopSchema> value)
        {
            this.model = model;
            this.value = value;
            // Captured at construction rather than in Execute, so the command must exist before
            // UnderWindowReports is changed. Undo after any number of redos always restores this
            // same list.
            prevValue = model.UnderWindowReports;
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
                return "Редактирование схем под/над окном в отчёте";
            }
        }

        public void Execute()
        {
            model.UnderWindowReports = value;
        }

        public void UnExecute()
        {
            model.UnderWindowReports = prevValue;
        }
    }
}
