/*
 * Undoable change of the IsSameWall flag on common data, with the old flag saved when the command
 * is created.
 */
using MelteRio.Data;

namespace StatUs.UI.UndoRedo.Commands.CommonData
{
    /// <summary>
    /// Однородность стены
    /// </summary>
    public class IsSameWallCmd : ICommand
    {
        readonly MelteRio.Data.CommonData cData;
        readonly bool value;
        readonly bool prevValue;

        public IsSameWallCmd(MelteRio.Data.CommonData cData, bool value)
        {
            this.cData = cData;
            this.prevValue = cData.IsSameWall;
            this.value = value;
        }

        public CommandCategories Category { get { return CommandCategories.CommonData; } }

        public string Name { get { return "Однородность стены"; } }

        /// <summary>
        /// Execute sets value directly and UnExecute sets the saved flag, so the pair returns the
        /// flag to its state at construction.
        /// </summary>
        public void Execute()
        {
            cData.IsSameWall = value;
        }

        public void UnExecute()
        {
            cData.IsSameWall = prevValue;
        }
    }
}
