/*
 * Lets the user pick two colours, a cell background and a cell text colour, inside a settings
 * panel, and shows them on a preview label. The constructor takes a working object from
 * Settings<SettingsColors>.CopyInstance, and each click handler edits it. Rebuild then redraws the
 * swatches, the preview and the enabled state of the defaults button. SaveSettings writes the
 * edits back through Settings<SettingsColors>.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MelteRio.Settings
{
    [SettingsPanel("Цветовая схема")]
    public class SettingsColorsView : UserControl, ISettingsPanel
    {
        /// <summary>
        /// Working object that every handler edits and that Rebuild reads; it is replaced wholesale
        /// when defaults are restored.
        /// </summary>
        SettingsColors settings;

        public SettingsColorsView()
        {
            InitializeComponent();
            // Must run after InitializeComponent, since Rebuild writes to the labels and button it
            // creates.
            settings = Settings<SettingsColors>.CopyInstance;
            Rebuild();
        }

        public void SaveSettings()
        {
            settings.Reload(settings);
            Settings<SettingsColors>.Save();
            // After saving, the edited values are loaded into the shared Instance as well.
            Settings<SettingsColors>.Instance.Reload(settings);
        }

        /// <summary>
        /// Colours are stored as ARGB ints, and FromArgb turns them back into Color values. The
        /// preview uses the background setting as its BackColor and the text setting as its
        /// ForeColor, so it shows the real pairing.
        /// </summary>
        void Rebuild()
        {
            lbNoCorrectBySNiPForeColor.BackColor = System.Drawing.Color.FromArgb(settings.NoCorrectBySNiPForeColor);
            lbNoShemaCorrectBySNiPColor.BackColor = System.Drawing.Color.FromArgb(settings.NoShemaCorrectBySNiPColor);

            lbNoCorrectPreview.BackColor = System.Drawing.Color.FromArgb(settings.NoShemaCorrectBySNiPColor);
            lbNoCorrectPreview.ForeColor = System.Drawing.Color.FromArgb(settings.NoCorrectBySNiPForeColor);

            btToDefault.Enabled = !settings.IsDefault();
        }

        private void btToDefault_Click(object sender, EventArgs e)
        {
            // Only the working object is reset; nothing is persisted until SaveSettings runs.
            settings = Settings<SettingsColors>.CopyDefault;
            Rebuild();
        }

        private void lbNoShemaCorrectBySNiPColor_Click(object sender, EventArgs e)
        {
            colorDialog.Color = System.Drawing.Color.FromArgb(settings.NoShemaCorrectBySNiPColor);
            // The value and the display change only on OK. Cancelling leaves the stored colour as
            // it was.
            if (colorDialog.ShowDialog(this) == DialogResult.OK)
            {
                settings.NoShemaCorrectBySNiPColor = colorDialog.Color.ToArgb();
                Rebuild();
            }
        }

        private void lbNoCorrectBySNiPForeColor_Click(object sender, EventArgs e)
        {
            colorDialog.Color = System.Drawing.Color.FromArgb(settings.NoCorrectBySNiPForeColor);
            if (colorDialog.ShowDialog(this) == DialogResult.OK)
            {
                settings.NoCorrectBySNiPForeColor = colorDialog.Color.ToArgb();
                Rebuild();
            }
        }

        #region Component Designer generated code
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container; the controls go through base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbCalcTables = new System.Windows.Forms.GroupBox();
            this.pnDesign = new System.Windows.Forms.TableLayoutPanel();
            this.lbNoCorrectPreview = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lbNoCorrectBySNiPForeColor = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.lbNoShemaCorrectBySNiPColor = new System.Windows.Forms.Label();
            this.btToDefault = new System.Windows.Forms.Button();
            this.colorDialog = new System.Windows.Forms.ColorDialog();
            this.gbCalcTables.SuspendLayout();
            this.pnDesign.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbCalcTables
            // 
            this.gbCalcTables.AutoSize = true;
            this.gbCalcTables.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbCalcTables.Controls.Add(this.pnDesign);
            this.gbCalcTables.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbCalcTables.ForeColor = System.Drawing.Color.RoyalBlue;
            this.gbCalcTables.Location = new System.Drawing.Point(0, 0);
            this.gbCalcTables.Margin = new System.Windows.Forms.Padding(2);
            this.gbCalcTables.Name = "gbCalcTables";
            this.gbCalcTables.Padding = new System.Windows.Forms.Padding(2);
            this.gbCalcTables.Size = new System.Drawing.Size(600, 112);
            this.gbCalcTables.TabIndex = 4;
            this.gbCalcTables.TabStop = false;
            this.gbCalcTables.Text = "Расчетные таблицы";
            // 
            // pnDesign
            // 
            this.pnDesign.AutoSize = true;
            this.pnDesign.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnDesign.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            this.pnDesign.ColumnCount = 2;
            this.pnDesign.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnDesign.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 201F));
            this.pnDesign.Controls.Add(this.lbNoCorrectPreview, 1, 2);
            this.pnDesign.Controls.Add(this.label1, 0, 2);
            this.pnDesign.Controls.Add(this.lbNoCorrectBySNiPForeColor, 1, 1);
            this.pnDesign.Controls.Add(this.label10, 0, 0);
            this.pnDesign.Controls.Add(this.label11, 0, 1);
            this.pnDesign.Controls.Add(this.lbNoShemaCorrectBySNiPColor, 1, 0);
            this.pnDesign.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnDesign.Location = new System.Drawing.Point(2, 16);
            this.pnDesign.Margin = new System.Windows.Forms.Padding(5);
            this.pnDesign.Name = "pnDesign";
            this.pnDesign.RowCount = 3;
            this.pnDesign.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.pnDesign.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.pnDesign.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pnDesign.Size = new System.Drawing.Size(415, 76);
            this.pnDesign.TabIndex = 0;
            // 
            // lbNoCorrectPreview
            // 
            this.lbNoCorrectPreview.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.lbNoCorrectPreview.Cursor = System.Windows.Forms.Cursors.Default;
            this.lbNoCorrectPreview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbNoCorrectPreview.Location = new System.Drawing.Point(213, 55);
            this.lbNoCorrectPreview.Margin = new System.Windows.Forms.Padding(0);
            this.lbNoCorrectPreview.Name = "lbNoCorrectPreview";
            this.lbNoCorrectPreview.Size = new System.Drawing.Size(201, 20);
            this.lbNoCorrectPreview.TabIndex = 7;
            this.lbNoCorrectPreview.Text = "Текст";
            this.lbNoCorrectPreview.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(4, 58);
            this.label1.Margin = new System.Windows.Forms.Padding(3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Предпросмотр";
            // 
            // lbNoCorrectBySNiPForeColor
            // 
            this.lbNoCorrectBySNiPForeColor.BackColor = System.Drawing.Color.Black;
            this.lbNoCorrectBySNiPForeColor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbNoCorrectBySNiPForeColor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbNoCorrectBySNiPForeColor.Location = new System.Drawing.Point(213, 28);
            this.lbNoCorrectBySNiPForeColor.Margin = new System.Windows.Forms.Padding(0);
            this.lbNoCorrectBySNiPForeColor.Name = "lbNoCorrectBySNiPForeColor";
            this.lbNoCorrectBySNiPForeColor.Size = new System.Drawing.Size(201, 26);
            this.lbNoCorrectBySNiPForeColor.TabIndex = 5;
            this.lbNoCorrectBySNiPForeColor.Click += new System.EventHandler(this.lbNoCorrectBySNiPForeColor_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(4, 4);
            this.label10.Margin = new System.Windows.Forms.Padding(3);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(197, 13);
            this.label10.TabIndex = 2;
            this.label10.Text = "Цвет фона ячеек непроходящих схем";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(4, 31);
            this.label11.Margin = new System.Windows.Forms.Padding(3);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(205, 13);
            this.label11.TabIndex = 3;
            this.label11.Text = "Цвет текста ячеек непроходящих схем";
            // 
            // lbNoShemaCorrectBySNiPColor
            // 
            this.lbNoShemaCorrectBySNiPColor.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.lbNoShemaCorrectBySNiPColor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbNoShemaCorrectBySNiPColor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbNoShemaCorrectBySNiPColor.Location = new System.Drawing.Point(213, 1);
            this.lbNoShemaCorrectBySNiPColor.Margin = new System.Windows.Forms.Padding(0);
            this.lbNoShemaCorrectBySNiPColor.Name = "lbNoShemaCorrectBySNiPColor";
            this.lbNoShemaCorrectBySNiPColor.Size = new System.Drawing.Size(201, 26);
            this.lbNoShemaCorrectBySNiPColor.TabIndex = 4;
            this.lbNoShemaCorrectBySNiPColor.Click += new System.EventHandler(this.lbNoShemaCorrectBySNiPColor_Click);
            // 
            // btToDefault
            // 
            this.btToDefault.AutoSize = true;
            this.btToDefault.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btToDefault.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btToDefault.FlatAppearance.BorderSize = 0;
            this.btToDefault.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btToDefault.Location = new System.Drawing.Point(0, 368);
            this.btToDefault.MaximumSize = new System.Drawing.Size(133, 0);
            this.btToDefault.Name = "btToDefault";
            this.btToDefault.Size = new System.Drawing.Size(133, 22);
            this.btToDefault.TabIndex = 7;
            this.btToDefault.Text = "По умолчанию";
            this.btToDefault.UseVisualStyleBackColor = false;
            this.btToDefault.Click += new System.EventHandler(this.btToDefault_Click);
            // 
            // colorDialog
            // 
            this.colorDialog.AnyColor = true;
            this.colorDialog.FullOpen = true;
            // 
            // SettingsColorsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.btToDefault);
            this.Controls.Add(this.gbCalcTables);
            this.Name = "SettingsColorsView";
            this.Size = new System.Drawing.Size(600, 390);
            this.gbCalcTables.ResumeLayout(false);
            this.gbCalcTables.PerformLayout();
            this.pnDesign.ResumeLayout(false);
            this.pnDesign.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #endregion

        #region Fields
        /// <summary>
        /// Designer-created controls that the handlers and Rebuild read and write directly.
        /// </summary>
        private Label lbNoCorrectBySNiPForeColor;
        private Label lbNoShemaCorrectBySNiPColor;
        private Label lbNoCorrectPreview;
        private Label label10;
        private Label label11;
        private Label label1;
        private Button btToDefault;
        private GroupBox gbCalcTables;
        private TableLayoutPanel pnDesign;
        private ColorDialog colorDialog;
        #endregion
    }
}
