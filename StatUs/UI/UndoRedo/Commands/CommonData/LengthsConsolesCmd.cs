/*
 * Undoable command that replaces the contents of LengthsConsoles on one CommonData and restores
 * the previous contents on undo.
 */
using MelteRio.Data;
using StatUs.UI.UndoRedo.Commands;
using System.Collections.Generic;

namespace StatUs.UI.UndoRedo.Commands.CommonData
{
    public class LengthsConsolesCmd : ICommand
    {
        readonly MelteRio.Data.CommonData cData;
        readonly List<double> value;
        readonly List<double> prevValue = new List<double>();

        public LengthsConsolesCmd(MelteRio.Data.CommonData cData, List<double> value)
        {
            this.cData = cData;
            // Snapshot copy of the current console lengths. Without it, undo would read the list
            // that Execute has already cleared and refilled.
            prevValue.AddRange(cData.LengthsConsoles);
            this.value = value;
        }

        public CommandCategories Category =>
            CommandCategories.CommonData;

        public string Name => "Длина консолей вертикального профиля";

        public void Execute()
        {
            // Refills in place, so CommonData keeps the same list object.
            cData.LengthsConsoles.Clear();
            cData.LengthsConsoles.AddRange(value);
        }

        public void UnExecute()
        {
            cData.LengthsConsoles.Clear();
            cData.LengthsConsoles.AddRange(prevValue);
        }
    }
}
