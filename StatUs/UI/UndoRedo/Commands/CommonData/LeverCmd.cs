/*
 * Undoable command that sets LeverData.DistWallToFacing on one CommonData and restores the earlier
 * value on undo.
 */
using MelteRio.Data;
using StatUs.UI.UndoRedo.Commands;
using MelteRio.Settings;

namespace StatUs.UI.UndoRedo.Commands.CommonData
{
    public class LeverCmd : ICommand
    {
        readonly MelteRio.Data.CommonData cData;
        readonly double value;
        readonly double prevValue;

        public LeverCmd(MelteRio.Data.CommonData cData, double value)
        {
            this.cData = cData;
            prevValue = cData.LeverData.DistWallToFacing;
            this.value = value;
        }

        public CommandCategories Category =>
            CommandCategories.CommonData;

        /// <summary>
        /// The display name is read from SettingsDesign on every access, so it follows the current
        /// setting rather than being fixed.
        /// </summary>
        public string Name => Settings<SettingsDesign>.Instance.LeverTxt;

        public void Execute()
        {
            cData.LeverData.DistWallToFacing = value;
        }

        public void UnExecute()
        {
            cData.LeverData.DistWallToFacing = prevValue;
        }
    }
}
