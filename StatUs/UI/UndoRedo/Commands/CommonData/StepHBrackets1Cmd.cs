/*
 * Undoable command that sets StepHBrackets1 on one CommonData and restores its value at
 * construction on undo.
 */
using MelteRio.Data;
using StatUs.UI.UndoRedo.Commands;

namespace StatUs.UI.UndoRedo.Commands.CommonData
{
    public class StepHBrackets1Cmd : ICommand
    {
        readonly MelteRio.Data.CommonData cData;
        readonly double value;
        readonly double prevValue;

        public StepHBrackets1Cmd(MelteRio.Data.CommonData cData, double value)
        {
            this.cData = cData;
            prevValue = cData.StepHBrackets1;
            this.value = value;
        }

        public CommandCategories Category =>
            CommandCategories.CommonData;

        /// <summary>
        /// The same display name is used by the command for StepHBrackets2, which changes a
        /// different field.
        /// </summary>
        public string Name => "Шаг кронштейнов по горизонтали";

        public void Execute()
        {
            cData.StepHBrackets1 = value;
        }

        public void UnExecute()
        {
            cData.StepHBrackets1 = prevValue;
        }
    }
}
