/*
 * Undoable command that sets the washer location on one CommonData's SubSystemDB and restores the
 * value it held at construction.
 */
namespace StatUs.UI.UndoRedo.Commands.CommonData
{
    using MelteRio.Data;

    public class WasherLocationCmd : ICommand
    {
        private readonly MelteRio.Data.CommonData cData;

        private readonly WasherLocation value;

        private readonly WasherLocation prevValue;

        public WasherLocationCmd(MelteRio.Data.CommonData cData, WasherLocation value)
        {
            this.cData = cData;
            // Read now, so the command must be created before the change is applied; otherwise
            // undo would restore the new value.
            this.prevValue = cData.SubSystemDB.WasherLocation;
            this.value = value;
        }

        public CommandCategories Category => CommandCategories.CommonData;

        public string Name => "Положение шайб";

        public void Execute()
        {
            this.cData.SubSystemDB.WasherLocation = this.value;
        }

        public void UnExecute()
        {
            this.cData.SubSystemDB.WasherLocation = this.prevValue;
        }
    }
}
