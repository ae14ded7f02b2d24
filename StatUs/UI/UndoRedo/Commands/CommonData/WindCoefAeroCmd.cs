/*
 * Stores a target and a previous aerodynamic coefficient for negative wind load, and assigns one
 * of them to cData.WindData.InputCoefAero on Execute or UnExecute.
 */
using MelteRio.Data;
using StatUs.UI.UndoRedo.Commands;

namespace StatUs.UI.UndoRedo.Commands.CommonData
{
    /// <summary>
    /// Undoable change of the aerodynamic coefficient for negative wind load, InputCoefAero.
    /// </summary>
    public class WindCoefAeroCmd : ICommand
    {
        readonly MelteRio.Data.CommonData cData;
        readonly double value;
        readonly double prevValue;

        public WindCoefAeroCmd(MelteRio.Data.CommonData cData, double value)
        {
            this.cData = cData;
            // Only the negative-load coefficient is read and written here; the positive one,
            // InputCoefAero_Plus, is changed by WindCoefAeroPlusCmd.
            prevValue = cData.WindData.InputCoefAero;
            this.value = value;
        }

        public CommandCategories Category =>
            CommandCategories.CommonData;

        public string Name => "Аэродинамический коэффициент отрицательной ветровой нагрузки";

        public void Execute()
        {
            cData.WindData.InputCoefAero = value;
        }

        public void UnExecute()
        {
            cData.WindData.InputCoefAero = prevValue;
        }
    }
}
