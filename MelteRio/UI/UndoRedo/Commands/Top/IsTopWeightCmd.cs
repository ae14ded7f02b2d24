/*
 * Sets TopData.IsWeight to a given flag and restores the flag seen at construction on undo, under
 * the CommonData category.
 */
using MelteRio.Data;

namespace StatUs.UI.UndoRedo.Commands.Top
{
    public class IsTopWeightCmd : ICommand
    {
        readonly TopData topData;
        readonly bool value;
        readonly bool prevValue;

        public IsTopWeightCmd(TopData topData, bool value)
        {
            this.topData = topData;
            prevValue = topData.IsWeight;
            this.value = value;
        }

        public void Execute()
        {
            // If value equals the captured flag, Execute and UnExecute both leave IsWeight
            // unchanged.
            topData.IsWeight = value;
        }

        public void UnExecute()
        {
            topData.IsWeight = prevValue;
        }

        public CommandCategories Category
        {
            get { return CommandCategories.CommonData; }
        }

        public string Name
        {
            get { return "Приложение вертикальной нагрузки к горизонтальному профилю"; }
        }
    }
}
