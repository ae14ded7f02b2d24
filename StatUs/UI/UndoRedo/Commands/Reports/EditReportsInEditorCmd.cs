/*
 * Undoable command that replaces the editor's ReportsVM array and restores the array it held at
 * construction.
 */
namespace StatUs.UI.UndoRedo.Commands.Reports
{
    using StatUs.UI.Views;

    using static StatUs.UI.Views.FrmReportsItemsEditor;

    public class EditReportsInEditorCmd : ICommand
    {
        private readonly IFrmReportsItemsEditor editor;

        private readonly ReportViewModel[] value;

        private readonly ReportViewModel[] prevValue;

        public EditReportsInEditorCmd(IFrmReportsItemsEditor editor, ReportViewModel[] value)
        {
            this.editor = editor;
            this.value = value;
            // The editor's current array is captured by reference, not copied; UnExecute reassigns
            // this same array object.
            this.prevValue = editor.ReportsVM;
        }

        public CommandCategories Category => CommandCategories.Reports;

        public string Name => "Редактирование схем";

        public void Execute()
        {
            this.editor.ReportsVM = this.value;
        }

        public void UnExecute()
        {
            this.editor.ReportsVM = this.prevValue;
        }
    }
}
