/*
 * Undoable change of LeverData.DistWallToInsulation on common data. The earlier distance is
 * captured on construction and written back on UnExecute.
 */
using MelteRio.Data;

namespace StatUs.UI.UndoRedo.Commands.CommonData
{
    /// <summary>
    /// Толщина утеплителя
    /// </summary>
    public class DistWallToInsulationCmd : ICommand
    {
        readonly MelteRio.Data.CommonData cData;
        readonly double value;
        readonly double prevValue;

        /// <summary>
        /// Both fields are readonly, so one command object stands for exactly one change and can be
        /// replayed any number of times.
        /// </summary>
        public DistWallToInsulationCmd(MelteRio.Data.CommonData cData, double value)
        {
            this.cData = cData;
            this.prevValue = cData.LeverData.DistWallToInsulation;
            this.value = value;
        }

        public CommandCategories Category { get { return CommandCategories.CommonData; } }

        public string Name { get { return "Толщина утеплителя"; } }

        public void Execute()
        {
            cData.LeverData.DistWallToInsulation = value;
        }

        public void UnExecute()
        {
            cData.LeverData.DistWallToInsulation = prevValue;
        }
    }
}
