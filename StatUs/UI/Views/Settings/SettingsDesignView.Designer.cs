namespace StatUs.UI.Views.Settings
{
    partial class SettingsDesignView
    {
        /// <summary> 
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором компонентов

        /// <summary> 
        /// Обязательный метод для поддержки конструктора - не изменяйте 
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gbBracketsText = new System.Windows.Forms.GroupBox();
            this.pnBracketsText = new System.Windows.Forms.TableLayoutPanel();
            this.cbWindBrackets = new MelteRio.Controls.ComboBoxTextAlign();
            this.label7 = new System.Windows.Forms.Label();
            this.tbWindBracketsTextMany = new MelteRio.Controls.TextBoxPlaceholder();
            this.tbWindBracketsTextParent = new MelteRio.Controls.TextBoxPlaceholder();
            this.tbWindBracketsText = new MelteRio.Controls.TextBoxPlaceholder();
            this.tbWeightBracketsTextMany = new MelteRio.Controls.TextBoxPlaceholder();
            this.tbWeightBracketsTextParent = new MelteRio.Controls.TextBoxPlaceholder();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tbWeightBracketsText = new MelteRio.Controls.TextBoxPlaceholder();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.cbWeightBrackets = new MelteRio.Controls.ComboBoxTextAlign();
            this.gbLegends = new System.Windows.Forms.GroupBox();
            this.pnDesign = new System.Windows.Forms.TableLayoutPanel();
            this.tbMultiplierMark = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.tbNoHProfileMark = new System.Windows.Forms.TextBox();
            this.tbWeightBracketMark = new System.Windows.Forms.TextBox();
            this.tbVSchemaSplitter = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.btToDefault = new System.Windows.Forms.Button();
            this.gbFonts = new System.Windows.Forms.GroupBox();
            this.pnFontsMain = new System.Windows.Forms.FlowLayoutPanel();
            this.lbNormalFontSize = new System.Windows.Forms.Label();
            this.nudNormalFontSize = new MelteRio.Controls.FNumericUpDown();
            this.pnFonts = new System.Windows.Forms.TableLayoutPanel();
            this.btLegend = new System.Windows.Forms.Button();
            this.btFormula = new System.Windows.Forms.Button();
            this.btHeading2 = new System.Windows.Forms.Button();
            this.btHeading1 = new System.Windows.Forms.Button();
            this.ttip = new System.Windows.Forms.ToolTip(this.components);
            this.pnOther = new System.Windows.Forms.FlowLayoutPanel();
            this.label9 = new System.Windows.Forms.Label();
            this.cbLever = new System.Windows.Forms.ComboBox();
            this.chbIsShowTableInGlobalIntro = new System.Windows.Forms.CheckBox();
            this.chbAllGeometryTableInIntro = new System.Windows.Forms.CheckBox();
            this.chbIsShowValuesOnDiagram = new System.Windows.Forms.CheckBox();
            this.chbIsCheckArithmeticErrorInFormula = new System.Windows.Forms.CheckBox();
            this.nudArithmeticTolerance = new MelteRio.Controls.FNumericUpDown();
            this.lbArithmeticTolerance = new System.Windows.Forms.Label();
            this.gbArithmetic = new System.Windows.Forms.GroupBox();
            this.pnArithmetic = new System.Windows.Forms.FlowLayoutPanel();
            this.btHelpIsCheckArithmeticErrorInFormula = new System.Windows.Forms.Button();
            this.gbBracketsText.SuspendLayout();
            this.pnBracketsText.SuspendLayout();
            this.gbLegends.SuspendLayout();
            this.pnDesign.SuspendLayout();
            this.gbFonts.SuspendLayout();
            this.pnFontsMain.SuspendLayout();
            this.nudNormalFontSize.BeginInit();
            this.pnFonts.SuspendLayout();
            this.pnOther.SuspendLayout();
            this.nudArithmeticTolerance.BeginInit();
            this.gbArithmetic.SuspendLayout();
            this.pnArithmetic.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbBracketsText
            // 
            this.gbBracketsText.AutoSize = true;
            this.gbBracketsText.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbBracketsText.Controls.Add(this.pnBracketsText);
            this.gbBracketsText.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbBracketsText.ForeColor = System.Drawing.Color.RoyalBlue;
            this.gbBracketsText.Location = new System.Drawing.Point(0, 167);
            this.gbBracketsText.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbBracketsText.Name = "gbBracketsText";
            this.gbBracketsText.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbBracketsText.Size = new System.Drawing.Size(800, 229);
            this.gbBracketsText.TabIndex = 3;
            this.gbBracketsText.TabStop = false;
            this.gbBracketsText.Text = "Название кронштейнов";
            // 
            // pnBracketsText
            // 
            this.pnBracketsText.AutoSize = true;
            this.pnBracketsText.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnBracketsText.ColumnCount = 3;
            this.pnBracketsText.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnBracketsText.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnBracketsText.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnBracketsText.Controls.Add(this.cbWindBrackets, 2, 1);
            this.pnBracketsText.Controls.Add(this.label7, 0, 1);
            this.pnBracketsText.Controls.Add(this.tbWindBracketsTextMany, 2, 4);
            this.pnBracketsText.Controls.Add(this.tbWindBracketsTextParent, 2, 3);
            this.pnBracketsText.Controls.Add(this.tbWindBracketsText, 2, 2);
            this.pnBracketsText.Controls.Add(this.tbWeightBracketsTextMany, 1, 4);
            this.pnBracketsText.Controls.Add(this.tbWeightBracketsTextParent, 1, 3);
            this.pnBracketsText.Controls.Add(this.label1, 0, 2);
            this.pnBracketsText.Controls.Add(this.label2, 0, 3);
            this.pnBracketsText.Controls.Add(this.label3, 0, 4);
            this.pnBracketsText.Controls.Add(this.tbWeightBracketsText, 1, 2);
            this.pnBracketsText.Controls.Add(this.label4, 0, 0);
            this.pnBracketsText.Controls.Add(this.label5, 1, 0);
            this.pnBracketsText.Controls.Add(this.label6, 2, 0);
            this.pnBracketsText.Controls.Add(this.cbWeightBrackets, 1, 1);
            this.pnBracketsText.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnBracketsText.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.pnBracketsText.Location = new System.Drawing.Point(3, 20);
            this.pnBracketsText.Margin = new System.Windows.Forms.Padding(0);
            this.pnBracketsText.Name = "pnBracketsText";
            this.pnBracketsText.RowCount = 5;
            this.pnBracketsText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 64F));
            this.pnBracketsText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.pnBracketsText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.pnBracketsText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.pnBracketsText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.pnBracketsText.Size = new System.Drawing.Size(729, 192);
            this.pnBracketsText.TabIndex = 0;
            // 
            // cbWindBrackets
            // 
            this.cbWindBrackets.BackColor = System.Drawing.Color.AliceBlue;
            this.cbWindBrackets.Dock = System.Windows.Forms.DockStyle.Top;
            this.cbWindBrackets.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbWindBrackets.FormattingEnabled = true;
            this.cbWindBrackets.FrontColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.cbWindBrackets.Items.AddRange(new object[] {
            "Опорный",
            "Ветровой"});
            this.cbWindBrackets.Location = new System.Drawing.Point(531, 66);
            this.cbWindBrackets.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbWindBrackets.Name = "cbWindBrackets";
            this.cbWindBrackets.Size = new System.Drawing.Size(195, 24);
            this.cbWindBrackets.TabIndex = 14;
            this.cbWindBrackets.SelectedIndexChanged += new System.EventHandler(this.cbWindBrackets_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(3, 68);
            this.label7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 17);
            this.label7.TabIndex = 12;
            this.label7.Text = "Выбрать";
            // 
            // tbWindBracketsTextMany
            // 
            this.tbWindBracketsTextMany.BackColor = System.Drawing.Color.White;
            this.tbWindBracketsTextMany.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbWindBracketsTextMany.ForeColor = System.Drawing.Color.DarkGray;
            this.tbWindBracketsTextMany.HasButton = false;
            this.tbWindBracketsTextMany.Location = new System.Drawing.Point(531, 162);
            this.tbWindBracketsTextMany.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tbWindBracketsTextMany.Name = "tbWindBracketsTextMany";
            this.tbWindBracketsTextMany.PlaceholderText = "например, Опорные";
            this.tbWindBracketsTextMany.Size = new System.Drawing.Size(195, 22);
            this.tbWindBracketsTextMany.TabIndex = 11;
            this.tbWindBracketsTextMany.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbWindBracketsTextMany.FTextChanged += new System.EventHandler(this.tbWindBracketsTextMany_TextChanged);
            // 
            // tbWindBracketsTextParent
            // 
            this.tbWindBracketsTextParent.BackColor = System.Drawing.Color.White;
            this.tbWindBracketsTextParent.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbWindBracketsTextParent.ForeColor = System.Drawing.Color.DarkGray;
            this.tbWindBracketsTextParent.HasButton = false;
            this.tbWindBracketsTextParent.Location = new System.Drawing.Point(531, 130);
            this.tbWindBracketsTextParent.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tbWindBracketsTextParent.Name = "tbWindBracketsTextParent";
            this.tbWindBracketsTextParent.PlaceholderText = "например, Опорного";
            this.tbWindBracketsTextParent.Size = new System.Drawing.Size(195, 22);
            this.tbWindBracketsTextParent.TabIndex = 10;
            this.tbWindBracketsTextParent.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbWindBracketsTextParent.FTextChanged += new System.EventHandler(this.tbWindBracketsTextParent_TextChanged);
            // 
            // tbWindBracketsText
            // 
            this.tbWindBracketsText.BackColor = System.Drawing.Color.White;
            this.tbWindBracketsText.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbWindBracketsText.ForeColor = System.Drawing.Color.DarkGray;
            this.tbWindBracketsText.HasButton = false;
            this.tbWindBracketsText.Location = new System.Drawing.Point(531, 98);
            this.tbWindBracketsText.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tbWindBracketsText.Name = "tbWindBracketsText";
            this.tbWindBracketsText.PlaceholderText = "например, Опорный";
            this.tbWindBracketsText.Size = new System.Drawing.Size(195, 22);
            this.tbWindBracketsText.TabIndex = 9;
            this.tbWindBracketsText.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbWindBracketsText.FTextChanged += new System.EventHandler(this.tbWindBracketsText_TextChanged);
            // 
            // tbWeightBracketsTextMany
            // 
            this.tbWeightBracketsTextMany.BackColor = System.Drawing.Color.White;
            this.tbWeightBracketsTextMany.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbWeightBracketsTextMany.ForeColor = System.Drawing.Color.DarkGray;
            this.tbWeightBracketsTextMany.HasButton = false;
            this.tbWeightBracketsTextMany.Location = new System.Drawing.Point(330, 162);
            this.tbWeightBracketsTextMany.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tbWeightBracketsTextMany.Name = "tbWeightBracketsTextMany";
            this.tbWeightBracketsTextMany.PlaceholderText = "например, Несущие";
            this.tbWeightBracketsTextMany.Size = new System.Drawing.Size(195, 22);
            this.tbWeightBracketsTextMany.TabIndex = 5;
            this.tbWeightBracketsTextMany.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbWeightBracketsTextMany.FTextChanged += new System.EventHandler(this.tbWeightBracketsTextMany_TextChanged);
            // 
            // tbWeightBracketsTextParent
            // 
            this.tbWeightBracketsTextParent.BackColor = System.Drawing.Color.White;
            this.tbWeightBracketsTextParent.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbWeightBracketsTextParent.ForeColor = System.Drawing.Color.DarkGray;
            this.tbWeightBracketsTextParent.HasButton = false;
            this.tbWeightBracketsTextParent.Location = new System.Drawing.Point(330, 130);
            this.tbWeightBracketsTextParent.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tbWeightBracketsTextParent.Name = "tbWeightBracketsTextParent";
            this.tbWeightBracketsTextParent.PlaceholderText = "например, Несущего";
            this.tbWeightBracketsTextParent.Size = new System.Drawing.Size(195, 22);
            this.tbWeightBracketsTextParent.TabIndex = 4;
            this.tbWeightBracketsTextParent.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbWeightBracketsTextParent.FTextChanged += new System.EventHandler(this.tbWeightBracketsTextParent_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 100);
            this.label1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(311, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "В именительном падеже единственном числе";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 132);
            this.label2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(302, 17);
            this.label2.TabIndex = 1;
            this.label2.Text = "В родительном падеже единственном числе";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 164);
            this.label3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(321, 17);
            this.label3.TabIndex = 2;
            this.label3.Text = "В именительном падеже множественном числе";
            // 
            // tbWeightBracketsText
            // 
            this.tbWeightBracketsText.BackColor = System.Drawing.Color.White;
            this.tbWeightBracketsText.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbWeightBracketsText.ForeColor = System.Drawing.Color.DarkGray;
            this.tbWeightBracketsText.HasButton = false;
            this.tbWeightBracketsText.Location = new System.Drawing.Point(330, 98);
            this.tbWeightBracketsText.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tbWeightBracketsText.Name = "tbWeightBracketsText";
            this.tbWeightBracketsText.PlaceholderText = "например, Несущий";
            this.tbWeightBracketsText.Size = new System.Drawing.Size(195, 22);
            this.tbWeightBracketsText.TabIndex = 3;
            this.tbWeightBracketsText.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbWeightBracketsText.FTextChanged += new System.EventHandler(this.tbWeightBracketsText_TextChanged);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(321, 64);
            this.label4.TabIndex = 6;
            this.label4.Text = "Название кронштейнов";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.Location = new System.Drawing.Point(330, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(195, 64);
            this.label5.TabIndex = 7;
            this.label5.Text = "Воспринимающих все нагрузки";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.Location = new System.Drawing.Point(531, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(195, 64);
            this.label6.TabIndex = 8;
            this.label6.Text = "Воспринимающих только ветровую нагрузку";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbWeightBrackets
            // 
            this.cbWeightBrackets.BackColor = System.Drawing.Color.AliceBlue;
            this.cbWeightBrackets.Dock = System.Windows.Forms.DockStyle.Top;
            this.cbWeightBrackets.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbWeightBrackets.FormattingEnabled = true;
            this.cbWeightBrackets.FrontColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.cbWeightBrackets.Items.AddRange(new object[] {
            "Несущий",
            "Опорный",
            "Весовой"});
            this.cbWeightBrackets.Location = new System.Drawing.Point(330, 66);
            this.cbWeightBrackets.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbWeightBrackets.Name = "cbWeightBrackets";
            this.cbWeightBrackets.Size = new System.Drawing.Size(195, 24);
            this.cbWeightBrackets.TabIndex = 13;
            this.cbWeightBrackets.SelectedIndexChanged += new System.EventHandler(this.cbWeightBrackets_SelectedIndexChanged);
            // 
            // gbLegends
            // 
            this.gbLegends.AutoSize = true;
            this.gbLegends.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbLegends.Controls.Add(this.pnDesign);
            this.gbLegends.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbLegends.ForeColor = System.Drawing.Color.RoyalBlue;
            this.gbLegends.Location = new System.Drawing.Point(0, 0);
            this.gbLegends.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbLegends.Name = "gbLegends";
            this.gbLegends.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbLegends.Size = new System.Drawing.Size(800, 167);
            this.gbLegends.TabIndex = 4;
            this.gbLegends.TabStop = false;
            this.gbLegends.Text = "Условные обозначения";
            // 
            // pnDesign
            // 
            this.pnDesign.AutoSize = true;
            this.pnDesign.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnDesign.ColumnCount = 2;
            this.pnDesign.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnDesign.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnDesign.Controls.Add(this.tbMultiplierMark, 1, 3);
            this.pnDesign.Controls.Add(this.label8, 0, 3);
            this.pnDesign.Controls.Add(this.tbNoHProfileMark, 1, 2);
            this.pnDesign.Controls.Add(this.tbWeightBracketMark, 1, 1);
            this.pnDesign.Controls.Add(this.tbVSchemaSplitter, 1, 0);
            this.pnDesign.Controls.Add(this.label10, 0, 0);
            this.pnDesign.Controls.Add(this.label11, 0, 1);
            this.pnDesign.Controls.Add(this.label12, 0, 2);
            this.pnDesign.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnDesign.Location = new System.Drawing.Point(3, 20);
            this.pnDesign.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pnDesign.Name = "pnDesign";
            this.pnDesign.RowCount = 4;
            this.pnDesign.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.pnDesign.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.pnDesign.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.pnDesign.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.pnDesign.Size = new System.Drawing.Size(702, 128);
            this.pnDesign.TabIndex = 0;
            // 
            // tbMultiplierMark
            // 
            this.tbMultiplierMark.Location = new System.Drawing.Point(610, 98);
            this.tbMultiplierMark.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tbMultiplierMark.Name = "tbMultiplierMark";
            this.tbMultiplierMark.Size = new System.Drawing.Size(89, 22);
            this.tbMultiplierMark.TabIndex = 6;
            this.tbMultiplierMark.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbMultiplierMark.TextChanged += new System.EventHandler(this.tbMultiplierMark_TextChanged);
            this.tbMultiplierMark.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.TextBoxSingleChar_PreviewKeyDown);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(4, 100);
            this.label8.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(178, 17);
            this.label8.TabIndex = 5;
            this.label8.Text = "Знак умножения в отчете";
            // 
            // tbNoHProfileMark
            // 
            this.tbNoHProfileMark.Location = new System.Drawing.Point(610, 66);
            this.tbNoHProfileMark.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tbNoHProfileMark.Name = "tbNoHProfileMark";
            this.tbNoHProfileMark.Size = new System.Drawing.Size(89, 22);
            this.tbNoHProfileMark.TabIndex = 2;
            this.tbNoHProfileMark.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbNoHProfileMark.TextChanged += new System.EventHandler(this.tbNoHProfileMark_TextChanged);
            this.tbNoHProfileMark.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.TextBoxSingleChar_PreviewKeyDown);
            // 
            // tbWeightBracketMark
            // 
            this.tbWeightBracketMark.Location = new System.Drawing.Point(610, 34);
            this.tbWeightBracketMark.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tbWeightBracketMark.Name = "tbWeightBracketMark";
            this.tbWeightBracketMark.Size = new System.Drawing.Size(89, 22);
            this.tbWeightBracketMark.TabIndex = 2;
            this.tbWeightBracketMark.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbWeightBracketMark.TextChanged += new System.EventHandler(this.tbWeightBracketMark_TextChanged);
            this.tbWeightBracketMark.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.TextBoxSingleChar_PreviewKeyDown);
            // 
            // tbVSchemaSplitter
            // 
            this.tbVSchemaSplitter.Location = new System.Drawing.Point(610, 2);
            this.tbVSchemaSplitter.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tbVSchemaSplitter.Name = "tbVSchemaSplitter";
            this.tbVSchemaSplitter.Size = new System.Drawing.Size(89, 22);
            this.tbVSchemaSplitter.TabIndex = 1;
            this.tbVSchemaSplitter.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbVSchemaSplitter.TextChanged += new System.EventHandler(this.tbVSchemaSplitter_TextChanged);
            this.tbVSchemaSplitter.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.TextBoxSingleChar_PreviewKeyDown);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(4, 4);
            this.label10.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(404, 17);
            this.label10.TabIndex = 2;
            this.label10.Text = "Разделитель в обозначении схемы вертикального профиля";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(4, 36);
            this.label11.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(599, 17);
            this.label11.TabIndex = 3;
            this.label11.Text = "Обозначение несущего кронштейна (для комбинации несущего и опорного кронштейна)";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(4, 68);
            this.label12.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(419, 17);
            this.label12.TabIndex = 4;
            this.label12.Text = "Обозначение отсутствия горизонтального несущего профиля";
            // 
            // btToDefault
            // 
            this.btToDefault.AutoSize = true;
            this.btToDefault.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btToDefault.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btToDefault.FlatAppearance.BorderSize = 0;
            this.btToDefault.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btToDefault.Location = new System.Drawing.Point(0, 821);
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
            this.gbFonts.Location = new System.Drawing.Point(0, 396);
            this.gbFonts.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbFonts.Name = "gbFonts";
            this.gbFonts.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbFonts.Size = new System.Drawing.Size(800, 120);
            this.gbFonts.TabIndex = 8;
            this.gbFonts.TabStop = false;
            this.gbFonts.Text = "Стили в отчете Word";
            // 
            // pnFontsMain
            // 
            this.pnFontsMain.AutoSize = true;
            this.pnFontsMain.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnFontsMain.Controls.Add(this.lbNormalFontSize);
            this.pnFontsMain.Controls.Add(this.nudNormalFontSize);
            this.pnFontsMain.Controls.Add(this.pnFonts);
            this.pnFontsMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnFontsMain.Location = new System.Drawing.Point(3, 17);
            this.pnFontsMain.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.pnFontsMain.Name = "pnFontsMain";
            this.pnFontsMain.Size = new System.Drawing.Size(794, 101);
            this.pnFontsMain.TabIndex = 1046;
            // 
            // lbNormalFontSize
            // 
            this.lbNormalFontSize.AutoSize = true;
            this.lbNormalFontSize.ForeColor = System.Drawing.Color.Black;
            this.lbNormalFontSize.Location = new System.Drawing.Point(4, 4);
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
            this.nudNormalFontSize.Location = new System.Drawing.Point(268, 4);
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
            this.nudNormalFontSize.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudNormalFontSize.ValueChanged += new System.EventHandler(this.nudNormalFontSize_ValueChanged);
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
            this.pnFonts.Location = new System.Drawing.Point(4, 31);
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
            this.btHeading1.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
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
            // pnOther
            // 
            this.pnOther.AutoSize = true;
            this.pnOther.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnOther.Controls.Add(this.label9);
            this.pnOther.Controls.Add(this.cbLever);
            this.pnOther.Controls.Add(this.chbIsShowTableInGlobalIntro);
            this.pnOther.Controls.Add(this.chbAllGeometryTableInIntro);
            this.pnOther.Controls.Add(this.chbIsShowValuesOnDiagram);
            this.pnOther.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnOther.Location = new System.Drawing.Point(0, 615);
            this.pnOther.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.pnOther.Name = "pnOther";
            this.pnOther.Padding = new System.Windows.Forms.Padding(4, 12, 13, 12);
            this.pnOther.Size = new System.Drawing.Size(800, 206);
            this.pnOther.TabIndex = 9;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(8, 21);
            this.label9.Margin = new System.Windows.Forms.Padding(4, 9, 4, 4);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(235, 17);
            this.label9.TabIndex = 6;
            this.label9.Text = "Название плеча весовой нагрузки";
            // 
            // cbLever
            // 
            this.cbLever.FormattingEnabled = true;
            this.cbLever.Items.AddRange(new object[] {
            "Вылет",
            "Консоль кронштейна"});
            this.pnOther.SetFlowBreak(this.cbLever, true);
            this.cbLever.Location = new System.Drawing.Point(251, 16);
            this.cbLever.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cbLever.Name = "cbLever";
            this.cbLever.Size = new System.Drawing.Size(199, 24);
            this.cbLever.TabIndex = 7;
            this.cbLever.SelectedIndexChanged += new System.EventHandler(this.cbLever_TextChanged);
            this.cbLever.TextChanged += new System.EventHandler(this.cbLever_TextChanged);
            // 
            // chbIsShowTableInGlobalIntro
            // 
            this.chbIsShowTableInGlobalIntro.AutoSize = true;
            this.pnOther.SetFlowBreak(this.chbIsShowTableInGlobalIntro, true);
            this.chbIsShowTableInGlobalIntro.Location = new System.Drawing.Point(8, 56);
            this.chbIsShowTableInGlobalIntro.Margin = new System.Windows.Forms.Padding(4, 12, 4, 4);
            this.chbIsShowTableInGlobalIntro.Name = "chbIsShowTableInGlobalIntro";
            this.chbIsShowTableInGlobalIntro.Size = new System.Drawing.Size(388, 21);
            this.chbIsShowTableInGlobalIntro.TabIndex = 8;
            this.chbIsShowTableInGlobalIntro.Text = "Отображать справочные таблицы в блоке \"Введение\"";
            this.chbIsShowTableInGlobalIntro.UseVisualStyleBackColor = true;
            this.chbIsShowTableInGlobalIntro.CheckedChanged += new System.EventHandler(this.chbIsShowTableInGlobalIntro_CheckedChanged);
            // 
            // chbAllGeometryTableInIntro
            // 
            this.chbAllGeometryTableInIntro.AutoSize = true;
            this.pnOther.SetFlowBreak(this.chbAllGeometryTableInIntro, true);
            this.chbAllGeometryTableInIntro.Location = new System.Drawing.Point(8, 85);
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
            this.pnOther.SetFlowBreak(this.chbIsShowValuesOnDiagram, true);
            this.chbIsShowValuesOnDiagram.Location = new System.Drawing.Point(8, 114);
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
            this.nudArithmeticTolerance.Value = new decimal(new int[] {
            5,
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
            this.gbArithmetic.Location = new System.Drawing.Point(0, 516);
            this.gbArithmetic.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbArithmetic.Name = "gbArithmetic";
            this.gbArithmetic.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbArithmetic.Size = new System.Drawing.Size(800, 99);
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
            this.pnArithmetic.Size = new System.Drawing.Size(794, 80);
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
            this.btHelpIsCheckArithmeticErrorInFormula.Image = global::StatUs.UI.Properties.Resources.HelpIcon;
            this.pnArithmetic.SetFlowBreak(this.btHelpIsCheckArithmeticErrorInFormula, true);
            this.btHelpIsCheckArithmeticErrorInFormula.Location = new System.Drawing.Point(265, 13);
            this.btHelpIsCheckArithmeticErrorInFormula.Margin = new System.Windows.Forms.Padding(0, 1, 3, 4);
            this.btHelpIsCheckArithmeticErrorInFormula.Name = "btHelpIsCheckArithmeticErrorInFormula";
            this.btHelpIsCheckArithmeticErrorInFormula.Size = new System.Drawing.Size(22, 22);
            this.btHelpIsCheckArithmeticErrorInFormula.TabIndex = 1043;
            this.btHelpIsCheckArithmeticErrorInFormula.UseVisualStyleBackColor = false;
            this.btHelpIsCheckArithmeticErrorInFormula.Click += new System.EventHandler(this.btHelpIsCheckArithmeticErrorInFormula_Click);
            // 
            // SettingsDesignView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.pnOther);
            this.Controls.Add(this.gbArithmetic);
            this.Controls.Add(this.gbFonts);
            this.Controls.Add(this.btToDefault);
            this.Controls.Add(this.gbBracketsText);
            this.Controls.Add(this.gbLegends);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "SettingsDesignView";
            this.Size = new System.Drawing.Size(800, 847);
            this.gbBracketsText.ResumeLayout(false);
            this.gbBracketsText.PerformLayout();
            this.pnBracketsText.ResumeLayout(false);
            this.pnBracketsText.PerformLayout();
            this.gbLegends.ResumeLayout(false);
            this.gbLegends.PerformLayout();
            this.pnDesign.ResumeLayout(false);
            this.pnDesign.PerformLayout();
            this.gbFonts.ResumeLayout(false);
            this.gbFonts.PerformLayout();
            this.pnFontsMain.ResumeLayout(false);
            this.pnFontsMain.PerformLayout();
            this.nudNormalFontSize.EndInit();
            this.pnFonts.ResumeLayout(false);
            this.pnOther.ResumeLayout(false);
            this.pnOther.PerformLayout();
            this.nudArithmeticTolerance.EndInit();
            this.gbArithmetic.ResumeLayout(false);
            this.gbArithmetic.PerformLayout();
            this.pnArithmetic.ResumeLayout(false);
            this.pnArithmetic.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox gbBracketsText;
        private System.Windows.Forms.TableLayoutPanel pnBracketsText;
        private MelteRio.Controls.ComboBoxTextAlign cbWindBrackets;
        private System.Windows.Forms.Label label7;
        private MelteRio.Controls.TextBoxPlaceholder tbWindBracketsTextMany;
        private MelteRio.Controls.TextBoxPlaceholder tbWindBracketsTextParent;
        private MelteRio.Controls.TextBoxPlaceholder tbWindBracketsText;
        private MelteRio.Controls.TextBoxPlaceholder tbWeightBracketsTextMany;
        private MelteRio.Controls.TextBoxPlaceholder tbWeightBracketsTextParent;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private MelteRio.Controls.TextBoxPlaceholder tbWeightBracketsText;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private MelteRio.Controls.ComboBoxTextAlign cbWeightBrackets;
        private System.Windows.Forms.GroupBox gbLegends;
        private System.Windows.Forms.TableLayoutPanel pnDesign;
        private System.Windows.Forms.TextBox tbNoHProfileMark;
        private System.Windows.Forms.TextBox tbWeightBracketMark;
        private System.Windows.Forms.TextBox tbVSchemaSplitter;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button btToDefault;
        private System.Windows.Forms.TextBox tbMultiplierMark;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox gbFonts;
        private System.Windows.Forms.Button btHeading1;
        private System.Windows.Forms.Button btLegend;
        private System.Windows.Forms.Button btFormula;
        private System.Windows.Forms.Button btHeading2;
        private System.Windows.Forms.TableLayoutPanel pnFonts;
        private System.Windows.Forms.ToolTip ttip;
        private System.Windows.Forms.FlowLayoutPanel pnOther;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cbLever;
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
    }
}
