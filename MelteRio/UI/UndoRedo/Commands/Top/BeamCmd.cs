/*
 * Sets the BeamDB of an ITopSchemaEditor and keeps the value present at construction for undo; the
 * category is SchemaEditor and Name is null.
 */
using MelteRio.Data;
using StatUs.UI.Views;

namespace StatUs.UI.UndoRedo.Commands.Top
{
    public class BeamCmd : ICommand
    {
        readonly ITopSchemaEditor editor;
        readonly BeamDB value;
        readonly BeamDB prevValue;

        public BeamCmd(ITopSchemaEditor editor, BeamDB value)
        {
            this.editor = editor;
            // Captured once, so a command created after the editor's beam already changed would
            // restore the new beam on undo.
            prevValue = editor.BeamDB;
            this.value = value;
        }

        public void Execute()
        {
            editor.BeamDB = value;
        }

        public void UnExecute()
        {
            editor.BeamDB = prevValue;
        }

        public CommandCategories Category
        {
            get { return CommandCategories.SchemaEditor; }
        }

        public string Name
        {
            get { return null; }
        }
    }
}
