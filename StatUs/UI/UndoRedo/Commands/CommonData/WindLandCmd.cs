/*
 * Switches cData.WindData.Land between the enum value passed in and the one present when the
 * command was built.
 */
using MelteRio.Data;
using StatUs.UI.UndoRedo.Commands;

namespace StatUs.UI.UndoRedo.Commands.CommonData
{
    /// <summary>
    /// Undoable change of the terrain type. The previous enum value is captured at construction.
    /// </summary>
    public class WindLandCmd : ICommand
    {
        readonly MelteRio.Data.CommonData cData;
        readonly WindLand value;
        readonly WindLand prevValue;

        public WindLandCmd(MelteRio.Data.CommonData cData, WindLand value)
        {
            this.cData = cData;
            // Acts on one CommonData only, unlike SeismicDataCmd, which applies one value across
            // several CommonData objects.
            prevValue = cData.WindData.Land;
            this.value = value;
        }

        public CommandCategories Category =>
            CommandCategories.CommonData;

        public string Name => "Тип местности";

        public void Execute()
        {
            cData.WindData.Land = value;
        }

        public void UnExecute()
        {
            cData.WindData.Land = prevValue;
        }
    }
}
