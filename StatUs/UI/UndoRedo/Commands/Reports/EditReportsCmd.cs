/*
 * Undoable command that replaces the model's Reports with a given list. On undo it restores the
 * list object the model held when the command was created.
 */
using System.Collections.Generic;
using MelteRio.BL.Model;
using System.Windows.Forms;
using StatUs.UI.Views;
using MelteRio.Data;

namespace StatUs.UI.UndoRedo.Commands.Reports
{
    public class EditReportsCmd : ICommand
    {
        private readonly MelteRio.BL.Model.Model model;
        private readonly List<Schema> value;
        private List<Schema> prevValue;


        public EditReportsCmd(MelteRio.BL.Model.Model model, List<Schema> value)
        {
            this.model = model;
            this.value = value;
            // This is read before Execute runs, so the caller must build the command while the
            // model still holds the old reports.
            prevValue = model.Reports;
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
                return "Редактирование монтажных схем в отчёте";
            }
        }

        public void Execute()
        {
            model.Reports = value;
        }

        public void UnExecute()
        {
            model.Reports = prevValue;
        }
    }
}
