/*
 * Keeps the normative negative wind pressure read at construction and a target value, and assigns
 * them to cData.WindData.InputWindNorm on UnExecute and Execute.
 */
using MelteRio.Data;
using StatUs.UI.UndoRedo.Commands;

namespace StatUs.UI.UndoRedo.Commands.CommonData
{
    /// <summary>
    /// Undoable change of the normative negative wind pressure, InputWindNorm.
    /// </summary>
    public class WindDeflectCmd : ICommand
    {
        readonly MelteRio.Data.CommonData cData;
        readonly double value;
        readonly double prevValue;

        public WindDeflectCmd(MelteRio.Data.CommonData cData, double value)
        {
            this.cData = cData;
            prevValue = cData.WindData.InputWindNorm;
            this.value = value;
        }

        public CommandCategories Category =>
            CommandCategories.CommonData;

        public string Name => "Нормативное отрицательное давление ветра";

        public void Execute()
        {
            // Only the normative value is written; the design pressure InputWindCalc, set by
            // WindCmd, is not recalculated here.
            cData.WindData.InputWindNorm = value;
        }

        public void UnExecute()
        {
            cData.WindData.InputWindNorm = prevValue;
        }
    }
}
