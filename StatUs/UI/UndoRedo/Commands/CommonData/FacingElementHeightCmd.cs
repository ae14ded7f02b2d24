/*
 * Undoable change of the facing element height, a double on common data, restored from the value
 * read when the command was built.
 */
using MelteRio.Data;

namespace StatUs.UI.UndoRedo.Commands.CommonData
{
    /// <summary>
    /// Высота элемента облицовки
    /// </summary>
    public class FacingElementHeightCmd : ICommand
    {
        readonly MelteRio.Data.CommonData cData;
        readonly double value;
        readonly double prevValue;

        /// <summary>
        /// Create the command before setting the new height. If it is created afterwards, it
        /// records the new height as prevValue and undo does nothing.
        /// </summary>
        public FacingElementHeightCmd(MelteRio.Data.CommonData cData, double value)
        {
            this.cData = cData;
            this.prevValue = cData.FacingElementHeight;
            this.value = value;
        }

        public CommandCategories Category { get { return CommandCategories.CommonData; } }

        public string Name { get { return "Высота элемента облицовки"; } }

        public void Execute()
        {
            cData.FacingElementHeight = value;
        }

        public void UnExecute()
        {
            cData.FacingElementHeight = prevValue;
        }
    }
}
