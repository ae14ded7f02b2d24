/*
 * Undoable replacement of the inset id list. Ids present at construction are copied into
 * prevValue, and Execute and UnExecute each clear InsetsId and refill it from value or from that
 * copy.
 */
using System.Collections.Generic;
using MelteRio.Data;

namespace StatUs.UI.UndoRedo.Commands.CommonData
{
    /// <summary>
    /// Вставка
    /// </summary>
    public class InsetCmd : ICommand
    {
        readonly MelteRio.Data.CommonData cData;
        readonly List<string> value;
        readonly List<string> prevValue = new List<string>();

        /// <summary>
        /// The copy is taken once, so the command must be made before the list is edited.
        /// </summary>
        public InsetCmd(MelteRio.Data.CommonData cData, List<string> value)
        {
            this.cData = cData;
            this.prevValue.AddRange(cData.InsetsId);
            this.value = value;
        }

        public CommandCategories Category { get { return CommandCategories.CommonData; } }

        public string Name { get { return "Вставка"; } }

        public void Execute()
        {
            cData.InsetsId.Clear();
            cData.InsetsId.AddRange(value);
        }

        public void UnExecute()
        {
            cData.InsetsId.Clear();
            cData.InsetsId.AddRange(prevValue);
        }
    }
}
