/*
 * Undoable command that swaps the model's UnderWindowReports for a new TopSchema list, and swaps
 * back in the list the model held at construction when undone.
 */
using System.Collections.Generic;
using MelteRio.BL.Model;
using System.Windows.Forms;
using StatUs.UI.Views;
using MelteRio.Data;

namespace StatUs.UI.UndoRedo.Commands.Reports
{
    public class ReplaceUnderWindowReportsCmd : ICommand
    {
        private readonly MelteRio.BL.Model.Model model;
        List<TopSchema> prevValue;
        List<TopSchema> value;

        public ReplaceUnderWindowReportsCmd(MelteRio.BL.Model.Model model, List<TopSchema> value)
        {
            this.model = model;
            // Read before Execute, so this is the UnderWindowReports list as it was before the
            // replacement. Creating the command after the change would leave undo with nothing
            // different to restore.
            prevValue = model.UnderWindowReports;
            this.value = value;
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
                // This text is identical to ReplaceReportsCmd's Name, so the two commands share
                // the same display name.
                return "Изменение схем в отчете";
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
