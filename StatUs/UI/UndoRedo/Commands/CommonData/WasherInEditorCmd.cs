/*
 * Swaps the WasherDB on the schema held by an ISchemaEditor, reading editor.Schema on each call,
 * so it acts on whichever schema the editor holds at that moment.
 */
using MelteRio.Data;
using StatUs.UI.UndoRedo.Commands;
using StatUs.UI.Views;

namespace StatUs.UI.UndoRedo.Commands.CommonData
{
    /// <summary>
    /// Acts on the editor's schema, not the model's CommonData. Undo restores the previous WasherDB
    /// reference.
    /// </summary>
    public class WasherInEditorCmd : ICommand
    {
        readonly ISchemaEditor editor;
        readonly WasherDB value;
        readonly WasherDB prevValue;

        public WasherInEditorCmd(ISchemaEditor editor, WasherDB value)
        {
            this.editor = editor;
            // Captured before any change; Execute and UnExecute only assign, so a redo after an
            // undo sets the same value again without drift.
            prevValue = editor.Schema.WasherDB;
            this.value = value;
        }

        public CommandCategories Category =>
            CommandCategories.CommonData;

        public string Name => "Шайба кронштейна";

        public void Execute()
        {
            editor.Schema.WasherDB = value;
        }

        public void UnExecute()
        {
            editor.Schema.WasherDB = prevValue;
        }
    }
}
