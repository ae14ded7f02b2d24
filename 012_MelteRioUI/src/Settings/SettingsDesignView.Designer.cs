namespace MelteRio.UI.Settings
{
    partial class SettingsDesignView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gbBracketsText = new System.Windows.Forms.GroupBox();
            this.pnBracketsText = new System.Windows.Forms.TableLayoutPanel();
            this.cbWindBrackets = new ComboBoxTextAlign();
            this.label7 = new System.Windows.Forms.Label();
            this.tbWindBracketsTextMany = new TextBoxPlaceholder();
            this.tbWindBracketsTextParent = new TextBoxPlaceholder();
            this.tbWindBracketsText = new TextBoxPlaceholder();
            this.tbWeightBracketsTextMany = new TextBoxPlaceholder();
            this.tbWeightBracketsTextParent = new TextBoxPlaceholder();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tbWeightBracketsText = new TextBoxPlaceholder();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.cbWeightBrackets = new ComboBoxTextAlign();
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
            this.pnFonts = new System.Windows.Forms.TableLayoutPanel();
            this.btLegend = new System.Windows.Forms.Button();
            this.btFormula = new System.Windows.Forms.Button();
            this.btHeading2 = new System.Windows.Forms.Button();
            this.btHeading1 = new System.Windows.Forms.Button();
            this.ttip = new System.Windows.Forms.ToolTip(this.components);
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.label9 = new System.Windows.Forms.Label();
            this.cbLever = new System.Windows.Forms.ComboBox();
            this.chbIsShowTableInGlobalIntro = new System.Windows.Forms.CheckBox();
            this.chbAllGeometryTableInIntro = new System.Windows.Forms.CheckBox();
            this.gbBracketsText.SuspendLayout();
            this.pnBracketsText.SuspendLayout();
            this.gbLegends.SuspendLayout();
            this.pnDesign.SuspendLayout();
            this.gbFonts.SuspendLayout();
            this.pnFonts.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbBracketsText
            // 
            this.gbBracketsText.AutoSize = true;
            this.gbBracketsText.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbBracketsText.Controls.Add(this.pnBracketsText);
            this.gbBracketsText.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbBracketsText.ForeColor = System.Drawing.Color.RoyalBlue;
            this.gbBracketsText.Location = new System.Drawing.Point(0, 137);
            this.gbBracketsText.Margin = new System.Windows.Forms.Padding(2);
            this.gbBracketsText.Name = "gbBracketsText";
            this.gbBracketsText.Padding = new System.Windows.Forms.Padding(2);
            this.gbBracketsText.Size = new System.Drawing.Size(600, 187);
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
            this.pnBracketsText.Location = new System.Drawing.Point(2, 16);
            this.pnBracketsText.Margin = new System.Windows.Forms.Padding(0);
            this.pnBracketsText.Name = "pnBracketsText";
            this.pnBracketsText.RowCount = 5;
            this.pnBracketsText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 52F));
            this.pnBracketsText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.pnBracketsText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.pnBracketsText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.pnBracketsText.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.pnBracketsText.Size = new System.Drawing.Size(553, 156);
            this.pnBracketsText.TabIndex = 0;
            // 
            // cbWindBrackets
            // 
            this.cbWindBrackets.BackColor = System.Drawing.Color.AliceBlue;
            this.cbWindBrackets.Dock = System.Windows.Forms.DockStyle.Top;
            this.cbWindBrackets.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbWindBrackets.FormattingEnabled = true;
            this.cbWindBrackets.FrontColor = System.Drawing.Color.FromArgb(249, 251, 255);
            this.cbWindBrackets.Items.AddRange(new object[] {
            "Опорный",
            "Ветровой"});
            this.cbWindBrackets.Location = new System.Drawing.Point(406, 54);
            this.cbWindBrackets.Margin = new System.Windows.Forms.Padding(2);
            this.cbWindBrackets.Name = "cbWindBrackets";
            this.cbWindBrackets.Size = new System.Drawing.Size(145, 21);
            this.cbWindBrackets.TabIndex = 14;
            this.cbWindBrackets.SelectedIndexChanged += new System.EventHandler(this.cbWindBrackets_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(2, 55);
            this.label7.Margin = new System.Windows.Forms.Padding(2, 3, 2, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(51, 13);
            this.label7.TabIndex = 12;
            this.label7.Text = "Выбрать";
            // 
            // tbWindBracketsTextMany
            // 
            this.tbWindBracketsTextMany.BackColor = System.Drawing.Color.White;
            this.tbWindBracketsTextMany.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbWindBracketsTextMany.ForeColor = System.Drawing.Color.DarkGray;
            this.tbWindBracketsTextMany.HasButton = false;
            this.tbWindBracketsTextMany.Location = new System.Drawing.Point(406, 132);
            this.tbWindBracketsTextMany.Margin = new System.Windows.Forms.Padding(2);
            this.tbWindBracketsTextMany.Name = "tbWindBracketsTextMany";
            this.tbWindBracketsTextMany.PlaceholderText = "например, Опорные";
            this.tbWindBracketsTextMany.Size = new System.Drawing.Size(145, 20);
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
            this.tbWindBracketsTextParent.Location = new System.Drawing.Point(406, 106);
            this.tbWindBracketsTextParent.Margin = new System.Windows.Forms.Padding(2);
            this.tbWindBracketsTextParent.Name = "tbWindBracketsTextParent";
            this.tbWindBracketsTextParent.PlaceholderText = "например, Опорного";
            this.tbWindBracketsTextParent.Size = new System.Drawing.Size(145, 20);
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
            this.tbWindBracketsText.Location = new System.Drawing.Point(406, 80);
            this.tbWindBracketsText.Margin = new System.Windows.Forms.Padding(2);
            this.tbWindBracketsText.Name = "tbWindBracketsText";
            this.tbWindBracketsText.PlaceholderText = "например, Опорный";
            this.tbWindBracketsText.Size = new System.Drawing.Size(145, 20);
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
            this.tbWeightBracketsTextMany.Location = new System.Drawing.Point(257, 132);
            this.tbWeightBracketsTextMany.Margin = new System.Windows.Forms.Padding(2);
            this.tbWeightBracketsTextMany.Name = "tbWeightBracketsTextMany";
            this.tbWeightBracketsTextMany.PlaceholderText = "например, Несущие";
            this.tbWeightBracketsTextMany.Size = new System.Drawing.Size(145, 20);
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
            this.tbWeightBracketsTextParent.Location = new System.Drawing.Point(257, 106);
            this.tbWeightBracketsTextParent.Margin = new System.Windows.Forms.Padding(2);
            this.tbWeightBracketsTextParent.Name = "tbWeightBracketsTextParent";
            this.tbWeightBracketsTextParent.PlaceholderText = "например, Несущего";
            this.tbWeightBracketsTextParent.Size = new System.Drawing.Size(145, 20);
            this.tbWeightBracketsTextParent.TabIndex = 4;
            this.tbWeightBracketsTextParent.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbWeightBracketsTextParent.FTextChanged += new System.EventHandler(this.tbWeightBracketsTextParent_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(2, 81);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(241, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "В именительном падеже единственном числе";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(2, 107);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 3, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(233, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "В родительном падеже единственном числе";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(2, 133);
            this.label3.Margin = new System.Windows.Forms.Padding(2, 3, 2, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(251, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "В именительном падеже множественном числе";
            // 
            // tbWeightBracketsText
            // 
            this.tbWeightBracketsText.BackColor = System.Drawing.Color.White;
            this.tbWeightBracketsText.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbWeightBracketsText.ForeColor = System.Drawing.Color.DarkGray;
            this.tbWeightBracketsText.HasButton = false;
            this.tbWeightBracketsText.Location = new System.Drawing.Point(257, 80);
            this.tbWeightBracketsText.Margin = new System.Windows.Forms.Padding(2);
            this.tbWeightBracketsText.Name = "tbWeightBracketsText";
            this.tbWeightBracketsText.PlaceholderText = "например, Несущий";
            this.tbWeightBracketsText.Size = new System.Drawing.Size(145, 20);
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
            this.label4.Location = new System.Drawing.Point(2, 0);
            this.label4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(251, 52);
            this.label4.TabIndex = 6;
            this.label4.Text = "Название кронштейнов";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.Location = new System.Drawing.Point(257, 0);
            this.label5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(145, 52);
            this.label5.TabIndex = 7;
            this.label5.Text = "Воспринимающих все нагрузки";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.Location = new System.Drawing.Point(406, 0);
            this.label6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(145, 52);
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
            this.cbWeightBrackets.FrontColor = System.Drawing.Color.FromArgb(249, 251, 255);
            this.cbWeightBrackets.Items.AddRange(new object[] {
            "Несущий",
            "Опорный",
            "Весовой"});
            this.cbWeightBrackets.Location = new System.Drawing.Point(257, 54);
            this.cbWeightBrackets.Margin = new System.Windows.Forms.Padding(2);
            this.cbWeightBrackets.Name = "cbWeightBrackets";
            this.cbWeightBrackets.Size = new System.Drawing.Size(145, 21);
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
            this.gbLegends.Margin = new System.Windows.Forms.Padding(2);
            this.gbLegends.Name = "gbLegends";
            this.gbLegends.Padding = new System.Windows.Forms.Padding(2);
            this.gbLegends.Size = new System.Drawing.Size(600, 137);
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
            this.pnDesign.Location = new System.Drawing.Point(2, 16);
            this.pnDesign.Margin = new System.Windows.Forms.Padding(2);
            this.pnDesign.Name = "pnDesign";
            this.pnDesign.RowCount = 4;
            this.pnDesign.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.pnDesign.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.pnDesign.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.pnDesign.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.pnDesign.Size = new System.Drawing.Size(535, 104);
            this.pnDesign.TabIndex = 0;
            // 
            // tbMultiplierMark
            // 
            this.tbMultiplierMark.Location = new System.Drawing.Point(465, 80);
            this.tbMultiplierMark.Margin = new System.Windows.Forms.Padding(2);
            this.tbMultiplierMark.Name = "tbMultiplierMark";
            this.tbMultiplierMark.Size = new System.Drawing.Size(68, 20);
            this.tbMultiplierMark.TabIndex = 6;
            this.tbMultiplierMark.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbMultiplierMark.TextChanged += new System.EventHandler(this.tbMultiplierMark_TextChanged);
            this.tbMultiplierMark.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.TextBoxSingleChar_PreviewKeyDown);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(3, 81);
            this.label8.Margin = new System.Windows.Forms.Padding(3);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(137, 13);
            this.label8.TabIndex = 5;
            this.label8.Text = "Знак умножения в отчете";
            // 
            // tbNoHProfileMark
            // 
            this.tbNoHProfileMark.Location = new System.Drawing.Point(465, 54);
            this.tbNoHProfileMark.Margin = new System.Windows.Forms.Padding(2);
            this.tbNoHProfileMark.Name = "tbNoHProfileMark";
            this.tbNoHProfileMark.Size = new System.Drawing.Size(68, 20);
            this.tbNoHProfileMark.TabIndex = 2;
            this.tbNoHProfileMark.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbNoHProfileMark.TextChanged += new System.EventHandler(this.tbNoHProfileMark_TextChanged);
            this.tbNoHProfileMark.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.TextBoxSingleChar_PreviewKeyDown);
            // 
            // tbWeightBracketMark
            // 
            this.tbWeightBracketMark.Location = new System.Drawing.Point(465, 28);
            this.tbWeightBracketMark.Margin = new System.Windows.Forms.Padding(2);
            this.tbWeightBracketMark.Name = "tbWeightBracketMark";
            this.tbWeightBracketMark.Size = new System.Drawing.Size(68, 20);
            this.tbWeightBracketMark.TabIndex = 2;
            this.tbWeightBracketMark.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbWeightBracketMark.TextChanged += new System.EventHandler(this.tbWeightBracketMark_TextChanged);
            this.tbWeightBracketMark.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.TextBoxSingleChar_PreviewKeyDown);
            // 
            // tbVSchemaSplitter
            // 
            this.tbVSchemaSplitter.Location = new System.Drawing.Point(465, 2);
            this.tbVSchemaSplitter.Margin = new System.Windows.Forms.Padding(2);
            this.tbVSchemaSplitter.Name = "tbVSchemaSplitter";
            this.tbVSchemaSplitter.Size = new System.Drawing.Size(68, 20);
            this.tbVSchemaSplitter.TabIndex = 1;
            this.tbVSchemaSplitter.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbVSchemaSplitter.TextChanged += new System.EventHandler(this.tbVSchemaSplitter_TextChanged);
            this.tbVSchemaSplitter.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.TextBoxSingleChar_PreviewKeyDown);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(3, 3);
            this.label10.Margin = new System.Windows.Forms.Padding(3);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(312, 13);
            this.label10.TabIndex = 2;
            this.label10.Text = "Разделитель в обозначении схемы вертикального профиля";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(3, 29);
            this.label11.Margin = new System.Windows.Forms.Padding(3);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(457, 13);
            this.label11.TabIndex = 3;
            this.label11.Text = "Обозначение несущего кронштейна (для комбинации несущего и опорного кронштейна)";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(3, 55);
            this.label12.Margin = new System.Windows.Forms.Padding(3);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(322, 13);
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
            this.btToDefault.Location = new System.Drawing.Point(0, 666);
            this.btToDefault.MaximumSize = new System.Drawing.Size(133, 0);
            this.btToDefault.Name = "btToDefault";
            this.btToDefault.Size = new System.Drawing.Size(133, 22);
            this.btToDefault.TabIndex = 7;
            this.btToDefault.Text = "По умолчанию";
            this.btToDefault.UseVisualStyleBackColor = false;
            this.btToDefault.Click += new System.EventHandler(this.btToDefault_Click);
            // 
            // gbFonts
            // 
            this.gbFonts.AutoSize = true;
            this.gbFonts.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbFonts.Controls.Add(this.pnFonts);
            this.gbFonts.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbFonts.ForeColor = System.Drawing.Color.RoyalBlue;
            this.gbFonts.Location = new System.Drawing.Point(0, 324);
            this.gbFonts.Margin = new System.Windows.Forms.Padding(2);
            this.gbFonts.Name = "gbFonts";
            this.gbFonts.Padding = new System.Windows.Forms.Padding(2);
            this.gbFonts.Size = new System.Drawing.Size(600, 71);
            this.gbFonts.TabIndex = 8;
            this.gbFonts.TabStop = false;
            this.gbFonts.Text = "Стили в отчете Word";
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
            this.pnFonts.Location = new System.Drawing.Point(2, 15);
            this.pnFonts.Name = "pnFonts";
            this.pnFonts.RowCount = 1;
            this.pnFonts.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnFonts.Size = new System.Drawing.Size(596, 54);
            this.pnFonts.TabIndex = 10;
            // 
            // btLegend
            // 
            this.btLegend.BackColor = System.Drawing.Color.White;
            this.btLegend.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btLegend.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btLegend.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btLegend.ForeColor = System.Drawing.Color.Gray;
            this.btLegend.Location = new System.Drawing.Point(614, 2);
            this.btLegend.Margin = new System.Windows.Forms.Padding(2);
            this.btLegend.Name = "btLegend";
            this.btLegend.Size = new System.Drawing.Size(200, 50);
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
            this.btFormula.ForeColor = System.Drawing.Color.FromArgb(46, 116, 181);
            this.btFormula.Location = new System.Drawing.Point(410, 2);
            this.btFormula.Margin = new System.Windows.Forms.Padding(2);
            this.btFormula.Name = "btFormula";
            this.btFormula.Size = new System.Drawing.Size(200, 50);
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
            this.btHeading2.ForeColor = System.Drawing.Color.FromArgb(46, 116, 181);
            this.btHeading2.Location = new System.Drawing.Point(206, 2);
            this.btHeading2.Margin = new System.Windows.Forms.Padding(2);
            this.btHeading2.Name = "btHeading2";
            this.btHeading2.Size = new System.Drawing.Size(200, 50);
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
            this.btHeading1.ForeColor = System.Drawing.Color.FromArgb(46, 116, 181);
            this.btHeading1.Location = new System.Drawing.Point(2, 2);
            this.btHeading1.Margin = new System.Windows.Forms.Padding(2);
            this.btHeading1.Name = "btHeading1";
            this.btHeading1.Size = new System.Drawing.Size(200, 50);
            this.btHeading1.TabIndex = 7;
            this.btHeading1.Text = "Заголовок 1";
            this.ttip.SetToolTip(this.btHeading1, "Заголовок 1");
            this.btHeading1.UseVisualStyleBackColor = false;
            this.btHeading1.Click += new System.EventHandler(this.btHeading1_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.label9);
            this.flowLayoutPanel1.Controls.Add(this.cbLever);
            this.flowLayoutPanel1.Controls.Add(this.chbIsShowTableInGlobalIntro);
            this.flowLayoutPanel1.Controls.Add(this.chbAllGeometryTableInIntro);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 395);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(3, 10, 10, 10);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(600, 271);
            this.flowLayoutPanel1.TabIndex = 9;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 17);
            this.label9.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(183, 13);
            this.label9.TabIndex = 6;
            this.label9.Text = "Название плеча весовой нагрузки";
            // 
            // cbLever
            // 
            this.flowLayoutPanel1.SetFlowBreak(this.cbLever, true);
            this.cbLever.FormattingEnabled = true;
            this.cbLever.Items.AddRange(new object[] {
            "Вылет",
            "Консоль кронштейна"});
            this.cbLever.Location = new System.Drawing.Point(195, 13);
            this.cbLever.Name = "cbLever";
            this.cbLever.Size = new System.Drawing.Size(150, 21);
            this.cbLever.TabIndex = 7;
            this.cbLever.SelectedIndexChanged += new System.EventHandler(this.cbLever_TextChanged);
            this.cbLever.TextChanged += new System.EventHandler(this.cbLever_TextChanged);
            // 
            // chbIsShowTableInGlobalIntro
            // 
            this.chbIsShowTableInGlobalIntro.AutoSize = true;
            this.flowLayoutPanel1.SetFlowBreak(this.chbIsShowTableInGlobalIntro, true);
            this.chbIsShowTableInGlobalIntro.Location = new System.Drawing.Point(6, 47);
            this.chbIsShowTableInGlobalIntro.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.chbIsShowTableInGlobalIntro.Name = "chbIsShowTableInGlobalIntro";
            this.chbIsShowTableInGlobalIntro.Size = new System.Drawing.Size(302, 17);
            this.chbIsShowTableInGlobalIntro.TabIndex = 8;
            this.chbIsShowTableInGlobalIntro.Text = "Отображать справочные таблицы в блоке \"Введение\"";
            this.chbIsShowTableInGlobalIntro.UseVisualStyleBackColor = true;
            this.chbIsShowTableInGlobalIntro.CheckedChanged += new System.EventHandler(this.chbIsShowTableInGlobalIntro_CheckedChanged);
            // 
            // chbAllGeometryTableInIntro
            // 
            this.chbAllGeometryTableInIntro.AutoSize = true;
            this.chbAllGeometryTableInIntro.Location = new System.Drawing.Point(6, 70);
            this.chbAllGeometryTableInIntro.Name = "chbAllGeometryTableInIntro";
            this.chbAllGeometryTableInIntro.Size = new System.Drawing.Size(409, 17);
            this.chbAllGeometryTableInIntro.TabIndex = 9;
            this.chbAllGeometryTableInIntro.Text = "Отображать геометрические характеристики всех изделий вначале отчёта";
            this.chbAllGeometryTableInIntro.UseVisualStyleBackColor = true;
            this.chbAllGeometryTableInIntro.CheckedChanged += new System.EventHandler(this.chbAllGeometryTableInIntro_CheckedChanged);
            // 
            // SettingsDesignView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.gbFonts);
            this.Controls.Add(this.btToDefault);
            this.Controls.Add(this.gbBracketsText);
            this.Controls.Add(this.gbLegends);
            this.Name = "SettingsDesignView";
            this.Size = new System.Drawing.Size(600, 688);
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
            this.pnFonts.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox gbBracketsText;
        private System.Windows.Forms.TableLayoutPanel pnBracketsText;
        private ComboBoxTextAlign cbWindBrackets;
        private System.Windows.Forms.Label label7;
        private TextBoxPlaceholder tbWindBracketsTextMany;
        private TextBoxPlaceholder tbWindBracketsTextParent;
        private TextBoxPlaceholder tbWindBracketsText;
        private TextBoxPlaceholder tbWeightBracketsTextMany;
        private TextBoxPlaceholder tbWeightBracketsTextParent;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private TextBoxPlaceholder tbWeightBracketsText;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private ComboBoxTextAlign cbWeightBrackets;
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
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cbLever;
        private System.Windows.Forms.CheckBox chbIsShowTableInGlobalIntro;
        private System.Windows.Forms.CheckBox chbAllGeometryTableInIntro;
    }
}
