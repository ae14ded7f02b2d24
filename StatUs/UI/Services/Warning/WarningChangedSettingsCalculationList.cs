/*
 * Tells the user that changed calculation settings apply only to new files, and how to apply them
 * to older ones. It has no condition of its own, so only its suppression flag keeps it silent, and
 * it always returns true.
 */
using Common.Data.Conditions;
using MelteRio.Settings;

namespace StatUs.UI.Services.Warning
{
    public class WarningChangedSettingsCalculationList : Warning
    {
        protected override string SettingsWarningName
        {
            get { return "NoChangedSettingsCalculationList"; }
        }

        public override bool Show(Source source)
        {
            Init(source);
            Message = "Настройки расчёта были изменены и теперь будут применяться для всех новых файлов.\n\n" +
                      "Чтобы в старых файлах были применены изменённые настройки необходимо в файле с расчётом выбрать параметр \"Настройки\" в верхней панели и выбрать пункт \"Применить настройки...\"\n\n";
            Show();
            return true;
        }
    }
}
