/*
 * Undoable command that sets StepRivetOnHProfile on one CommonData and restores the earlier step
 * on undo.
 */
using MelteRio.Data;
using StatUs.UI.UndoRedo.Commands;

namespace StatUs.UI.UndoRedo.Commands.CommonData
{
    public class StepRivetOnHProfileCmd : ICommand
    {
        readonly MelteRio.Data.CommonData cData;
        readonly double value;
        readonly double prevValue;

        public StepRivetOnHProfileCmd(MelteRio.Data.CommonData cData, double value)
        {
            this.cData = cData;
            // The step is captured at construction. Building the command and never executing it
            // leaves the data unchanged.
            prevValue = cData.StepRivetOnHProfile;
            this.value = value;
        }

        public CommandCategories Category =>
            CommandCategories.CommonData;

        public string Name => "Шаг заклепок для крепления облицовки по горизонтали";

        public void Execute()
        {
            cData.StepRivetOnHProfile = value;
        }

        public void UnExecute()
        {
            cData.StepRivetOnHProfile = prevValue;
        }
    }
}
