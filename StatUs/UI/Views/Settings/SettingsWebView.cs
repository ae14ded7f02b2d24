/*
 * Shows the web connection settings in a panel and edits a working copy of them. Each control
 * handler writes its value back into the copy and then calls Rebuild, which reloads every control
 * from the copy and updates the default button. The rebuilding flag keeps those handlers from
 * reacting while Rebuild or a handler sets controls itself. SaveSettings saves the edits and
 * copies them into the shared instance.
 */
using System;
using System.Net;
using System.Windows.Forms;
using StatUs.UI.Views.Settings.SettingsTree;
using MelteRio.Settings;
using MelteRio.UI;

namespace StatUs.UI.Views.Settings
{
    [SettingsPanel("Интернет")]
    public partial class SettingsWebView : UserControl, ISettingsPanel
    {
        #region Private fields

        /// <summary>
        /// Working copy being edited. It comes from CopyInstance or CopyDefault, so edits reach
        /// SettingsWeb.Instance only through SaveSettings.
        /// </summary>
        private SettingsWeb settings;

        /// <summary>
        /// True while controls are set from code, so their change handlers return at once instead
        /// of writing back and calling Rebuild again.
        /// </summary>
        private bool rebuilding;

        #endregion

        #region Public and private methods

        public SettingsWebView()
        {
            this.InitializeComponent();
            // InitializeComponent must run first, because Rebuild writes into the controls it
            // creates.
            this.settings = SettingsWeb.CopyInstance;
            this.Rebuild();
        }

        public void SaveSettings()
        {
            this.settings.Reload(this.settings);
            SettingsWeb.Save();
            // Copies the edited values into the shared instance.
            SettingsWeb.Instance.Reload(this.settings);
        }



        private void Rebuild()
        {
            this.rebuilding = true;
            // The timeout is stored in milliseconds and shown in seconds with one decimal place,
            // so 2500 shows as 2.5.
            this.nudWebTimeOut.Value = (decimal)this.settings.WebTimeOut / 1000;
            this.nudWebTryCount.Value = this.settings.WebTryCount;
            // The box is inverted: checked means a secure connection, which is IgnoreSsl false.
            this.chbIgnoreSsl.Checked = !this.settings.IgnoreSsl;
            this.chbExpect100Continue.Checked = this.settings.Expect100Continue;
            this.chbSecurityProtocolTypeSsl3.Checked = this.settings.SecurityProtocolType.HasFlag(SecurityProtocolType.Ssl3);
            this.chbSecurityProtocolTypeTls.Checked = this.settings.SecurityProtocolType.HasFlag(SecurityProtocolType.Tls);
            this.chbSecurityProtocolTypeTls11.Checked = this.settings.SecurityProtocolType.HasFlag(SecurityProtocolType.Tls11);
            this.chbSecurityProtocolTypeTls12.Checked = this.settings.SecurityProtocolType.HasFlag(SecurityProtocolType.Tls12);

            // The button is enabled only while the copy differs from the defaults.
            this.btToDefault.Enabled = !this.settings.IsDefault();
            this.rebuilding = false;
        }

        #endregion

        #region Events handle methods

        private void btToDefault_Click(object sender, System.EventArgs e)
        {
            // Swaps in a fresh default copy. Nothing is saved until SaveSettings.
            this.settings = SettingsWeb.CopyDefault;
            this.Rebuild();
        }

        private void nudWebTimeOut_ValueChanged(object sender, EventArgs e)
        {
            if (this.rebuilding)
            {
                return;
            }
            // Converts seconds back to milliseconds, so 2.5 becomes 2500.
            this.settings.WebTimeOut = (int)(this.nudWebTimeOut.Value * 1000);
            this.Rebuild();
        }

        private void nudWebTryCount_ValueChanged(object sender, EventArgs e)
        {
            if (this.rebuilding)
            {
                return;
            }
            this.settings.WebTryCount = (int)this.nudWebTryCount.Value;
            this.Rebuild();
        }

        private void chbIgnoreSsl_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rebuilding)
            {
                return;
            }
            // Turning secure mode off asks for confirmation. Any answer but Yes checks the box
            // again under the guard and leaves the settings unchanged.
            if (!this.chbIgnoreSsl.Checked)
            {
                if (MessageService.Question("Незащищённое соединение рекомендуется использовать только при наличии неразрешимых проблем с сертификатом SSL.\nПродолжить?")
                    != DialogResult.Yes)
                {
                    this.rebuilding = true;
                    this.chbIgnoreSsl.Checked = true;
                    this.rebuilding = false;
                    return;
                }
            }
            this.settings.IgnoreSsl = !this.chbIgnoreSsl.Checked;
            this.Rebuild();
        }

        private void chbExpect100Continue_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rebuilding)
            {
                return;
            }
            this.settings.Expect100Continue = this.chbExpect100Continue.Checked;
            this.Rebuild();
        }

        private void chbSecurityProtocolType_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rebuilding)
            {
                return;
            }
            // SystemDefault is zero, so if every box is unchecked the value stays SystemDefault.
            // If only TLS 1.1 and 1.2 are checked, it becomes Tls11 | Tls12.
            var value = SecurityProtocolType.SystemDefault;
            if (this.chbSecurityProtocolTypeSsl3.Checked)
            {
                value |= SecurityProtocolType.Ssl3;
            }
            if (this.chbSecurityProtocolTypeTls.Checked)
            {
                value |= SecurityProtocolType.Tls;
            }
            if (this.chbSecurityProtocolTypeTls11.Checked)
            {
                value |= SecurityProtocolType.Tls11;
            }
            if (this.chbSecurityProtocolTypeTls12.Checked)
            {
                value |= SecurityProtocolType.Tls12;
            }
            this.settings.SecurityProtocolType = value;
            this.Rebuild();
        }

        #endregion
    }
}
