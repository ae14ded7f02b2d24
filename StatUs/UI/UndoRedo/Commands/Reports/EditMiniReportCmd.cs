/*
 * Undoable command that replaces the model's pair of mini report schemas with a new pair through
 * ChangeMiniReport, and keeps the pair that was in place when the command was created.
 */
using StatUs.UI.Views;
using System.Windows.Forms;
using MelteRio.BL.Model;
using MelteRio.Data;

namespace StatUs.UI.UndoRedo.Commands.Reports
{
    public class EditMiniReportCmd : ICommand
    {
        private readonly MelteRio.BL.Model.Model model;
        private readonly Schema value1;
        private readonly Schema value2;

        private readonly Schema prevValue1;
        private readonly Schema prevValue2;

        public EditMiniReportCmd(MelteRio.BL.Model.Model model, Schema report1, Schema report2)
        {
            this.model = model;
            value1 = report1;
            value2 = report2;

            // The current MiniResult1 and MiniResult2 are captured at construction. If the command
            // were created after the change, undo would pass the new pair to ChangeMiniReport
            // again.
            prevValue1 = model.MiniResult1;
            prevValue2 = model.MiniResult2;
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
                return "Редактирование схемы";
            }
        }

        public void Execute()
        {
            model.ChangeMiniReport(value1, value2);
        }

        public void UnExecute()
        {
            model.ChangeMiniReport(prevValue1, prevValue2);
        }
    }
}
