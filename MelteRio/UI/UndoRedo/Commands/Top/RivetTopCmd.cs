/*
 * Changes the rivet type on TopData through SetRivet, passing the same isAluminum flag for both
 * redo and undo.
 */
using MelteRio.Data;

namespace StatUs.UI.UndoRedo.Commands.Top
{
    public class RivetTopCmd : ICommand
    {
        TopData topData;
        readonly RivetDB value;
        readonly RivetDB prevValue;
        readonly bool isAluminum;

        public RivetTopCmd(TopData topData, RivetDB value, bool isAluminum)
        {
            this.topData = topData;
            prevValue = topData.RivetDB;
            this.value = value;
            this.isAluminum = isAluminum;
        }

        public void Execute()
        {
            topData.SetRivet(value, isAluminum);
        }

        public void UnExecute()
        {
            // Undo reuses the flag given at construction, not one read from TopData, so SetRivet
            // receives that same flag when the old rivet is restored.
            topData.SetRivet(prevValue, isAluminum);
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
