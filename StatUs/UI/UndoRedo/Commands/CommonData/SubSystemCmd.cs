/*
 * Undoable command that rebuilds the model around a different subsystem, chosen by id, and
 * rebuilds around the previous subsystem id on undo.
 */
using MelteRio.BL.Model;
using StatUs.UI.UndoRedo.Commands;

namespace StatUs.UI.UndoRedo.Commands.CommonData
{
    public class SubSystemCmd : ICommand
    {
        readonly Model model;
        readonly string value;
        readonly string prevValue;

        public SubSystemCmd(Model model, string value)
        {
            this.model = model;
            // Only the id is kept, so undo goes through the same rebuild path rather than
            // restoring a saved object.
            prevValue = model.CommonData.SubSystemDB.Id;
            this.value = value;
        }

        public CommandCategories Category =>
            CommandCategories.CommonData;

        public string Name => "Семейство";

        public void Execute()
        {
            model.RebuildSubSystem(value);
        }

        public void UnExecute()
        {
            model.RebuildSubSystem(prevValue);
        }
    }
}
