/*
 * Undoable replacement of the selected extenders list. The constructor copies the current entries
 * into its own prevValue list, and Execute and UnExecute each clear cData.ExtenderSelects and
 * refill it from value or from that copy.
 */
using System.Collections.Generic;
using MelteRio.Data;

namespace StatUs.UI.UndoRedo.Commands.CommonData
{
    /// <summary>
    /// Марка удлинителя
    /// </summary>
    public class ExtendersCmd : ICommand
    {
        readonly MelteRio.Data.CommonData cData;
        readonly List<ExtenderSelect> value;
        readonly List<ExtenderSelect> prevValue = new List<ExtenderSelect>();

        /// <summary>
        /// The copy holds the same entries in the same order, so undo restores their order as well
        /// as their content.
        /// </summary>
        public ExtendersCmd(MelteRio.Data.CommonData cData, List<ExtenderSelect> value)
        {
            this.cData = cData;
            this.prevValue.AddRange(cData.ExtenderSelects);
            this.value = value;
        }

        public CommandCategories Category { get { return CommandCategories.CommonData; } }

        public string Name { get { return "Марка удлинителя"; } }

        public void Execute()
        {
            cData.ExtenderSelects.Clear();
            cData.ExtenderSelects.AddRange(value);
        }

        public void UnExecute()
        {
            cData.ExtenderSelects.Clear();
            cData.ExtenderSelects.AddRange(prevValue);
        }
    }
}
