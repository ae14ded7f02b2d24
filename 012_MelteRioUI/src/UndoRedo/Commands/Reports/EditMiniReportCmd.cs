/*
 * Replaces the model's two mini-report schemas as a pair through Model.ChangeMiniReport. The
 * constructor captures MiniResult1 and MiniResult2 so that UnExecute can pass them back in the
 * same order.
 */
using MelteRio.BL.Model;
using MelteRio.Data;

namespace MelteRio.UI.UndoRedo.Commands.Reports
{
    public class EditMiniReportCmd : ICommand
    {
        readonly Model model;
        readonly Schema value1;
        readonly Schema value2;
        readonly Schema prevValue1;
        readonly Schema prevValue2;

        public EditMiniReportCmd(Model model, Schema report1, Schema report2)
        {
            this.model = model;
            value1 = report1;
            value2 = report2;
            prevValue1 = model.MiniResult1;
            prevValue2 = model.MiniResult2;
        }

        public void Execute()
        {
            // Both schemas change in a single call, so one undo step restores both.
            model.ChangeMiniReport(value1, value2);
        }

        public void UnExecute()
        {
            model.ChangeMiniReport(prevValue1, prevValue2);
        }

        public CommandCategories Category
        {
            get { return CommandCategories.Reports; }
        }

        public string Name
        {
            get { return "Редактирование схемы"; }
        }
    }
}
