using MelteRio.Data;

namespace StatUs.UI.UndoRedo.Commands.Top
{
    /// <summary>
    /// Replaces the alloy set of the horizontal profile. The previous set is captured when the step
    /// is built and restored on undo.
    /// </summary>
    public class TopAlloySetCmd : ICommand
    {
        readonly TopData topData;
        readonly AlloySetDB value;
        readonly AlloySetDB prevValue;

        public TopAlloySetCmd(TopData topData, AlloySetDB value)
        {
            this.topData = topData;
            prevValue = topData.AlloyTopSetDB;
            this.value = value;
        }

        public void Execute()
        {
            topData.AlloyTopSetDB = value;
        }

        public void UnExecute()
        {
            topData.AlloyTopSetDB = prevValue;
        }

        public CommandCategories Category
        {
            get { return CommandCategories.CommonData; }
        }

        public string Name
        {
            get { return "Материал горизонтального профиля"; }
        }
    }
}
