/*
 * Undoable command that sets HProfiles1SpanCount on one CommonData and restores the value it had
 * when the command was built.
 */
using MelteRio.Data;
using StatUs.UI.UndoRedo.Commands;

namespace StatUs.UI.UndoRedo.Commands.CommonData
{
    public class HProfiles1SpanCountCmd : ICommand
    {
        readonly MelteRio.Data.CommonData cData;
        readonly int value;
        readonly int prevValue;

        public HProfiles1SpanCountCmd(MelteRio.Data.CommonData cData, int value)
        {
            this.cData = cData;
            prevValue = cData.HProfiles1SpanCount;
            this.value = value;
        }

        public CommandCategories Category =>
            CommandCategories.CommonData;

        public string Name => "Количество пролетов в горизонтальном профиле";

        /// <summary>
        /// Execute and UnExecute only assign stored values, so alternating them any number of times
        /// gives the same two states.
        /// </summary>
        public void Execute()
        {
            cData.HProfiles1SpanCount = value;
        }

        public void UnExecute()
        {
            cData.HProfiles1SpanCount = prevValue;
        }
    }
}
