/*
 * Wraps a single edit of the wind load area height in TopData as an undoable step that flips the
 * field between two stored numbers.
 */
using MelteRio.Data;

namespace StatUs.UI.UndoRedo.Commands.Top
{
    /// <summary>
    /// Changes StepWind only, and StepWeight is left untouched. The previous height is captured at
    /// construction.
    /// </summary>
    public class StepTopWindCmd : ICommand
    {
        readonly TopData topData;
        readonly double value;
        readonly double prevValue;

        public StepTopWindCmd(TopData topData, double value)
        {
            this.topData = topData;
            // Taken before any Execute, so with 0.8 stored and value 1.2, every redo sets 1.2 and
            // every undo sets 0.8.
            prevValue = topData.StepWind;
            this.value = value;
        }

        public void Execute()
        {
            topData.StepWind = value;
        }

        public void UnExecute()
        {
            topData.StepWind = prevValue;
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
