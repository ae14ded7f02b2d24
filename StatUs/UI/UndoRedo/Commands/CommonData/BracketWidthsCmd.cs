/*
 * Undoable replacement of the bracket width list in common data. Previous widths are copied
 * element by element into prevValue at construction, and Execute and UnExecute each clear the list
 * and refill it.
 */
using System.Collections.Generic;
using MelteRio.Data;

namespace StatUs.UI.UndoRedo.Commands.CommonData
{
    /// <summary>
    /// Длина кронштейна
    /// </summary>
    public class BracketWidthsCmd : ICommand
    {
        readonly MelteRio.Data.CommonData cData;
        readonly List<int> value;
        readonly List<int> prevValue = new List<int>();

        public BracketWidthsCmd(MelteRio.Data.CommonData cData, List<int> value)
        {
            this.cData = cData;
            this.prevValue.AddRange(cData.BracketWidths);
            this.value = value;
        }

        public CommandCategories Category { get { return CommandCategories.CommonData; } }

        public string Name { get { return "Длина кронштейна"; } }

        public void Execute()
        {
            // Clear then AddRange leaves exactly the given widths, e.g. [100, 150] replaced by
            // [120] gives [120], and undo gives [100, 150] again.
            cData.BracketWidths.Clear();
            cData.BracketWidths.AddRange(value);
        }

        public void UnExecute()
        {
            cData.BracketWidths.Clear();
            cData.BracketWidths.AddRange(prevValue);
        }
    }
}
