/*
 * Undoable change of the intermediate profile mode, an IntermediateProfileMode enum on common
 * data, set by Execute and reset by UnExecute.
 */
using MelteRio.Data;
using MelteRio.Data.Enums;

namespace StatUs.UI.UndoRedo.Commands.CommonData
{
    public class IntermediaProfileModeCmd : ICommand
    {
        readonly MelteRio.Data.CommonData cData;
        readonly IntermediateProfileMode value;
        readonly IntermediateProfileMode prevValue;
        /// <summary>
        /// The previous mode is read at construction, so undo overwrites any later change made
        /// outside this command with the mode captured here.
        /// </summary>
        public IntermediaProfileModeCmd(MelteRio.Data.CommonData cData, IntermediateProfileMode value)
        {
            this.cData = cData;
            this.prevValue = cData.IntermediateProfileMode;
            this.value = value;
        }

        public CommandCategories Category { get { return CommandCategories.CommonData; } }

        public string Name { get { return "Промежуточный профиль"; } }

        public void Execute()
        {
            cData.IntermediateProfileMode = value;
        }

        public void UnExecute()
        {
            cData.IntermediateProfileMode = prevValue;
        }
    }
}
