/*
 * Sets TopData.IsWind to a given flag and writes back the flag read at construction on undo, under
 * the CommonData category.
 */
using MelteRio.Data;

namespace StatUs.UI.UndoRedo.Commands.Top
{
    public class IsTopWindCmd : ICommand
    {
        TopData topData;
        readonly bool value;
        readonly bool prevValue;

        public IsTopWindCmd(TopData topData, bool value)
        {
            this.topData = topData;
            prevValue = topData.IsWind;
            this.value = value;
        }

        public void Execute()
        {
            topData.IsWind = value;
        }

        public void UnExecute()
        {
            // Restores the captured flag even if IsWind was changed by other code after Execute.
            topData.IsWind = prevValue;
        }

        public CommandCategories Category
        {
            get { return CommandCategories.CommonData; }
        }

        public string Name
        {
            get { return "Приложение ветровой нагрузки к горизонтальному профилю"; }
        }
    }
}
