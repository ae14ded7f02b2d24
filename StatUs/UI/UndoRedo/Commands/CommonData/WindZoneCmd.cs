/*
 * Undoable command that sets only the wind zone, in place, on the existing WindData of several
 * CommonData objects and leaves the other wind parameters untouched.
 */
namespace StatUs.UI.UndoRedo.Commands.CommonData
{
    using System.Linq;

    using MelteRio.Data;

    public class WindZoneCmd : ICommand
    {
        private readonly MelteRio.Data.CommonData[] cDatas;

        private readonly WindZone value;

        private readonly WindZone[] prevValue;

        public WindZoneCmd(WindZone value, params MelteRio.Data.CommonData[] cDatas)
        {
            this.cDatas = cDatas;
            // Zones are read now, one per target in cDatas order. Undo writes them back onto
            // whatever WindData object each target holds when undo runs.
            this.prevValue = cDatas.Select(c => c.WindData.Zone).ToArray();
            this.value = value;
        }

        public CommandCategories Category => CommandCategories.CommonData;

        /// <summary>
        /// Same text as WindDataCmd's Name.
        /// </summary>
        public string Name => "Параметры ветровой нагрузки";

        public void Execute()
        {
            foreach (var cData in this.cDatas)
            {
                cData.WindData.Zone = this.value;
            }
        }

        public void UnExecute()
        {
            for (var i = 0; i < this.cDatas.Length; i++)
            {
                this.cDatas[i].WindData.Zone = this.prevValue[i];
            }
        }
    }
}
