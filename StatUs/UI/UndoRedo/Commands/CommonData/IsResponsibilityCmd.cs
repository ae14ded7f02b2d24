/*
 * An undoable command that sets the building's responsibility flag in common data; the constructor
 * keeps the current flag so UnExecute can put it back.
 */
using StatUs.Data;
using MelteRio.Data;

namespace StatUs.UI.UndoRedo.Commands.CommonData
{
    public class IsResponsibilityCmd : ICommand
    {
        readonly MelteRio.Data.CommonData cData;
        readonly bool value;
        readonly bool prevValue;

        public IsResponsibilityCmd(MelteRio.Data.CommonData cData, bool value)
        {
            this.cData = cData;
            // This is read when the command is built, so the command must be created before the
            // flag is changed.
            prevValue = cData.ResponsibilityData.IsResponsibility;
            this.value = value;
        }

        public CommandCategories Category => CommandCategories.CommonData;

        public string Name => "Ответственность здания";

        public void Execute()
        {
            cData.ResponsibilityData.IsResponsibility = value;
        }

        public void UnExecute()
        {
            cData.ResponsibilityData.IsResponsibility = prevValue;
        }
    }
}
