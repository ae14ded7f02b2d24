/*
 * Sets only TopData.IntermediaWindCoef, leaving IntermediateWindId untouched, and restores the
 * coefficient captured at construction on undo.
 */
using MelteRio.BL.Model;
using MelteRio.Data;

namespace StatUs.UI.UndoRedo.Commands.Top
{
    public class TopIntermediaWindCoefCmd : ICommand
    {
        readonly TopData topData;
        readonly double value;
        readonly double prevValue;

        public TopIntermediaWindCoefCmd(TopData topData, double value)
        {
            this.topData = topData;
            prevValue = topData.IntermediaWindCoef;
            this.value = value;
        }

        public void Execute()
        {
            // Compare IntermediateTopWindCmd, which writes this coefficient together with
            // IntermediateWindId.
            topData.IntermediaWindCoef = value;
        }

        public void UnExecute()
        {
            topData.IntermediaWindCoef = prevValue;
        }

        public CommandCategories Category
        {
            get { return CommandCategories.CommonData; }
        }

        public string Name
        {
            get { return "Коэффициент неразрезности ветровой нагрузки"; }
        }
    }
}
