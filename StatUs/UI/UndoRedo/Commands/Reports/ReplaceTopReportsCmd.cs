/*
 * Undoable command that swaps the model's TopReports for a new TopSchema list, and swaps back in
 * the list the model held at construction when undone.
 */
using System.Collections.Generic;
using MelteRio.BL.Model;
using System.Windows.Forms;
using StatUs.UI.Views;
using MelteRio.Data;

namespace StatUs.UI.UndoRedo.Commands.Reports
{
    public class ReplaceTopReportsCmd : ICommand
    {
        private readonly MelteRio.BL.Model.Model model;
        private readonly List<TopSchema> prevValue;
        private readonly List<TopSchema> value;

        public ReplaceTopReportsCmd(MelteRio.BL.Model.Model model, List<TopSchema> value)
        {
            this.model = model;
            // Read before Execute, so this is the TopReports list as it was before the
            // replacement. Creating the command after the change would make undo reassign the new
            // list.
            prevValue = model.TopReports;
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
                return "Изменение схем облицовочного профиля в отчете";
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
