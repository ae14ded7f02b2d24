/*
 * Undoable command that replaces the contents of LengthsVProfiles on one CommonData with a new
 * list of lengths, and restores the old contents on undo.
 */
using MelteRio.Data;
using StatUs.UI.UndoRedo.Commands;
using System.Collections.Generic;

namespace StatUs.UI.UndoRedo.Commands.CommonData
{
    public class LengthsCmd : ICommand
    {
        readonly MelteRio.Data.CommonData cData;
        readonly List<double> value;
        readonly List<double> prevValue = new List<double>();

        public LengthsCmd(MelteRio.Data.CommonData cData, List<double> value)
        {
            this.cData = cData;
            // The old lengths are copied into a list the command owns, so the Clear in Execute
            // cannot erase what undo needs.
            this.prevValue.AddRange(cData.LengthsVProfiles);
            // Kept by reference, so edits the caller makes to this list before Execute are what
            // gets applied.
            this.value = value;
        }

        public CommandCategories Category =>
            CommandCategories.CommonData;

        public string Name => "Длина вертикального профиля";

        public void Execute()
        {
            // Clearing and refilling keeps the same list instance inside CommonData instead of
            // assigning a new one.
            cData.LengthsVProfiles.Clear();
            cData.LengthsVProfiles.AddRange(value);
        }

        public void UnExecute()
        {
            cData.LengthsVProfiles.Clear();
            cData.LengthsVProfiles.AddRange(prevValue);
        }
    }
}
