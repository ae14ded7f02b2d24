/*
 * Undoable command that assigns one set of calculation settings to one or more CommonData objects
 * and restores each object's former settings, matched by index, on undo.
 */
using System.Linq;
using MelteRio.Data;
using StatUs.UI.UndoRedo.Commands;
using MelteRio.Settings;
using MelteRio.Services;

namespace StatUs.UI.UndoRedo.Commands.CommonData
{
    public class SettingsCalculateCmd : ICommand
    {
        readonly MelteRio.Data.CommonData[] cDatas;
        readonly SettingsCalculationData value;
        readonly SettingsCalculationData[] prevValue;

        public SettingsCalculateCmd(SettingsCalculationData value, params MelteRio.Data.CommonData[] cDatas)
        {
            this.cDatas = cDatas;
            prevValue = cDatas.Select(cd => cd.SettingsCalculation).ToArray();
            // Deep-copied at construction, so edits the caller makes to its own object afterwards
            // do not reach the applied settings.
            this.value = BinarySerializer.DeepCopy(value);
        }

        public CommandCategories Category =>
            CommandCategories.CommonData;

        public string Name => "Настройки расчета";

        public void Execute()
        {
            // Unlike the seismic command, every target receives the same single settings instance.
            foreach (var c in cDatas)
                c.SettingsCalculation = value;
        }

        public void UnExecute()
        {
            for (int a = 0; a < cDatas.Length; a++)
                cDatas[a].SettingsCalculation = prevValue[a];
        }
    }
}
