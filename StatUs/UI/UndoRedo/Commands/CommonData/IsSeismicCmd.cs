/*
 * Undoable change of the seismic mode in cData.SeismicData. Despite the Is prefix, it stores a
 * SeismicMode value rather than a bool.
 */
using MelteRio.Data;

namespace StatUs.UI.UndoRedo.Commands.CommonData
{
    /// <summary>
    /// Учёт сейсмического воздействия
    /// </summary>
    public class IsSeismicCmd : ICommand
    {
        readonly MelteRio.Data.CommonData cData;
        readonly SeismicMode value;
        readonly SeismicMode prevValue;

        /// <summary>
        /// The input value edited by SeismicDataByUserCmd is not touched; only Mode is saved and
        /// restored.
        /// </summary>
        public IsSeismicCmd(MelteRio.Data.CommonData cData, SeismicMode value)
        {
            this.cData = cData;
            this.prevValue = cData.SeismicData.Mode;
            this.value = value;
        }

        public CommandCategories Category { get { return CommandCategories.CommonData; } }

        public string Name { get { return "Учёт сейсмического воздействия"; } }

        public void Execute()
        {
            cData.SeismicData.Mode = value;
        }

        public void UnExecute()
        {
            cData.SeismicData.Mode = prevValue;
        }
    }
}
