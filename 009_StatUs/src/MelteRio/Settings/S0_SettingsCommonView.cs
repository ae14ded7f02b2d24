/*
 * Hosts the common options in a settings panel and edits a private copy of the shared settings.
 * Each control handler checks the new value, writes it into the copy, then calls Rebuild so every
 * control shows the copy again. SaveSettings saves and then pushes the copy into the live
 * instance.
 */
namespace MelteRio.Settings
{
    [SettingsPanel("Общие")]
    public partial class S0_SettingsCommonView : System.Windows.Forms.UserControl, ISettingsPanel
    {
        #region Fields
        SettingsCommon settings;
        MelteRio.UI.IMessageService messageService = new MelteRio.UI.MessageService();
        /// <summary>
        /// True while Rebuild assigns control values, so the ValueChanged and CheckedChanged
        /// handlers return at once instead of re-entering Rebuild.
        /// </summary>
        bool rebuilding;

        #endregion

        #region Constructors
        public S0_SettingsCommonView()
        {
            InitializeComponent();

            // Edits go to this copy; the shared instance changes only in SaveSettings.
            settings = Settings<SettingsCommon>.CopyInstance;
            Rebuild();
        }
        #endregion

        #region Methods
        public void SaveSettings()
        {
            settings.Reload(settings);
            Settings<SettingsCommon>.Save();
            // The shared instance takes the edited values only after Save has run.
            Settings<SettingsCommon>.Instance.Reload(settings);
        }

        private void Rebuild()
        {
            rebuilding = true;

            nudRecentFilesCount.Value = settings.RecentFilesCount;
            nudResultLimit.Value      = settings.ResultLimit;
            chbIsProjectEasyVisible.Checked = settings.IsProjectEasyVisible;
            chbIsDensityVisible.Checked     = settings.IsDensityVisible;
            // Disabled whenever the copy already reports IsDefault().
            btToDefault.Enabled       = !settings.IsDefault();
            
            rebuilding = false;
        }
        #endregion

        private void btToDefault_Click(object sender, System.EventArgs e)
        {
            // Replaces the working copy with a default copy; nothing is stored until SaveSettings.
            settings = Settings<SettingsCommon>.CopyDefault;
            Rebuild();
        }

        private void nudRecentFilesCount_ValueChanged(object sender, System.EventArgs e)
        {
            if (rebuilding) return;

            int newVal = (int)nudRecentFilesCount.Value;

            // Values below 10 are rejected. For example, picking 9 shows the error, and Rebuild
            // resets the control to the stored value.
            if (newVal >= 10)
            {
                settings.RecentFilesCount = newVal;
            }
            else
            {
                messageService.ShowError("Выберите значение не менее 10.");
            }

            Rebuild();
        }

        private void nudResultLimit_ValueChanged(object sender, System.EventArgs e)
        {
            if (rebuilding) return;

            int newVal = (int)nudResultLimit.Value;

            // Zero removes the limit. With the designer maximum of 1000, the accepted values are 0
            // or 100 to 1000. A value of 50 shows the error, and the control reverts.
            if (newVal == 0 || newVal >= 100)
            {
                settings.ResultLimit = newVal;
            }
            else
            {
                messageService.ShowError("Выберите ноль чтобы снять ограничение или выберите значение не менее 100.");
            }
            Rebuild();
        }

        private void chbIsProjectEasyVisible_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rebuilding) return;
            settings.IsProjectEasyVisible = chbIsProjectEasyVisible.Checked;
            Rebuild();
        }

        private void chbIsDensityVisible_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rebuilding) return;
            settings.IsDensityVisible = chbIsDensityVisible.Checked;
            Rebuild();
        }
    }
}
