/*
 * Keeps the normative positive wind pressure read at construction and a target value, and assigns
 * them to cData.WindData.InputWindNorm_Plus on UnExecute and Execute.
 */
using MelteRio.Data;
using StatUs.UI.UndoRedo.Commands;

namespace StatUs.UI.UndoRedo.Commands.CommonData
{
    /// <summary>
    /// Undoable change of the normative positive wind pressure, InputWindNorm_Plus.
    /// </summary>
    public class WindDeflectPlusCmd : ICommand
    {
        readonly MelteRio.Data.CommonData cData;
        readonly double value;
        readonly double prevValue;

        public WindDeflectPlusCmd(MelteRio.Data.CommonData cData, double value)
        {
            this.cData = cData;
            // Example: field at 0.38, command built with 0.5; Execute sets 0.5, UnExecute restores
            // 0.38, and a repeated Execute sets 0.5 again.
            prevValue = cData.WindData.InputWindNorm_Plus;
            this.value = value;
        }

        public CommandCategories Category =>
            CommandCategories.CommonData;

        public string Name => "Нормативное положительное давление ветра";

        public void Execute()
        {
            cData.WindData.InputWindNorm_Plus = value;
        }

        public void UnExecute()
        {
            cData.WindData.InputWindNorm_Plus = prevValue;
        }
    }
}
