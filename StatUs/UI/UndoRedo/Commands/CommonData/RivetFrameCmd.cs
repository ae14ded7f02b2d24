/*
 * Undoable command that sets SubSystemDB.RivetFrame on one CommonData to a RivetDB and puts the
 * earlier RivetDB back on undo.
 */
using MelteRio.Data;
using StatUs.UI.UndoRedo.Commands;

namespace StatUs.UI.UndoRedo.Commands.CommonData
{
    public class RivetFrameCmd : ICommand
    {
        readonly MelteRio.Data.CommonData cData;
        readonly RivetDB value;
        readonly RivetDB prevValue;

        public RivetFrameCmd(MelteRio.Data.CommonData cData, RivetDB value)
        {
            this.cData = cData;
            // Held by reference, so undo restores the same object, including any edits made to it
            // in the meantime.
            prevValue = cData.SubSystemDB.RivetFrame;
            this.value = value;
        }

        public CommandCategories Category =>
            CommandCategories.CommonData;

        public string Name => "Крепление кронштейна к направляющей";

        public void Execute()
        {
            cData.SubSystemDB.RivetFrame = value;
        }

        public void UnExecute()
        {
            cData.SubSystemDB.RivetFrame = prevValue;
        }
    }
}
