/*
 * Undoable command that turns the NoStandard flag of one CommonData to the given value and
 * restores the prior flag on undo.
 */
using MelteRio.Data;
using StatUs.UI.UndoRedo.Commands;

namespace StatUs.UI.UndoRedo.Commands.CommonData
{
    public class NoStandardCmd : ICommand
    {
        readonly MelteRio.Data.CommonData cData;
        readonly bool value;
        readonly bool prevValue;

        public NoStandardCmd(MelteRio.Data.CommonData cData, bool value)
        {
            this.cData = cData;
            // The flag is recorded at construction, so undo gives back that state.
            prevValue = cData.NoStandard;
            this.value = value;
        }

        public CommandCategories Category =>
            CommandCategories.CommonData;

        public string Name => "Включение/отключение нестандартных решений";

        public void Execute()
        {
            cData.NoStandard = value;
        }

        public void UnExecute()
        {
            cData.NoStandard = prevValue;
        }
    }
}
