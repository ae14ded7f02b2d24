/*
 * Holds a new and an old design positive wind pressure and writes one or the other into
 * cData.WindData.InputWindCalc_Plus on Execute and UnExecute.
 */
using MelteRio.Data;
using StatUs.UI.UndoRedo.Commands;

namespace StatUs.UI.UndoRedo.Commands.CommonData
{
    /// <summary>
    /// Undoable change of the design positive wind pressure, InputWindCalc_Plus.
    /// </summary>
    public class WindPlusCmd : ICommand
    {
        readonly MelteRio.Data.CommonData cData;
        readonly double value;
        readonly double prevValue;

        public WindPlusCmd(MelteRio.Data.CommonData cData, double value)
        {
            this.cData = cData;
            // Acts on the single CommonData passed in; the negative design pressure,
            // InputWindCalc, is set by WindCmd.
            prevValue = cData.WindData.InputWindCalc_Plus;
            this.value = value;
        }

        public CommandCategories Category =>
            CommandCategories.CommonData;

        public string Name => "Расчётное положительное давление ветра";

        public void Execute()
        {
            cData.WindData.InputWindCalc_Plus = value;
        }

        public void UnExecute()
        {
            cData.WindData.InputWindCalc_Plus = prevValue;
        }
    }
}
