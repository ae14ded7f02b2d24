/*
 * Undoable command that sets WindData.PlusMinusMode on one CommonData, choosing between negative
 * and positive wind load, and restores the earlier mode on undo.
 */
using MelteRio.Data;
using StatUs.UI.UndoRedo.Commands;
using MelteRio.Data.Enums;

namespace StatUs.UI.UndoRedo.Commands.CommonData
{
    public class WindPlusMinusModeCmd : ICommand
    {
        readonly MelteRio.Data.CommonData cData;
        readonly WindPlusMinusMode value;
        readonly WindPlusMinusMode prevValue;

        public WindPlusMinusModeCmd(MelteRio.Data.CommonData cData, WindPlusMinusMode value)
        {
            this.cData = cData;
            // The mode is an enum value copied at construction. Undo returns to that mode even if
            // other code changed it in between.
            prevValue = cData.WindData.PlusMinusMode;
            this.value = value;
        }

        public CommandCategories Category =>
            CommandCategories.CommonData;

        public string Name => "Ветровая нагрузка отрицательная / положительная";

        public void Execute()
        {
            cData.WindData.PlusMinusMode = value;
        }

        public void UnExecute()
        {
            cData.WindData.PlusMinusMode = prevValue;
        }
    }
}
