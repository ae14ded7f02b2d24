/*
 * Switches cData.WindData.District between the enum value passed in and the one present when the
 * command was built.
 */
using MelteRio.Data;
using StatUs.UI.UndoRedo.Commands;

namespace StatUs.UI.UndoRedo.Commands.CommonData
{
    /// <summary>
    /// Undoable change of the wind district. The previous enum value is captured at construction.
    /// </summary>
    public class WindDistrictCmd : ICommand
    {
        readonly MelteRio.Data.CommonData cData;
        readonly WindDistrict value;
        readonly WindDistrict prevValue;

        public WindDistrictCmd(MelteRio.Data.CommonData cData, WindDistrict value)
        {
            this.cData = cData;
            prevValue = cData.WindData.District;
            this.value = value;
        }

        public CommandCategories Category =>
            CommandCategories.CommonData;

        public string Name => "Ветровой район";

        public void Execute()
        {
            // The district is assigned as is; no pressure or coefficient in WindData is touched,
            // so those keep their values after redo or undo.
            cData.WindData.District = value;
        }

        public void UnExecute()
        {
            cData.WindData.District = prevValue;
        }
    }
}
