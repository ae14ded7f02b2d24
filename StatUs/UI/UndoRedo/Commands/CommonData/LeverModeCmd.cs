/*
 * Undoable command that switches LeverData.LeverMode on one CommonData between the new mode and
 * the mode held when the command was built.
 */
using MelteRio.Data;
using MelteRio.Data.Enums;
using StatUs.UI.UndoRedo.Commands;

namespace StatUs.UI.UndoRedo.Commands.CommonData
{
    public class LeverModeCmd : ICommand
    {
        readonly MelteRio.Data.CommonData cData;
        readonly LeverMode value;
        readonly LeverMode prevValue;

        public LeverModeCmd(MelteRio.Data.CommonData cData, LeverMode value)
        {
            this.cData = cData;
            // LeverMode is stored as a copied enum value, so later mode changes do not alter this
            // snapshot.
            prevValue = cData.LeverData.LeverMode;
            this.value = value;
        }

        public CommandCategories Category =>
            CommandCategories.CommonData;
        public string Name => "Вариант вылета";

        public void Execute()
        {
            cData.LeverData.LeverMode = value;
        }

        public void UnExecute()
        {
            cData.LeverData.LeverMode = prevValue;
        }
    }
}
