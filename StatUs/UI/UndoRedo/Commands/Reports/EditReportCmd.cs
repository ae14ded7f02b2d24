/*
 * Undoable command that replaces the Schema at one position of the model's report list through
 * Model.ChangeReport and puts the earlier Schema back at that position on undo.
 */
namespace StatUs.UI.UndoRedo.Commands.Reports
{
    using MelteRio.BL.Model;
    using MelteRio.Data;

    public class EditReportCmd : ICommand
    {
        private readonly Model model;

        private readonly Schema report;

        private readonly int index;

        private readonly Schema prevValue;

        public EditReportCmd(Model model, Schema report, int index)
        {
            this.model = model;
            this.report = report;
            this.index = index;
            // Read at construction, so index must be valid for model.Reports then, and undo
            // expects that slot to still exist.
            this.prevValue = model.Reports[this.index];
        }

        public CommandCategories Category => CommandCategories.Reports;

        public string Name => "Редактирование схемы";

        public void Execute()
        {
            this.model.ChangeReport(this.report, this.index);
        }

        public void UnExecute()
        {
            this.model.ChangeReport(this.prevValue, this.index);
        }
    }
}
