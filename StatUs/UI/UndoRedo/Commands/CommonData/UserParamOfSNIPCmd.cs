/*
 * Undoable command that sets UserParamOfSNIP on one CommonData and restores the integer it had
 * when the command was created.
 */
using MelteRio.Data;
using StatUs.UI.UndoRedo.Commands;

namespace StatUs.UI.UndoRedo.Commands.CommonData
{
    public class UserParamOfSNIPCmd : ICommand
    {
        readonly MelteRio.Data.CommonData cData;
        readonly int value;
        readonly int prevValue;

        public UserParamOfSNIPCmd(MelteRio.Data.CommonData cData, int value)
        {
            this.cData = cData;
            // Plain value capture, so later changes to the field do not affect what undo restores.
            prevValue = cData.UserParamOfSNIP;
            this.value = value;
        }

        public CommandCategories Category =>
            CommandCategories.CommonData;

        public string Name => "Параметр \"По СНиП\"";

        public void Execute()
        {
            cData.UserParamOfSNIP = value;
        }

        public void UnExecute()
        {
            cData.UserParamOfSNIP = prevValue;
        }
    }
}
