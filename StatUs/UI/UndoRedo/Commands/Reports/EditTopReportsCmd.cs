/*
 * Undoable command that assigns a new list of TopSchema entries to the model's TopReports. On undo
 * it assigns back the list that was read when the command was built.
 */
using System.Collections.Generic;
using MelteRio.BL.Model;
using System.Windows.Forms;
using StatUs.UI.Views;
using MelteRio.Data;

namespace StatUs.UI.UndoRedo.Commands.Reports
{
    public class EditTopReportsCmd : ICommand
    {
        private readonly MelteRio.BL.Model.Model model;
        private readonly List<TopSchema> value;
        private List<TopSchema> prevValue;

        public EditTopReportsCmd(MelteRio.BL.Model.Model model, List<TopSchema> value)
        {
            this.model = model;
            this.value = value;
            // Captured at construction rather than in Execute, so the command must exist before
            // TopReports is changed. Undo after any number of redos always restores this same
            // list.
            prevValue = model.TopReports;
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
                return "Редактирование схем горизонтального облицовочного профиля в отчёте";
            }
        }

        public void Execute()
        {
            model.TopReports = value;
        }

        public void UnExecute()
        {
            model.TopReports = prevValue;
        }
    }
}
