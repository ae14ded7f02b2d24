/*
 * Sets TopData.RivetCount to a new count and restores the count read at construction on undo.
 */
using MelteRio.Data;

namespace StatUs.UI.UndoRedo.Commands.Top
{
    public class RivetTopCountCmd : ICommand
    {
        TopData topData;
        readonly int value;
        readonly int prevValue;

        public RivetTopCountCmd(TopData topData, int value)
        {
            this.topData = topData;
            // Stored as a plain int; no range check is made here, so zero or negative counts pass
            // straight to TopData.RivetCount.
            prevValue = topData.RivetCount;
            this.value = value;
        }

        public void Execute()
        {
            topData.RivetCount = value;
        }

        public void UnExecute()
        {
            topData.RivetCount = prevValue;
        }

        public CommandCategories Category
        {
            get { return CommandCategories.CommonData; }
        }

        public string Name
        {
            get { return "Количество заклепок (саморезов) для крепления горизонтального профиля"; }
        }
    }
}
