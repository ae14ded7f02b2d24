/*
 * Undoable change of the facade width on common data. The old width is captured at construction,
 * and the methods assign the new or the old double.
 */
using MelteRio.Data;

namespace StatUs.UI.UndoRedo.Commands.CommonData
{
    /// <summary>
    /// Ширина фасада
    /// </summary>
    public class WidthFacadeCmd : ICommand
    {
        readonly MelteRio.Data.CommonData cData;
        readonly double value;
        readonly double prevValue;

        /// <summary>
        /// Create this command before the width is edited; otherwise prevValue already holds the
        /// new width and undo changes nothing.
        /// </summary>
        public WidthFacadeCmd(MelteRio.Data.CommonData cData, double value)
        {
            this.cData = cData;
            this.prevValue = cData.WidthFacade;
            this.value = value;
        }

        public CommandCategories Category { get { return CommandCategories.CommonData; } }

        public string Name { get { return "Ширина фасада"; } }

        public void Execute()
        {
            cData.WidthFacade = value;
        }

        public void UnExecute()
        {
            cData.WidthFacade = prevValue;
        }
    }
}
