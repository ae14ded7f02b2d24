/*
 * Undoable change of the ice area coefficient held in cData.IceData. The constructor saves the
 * current coefficient, and the methods assign the new or the saved double.
 */
using MelteRio.Data;

namespace StatUs.UI.UndoRedo.Commands.CommonData
{
    /// <summary>
    /// Коэффициент покрытия поверхности гололёдом
    /// </summary>
    public class IceAreaCoefCmd : ICommand
    {
        readonly MelteRio.Data.CommonData cData;
        readonly double value;
        readonly double prevValue;

        /// <summary>
        /// Example: the coefficient is 0.5 when the command is built with 1.0; Execute sets 1.0,
        /// UnExecute sets 0.5, and redo sets 1.0 again.
        /// </summary>
        public IceAreaCoefCmd(MelteRio.Data.CommonData cData, double value)
        {
            this.cData = cData;
            this.prevValue = cData.IceData.AreaCoef;
            this.value = value;
        }

        public CommandCategories Category { get { return CommandCategories.CommonData; } }

        public string Name { get { return "Коэффициент покрытия поверхности гололёдом"; } }

        public void Execute()
        {
            cData.IceData.AreaCoef = value;
        }

        public void UnExecute()
        {
            cData.IceData.AreaCoef = prevValue;
        }
    }
}
