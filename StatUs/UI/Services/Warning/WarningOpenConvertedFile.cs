/*
 * Tells the user, unless the warning is switched off, that the opened file came from an earlier
 * version and will be converted on save. Always returns true.
 */
using Common.Data.Conditions;
using MelteRio.Settings;

namespace StatUs.UI.Services.Warning
{
    public class WarningOpenConvertedFile : Warning
    {
        protected override string SettingsWarningName
        {
            get { return "NoFileConvertedOnOpen"; }
        }

        public override bool Show(Source source)
        {
            Init(source);
            Message = "Открываемый файл был создан в более ранней версии.\nПри сохранении этот файл будет преобразован и может некорректно отображаться в предыдущих версиях";
            Show();
            return true;
        }
    }
}
