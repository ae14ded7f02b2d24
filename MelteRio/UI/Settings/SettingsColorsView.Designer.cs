namespace MelteRio.UI.Settings
{
    partial class SettingsColorsView
    {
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lbCursorEditorColor = new System.Windows.Forms.Label();
            this.pnCursorEditorAlpha = new System.Windows.Forms.Panel();
            this.trackBarCursorEditorAlpha = new System.Windows.Forms.TrackBar();
            this.nudCursorEditorAlpha = new System.Windows.Forms.NumericUpDown();
            this.pbCursorEditorAlpha = new System.Windows.Forms.PictureBox();
            this.lbNoCorrectPreview = new System.Windows.Forms.Label();
            this.lbNoCorrectBySNiPForeColor = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.lbNoShemaCorrectBySNiPColor = new System.Windows.Forms.Label();
            this.btToDefault = new System.Windows.Forms.Button();
            this.colorDialog = new System.Windows.Forms.ColorDialog();
            this.pnThemes = new System.Windows.Forms.TableLayoutPanel();
            this.pbOneColorLeftPanel = new System.Windows.Forms.PictureBox();
            this.btOneColorMainTheme = new System.Windows.Forms.RadioButton();
            this.btDiffColorMainTheme = new System.Windows.Forms.RadioButton();
            this.pbDiffColorLeftPanel = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnNoCerrect = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.pnResults = new System.Windows.Forms.TableLayoutPanel();
            this.pbResultsOneColor = new System.Windows.Forms.PictureBox();
            this.btResultsOneColor = new System.Windows.Forms.RadioButton();
            this.btResultsManyColor = new System.Windows.Forms.RadioButton();
            this.pbResultsManyColor = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tcMain = new System.Windows.Forms.TabControl();
            this.tpResultsPanel = new System.Windows.Forms.TabPage();
            this.tpLeftPanel = new System.Windows.Forms.TabPage();
            this.tpEditor = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1.SuspendLayout();
            this.pnCursorEditorAlpha.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarCursorEditorAlpha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCursorEditorAlpha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCursorEditorAlpha)).BeginInit();
            this.pnThemes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbOneColorLeftPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDiffColorLeftPanel)).BeginInit();
            this.panel1.SuspendLayout();
            this.pnNoCerrect.SuspendLayout();
            this.pnResults.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbResultsOneColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbResultsManyColor)).BeginInit();
            this.panel2.SuspendLayout();
            this.tcMain.SuspendLayout();
            this.tpResultsPanel.SuspendLayout();
            this.tpLeftPanel.SuspendLayout();
            this.tpEditor.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.label3, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.label5, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label6, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lbCursorEditorColor, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.pnCursorEditorAlpha, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.pbCursorEditorAlpha, 1, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(5);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(691, 156);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(4, 58);
            this.label3.Margin = new System.Windows.Forms.Padding(3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(82, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Предпросмотр";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(4, 4);
            this.label5.Margin = new System.Windows.Forms.Padding(3);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 13);
            this.label5.TabIndex = 2;
            this.label5.Text = "Цвет перекрестья";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(4, 31);
            this.label6.Margin = new System.Windows.Forms.Padding(3);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(159, 13);
            this.label6.TabIndex = 3;
            this.label6.Text = "Непрозрачность перекрестья";
            // 
            // lbCursorEditorColor
            // 
            this.lbCursorEditorColor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.lbCursorEditorColor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbCursorEditorColor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbCursorEditorColor.Location = new System.Drawing.Point(252, 1);
            this.lbCursorEditorColor.Margin = new System.Windows.Forms.Padding(0);
            this.lbCursorEditorColor.Name = "lbCursorEditorColor";
            this.lbCursorEditorColor.Size = new System.Drawing.Size(438, 26);
            this.lbCursorEditorColor.TabIndex = 4;
            this.lbCursorEditorColor.Click += new System.EventHandler(this.lbCursorEditorColor_Click);
            // 
            // pnCursorEditorAlpha
            // 
            this.pnCursorEditorAlpha.Controls.Add(this.trackBarCursorEditorAlpha);
            this.pnCursorEditorAlpha.Controls.Add(this.nudCursorEditorAlpha);
            this.pnCursorEditorAlpha.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnCursorEditorAlpha.Location = new System.Drawing.Point(252, 28);
            this.pnCursorEditorAlpha.Margin = new System.Windows.Forms.Padding(0);
            this.pnCursorEditorAlpha.Name = "pnCursorEditorAlpha";
            this.pnCursorEditorAlpha.Size = new System.Drawing.Size(438, 26);
            this.pnCursorEditorAlpha.TabIndex = 7;
            // 
            // trackBarCursorEditorAlpha
            // 
            this.trackBarCursorEditorAlpha.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trackBarCursorEditorAlpha.Location = new System.Drawing.Point(0, 0);
            this.trackBarCursorEditorAlpha.Maximum = 100;
            this.trackBarCursorEditorAlpha.Minimum = 10;
            this.trackBarCursorEditorAlpha.Name = "trackBarCursorEditorAlpha";
            this.trackBarCursorEditorAlpha.Size = new System.Drawing.Size(318, 26);
            this.trackBarCursorEditorAlpha.TabIndex = 7;
            this.trackBarCursorEditorAlpha.Value = 100;
            this.trackBarCursorEditorAlpha.Scroll += new System.EventHandler(this.trackBarCursorEditorAlpha_Scroll);
            // 
            // nudCursorEditorAlpha
            // 
            this.nudCursorEditorAlpha.Dock = System.Windows.Forms.DockStyle.Right;
            this.nudCursorEditorAlpha.Location = new System.Drawing.Point(318, 0);
            this.nudCursorEditorAlpha.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudCursorEditorAlpha.Name = "nudCursorEditorAlpha";
            this.nudCursorEditorAlpha.Size = new System.Drawing.Size(120, 20);
            this.nudCursorEditorAlpha.TabIndex = 8;
            this.nudCursorEditorAlpha.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudCursorEditorAlpha.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nudCursorEditorAlpha.ValueChanged += new System.EventHandler(this.nudCursorEditorAlpha_ValueChanged);
            // 
            // pbCursorEditorAlpha
            // 
            this.pbCursorEditorAlpha.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.pbCursorEditorAlpha.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbCursorEditorAlpha.Location = new System.Drawing.Point(252, 55);
            this.pbCursorEditorAlpha.Margin = new System.Windows.Forms.Padding(0);
            this.pbCursorEditorAlpha.Name = "pbCursorEditorAlpha";
            this.pbCursorEditorAlpha.Size = new System.Drawing.Size(438, 100);
            this.pbCursorEditorAlpha.TabIndex = 8;
            this.pbCursorEditorAlpha.TabStop = false;
            // 
            // lbNoCorrectPreview
            // 
            this.lbNoCorrectPreview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.lbNoCorrectPreview.Cursor = System.Windows.Forms.Cursors.Default;
            this.lbNoCorrectPreview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbNoCorrectPreview.Location = new System.Drawing.Point(213, 55);
            this.lbNoCorrectPreview.Margin = new System.Windows.Forms.Padding(0);
            this.lbNoCorrectPreview.Name = "lbNoCorrectPreview";
            this.lbNoCorrectPreview.Size = new System.Drawing.Size(186, 26);
            this.lbNoCorrectPreview.TabIndex = 7;
            this.lbNoCorrectPreview.Text = "Текст";
            this.lbNoCorrectPreview.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbNoCorrectBySNiPForeColor
            // 
            this.lbNoCorrectBySNiPForeColor.BackColor = System.Drawing.Color.Black;
            this.lbNoCorrectBySNiPForeColor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbNoCorrectBySNiPForeColor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbNoCorrectBySNiPForeColor.Location = new System.Drawing.Point(213, 28);
            this.lbNoCorrectBySNiPForeColor.Margin = new System.Windows.Forms.Padding(0);
            this.lbNoCorrectBySNiPForeColor.Name = "lbNoCorrectBySNiPForeColor";
            this.lbNoCorrectBySNiPForeColor.Size = new System.Drawing.Size(186, 26);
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
            this.lbNoShemaCorrectBySNiPColor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.lbNoShemaCorrectBySNiPColor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbNoShemaCorrectBySNiPColor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbNoShemaCorrectBySNiPColor.Location = new System.Drawing.Point(213, 1);
            this.lbNoShemaCorrectBySNiPColor.Margin = new System.Windows.Forms.Padding(0);
            this.lbNoShemaCorrectBySNiPColor.Name = "lbNoShemaCorrectBySNiPColor";
            this.lbNoShemaCorrectBySNiPColor.Size = new System.Drawing.Size(186, 26);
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
            this.btToDefault.Location = new System.Drawing.Point(4, 7);
            this.btToDefault.Margin = new System.Windows.Forms.Padding(5);
            this.btToDefault.MaximumSize = new System.Drawing.Size(133, 0);
            this.btToDefault.Name = "btToDefault";
            this.btToDefault.Padding = new System.Windows.Forms.Padding(3);
            this.btToDefault.Size = new System.Drawing.Size(133, 28);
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
            // pnThemes
            // 
            this.pnThemes.AutoSize = true;
            this.pnThemes.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnThemes.ColumnCount = 2;
            this.pnThemes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnThemes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnThemes.Controls.Add(this.pbOneColorLeftPanel, 1, 1);
            this.pnThemes.Controls.Add(this.btOneColorMainTheme, 0, 1);
            this.pnThemes.Controls.Add(this.btDiffColorMainTheme, 0, 0);
            this.pnThemes.Controls.Add(this.pbDiffColorLeftPanel, 1, 0);
            this.pnThemes.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnThemes.Location = new System.Drawing.Point(3, 3);
            this.pnThemes.Name = "pnThemes";
            this.pnThemes.RowCount = 2;
            this.pnThemes.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnThemes.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnThemes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pnThemes.Size = new System.Drawing.Size(691, 454);
            this.pnThemes.TabIndex = 3;
            // 
            // pbOneColorLeftPanel
            // 
            this.pbOneColorLeftPanel.Image = global::MelteRio.UI.Properties.Resources.ColorThemeMainOnlyOne;
            this.pbOneColorLeftPanel.Location = new System.Drawing.Point(120, 230);
            this.pbOneColorLeftPanel.Name = "pbOneColorLeftPanel";
            this.pbOneColorLeftPanel.Size = new System.Drawing.Size(376, 221);
            this.pbOneColorLeftPanel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbOneColorLeftPanel.TabIndex = 4;
            this.pbOneColorLeftPanel.TabStop = false;
            // 
            // btOneColorMainTheme
            // 
            this.btOneColorMainTheme.AutoSize = true;
            this.btOneColorMainTheme.Dock = System.Windows.Forms.DockStyle.Top;
            this.btOneColorMainTheme.ForeColor = System.Drawing.Color.Black;
            this.btOneColorMainTheme.Location = new System.Drawing.Point(5, 232);
            this.btOneColorMainTheme.Margin = new System.Windows.Forms.Padding(5);
            this.btOneColorMainTheme.Name = "btOneColorMainTheme";
            this.btOneColorMainTheme.Padding = new System.Windows.Forms.Padding(5);
            this.btOneColorMainTheme.Size = new System.Drawing.Size(107, 27);
            this.btOneColorMainTheme.TabIndex = 2;
            this.btOneColorMainTheme.TabStop = true;
            this.btOneColorMainTheme.Text = "Одноцветная";
            this.btOneColorMainTheme.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btOneColorMainTheme.UseVisualStyleBackColor = true;
            this.btOneColorMainTheme.CheckedChanged += new System.EventHandler(this.btOneColorMainTheme_CheckedChanged);
            // 
            // btDiffColorMainTheme
            // 
            this.btDiffColorMainTheme.AutoSize = true;
            this.btDiffColorMainTheme.Dock = System.Windows.Forms.DockStyle.Top;
            this.btDiffColorMainTheme.ForeColor = System.Drawing.Color.Black;
            this.btDiffColorMainTheme.Location = new System.Drawing.Point(5, 5);
            this.btDiffColorMainTheme.Margin = new System.Windows.Forms.Padding(5);
            this.btDiffColorMainTheme.Name = "btDiffColorMainTheme";
            this.btDiffColorMainTheme.Padding = new System.Windows.Forms.Padding(5);
            this.btDiffColorMainTheme.Size = new System.Drawing.Size(107, 27);
            this.btDiffColorMainTheme.TabIndex = 1;
            this.btDiffColorMainTheme.TabStop = true;
            this.btDiffColorMainTheme.Text = "Разноцветная";
            this.btDiffColorMainTheme.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btDiffColorMainTheme.UseVisualStyleBackColor = true;
            this.btDiffColorMainTheme.CheckedChanged += new System.EventHandler(this.btDiffColors_CheckedChanged);
            // 
            // pbDiffColorLeftPanel
            // 
            this.pbDiffColorLeftPanel.Image = global::MelteRio.UI.Properties.Resources.ColorThemeMainDiff;
            this.pbDiffColorLeftPanel.Location = new System.Drawing.Point(120, 3);
            this.pbDiffColorLeftPanel.Name = "pbDiffColorLeftPanel";
            this.pbDiffColorLeftPanel.Size = new System.Drawing.Size(376, 221);
            this.pbDiffColorLeftPanel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbDiffColorLeftPanel.TabIndex = 3;
            this.pbDiffColorLeftPanel.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel1.Controls.Add(this.pnNoCerrect);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 343);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(0, 10, 10, 10);
            this.panel1.Size = new System.Drawing.Size(691, 102);
            this.panel1.TabIndex = 4;
            // 
            // pnNoCerrect
            // 
            this.pnNoCerrect.AutoSize = true;
            this.pnNoCerrect.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnNoCerrect.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.pnNoCerrect.ColumnCount = 2;
            this.pnNoCerrect.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnNoCerrect.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnNoCerrect.Controls.Add(this.lbNoCorrectPreview, 1, 2);
            this.pnNoCerrect.Controls.Add(this.label1, 0, 2);
            this.pnNoCerrect.Controls.Add(this.lbNoCorrectBySNiPForeColor, 1, 1);
            this.pnNoCerrect.Controls.Add(this.label10, 0, 0);
            this.pnNoCerrect.Controls.Add(this.label11, 0, 1);
            this.pnNoCerrect.Controls.Add(this.lbNoShemaCorrectBySNiPColor, 1, 0);
            this.pnNoCerrect.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnNoCerrect.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnNoCerrect.Location = new System.Drawing.Point(0, 10);
            this.pnNoCerrect.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.pnNoCerrect.MaximumSize = new System.Drawing.Size(400, 0);
            this.pnNoCerrect.Name = "pnNoCerrect";
            this.pnNoCerrect.RowCount = 3;
            this.pnNoCerrect.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.pnNoCerrect.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.pnNoCerrect.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.pnNoCerrect.Size = new System.Drawing.Size(400, 82);
            this.pnNoCerrect.TabIndex = 0;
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
            // pnResults
            // 
            this.pnResults.AutoSize = true;
            this.pnResults.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnResults.ColumnCount = 2;
            this.pnResults.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnResults.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnResults.Controls.Add(this.pbResultsOneColor, 1, 1);
            this.pnResults.Controls.Add(this.btResultsOneColor, 0, 1);
            this.pnResults.Controls.Add(this.btResultsManyColor, 0, 0);
            this.pnResults.Controls.Add(this.pbResultsManyColor, 1, 0);
            this.pnResults.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnResults.Location = new System.Drawing.Point(3, 3);
            this.pnResults.Name = "pnResults";
            this.pnResults.RowCount = 2;
            this.pnResults.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnResults.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnResults.Size = new System.Drawing.Size(691, 340);
            this.pnResults.TabIndex = 3;
            // 
            // pbResultsOneColor
            // 
            this.pbResultsOneColor.Image = global::MelteRio.UI.Properties.Resources.ColorsResultsSimple;
            this.pbResultsOneColor.Location = new System.Drawing.Point(116, 173);
            this.pbResultsOneColor.Name = "pbResultsOneColor";
            this.pbResultsOneColor.Size = new System.Drawing.Size(691, 164);
            this.pbResultsOneColor.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbResultsOneColor.TabIndex = 4;
            this.pbResultsOneColor.TabStop = false;
            // 
            // btResultsOneColor
            // 
            this.btResultsOneColor.AutoSize = true;
            this.btResultsOneColor.ForeColor = System.Drawing.Color.Black;
            this.btResultsOneColor.Location = new System.Drawing.Point(5, 175);
            this.btResultsOneColor.Margin = new System.Windows.Forms.Padding(5);
            this.btResultsOneColor.Name = "btResultsOneColor";
            this.btResultsOneColor.Padding = new System.Windows.Forms.Padding(3);
            this.btResultsOneColor.Size = new System.Drawing.Size(96, 23);
            this.btResultsOneColor.TabIndex = 2;
            this.btResultsOneColor.TabStop = true;
            this.btResultsOneColor.Text = "Упрощенная";
            this.btResultsOneColor.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btResultsOneColor.UseVisualStyleBackColor = true;
            this.btResultsOneColor.CheckedChanged += new System.EventHandler(this.btResultsOneColor_CheckedChanged);
            // 
            // btResultsManyColor
            // 
            this.btResultsManyColor.AutoSize = true;
            this.btResultsManyColor.ForeColor = System.Drawing.Color.Black;
            this.btResultsManyColor.Location = new System.Drawing.Point(5, 5);
            this.btResultsManyColor.Margin = new System.Windows.Forms.Padding(5);
            this.btResultsManyColor.Name = "btResultsManyColor";
            this.btResultsManyColor.Padding = new System.Windows.Forms.Padding(3);
            this.btResultsManyColor.Size = new System.Drawing.Size(103, 23);
            this.btResultsManyColor.TabIndex = 1;
            this.btResultsManyColor.TabStop = true;
            this.btResultsManyColor.Text = "Классическая";
            this.btResultsManyColor.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btResultsManyColor.UseVisualStyleBackColor = true;
            this.btResultsManyColor.CheckedChanged += new System.EventHandler(this.btResultsManyColor_CheckedChanged);
            // 
            // pbResultsManyColor
            // 
            this.pbResultsManyColor.Image = global::MelteRio.UI.Properties.Resources.ColorsResultsClassic;
            this.pbResultsManyColor.Location = new System.Drawing.Point(116, 3);
            this.pbResultsManyColor.Name = "pbResultsManyColor";
            this.pbResultsManyColor.Size = new System.Drawing.Size(691, 164);
            this.pbResultsManyColor.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbResultsManyColor.TabIndex = 3;
            this.pbResultsManyColor.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.AutoSize = true;
            this.panel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel2.Controls.Add(this.btToDefault);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(5, 533);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(4, 7, 3, 3);
            this.panel2.Size = new System.Drawing.Size(705, 38);
            this.panel2.TabIndex = 8;
            // 
            // tcMain
            // 
            this.tcMain.Controls.Add(this.tpResultsPanel);
            this.tcMain.Controls.Add(this.tpLeftPanel);
            this.tcMain.Controls.Add(this.tpEditor);
            this.tcMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcMain.Location = new System.Drawing.Point(5, 5);
            this.tcMain.Name = "tcMain";
            this.tcMain.SelectedIndex = 0;
            this.tcMain.Size = new System.Drawing.Size(705, 528);
            this.tcMain.TabIndex = 5;
            // 
            // tpResultsPanel
            // 
            this.tpResultsPanel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tpResultsPanel.Controls.Add(this.panel1);
            this.tpResultsPanel.Controls.Add(this.pnResults);
            this.tpResultsPanel.Location = new System.Drawing.Point(4, 22);
            this.tpResultsPanel.Name = "tpResultsPanel";
            this.tpResultsPanel.Padding = new System.Windows.Forms.Padding(3);
            this.tpResultsPanel.Size = new System.Drawing.Size(697, 502);
            this.tpResultsPanel.TabIndex = 0;
            this.tpResultsPanel.Text = "Панель результатов";
            // 
            // tpLeftPanel
            // 
            this.tpLeftPanel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tpLeftPanel.Controls.Add(this.pnThemes);
            this.tpLeftPanel.Location = new System.Drawing.Point(4, 22);
            this.tpLeftPanel.Name = "tpLeftPanel";
            this.tpLeftPanel.Padding = new System.Windows.Forms.Padding(3);
            this.tpLeftPanel.Size = new System.Drawing.Size(697, 502);
            this.tpLeftPanel.TabIndex = 1;
            this.tpLeftPanel.Text = "Левая панель";
            // 
            // tpEditor
            // 
            this.tpEditor.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tpEditor.Controls.Add(this.tableLayoutPanel1);
            this.tpEditor.Location = new System.Drawing.Point(4, 22);
            this.tpEditor.Name = "tpEditor";
            this.tpEditor.Padding = new System.Windows.Forms.Padding(3);
            this.tpEditor.Size = new System.Drawing.Size(697, 502);
            this.tpEditor.TabIndex = 2;
            this.tpEditor.Text = "Редактор схем";
            // 
            // SettingsColorsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.tcMain);
            this.Controls.Add(this.panel2);
            this.Name = "SettingsColorsView";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Size = new System.Drawing.Size(715, 576);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.pnCursorEditorAlpha.ResumeLayout(false);
            this.pnCursorEditorAlpha.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarCursorEditorAlpha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCursorEditorAlpha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCursorEditorAlpha)).EndInit();
            this.pnThemes.ResumeLayout(false);
            this.pnThemes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbOneColorLeftPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDiffColorLeftPanel)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnNoCerrect.ResumeLayout(false);
            this.pnNoCerrect.PerformLayout();
            this.pnResults.ResumeLayout(false);
            this.pnResults.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbResultsOneColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbResultsManyColor)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tcMain.ResumeLayout(false);
            this.tpResultsPanel.ResumeLayout(false);
            this.tpResultsPanel.PerformLayout();
            this.tpLeftPanel.ResumeLayout(false);
            this.tpLeftPanel.PerformLayout();
            this.tpEditor.ResumeLayout(false);
            this.tpEditor.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button btToDefault;
        private System.Windows.Forms.Label lbNoCorrectBySNiPForeColor;
        private System.Windows.Forms.Label lbNoShemaCorrectBySNiPColor;
        private System.Windows.Forms.Label lbNoCorrectPreview;
        private System.Windows.Forms.ColorDialog colorDialog;
        private System.Windows.Forms.RadioButton btOneColorMainTheme;
        private System.Windows.Forms.RadioButton btDiffColorMainTheme;
        private System.Windows.Forms.TableLayoutPanel pnThemes;
        private System.Windows.Forms.PictureBox pbOneColorLeftPanel;
        private System.Windows.Forms.PictureBox pbDiffColorLeftPanel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lbCursorEditorColor;
        private System.Windows.Forms.TrackBar trackBarCursorEditorAlpha;
        private System.Windows.Forms.Panel pnCursorEditorAlpha;
        private System.Windows.Forms.NumericUpDown nudCursorEditorAlpha;
        private System.Windows.Forms.PictureBox pbCursorEditorAlpha;
        private System.Windows.Forms.TableLayoutPanel pnResults;
        private System.Windows.Forms.PictureBox pbResultsOneColor;
        private System.Windows.Forms.RadioButton btResultsOneColor;
        private System.Windows.Forms.RadioButton btResultsManyColor;
        private System.Windows.Forms.PictureBox pbResultsManyColor;
        private System.Windows.Forms.TableLayoutPanel pnNoCerrect;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TabControl tcMain;
        private System.Windows.Forms.TabPage tpResultsPanel;
        private System.Windows.Forms.TabPage tpLeftPanel;
        private System.Windows.Forms.TabPage tpEditor;
    }
}
