/*
 * Undoable command that sets SpanCount on one CommonData and puts back the count recorded when the
 * command was created.
 */
using MelteRio.Data;
using StatUs.UI.UndoRedo.Commands;

namespace StatUs.UI.UndoRedo.Commands.CommonData
{
    public class SpanCountCmd : ICommand
    {
        readonly MelteRio.Data.CommonData cData;
        readonly int value;
        readonly int prevValue;

        public SpanCountCmd(MelteRio.Data.CommonData cData, int value)
        {
            this.cData = cData;
            prevValue = cData.SpanCount;
            this.value = value;
        }

        public CommandCategories Category =>
            CommandCategories.CommonData;

        public string Name => "Количество пролетов в профиле";

        /// <summary>
        /// Execute only assigns the stored value, so repeating it after an undo gives the same
        /// result.
        /// </summary>
        public void Execute()
        {
            cData.SpanCount = value;
        }

        public void UnExecute()
        {
            cData.SpanCount = prevValue;
        }
    }
}
