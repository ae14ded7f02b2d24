/*
 * Undoable command that sets StepHBrackets2 on one CommonData and returns it to the value captured
 * when the command was built.
 */
using MelteRio.Data;
using MelteRio.Services;
using StatUs.UI.UndoRedo.Commands;

namespace StatUs.UI.UndoRedo.Commands.CommonData
{
    public class StepHBrackets2Cmd : ICommand
    {
        readonly MelteRio.Data.CommonData cData;
        readonly double value;
        readonly double prevValue;

        public StepHBrackets2Cmd(MelteRio.Data.CommonData cData, double value)
        {
            this.cData = cData;
            // Undo restores this captured number, not the value present just before Execute.
            prevValue = cData.StepHBrackets2;
            this.value = value;
        }

        public CommandCategories Category =>
            CommandCategories.CommonData;

        public string Name => "Шаг кронштейнов по горизонтали";

        public void Execute()
        {
            cData.StepHBrackets2 = value;
        }

        public void UnExecute()
        {
            cData.StepHBrackets2 = prevValue;
        }
    }
}
