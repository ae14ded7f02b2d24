using MelteRio.Data;

namespace StatUs.UI.UndoRedo.Commands.CommonData
{
    /// <summary>
    /// Выполнять расчет в зимний период
    /// </summary>
    public class IsIceCmd : ICommand
    {
        readonly MelteRio.Data.CommonData cData;
        readonly bool value;
        readonly IceMode prevValue;

        public IsIceCmd(MelteRio.Data.CommonData cData, bool value)
        {
            this.cData = cData;
            // The earlier mode is kept as it is, so undo brings back that mode itself.
            this.prevValue = cData.IceData.Mode;
            this.value = value;
        }

        public CommandCategories Category { get { return CommandCategories.CommonData; } }

        public string Name { get { return "Выполнять расчет в зимний период"; } }

        public void Execute()
        {
            // true maps to ByUser and false maps to Off.
            cData.IceData.Mode = value ? IceMode.ByUser : IceMode.Off;
        }

        public void UnExecute()
        {
            cData.IceData.Mode = prevValue;
        }
    }
}
