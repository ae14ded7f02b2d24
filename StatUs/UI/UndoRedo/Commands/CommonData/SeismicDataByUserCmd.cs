/*
 * Undoable change of the user-entered seismic value, SeismicData.InputHorValue, saved at
 * construction and restored on UnExecute.
 */
using MelteRio.Data;

namespace StatUs.UI.UndoRedo.Commands.CommonData
{
    /// <summary>
    /// Сейсмическая нагрузка
    /// </summary>
    public class SeismicDataByUserCmd : ICommand
    {
        readonly MelteRio.Data.CommonData cData;
        readonly double value;
        readonly double prevValue;

        /// <summary>
        /// The mode set by IsSeismicCmd is independent: this command writes the number whatever the
        /// mode is. For example, 0.3 replaces 0.1, and undo gives 0.1 back.
        /// </summary>
        public SeismicDataByUserCmd(MelteRio.Data.CommonData cData, double value)
        {
            this.cData = cData;
            this.prevValue = cData.SeismicData.InputHorValue;
            this.value = value;
        }

        public CommandCategories Category { get { return CommandCategories.CommonData; } }

        public string Name { get { return "Сейсмическая нагрузка"; } }

        public void Execute()
        {
            cData.SeismicData.InputHorValue = value;
        }

        public void UnExecute()
        {
            cData.SeismicData.InputHorValue = prevValue;
        }
    }
}
