using MelteRio.BL.Model;
using MelteRio.Data;

namespace MelteRio.UI.UndoRedo.Commands.Top
{
    /// <summary>
    /// Replaces the fastener grade for the horizontal profile. Only the RivetDB reference is
    /// swapped, and the count has its own step.
    /// </summary>
    public class RivetTopCmd : ICommand
    {
        TopData topData;
        readonly RivetDB value;
        readonly RivetDB prevValue;

        public RivetTopCmd(TopData topData, RivetDB value)
        {
            this.topData = topData;
            prevValue = topData.RivetDB;
            this.value = value;
        }

        public void Execute()
        {
            topData.RivetDB = value;
        }

        public void UnExecute()
        {
            topData.RivetDB = prevValue;
        }

        public CommandCategories Category
        {
            get { return CommandCategories.CommonData; }
        }

        public string Name
        {
            get { return "Марка заклепки (самореза) для крепления горизонтального облицовочного профиля к направляющей"; }
        }
    }
}
