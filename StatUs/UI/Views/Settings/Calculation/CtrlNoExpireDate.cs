/*
 * Edits the licence-expiry warning settings: a checkbox that turns the warning on and a number of
 * days before expiry. Rebuild loads both with handlers muted. Later edits write straight into the
 * stored SettingsWarning and raise Rebuilded.
 */
using MelteRio.Settings;
using System;
using System.Windows.Forms;

namespace StatUs.UI.Views.Settings.Calculation
{
    public partial class CtrlNoExpireDate: UserControl, ISettingsControl
    {
        private SettingsWarning settings;
        private bool updating;
        public CtrlNoExpireDate()
        {
            InitializeComponent();
        }

        public event EventHandler Rebuilded;

        public void Rebuild(object settings)
        {
            this.settings = (SettingsWarning)settings;
            updating = true;
            // The checkbox is the inverse of NoExpireDate: when NoExpireDate is false, the box is
            // checked and the day spinner is enabled. The enabled state changes only here.
            chbNoExpireDate.Checked = (nudExpireDateRemind.Enabled = !this.settings.NoExpireDate);
            nudExpireDateRemind.Value = (decimal)this.settings.ExpireDateRemind;
            updating = false;
        }

        private void chbNoExpireDate_CheckedChanged(object sender, EventArgs e)
        {
            if(updating) return;
            settings.NoExpireDate = !chbNoExpireDate.Checked;
            if (Rebuilded != null) Rebuilded(sender, e);
        }

        private void nudExpireDateRemind_ValueChanged(object sender, EventArgs e)
        {
            if(updating) return;
            settings.ExpireDateRemind = (int)nudExpireDateRemind.Value;
            if (Rebuilded != null) Rebuilded(sender, e);
        }

    }
}
