/*
 * Undoable change of the building height on common data; the old height is read at construction
 * and assigned back on UnExecute.
 */
using MelteRio.Data;

namespace StatUs.UI.UndoRedo.Commands.CommonData
{
    /// <summary>
    /// Высота здания
    /// </summary>
    public class HeightBuildingCmd : ICommand
    {
        readonly MelteRio.Data.CommonData cData;
        readonly double value;
        readonly double prevValue;

        /// <summary>
        /// Execute and UnExecute are plain assignments, so calling either twice in a row gives the
        /// same result as calling it once.
        /// </summary>
        public HeightBuildingCmd(MelteRio.Data.CommonData cData, double value)
        {
            this.cData = cData;
            this.prevValue = cData.HeightBuilding;
            this.value = value;
        }

        public CommandCategories Category { get { return CommandCategories.CommonData; } }

        public string Name { get { return "Высота здания"; } }

        public void Execute()
        {
            cData.HeightBuilding = value;
        }

        public void UnExecute()
        {
            cData.HeightBuilding = prevValue;
        }
    }
}
