/*
 * Undoable command that applies one WindData to several CommonData objects while each target keeps
 * its own wind zone. It can take the WindData directly or from a source CommonData.
 */
namespace StatUs.UI.UndoRedo.Commands.CommonData
{
    using System.Linq;

    using MelteRio.Data;
    using MelteRio.Services;

    public class WindDataCmd : ICommand
    {
        private readonly MelteRio.Data.CommonData[] cDatas;

        private readonly CommonData valueCommonData;

        private readonly WindData value;

        private readonly WindData[] prevValue;

        private readonly CommonData[] prevValueCommonData;

        public WindDataCmd(WindData value, params MelteRio.Data.CommonData[] cDatas)
        {
            this.cDatas = cDatas;
            // These are the targets' original WindData objects in cDatas order. Execute replaces
            // them rather than changing them, so they stay intact for the zone lookup and for
            // UnExecute.
            this.prevValue = cDatas.Select(c => c.WindData).ToArray();
            this.value = value;
        }

        public WindDataCmd(CommonData value, params MelteRio.Data.CommonData[] cDatas)
        {
            this.cDatas = cDatas;
            this.prevValue = cDatas.Select(c => c.WindData).ToArray();
            this.valueCommonData = value;
            this.value = value.WindData;
            this.prevValueCommonData = BinarySerializer.DeepCopy(cDatas);
        }

        public CommandCategories Category => CommandCategories.CommonData;

        public string Name => "Параметры ветровой нагрузки";

        public void Execute()
        {
            for (var i = 0; i < this.cDatas.Length; i++)
            {
                var cData = this.cDatas[i];
                // Each target gets a deep copy, and then its own earlier Zone is put back. For
                // example, targets in zones A and B both take value's parameters but stay in A and
                // B.
                cData.WindData = BinarySerializer.DeepCopy(this.value);
                cData.WindData.Zone = this.prevValue[i].Zone;
            }
        }

        public void UnExecute()
        {
            for (var i = 0; i < this.cDatas.Length; i++)
            {
                this.cDatas[i].WindData = this.prevValue[i];
            }
        }
    }
}
