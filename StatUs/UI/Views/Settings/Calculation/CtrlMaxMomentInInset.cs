/*
 * Edits the MaxMomentInInset value of the calculation settings with three radio buttons, one per
 * enum value. Rebuild stores the settings object and checks the matching radio while updating is
 * set, so the handlers stay silent. Later, each radio's CheckedChanged handler writes its value
 * into that stored object and raises Rebuilded. Rebuild has to run before the first click, since
 * the handlers use the stored settings.
 */
using System;
using System.ComponentModel;
using MelteRio.Data.Enums;

namespace StatUs.UI.Views.Settings.Calculation
{
    /// <summary>
    /// Panel that chooses how the bending moment in a profile connector is taken. Each radio maps
    /// to one MaxMomentInInset value.
    /// </summary>
    public class CtrlMaxMomentInInset : System.Windows.Forms.UserControl, ISettingsControl
    {
        /// <summary>
        /// Set only inside Rebuild, where it makes every CheckedChanged handler return without
        /// writing.
        /// </summary>
        bool updating;

        MelteRio.Settings.SettingsCalculationData settings;

        private System.Windows.Forms.GroupBox gbEccentric;
        private System.Windows.Forms.FlowLayoutPanel pnEccentricLimit;
        private System.Windows.Forms.RadioButton btAsIs;
        private System.Windows.Forms.RadioButton btNoLessHalf;
        private System.Windows.Forms.RadioButton btMax;
        private IContainer components = null;

        public CtrlMaxMomentInInset()
        {
            InitializeComponent();
        }
        
        /// <summary>
        /// Raised after a handler has written MaxMomentInInset, with the radio as sender.
        /// </summary>
        public event EventHandler Rebuilded;

        /// <see cref="ISettingsControl" />
        public void Rebuild(object settings)
        {
            this.settings = (MelteRio.Settings.SettingsCalculationData)settings;
            updating = true;
            // A stored value equal to none of the three leaves no radio checked.
            btAsIs.Checked = this.settings.MaxMomentInInset == MelteRio.Data.Enums.MaxMomentInInset.AsIs;
            btNoLessHalf.Checked = this.settings.MaxMomentInInset == MelteRio.Data.Enums.MaxMomentInInset.NoLessHalf;
            btMax.Checked = this.settings.MaxMomentInInset == MelteRio.Data.Enums.MaxMomentInInset.Max;
            updating = false;
        }

        /// <summary>
        /// Also fires on uncheck. Switching options first writes the old radio's value and then the
        /// new one, so the last write wins and Rebuilded is raised twice.
        /// </summary>
        private void btAsIs_CheckedChanged(object sender, EventArgs e)
        {
            if (updating) return;
            settings.MaxMomentInInset = MelteRio.Data.Enums.MaxMomentInInset.AsIs;
            Rebuilded?.Invoke(sender, e);
        }

        private void btNoLessHalf_CheckedChanged(object sender, EventArgs e)
        {
            if (updating) return;
            settings.MaxMomentInInset = MelteRio.Data.Enums.MaxMomentInInset.NoLessHalf;
            Rebuilded?.Invoke(sender, e);
        }

        private void btMax_CheckedChanged(object sender, EventArgs e)
        {
            if (updating) return;
            settings.MaxMomentInInset = MelteRio.Data.Enums.MaxMomentInInset.Max;
            Rebuilded?.Invoke(sender, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each radio gets a flow break, so the FlowLayoutPanel puts it on its own row. A 33-pixel
        /// height plus 2-pixel margins above and below gives rows at y 2, 39 and 76, and a panel
        /// height of 111.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbEccentric = new System.Windows.Forms.GroupBox();
            this.pnEccentricLimit = new System.Windows.Forms.FlowLayoutPanel();
            this.btAsIs = new System.Windows.Forms.RadioButton();
            this.btNoLessHalf = new System.Windows.Forms.RadioButton();
            this.btMax = new System.Windows.Forms.RadioButton();
            this.gbEccentric.SuspendLayout();
            this.pnEccentricLimit.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbEccentric
            // 
            this.gbEccentric.AutoSize = true;
            this.gbEccentric.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbEccentric.Controls.Add(this.pnEccentricLimit);
            this.gbEccentric.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbEccentric.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gbEccentric.Location = new System.Drawing.Point(0, 0);
            this.gbEccentric.Margin = new System.Windows.Forms.Padding(6);
            this.gbEccentric.Name = "gbEccentric";
            this.gbEccentric.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.gbEccentric.Size = new System.Drawing.Size(800, 134);
            this.gbEccentric.TabIndex = 11;
            this.gbEccentric.TabStop = false;
            this.gbEccentric.Text = "Изгибающий момент в соединителе профиля";
            // 
            // pnEccentricLimit
            // 
            this.pnEccentricLimit.AutoSize = true;
            this.pnEccentricLimit.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnEccentricLimit.Controls.Add(this.btAsIs);
            this.pnEccentricLimit.Controls.Add(this.btNoLessHalf);
            this.pnEccentricLimit.Controls.Add(this.btMax);
            this.pnEccentricLimit.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnEccentricLimit.ForeColor = System.Drawing.Color.Black;
            this.pnEccentricLimit.Location = new System.Drawing.Point(3, 20);
            this.pnEccentricLimit.Margin = new System.Windows.Forms.Padding(0);
            this.pnEccentricLimit.Name = "pnEccentricLimit";
            this.pnEccentricLimit.Size = new System.Drawing.Size(794, 111);
            this.pnEccentricLimit.TabIndex = 12;
            // 
            // btAsIs
            // 
            this.btAsIs.AutoSize = true;
            this.btAsIs.FlatAppearance.BorderSize = 0;
            this.btAsIs.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(0, 153, 255);
            this.btAsIs.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DeepSkyBlue;
            this.btAsIs.FlatAppearance.MouseOverBackColor = System.Drawing.Color.SkyBlue;
            this.pnEccentricLimit.SetFlowBreak(this.btAsIs, true);
            this.btAsIs.ForeColor = System.Drawing.Color.Black;
            this.btAsIs.Location = new System.Drawing.Point(2, 2);
            this.btAsIs.Margin = new System.Windows.Forms.Padding(2);
            this.btAsIs.Name = "btAsIs";
            this.btAsIs.Padding = new System.Windows.Forms.Padding(6);
            this.btAsIs.Size = new System.Drawing.Size(714, 33);
            this.btAsIs.TabIndex = 0;
            this.btAsIs.TabStop = true;
            this.btAsIs.Text = "Принимается как есть. Непосредственно значение изгибающего момента в точке вставки сеодинителя";
            this.btAsIs.UseVisualStyleBackColor = true;
            this.btAsIs.CheckedChanged += new EventHandler(this.btAsIs_CheckedChanged);
            // 
            // btNoLessHalf
            // 
            this.btNoLessHalf.AutoSize = true;
            this.btNoLessHalf.FlatAppearance.BorderSize = 0;
            this.btNoLessHalf.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(0, 153, 255);
            this.btNoLessHalf.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DeepSkyBlue;
            this.btNoLessHalf.FlatAppearance.MouseOverBackColor = System.Drawing.Color.SkyBlue;
            this.pnEccentricLimit.SetFlowBreak(this.btNoLessHalf, true);
            this.btNoLessHalf.ForeColor = System.Drawing.Color.Black;
            this.btNoLessHalf.Location = new System.Drawing.Point(2, 39);
            this.btNoLessHalf.Margin = new System.Windows.Forms.Padding(2);
            this.btNoLessHalf.Name = "btNoLessHalf";
            this.btNoLessHalf.Padding = new System.Windows.Forms.Padding(6);
            this.btNoLessHalf.Size = new System.Drawing.Size(496, 33);
            this.btNoLessHalf.TabIndex = 28;
            this.btNoLessHalf.TabStop = true;
            this.btNoLessHalf.Text = "Принимается не меньше половины максимального момента в пролёте";
            this.btNoLessHalf.UseVisualStyleBackColor = true;
            this.btNoLessHalf.CheckedChanged += new EventHandler(this.btNoLessHalf_CheckedChanged);
            // 
            // btMax
            // 
            this.btMax.AutoSize = true;
            this.btMax.FlatAppearance.BorderSize = 0;
            this.btMax.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(0, 153, 255);
            this.btMax.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DeepSkyBlue;
            this.btMax.FlatAppearance.MouseOverBackColor = System.Drawing.Color.SkyBlue;
            this.pnEccentricLimit.SetFlowBreak(this.btMax, true);
            this.btMax.ForeColor = System.Drawing.Color.Black;
            this.btMax.Location = new System.Drawing.Point(2, 76);
            this.btMax.Margin = new System.Windows.Forms.Padding(2);
            this.btMax.Name = "btMax";
            this.btMax.Padding = new System.Windows.Forms.Padding(6);
            this.btMax.Size = new System.Drawing.Size(716, 33);
            this.btMax.TabIndex = 29;
            this.btMax.TabStop = true;
            this.btMax.Text = "Принимается как максимальный момент в пролёте независимо от расположения сеодинителя профиля";
            this.btMax.UseVisualStyleBackColor = true;
            this.btMax.CheckedChanged += new EventHandler(this.btMax_CheckedChanged);
            // 
            // CtrlMaxMomentInInset
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.gbEccentric);
            this.Font = new System.Drawing.Font("Tahoma", 10F);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "CtrlMaxMomentInInset";
            this.Size = new System.Drawing.Size(800, 250);
            this.gbEccentric.ResumeLayout(false);
            this.gbEccentric.PerformLayout();
            this.pnEccentricLimit.ResumeLayout(false);
            this.pnEccentricLimit.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
