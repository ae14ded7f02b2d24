/*
 * Undoable change of the ice district in cData.IceData, storing the old and new IceDistrict values
 * side by side.
 */
using MelteRio.Data;

namespace StatUs.UI.UndoRedo.Commands.CommonData
{
    /// <summary>
    /// Гололёдный район
    /// </summary>
    public class IceDistrictCmd : ICommand
    {
        readonly MelteRio.Data.CommonData cData;
        readonly IceDistrict value;
        readonly IceDistrict prevValue;

        /// <summary>
        /// The old district is read from the same property Execute writes, so undo restores exactly
        /// the district present when the command was created.
        /// </summary>
        public IceDistrictCmd(MelteRio.Data.CommonData cData, IceDistrict value)
        {
            this.cData = cData;
            this.prevValue = cData.IceData.District;
            this.value = value;
        }

        public CommandCategories Category { get { return CommandCategories.CommonData; } }

        public string Name { get { return "Гололёдный район"; } }

        public void Execute()
        {
            cData.IceData.District = value;
        }

        public void UnExecute()
        {
            cData.IceData.District = prevValue;
        }
    }
}
