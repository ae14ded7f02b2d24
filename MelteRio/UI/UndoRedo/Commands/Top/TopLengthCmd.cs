/*
 * Records one change of the profile length in TopData as an undo step, storing old and new lengths
 * so redo and undo each assign one.
 */
using MelteRio.BL.Model;
using MelteRio.Data;

namespace StatUs.UI.UndoRedo.Commands.Top
{
    /// <summary>
    /// Changes length only, and the editor's beam stays. LengthTopCmd changes both in a single
    /// step.
    /// </summary>
    public class TopLengthCmd : ICommand
    {
        readonly TopData topData;
        readonly double value;
        readonly double prevValue;

        public TopLengthCmd(TopData topData, double value)
        {
            this.topData = topData;
            // Read at construction, so with Length 3.0 and value 2.5, Execute sets 2.5 and
            // UnExecute sets 3.0 however often they repeat.
            prevValue = topData.Length;
            this.value = value;
        }

        public void Execute()
        {
            topData.Length  = value;
        }

        public void UnExecute()
        {
            topData.Length  = prevValue;
        }

        public CommandCategories Category
        {
            get { return CommandCategories.CommonData; }
        }

        public string Name
        {
            get { return "Длина профиля"; }
        }
    }
}
