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
        readonly bool prevValue;

        public IsIceCmd(MelteRio.Data.CommonData cData, bool value)
        {
            this.cData = cData;
            // The mode is reduced to a bool: any mode other than Off counts as true. Undo
            // maps true back to ByUser, so a different earlier mode comes back as ByUser.
            this.prevValue = cData.IceData.Mode != IceMode.Off;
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
            cData.IceData.Mode = prevValue ? IceMode.ByUser : IceMode.Off;
        }
    }
}
