/*
 * Undoable command that sets the alloy frame set on one CommonData's SubSystemDB and restores the
 * earlier one on undo.
 */
namespace StatUs.UI.UndoRedo.Commands.CommonData
{
    using MelteRio.Data;

    public class AlloySubSystemCmd : ICommand
    {
        private readonly MelteRio.Data.CommonData cData;

        private readonly AlloyFrameSetDB value;

        private readonly AlloyFrameSetDB prevValue;

        public AlloySubSystemCmd(MelteRio.Data.CommonData cData, AlloyFrameSetDB value)
        {
            this.cData = cData;
            // The previous value is read when the command is built, not in Execute, so build the
            // command before applying the change; UnExecute puts back this exact reference.
            this.prevValue = cData.SubSystemDB.AlloyFrameSetDB;
            this.value = value;
        }

        public CommandCategories Category => CommandCategories.CommonData;

        public string Name => "Материал";

        public void Execute()
        {
            this.cData.SubSystemDB.AlloyFrameSetDB = this.value;
        }

        public void UnExecute()
        {
            this.cData.SubSystemDB.AlloyFrameSetDB = this.prevValue;
        }
    }
}
