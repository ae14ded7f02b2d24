/*
 * Holds a new and an old design negative wind pressure and writes one or the other into
 * cData.WindData, so the undo history can toggle that single number.
 */
using MelteRio.Data;
using StatUs.UI.UndoRedo.Commands;

namespace StatUs.UI.UndoRedo.Commands.CommonData
{
    /// <summary>
    /// Undoable change of the design negative wind pressure, WindData.InputWindCalc.
    /// </summary>
    public class WindCmd : ICommand
    {
        readonly MelteRio.Data.CommonData cData;
        readonly double value;
        readonly double prevValue;

        public WindCmd(MelteRio.Data.CommonData cData, double value)
        {
            this.cData = cData;
            // Read at construction, so build the command before the field is assigned; other
            // WindData fields, such as InputWindCalc_Plus, are left as they are.
            prevValue = cData.WindData.InputWindCalc;
            this.value = value;
        }

        public CommandCategories Category =>
            CommandCategories.CommonData;

        public string Name => "Расчётное отрицательное давление ветра";

        public void Execute()
        {
            cData.WindData.InputWindCalc = value;
        }

        public void UnExecute()
        {
            cData.WindData.InputWindCalc = prevValue;
        }
    }
}
