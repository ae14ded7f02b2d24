namespace MelteRio.UI.Settings
{
	partial class SettingsCalculationView
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.gbArmWeightAnker = new System.Windows.Forms.GroupBox();
			this.btHelpArmWeightAnker = new System.Windows.Forms.Button();
			this.pbArmWeightAnker = new System.Windows.Forms.PictureBox();
			this.pnArmWeightAnkerSelect = new System.Windows.Forms.Panel();
			this.btArmWeightAnker2 = new System.Windows.Forms.RadioButton();
			this.btArmWeightAnker1 = new System.Windows.Forms.RadioButton();
			this.btArmWeightAnker0 = new System.Windows.Forms.RadioButton();
			this.chbCoefCorrelation = new System.Windows.Forms.CheckBox();
			this.btToDefault = new System.Windows.Forms.Button();
			this.chbBracketDeflect = new System.Windows.Forms.CheckBox();
			this.gbEccentric = new System.Windows.Forms.GroupBox();
			this.pnEccentricLimit = new System.Windows.Forms.FlowLayoutPanel();
			this.btEccentricYes = new System.Windows.Forms.RadioButton();
			this.btEccentricLimit = new System.Windows.Forms.RadioButton();
			this.nudEccentricLimit = new System.Windows.Forms.NumericUpDown();
			this.btHelpEccentricLimit = new System.Windows.Forms.Button();
			this.btEccentricNo = new System.Windows.Forms.RadioButton();
			this.nudDeflectCoef = new FNumericUpDown();
			this.lbDeflectCoef = new System.Windows.Forms.Label();
			this.chbBeamCoef = new System.Windows.Forms.CheckBox();
			this.chbNeedIce = new System.Windows.Forms.CheckBox();
			this.chbIsDoubleIce = new System.Windows.Forms.CheckBox();
			this.label3 = new System.Windows.Forms.Label();
			this.pnNormative = new System.Windows.Forms.TableLayoutPanel();
			this.cbFemFormula = new System.Windows.Forms.ComboBox();
			this.label5 = new System.Windows.Forms.Label();
			this.cbNormative = new System.Windows.Forms.ComboBox();
			this.pnSettingsEdit = new System.Windows.Forms.FlowLayoutPanel();
			this.label4 = new System.Windows.Forms.Label();
			this.cbSettingsName = new System.Windows.Forms.ComboBox();
			this.btEditSettings = new System.Windows.Forms.Button();
			this.btSaveSettingsAs = new System.Windows.Forms.Button();
			this.btDeleteSettings = new System.Windows.Forms.Button();
			this.chbIsSettingsCurrent = new System.Windows.Forms.CheckBox();
			this.ttip = new System.Windows.Forms.ToolTip(this.components);
			this.pnToDefault = new System.Windows.Forms.FlowLayoutPanel();
			this.gbSettingsList = new System.Windows.Forms.GroupBox();
			this.chbIsAnkerShift = new System.Windows.Forms.CheckBox();
			this.chbBracketHeel = new System.Windows.Forms.CheckBox();
			this.chbBracketMx = new System.Windows.Forms.CheckBox();
			this.pnOtherParams = new System.Windows.Forms.FlowLayoutPanel();
			this.lbMaxSpanCount = new System.Windows.Forms.Label();
			this.nudMaxSpanCount = new FNumericUpDown();
			this.chbIgnoreReduction = new System.Windows.Forms.CheckBox();
			this.btHelpBracketMx = new System.Windows.Forms.Button();
			this.chbIsCombinationCoefs = new System.Windows.Forms.CheckBox();
			this.chbIsLowerMomentWeightToVProfile = new System.Windows.Forms.CheckBox();
			this.gbArmWeightAnker.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbArmWeightAnker)).BeginInit();
			this.pnArmWeightAnkerSelect.SuspendLayout();
			this.gbEccentric.SuspendLayout();
			this.pnEccentricLimit.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudEccentricLimit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudDeflectCoef)).BeginInit();
			this.pnNormative.SuspendLayout();
			this.pnSettingsEdit.SuspendLayout();
			this.pnToDefault.SuspendLayout();
			this.gbSettingsList.SuspendLayout();
			this.pnOtherParams.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudMaxSpanCount)).BeginInit();
			this.SuspendLayout();
			// 
			// gbArmWeightAnker
			// 
			this.gbArmWeightAnker.Controls.Add(this.btHelpArmWeightAnker);
			this.gbArmWeightAnker.Controls.Add(this.pbArmWeightAnker);
			this.gbArmWeightAnker.Controls.Add(this.pnArmWeightAnkerSelect);
			this.gbArmWeightAnker.Dock = System.Windows.Forms.DockStyle.Top;
			this.gbArmWeightAnker.ForeColor = System.Drawing.Color.RoyalBlue;
			this.gbArmWeightAnker.Location = new System.Drawing.Point(0, 160);
			this.gbArmWeightAnker.Margin = new System.Windows.Forms.Padding(2);
			this.gbArmWeightAnker.Name = "gbArmWeightAnker";
			this.gbArmWeightAnker.Padding = new System.Windows.Forms.Padding(6);
			this.gbArmWeightAnker.Size = new System.Drawing.Size(698, 299);
			this.gbArmWeightAnker.TabIndex = 3;
			this.gbArmWeightAnker.TabStop = false;
			this.gbArmWeightAnker.Text = "Плечо весового анкера для кронштейнов с несколькими анкерами";
			// 
			// btHelpArmWeightAnker
			// 
			this.btHelpArmWeightAnker.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btHelpArmWeightAnker.AutoSize = true;
			this.btHelpArmWeightAnker.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btHelpArmWeightAnker.BackColor = System.Drawing.Color.White;
			this.btHelpArmWeightAnker.FlatAppearance.BorderSize = 0;
			this.btHelpArmWeightAnker.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btHelpArmWeightAnker.Image = global::MelteRio.UI.Properties.Resources.Help;
			this.btHelpArmWeightAnker.Location = new System.Drawing.Point(667, 27);
			this.btHelpArmWeightAnker.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.btHelpArmWeightAnker.Name = "btHelpArmWeightAnker";
			this.btHelpArmWeightAnker.Size = new System.Drawing.Size(22, 22);
			this.btHelpArmWeightAnker.TabIndex = 2;
			this.btHelpArmWeightAnker.UseVisualStyleBackColor = false;
			this.btHelpArmWeightAnker.Click += new System.EventHandler(this.btHelpArmWeightAnker_Click);
			// 
			// pbArmWeightAnker
			// 
			this.pbArmWeightAnker.BackColor = System.Drawing.Color.White;
			this.pbArmWeightAnker.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pbArmWeightAnker.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pbArmWeightAnker.Location = new System.Drawing.Point(266, 23);
			this.pbArmWeightAnker.Margin = new System.Windows.Forms.Padding(2);
			this.pbArmWeightAnker.Name = "pbArmWeightAnker";
			this.pbArmWeightAnker.Size = new System.Drawing.Size(426, 270);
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
			this.pnArmWeightAnkerSelect.Location = new System.Drawing.Point(6, 23);
			this.pnArmWeightAnkerSelect.Margin = new System.Windows.Forms.Padding(2);
			this.pnArmWeightAnkerSelect.Name = "pnArmWeightAnkerSelect";
			this.pnArmWeightAnkerSelect.Size = new System.Drawing.Size(260, 270);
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
			this.btArmWeightAnker2.Size = new System.Drawing.Size(260, 64);
			this.btArmWeightAnker2.TabIndex = 2;
			this.btArmWeightAnker2.TabStop = true;
			this.btArmWeightAnker2.Text = "Расчетное расстояние\r\n(L1^2 + L3^2) / L3";
			this.btArmWeightAnker2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btArmWeightAnker2.UseVisualStyleBackColor = true;
			this.btArmWeightAnker2.CheckedChanged += new System.EventHandler(this.btArmWeightAnker2_CheckedChanged);
			this.btArmWeightAnker2.MouseEnter += new System.EventHandler(this.RebuildArmWeightAnkerImage);
			this.btArmWeightAnker2.MouseLeave += new System.EventHandler(this.RebuildArmWeightAnkerImage);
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
			this.btArmWeightAnker1.Size = new System.Drawing.Size(260, 64);
			this.btArmWeightAnker1.TabIndex = 1;
			this.btArmWeightAnker1.TabStop = true;
			this.btArmWeightAnker1.Text = "Расстояние от оси анкера до нижнего края кронштейна (L3)";
			this.btArmWeightAnker1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btArmWeightAnker1.UseVisualStyleBackColor = true;
			this.btArmWeightAnker1.CheckedChanged += new System.EventHandler(this.btArmWeightAnker1_CheckedChanged);
			this.btArmWeightAnker1.MouseEnter += new System.EventHandler(this.RebuildArmWeightAnkerImage);
			this.btArmWeightAnker1.MouseLeave += new System.EventHandler(this.RebuildArmWeightAnkerImage);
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
			this.btArmWeightAnker0.Size = new System.Drawing.Size(260, 64);
			this.btArmWeightAnker0.TabIndex = 0;
			this.btArmWeightAnker0.TabStop = true;
			this.btArmWeightAnker0.Text = "Расстояние между анкерами (L2)";
			this.btArmWeightAnker0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btArmWeightAnker0.UseVisualStyleBackColor = true;
			this.btArmWeightAnker0.CheckedChanged += new System.EventHandler(this.btArmWeightAnker0_CheckedChanged);
			this.btArmWeightAnker0.MouseEnter += new System.EventHandler(this.RebuildArmWeightAnkerImage);
			this.btArmWeightAnker0.MouseLeave += new System.EventHandler(this.RebuildArmWeightAnkerImage);
			// 
			// chbCoefCorrelation
			// 
			this.chbCoefCorrelation.AutoSize = true;
			this.chbCoefCorrelation.Dock = System.Windows.Forms.DockStyle.Top;
			this.chbCoefCorrelation.FlatAppearance.BorderColor = System.Drawing.Color.WhiteSmoke;
			this.pnOtherParams.SetFlowBreak(this.chbCoefCorrelation, true);
			this.chbCoefCorrelation.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chbCoefCorrelation.Location = new System.Drawing.Point(0, 365);
			this.chbCoefCorrelation.Margin = new System.Windows.Forms.Padding(0);
			this.chbCoefCorrelation.Name = "chbCoefCorrelation";
			this.chbCoefCorrelation.Padding = new System.Windows.Forms.Padding(6);
			this.chbCoefCorrelation.Size = new System.Drawing.Size(284, 33);
			this.chbCoefCorrelation.TabIndex = 0;
			this.chbCoefCorrelation.Text = "Учитывать коэффициент корреляции";
			this.chbCoefCorrelation.UseVisualStyleBackColor = true;
			this.chbCoefCorrelation.CheckedChanged += new System.EventHandler(this.chbCoefCorrelation_CheckedChanged);
			// 
			// btToDefault
			// 
			this.btToDefault.AutoSize = true;
			this.btToDefault.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btToDefault.FlatAppearance.BorderSize = 0;
			this.btToDefault.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btToDefault.Location = new System.Drawing.Point(3, 3);
			this.btToDefault.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
			this.btToDefault.MaximumSize = new System.Drawing.Size(155, 0);
			this.btToDefault.Name = "btToDefault";
			this.btToDefault.Size = new System.Drawing.Size(118, 26);
			this.btToDefault.TabIndex = 6;
			this.btToDefault.Text = "По умолчанию";
			this.ttip.SetToolTip(this.btToDefault, "Присвоить выбранной группе настроек параметры по умолчанию");
			this.btToDefault.UseVisualStyleBackColor = false;
			this.btToDefault.Click += new System.EventHandler(this.btToDefault_Click);
			// 
			// chbBracketDeflect
			// 
			this.chbBracketDeflect.AutoSize = true;
			this.chbBracketDeflect.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnOtherParams.SetFlowBreak(this.chbBracketDeflect, true);
			this.chbBracketDeflect.Location = new System.Drawing.Point(2, 165);
			this.chbBracketDeflect.Margin = new System.Windows.Forms.Padding(2);
			this.chbBracketDeflect.Name = "chbBracketDeflect";
			this.chbBracketDeflect.Padding = new System.Windows.Forms.Padding(6);
			this.chbBracketDeflect.Size = new System.Drawing.Size(235, 33);
			this.chbBracketDeflect.TabIndex = 9;
			this.chbBracketDeflect.Text = "Считать прогиб кронштейнов";
			this.chbBracketDeflect.UseVisualStyleBackColor = true;
			this.chbBracketDeflect.CheckedChanged += new System.EventHandler(this.chbBracketDeflect_CheckedChanged);
			// 
			// gbEccentric
			// 
			this.gbEccentric.AutoSize = true;
			this.gbEccentric.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.gbEccentric.Controls.Add(this.pnEccentricLimit);
			this.gbEccentric.Dock = System.Windows.Forms.DockStyle.Top;
			this.gbEccentric.ForeColor = System.Drawing.Color.RoyalBlue;
			this.gbEccentric.Location = new System.Drawing.Point(0, 459);
			this.gbEccentric.Margin = new System.Windows.Forms.Padding(6);
			this.gbEccentric.Name = "gbEccentric";
			this.gbEccentric.Padding = new System.Windows.Forms.Padding(6);
			this.gbEccentric.Size = new System.Drawing.Size(698, 140);
			this.gbEccentric.TabIndex = 10;
			this.gbEccentric.TabStop = false;
			this.gbEccentric.Text = "Эксцентриситет несимметричных кронштейнов";
			// 
			// pnEccentricLimit
			// 
			this.pnEccentricLimit.AutoSize = true;
			this.pnEccentricLimit.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.pnEccentricLimit.Controls.Add(this.btEccentricYes);
			this.pnEccentricLimit.Controls.Add(this.btEccentricLimit);
			this.pnEccentricLimit.Controls.Add(this.nudEccentricLimit);
			this.pnEccentricLimit.Controls.Add(this.btHelpEccentricLimit);
			this.pnEccentricLimit.Controls.Add(this.btEccentricNo);
			this.pnEccentricLimit.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnEccentricLimit.Location = new System.Drawing.Point(6, 23);
			this.pnEccentricLimit.Margin = new System.Windows.Forms.Padding(0);
			this.pnEccentricLimit.Name = "pnEccentricLimit";
			this.pnEccentricLimit.Size = new System.Drawing.Size(686, 111);
			this.pnEccentricLimit.TabIndex = 12;
			// 
			// btEccentricYes
			// 
			this.btEccentricYes.AutoSize = true;
			this.btEccentricYes.FlatAppearance.BorderSize = 0;
			this.btEccentricYes.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(0, 153, 255);
			this.btEccentricYes.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DeepSkyBlue;
			this.btEccentricYes.FlatAppearance.MouseOverBackColor = System.Drawing.Color.SkyBlue;
			this.pnEccentricLimit.SetFlowBreak(this.btEccentricYes, true);
			this.btEccentricYes.ForeColor = System.Drawing.Color.Black;
			this.btEccentricYes.Location = new System.Drawing.Point(2, 2);
			this.btEccentricYes.Margin = new System.Windows.Forms.Padding(2);
			this.btEccentricYes.Name = "btEccentricYes";
			this.btEccentricYes.Padding = new System.Windows.Forms.Padding(6);
			this.btEccentricYes.Size = new System.Drawing.Size(236, 33);
			this.btEccentricYes.TabIndex = 0;
			this.btEccentricYes.TabStop = true;
			this.btEccentricYes.Text = "Учитывать наихудший случай";
			this.btEccentricYes.UseVisualStyleBackColor = true;
			this.btEccentricYes.CheckedChanged += new System.EventHandler(this.btEccentricYes_CheckedChanged);
			// 
			// btEccentricLimit
			// 
			this.btEccentricLimit.AutoSize = true;
			this.btEccentricLimit.FlatAppearance.BorderSize = 0;
			this.btEccentricLimit.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(0, 153, 255);
			this.btEccentricLimit.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DeepSkyBlue;
			this.btEccentricLimit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.SkyBlue;
			this.btEccentricLimit.ForeColor = System.Drawing.Color.Black;
			this.btEccentricLimit.Location = new System.Drawing.Point(2, 39);
			this.btEccentricLimit.Margin = new System.Windows.Forms.Padding(2);
			this.btEccentricLimit.Name = "btEccentricLimit";
			this.btEccentricLimit.Padding = new System.Windows.Forms.Padding(6);
			this.btEccentricLimit.Size = new System.Drawing.Size(291, 33);
			this.btEccentricLimit.TabIndex = 1;
			this.btEccentricLimit.TabStop = true;
			this.btEccentricLimit.Text = "Задать максимальный эксцентриситет";
			this.btEccentricLimit.UseVisualStyleBackColor = true;
			this.btEccentricLimit.CheckedChanged += new System.EventHandler(this.btEccentricLimit_CheckedChanged);
			// 
			// nudEccentricLimit
			// 
			this.nudEccentricLimit.DecimalPlaces = 2;
			this.nudEccentricLimit.Location = new System.Drawing.Point(301, 43);
			this.nudEccentricLimit.Margin = new System.Windows.Forms.Padding(6);
			this.nudEccentricLimit.Name = "nudEccentricLimit";
			this.nudEccentricLimit.Size = new System.Drawing.Size(90, 24);
			this.nudEccentricLimit.TabIndex = 2;
			this.nudEccentricLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.nudEccentricLimit.ValueChanged += new System.EventHandler(this.nudEccentricLimit_ValueChanged);
			// 
			// btHelpEccentricLimit
			// 
			this.btHelpEccentricLimit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btHelpEccentricLimit.AutoSize = true;
			this.btHelpEccentricLimit.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btHelpEccentricLimit.BackColor = System.Drawing.Color.Transparent;
			this.btHelpEccentricLimit.FlatAppearance.BorderSize = 0;
			this.btHelpEccentricLimit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.pnEccentricLimit.SetFlowBreak(this.btHelpEccentricLimit, true);
			this.btHelpEccentricLimit.Image = global::MelteRio.UI.Properties.Resources.Help;
			this.btHelpEccentricLimit.Location = new System.Drawing.Point(397, 43);
			this.btHelpEccentricLimit.Margin = new System.Windows.Forms.Padding(0, 6, 3, 4);
			this.btHelpEccentricLimit.Name = "btHelpEccentricLimit";
			this.btHelpEccentricLimit.Size = new System.Drawing.Size(22, 22);
			this.btHelpEccentricLimit.TabIndex = 27;
			this.btHelpEccentricLimit.UseVisualStyleBackColor = false;
			this.btHelpEccentricLimit.Click += new System.EventHandler(this.btHelpEccentricLimit_Click);
			// 
			// btEccentricNo
			// 
			this.btEccentricNo.AutoSize = true;
			this.btEccentricNo.FlatAppearance.BorderSize = 0;
			this.btEccentricNo.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(0, 153, 255);
			this.btEccentricNo.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DeepSkyBlue;
			this.btEccentricNo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.SkyBlue;
			this.pnEccentricLimit.SetFlowBreak(this.btEccentricNo, true);
			this.btEccentricNo.ForeColor = System.Drawing.Color.Black;
			this.btEccentricNo.Location = new System.Drawing.Point(2, 76);
			this.btEccentricNo.Margin = new System.Windows.Forms.Padding(2);
			this.btEccentricNo.Name = "btEccentricNo";
			this.btEccentricNo.Padding = new System.Windows.Forms.Padding(6);
			this.btEccentricNo.Size = new System.Drawing.Size(129, 33);
			this.btEccentricNo.TabIndex = 2;
			this.btEccentricNo.TabStop = true;
			this.btEccentricNo.Text = "Не учитывать";
			this.btEccentricNo.UseVisualStyleBackColor = true;
			this.btEccentricNo.CheckedChanged += new System.EventHandler(this.btEccentricNo_CheckedChanged);
			// 
			// nudDeflectCoef
			// 
			this.nudDeflectCoef.DecimalPlacesMax = 0;
			this.pnOtherParams.SetFlowBreak(this.nudDeflectCoef, true);
			this.nudDeflectCoef.Increment = new decimal(new int[] {
			50,
			0,
			0,
			0});
			this.nudDeflectCoef.Location = new System.Drawing.Point(171, 2);
			this.nudDeflectCoef.Margin = new System.Windows.Forms.Padding(2);
			this.nudDeflectCoef.Maximum = new decimal(new int[] {
			1000,
			0,
			0,
			0});
			this.nudDeflectCoef.MeasureUnit = null;
			this.nudDeflectCoef.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.nudDeflectCoef.Name = "nudDeflectCoef";
			this.nudDeflectCoef.Size = new System.Drawing.Size(90, 24);
			this.nudDeflectCoef.TabIndex = 8;
			this.nudDeflectCoef.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.nudDeflectCoef.Value = new decimal(new int[] {
			200,
			0,
			0,
			0});
			this.nudDeflectCoef.ValueChanged += new System.EventHandler(this.nudDeflectCoef_ValueChanged);
			// 
			// lbDeflectCoef
			// 
			this.lbDeflectCoef.AutoSize = true;
			this.lbDeflectCoef.Location = new System.Drawing.Point(3, 4);
			this.lbDeflectCoef.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.lbDeflectCoef.Name = "lbDeflectCoef";
			this.lbDeflectCoef.Size = new System.Drawing.Size(163, 17);
			this.lbDeflectCoef.TabIndex = 7;
			this.lbDeflectCoef.Text = "Допустимый прогиб 1 /";
			// 
			// chbBeamCoef
			// 
			this.chbBeamCoef.AutoSize = true;
			this.chbBeamCoef.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnOtherParams.SetFlowBreak(this.chbBeamCoef, true);
			this.chbBeamCoef.Location = new System.Drawing.Point(2, 128);
			this.chbBeamCoef.Margin = new System.Windows.Forms.Padding(2);
			this.chbBeamCoef.Name = "chbBeamCoef";
			this.chbBeamCoef.Padding = new System.Windows.Forms.Padding(6);
			this.chbBeamCoef.Size = new System.Drawing.Size(601, 33);
			this.chbBeamCoef.TabIndex = 12;
			this.chbBeamCoef.Text = "Учитывать коэффициенты справочника проектировщика при расчете реакции опоры";
			this.chbBeamCoef.UseVisualStyleBackColor = true;
			this.chbBeamCoef.CheckedChanged += new System.EventHandler(this.chbBeamCoef_CheckedChanged);
			// 
			// chbNeedIce
			// 
			this.chbNeedIce.AutoSize = true;
			this.chbNeedIce.Dock = System.Windows.Forms.DockStyle.Top;
			this.chbNeedIce.FlatAppearance.BorderColor = System.Drawing.Color.WhiteSmoke;
			this.pnOtherParams.SetFlowBreak(this.chbNeedIce, true);
			this.chbNeedIce.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chbNeedIce.Location = new System.Drawing.Point(0, 266);
			this.chbNeedIce.Margin = new System.Windows.Forms.Padding(0);
			this.chbNeedIce.Name = "chbNeedIce";
			this.chbNeedIce.Padding = new System.Windows.Forms.Padding(6);
			this.chbNeedIce.Size = new System.Drawing.Size(488, 33);
			this.chbNeedIce.TabIndex = 15;
			this.chbNeedIce.Text = "Выполнять по умолчанию дополнительный расчет в зимний период";
			this.chbNeedIce.UseVisualStyleBackColor = true;
			this.chbNeedIce.CheckedChanged += new System.EventHandler(this.chbNeedIce_CheckedChanged);
			// 
			// chbIsDoubleIce
			// 
			this.chbIsDoubleIce.AutoSize = true;
			this.chbIsDoubleIce.Dock = System.Windows.Forms.DockStyle.Top;
			this.chbIsDoubleIce.FlatAppearance.BorderColor = System.Drawing.Color.WhiteSmoke;
			this.pnOtherParams.SetFlowBreak(this.chbIsDoubleIce, true);
			this.chbIsDoubleIce.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chbIsDoubleIce.Location = new System.Drawing.Point(0, 299);
			this.chbIsDoubleIce.Margin = new System.Windows.Forms.Padding(0);
			this.chbIsDoubleIce.Name = "chbIsDoubleIce";
			this.chbIsDoubleIce.Padding = new System.Windows.Forms.Padding(6);
			this.chbIsDoubleIce.Size = new System.Drawing.Size(446, 33);
			this.chbIsDoubleIce.TabIndex = 16;
			this.chbIsDoubleIce.Text = "Гололедная нагрузка по умолчанию с двух сторон облицовки";
			this.chbIsDoubleIce.UseVisualStyleBackColor = true;
			this.chbIsDoubleIce.CheckedChanged += new System.EventHandler(this.chbIsDoubleIce_CheckedChanged);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(9, 10);
			this.label3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(190, 17);
			this.label3.TabIndex = 7;
			this.label3.Text = "Норматив расчета нагрузок";
			// 
			// pnNormative
			// 
			this.pnNormative.AutoSize = true;
			this.pnNormative.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.pnNormative.ColumnCount = 2;
			this.pnNormative.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.pnNormative.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.pnNormative.Controls.Add(this.cbFemFormula, 1, 1);
			this.pnNormative.Controls.Add(this.label5, 0, 1);
			this.pnNormative.Controls.Add(this.label3, 0, 0);
			this.pnNormative.Controls.Add(this.cbNormative, 1, 0);
			this.pnNormative.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnNormative.ForeColor = System.Drawing.SystemColors.ControlText;
			this.pnNormative.Location = new System.Drawing.Point(0, 84);
			this.pnNormative.Margin = new System.Windows.Forms.Padding(2);
			this.pnNormative.Name = "pnNormative";
			this.pnNormative.Padding = new System.Windows.Forms.Padding(6);
			this.pnNormative.RowCount = 2;
			this.pnNormative.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			this.pnNormative.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			this.pnNormative.Size = new System.Drawing.Size(698, 76);
			this.pnNormative.TabIndex = 9;
			// 
			// cbFemFormula
			// 
			this.cbFemFormula.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cbFemFormula.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbFemFormula.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cbFemFormula.FormattingEnabled = true;
			this.cbFemFormula.Items.AddRange(new object[] {
			"По формулам и по методу конечных элементов одновременно",
			"Только по формулам",
			"Только по методу конечных элементов"});
			this.cbFemFormula.Location = new System.Drawing.Point(219, 41);
			this.cbFemFormula.Name = "cbFemFormula";
			this.cbFemFormula.Size = new System.Drawing.Size(470, 24);
			this.cbFemFormula.TabIndex = 10;
			this.cbFemFormula.SelectedIndexChanged += new System.EventHandler(this.CbFemFormula_SelectedIndexChanged);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(9, 42);
			this.label5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(204, 17);
			this.label5.TabIndex = 9;
			this.label5.Text = "Метод расчета по умолчанию";
			// 
			// cbNormative
			// 
			this.cbNormative.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cbNormative.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbNormative.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cbNormative.FormattingEnabled = true;
			this.cbNormative.Location = new System.Drawing.Point(219, 9);
			this.cbNormative.Name = "cbNormative";
			this.cbNormative.Size = new System.Drawing.Size(470, 24);
			this.cbNormative.TabIndex = 8;
			this.cbNormative.SelectedIndexChanged += new System.EventHandler(this.cbNormative_SelectedIndexChanged);
			// 
			// pnSettingsEdit
			// 
			this.pnSettingsEdit.AutoSize = true;
			this.pnSettingsEdit.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.pnSettingsEdit.Controls.Add(this.label4);
			this.pnSettingsEdit.Controls.Add(this.cbSettingsName);
			this.pnSettingsEdit.Controls.Add(this.btEditSettings);
			this.pnSettingsEdit.Controls.Add(this.btSaveSettingsAs);
			this.pnSettingsEdit.Controls.Add(this.btDeleteSettings);
			this.pnSettingsEdit.Controls.Add(this.chbIsSettingsCurrent);
			this.pnSettingsEdit.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnSettingsEdit.Location = new System.Drawing.Point(3, 20);
			this.pnSettingsEdit.Margin = new System.Windows.Forms.Padding(0);
			this.pnSettingsEdit.Name = "pnSettingsEdit";
			this.pnSettingsEdit.Size = new System.Drawing.Size(692, 94);
			this.pnSettingsEdit.TabIndex = 3;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.ForeColor = System.Drawing.Color.Black;
			this.label4.Location = new System.Drawing.Point(7, 7);
			this.label4.Margin = new System.Windows.Forms.Padding(7);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(186, 17);
			this.label4.TabIndex = 0;
			this.label4.Text = "Выберите группу настроек";
			// 
			// cbSettingsName
			// 
			this.cbSettingsName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbSettingsName.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cbSettingsName.FormattingEnabled = true;
			this.cbSettingsName.Location = new System.Drawing.Point(205, 5);
			this.cbSettingsName.Margin = new System.Windows.Forms.Padding(5);
			this.cbSettingsName.Name = "cbSettingsName";
			this.cbSettingsName.Size = new System.Drawing.Size(250, 24);
			this.cbSettingsName.TabIndex = 1;
			this.cbSettingsName.SelectedIndexChanged += new System.EventHandler(this.cbSettingsName_SelectedIndexChanged);
			// 
			// btEditSettings
			// 
			this.btEditSettings.AutoSize = true;
			this.btEditSettings.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btEditSettings.FlatAppearance.BorderSize = 0;
			this.btEditSettings.ForeColor = System.Drawing.Color.Black;
			this.btEditSettings.Location = new System.Drawing.Point(463, 3);
			this.btEditSettings.Name = "btEditSettings";
			this.btEditSettings.Size = new System.Drawing.Size(144, 27);
			this.btEditSettings.TabIndex = 3;
			this.btEditSettings.Text = "Редактировать имя";
			this.ttip.SetToolTip(this.btEditSettings, "Редактировать имя выбранной группы настроек");
			this.btEditSettings.UseVisualStyleBackColor = true;
			this.btEditSettings.Click += new System.EventHandler(this.btEditSettings_Click);
			// 
			// btSaveSettingsAs
			// 
			this.btSaveSettingsAs.AutoSize = true;
			this.btSaveSettingsAs.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btSaveSettingsAs.FlatAppearance.BorderSize = 0;
			this.btSaveSettingsAs.ForeColor = System.Drawing.Color.Black;
			this.btSaveSettingsAs.Location = new System.Drawing.Point(3, 37);
			this.btSaveSettingsAs.Name = "btSaveSettingsAs";
			this.btSaveSettingsAs.Size = new System.Drawing.Size(81, 27);
			this.btSaveSettingsAs.TabIndex = 2;
			this.btSaveSettingsAs.Text = "Добавить";
			this.ttip.SetToolTip(this.btSaveSettingsAs, "Добавить новую группу настроек на основе текущих параметров.\r\nЕсли у Вас две и более группы настроек, Вы сможете быстро переключаться между ними в процессе расчета.");
			this.btSaveSettingsAs.UseVisualStyleBackColor = true;
			this.btSaveSettingsAs.Click += new System.EventHandler(this.btSaveSettingsAs_Click);
			// 
			// btDeleteSettings
			// 
			this.btDeleteSettings.AutoSize = true;
			this.btDeleteSettings.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btDeleteSettings.FlatAppearance.BorderSize = 0;
			this.pnSettingsEdit.SetFlowBreak(this.btDeleteSettings, true);
			this.btDeleteSettings.ForeColor = System.Drawing.Color.Black;
			this.btDeleteSettings.Location = new System.Drawing.Point(90, 37);
			this.btDeleteSettings.Name = "btDeleteSettings";
			this.btDeleteSettings.Size = new System.Drawing.Size(72, 27);
			this.btDeleteSettings.TabIndex = 4;
			this.btDeleteSettings.Text = "Удалить";
			this.ttip.SetToolTip(this.btDeleteSettings, "Удалить выбранную группу настроек");
			this.btDeleteSettings.UseVisualStyleBackColor = true;
			this.btDeleteSettings.Click += new System.EventHandler(this.btDeleteSettings_Click);
			// 
			// chbIsSettingsCurrent
			// 
			this.chbIsSettingsCurrent.AutoSize = true;
			this.chbIsSettingsCurrent.FlatAppearance.BorderSize = 0;
			this.chbIsSettingsCurrent.ForeColor = System.Drawing.Color.Black;
			this.chbIsSettingsCurrent.Location = new System.Drawing.Point(3, 70);
			this.chbIsSettingsCurrent.Name = "chbIsSettingsCurrent";
			this.chbIsSettingsCurrent.Size = new System.Drawing.Size(220, 21);
			this.chbIsSettingsCurrent.TabIndex = 7;
			this.chbIsSettingsCurrent.Text = "Применять к новым расчетам";
			this.ttip.SetToolTip(this.chbIsSettingsCurrent, "Применять выбранную группу настроек по умолчанию ко всем новым расчетам.\r\nЕсли у Вас две и более группы настроек, Вы сможете быстро переключаться между ними в процессе расчета.");
			this.chbIsSettingsCurrent.UseVisualStyleBackColor = true;
			this.chbIsSettingsCurrent.CheckedChanged += new System.EventHandler(this.chbIsSettingsCurrent_CheckedChanged);
			// 
			// pnToDefault
			// 
			this.pnToDefault.AutoSize = true;
			this.pnToDefault.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.pnToDefault.Controls.Add(this.btToDefault);
			this.pnToDefault.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnToDefault.Location = new System.Drawing.Point(0, 1030);
			this.pnToDefault.Name = "pnToDefault";
			this.pnToDefault.Size = new System.Drawing.Size(698, 32);
			this.pnToDefault.TabIndex = 17;
			// 
			// gbSettingsList
			// 
			this.gbSettingsList.AutoSize = true;
			this.gbSettingsList.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.gbSettingsList.Controls.Add(this.pnSettingsEdit);
			this.gbSettingsList.Dock = System.Windows.Forms.DockStyle.Top;
			this.gbSettingsList.ForeColor = System.Drawing.Color.RoyalBlue;
			this.gbSettingsList.Location = new System.Drawing.Point(0, 0);
			this.gbSettingsList.Name = "gbSettingsList";
			this.gbSettingsList.Size = new System.Drawing.Size(698, 84);
			this.gbSettingsList.TabIndex = 8;
			this.gbSettingsList.TabStop = false;
			this.gbSettingsList.Text = "Выбранная группа настроек";
			// 
			// chbIsAnkerShift
			// 
			this.chbIsAnkerShift.AutoSize = true;
			this.chbIsAnkerShift.Dock = System.Windows.Forms.DockStyle.Top;
			this.chbIsAnkerShift.FlatAppearance.BorderColor = System.Drawing.Color.WhiteSmoke;
			this.pnOtherParams.SetFlowBreak(this.chbIsAnkerShift, true);
			this.chbIsAnkerShift.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chbIsAnkerShift.Location = new System.Drawing.Point(0, 93);
			this.chbIsAnkerShift.Margin = new System.Windows.Forms.Padding(0);
			this.chbIsAnkerShift.Name = "chbIsAnkerShift";
			this.chbIsAnkerShift.Padding = new System.Windows.Forms.Padding(6);
			this.chbIsAnkerShift.Size = new System.Drawing.Size(804, 33);
			this.chbIsAnkerShift.TabIndex = 18;
			this.chbIsAnkerShift.Text = "Учитывать увеличение нагрузки на анкер при смещении анкера в крайнее положение в симметричных кронштейнах";
			this.chbIsAnkerShift.UseVisualStyleBackColor = true;
			this.chbIsAnkerShift.CheckedChanged += new System.EventHandler(this.chbIsAnkerShift_CheckedChanged);
			// 
			// chbBracketHeel
			// 
			this.chbBracketHeel.AutoSize = true;
			this.chbBracketHeel.Dock = System.Windows.Forms.DockStyle.Top;
			this.chbBracketHeel.FlatAppearance.BorderColor = System.Drawing.Color.WhiteSmoke;
			this.pnOtherParams.SetFlowBreak(this.chbBracketHeel, true);
			this.chbBracketHeel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chbBracketHeel.Location = new System.Drawing.Point(0, 233);
			this.chbBracketHeel.Margin = new System.Windows.Forms.Padding(0);
			this.chbBracketHeel.Name = "chbBracketHeel";
			this.chbBracketHeel.Padding = new System.Windows.Forms.Padding(6);
			this.chbBracketHeel.Size = new System.Drawing.Size(280, 33);
			this.chbBracketHeel.TabIndex = 19;
			this.chbBracketHeel.Text = "Выполнять расчёт пяты кронштейна";
			this.chbBracketHeel.UseVisualStyleBackColor = true;
			this.chbBracketHeel.CheckedChanged += new System.EventHandler(this.ChbBracketHeel_CheckedChanged);
			// 
			// chbBracketMx
			// 
			this.chbBracketMx.AutoSize = true;
			this.chbBracketMx.Dock = System.Windows.Forms.DockStyle.Top;
			this.chbBracketMx.FlatAppearance.BorderColor = System.Drawing.Color.WhiteSmoke;
			this.chbBracketMx.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chbBracketMx.Location = new System.Drawing.Point(0, 200);
			this.chbBracketMx.Margin = new System.Windows.Forms.Padding(0);
			this.chbBracketMx.Name = "chbBracketMx";
			this.chbBracketMx.Padding = new System.Windows.Forms.Padding(6, 6, 0, 6);
			this.chbBracketMx.Size = new System.Drawing.Size(463, 33);
			this.chbBracketMx.TabIndex = 20;
			this.chbBracketMx.Text = "Выполнять проверку кронштейнов по результатам исследований";
			this.chbBracketMx.UseVisualStyleBackColor = true;
			this.chbBracketMx.CheckedChanged += new System.EventHandler(this.ChbBracketMx_CheckedChanged);
			// 
			// pnOtherParams
			// 
			this.pnOtherParams.AutoSize = true;
			this.pnOtherParams.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.pnOtherParams.Controls.Add(this.lbDeflectCoef);
			this.pnOtherParams.Controls.Add(this.nudDeflectCoef);
			this.pnOtherParams.Controls.Add(this.lbMaxSpanCount);
			this.pnOtherParams.Controls.Add(this.nudMaxSpanCount);
			this.pnOtherParams.Controls.Add(this.chbIgnoreReduction);
			this.pnOtherParams.Controls.Add(this.chbIsAnkerShift);
			this.pnOtherParams.Controls.Add(this.chbBeamCoef);
			this.pnOtherParams.Controls.Add(this.chbBracketDeflect);
			this.pnOtherParams.Controls.Add(this.chbBracketMx);
			this.pnOtherParams.Controls.Add(this.btHelpBracketMx);
			this.pnOtherParams.Controls.Add(this.chbBracketHeel);
			this.pnOtherParams.Controls.Add(this.chbNeedIce);
			this.pnOtherParams.Controls.Add(this.chbIsDoubleIce);
			this.pnOtherParams.Controls.Add(this.chbIsCombinationCoefs);
			this.pnOtherParams.Controls.Add(this.chbCoefCorrelation);
			this.pnOtherParams.Controls.Add(this.chbIsLowerMomentWeightToVProfile);
			this.pnOtherParams.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnOtherParams.Location = new System.Drawing.Point(0, 599);
			this.pnOtherParams.Name = "pnOtherParams";
			this.pnOtherParams.Size = new System.Drawing.Size(698, 431);
			this.pnOtherParams.TabIndex = 21;
			// 
			// lbMaxSpanCount
			// 
			this.lbMaxSpanCount.AutoSize = true;
			this.lbMaxSpanCount.Location = new System.Drawing.Point(3, 36);
			this.lbMaxSpanCount.Margin = new System.Windows.Forms.Padding(3, 8, 3, 4);
			this.lbMaxSpanCount.Name = "lbMaxSpanCount";
			this.lbMaxSpanCount.Size = new System.Drawing.Size(383, 17);
			this.lbMaxSpanCount.TabIndex = 23;
			this.lbMaxSpanCount.Text = "Максимальное количество пролетов в расчетных схемах";
			// 
			// nudMaxSpanCount
			// 
			this.nudMaxSpanCount.DecimalPlacesMax = 0;
			this.pnOtherParams.SetFlowBreak(this.nudMaxSpanCount, true);
			this.nudMaxSpanCount.Location = new System.Drawing.Point(392, 33);
			this.nudMaxSpanCount.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
			this.nudMaxSpanCount.Maximum = new decimal(new int[] {
			10,
			0,
			0,
			0});
			this.nudMaxSpanCount.MeasureUnit = null;
			this.nudMaxSpanCount.Minimum = new decimal(new int[] {
			2,
			0,
			0,
			0});
			this.nudMaxSpanCount.Name = "nudMaxSpanCount";
			this.nudMaxSpanCount.Size = new System.Drawing.Size(90, 24);
			this.nudMaxSpanCount.TabIndex = 24;
			this.nudMaxSpanCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.nudMaxSpanCount.Value = new decimal(new int[] {
			5,
			0,
			0,
			0});
			this.nudMaxSpanCount.ValueChanged += new System.EventHandler(this.NudMaxSpanCount_ValueChanged);
			// 
			// chbIgnoreReduction
			// 
			this.chbIgnoreReduction.AutoSize = true;
			this.chbIgnoreReduction.Dock = System.Windows.Forms.DockStyle.Top;
			this.chbIgnoreReduction.FlatAppearance.BorderColor = System.Drawing.Color.WhiteSmoke;
			this.pnOtherParams.SetFlowBreak(this.chbIgnoreReduction, true);
			this.chbIgnoreReduction.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chbIgnoreReduction.Location = new System.Drawing.Point(0, 60);
			this.chbIgnoreReduction.Margin = new System.Windows.Forms.Padding(0);
			this.chbIgnoreReduction.Name = "chbIgnoreReduction";
			this.chbIgnoreReduction.Padding = new System.Windows.Forms.Padding(6);
			this.chbIgnoreReduction.Size = new System.Drawing.Size(305, 33);
			this.chbIgnoreReduction.TabIndex = 25;
			this.chbIgnoreReduction.Text = "Учитывать редукцию сечений профилей";
			this.chbIgnoreReduction.UseVisualStyleBackColor = true;
			this.chbIgnoreReduction.CheckedChanged += new System.EventHandler(this.ChbIgnoreReduction_CheckedChanged);
			// 
			// btHelpBracketMx
			// 
			this.btHelpBracketMx.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btHelpBracketMx.AutoSize = true;
			this.btHelpBracketMx.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btHelpBracketMx.BackColor = System.Drawing.Color.Transparent;
			this.btHelpBracketMx.FlatAppearance.BorderSize = 0;
			this.btHelpBracketMx.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.pnOtherParams.SetFlowBreak(this.btHelpBracketMx, true);
			this.btHelpBracketMx.Image = global::MelteRio.UI.Properties.Resources.Help;
			this.btHelpBracketMx.Location = new System.Drawing.Point(463, 204);
			this.btHelpBracketMx.Margin = new System.Windows.Forms.Padding(0, 4, 3, 4);
			this.btHelpBracketMx.Name = "btHelpBracketMx";
			this.btHelpBracketMx.Size = new System.Drawing.Size(22, 22);
			this.btHelpBracketMx.TabIndex = 22;
			this.btHelpBracketMx.UseVisualStyleBackColor = false;
			this.btHelpBracketMx.Click += new System.EventHandler(this.btHelpBracketMx_Click);
			// 
			// chbIsCombinationCoefs
			// 
			this.chbIsCombinationCoefs.AutoSize = true;
			this.chbIsCombinationCoefs.Dock = System.Windows.Forms.DockStyle.Top;
			this.chbIsCombinationCoefs.FlatAppearance.BorderColor = System.Drawing.Color.WhiteSmoke;
			this.pnOtherParams.SetFlowBreak(this.chbIsCombinationCoefs, true);
			this.chbIsCombinationCoefs.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chbIsCombinationCoefs.Location = new System.Drawing.Point(0, 332);
			this.chbIsCombinationCoefs.Margin = new System.Windows.Forms.Padding(0);
			this.chbIsCombinationCoefs.Name = "chbIsCombinationCoefs";
			this.chbIsCombinationCoefs.Padding = new System.Windows.Forms.Padding(6);
			this.chbIsCombinationCoefs.Size = new System.Drawing.Size(347, 33);
			this.chbIsCombinationCoefs.TabIndex = 26;
			this.chbIsCombinationCoefs.Text = "Учитывать коэффициенты сочетания нагрузок";
			this.chbIsCombinationCoefs.UseVisualStyleBackColor = true;
			this.chbIsCombinationCoefs.CheckedChanged += new System.EventHandler(this.chbIsCombinationCoefs_CheckedChanged);
			// 
			// chbIsLowerMomentWeightToVProfile
			// 
			this.chbIsLowerMomentWeightToVProfile.AutoSize = true;
			this.chbIsLowerMomentWeightToVProfile.Dock = System.Windows.Forms.DockStyle.Top;
			this.chbIsLowerMomentWeightToVProfile.FlatAppearance.BorderColor = System.Drawing.Color.WhiteSmoke;
			this.pnOtherParams.SetFlowBreak(this.chbIsLowerMomentWeightToVProfile, true);
			this.chbIsLowerMomentWeightToVProfile.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chbIsLowerMomentWeightToVProfile.Location = new System.Drawing.Point(0, 398);
			this.chbIsLowerMomentWeightToVProfile.Margin = new System.Windows.Forms.Padding(0);
			this.chbIsLowerMomentWeightToVProfile.Name = "chbIsLowerMomentWeightToVProfile";
			this.chbIsLowerMomentWeightToVProfile.Padding = new System.Windows.Forms.Padding(6);
			this.chbIsLowerMomentWeightToVProfile.Size = new System.Drawing.Size(653, 33);
			this.chbIsLowerMomentWeightToVProfile.TabIndex = 27;
			this.chbIsLowerMomentWeightToVProfile.Text = "Умножать на 0.5 момент, действующий на вертикальный профиль от вертикальной нагрузки";
			this.chbIsLowerMomentWeightToVProfile.UseVisualStyleBackColor = true;
			this.chbIsLowerMomentWeightToVProfile.CheckedChanged += new System.EventHandler(this.chbIsLowerMomentWeightToVProfile_CheckedChanged);
			// 
			// SettingsCalculationView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.Controls.Add(this.pnOtherParams);
			this.Controls.Add(this.gbEccentric);
			this.Controls.Add(this.pnToDefault);
			this.Controls.Add(this.gbArmWeightAnker);
			this.Controls.Add(this.pnNormative);
			this.Controls.Add(this.gbSettingsList);
			this.Font = new System.Drawing.Font("Tahoma", 10F);
			this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.Name = "SettingsCalculationView";
			this.Size = new System.Drawing.Size(698, 985);
			this.gbArmWeightAnker.ResumeLayout(false);
			this.gbArmWeightAnker.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbArmWeightAnker)).EndInit();
			this.pnArmWeightAnkerSelect.ResumeLayout(false);
			this.gbEccentric.ResumeLayout(false);
			this.gbEccentric.PerformLayout();
			this.pnEccentricLimit.ResumeLayout(false);
			this.pnEccentricLimit.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudEccentricLimit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudDeflectCoef)).EndInit();
			this.pnNormative.ResumeLayout(false);
			this.pnNormative.PerformLayout();
			this.pnSettingsEdit.ResumeLayout(false);
			this.pnSettingsEdit.PerformLayout();
			this.pnToDefault.ResumeLayout(false);
			this.pnToDefault.PerformLayout();
			this.gbSettingsList.ResumeLayout(false);
			this.gbSettingsList.PerformLayout();
			this.pnOtherParams.ResumeLayout(false);
			this.pnOtherParams.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudMaxSpanCount)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.GroupBox gbArmWeightAnker;
		private System.Windows.Forms.PictureBox pbArmWeightAnker;
		private System.Windows.Forms.Panel pnArmWeightAnkerSelect;
		private System.Windows.Forms.RadioButton btArmWeightAnker2;
		private System.Windows.Forms.RadioButton btArmWeightAnker1;
		private System.Windows.Forms.RadioButton btArmWeightAnker0;
		private System.Windows.Forms.CheckBox chbCoefCorrelation;
		private System.Windows.Forms.Button btToDefault;
		private System.Windows.Forms.CheckBox chbBracketDeflect;
		private System.Windows.Forms.GroupBox gbEccentric;
		private System.Windows.Forms.RadioButton btEccentricNo;
		private System.Windows.Forms.RadioButton btEccentricLimit;
		private System.Windows.Forms.RadioButton btEccentricYes;
		private System.Windows.Forms.FlowLayoutPanel pnEccentricLimit;
		private System.Windows.Forms.NumericUpDown nudEccentricLimit;
		private FNumericUpDown nudDeflectCoef;
		private System.Windows.Forms.Label lbDeflectCoef;
		private System.Windows.Forms.CheckBox chbBeamCoef;
		private System.Windows.Forms.Button btHelpArmWeightAnker;
		private System.Windows.Forms.CheckBox chbNeedIce;
		private System.Windows.Forms.CheckBox chbIsDoubleIce;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TableLayoutPanel pnNormative;
		private System.Windows.Forms.ComboBox cbNormative;
		private System.Windows.Forms.FlowLayoutPanel pnSettingsEdit;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.ComboBox cbSettingsName;
		private System.Windows.Forms.Button btSaveSettingsAs;
		private System.Windows.Forms.Button btEditSettings;
		private System.Windows.Forms.Button btDeleteSettings;
		private System.Windows.Forms.ToolTip ttip;
		private System.Windows.Forms.FlowLayoutPanel pnToDefault;
		private System.Windows.Forms.CheckBox chbIsSettingsCurrent;
		private System.Windows.Forms.GroupBox gbSettingsList;
		private System.Windows.Forms.CheckBox chbIsAnkerShift;
		private System.Windows.Forms.ComboBox cbFemFormula;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.CheckBox chbBracketHeel;
		private System.Windows.Forms.CheckBox chbBracketMx;
		private System.Windows.Forms.FlowLayoutPanel pnOtherParams;
		private System.Windows.Forms.Button btHelpBracketMx;
		private System.Windows.Forms.Label lbMaxSpanCount;
		private FNumericUpDown nudMaxSpanCount;
		private System.Windows.Forms.CheckBox chbIgnoreReduction;
		private System.Windows.Forms.CheckBox chbIsCombinationCoefs;
		private System.Windows.Forms.Button btHelpEccentricLimit;
		private System.Windows.Forms.CheckBox chbIsLowerMomentWeightToVProfile;
	}
}
