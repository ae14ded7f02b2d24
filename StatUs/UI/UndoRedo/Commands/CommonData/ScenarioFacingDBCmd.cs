/*
 * Undoable command that applies a facing scenario to one CommonData. It sets the scenario, the
 * current facing, two lever distances, the vertical profile step and the facing element height.
 * Undo restores these from values recorded at construction.
 */
using MelteRio.Data;
using MelteRio.Services;
using StatUs.UI.UndoRedo.Commands;

namespace StatUs.UI.UndoRedo.Commands.CommonData
{
    public class ScenarioFacingDBCmd : ICommand
    {
        readonly MelteRio.Data.CommonData cData;
        readonly ScenarioFacingDB value;
        readonly ScenarioFacingDB prevValue;
        readonly FacingDB prevFacingDB;
        readonly LeverData prevLeverData;
        readonly double prevStepVProfile;
        readonly double prevFacingElementHeight;

        public ScenarioFacingDBCmd(MelteRio.Data.CommonData cData, ScenarioFacingDB value)
        {
            this.cData = cData;
            prevValue = cData.ScenarioFacingDB;
            // Deep copies are taken so that in-place edits to the live LeverData or FacingDB
            // objects after this point cannot change what undo restores.
            prevLeverData = BinarySerializer.DeepCopy(cData.LeverData);
            prevFacingDB = BinarySerializer.DeepCopy(cData.FacingDB);
            prevStepVProfile = cData.StepVProfile;
            prevFacingElementHeight = cData.FacingElementHeight;
            this.value = value;
        }

        /// <summary>
        /// Flags combined with |, so the command belongs to both the common-data and report-data
        /// categories.
        /// </summary>
        public CommandCategories Category =>
            CommandCategories.CommonData | CommandCategories.ReportData;

        public string Name => "Сценарий облицовки";

        public void Execute()
        {
            cData.ScenarioFacingDB = value;
            // The scenario itself is stored as the current facing.
            cData.FacingDB = value;
            // The scenario supplies the values for the distance, mass-centre distance, step and
            // height fields.
            cData.LeverData.DistProfileToFacing = value.DistProfileToFacing;
            cData.LeverData.DistProfileToFacingMassCenter = value.DistProfileToFacingMassCenter;
            cData.StepVProfile = value.StepVProfile;
            cData.FacingElementHeight = value.FacingElementHeight;
        }

        public void UnExecute()
        {
            cData.ScenarioFacingDB = prevValue;
            cData.FacingDB = prevFacingDB;
            // Only the two lever fields set by Execute are taken from the snapshot. Other
            // LeverData fields keep their current values.
            cData.LeverData.DistProfileToFacing = prevLeverData.DistProfileToFacing;
            cData.LeverData.DistProfileToFacingMassCenter = prevLeverData.DistProfileToFacingMassCenter;
            cData.StepVProfile = prevStepVProfile;
            cData.FacingElementHeight = prevFacingElementHeight;
        }
    }
}
