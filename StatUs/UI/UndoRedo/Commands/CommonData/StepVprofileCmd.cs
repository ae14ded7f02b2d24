/*
 * Keeps the step value passed in and the one read at construction, and Execute and UnExecute each
 * assign one of them to cData.StepVProfile, so undo and redo can swap between the two any number
 * of times.
 */
using MelteRio.Data;
using MelteRio.Services;
using StatUs.UI.UndoRedo.Commands;

namespace StatUs.UI.UndoRedo.Commands.CommonData
{
    /// <summary>
    /// Undoable change of StepVProfile. ScenarioFacingDBCmd also writes this field.
    /// </summary>
    public class StepVprofileCmd : ICommand
    {
        readonly MelteRio.Data.CommonData cData;
        readonly double value;
        readonly double prevValue;

        public StepVprofileCmd(MelteRio.Data.CommonData cData, double value)
        {
            this.cData = cData;
            // If ScenarioFacingDBCmd changes the step between Execute and UnExecute, undo still
            // writes back this captured value, not the scenario's value.
            prevValue = cData.StepVProfile;
            this.value = value;
        }

        public CommandCategories Category =>
            CommandCategories.CommonData;

        public string Name => "Шаг профиля по горизонтали";

        public void Execute()
        {
            cData.StepVProfile = value;
        }

        public void UnExecute()
        {
            cData.StepVProfile = prevValue;
        }
    }
}
