/*
 * Stores a target and a previous aerodynamic coefficient for positive wind load and assigns one of
 * them to cData.WindData.InputCoefAero_Plus, so undo and redo can alternate freely.
 */
using MelteRio.Data;
using StatUs.UI.UndoRedo.Commands;

namespace StatUs.UI.UndoRedo.Commands.CommonData
{
    /// <summary>
    /// Undoable change of the aerodynamic coefficient for positive wind load, InputCoefAero_Plus.
    /// </summary>
    public class WindCoefAeroPlusCmd : ICommand
    {
        readonly MelteRio.Data.CommonData cData;
        readonly double value;
        readonly double prevValue;

        public WindCoefAeroPlusCmd(MelteRio.Data.CommonData cData, double value)
        {
            this.cData = cData;
            // Example: field at 1.2, command built with 1.4; Execute sets 1.4 and UnExecute
            // restores 1.2. Built after the field already holds 1.4, both values are 1.4 and undo
            // changes nothing.
            prevValue = cData.WindData.InputCoefAero_Plus;
            this.value = value;
        }

        public CommandCategories Category =>
            CommandCategories.CommonData;

        public string Name => "Аэродинамический коэффициент положительной ветровой нагрузки";

        public void Execute()
        {
            cData.WindData.InputCoefAero_Plus = value;
        }

        public void UnExecute()
        {
            cData.WindData.InputCoefAero_Plus = prevValue;
        }
    }
}
