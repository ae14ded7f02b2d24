/*
 * Toggles cData.WindData.Mode between the enum value passed in and the one captured at
 * construction.
 */
using MelteRio.Data;
using StatUs.UI.UndoRedo.Commands;

namespace StatUs.UI.UndoRedo.Commands.CommonData
{
    /// <summary>
    /// Undoable switch between wind load taken by standard and wind load taken from tests.
    /// </summary>
    public class WindModeCmd : ICommand
    {
        readonly MelteRio.Data.CommonData cData;
        readonly WindMode value;
        readonly WindMode prevValue;

        public WindModeCmd(MelteRio.Data.CommonData cData, WindMode value)
        {
            this.cData = cData;
            prevValue = cData.WindData.Mode;
            this.value = value;
        }

        public CommandCategories Category =>
            CommandCategories.CommonData;

        public string Name => "Ветровая нагрузка по нормативу / по испытаниям";

        public void Execute()
        {
            // Only Mode changes; the normative and design pressures stay as they are, so switching
            // back brings the earlier mode with the same inputs.
            cData.WindData.Mode = value;
        }

        public void UnExecute()
        {
            cData.WindData.Mode = prevValue;
        }
    }
}
