/*
 * Undoable command that swaps an editor's whole Reports list between two lists supplied by the
 * caller.
 */
namespace StatUs.UI.UndoRedo.Commands.Reports
{
    using System.Collections.Generic;

    using MelteRio.Data;

    using Views;

    public class EditReportsInEditor2Cmd : ICommand
    {
        private readonly IFrmReportsEditor editor;

        private readonly List<ISchema> value;

        private readonly List<ISchema> prevValue;

        public EditReportsInEditor2Cmd(IFrmReportsEditor editor, List<ISchema> prevValue, List<ISchema> value)
        {
            this.editor = editor;
            // Both lists come from the caller rather than from the editor and are held by
            // reference. Undo therefore restores whatever prevValue contains at that time.
            this.prevValue = prevValue;
            this.value = value;
        }

        public CommandCategories Category => CommandCategories.Reports;

        public string Name => "Редактирование схем";

        public void Execute()
        {
            this.editor.Reports = this.value;
        }

        public void UnExecute()
        {
            this.editor.Reports = this.prevValue;
        }
    }
}
