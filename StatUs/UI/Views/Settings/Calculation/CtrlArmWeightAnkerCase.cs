/*
 * Edits one integer setting, ArmWeightAnkerCase, with three radio buttons whose numbers 0, 1 and 2
 * match their names, and shows a picture for the chosen or hovered option. Rebuild takes the
 * calculation settings object, checks the matching radio under the updating flag and sets the
 * picture. After that, each radio's CheckedChanged handler writes its own number into the same
 * object and raises Rebuilded. Mouse enter and leave on any radio go through one handler that
 * previews by cursor position and otherwise shows the checked option, while the help button opens
 * a knowledge-base page and reports failures through the message service.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using StatUs.UI.Properties;

namespace StatUs.UI.Views.Settings.Calculation
{
    /// <summary>
    /// Плечо весового анкера для кронштейнов с несколькими анкерами
    /// </summary>
    public class CtrlArmWeightAnkerCase : System.Windows.Forms.UserControl, ISettingsControl
    {
        /// <summary>
        /// The settings object that Rebuild received. The radio handlers write into it directly, so
        /// Rebuild has to be called before the user can click anything.
        /// </summary>
        MelteRio.Settings.SettingsCalculationData settings;

        /// <summary>
        /// True only between the two assignments in Rebuild; each CheckedChanged handler returns at
        /// once while it is set.
        /// </summary>
        bool updating;

        private System.Windows.Forms.GroupBox gbArmWeightAnker;
        private System.Windows.Forms.Button btHelpArmWeightAnker;
        private System.Windows.Forms.PictureBox pbArmWeightAnker;
        private System.Windows.Forms.Panel pnArmWeightAnkerSelect;
        private System.Windows.Forms.RadioButton btArmWeightAnker2;
        private System.Windows.Forms.RadioButton btArmWeightAnker1;
        private System.Windows.Forms.RadioButton btArmWeightAnker0;
        private IContainer components = null;
        
        /// <summary>
        /// Raised by a radio handler after it has written ArmWeightAnkerCase, with that radio as
        /// sender, so a subscriber reading the settings sees the new value.
        /// </summary>
        public event EventHandler Rebuilded;

        public CtrlArmWeightAnkerCase()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads the checked state from settings. The updating flag stays set while the radios are
        /// checked, so the CheckedChanged handlers neither write the value back nor raise
        /// Rebuilded. An ArmWeightAnkerCase outside 0..2 leaves no radio checked, and the image is
        /// left as it was.
        /// </summary>
        public void Rebuild(object settings)
        {
            // Passing any other type throws InvalidCastException here, before updating is set.
            this.settings = (MelteRio.Settings.SettingsCalculationData)settings;
            updating = true;
            // Each radio compares against its own number, so a stored 1 gives false, true, false
            // and exactly one radio is checked for values 0..2.
            btArmWeightAnker0.Checked = this.settings.ArmWeightAnkerCase == 0;
            btArmWeightAnker1.Checked = this.settings.ArmWeightAnkerCase == 1;
            btArmWeightAnker2.Checked = this.settings.ArmWeightAnkerCase == 2;
            // The picture follows the stored value here, not the cursor, even if the mouse is over
            // a radio.
            RebuildArmWeightAnkerImageByValue();
            updating = false;
        }

        /// <summary>
        /// Handler for MouseEnter and MouseLeave. While the cursor is over an option, its picture
        /// is shown as a preview. When the cursor leaves, the picture falls back to the checked
        /// option.
        /// </summary>
        private void RebuildArmWeightAnkerImage(object sender, EventArgs e)
        {
            // The sender is not used: the hovered radio is found from the cursor, so the same
            // handler serves enter and leave for all three radios.
            if (!RebuildArmWeightAnkerImageByMousePosition())
            {
                RebuildArmWeightAnkerImageByValue();
            }
        }

        /// <summary>
        /// Hit-tests the screen cursor position against each radio's bounds. This catches the case
        /// where MouseLeave on one radio fires before the cursor is reported over the next one.
        /// </summary>
        private bool RebuildArmWeightAnkerImageByMousePosition()
        {
            // DisplayRectangle is in the radio's client coordinates and MousePosition in screen
            // coordinates, so the rectangle is converted first. The radios are stacked without
            // overlap, so at most one of these tests can match.
            if (btArmWeightAnker0.RectangleToScreen(btArmWeightAnker0.DisplayRectangle).Contains(System.Windows.Forms.Control.MousePosition))
            {
                this.pbArmWeightAnker.Image = Properties.Resources.ArmWeightAnkerIcon0;
                return true;
            }
            else if (btArmWeightAnker1.RectangleToScreen(btArmWeightAnker1.DisplayRectangle).Contains(System.Windows.Forms.Control.MousePosition))
            {
                this.pbArmWeightAnker.Image = Properties.Resources.ArmWeightAnkerIcon1;
                return true;
            }
            else if (btArmWeightAnker2.RectangleToScreen(btArmWeightAnker2.DisplayRectangle).Contains(System.Windows.Forms.Control.MousePosition))
            {
                this.pbArmWeightAnker.Image = Properties.Resources.ArmWeightAnkerIcon2;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Serves both Rebuild and the fallback after a hover preview.
        /// </summary>
        private void RebuildArmWeightAnkerImageByValue()
        {
            if (btArmWeightAnker0.Checked)
            {
                this.pbArmWeightAnker.Image = Properties.Resources.ArmWeightAnkerIcon0;
            }
            else if (btArmWeightAnker1.Checked)
            {
                this.pbArmWeightAnker.Image = Properties.Resources.ArmWeightAnkerIcon1;
            }
            else if (btArmWeightAnker2.Checked)
            {
                this.pbArmWeightAnker.Image = Properties.Resources.ArmWeightAnkerIcon2;
            }
        }
        
        /// <summary>
        /// CheckedChanged also fires when a radio is unchecked. Clicking a new option therefore
        /// also runs the handler of the old one and briefly writes its value, and the new radio's
        /// handler then writes last. Rebuilded is raised once for each handler call.
        /// </summary>
        private void btArmWeightAnker0_CheckedChanged(object sender, EventArgs e)
        {
            if (updating) return;
            settings.ArmWeightAnkerCase = 0;
            Rebuilded?.Invoke(sender, e);
        }

        private void btArmWeightAnker1_CheckedChanged(object sender, EventArgs e)
        {
            if (updating) return;
            settings.ArmWeightAnkerCase = 1;
            Rebuilded?.Invoke(sender, e);
        }

        private void btArmWeightAnker2_CheckedChanged(object sender, EventArgs e)
        {
            if (updating) return;
            settings.ArmWeightAnkerCase = 2;
            Rebuilded?.Invoke(sender, e);
        }

        private void btHelpArmWeightAnker_Click(object sender, EventArgs e)
        {
            try 
            {
                // The help page is opened with the shell's default handler. Any failure, such as
                // having no browser, is reported through a message instead of being thrown.
                Process.Start(MelteRio.BL.Web.WebService.UrlHttps + "/KnowledgeBase/ArmAnker");
            }
            catch (Exception ex)
            {
                MelteRio.UI.MessageService.Error(ex);
            }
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
        /// Dock layout runs from the last-added control to the first, so adding the radios as 2, 1,
        /// 0 puts option 0 on top at y 0, then 64 and 128. The selection panel docks left at 260
        /// pixels before the picture fills the rest: 800 minus 3-pixel borders on each side minus
        /// 260 gives 534. The help button is anchored to the top right rather than docked.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbArmWeightAnker = new System.Windows.Forms.GroupBox();
            this.btHelpArmWeightAnker = new System.Windows.Forms.Button();
            this.pbArmWeightAnker = new System.Windows.Forms.PictureBox();
            this.pnArmWeightAnkerSelect = new System.Windows.Forms.Panel();
            this.btArmWeightAnker2 = new System.Windows.Forms.RadioButton();
            this.btArmWeightAnker1 = new System.Windows.Forms.RadioButton();
            this.btArmWeightAnker0 = new System.Windows.Forms.RadioButton();
            this.gbArmWeightAnker.SuspendLayout();
            ((ISupportInitialize)(this.pbArmWeightAnker)).BeginInit();
            this.pnArmWeightAnkerSelect.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbArmWeightAnker
            // 
            this.gbArmWeightAnker.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbArmWeightAnker.Controls.Add(this.btHelpArmWeightAnker);
            this.gbArmWeightAnker.Controls.Add(this.pbArmWeightAnker);
            this.gbArmWeightAnker.Controls.Add(this.pnArmWeightAnkerSelect);
            this.gbArmWeightAnker.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbArmWeightAnker.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gbArmWeightAnker.Location = new System.Drawing.Point(0, 0);
            this.gbArmWeightAnker.Margin = new System.Windows.Forms.Padding(2);
            this.gbArmWeightAnker.Name = "gbArmWeightAnker";
            this.gbArmWeightAnker.Size = new System.Drawing.Size(800, 299);
            this.gbArmWeightAnker.TabIndex = 4;
            this.gbArmWeightAnker.TabStop = false;
            this.gbArmWeightAnker.Text = "Плечо весового анкера для кронштейнов с несколькими анкерами";
            // 
            // btHelpArmWeightAnker
            // 
            this.btHelpArmWeightAnker.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btHelpArmWeightAnker.AutoSize = true;
            this.btHelpArmWeightAnker.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btHelpArmWeightAnker.BackColor = System.Drawing.Color.White;
            this.btHelpArmWeightAnker.FlatAppearance.BorderSize = 0;
            this.btHelpArmWeightAnker.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btHelpArmWeightAnker.Image = Properties.Resources.HelpIcon;
            this.btHelpArmWeightAnker.Location = new System.Drawing.Point(767, 24);
            this.btHelpArmWeightAnker.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btHelpArmWeightAnker.Name = "btHelpArmWeightAnker";
            this.btHelpArmWeightAnker.Size = new System.Drawing.Size(22, 22);
            this.btHelpArmWeightAnker.TabIndex = 2;
            this.btHelpArmWeightAnker.UseVisualStyleBackColor = false;
            this.btHelpArmWeightAnker.Click += new EventHandler(this.btHelpArmWeightAnker_Click);
            // 
            // pbArmWeightAnker
            // 
            this.pbArmWeightAnker.BackColor = System.Drawing.Color.White;
            this.pbArmWeightAnker.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pbArmWeightAnker.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbArmWeightAnker.Location = new System.Drawing.Point(263, 20);
            this.pbArmWeightAnker.Margin = new System.Windows.Forms.Padding(2);
            this.pbArmWeightAnker.Name = "pbArmWeightAnker";
            this.pbArmWeightAnker.Size = new System.Drawing.Size(534, 276);
            this.pbArmWeightAnker.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbArmWeightAnker.TabIndex = 0;
            this.pbArmWeightAnker.TabStop = false;
            // 
            // pnArmWeightAnkerSelect
            // 
            this.pnArmWeightAnkerSelect.Controls.Add(this.btArmWeightAnker2);
            this.pnArmWeightAnkerSelect.Controls.Add(this.btArmWeightAnker1);
            this.pnArmWeightAnkerSelect.Controls.Add(this.btArmWeightAnker0);
            this.pnArmWeightAnkerSelect.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnArmWeightAnkerSelect.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnArmWeightAnkerSelect.Location = new System.Drawing.Point(3, 20);
            this.pnArmWeightAnkerSelect.Margin = new System.Windows.Forms.Padding(2);
            this.pnArmWeightAnkerSelect.Name = "pnArmWeightAnkerSelect";
            this.pnArmWeightAnkerSelect.Size = new System.Drawing.Size(260, 276);
            this.pnArmWeightAnkerSelect.TabIndex = 1;
            // 
            // btArmWeightAnker2
            // 
            this.btArmWeightAnker2.Dock = System.Windows.Forms.DockStyle.Top;
            this.btArmWeightAnker2.FlatAppearance.BorderSize = 0;
            this.btArmWeightAnker2.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(0, 153, 255);
            this.btArmWeightAnker2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DeepSkyBlue;
            this.btArmWeightAnker2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.SkyBlue;
            this.btArmWeightAnker2.Location = new System.Drawing.Point(0, 128);
            this.btArmWeightAnker2.Margin = new System.Windows.Forms.Padding(2);
            this.btArmWeightAnker2.Name = "btArmWeightAnker2";
            this.btArmWeightAnker2.Padding = new System.Windows.Forms.Padding(6);
            this.btArmWeightAnker2.Size = new System.Drawing.Size(260, 64);
            this.btArmWeightAnker2.TabIndex = 2;
            this.btArmWeightAnker2.TabStop = true;
            this.btArmWeightAnker2.Text = "Расчётное расстояние\r\n(L1^2 + L3^2) / L3";
            this.btArmWeightAnker2.UseVisualStyleBackColor = true;
            this.btArmWeightAnker2.CheckedChanged += new EventHandler(this.btArmWeightAnker2_CheckedChanged);
            this.btArmWeightAnker2.MouseEnter += new EventHandler(this.RebuildArmWeightAnkerImage);
            this.btArmWeightAnker2.MouseLeave += new EventHandler(this.RebuildArmWeightAnkerImage);
            // 
            // btArmWeightAnker1
            // 
            this.btArmWeightAnker1.Dock = System.Windows.Forms.DockStyle.Top;
            this.btArmWeightAnker1.FlatAppearance.BorderSize = 0;
            this.btArmWeightAnker1.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(0, 153, 255);
            this.btArmWeightAnker1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DeepSkyBlue;
            this.btArmWeightAnker1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.SkyBlue;
            this.btArmWeightAnker1.Location = new System.Drawing.Point(0, 64);
            this.btArmWeightAnker1.Margin = new System.Windows.Forms.Padding(2);
            this.btArmWeightAnker1.Name = "btArmWeightAnker1";
            this.btArmWeightAnker1.Padding = new System.Windows.Forms.Padding(6);
            this.btArmWeightAnker1.Size = new System.Drawing.Size(260, 64);
            this.btArmWeightAnker1.TabIndex = 1;
            this.btArmWeightAnker1.TabStop = true;
            this.btArmWeightAnker1.Text = "Расстояние от оси анкера до нижнего края кронштейна (L3)";
            this.btArmWeightAnker1.UseVisualStyleBackColor = true;
            this.btArmWeightAnker1.CheckedChanged += new EventHandler(this.btArmWeightAnker1_CheckedChanged);
            this.btArmWeightAnker1.MouseEnter += new EventHandler(this.RebuildArmWeightAnkerImage);
            this.btArmWeightAnker1.MouseLeave += new EventHandler(this.RebuildArmWeightAnkerImage);
            // 
            // btArmWeightAnker0
            // 
            this.btArmWeightAnker0.Dock = System.Windows.Forms.DockStyle.Top;
            this.btArmWeightAnker0.FlatAppearance.BorderSize = 0;
            this.btArmWeightAnker0.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(0, 153, 255);
            this.btArmWeightAnker0.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DeepSkyBlue;
            this.btArmWeightAnker0.FlatAppearance.MouseOverBackColor = System.Drawing.Color.SkyBlue;
            this.btArmWeightAnker0.Location = new System.Drawing.Point(0, 0);
            this.btArmWeightAnker0.Margin = new System.Windows.Forms.Padding(2);
            this.btArmWeightAnker0.Name = "btArmWeightAnker0";
            this.btArmWeightAnker0.Padding = new System.Windows.Forms.Padding(6);
            this.btArmWeightAnker0.Size = new System.Drawing.Size(260, 64);
            this.btArmWeightAnker0.TabIndex = 0;
            this.btArmWeightAnker0.TabStop = true;
            this.btArmWeightAnker0.Text = "Расстояние между анкерами (L2)";
            this.btArmWeightAnker0.UseVisualStyleBackColor = true;
            this.btArmWeightAnker0.CheckedChanged += new EventHandler(this.btArmWeightAnker0_CheckedChanged);
            this.btArmWeightAnker0.MouseEnter += new EventHandler(this.RebuildArmWeightAnkerImage);
            this.btArmWeightAnker0.MouseLeave += new EventHandler(this.RebuildArmWeightAnkerImage);
            // 
            // CtrlArmWeightAnkerCase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.gbArmWeightAnker);
            this.Font = new System.Drawing.Font("Tahoma", 10F);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "CtrlArmWeightAnkerCase";
            this.Size = new System.Drawing.Size(800, 299);
            this.gbArmWeightAnker.ResumeLayout(false);
            this.gbArmWeightAnker.PerformLayout();
            ((ISupportInitialize)(this.pbArmWeightAnker)).EndInit();
            this.pnArmWeightAnkerSelect.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
