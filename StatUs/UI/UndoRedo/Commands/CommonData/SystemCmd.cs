/*
 * Undoable command that rebuilds the model for another system by id and, on undo, rebuilds the
 * previous system together with its previous subsystem.
 */
using MelteRio.BL.Model;
using StatUs.UI.UndoRedo.Commands;

namespace StatUs.UI.UndoRedo.Commands.CommonData
{
    public class SystemCmd : ICommand
    {
        readonly Model model;
        readonly string value;
        readonly string prevValue;
        readonly string subsystemId;

        public SystemCmd(Model model, string value)
        {
            this.model = model;
            prevValue = model.CommonData.SystemDB.Id;
            // The subsystem id is saved as well, so undo can reinstate the exact system and
            // subsystem pair that was active.
            subsystemId = model.CommonData.SubSystemDB.Id;
            this.value = value;
        }

        public CommandCategories Category =>
            CommandCategories.CommonData;

        public string Name => "Система";

        public void Execute()
        {
            // Execute passes only the system id, leaving the subsystem choice to RebuildSystem.
            model.RebuildSystem(value);
        }

        public void UnExecute()
        {
            model.RebuildSystem(prevValue, subsystemId);
        }
    }
}
