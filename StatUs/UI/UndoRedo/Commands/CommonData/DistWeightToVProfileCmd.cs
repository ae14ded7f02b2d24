/*
 * Undoable change of the weight-load distance stored in
 * cData.LeverData.DistProfileToFacingMassCenter. The constructor saves the old number, and Execute
 * and UnExecute assign the new or the old one.
 */
using MelteRio.Data;

namespace StatUs.UI.UndoRedo.Commands.CommonData
{
    /// <summary>
    /// Расстояние от оси весовой нагрузки до наружной грани вертикального профиля
    /// </summary>
    public class DistWeightToVProfileCmd : ICommand
    {
        readonly MelteRio.Data.CommonData cData;
        readonly double value;
        readonly double prevValue;

        /// <summary>
        /// The old distance comes from the same property Execute writes, so undo returns exactly
        /// what was there when the command was made.
        /// </summary>
        public DistWeightToVProfileCmd(MelteRio.Data.CommonData cData, double value)
        {
            this.cData = cData;
            this.prevValue = cData.LeverData.DistProfileToFacingMassCenter;
            this.value = value;
        }

        public CommandCategories Category { get { return CommandCategories.CommonData; } }

        public string Name { get { return "Расстояние от оси весовой нагрузки до наружной грани вертикального профиля"; } }

        public void Execute()
        {
            cData.LeverData.DistProfileToFacingMassCenter = value;
        }

        public void UnExecute()
        {
            cData.LeverData.DistProfileToFacingMassCenter = prevValue;
        }
    }
}
