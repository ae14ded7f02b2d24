/*
 * Sets an ISchemaEditor's Schema and NeedOptimizePos together. Both current values are recorded in
 * the constructor and restored as a pair on undo.
 */
using StatUs.UI.Views;

namespace StatUs.UI.UndoRedo.Commands
{
    public class SchemaEditorCmd : ICommand
    {
        readonly ISchemaEditor editor;
        readonly MelteRio.Data.Schema value;
        readonly MelteRio.Data.Schema prevValue;
        readonly int needOptimizePos;
        readonly int prevNeedOptimizePos;

        /// <summary>
        /// When needOptimizePos is omitted, Execute sets NeedOptimizePos to -1 rather than keeping
        /// the editor's existing value.
        /// </summary>
        public SchemaEditorCmd(ISchemaEditor editor, MelteRio.Data.Schema value, int needOptimizePos = -1)
        {
            this.editor = editor;
            prevValue = editor.Schema;
            this.value = value;
            prevNeedOptimizePos = editor.NeedOptimizePos;
            this.needOptimizePos = needOptimizePos;
        }

        public void Execute()
        {
            editor.Schema = value;
            editor.NeedOptimizePos =  needOptimizePos;
        }

        public void UnExecute()
        {
            editor.Schema = prevValue;
            editor.NeedOptimizePos = prevNeedOptimizePos;
        }

        public CommandCategories Category
        {
            get { return CommandCategories.SchemaEditor; }
        }

        public string Name
        {
            // Name is null here, whereas the report commands return a fixed label.
            get { return null; }
        }
    }
}
