/*
 * Undoable command that gives the same seismic parameters to one or more CommonData objects and
 * restores each object's own previous SeismicData on undo.
 */
using System.Linq;
using MelteRio.Data;
using StatUs.UI.UndoRedo.Commands;
using MelteRio.Services;

namespace StatUs.UI.UndoRedo.Commands.CommonData
{
    public class SeismicDataCmd : ICommand
    {
        readonly MelteRio.Data.CommonData[] cDatas;
        readonly MelteRio.Data.SeismicData value;
        readonly MelteRio.Data.SeismicData[] prevValue;

        public SeismicDataCmd(MelteRio.Data.SeismicData value, params MelteRio.Data.CommonData[] cDatas)
        {
            this.cDatas = cDatas;
            // The previous values are stored in the same order as cDatas. UnExecute pairs them by
            // index, and an empty array makes both methods do nothing.
            prevValue = cDatas.Select(c => c.SeismicData).ToArray();
            this.value = value;
        }

        public CommandCategories Category =>
            CommandCategories.CommonData;

        public string Name => "Параметры сейсмической нагрузки";

        public void Execute()
        {
            // Each target gets a separate deep copy, so the objects never share one SeismicData
            // instance.
            foreach (var c in cDatas)
                c.SeismicData = BinarySerializer.DeepCopy(value);
        }

        public void UnExecute()
        {
            for (int a = 0; a < cDatas.Length; a++)
                cDatas[a].SeismicData = prevValue[a];
        }
    }
}
