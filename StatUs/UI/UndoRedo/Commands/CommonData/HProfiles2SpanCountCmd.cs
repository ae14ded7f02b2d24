/*
 * Undoable change of the span count of the second horizontal profile, an int on common data that
 * Execute sets and UnExecute resets.
 */
using MelteRio.Data;

namespace StatUs.UI.UndoRedo.Commands.CommonData
{
    /// <summary>
    /// Количество пролетов в горизонтальном профиле
    /// </summary>
    public class HProfiles2SpanCountCmd : ICommand
    {
        readonly MelteRio.Data.CommonData cData;
        readonly int value;
        readonly int prevValue;

        /// <summary>
        /// The count is stored as given: building with 3 makes Execute set HProfiles2SpanCount to
        /// 3, and undo writes back the count read here.
        /// </summary>
        public HProfiles2SpanCountCmd(MelteRio.Data.CommonData cData, int value)
        {
            this.cData = cData;
            this.prevValue = cData.HProfiles2SpanCount;
            this.value = value;
        }

        public CommandCategories Category { get { return CommandCategories.CommonData; } }

        public string Name { get { return "Количество пролетов в горизонтальном профиле"; } }

        public void Execute()
        {
            cData.HProfiles2SpanCount = value;
        }

        public void UnExecute()
        {
            cData.HProfiles2SpanCount = prevValue;
        }
    }
}
