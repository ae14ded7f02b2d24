/*
 * Undoable command that sets LeverData.DistProfileToFacing on one CommonData and puts the former
 * value back on undo.
 */
using MelteRio.Data;
using StatUs.UI.UndoRedo.Commands;

namespace StatUs.UI.UndoRedo.Commands.CommonData
{
    public class DistProfileToFacingCmd : ICommand
    {
        readonly MelteRio.Data.CommonData cData;
        readonly double value;
        readonly double prevValue;

        public DistProfileToFacingCmd(MelteRio.Data.CommonData cData, double value)
        {
            this.cData = cData;
            // The previous value is read at construction. Undo therefore returns to the state when
            // the command was created, not when Execute last ran.
            prevValue = cData.LeverData.DistProfileToFacing;
            this.value = value;
        }

        public CommandCategories Category =>
            CommandCategories.CommonData;

        public string Name => "Вылет от профиля до наружней грани облицовки";

        public void Execute()
        {
            cData.LeverData.DistProfileToFacing = value;
        }

        public void UnExecute()
        {
            cData.LeverData.DistProfileToFacing = prevValue;
        }
    }
}
