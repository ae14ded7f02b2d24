/*
 * Undoable command that swaps the whole CommonData object held by the model for another one and
 * swaps the previous object back on undo.
 */
using MelteRio.BL.Model;
using MelteRio.Data;
using StatUs.UI.UndoRedo.Commands;

namespace StatUs.UI.UndoRedo.Commands.CommonData
{
    /// <summary>
    /// Пересчет схемы
    /// </summary>
    public class SetCommonDataCmd : ICommand
    {
        readonly Model model;
        readonly MelteRio.Data.CommonData value;
        readonly MelteRio.Data.CommonData prevValue;

        public SetCommonDataCmd(Model model, MelteRio.Data.CommonData value)
        {
            this.model = model;
            // Only the reference is kept. Undo reinstates that same object as it stands at undo
            // time.
            prevValue = model.CommonData;
            this.value = value;
        }

        public CommandCategories Category =>
            CommandCategories.CommonData;

        public string Name => "Пересчет схемы";

        public void Execute()
        {
            model.CommonData = value;
        }

        public void UnExecute()
        {
            model.CommonData = prevValue;
        }
    }
}
