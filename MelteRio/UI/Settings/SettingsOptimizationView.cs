/*
 * A settings panel that edits a working copy of the optimization settings through a percent
 * spinner and a checkbox. Each change handler writes the control's value into the copy and calls
 * Rebuild, which pushes the copy back into the controls and refreshes the default button. The
 * rebuilding flag stops those assignments from firing the handlers again. SaveSettings loads the
 * copy into the shared instance.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MelteRio.Settings;
using StatUs.UI.Views.Settings.SettingsTree;

namespace MelteRio.UI.Settings {
    [SettingsPanel("Оптимизация")]
    [SettingsPanelBusiness()]
    public class SettingsOptimizationView : UserControl, ISettingsPanel {
        /// <summary>
        /// Working copy. The default button replaces the whole object, so handlers read this field
        /// each time and never cache it.
        /// </summary>
        SettingsOptimization settings;
        bool rebuilding;

        private IContainer components;
        private Button btToDefault;
        private ToolTip ttip;
        private TableLayoutPanel pnMain;
        private NumericUpDown nudMaxHBracketsStep;
        private Label label2;
        private PictureBox pictureBox2;
        private GroupBox groupBox1;
        private CheckBox chbIsAutoOptimizeSchemaEditor;

        public SettingsOptimizationView() {
            InitializeComponent();
            // Edits go to a copy; the shared instance changes only in SaveSettings.
            settings = Settings<SettingsOptimization>.CopyInstance;
            // Only the Business edition may change optimization settings.
            if (Settings<SettingsGlobal>.Instance.Edition != Edition.Business) {
                // A disabled UserControl also disables every child control, so nothing here can be
                // edited.
                Enabled = false;
            }
            Rebuild();
        }

        public void SaveSettings() {
            settings.Reload(settings);
            Settings<SettingsOptimization>.Save();
            // Makes the edited values visible through the shared instance.
            Settings<SettingsOptimization>.Instance.Reload(settings);
        }

        void Rebuild() {
            // Keeps the change handlers from writing these assignments back into settings and
            // re-entering Rebuild.
            rebuilding = true;
            // Stored as a fraction, shown as a percent: 0.75 shows as 75. The stored value must
            // stay within 0 to 5, because the spinner allows only 0 to 500 and rejects a Value
            // outside that range.
            nudMaxHBracketsStep.Value = (decimal)settings.MaxHBracketsStep * 100;
            chbIsAutoOptimizeSchemaEditor.Checked = settings.IsAutoOptimizeSchemaEditor;
            // The button is enabled only while the copy differs from the defaults, so any edit
            // back to the default values disables it again.
            btToDefault.Enabled = !settings.IsDefault();
            rebuilding = false;
        }

        private void btToDefault_Click(object sender, EventArgs e) {
            // Defaults take effect only after SaveSettings.
            settings = Settings<SettingsOptimization>.CopyDefault;
            Rebuild();
        }

        private void nudMinHBracketsStep_ValueChanged(object sender, EventArgs e) {
            if (rebuilding) return;
            Rebuild();
        }

        private void nudMaxHBracketsStep_ValueChanged(object sender, EventArgs e) {
            if (rebuilding) return;
            // 75 in the spinner becomes 0.75.
            settings.MaxHBracketsStep = (double)(double)nudMaxHBracketsStep.Value / 100;
            // Rebuild shows 0.75 again as 75 and refreshes the default button.
            Rebuild();
        }

        private void chbIsAutoOptimizeSchemaEditor_CheckedChanged(object sender, EventArgs e) {
            if (rebuilding) return;
            settings.IsAutoOptimizeSchemaEditor = chbIsAutoOptimizeSchemaEditor.Checked;
            Rebuild();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The controls are added in reverse docking order: the button is added last and docks to
        /// the bottom first, then the group box and the checkbox stack from the top.
        /// </summary>
        private void InitializeComponent() {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SettingsOptimizationView));
            btToDefault = new Button();
            ttip = new ToolTip(components);
            pictureBox2 = new PictureBox();
            nudMaxHBracketsStep = new NumericUpDown();
            pnMain = new TableLayoutPanel();
            label2 = new Label();
            groupBox1 = new GroupBox();
            chbIsAutoOptimizeSchemaEditor = new CheckBox();
            ((ISupportInitialize)pictureBox2).BeginInit();
            ((ISupportInitialize)nudMaxHBracketsStep).BeginInit();
            pnMain.SuspendLayout();
            groupBox1.SuspendLayout();
            SuspendLayout();
            // btToDefault
            btToDefault.AutoSize = true;
            btToDefault.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            btToDefault.Dock = DockStyle.Bottom;
            btToDefault.FlatAppearance.BorderSize = 0;
            btToDefault.FlatStyle = FlatStyle.System;
            btToDefault.Location = new Point(0, 368);
            btToDefault.MaximumSize = new Size(133, 0);
            btToDefault.Name = "btToDefault";
            btToDefault.Size = new Size(133, 22);
            btToDefault.TabIndex = 7;
            btToDefault.Text = "По умолчанию";
            btToDefault.UseVisualStyleBackColor = false;
            btToDefault.Click += new EventHandler(btToDefault_Click);
            // ttip
            ttip.AutoPopDelay = 7000;
            ttip.InitialDelay = 500;
            ttip.ReshowDelay = 100;
            // pictureBox2
            pictureBox2.Image = Properties.Resources.info24;
            pictureBox2.InitialImage = Properties.Resources.info24;
            pictureBox2.Location = new Point(557, 5);
            pictureBox2.Margin = new Padding(3, 5, 3, 3);
            pictureBox2.Name = "pictureBox2";
            pictureBox2.Size = new Size(16, 16);
            pictureBox2.SizeMode = PictureBoxSizeMode.Zoom;
            pictureBox2.TabIndex = 15;
            pictureBox2.TabStop = false;
            ttip.SetToolTip(pictureBox2, resources.GetString("pictureBox2.ToolTip"));
            // nudMaxHBracketsStep
            nudMaxHBracketsStep.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            nudMaxHBracketsStep.Location = new Point(431, 3);
            nudMaxHBracketsStep.Maximum = new decimal(new int[] { 500, 0, 0, 0 });
            nudMaxHBracketsStep.Name = "nudMaxHBracketsStep";
            nudMaxHBracketsStep.Size = new Size(120, 20);
            nudMaxHBracketsStep.TabIndex = 13;
            nudMaxHBracketsStep.TextAlign = HorizontalAlignment.Center;
            nudMaxHBracketsStep.ValueChanged += new EventHandler(nudMaxHBracketsStep_ValueChanged);
            // pnMain
            pnMain.AutoSize = true;
            pnMain.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            pnMain.ColumnCount = 3;
            pnMain.ColumnStyles.Add(new ColumnStyle());
            pnMain.ColumnStyles.Add(new ColumnStyle());
            pnMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            pnMain.Controls.Add(pictureBox2, 2, 0);
            pnMain.Controls.Add(nudMaxHBracketsStep, 1, 0);
            pnMain.Controls.Add(label2, 0, 0);
            pnMain.Dock = DockStyle.Top;
            pnMain.Location = new Point(3, 16);
            pnMain.Name = "pnMain";
            pnMain.RowCount = 1;
            pnMain.RowStyles.Add(new RowStyle());
            pnMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            pnMain.Size = new Size(831, 26);
            pnMain.TabIndex = 10;
            // label2
            label2.AutoSize = true;
            label2.Location = new Point(3, 5);
            label2.Margin = new Padding(3, 5, 3, 0);
            label2.Name = "label2";
            label2.Size = new Size(422, 13);
            label2.TabIndex = 12;
            label2.Text = "Максимальный шаг в процентах от шага вертикального профиля по горизонтали";
            // groupBox1
            groupBox1.AutoSize = true;
            groupBox1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            groupBox1.Controls.Add(pnMain);
            groupBox1.Dock = DockStyle.Top;
            groupBox1.Location = new Point(0, 0);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(837, 45);
            groupBox1.TabIndex = 11;
            groupBox1.TabStop = false;
            groupBox1.Text = "Шаг кронштейнов по горизонтали в горизонтально-вертикальных системах";
            // chbIsAutoOptimizeSchemaEditor
            chbIsAutoOptimizeSchemaEditor.AutoSize = true;
            chbIsAutoOptimizeSchemaEditor.Dock = DockStyle.Top;
            chbIsAutoOptimizeSchemaEditor.Location = new Point(0, 45);
            chbIsAutoOptimizeSchemaEditor.Name = "chbIsAutoOptimizeSchemaEditor";
            chbIsAutoOptimizeSchemaEditor.Padding = new Padding(5);
            chbIsAutoOptimizeSchemaEditor.Size = new Size(837, 27);
            chbIsAutoOptimizeSchemaEditor.TabIndex = 16;
            chbIsAutoOptimizeSchemaEditor.Text = "Автоматичеки находить оптимальные решения в редакторе схем";
            chbIsAutoOptimizeSchemaEditor.UseVisualStyleBackColor = true;
            chbIsAutoOptimizeSchemaEditor.CheckedChanged += new EventHandler(chbIsAutoOptimizeSchemaEditor_CheckedChanged);
            // SettingsOptimizationView
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoScroll = true;
            BackColor = Color.Transparent;
            Controls.Add(chbIsAutoOptimizeSchemaEditor);
            Controls.Add(groupBox1);
            Controls.Add(btToDefault);
            Name = "SettingsOptimizationView";
            Size = new Size(837, 390);
            ((ISupportInitialize)pictureBox2).EndInit();
            ((ISupportInitialize)nudMaxHBracketsStep).EndInit();
            pnMain.ResumeLayout(false);
            pnMain.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
