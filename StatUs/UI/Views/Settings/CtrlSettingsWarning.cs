/*
 * Hosts a settings page that edits a working copy of the warning settings through an embedded
 * CtrlSettings editor, with a reset button docked underneath. The constructor gives the editor the
 * copy, reloads it and rebuilds it. After every rebuild, the reset button is enabled only while
 * the copy differs from the defaults. SaveSettings calls Settings<SettingsWarning>.Save and then
 * reloads the shared instance from the edited copy. Every exception in these paths goes to
 * BugService.Report instead of propagating.
 */
namespace StatUs.UI.Views.Settings
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    using MelteRio.Settings;

    using StatUs.UI.Services;
    using StatUs.UI.Views.Settings.SettingsTree;

    [SettingsPanel("Предупреждения", 1000)]
    public class CtrlSettingsWarning : UserControl, ISettingsPanel
    {
        #region Fields

#pragma warning disable CC0052 // Remove unused private members

        private ToolTip tTip;
        private Button btToDefault;

#pragma warning restore CC0052 // Remove unused private members

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        private CtrlSettings ctrlSettings;

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Warning 
        /// </summary>
        public CtrlSettingsWarning()
        {
            try
            {
                this.InitializeComponent();

                // The editor works on a copy, so the shared settings instance stays unchanged
                // until SaveSettings runs.
                this.Settings = Settings<SettingsWarning>.CopyInstance;

                this.ctrlSettings.Reload();
                // The handler is attached before the explicit Rebuild below, so that first rebuild
                // already sets the button's starting state.
                this.ctrlSettings.Rebuilded += (s, e) =>
                    {
                        this.btToDefault.Enabled = !Settings<SettingsWarning>.IsDefault(this.Settings);
                    };

                this.ctrlSettings.Rebuild();
            }
            catch (Exception ex)
            {
                this.Error(ex);
            }
        }

        #endregion

        #region Public Properties
        public SettingsWarning Settings
        {
            // The cast throws if the editor holds an object of another type; a null value passes
            // through as null.
            get { return (SettingsWarning)this.ctrlSettings.Settings; }
            set { this.ctrlSettings.Settings = value; }
        }

        #endregion

        #region Public Methods and Operators

        public void SaveSettings()
        {
            try
            {
                Settings<SettingsWarning>.Save();
                // Save is called before the shared instance takes the edited values.
                Settings<SettingsWarning>.Instance.Reload(this.Settings);
            }
            catch (Exception ex)
            {
                this.Error(ex);
            }
        }

        #endregion

        #region Methods

        private void btToDefault_Click(object sender, EventArgs e)
        {
            try
            {
                // A fresh default copy replaces the editor's object, so the old edits are
                // discarded rather than changed field by field.
                this.Settings = Settings<SettingsWarning>.CopyDefault;
                this.ScrollControlIntoView(this.btToDefault);
            }
            catch (Exception ex)
            {
                this.Error(ex);
            }
        }

        /// <summary>
        /// Errors are reported and swallowed, so a failure leaves the panel open instead of
        /// escaping to the caller.
        /// </summary>
        private void Error(Exception ex)
        {
            BugService.Report(this, ex, null);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">
        /// true if managed resources should be disposed; otherwise, false.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btToDefault = new System.Windows.Forms.Button();
            this.tTip = new System.Windows.Forms.ToolTip(this.components);
            this.ctrlSettings = new StatUs.UI.Views.Settings.CtrlSettings();
            this.SuspendLayout();
            // 
            // btToDefault
            // 
            this.btToDefault.AutoSize = true;
            this.btToDefault.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btToDefault.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btToDefault.FlatAppearance.BorderSize = 0;
            this.btToDefault.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btToDefault.Location = new System.Drawing.Point(0, 475);
            this.btToDefault.Margin = new System.Windows.Forms.Padding(4);
            this.btToDefault.MaximumSize = new System.Drawing.Size(177, 0);
            this.btToDefault.Name = "btToDefault";
            this.btToDefault.Size = new System.Drawing.Size(177, 25);
            this.btToDefault.TabIndex = 7;
            this.btToDefault.Text = "По умолчанию";
            this.btToDefault.UseVisualStyleBackColor = false;
            this.btToDefault.Click += new System.EventHandler(this.btToDefault_Click);
            // 
            // ctrlSettings
            // 
            this.ctrlSettings.AutoScroll = true;
            this.ctrlSettings.AutoSize = true;
            this.ctrlSettings.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.ctrlSettings.Dock = DockStyle.Top;
            this.ctrlSettings.HelpUrl = null;
            this.ctrlSettings.Location = new System.Drawing.Point(0, 0);
            this.ctrlSettings.Name = "ctrlSettings";
            this.ctrlSettings.Settings = null;
            this.ctrlSettings.Size = new System.Drawing.Size(500, 0);
            this.ctrlSettings.TabIndex = 8;
            // 
            // CtrlSettingsMessages
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.ctrlSettings);
            this.Controls.Add(this.btToDefault);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "CtrlSettingsMessages";
            this.Size = new System.Drawing.Size(500, 500);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
