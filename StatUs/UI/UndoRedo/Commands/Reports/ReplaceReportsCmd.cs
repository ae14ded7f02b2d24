/*
 * Undoable command that swaps model.Reports for a new list, and swaps back in the list the model
 * held at construction when undone.
 */
using System.Collections.Generic;
using MelteRio.BL.Model;
using System.Windows.Forms;
using StatUs.UI.Views;
using MelteRio.Data;

namespace StatUs.UI.UndoRedo.Commands.Reports
{
    public class ReplaceReportsCmd : ICommand
    {
        private readonly MelteRio.BL.Model.Model model;
        private readonly List<Schema> prevValue;
        private readonly List<Schema> value;

        public ReplaceReportsCmd(MelteRio.BL.Model.Model model, List<Schema> value)
        {
            this.model = model;
            // prevValue is read before Execute, so it is the model's report list as it was before
            // this replacement. Creating the command after the change would make undo reassign the
            // new list.
            prevValue = model.Reports;
            this.value = value;
        }

        public CommandCategories Category
        {
            get { return CommandCategories.Reports; }
        }

        public string Name
        {
            get
            {
                return "Изменение схем в отчете";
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
