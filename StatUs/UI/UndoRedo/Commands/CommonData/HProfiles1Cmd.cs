/*
 * Undoable replacement of the first horizontal profile id list. prevValue is filled with a copy of
 * the current ids at construction, and Execute and UnExecute each clear HProfiles1Id and refill
 * it.
 */
using System.Collections.Generic;
using MelteRio.Data;

namespace StatUs.UI.UndoRedo.Commands.CommonData
{
    /// <summary>
    /// Горизонтальный несущий профиль
    /// </summary>
    public class HProfiles1Cmd : ICommand
    {
        readonly MelteRio.Data.CommonData cData;
        readonly List<string> value;
        readonly List<string> prevValue = new List<string>();

        public HProfiles1Cmd(MelteRio.Data.CommonData cData, List<string> value)
        {
            this.cData = cData;
            this.prevValue.AddRange(cData.HProfiles1Id);
            this.value = value;
        }

        public CommandCategories Category { get { return CommandCategories.CommonData; } }

        public string Name { get { return "Горизонтальный несущий профиль"; } }

        public void Execute()
        {
            // Clearing before AddRange makes the result equal the given ids instead of appending
            // to them, e.g. ["a","b"] replaced by ["c"] gives ["c"].
            cData.HProfiles1Id.Clear();
            cData.HProfiles1Id.AddRange(value);
        }

        public void UnExecute()
        {
            cData.HProfiles1Id.Clear();
            cData.HProfiles1Id.AddRange(prevValue);
        }
    }
}
