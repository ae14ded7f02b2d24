/*
 * Undoable command that replaces the list of vertical profile ids on one CommonData and restores
 * the previous ids on undo.
 */
using MelteRio.Data;
using StatUs.UI.UndoRedo.Commands;
using System.Collections.Generic;

namespace StatUs.UI.UndoRedo.Commands.CommonData
{
    public class VProfilesCmd : ICommand
    {
        readonly MelteRio.Data.CommonData cData;
        readonly List<string> value;
        readonly List<string> prevValue = new List<string>();

        public VProfilesCmd(MelteRio.Data.CommonData cData, List<string> value)
        {
            this.cData = cData;
            // The previous ids are copied into the command's own list. Without the copy, the Clear
            // in Execute would also wipe the undo state.
            this.prevValue.AddRange(cData.VProfilesId);
            // The new list is stored by reference, so it should not be changed after the command
            // is built.
            this.value = value;
        }

        public CommandCategories Category =>
            CommandCategories.CommonData;

        public string Name => "Вертикальный профиль";

        public void Execute()
        {
            // The list is cleared and refilled so CommonData keeps the same list object.
            cData.VProfilesId.Clear();
            cData.VProfilesId.AddRange(value);
        }

        public void UnExecute()
        {
            cData.VProfilesId.Clear();
            cData.VProfilesId.AddRange(prevValue);
        }
    }
}
