/*
 * Undoable change of the horizontal profile mode, an HProfilesMode value. The constructor reads
 * cData.HasHProfile, and Execute and UnExecute write through cData.SubSystemDB.HasHProfile.
 */
using MelteRio.Data;

namespace StatUs.UI.UndoRedo.Commands.CommonData
{
    /// <summary>
    /// Наличие горизонтального профиля
    /// </summary>
    public class HasHProfileCmd : ICommand
    {
        readonly MelteRio.Data.CommonData cData;
        readonly HProfilesMode value;
        readonly HProfilesMode prevValue;

        /// <summary>
        /// Build this command before the mode changes, since the mode recorded here is what undo
        /// writes back.
        /// </summary>
        public HasHProfileCmd(MelteRio.Data.CommonData cData, HProfilesMode value)
        {
            this.cData = cData;
            this.prevValue = cData.HasHProfile;
            this.value = value;
        }

        public CommandCategories Category { get { return CommandCategories.CommonData; } }

        public string Name { get { return "Наличие горизонтального профиля"; } }

        public void Execute()
        {
            cData.SubSystemDB.HasHProfile = value;
        }

        public void UnExecute()
        {
            cData.SubSystemDB.HasHProfile = prevValue;
        }
    }
}
