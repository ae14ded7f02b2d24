/*
 * Undoable change of the IsFrame flag on common data, kept as the flag passed in and the flag
 * found at construction.
 */
using MelteRio.Data;

namespace StatUs.UI.UndoRedo.Commands.CommonData
{
    /// <summary>
    /// Кронштейны - фермы
    /// </summary>
    public class IsFrameCmd : ICommand
    {
        readonly MelteRio.Data.CommonData cData;
        readonly bool value;
        readonly bool prevValue;

        /// <summary>
        /// Both fields are readonly, so the same command can be undone and redone repeatedly with
        /// the same pair of values.
        /// </summary>
        public IsFrameCmd(MelteRio.Data.CommonData cData, bool value)
        {
            this.cData = cData;
            this.prevValue = cData.IsFrame;
            this.value = value;
        }

        public CommandCategories Category { get { return CommandCategories.CommonData; } }

        public string Name { get { return "Кронштейны - фермы"; } }

        public void Execute()
        {
            cData.IsFrame = value;
        }

        public void UnExecute()
        {
            cData.IsFrame = prevValue;
        }
    }
}
