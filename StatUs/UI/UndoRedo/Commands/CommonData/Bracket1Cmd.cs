/*
 * Undoable replacement of the common data's first bracket id list: the constructor snapshots the
 * current ids, Execute swaps in the new ids and UnExecute puts the snapshot back.
 */
using System.Collections.Generic;
using MelteRio.Data;

namespace StatUs.UI.UndoRedo.Commands.CommonData
{
    /// <summary>
    /// Кронштейн
    /// </summary>
    public class Bracket1Cmd : ICommand
    {
        readonly MelteRio.Data.CommonData cData;
        readonly List<string> value;
        readonly List<string> prevValue = new List<string>();

        /// <summary>
        /// The snapshot is taken here, so build the command before the list is changed, or undo
        /// will restore the already changed ids.
        /// </summary>
        public Bracket1Cmd(MelteRio.Data.CommonData cData, List<string> value)
        {
            this.cData = cData;
            this.prevValue.AddRange(cData.Brackets1Id);
            this.value = value;
        }

        public CommandCategories Category { get { return CommandCategories.CommonData; } }

        public string Name { get { return "Кронштейн"; } }

        public void Execute()
        {
            cData.Brackets1Id.Clear();
            cData.Brackets1Id.AddRange(value);
        }

        public void UnExecute()
        {
            cData.Brackets1Id.Clear();
            cData.Brackets1Id.AddRange(prevValue);
        }
    }
}
