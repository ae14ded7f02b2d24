/*
 * Undoable command that reloads the model from a given DBStorage and reloads the previously held
 * storage on undo. Its display name is supplied by the caller.
 */
using MelteRio.BL.Model;
using MelteRio.Data;
using MelteRio.Data.Files;
using StatUs.UI.UndoRedo.Commands;

namespace StatUs.UI.UndoRedo.Commands.CommonData
{
    public class UserDBCmd : ICommand
    {
        readonly Model model;
        readonly DBStorage value;
        readonly DBStorage prevValue;

        public UserDBCmd(string name,
                        Model model,
                        DBStorage value)
        {
            // The name is set once here, so one class can serve several differently labelled
            // actions.
            Name = name;
            this.model = model;
            // The model's current storage object is kept by reference for undo.
            prevValue = model.CalcFileStorage;
            this.value = value;
        }

        public CommandCategories Category =>
            CommandCategories.CommonData;

        public string Name { get; }

        public void Execute()
        {
            model.Reload(this.value);
        }

        public void UnExecute()
        {
            model.Reload(prevValue);
        }
    }
}
