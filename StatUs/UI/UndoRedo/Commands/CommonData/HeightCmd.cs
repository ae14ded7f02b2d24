/*
 * Undoable change of cData.Height, keeping the height found at construction so undo can write it
 * back.
 */
using MelteRio.Data;

namespace StatUs.UI.UndoRedo.Commands.CommonData
{
    /// <summary>
    /// Высота применения
    /// </summary>
    public class HeightCmd : ICommand
    {
        readonly MelteRio.Data.CommonData cData;
        readonly double value;
        readonly double prevValue;

        public HeightCmd(MelteRio.Data.CommonData cData, double value)
        {
            this.cData = cData;
            this.prevValue = cData.Height;
            this.value = value;
        }

        public CommandCategories Category { get { return CommandCategories.CommonData; } }

        public string Name { get { return "Высота применения"; } }

        /// <summary>
        /// Execute ignores the current height and writes value, so redo after undo gives the same
        /// height every time.
        /// </summary>
        public void Execute()
        {
            cData.Height = value;
        }

        public void UnExecute()
        {
            cData.Height = prevValue;
        }
    }
}
