using MelteRio.Settings;
using MelteRio.UI;

namespace StatUs.UI.Views.Settings
{
    /// <summary>The font dialog of a Word report's settings group (the report settings' font family).</summary>
    public class FrmSettingsFont : SettingsFontDialog
    {
        public FrmSettingsFont(string fontName, string sampleText, SettingsFont font, SettingsReportData settings)
            : base(fontName, sampleText, font, null)
        {
        }
    }
}
