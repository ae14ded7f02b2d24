/*
 * Undoable command that applies one IceData to any number of CommonData objects and gives each
 * back its own earlier IceData on undo.
 */
namespace StatUs.UI.UndoRedo.Commands.CommonData
{
    using System.Linq;

    using MelteRio.Data;
    using MelteRio.Services;

    public class IceDataCmd : ICommand
    {
        private readonly MelteRio.Data.CommonData[] cDatas;

        private readonly IceData value;

        private readonly IceData[] prevValue;

        public IceDataCmd(IceData value, params MelteRio.Data.CommonData[] cDatas)
        {
            this.cDatas = cDatas;
            // One entry per target in cDatas order, so UnExecute pairs them by index; with no
            // targets both arrays are empty and nothing changes.
            this.prevValue = cDatas.Select(c => c.IceData).ToArray();
            this.value = value;
        }

        public CommandCategories Category => CommandCategories.CommonData;

        public string Name => "Параметры гололёдной нагрузки";

        public void Execute()
        {
            foreach (var cData in this.cDatas)
            {
                // Each target receives its own deep copy, so an edit to one target's IceData
                // reaches neither the other targets nor the stored value, and each Execute call
                // hands out fresh copies.
                cData.IceData = BinarySerializer.DeepCopy(this.value);
            }
        }

        public void UnExecute()
        {
            for (var i = 0; i < this.cDatas.Length; i++)
            {
                this.cDatas[i].IceData = this.prevValue[i];
            }
        }
    }
}
