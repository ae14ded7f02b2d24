/*
 * Sets TopData.IsIntermediaWind, the switch for applying the wind coefficient, and restores the
 * flag read at construction on undo.
 */
using MelteRio.Data;

namespace StatUs.UI.UndoRedo.Commands.Top
{
    public class IsTopIntermediaWindCmd : ICommand
    {
        readonly TopData topData;
        readonly bool value;
        readonly bool prevValue;

        public IsTopIntermediaWindCmd(TopData topData, bool value)
        {
            this.topData = topData;
            prevValue = topData.IsIntermediaWind;
            this.value = value;
        }

        public void Execute()
        {
            // Only the flag changes; the coefficient set by TopIntermediaWindCoefCmd or
            // IntermediateTopWindCmd stays as it is.
            topData.IsIntermediaWind = value;
        }

        public void UnExecute()
        {
            topData.IsIntermediaWind = prevValue;
        }

        public CommandCategories Category
        {
            get { return CommandCategories.CommonData; }
        }

        public string Name
        {
            get { return "Применение коэффициента неразрезности ветровой нагрузки"; }
        }
    }
}
