namespace StatUs.UI.Views.Settings {
    partial class CtrlSettingsReportList {
        /// <summary> 
        /// Требуется переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором компонентов

        /// <summary> 
        /// Обязательный метод для поддержки конструктора - не изменяйте 
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.gbLegends = new System.Windows.Forms.GroupBox();
            this.pnLegends = new System.Windows.Forms.FlowLayoutPanel();
            this.lbMultiplierMark = new System.Windows.Forms.Label();
            this.tbMultiplierMark = new System.Windows.Forms.TextBox();
            this.btToDefault = new System.Windows.Forms.Button();
            this.gbFonts = new System.Windows.Forms.GroupBox();
            this.pnFontsMain = new System.Windows.Forms.FlowLayoutPanel();
            this.lbNormalFontSize = new System.Windows.Forms.Label();
            this.nudNormalFontSize = new MelteRio.Controls.FNumericUpDown();
            this.lbFontFamily = new System.Windows.Forms.Label();
            this.cbFontFamily = new System.Windows.Forms.ComboBox();
            this.pnFonts = new System.Windows.Forms.TableLayoutPanel();
            this.btLegend = new System.Windows.Forms.Button();
            this.btFormula = new System.Windows.Forms.Button();
            this.btHeading2 = new System.Windows.Forms.Button();
            this.btHeading1 = new System.Windows.Forms.Button();
            this.ttip = new System.Windows.Forms.ToolTip(this.components);
            this.btAddSettings = new System.Windows.Forms.Button();
            this.btRenameSettings = new System.Windows.Forms.Button();
            this.btDeleteSettings = new System.Windows.Forms.Button();
            this.chbIsShowTableInGlobalIntro = new System.Windows.Forms.CheckBox();
            this.chbIsShowKnerIfNoIntermediaProfile = new System.Windows.Forms.CheckBox();
            this.chbAllGeometryTableInIntro = new System.Windows.Forms.CheckBox();
            this.chbIsShowValuesOnDiagram = new System.Windows.Forms.CheckBox();
            this.chbIsCheckArithmeticErrorInFormula = new System.Windows.Forms.CheckBox();
            this.nudArithmeticTolerance = new MelteRio.Controls.FNumericUpDown();
            this.lbArithmeticTolerance = new System.Windows.Forms.Label();
            this.gbArithmetic = new System.Windows.Forms.GroupBox();
            this.pnArithmetic = new System.Windows.Forms.FlowLayoutPanel();
            this.btHelpIsCheckArithmeticErrorInFormula = new System.Windows.Forms.Button();
            this.gbContent = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.chbIsIceVProfile = new System.Windows.Forms.CheckBox();
            this.gbSettingsList = new System.Windows.Forms.GroupBox();
            this.pnSettingsList = new System.Windows.Forms.FlowLayoutPanel();
            this.lbSettingsName = new System.Windows.Forms.Label();
            this.cbSettingsName = new System.Windows.Forms.ComboBox();
            this.gbResults = new System.Windows.Forms.GroupBox();
            this.pnResults = new System.Windows.Forms.FlowLayoutPanel();
            this.chbResultsAll = new System.Windows.Forms.RadioButton();
            this.chbResultsAllWithoutMid = new System.Windows.Forms.RadioButton();
            this.chbResultsMaximum = new System.Windows.Forms.RadioButton();
            this.chbToPDF = new System.Windows.Forms.CheckBox();
            this.gbDiagram = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.chbIsShowHProfileOnDiagram = new System.Windows.Forms.CheckBox();
            this.gbLegends.SuspendLayout();
            this.pnLegends.SuspendLayout();
            this.gbFonts.SuspendLayout();
            this.pnFontsMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudNormalFontSize)).BeginInit();
            this.pnFonts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudArithmeticTolerance)).BeginInit();
            this.gbArithmetic.SuspendLayout();
            this.pnArithmetic.SuspendLayout();
            this.gbContent.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.gbSettingsList.SuspendLayout();
            this.pnSettingsList.SuspendLayout();
            this.gbResults.SuspendLayout();
            this.pnResults.SuspendLayout();
            this.gbDiagram.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            //
            // gbLegends
            //
            this.gbLegends.AutoSize = true;
            this.gbLegends.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbLegends.Controls.Add(this.pnLegends);
            this.gbLegends.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbLegends.ForeColor = System.Drawing.Color.RoyalBlue;
            this.gbLegends.Location = new System.Drawing.Point(0, 625);
            this.gbLegends.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbLegends.Name = "gbLegends";
            this.gbLegends.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbLegends.Size = new System.Drawing.Size(1155, 69);
            this.gbLegends.TabIndex = 4;
            this.gbLegends.TabStop = false;
            this.gbLegends.Text = "Условные обозначения";
            //
            // pnLegends
            //
            this.pnLegends.AutoSize = true;
            this.pnLegends.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnLegends.Controls.Add(this.lbMultiplierMark);
            this.pnLegends.Controls.Add(this.tbMultiplierMark);
            this.pnLegends.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnLegends.ForeColor = System.Drawing.Color.Black;
            this.pnLegends.Location = new System.Drawing.Point(3, 17);
            this.pnLegends.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.pnLegends.Name = "pnLegends";
            this.pnLegends.Padding = new System.Windows.Forms.Padding(4, 12, 13, 12);
            this.pnLegends.Size = new System.Drawing.Size(1149, 50);
            this.pnLegends.TabIndex = 1;
            //
            // lbMultiplierMark
            //
            this.lbMultiplierMark.AutoSize = true;
            this.lbMultiplierMark.Location = new System.Drawing.Point(8, 16);
            this.lbMultiplierMark.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lbMultiplierMark.Name = "lbMultiplierMark";
            this.lbMultiplierMark.Size = new System.Drawing.Size(178, 17);
            this.lbMultiplierMark.TabIndex = 5;
            this.lbMultiplierMark.Text = "Знак умножения в отчете";
            //
            // tbMultiplierMark
            //
            this.tbMultiplierMark.Location = new System.Drawing.Point(193, 14);
            this.tbMultiplierMark.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tbMultiplierMark.Name = "tbMultiplierMark";
            this.tbMultiplierMark.Size = new System.Drawing.Size(89, 22);
            this.tbMultiplierMark.TabIndex = 6;
            this.tbMultiplierMark.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbMultiplierMark.TextChanged += new System.EventHandler(this.tbMultiplierMark_TextChanged);
            //
            // btToDefault
            //
            this.btToDefault.AutoSize = true;
            this.btToDefault.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btToDefault.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btToDefault.FlatAppearance.BorderSize = 0;
            this.btToDefault.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btToDefault.Location = new System.Drawing.Point(0, 898);
            this.btToDefault.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btToDefault.MaximumSize = new System.Drawing.Size(177, 0);
            this.btToDefault.Name = "btToDefault";
            this.btToDefault.Size = new System.Drawing.Size(177, 26);
            this.btToDefault.TabIndex = 7;
            this.btToDefault.Text = "По умолчанию";
            this.btToDefault.UseVisualStyleBackColor = false;
            this.btToDefault.Click += new System.EventHandler(this.btToDefault_Click);
            //
            // gbFonts
            //
            this.gbFonts.AutoSize = true;
            this.gbFonts.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbFonts.Controls.Add(this.pnFontsMain);
            this.gbFonts.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbFonts.ForeColor = System.Drawing.Color.RoyalBlue;
            this.gbFonts.Location = new System.Drawing.Point(0, 59);
            this.gbFonts.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbFonts.Name = "gbFonts";
            this.gbFonts.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbFonts.Size = new System.Drawing.Size(1155, 176);
            this.gbFonts.TabIndex = 8;
            this.gbFonts.TabStop = false;
            this.gbFonts.Text = "Шрифты";
            //
            // pnFontsMain
            //
            this.pnFontsMain.AutoSize = true;
            this.pnFontsMain.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnFontsMain.Controls.Add(this.lbNormalFontSize);
            this.pnFontsMain.Controls.Add(this.nudNormalFontSize);
            this.pnFontsMain.Controls.Add(this.lbFontFamily);
            this.pnFontsMain.Controls.Add(this.cbFontFamily);
            this.pnFontsMain.Controls.Add(this.pnFonts);
            this.pnFontsMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnFontsMain.Location = new System.Drawing.Point(3, 17);
            this.pnFontsMain.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.pnFontsMain.Name = "pnFontsMain";
            this.pnFontsMain.Padding = new System.Windows.Forms.Padding(4, 12, 13, 12);
            this.pnFontsMain.Size = new System.Drawing.Size(1149, 157);
            this.pnFontsMain.TabIndex = 1046;
            //
            // lbNormalFontSize
            //
            this.lbNormalFontSize.AutoSize = true;
            this.lbNormalFontSize.ForeColor = System.Drawing.Color.Black;
            this.lbNormalFontSize.Location = new System.Drawing.Point(8, 16);
            this.lbNormalFontSize.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lbNormalFontSize.Name = "lbNormalFontSize";
            this.lbNormalFontSize.Size = new System.Drawing.Size(260, 17);
            this.lbNormalFontSize.TabIndex = 1044;
            this.lbNormalFontSize.Text = "Высота стандартного текста в отчёте";
            //
            // nudNormalFontSize
            //
            this.nudNormalFontSize.DecimalPlacesMax = 0;
            this.pnFontsMain.SetFlowBreak(this.nudNormalFontSize, true);
            this.nudNormalFontSize.Location = new System.Drawing.Point(272, 16);
            this.nudNormalFontSize.Margin = new System.Windows.Forms.Padding(0, 4, 1, 1);
            this.nudNormalFontSize.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.nudNormalFontSize.MeasureUnit = "";
            this.nudNormalFontSize.Name = "nudNormalFontSize";
            this.nudNormalFontSize.Size = new System.Drawing.Size(100, 22);
            this.nudNormalFontSize.TabIndex = 1045;
            this.nudNormalFontSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudNormalFontSize.ToolTipText = "";
            this.nudNormalFontSize.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudNormalFontSize.ValueChanged += new System.EventHandler(this.nudNormalFontSize_ValueChanged);
            //
            // lbFontFamily
            //
            this.lbFontFamily.AutoSize = true;
            this.lbFontFamily.ForeColor = System.Drawing.Color.Black;
            this.lbFontFamily.Location = new System.Drawing.Point(8, 46);
            this.lbFontFamily.Margin = new System.Windows.Forms.Padding(4, 7, 4, 4);
            this.lbFontFamily.Name = "lbFontFamily";
            this.lbFontFamily.Size = new System.Drawing.Size(114, 17);
            this.lbFontFamily.TabIndex = 1046;
            this.lbFontFamily.Text = "Шрифт в отчёте";
            //
            // cbFontFamily
            //
            this.cbFontFamily.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pnFontsMain.SetFlowBreak(this.cbFontFamily, true);
            this.cbFontFamily.FormattingEnabled = true;
            this.cbFontFamily.Location = new System.Drawing.Point(130, 43);
            this.cbFontFamily.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cbFontFamily.Name = "cbFontFamily";
            this.cbFontFamily.Size = new System.Drawing.Size(245, 24);
            this.cbFontFamily.TabIndex = 1048;
            this.cbFontFamily.SelectedIndexChanged += new System.EventHandler(this.cbFontFamily_SelectedIndexChanged);
            //
            // pnFonts
            //
            this.pnFonts.AutoSize = true;
            this.pnFonts.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnFonts.ColumnCount = 4;
            this.pnFonts.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnFonts.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnFonts.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnFonts.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnFonts.Controls.Add(this.btLegend, 3, 0);
            this.pnFonts.Controls.Add(this.btFormula, 2, 0);
            this.pnFonts.Controls.Add(this.btHeading2, 1, 0);
            this.pnFonts.Controls.Add(this.btHeading1, 0, 0);
            this.pnFonts.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnFonts.Location = new System.Drawing.Point(8, 75);
            this.pnFonts.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.pnFonts.Name = "pnFonts";
            this.pnFonts.RowCount = 1;
            this.pnFonts.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnFonts.Size = new System.Drawing.Size(1092, 66);
            this.pnFonts.TabIndex = 10;
            //
            // btLegend
            //
            this.btLegend.BackColor = System.Drawing.Color.White;
            this.btLegend.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btLegend.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btLegend.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btLegend.ForeColor = System.Drawing.Color.Gray;
            this.btLegend.Location = new System.Drawing.Point(822, 2);
            this.btLegend.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btLegend.Name = "btLegend";
            this.btLegend.Size = new System.Drawing.Size(267, 62);
            this.btLegend.TabIndex = 10;
            this.btLegend.Text = "Легенды";
            this.ttip.SetToolTip(this.btLegend, "Легенды");
            this.btLegend.UseVisualStyleBackColor = false;
            this.btLegend.Click += new System.EventHandler(this.btLegend_Click);
            //
            // btFormula
            //
            this.btFormula.BackColor = System.Drawing.Color.White;
            this.btFormula.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btFormula.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btFormula.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btFormula.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(116)))), ((int)(((byte)(181)))));
            this.btFormula.Location = new System.Drawing.Point(549, 2);
            this.btFormula.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btFormula.Name = "btFormula";
            this.btFormula.Size = new System.Drawing.Size(267, 62);
            this.btFormula.TabIndex = 9;
            this.btFormula.Text = "Формулы";
            this.ttip.SetToolTip(this.btFormula, "Формулы");
            this.btFormula.UseVisualStyleBackColor = false;
            this.btFormula.Click += new System.EventHandler(this.btFormula_Click);
            //
            // btHeading2
            //
            this.btHeading2.BackColor = System.Drawing.Color.White;
            this.btHeading2.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btHeading2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btHeading2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btHeading2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(116)))), ((int)(((byte)(181)))));
            this.btHeading2.Location = new System.Drawing.Point(276, 2);
            this.btHeading2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btHeading2.Name = "btHeading2";
            this.btHeading2.Size = new System.Drawing.Size(267, 62);
            this.btHeading2.TabIndex = 8;
            this.btHeading2.Text = "Заголовок 2";
            this.ttip.SetToolTip(this.btHeading2, "Заголовок 2");
            this.btHeading2.UseVisualStyleBackColor = false;
            this.btHeading2.Click += new System.EventHandler(this.btHeading2_Click);
            //
            // btHeading1
            //
            this.btHeading1.BackColor = System.Drawing.Color.White;
            this.btHeading1.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btHeading1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btHeading1.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btHeading1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(116)))), ((int)(((byte)(181)))));
            this.btHeading1.Location = new System.Drawing.Point(3, 2);
            this.btHeading1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btHeading1.Name = "btHeading1";
            this.btHeading1.Size = new System.Drawing.Size(267, 62);
            this.btHeading1.TabIndex = 7;
            this.btHeading1.Text = "Заголовок 1";
            this.ttip.SetToolTip(this.btHeading1, "Заголовок 1");
            this.btHeading1.UseVisualStyleBackColor = false;
            this.btHeading1.Click += new System.EventHandler(this.btHeading1_Click);
            //
            // btAddSettings
            //
            this.btAddSettings.AutoSize = true;
            this.btAddSettings.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btAddSettings.FlatAppearance.BorderSize = 0;
            this.btAddSettings.ForeColor = System.Drawing.Color.Black;
            this.btAddSettings.Image = global::StatUs.UI.Properties.Resources.Plus16;
            this.btAddSettings.Location = new System.Drawing.Point(687, 5);
            this.btAddSettings.Margin = new System.Windows.Forms.Padding(4, 5, 4, 4);
            this.btAddSettings.Name = "btAddSettings";
            this.btAddSettings.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btAddSettings.Size = new System.Drawing.Size(28, 26);
            this.btAddSettings.TabIndex = 2;
            this.ttip.SetToolTip(this.btAddSettings, "Добавить новую группу настроек на основе текущих параметров.\r\nЕсли у Вас две и б" +
                    "олее группы настроек, Вы сможете выводить отчёт с разными параметрами в главном" +
                    " окне.");
            this.btAddSettings.UseVisualStyleBackColor = true;
            this.btAddSettings.Click += new System.EventHandler(this.btAddSettings_Click);
            //
            // btRenameSettings
            //
            this.btRenameSettings.AutoSize = true;
            this.btRenameSettings.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btRenameSettings.FlatAppearance.BorderSize = 0;
            this.btRenameSettings.ForeColor = System.Drawing.Color.Black;
            this.btRenameSettings.Image = global::StatUs.UI.Properties.Resources.Rename16;
            this.btRenameSettings.Location = new System.Drawing.Point(723, 5);
            this.btRenameSettings.Margin = new System.Windows.Forms.Padding(4, 5, 4, 4);
            this.btRenameSettings.Name = "btRenameSettings";
            this.btRenameSettings.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btRenameSettings.Size = new System.Drawing.Size(28, 26);
            this.btRenameSettings.TabIndex = 8;
            this.ttip.SetToolTip(this.btRenameSettings, "Переименовать выбранную группу настроек");
            this.btRenameSettings.UseVisualStyleBackColor = true;
            this.btRenameSettings.Click += new System.EventHandler(this.btRenameSettings_Click);
            //
            // btDeleteSettings
            //
            this.btDeleteSettings.AutoSize = true;
            this.btDeleteSettings.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btDeleteSettings.FlatAppearance.BorderSize = 0;
            this.pnSettingsList.SetFlowBreak(this.btDeleteSettings, true);
            this.btDeleteSettings.ForeColor = System.Drawing.Color.Black;
            this.btDeleteSettings.Image = global::StatUs.UI.Properties.Resources.Close16Red;
            this.btDeleteSettings.Location = new System.Drawing.Point(759, 5);
            this.btDeleteSettings.Margin = new System.Windows.Forms.Padding(4, 5, 4, 4);
            this.btDeleteSettings.Name = "btDeleteSettings";
            this.btDeleteSettings.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btDeleteSettings.Size = new System.Drawing.Size(28, 26);
            this.btDeleteSettings.TabIndex = 4;
            this.ttip.SetToolTip(this.btDeleteSettings, "Удалить выбранную группу настроек");
            this.btDeleteSettings.UseVisualStyleBackColor = true;
            this.btDeleteSettings.Click += new System.EventHandler(this.btDeleteSettings_Click);
            //
            // chbIsShowTableInGlobalIntro
            //
            this.chbIsShowTableInGlobalIntro.AutoSize = true;
            this.flowLayoutPanel2.SetFlowBreak(this.chbIsShowTableInGlobalIntro, true);
            this.chbIsShowTableInGlobalIntro.Location = new System.Drawing.Point(8, 16);
            this.chbIsShowTableInGlobalIntro.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.chbIsShowTableInGlobalIntro.Name = "chbIsShowTableInGlobalIntro";
            this.chbIsShowTableInGlobalIntro.Size = new System.Drawing.Size(388, 21);
            this.chbIsShowTableInGlobalIntro.TabIndex = 8;
            this.chbIsShowTableInGlobalIntro.Text = "Отображать справочные таблицы в блоке \"Введение\"";
            this.chbIsShowTableInGlobalIntro.UseVisualStyleBackColor = true;
            this.chbIsShowTableInGlobalIntro.CheckedChanged += new System.EventHandler(this.chbIsShowTableInGlobalIntro_CheckedChanged);
            //
            // chbIsShowKnerIfNoIntermediaProfile
            //
            this.chbIsShowKnerIfNoIntermediaProfile.AutoSize = true;
            this.flowLayoutPanel2.SetFlowBreak(this.chbIsShowKnerIfNoIntermediaProfile, true);
            this.chbIsShowKnerIfNoIntermediaProfile.Location = new System.Drawing.Point(8, 45);
            this.chbIsShowKnerIfNoIntermediaProfile.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.chbIsShowKnerIfNoIntermediaProfile.Name = "chbIsShowKnerIfNoIntermediaProfile";
            this.chbIsShowKnerIfNoIntermediaProfile.Size = new System.Drawing.Size(850, 21);
            this.chbIsShowKnerIfNoIntermediaProfile.TabIndex = 11;
            this.chbIsShowKnerIfNoIntermediaProfile.Text = "Отображать таблицы коэффициентов неразрезности в начале отчёта если в отчёте нет " +
                "схем с промежуточным профилем";
            this.chbIsShowKnerIfNoIntermediaProfile.UseVisualStyleBackColor = true;
            this.chbIsShowKnerIfNoIntermediaProfile.CheckedChanged += new System.EventHandler(this.chbIsShowKnerIfNoIntermediaProfile_CheckedChanged);
            //
            // chbAllGeometryTableInIntro
            //
            this.chbAllGeometryTableInIntro.AutoSize = true;
            this.flowLayoutPanel2.SetFlowBreak(this.chbAllGeometryTableInIntro, true);
            this.chbAllGeometryTableInIntro.Location = new System.Drawing.Point(8, 74);
            this.chbAllGeometryTableInIntro.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.chbAllGeometryTableInIntro.Name = "chbAllGeometryTableInIntro";
            this.chbAllGeometryTableInIntro.Size = new System.Drawing.Size(531, 21);
            this.chbAllGeometryTableInIntro.TabIndex = 9;
            this.chbAllGeometryTableInIntro.Text = "Отображать геометрические характеристики всех изделий вначале отчёта";
            this.chbAllGeometryTableInIntro.UseVisualStyleBackColor = true;
            this.chbAllGeometryTableInIntro.CheckedChanged += new System.EventHandler(this.chbAllGeometryTableInIntro_CheckedChanged);
            //
            // chbIsShowValuesOnDiagram
            //
            this.chbIsShowValuesOnDiagram.AutoSize = true;
            this.flowLayoutPanel1.SetFlowBreak(this.chbIsShowValuesOnDiagram, true);
            this.chbIsShowValuesOnDiagram.Location = new System.Drawing.Point(8, 16);
            this.chbIsShowValuesOnDiagram.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.chbIsShowValuesOnDiagram.Name = "chbIsShowValuesOnDiagram";
            this.chbIsShowValuesOnDiagram.Size = new System.Drawing.Size(309, 21);
            this.chbIsShowValuesOnDiagram.TabIndex = 10;
            this.chbIsShowValuesOnDiagram.Text = "Показывать значения нагрузок на эпюрах";
            this.chbIsShowValuesOnDiagram.UseVisualStyleBackColor = true;
            this.chbIsShowValuesOnDiagram.CheckedChanged += new System.EventHandler(this.chbIsShowValuesOnDiagram_CheckedChanged);
            //
            // chbIsCheckArithmeticErrorInFormula
            //
            this.chbIsCheckArithmeticErrorInFormula.AutoSize = true;
            this.chbIsCheckArithmeticErrorInFormula.Location = new System.Drawing.Point(8, 16);
            this.chbIsCheckArithmeticErrorInFormula.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.chbIsCheckArithmeticErrorInFormula.Name = "chbIsCheckArithmeticErrorInFormula";
            this.chbIsCheckArithmeticErrorInFormula.Size = new System.Drawing.Size(253, 21);
            this.chbIsCheckArithmeticErrorInFormula.TabIndex = 10;
            this.chbIsCheckArithmeticErrorInFormula.Text = "Проверять арифметику в отчётах";
            this.chbIsCheckArithmeticErrorInFormula.UseVisualStyleBackColor = true;
            this.chbIsCheckArithmeticErrorInFormula.CheckedChanged += new System.EventHandler(this.chbIsCheckArithmeticErrorInFormula_CheckedChanged);
            //
            // nudArithmeticTolerance
            //
            this.nudArithmeticTolerance.DecimalPlacesMax = 2;
            this.pnArithmetic.SetFlowBreak(this.nudArithmeticTolerance, true);
            this.nudArithmeticTolerance.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudArithmeticTolerance.Location = new System.Drawing.Point(330, 45);
            this.nudArithmeticTolerance.Margin = new System.Windows.Forms.Padding(0, 4, 1, 1);
            this.nudArithmeticTolerance.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.nudArithmeticTolerance.MeasureUnit = "%";
            this.nudArithmeticTolerance.Name = "nudArithmeticTolerance";
            this.nudArithmeticTolerance.Size = new System.Drawing.Size(100, 22);
            this.nudArithmeticTolerance.TabIndex = 1041;
            this.nudArithmeticTolerance.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudArithmeticTolerance.ToolTipText = "";
            this.nudArithmeticTolerance.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.nudArithmeticTolerance.ValueChanged += new System.EventHandler(this.nudArithmeticTolerance_ValueChanged);
            //
            // lbArithmeticTolerance
            //
            this.lbArithmeticTolerance.AutoSize = true;
            this.lbArithmeticTolerance.Location = new System.Drawing.Point(8, 47);
            this.lbArithmeticTolerance.Margin = new System.Windows.Forms.Padding(4, 6, 4, 4);
            this.lbArithmeticTolerance.Name = "lbArithmeticTolerance";
            this.lbArithmeticTolerance.Size = new System.Drawing.Size(318, 17);
            this.lbArithmeticTolerance.TabIndex = 1042;
            this.lbArithmeticTolerance.Text = "Допуск отклонений при проверке арифметики";
            //
            // gbArithmetic
            //
            this.gbArithmetic.AutoSize = true;
            this.gbArithmetic.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbArithmetic.Controls.Add(this.pnArithmetic);
            this.gbArithmetic.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbArithmetic.ForeColor = System.Drawing.Color.RoyalBlue;
            this.gbArithmetic.Location = new System.Drawing.Point(0, 694);
            this.gbArithmetic.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbArithmetic.Name = "gbArithmetic";
            this.gbArithmetic.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbArithmetic.Size = new System.Drawing.Size(1155, 99);
            this.gbArithmetic.TabIndex = 4;
            this.gbArithmetic.TabStop = false;
            this.gbArithmetic.Text = "Проверка арифметики";
            //
            // pnArithmetic
            //
            this.pnArithmetic.AutoSize = true;
            this.pnArithmetic.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnArithmetic.Controls.Add(this.chbIsCheckArithmeticErrorInFormula);
            this.pnArithmetic.Controls.Add(this.btHelpIsCheckArithmeticErrorInFormula);
            this.pnArithmetic.Controls.Add(this.lbArithmeticTolerance);
            this.pnArithmetic.Controls.Add(this.nudArithmeticTolerance);
            this.pnArithmetic.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnArithmetic.ForeColor = System.Drawing.Color.Black;
            this.pnArithmetic.Location = new System.Drawing.Point(3, 17);
            this.pnArithmetic.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.pnArithmetic.Name = "pnArithmetic";
            this.pnArithmetic.Padding = new System.Windows.Forms.Padding(4, 12, 13, 12);
            this.pnArithmetic.Size = new System.Drawing.Size(1149, 80);
            this.pnArithmetic.TabIndex = 10;
            //
            // btHelpIsCheckArithmeticErrorInFormula
            //
            this.btHelpIsCheckArithmeticErrorInFormula.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btHelpIsCheckArithmeticErrorInFormula.AutoSize = true;
            this.btHelpIsCheckArithmeticErrorInFormula.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btHelpIsCheckArithmeticErrorInFormula.BackColor = System.Drawing.Color.Transparent;
            this.btHelpIsCheckArithmeticErrorInFormula.FlatAppearance.BorderSize = 0;
            this.btHelpIsCheckArithmeticErrorInFormula.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pnArithmetic.SetFlowBreak(this.btHelpIsCheckArithmeticErrorInFormula, true);
            this.btHelpIsCheckArithmeticErrorInFormula.Image = global::StatUs.UI.Properties.Resources.HelpIcon;
            this.btHelpIsCheckArithmeticErrorInFormula.Location = new System.Drawing.Point(265, 13);
            this.btHelpIsCheckArithmeticErrorInFormula.Margin = new System.Windows.Forms.Padding(0, 1, 3, 4);
            this.btHelpIsCheckArithmeticErrorInFormula.Name = "btHelpIsCheckArithmeticErrorInFormula";
            this.btHelpIsCheckArithmeticErrorInFormula.Size = new System.Drawing.Size(22, 22);
            this.btHelpIsCheckArithmeticErrorInFormula.TabIndex = 1043;
            this.btHelpIsCheckArithmeticErrorInFormula.UseVisualStyleBackColor = false;
            this.btHelpIsCheckArithmeticErrorInFormula.Click += new System.EventHandler(this.btHelpIsCheckArithmeticErrorInFormula_Click);
            //
            // gbContent
            //
            this.gbContent.AutoSize = true;
            this.gbContent.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbContent.Controls.Add(this.flowLayoutPanel2);
            this.gbContent.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbContent.ForeColor = System.Drawing.Color.RoyalBlue;
            this.gbContent.Location = new System.Drawing.Point(0, 365);
            this.gbContent.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbContent.Name = "gbContent";
            this.gbContent.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbContent.Size = new System.Drawing.Size(1155, 159);
            this.gbContent.TabIndex = 5;
            this.gbContent.TabStop = false;
            this.gbContent.Text = "Содержание отчёта";
            //
            // flowLayoutPanel2
            //
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel2.Controls.Add(this.chbIsShowTableInGlobalIntro);
            this.flowLayoutPanel2.Controls.Add(this.chbIsShowKnerIfNoIntermediaProfile);
            this.flowLayoutPanel2.Controls.Add(this.chbAllGeometryTableInIntro);
            this.flowLayoutPanel2.Controls.Add(this.chbIsIceVProfile);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel2.ForeColor = System.Drawing.Color.Black;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(3, 17);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Padding = new System.Windows.Forms.Padding(4, 12, 13, 12);
            this.flowLayoutPanel2.Size = new System.Drawing.Size(1149, 140);
            this.flowLayoutPanel2.TabIndex = 1;
            //
            // chbIsIceVProfile
            //
            this.chbIsIceVProfile.AutoSize = true;
            this.flowLayoutPanel2.SetFlowBreak(this.chbIsIceVProfile, true);
            this.chbIsIceVProfile.Location = new System.Drawing.Point(8, 103);
            this.chbIsIceVProfile.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.chbIsIceVProfile.Name = "chbIsIceVProfile";
            this.chbIsIceVProfile.Size = new System.Drawing.Size(552, 21);
            this.chbIsIceVProfile.TabIndex = 12;
            this.chbIsIceVProfile.Text = "Выводить отчёт вертикального профиля при сочетании \"Вес+Ветер+Гололёд\"";
            this.chbIsIceVProfile.UseVisualStyleBackColor = true;
            this.chbIsIceVProfile.CheckedChanged += new System.EventHandler(this.chbIsIceVProfile_CheckedChanged);
            //
            // gbSettingsList
            //
            this.gbSettingsList.AutoSize = true;
            this.gbSettingsList.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbSettingsList.Controls.Add(this.pnSettingsList);
            this.gbSettingsList.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbSettingsList.ForeColor = System.Drawing.Color.RoyalBlue;
            this.gbSettingsList.Location = new System.Drawing.Point(0, 0);
            this.gbSettingsList.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gbSettingsList.Name = "gbSettingsList";
            this.gbSettingsList.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gbSettingsList.Size = new System.Drawing.Size(1155, 59);
            this.gbSettingsList.TabIndex = 9;
            this.gbSettingsList.TabStop = false;
            this.gbSettingsList.Text = "Выбранная группа настроек";
            //
            // pnSettingsList
            //
            this.pnSettingsList.AutoSize = true;
            this.pnSettingsList.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnSettingsList.Controls.Add(this.lbSettingsName);
            this.pnSettingsList.Controls.Add(this.cbSettingsName);
            this.pnSettingsList.Controls.Add(this.btAddSettings);
            this.pnSettingsList.Controls.Add(this.btRenameSettings);
            this.pnSettingsList.Controls.Add(this.btDeleteSettings);
            this.pnSettingsList.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnSettingsList.ForeColor = System.Drawing.Color.Black;
            this.pnSettingsList.Location = new System.Drawing.Point(4, 19);
            this.pnSettingsList.Margin = new System.Windows.Forms.Padding(0);
            this.pnSettingsList.Name = "pnSettingsList";
            this.pnSettingsList.Size = new System.Drawing.Size(1147, 36);
            this.pnSettingsList.TabIndex = 3;
            //
            // lbSettingsName
            //
            this.lbSettingsName.AutoSize = true;
            this.lbSettingsName.ForeColor = System.Drawing.Color.Black;
            this.lbSettingsName.Location = new System.Drawing.Point(9, 9);
            this.lbSettingsName.Margin = new System.Windows.Forms.Padding(9, 9, 9, 9);
            this.lbSettingsName.Name = "lbSettingsName";
            this.lbSettingsName.Size = new System.Drawing.Size(186, 17);
            this.lbSettingsName.TabIndex = 0;
            this.lbSettingsName.Text = "Выберите группу настроек";
            //
            // cbSettingsName
            //
            this.cbSettingsName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSettingsName.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbSettingsName.FormattingEnabled = true;
            this.cbSettingsName.Location = new System.Drawing.Point(211, 6);
            this.cbSettingsName.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.cbSettingsName.Name = "cbSettingsName";
            this.cbSettingsName.Size = new System.Drawing.Size(465, 24);
            this.cbSettingsName.TabIndex = 1;
            this.cbSettingsName.SelectedIndexChanged += new System.EventHandler(this.cbSettingsName_SelectedIndexChanged);
            //
            // gbResults
            //
            this.gbResults.AutoSize = true;
            this.gbResults.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbResults.Controls.Add(this.pnResults);
            this.gbResults.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbResults.ForeColor = System.Drawing.Color.RoyalBlue;
            this.gbResults.Location = new System.Drawing.Point(0, 235);
            this.gbResults.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbResults.Name = "gbResults";
            this.gbResults.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbResults.Size = new System.Drawing.Size(1155, 130);
            this.gbResults.TabIndex = 13;
            this.gbResults.TabStop = false;
            this.gbResults.Text = "Выводить результаты расчётов";
            //
            // pnResults
            //
            this.pnResults.AutoSize = true;
            this.pnResults.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnResults.Controls.Add(this.chbResultsAll);
            this.pnResults.Controls.Add(this.chbResultsAllWithoutMid);
            this.pnResults.Controls.Add(this.chbResultsMaximum);
            this.pnResults.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnResults.ForeColor = System.Drawing.Color.Black;
            this.pnResults.Location = new System.Drawing.Point(3, 17);
            this.pnResults.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.pnResults.Name = "pnResults";
            this.pnResults.Padding = new System.Windows.Forms.Padding(4, 12, 13, 12);
            this.pnResults.Size = new System.Drawing.Size(1149, 111);
            this.pnResults.TabIndex = 1;
            //
            // chbResultsAll
            //
            this.chbResultsAll.AutoSize = true;
            this.pnResults.SetFlowBreak(this.chbResultsAll, true);
            this.chbResultsAll.Location = new System.Drawing.Point(8, 16);
            this.chbResultsAll.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.chbResultsAll.Name = "chbResultsAll";
            this.chbResultsAll.Size = new System.Drawing.Size(120, 21);
            this.chbResultsAll.TabIndex = 6;
            this.chbResultsAll.TabStop = true;
            this.chbResultsAll.Text = "Все значения";
            this.chbResultsAll.UseVisualStyleBackColor = true;
            this.chbResultsAll.CheckedChanged += new System.EventHandler(this.chbResultsAll_CheckedChanged);
            //
            // chbResultsAllWithoutMid
            //
            this.chbResultsAllWithoutMid.AutoSize = true;
            this.pnResults.SetFlowBreak(this.chbResultsAllWithoutMid, true);
            this.chbResultsAllWithoutMid.Location = new System.Drawing.Point(8, 45);
            this.chbResultsAllWithoutMid.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.chbResultsAllWithoutMid.Name = "chbResultsAllWithoutMid";
            this.chbResultsAllWithoutMid.Size = new System.Drawing.Size(463, 21);
            this.chbResultsAllWithoutMid.TabIndex = 7;
            this.chbResultsAllWithoutMid.TabStop = true;
            this.chbResultsAllWithoutMid.Text = "Все значения, кроме средних пролетов в многопролётных схемах";
            this.chbResultsAllWithoutMid.UseVisualStyleBackColor = true;
            this.chbResultsAllWithoutMid.CheckedChanged += new System.EventHandler(this.chbResultsAllWithoutMid_CheckedChanged);
            //
            // chbResultsMaximum
            //
            this.chbResultsMaximum.AutoSize = true;
            this.chbResultsMaximum.Location = new System.Drawing.Point(8, 74);
            this.chbResultsMaximum.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.chbResultsMaximum.Name = "chbResultsMaximum";
            this.chbResultsMaximum.Size = new System.Drawing.Size(244, 21);
            this.chbResultsMaximum.TabIndex = 8;
            this.chbResultsMaximum.TabStop = true;
            this.chbResultsMaximum.Text = "Только максимальные значения";
            this.chbResultsMaximum.UseVisualStyleBackColor = true;
            this.chbResultsMaximum.CheckedChanged += new System.EventHandler(this.chbResultsMaximum_CheckedChanged);
            //
            // chbToPDF
            //
            this.chbToPDF.AutoSize = true;
            this.chbToPDF.Dock = System.Windows.Forms.DockStyle.Top;
            this.chbToPDF.ForeColor = System.Drawing.Color.Black;
            this.chbToPDF.Location = new System.Drawing.Point(0, 793);
            this.chbToPDF.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.chbToPDF.Name = "chbToPDF";
            this.chbToPDF.Size = new System.Drawing.Size(1155, 21);
            this.chbToPDF.TabIndex = 1044;
            this.chbToPDF.Text = "Выводить отчёт в PDF";
            this.chbToPDF.UseVisualStyleBackColor = true;
            this.chbToPDF.CheckedChanged += new System.EventHandler(this.chbToPDF_CheckedChanged);
            //
            // gbDiagram
            //
            this.gbDiagram.AutoSize = true;
            this.gbDiagram.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbDiagram.Controls.Add(this.flowLayoutPanel1);
            this.gbDiagram.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbDiagram.ForeColor = System.Drawing.Color.RoyalBlue;
            this.gbDiagram.Location = new System.Drawing.Point(0, 524);
            this.gbDiagram.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbDiagram.Name = "gbDiagram";
            this.gbDiagram.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbDiagram.Size = new System.Drawing.Size(1155, 101);
            this.gbDiagram.TabIndex = 5;
            this.gbDiagram.TabStop = false;
            this.gbDiagram.Text = "Эпюры";
            //
            // flowLayoutPanel1
            //
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel1.Controls.Add(this.chbIsShowValuesOnDiagram);
            this.flowLayoutPanel1.Controls.Add(this.chbIsShowHProfileOnDiagram);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.ForeColor = System.Drawing.Color.Black;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 17);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(4, 12, 13, 12);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(1149, 82);
            this.flowLayoutPanel1.TabIndex = 1;
            //
            // chbIsShowHProfileOnDiagram
            //
            this.chbIsShowHProfileOnDiagram.AutoSize = true;
            this.flowLayoutPanel1.SetFlowBreak(this.chbIsShowHProfileOnDiagram, true);
            this.chbIsShowHProfileOnDiagram.Location = new System.Drawing.Point(8, 45);
            this.chbIsShowHProfileOnDiagram.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.chbIsShowHProfileOnDiagram.Name = "chbIsShowHProfileOnDiagram";
            this.chbIsShowHProfileOnDiagram.Size = new System.Drawing.Size(580, 21);
            this.chbIsShowHProfileOnDiagram.TabIndex = 11;
            this.chbIsShowHProfileOnDiagram.Text = "Показывать условное обозначение горизонтального несущего профиля на эпюрах";
            this.chbIsShowHProfileOnDiagram.UseVisualStyleBackColor = true;
            this.chbIsShowHProfileOnDiagram.CheckedChanged += new System.EventHandler(this.chbIsShowHProfileOnDiagram_CheckedChanged);
            //
            // CtrlSettingsReportList
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.chbToPDF);
            this.Controls.Add(this.gbArithmetic);
            this.Controls.Add(this.gbLegends);
            this.Controls.Add(this.gbDiagram);
            this.Controls.Add(this.gbContent);
            this.Controls.Add(this.gbResults);
            this.Controls.Add(this.gbFonts);
            this.Controls.Add(this.btToDefault);
            this.Controls.Add(this.gbSettingsList);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "CtrlSettingsReportList";
            this.Size = new System.Drawing.Size(1155, 924);
            this.gbLegends.ResumeLayout(false);
            this.gbLegends.PerformLayout();
            this.pnLegends.ResumeLayout(false);
            this.pnLegends.PerformLayout();
            this.gbFonts.ResumeLayout(false);
            this.gbFonts.PerformLayout();
            this.pnFontsMain.ResumeLayout(false);
            this.pnFontsMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudNormalFontSize)).EndInit();
            this.pnFonts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudArithmeticTolerance)).EndInit();
            this.gbArithmetic.ResumeLayout(false);
            this.gbArithmetic.PerformLayout();
            this.pnArithmetic.ResumeLayout(false);
            this.pnArithmetic.PerformLayout();
            this.gbContent.ResumeLayout(false);
            this.gbContent.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.gbSettingsList.ResumeLayout(false);
            this.gbSettingsList.PerformLayout();
            this.pnSettingsList.ResumeLayout(false);
            this.pnSettingsList.PerformLayout();
            this.gbResults.ResumeLayout(false);
            this.gbResults.PerformLayout();
            this.pnResults.ResumeLayout(false);
            this.pnResults.PerformLayout();
            this.gbDiagram.ResumeLayout(false);
            this.gbDiagram.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.GroupBox gbLegends;
        private System.Windows.Forms.Button btToDefault;
        private System.Windows.Forms.TextBox tbMultiplierMark;
        private System.Windows.Forms.Label lbMultiplierMark;
        private System.Windows.Forms.GroupBox gbFonts;
        private System.Windows.Forms.Button btHeading1;
        private System.Windows.Forms.Button btLegend;
        private System.Windows.Forms.Button btFormula;
        private System.Windows.Forms.Button btHeading2;
        private System.Windows.Forms.TableLayoutPanel pnFonts;
        private System.Windows.Forms.ToolTip ttip;
        private System.Windows.Forms.CheckBox chbIsShowTableInGlobalIntro;
        private System.Windows.Forms.CheckBox chbAllGeometryTableInIntro;
        private System.Windows.Forms.CheckBox chbIsCheckArithmeticErrorInFormula;
        private System.Windows.Forms.FlowLayoutPanel pnArithmetic;
        private System.Windows.Forms.Label lbArithmeticTolerance;
        private MelteRio.Controls.FNumericUpDown nudArithmeticTolerance;
        private System.Windows.Forms.GroupBox gbArithmetic;
        private System.Windows.Forms.Button btHelpIsCheckArithmeticErrorInFormula;
        private System.Windows.Forms.Label lbNormalFontSize;
        private System.Windows.Forms.FlowLayoutPanel pnFontsMain;
        private MelteRio.Controls.FNumericUpDown nudNormalFontSize;
        private System.Windows.Forms.CheckBox chbIsShowValuesOnDiagram;
        private System.Windows.Forms.Label lbFontFamily;
        private System.Windows.Forms.ComboBox cbFontFamily;
        private System.Windows.Forms.CheckBox chbIsShowKnerIfNoIntermediaProfile;
        private System.Windows.Forms.FlowLayoutPanel pnLegends;
        private System.Windows.Forms.GroupBox gbContent;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.GroupBox gbSettingsList;
        private System.Windows.Forms.FlowLayoutPanel pnSettingsList;
        private System.Windows.Forms.Label lbSettingsName;
        private System.Windows.Forms.ComboBox cbSettingsName;
        private System.Windows.Forms.Button btAddSettings;
        private System.Windows.Forms.Button btRenameSettings;
        private System.Windows.Forms.Button btDeleteSettings;
        private System.Windows.Forms.CheckBox chbIsIceVProfile;
        private System.Windows.Forms.GroupBox gbResults;
        private System.Windows.Forms.FlowLayoutPanel pnResults;
        private System.Windows.Forms.RadioButton chbResultsAll;
        private System.Windows.Forms.RadioButton chbResultsAllWithoutMid;
        private System.Windows.Forms.RadioButton chbResultsMaximum;
        private System.Windows.Forms.CheckBox chbToPDF;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.CheckBox chbIsShowHProfileOnDiagram;
        private System.Windows.Forms.GroupBox gbDiagram;
    }
}
