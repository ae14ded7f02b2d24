/*
 * Sets TopData.StepWeight to a new height and restores the value read at construction on undo,
 * under the CommonData category.
 */
using MelteRio.Data;

namespace StatUs.UI.UndoRedo.Commands.Top
{
    public class StepTopWeightCmd : ICommand
    {
        readonly TopData topData;
        readonly double value;
        readonly double prevValue;

        public StepTopWeightCmd(TopData topData, double value)
        {
            this.topData = topData;
            prevValue = topData.StepWeight;
            this.value = value;
        }

        public void Execute()
        {
            // The double is assigned as given; no range or NaN check happens at this level.
            topData.StepWeight = value;
        }

        public void UnExecute()
        {
            topData.StepWeight = prevValue;
        }

        public CommandCategories Category
        {
            get { return CommandCategories.CommonData; }
        }

        public string Name
        {
            get { return "Высота грузовой площади ветровой нагрузки"; }
        }
    }
}
