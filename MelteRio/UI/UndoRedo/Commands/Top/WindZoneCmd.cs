/*
 * Sets the WindZone of an ITopSchemaEditor and restores the zone read at construction on undo; the
 * category is SchemaEditor and Name is null.
 */
using MelteRio.Data;
using StatUs.UI.Views;

namespace StatUs.UI.UndoRedo.Commands.Top
{
    public class WindZoneCmd : ICommand
    {
        readonly ITopSchemaEditor editor;
        readonly WindZone value;
        readonly WindZone prevValue;

        public WindZoneCmd(ITopSchemaEditor editor, WindZone value)
        {
            this.editor = editor;
            // Captured before the new zone is applied, so the command must be built while the
            // editor still shows the old zone.
            prevValue = editor.WindZone;
            this.value = value;
        }

        public void Execute()
        {
            editor.WindZone = value;
        }

        public void UnExecute()
        {
            editor.WindZone = prevValue;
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
