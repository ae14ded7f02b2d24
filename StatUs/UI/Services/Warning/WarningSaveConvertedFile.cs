/*
 * Asks before saving a file from an earlier version, names where the previous copy will be kept,
 * and returns whether saving may go on.
 */
using System.Windows.Forms;
using Common.Data.Conditions;
using MelteRio.Settings;

namespace StatUs.UI.Services.Warning
{
    public class WarningSaveConvertedFile : Warning
    {
        protected override string SettingsWarningName
        {
            get { return "NoFileConvertedOnSave"; }
        }

        public override MessageBoxButtons MessageBoxButtons
        {
            get { return MessageBoxButtons.YesNo; }
        }

        public override bool Show(Source source)
        {
            Init(source);
            // The copy's path comes from the item stored under COPY_FILE_NAME, so callers must
            // supply it.
            var copyFileName = source.GetValue<string>(COPY_FILE_NAME);
            Message = "Сохраняемый файл был создан в более ранней версии.\nПри сохранении этот файл будет преобразован и может некорректно отображаться в предыдущих версиях." +
                      "\nПредыдущая версия файла будет доступна по пути:\n" + copyFileName + "\n\nПродолжить?";
            var result = Show();
            // Saving should proceed only on true. A suppressed warning returns OK, which also
            // gives true.
            return (result == DialogResult.Yes || result == DialogResult.OK);
        }
    }
}
