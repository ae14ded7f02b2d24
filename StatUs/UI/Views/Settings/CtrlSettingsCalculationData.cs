using MelteRio.Settings;

namespace StatUs.UI.Views.Settings
{
    /// <summary>
    /// Editor of one group of calculation settings (the rows of SettingsCalculationData's settings attributes;
    /// the help of a row is the server's calculation-settings page).
    /// </summary>
    public class CtrlSettingsCalculationData : CtrlSettings
    {
        public CtrlSettingsCalculationData()
        {
            HelpUrl = MelteRio.BL.Web.WebService.ServerUrl + "/Help/CalcSettings";
        }

        public new SettingsCalculationData Settings
        {
            get => (SettingsCalculationData)base.Settings;
            set => base.Settings = value;
        }
    }
}
