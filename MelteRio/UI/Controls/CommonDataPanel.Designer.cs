using MelteRio.Controls;
using FButton = MelteRio.Controls.FButton.FButton;

namespace StatUs.UI.Controls
{
   partial class CommonDataPanel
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
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
         this.pnCommonData = new System.Windows.Forms.TableLayoutPanel();
         this.cbLeverSystemByHand = new MelteRio.Controls.ComboBoxTextAlign();
         this.nudBeamCount = new MelteRio.Controls.FNumericUpDown();
         this.lbBeamCount = new MelteRio.Controls.FButton.FButton();
         this.nudIceAreaCoef = new MelteRio.Controls.FNumericUpDown();
         this.lbIceAreaCoef = new MelteRio.Controls.FButton.FButton();
         this.cbLeverSystem = new MelteRio.Controls.ComboBoxTextAlign();
         this.nudInsulation = new MelteRio.Controls.FNumericUpDown();
         this.chbIsMinLever = new System.Windows.Forms.CheckBox();
         this.cbIce = new MelteRio.Controls.ComboBoxTextAlign();
         this.lbIce = new MelteRio.Controls.FButton.FButton();
         this.nudCoefAero = new MelteRio.Controls.FNumericUpDown();
         this.lbCoefAero = new MelteRio.Controls.FButton.FButton();
         this.nudWindDeflect = new MelteRio.Controls.FNumericUpDown();
         this.lbWindDeflect = new MelteRio.Controls.FButton.FButton();
         this.nudWind = new MelteRio.Controls.FNumericUpDown();
         this.lbWind = new MelteRio.Controls.FButton.FButton();
         this.cbWasher = new MelteRio.Controls.ComboBoxTextAlign();
         this.lbWasher = new MelteRio.Controls.FButton.FButton();
         this.nudWeightCoef = new MelteRio.Controls.FNumericUpDown();
         this.lbWeightCoef = new MelteRio.Controls.FButton.FButton();
         this.nudLever = new MelteRio.Controls.FNumericUpDown();
         this.nudStepVProfile = new MelteRio.Controls.FNumericUpDown();
         this.lbLever = new MelteRio.Controls.FButton.FButton();
         this.nudWeight = new MelteRio.Controls.FNumericUpDown();
         this.dgvWeight = new System.Windows.Forms.DataGridView();
         this.Column29 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
         this.Column30 = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.Column31 = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.Column28 = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.Column32 = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.nudHeight = new MelteRio.Controls.FNumericUpDown();
         this.lbHeight = new MelteRio.Controls.FButton.FButton();
         this.lbWindLand = new MelteRio.Controls.FButton.FButton();
         this.cbWindDistrict = new MelteRio.Controls.ComboBoxTextAlign();
         this.lbWindDistrict = new MelteRio.Controls.FButton.FButton();
         this.lbWindMain = new MelteRio.Controls.FButton.FButton();
         this.btWindMain = new MelteRio.Controls.FButton.FButton();
         this.nudResponsibility = new MelteRio.Controls.FNumericUpDown();
         this.dgvResponsibility = new System.Windows.Forms.DataGridView();
         this.dataGridViewCheckBoxColumn6 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
         this.dataGridViewTextBoxColumn20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dataGridViewTextBoxColumn21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.btResponsibility = new MelteRio.Controls.FButton.FButton();
         this.nudIntermediateProfile = new MelteRio.Controls.FNumericUpDown();
         this.dgvIntermedia = new System.Windows.Forms.DataGridView();
         this.Column33 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
         this.Column34 = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.Column35 = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.btIntermedia = new MelteRio.Controls.FButton.FButton();
         this.lbStepProfile = new MelteRio.Controls.FButton.FButton();
         this.cbWindLand = new MelteRio.Controls.ComboBoxTextAlign();
         this.btWeight = new MelteRio.Controls.FButton.FButton();
         this.cbLeverName = new MelteRio.Controls.ComboBoxTextAlign();
         this.nudLeverByHand = new MelteRio.Controls.FNumericUpDown();
         this.toolTip = new System.Windows.Forms.ToolTip(this.components);
         this.pnCommonData.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.nudBeamCount)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.nudIceAreaCoef)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.nudInsulation)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.nudCoefAero)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.nudWindDeflect)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.nudWind)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.nudWeightCoef)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.nudLever)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.nudStepVProfile)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.nudWeight)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.dgvWeight)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.nudHeight)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.nudResponsibility)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.dgvResponsibility)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.nudIntermediateProfile)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.dgvIntermedia)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.nudLeverByHand)).BeginInit();
         this.SuspendLayout();
         // 
         // pnCommonData
         // 
         this.pnCommonData.AutoSize = true;
         this.pnCommonData.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
         this.pnCommonData.BackColor = System.Drawing.Color.Transparent;
         this.pnCommonData.ColumnCount = 2;
         this.pnCommonData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
         this.pnCommonData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
         this.pnCommonData.Controls.Add(this.cbLeverSystemByHand, 0, 20);
         this.pnCommonData.Controls.Add(this.nudBeamCount, 1, 21);
         this.pnCommonData.Controls.Add(this.lbBeamCount, 0, 21);
         this.pnCommonData.Controls.Add(this.nudIceAreaCoef, 1, 13);
         this.pnCommonData.Controls.Add(this.lbIceAreaCoef, 0, 13);
         this.pnCommonData.Controls.Add(this.cbLeverSystem, 0, 19);
         this.pnCommonData.Controls.Add(this.nudInsulation, 1, 18);
         this.pnCommonData.Controls.Add(this.chbIsMinLever, 0, 18);
         this.pnCommonData.Controls.Add(this.cbIce, 1, 12);
         this.pnCommonData.Controls.Add(this.lbIce, 0, 12);
         this.pnCommonData.Controls.Add(this.nudCoefAero, 1, 10);
         this.pnCommonData.Controls.Add(this.lbCoefAero, 0, 10);
         this.pnCommonData.Controls.Add(this.nudWindDeflect, 1, 9);
         this.pnCommonData.Controls.Add(this.lbWindDeflect, 0, 9);
         this.pnCommonData.Controls.Add(this.nudWind, 1, 8);
         this.pnCommonData.Controls.Add(this.lbWind, 0, 8);
         this.pnCommonData.Controls.Add(this.cbWasher, 1, 22);
         this.pnCommonData.Controls.Add(this.lbWasher, 0, 22);
         this.pnCommonData.Controls.Add(this.nudWeightCoef, 1, 15);
         this.pnCommonData.Controls.Add(this.lbWeightCoef, 0, 15);
         this.pnCommonData.Controls.Add(this.nudLever, 1, 17);
         this.pnCommonData.Controls.Add(this.nudStepVProfile, 1, 4);
         this.pnCommonData.Controls.Add(this.lbLever, 0, 17);
         this.pnCommonData.Controls.Add(this.nudWeight, 1, 14);
         this.pnCommonData.Controls.Add(this.dgvWeight, 0, 16);
         this.pnCommonData.Controls.Add(this.nudHeight, 1, 11);
         this.pnCommonData.Controls.Add(this.lbHeight, 0, 11);
         this.pnCommonData.Controls.Add(this.lbWindLand, 0, 7);
         this.pnCommonData.Controls.Add(this.cbWindDistrict, 1, 6);
         this.pnCommonData.Controls.Add(this.lbWindDistrict, 0, 6);
         this.pnCommonData.Controls.Add(this.lbWindMain, 1, 5);
         this.pnCommonData.Controls.Add(this.btWindMain, 0, 5);
         this.pnCommonData.Controls.Add(this.nudResponsibility, 1, 2);
         this.pnCommonData.Controls.Add(this.dgvResponsibility, 0, 3);
         this.pnCommonData.Controls.Add(this.btResponsibility, 0, 2);
         this.pnCommonData.Controls.Add(this.nudIntermediateProfile, 1, 0);
         this.pnCommonData.Controls.Add(this.dgvIntermedia, 0, 1);
         this.pnCommonData.Controls.Add(this.btIntermedia, 0, 0);
         this.pnCommonData.Controls.Add(this.lbStepProfile, 0, 4);
         this.pnCommonData.Controls.Add(this.cbWindLand, 1, 7);
         this.pnCommonData.Controls.Add(this.btWeight, 0, 14);
         this.pnCommonData.Controls.Add(this.cbLeverName, 1, 19);
         this.pnCommonData.Controls.Add(this.nudLeverByHand, 1, 20);
         this.pnCommonData.Dock = System.Windows.Forms.DockStyle.Top;
         this.pnCommonData.Location = new System.Drawing.Point(0, 0);
         this.pnCommonData.Margin = new System.Windows.Forms.Padding(0);
         this.pnCommonData.Name = "pnCommonData";
         this.pnCommonData.RowCount = 23;
         this.pnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
         this.pnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
         this.pnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
         this.pnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
         this.pnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
         this.pnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
         this.pnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
         this.pnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
         this.pnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
         this.pnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
         this.pnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
         this.pnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
         this.pnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
         this.pnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
         this.pnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
         this.pnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
         this.pnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
         this.pnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
         this.pnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
         this.pnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
         this.pnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
         this.pnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
         this.pnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
         this.pnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
         this.pnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
         this.pnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
         this.pnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
         this.pnCommonData.Size = new System.Drawing.Size(324, 1229);
         this.pnCommonData.TabIndex = 1;
         // 
         // cbLeverSystemByHand
         // 
         this.cbLeverSystemByHand.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(189)))));
         this.cbLeverSystemByHand.Dock = System.Windows.Forms.DockStyle.Top;
         this.cbLeverSystemByHand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.cbLeverSystemByHand.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
         this.cbLeverSystemByHand.FormattingEnabled = true;
         this.cbLeverSystemByHand.FrontColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(189)))));
         this.cbLeverSystemByHand.Items.AddRange(new object[] {
            "ATC-316. Камень 20мм",
            "ATC-316. Камень 30мм",
            "ATC-316. Камень 50мм"});
         this.cbLeverSystemByHand.Location = new System.Drawing.Point(0, 1152);
         this.cbLeverSystemByHand.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
         this.cbLeverSystemByHand.Name = "cbLeverSystemByHand";
         this.cbLeverSystemByHand.Size = new System.Drawing.Size(161, 24);
         this.cbLeverSystemByHand.TabIndex = 1186;
         this.cbLeverSystemByHand.Text = "Выберите систему";
         this.cbLeverSystemByHand.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.cbLeverSystemByHand.Visible = false;
         this.cbLeverSystemByHand.SelectedIndexChanged += new System.EventHandler(this.cbLeverSystem_SelectedIndexChanged);
         // 
         // nudBeamCount
         // 
         this.nudBeamCount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(243)))));
         this.nudBeamCount.DecimalPlacesMax = 0;
         this.nudBeamCount.Dock = System.Windows.Forms.DockStyle.Top;
         this.nudBeamCount.ImeMode = System.Windows.Forms.ImeMode.NoControl;
         this.nudBeamCount.InterceptArrowKeys = false;
         this.nudBeamCount.Location = new System.Drawing.Point(162, 1178);
         this.nudBeamCount.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
         this.nudBeamCount.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
         this.nudBeamCount.MeasureUnit = "эт";
         this.nudBeamCount.Name = "nudBeamCount";
         this.nudBeamCount.Size = new System.Drawing.Size(161, 25);
         this.nudBeamCount.TabIndex = 1127;
         this.nudBeamCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         this.nudBeamCount.ValueChanged += new System.EventHandler(this.nudBeamCount_ValueChanged);
         // 
         // lbBeamCount
         // 
         this.lbBeamCount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(194)))), ((int)(((byte)(231)))));
         this.lbBeamCount.BorderColor = System.Drawing.Color.Black;
         this.lbBeamCount.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.lbBeamCount.Checked = false;
         this.lbBeamCount.Dock = System.Windows.Forms.DockStyle.Top;
         this.lbBeamCount.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
         this.lbBeamCount.Image = null;
         this.lbBeamCount.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.lbBeamCount.EditButtonVisible = false;
         this.lbBeamCount.IsButton = false;
         this.lbBeamCount.IsProgressive = false;
         this.lbBeamCount.Location = new System.Drawing.Point(0, 1178);
         this.lbBeamCount.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
         this.lbBeamCount.Name = "lbBeamCount";
         this.lbBeamCount.OpeningControls = null;
         this.lbBeamCount.Size = new System.Drawing.Size(161, 24);
         this.lbBeamCount.TabIndex = 1184;
         this.lbBeamCount.TabStop = false;
         this.lbBeamCount.Text = "Кол-во этажей";
         this.lbBeamCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         // 
         // nudIceAreaCoef
         // 
         this.nudIceAreaCoef.BackColor = System.Drawing.Color.PaleTurquoise;
         this.nudIceAreaCoef.DecimalPlacesMax = 2;
         this.nudIceAreaCoef.Dock = System.Windows.Forms.DockStyle.Top;
         this.nudIceAreaCoef.InterceptArrowKeys = false;
         this.nudIceAreaCoef.Location = new System.Drawing.Point(162, 670);
         this.nudIceAreaCoef.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
         this.nudIceAreaCoef.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
         this.nudIceAreaCoef.MeasureUnit = "";
         this.nudIceAreaCoef.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
         this.nudIceAreaCoef.Name = "nudIceAreaCoef";
         this.nudIceAreaCoef.Size = new System.Drawing.Size(161, 25);
         this.nudIceAreaCoef.TabIndex = 1076;
         this.nudIceAreaCoef.Tag = "Full Version Only";
         this.nudIceAreaCoef.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         this.nudIceAreaCoef.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
         this.nudIceAreaCoef.Visible = false;
         this.nudIceAreaCoef.ValueChanged += new System.EventHandler(this.nudIceAreaCoef_ValueChanged);
         // 
         // lbIceAreaCoef
         // 
         this.lbIceAreaCoef.BackColor = System.Drawing.Color.PaleTurquoise;
         this.lbIceAreaCoef.BorderColor = System.Drawing.Color.Black;
         this.lbIceAreaCoef.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.lbIceAreaCoef.Checked = false;
         this.lbIceAreaCoef.Dock = System.Windows.Forms.DockStyle.Top;
         this.lbIceAreaCoef.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
         this.lbIceAreaCoef.Image = null;
         this.lbIceAreaCoef.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.lbIceAreaCoef.EditButtonVisible = false;
         this.lbIceAreaCoef.IsButton = false;
         this.lbIceAreaCoef.IsProgressive = false;
         this.lbIceAreaCoef.Location = new System.Drawing.Point(0, 670);
         this.lbIceAreaCoef.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
         this.lbIceAreaCoef.Name = "lbIceAreaCoef";
         this.lbIceAreaCoef.OpeningControls = null;
         this.lbIceAreaCoef.Size = new System.Drawing.Size(161, 24);
         this.lbIceAreaCoef.TabIndex = 1179;
         this.lbIceAreaCoef.TabStop = false;
         this.lbIceAreaCoef.Tag = "Full Version Only";
         this.lbIceAreaCoef.Text = "Коэф. покрытия гололёдом";
         this.lbIceAreaCoef.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.lbIceAreaCoef.Visible = false;
         // 
         // cbLeverSystem
         // 
         this.cbLeverSystem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(189)))));
         this.cbLeverSystem.Dock = System.Windows.Forms.DockStyle.Top;
         this.cbLeverSystem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.cbLeverSystem.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
         this.cbLeverSystem.FormattingEnabled = true;
         this.cbLeverSystem.FrontColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(189)))));
         this.cbLeverSystem.Items.AddRange(new object[] {
            "ATC-316. Камень 20мм",
            "ATC-316. Камень 30мм",
            "ATC-316. Камень 50мм"});
         this.cbLeverSystem.Location = new System.Drawing.Point(0, 1127);
         this.cbLeverSystem.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
         this.cbLeverSystem.Name = "cbLeverSystem";
         this.cbLeverSystem.Size = new System.Drawing.Size(161, 24);
         this.cbLeverSystem.TabIndex = 1092;
         this.cbLeverSystem.Text = "Выберите систему";
         this.cbLeverSystem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.cbLeverSystem.Visible = false;
         this.cbLeverSystem.SelectedIndexChanged += new System.EventHandler(this.cbLeverSystem_SelectedIndexChanged);
         // 
         // nudInsulation
         // 
         this.nudInsulation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(221)))));
         this.nudInsulation.DecimalPlacesMax = 0;
         this.nudInsulation.Dock = System.Windows.Forms.DockStyle.Top;
         this.nudInsulation.Enabled = false;
         this.nudInsulation.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
         this.nudInsulation.InterceptArrowKeys = false;
         this.nudInsulation.Location = new System.Drawing.Point(162, 1101);
         this.nudInsulation.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
         this.nudInsulation.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
         this.nudInsulation.MeasureUnit = "мм";
         this.nudInsulation.Name = "nudInsulation";
         this.nudInsulation.Size = new System.Drawing.Size(161, 25);
         this.nudInsulation.TabIndex = 1091;
         this.nudInsulation.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         this.nudInsulation.ValueChanged += new System.EventHandler(this.nudInsulation_ValueChanged);
         // 
         // chbIsMinLever
         // 
         this.chbIsMinLever.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(189)))));
         this.chbIsMinLever.Dock = System.Windows.Forms.DockStyle.Top;
         this.chbIsMinLever.FlatAppearance.BorderColor = System.Drawing.Color.Black;
         this.chbIsMinLever.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
         this.chbIsMinLever.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.chbIsMinLever.Location = new System.Drawing.Point(0, 1101);
         this.chbIsMinLever.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
         this.chbIsMinLever.Name = "chbIsMinLever";
         this.chbIsMinLever.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
         this.chbIsMinLever.Size = new System.Drawing.Size(161, 24);
         this.chbIsMinLever.TabIndex = 1174;
         this.chbIsMinLever.TabStop = false;
         this.chbIsMinLever.Text = "Мин. при t утеплителя=";
         this.chbIsMinLever.UseVisualStyleBackColor = false;
         this.chbIsMinLever.CheckedChanged += new System.EventHandler(this.chbIsMinLever_CheckedChanged);
         // 
         // cbIce
         // 
         this.cbIce.BackColor = System.Drawing.Color.PaleTurquoise;
         this.cbIce.Dock = System.Windows.Forms.DockStyle.Top;
         this.cbIce.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.cbIce.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
         this.cbIce.FormattingEnabled = true;
         this.cbIce.FrontColor = System.Drawing.Color.PaleTurquoise;
         this.cbIce.Items.AddRange(new object[] {
            "I",
            "II",
            "III",
            "IV",
            "V"});
         this.cbIce.Location = new System.Drawing.Point(162, 645);
         this.cbIce.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
         this.cbIce.Name = "cbIce";
         this.cbIce.Size = new System.Drawing.Size(161, 24);
         this.cbIce.TabIndex = 1075;
         this.cbIce.SelectedIndexChanged += new System.EventHandler(this.cbIce_SelectedIndexChanged);
         // 
         // lbIce
         // 
         this.lbIce.BackColor = System.Drawing.Color.PaleTurquoise;
         this.lbIce.BorderColor = System.Drawing.Color.Black;
         this.lbIce.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.lbIce.Checked = false;
         this.lbIce.Dock = System.Windows.Forms.DockStyle.Top;
         this.lbIce.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
         this.lbIce.Image = null;
         this.lbIce.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.lbIce.EditButtonVisible = false;
         this.lbIce.IsButton = false;
         this.lbIce.IsProgressive = false;
         this.lbIce.Location = new System.Drawing.Point(0, 645);
         this.lbIce.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
         this.lbIce.Name = "lbIce";
         this.lbIce.OpeningControls = null;
         this.lbIce.Size = new System.Drawing.Size(161, 24);
         this.lbIce.TabIndex = 1155;
         this.lbIce.TabStop = false;
         this.lbIce.Text = "Гололедный район";
         this.lbIce.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         // 
         // nudCoefAero
         // 
         this.nudCoefAero.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(222)))), ((int)(((byte)(252)))));
         this.nudCoefAero.DecimalPlacesMax = 2;
         this.nudCoefAero.Dock = System.Windows.Forms.DockStyle.Top;
         this.nudCoefAero.InterceptArrowKeys = false;
         this.nudCoefAero.Location = new System.Drawing.Point(162, 593);
         this.nudCoefAero.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
         this.nudCoefAero.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
         this.nudCoefAero.MeasureUnit = "";
         this.nudCoefAero.Name = "nudCoefAero";
         this.nudCoefAero.Size = new System.Drawing.Size(161, 25);
         this.nudCoefAero.TabIndex = 1066;
         this.nudCoefAero.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         this.nudCoefAero.Visible = false;
         this.nudCoefAero.ValueChanged += new System.EventHandler(this.nudCoefAero_ValueChanged);
         // 
         // lbCoefAero
         // 
         this.lbCoefAero.BackColor = System.Drawing.Color.LightSkyBlue;
         this.lbCoefAero.BorderColor = System.Drawing.Color.Black;
         this.lbCoefAero.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.lbCoefAero.Checked = false;
         this.lbCoefAero.Dock = System.Windows.Forms.DockStyle.Top;
         this.lbCoefAero.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
         this.lbCoefAero.Image = null;
         this.lbCoefAero.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.lbCoefAero.EditButtonVisible = false;
         this.lbCoefAero.IsButton = false;
         this.lbCoefAero.IsProgressive = false;
         this.lbCoefAero.Location = new System.Drawing.Point(0, 593);
         this.lbCoefAero.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
         this.lbCoefAero.Name = "lbCoefAero";
         this.lbCoefAero.OpeningControls = null;
         this.lbCoefAero.Size = new System.Drawing.Size(161, 24);
         this.lbCoefAero.TabIndex = 1153;
         this.lbCoefAero.TabStop = false;
         this.lbCoefAero.Text = "Аэро. коэффициент";
         this.lbCoefAero.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.lbCoefAero.Visible = false;
         // 
         // nudWindDeflect
         // 
         this.nudWindDeflect.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(222)))), ((int)(((byte)(252)))));
         this.nudWindDeflect.DecimalPlacesMax = 2;
         this.nudWindDeflect.Dock = System.Windows.Forms.DockStyle.Top;
         this.nudWindDeflect.InterceptArrowKeys = false;
         this.nudWindDeflect.Location = new System.Drawing.Point(162, 567);
         this.nudWindDeflect.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
         this.nudWindDeflect.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
         this.nudWindDeflect.MeasureUnit = "кН/м²";
         this.nudWindDeflect.Name = "nudWindDeflect";
         this.nudWindDeflect.Size = new System.Drawing.Size(161, 25);
         this.nudWindDeflect.TabIndex = 1065;
         this.nudWindDeflect.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         this.nudWindDeflect.Visible = false;
         this.nudWindDeflect.ValueChanged += new System.EventHandler(this.nudWindDeflect_ValueChanged);
         // 
         // lbWindDeflect
         // 
         this.lbWindDeflect.BackColor = System.Drawing.Color.LightSkyBlue;
         this.lbWindDeflect.BorderColor = System.Drawing.Color.Black;
         this.lbWindDeflect.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.lbWindDeflect.Checked = false;
         this.lbWindDeflect.Dock = System.Windows.Forms.DockStyle.Top;
         this.lbWindDeflect.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
         this.lbWindDeflect.Image = null;
         this.lbWindDeflect.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.lbWindDeflect.EditButtonVisible = false;
         this.lbWindDeflect.IsButton = false;
         this.lbWindDeflect.IsProgressive = false;
         this.lbWindDeflect.Location = new System.Drawing.Point(0, 567);
         this.lbWindDeflect.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
         this.lbWindDeflect.Name = "lbWindDeflect";
         this.lbWindDeflect.OpeningControls = null;
         this.lbWindDeflect.Size = new System.Drawing.Size(161, 24);
         this.lbWindDeflect.TabIndex = 1152;
         this.lbWindDeflect.TabStop = false;
         this.lbWindDeflect.Text = "Норм. ветровая нагрузка";
         this.lbWindDeflect.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.lbWindDeflect.Visible = false;
         // 
         // nudWind
         // 
         this.nudWind.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(222)))), ((int)(((byte)(252)))));
         this.nudWind.DecimalPlacesMax = 2;
         this.nudWind.Dock = System.Windows.Forms.DockStyle.Top;
         this.nudWind.InterceptArrowKeys = false;
         this.nudWind.Location = new System.Drawing.Point(162, 541);
         this.nudWind.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
         this.nudWind.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
         this.nudWind.MeasureUnit = "кН/м²";
         this.nudWind.Name = "nudWind";
         this.nudWind.Size = new System.Drawing.Size(161, 25);
         this.nudWind.TabIndex = 1064;
         this.nudWind.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         this.nudWind.Visible = false;
         this.nudWind.ValueChanged += new System.EventHandler(this.nudWind_ValueChanged);
         // 
         // lbWind
         // 
         this.lbWind.BackColor = System.Drawing.Color.LightSkyBlue;
         this.lbWind.BorderColor = System.Drawing.Color.Black;
         this.lbWind.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.lbWind.Checked = false;
         this.lbWind.Dock = System.Windows.Forms.DockStyle.Top;
         this.lbWind.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
         this.lbWind.Image = null;
         this.lbWind.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.lbWind.EditButtonVisible = false;
         this.lbWind.IsButton = false;
         this.lbWind.IsProgressive = false;
         this.lbWind.Location = new System.Drawing.Point(0, 541);
         this.lbWind.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
         this.lbWind.Name = "lbWind";
         this.lbWind.OpeningControls = null;
         this.lbWind.Size = new System.Drawing.Size(161, 24);
         this.lbWind.TabIndex = 1150;
         this.lbWind.TabStop = false;
         this.lbWind.Text = "Расч. ветровая нагрузка";
         this.lbWind.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.lbWind.Visible = false;
         // 
         // cbWasher
         // 
         this.cbWasher.BackColor = System.Drawing.Color.White;
         this.cbWasher.Dock = System.Windows.Forms.DockStyle.Top;
         this.cbWasher.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.cbWasher.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
         this.cbWasher.FormattingEnabled = true;
         this.cbWasher.FrontColor = System.Drawing.Color.White;
         this.cbWasher.Location = new System.Drawing.Point(162, 1204);
         this.cbWasher.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
         this.cbWasher.Name = "cbWasher";
         this.cbWasher.Size = new System.Drawing.Size(161, 24);
         this.cbWasher.TabIndex = 1150;
         this.cbWasher.SelectedIndexChanged += new System.EventHandler(this.cbWasher_SelectedIndexChanged);
         // 
         // lbWasher
         // 
         this.lbWasher.BackColor = System.Drawing.SystemColors.ControlLight;
         this.lbWasher.BorderColor = System.Drawing.Color.Black;
         this.lbWasher.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.lbWasher.Checked = false;
         this.lbWasher.Dock = System.Windows.Forms.DockStyle.Top;
         this.lbWasher.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
         this.lbWasher.Image = null;
         this.lbWasher.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
         this.lbWasher.EditButtonVisible = false;
         this.lbWasher.IsButton = false;
         this.lbWasher.IsProgressive = false;
         this.lbWasher.Location = new System.Drawing.Point(0, 1204);
         this.lbWasher.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
         this.lbWasher.Name = "lbWasher";
         this.lbWasher.OpeningControls = null;
         this.lbWasher.Size = new System.Drawing.Size(161, 24);
         this.lbWasher.TabIndex = 1148;
         this.lbWasher.TabStop = false;
         this.lbWasher.Text = "Шайба анкера";
         this.lbWasher.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         // 
         // nudWeightCoef
         // 
         this.nudWeightCoef.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(224)))));
         this.nudWeightCoef.DecimalPlacesMax = 2;
         this.nudWeightCoef.Dock = System.Windows.Forms.DockStyle.Top;
         this.nudWeightCoef.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
         this.nudWeightCoef.InterceptArrowKeys = false;
         this.nudWeightCoef.Location = new System.Drawing.Point(162, 722);
         this.nudWeightCoef.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
         this.nudWeightCoef.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
         this.nudWeightCoef.MeasureUnit = null;
         this.nudWeightCoef.Name = "nudWeightCoef";
         this.nudWeightCoef.Size = new System.Drawing.Size(161, 25);
         this.nudWeightCoef.TabIndex = 1082;
         this.nudWeightCoef.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         this.nudWeightCoef.ValueChanged += new System.EventHandler(this.nudWeightCoef_ValueChanged);
         // 
         // lbWeightCoef
         // 
         this.lbWeightCoef.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(224)))));
         this.lbWeightCoef.BorderColor = System.Drawing.Color.Black;
         this.lbWeightCoef.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.lbWeightCoef.Checked = false;
         this.lbWeightCoef.Dock = System.Windows.Forms.DockStyle.Top;
         this.lbWeightCoef.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
         this.lbWeightCoef.Image = null;
         this.lbWeightCoef.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.lbWeightCoef.EditButtonVisible = false;
         this.lbWeightCoef.IsButton = false;
         this.lbWeightCoef.IsProgressive = false;
         this.lbWeightCoef.Location = new System.Drawing.Point(0, 722);
         this.lbWeightCoef.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
         this.lbWeightCoef.Name = "lbWeightCoef";
         this.lbWeightCoef.Opened = false;
         this.lbWeightCoef.OpeningControls = null;
         this.lbWeightCoef.Size = new System.Drawing.Size(161, 24);
         this.lbWeightCoef.TabIndex = 0;
         this.lbWeightCoef.TabStop = false;
         this.lbWeightCoef.Text = "Коэффициент запаса";
         this.lbWeightCoef.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         // 
         // nudLever
         // 
         this.nudLever.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(210)))));
         this.nudLever.DecimalPlacesMax = 3;
         this.nudLever.Dock = System.Windows.Forms.DockStyle.Top;
         this.nudLever.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
         this.nudLever.InterceptArrowKeys = false;
         this.nudLever.Location = new System.Drawing.Point(162, 1075);
         this.nudLever.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
         this.nudLever.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            65536});
         this.nudLever.MeasureUnit = "м";
         this.nudLever.Name = "nudLever";
         this.nudLever.Size = new System.Drawing.Size(161, 25);
         this.nudLever.TabIndex = 1090;
         this.nudLever.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         this.nudLever.ValueChanged += new System.EventHandler(this.nudLever_ValueChanged);
         // 
         // nudStepVProfile
         // 
         this.nudStepVProfile.DecimalPlacesMax = 3;
         this.nudStepVProfile.Dock = System.Windows.Forms.DockStyle.Top;
         this.nudStepVProfile.ImeMode = System.Windows.Forms.ImeMode.NoControl;
         this.nudStepVProfile.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
         this.nudStepVProfile.InterceptArrowKeys = false;
         this.nudStepVProfile.Location = new System.Drawing.Point(162, 440);
         this.nudStepVProfile.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
         this.nudStepVProfile.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
         this.nudStepVProfile.MeasureUnit = "м";
         this.nudStepVProfile.Name = "nudStepVProfile";
         this.nudStepVProfile.Size = new System.Drawing.Size(161, 25);
         this.nudStepVProfile.TabIndex = 1040;
         this.nudStepVProfile.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         this.nudStepVProfile.ValueChanged += new System.EventHandler(this.nudStepVProfile_ValueChanged);
         // 
         // lbLever
         // 
         this.lbLever.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
         this.lbLever.BorderColor = System.Drawing.Color.Black;
         this.lbLever.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.lbLever.Checked = false;
         this.lbLever.Dock = System.Windows.Forms.DockStyle.Top;
         this.lbLever.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
         this.lbLever.Image = null;
         this.lbLever.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.lbLever.EditButtonVisible = false;
         this.lbLever.IsButton = false;
         this.lbLever.IsProgressive = false;
         this.lbLever.Location = new System.Drawing.Point(0, 1075);
         this.lbLever.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
         this.lbLever.Name = "lbLever";
         this.lbLever.OpeningControls = null;
         this.lbLever.Size = new System.Drawing.Size(161, 24);
         this.lbLever.TabIndex = 0;
         this.lbLever.TabStop = false;
         this.lbLever.Text = "Вылет";
         this.lbLever.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         // 
         // nudWeight
         // 
         this.nudWeight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(170)))));
         this.nudWeight.DecimalPlacesMax = 1;
         this.nudWeight.Dock = System.Windows.Forms.DockStyle.Top;
         this.nudWeight.InterceptArrowKeys = false;
         this.nudWeight.Location = new System.Drawing.Point(162, 696);
         this.nudWeight.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
         this.nudWeight.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
         this.nudWeight.MeasureUnit = "кг/м²";
         this.nudWeight.Name = "nudWeight";
         this.nudWeight.Size = new System.Drawing.Size(161, 25);
         this.nudWeight.TabIndex = 1080;
         this.nudWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         this.nudWeight.ValueChanged += new System.EventHandler(this.nudWeight_ValueChanged);
         // 
         // dgvWeight
         // 
         this.dgvWeight.AllowUserToAddRows = false;
         this.dgvWeight.AllowUserToDeleteRows = false;
         this.dgvWeight.AllowUserToResizeColumns = false;
         this.dgvWeight.AllowUserToResizeRows = false;
         this.dgvWeight.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
         this.dgvWeight.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
         this.dgvWeight.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
         this.dgvWeight.BorderStyle = System.Windows.Forms.BorderStyle.None;
         dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
         dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
         dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
         dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
         dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
         dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
         dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
         this.dgvWeight.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
         this.dgvWeight.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
         this.dgvWeight.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column29,
            this.Column30,
            this.Column31,
            this.Column28,
            this.Column32});
         this.pnCommonData.SetColumnSpan(this.dgvWeight, 2);
         dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
         dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
         dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
         dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
         dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.White;
         dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.Desktop;
         dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
         this.dgvWeight.DefaultCellStyle = dataGridViewCellStyle2;
         this.dgvWeight.Dock = System.Windows.Forms.DockStyle.Top;
         this.dgvWeight.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
         this.dgvWeight.GridColor = System.Drawing.Color.Gray;
         this.dgvWeight.Location = new System.Drawing.Point(0, 748);
         this.dgvWeight.Margin = new System.Windows.Forms.Padding(0);
         this.dgvWeight.MultiSelect = false;
         this.dgvWeight.Name = "dgvWeight";
         this.dgvWeight.RowHeadersVisible = false;
         this.dgvWeight.RowHeadersWidth = 51;
         dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
         this.dgvWeight.RowsDefaultCellStyle = dataGridViewCellStyle3;
         this.dgvWeight.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
         this.dgvWeight.Size = new System.Drawing.Size(324, 327);
         this.dgvWeight.TabIndex = 1085;
         this.dgvWeight.VirtualMode = true;
         this.dgvWeight.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvWeight_CellContentClick);
         // 
         // Column29
         // 
         this.Column29.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
         this.Column29.DefaultCellStyle = dataGridViewCellStyle4;
         this.Column29.HeaderText = "";
         this.Column29.MinimumWidth = 6;
         this.Column29.Name = "Column29";
         this.Column29.Width = 6;
         // 
         // Column30
         // 
         dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
         this.Column30.DefaultCellStyle = dataGridViewCellStyle5;
         this.Column30.HeaderText = "Название";
         this.Column30.MinimumWidth = 6;
         this.Column30.Name = "Column30";
         this.Column30.ReadOnly = true;
         this.Column30.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
         // 
         // Column31
         // 
         this.Column31.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
         this.Column31.HeaderText = "Вес, кг/м²";
         this.Column31.MinimumWidth = 6;
         this.Column31.Name = "Column31";
         this.Column31.ReadOnly = true;
         this.Column31.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
         this.Column31.Width = 71;
         // 
         // Column28
         // 
         this.Column28.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
         this.Column28.HeaderText = "yf";
         this.Column28.MinimumWidth = 6;
         this.Column28.Name = "Column28";
         this.Column28.ReadOnly = true;
         this.Column28.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
         this.Column28.ToolTipText = "Коэффициент запаса по нагрузке";
         this.Column28.Width = 24;
         // 
         // Column32
         // 
         this.Column32.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
         this.Column32.HeaderText = "Толщина";
         this.Column32.MinimumWidth = 6;
         this.Column32.Name = "Column32";
         this.Column32.ReadOnly = true;
         this.Column32.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
         this.Column32.Width = 68;
         // 
         // nudHeight
         // 
         this.nudHeight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(163)))), ((int)(((byte)(194)))), ((int)(((byte)(220)))));
         this.nudHeight.DecimalPlacesMax = 1;
         this.nudHeight.Dock = System.Windows.Forms.DockStyle.Top;
         this.nudHeight.InterceptArrowKeys = false;
         this.nudHeight.Location = new System.Drawing.Point(162, 619);
         this.nudHeight.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
         this.nudHeight.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
         this.nudHeight.MeasureUnit = "м";
         this.nudHeight.Name = "nudHeight";
         this.nudHeight.Size = new System.Drawing.Size(161, 25);
         this.nudHeight.TabIndex = 1070;
         this.nudHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         this.nudHeight.ValueChanged += new System.EventHandler(this.nudHeight_ValueChanged);
         // 
         // lbHeight
         // 
         this.lbHeight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(174)))), ((int)(((byte)(208)))));
         this.lbHeight.BorderColor = System.Drawing.Color.Black;
         this.lbHeight.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.lbHeight.Checked = false;
         this.lbHeight.Dock = System.Windows.Forms.DockStyle.Top;
         this.lbHeight.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
         this.lbHeight.Image = null;
         this.lbHeight.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.lbHeight.EditButtonVisible = false;
         this.lbHeight.IsButton = false;
         this.lbHeight.IsProgressive = false;
         this.lbHeight.Location = new System.Drawing.Point(0, 619);
         this.lbHeight.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
         this.lbHeight.Name = "lbHeight";
         this.lbHeight.OpeningControls = null;
         this.lbHeight.Size = new System.Drawing.Size(161, 24);
         this.lbHeight.TabIndex = 0;
         this.lbHeight.TabStop = false;
         this.lbHeight.Text = "Высота";
         this.lbHeight.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         // 
         // lbWindLand
         // 
         this.lbWindLand.BackColor = System.Drawing.Color.LightSkyBlue;
         this.lbWindLand.BorderColor = System.Drawing.Color.Black;
         this.lbWindLand.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.lbWindLand.Checked = false;
         this.lbWindLand.Dock = System.Windows.Forms.DockStyle.Top;
         this.lbWindLand.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
         this.lbWindLand.Image = null;
         this.lbWindLand.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
         this.lbWindLand.EditButtonVisible = false;
         this.lbWindLand.IsButton = false;
         this.lbWindLand.IsProgressive = false;
         this.lbWindLand.Location = new System.Drawing.Point(12, 516);
         this.lbWindLand.Margin = new System.Windows.Forms.Padding(12, 0, 1, 1);
         this.lbWindLand.Name = "lbWindLand";
         this.lbWindLand.OpeningControls = null;
         this.lbWindLand.Size = new System.Drawing.Size(149, 24);
         this.lbWindLand.TabIndex = 0;
         this.lbWindLand.TabStop = false;
         this.lbWindLand.Text = "Тип местности";
         this.lbWindLand.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         // 
         // cbWindDistrict
         // 
         this.cbWindDistrict.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(222)))), ((int)(((byte)(252)))));
         this.cbWindDistrict.Dock = System.Windows.Forms.DockStyle.Top;
         this.cbWindDistrict.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.cbWindDistrict.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
         this.cbWindDistrict.FormattingEnabled = true;
         this.cbWindDistrict.FrontColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(222)))), ((int)(((byte)(252)))));
         this.cbWindDistrict.Items.AddRange(new object[] {
            "Ia",
            "I",
            "II",
            "III",
            "IV",
            "V",
            "VI",
            "VII"});
         this.cbWindDistrict.Location = new System.Drawing.Point(162, 491);
         this.cbWindDistrict.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
         this.cbWindDistrict.Name = "cbWindDistrict";
         this.cbWindDistrict.Size = new System.Drawing.Size(161, 24);
         this.cbWindDistrict.TabIndex = 1059;
         this.cbWindDistrict.SelectedIndexChanged += new System.EventHandler(this.cbWindDistrict_SelectedIndexChanged);
         // 
         // lbWindDistrict
         // 
         this.lbWindDistrict.BackColor = System.Drawing.Color.LightSkyBlue;
         this.lbWindDistrict.BorderColor = System.Drawing.Color.Black;
         this.lbWindDistrict.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.lbWindDistrict.Checked = false;
         this.lbWindDistrict.Dock = System.Windows.Forms.DockStyle.Top;
         this.lbWindDistrict.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
         this.lbWindDistrict.Image = null;
         this.lbWindDistrict.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
         this.lbWindDistrict.EditButtonVisible = false;
         this.lbWindDistrict.IsButton = false;
         this.lbWindDistrict.IsProgressive = false;
         this.lbWindDistrict.Location = new System.Drawing.Point(12, 491);
         this.lbWindDistrict.Margin = new System.Windows.Forms.Padding(12, 0, 1, 1);
         this.lbWindDistrict.Name = "lbWindDistrict";
         this.lbWindDistrict.OpeningControls = null;
         this.lbWindDistrict.Size = new System.Drawing.Size(149, 24);
         this.lbWindDistrict.TabIndex = 0;
         this.lbWindDistrict.TabStop = false;
         this.lbWindDistrict.Text = "Ветровой район";
         this.lbWindDistrict.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         // 
         // lbWindMain
         // 
         this.lbWindMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(222)))), ((int)(((byte)(252)))));
         this.lbWindMain.BorderColor = System.Drawing.Color.Black;
         this.lbWindMain.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.lbWindMain.Checked = false;
         this.lbWindMain.Dock = System.Windows.Forms.DockStyle.Top;
         this.lbWindMain.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
         this.lbWindMain.Image = null;
         this.lbWindMain.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.lbWindMain.EditButtonVisible = false;
         this.lbWindMain.IsButton = false;
         this.lbWindMain.IsProgressive = false;
         this.lbWindMain.Location = new System.Drawing.Point(162, 466);
         this.lbWindMain.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
         this.lbWindMain.Name = "lbWindMain";
         this.lbWindMain.OpeningControls = null;
         this.lbWindMain.Size = new System.Drawing.Size(161, 24);
         this.lbWindMain.TabIndex = 20;
         this.lbWindMain.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
         // 
         // btWindMain
         // 
         this.btWindMain.BackColor = System.Drawing.Color.LightSkyBlue;
         this.btWindMain.BorderColor = System.Drawing.Color.Black;
         this.btWindMain.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.btWindMain.Checked = false;
         this.btWindMain.Dock = System.Windows.Forms.DockStyle.Top;
         this.btWindMain.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
         this.btWindMain.Image = null;
         this.btWindMain.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.btWindMain.EditButtonVisible = false;
         this.btWindMain.IsProgressive = false;
         this.btWindMain.Location = new System.Drawing.Point(0, 466);
         this.btWindMain.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
         this.btWindMain.Name = "btWindMain";
         this.btWindMain.OpeningControls = null;
         this.btWindMain.OpenOnClick = true;
         this.btWindMain.Size = new System.Drawing.Size(161, 24);
         this.btWindMain.TabIndex = 0;
         this.btWindMain.TabStop = false;
         this.btWindMain.Text = "Ветровая нагрузка";
         this.btWindMain.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         // 
         // nudResponsibility
         // 
         this.nudResponsibility.DecimalPlacesMax = 3;
         this.nudResponsibility.Dock = System.Windows.Forms.DockStyle.Top;
         this.nudResponsibility.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
         this.nudResponsibility.InterceptArrowKeys = false;
         this.nudResponsibility.Location = new System.Drawing.Point(162, 218);
         this.nudResponsibility.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
         this.nudResponsibility.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
         this.nudResponsibility.MeasureUnit = null;
         this.nudResponsibility.Name = "nudResponsibility";
         this.nudResponsibility.Size = new System.Drawing.Size(161, 25);
         this.nudResponsibility.TabIndex = 1030;
         this.nudResponsibility.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         this.nudResponsibility.ValueChanged += new System.EventHandler(this.nudResponsibility_ValueChanged);
         // 
         // dgvResponsibility
         // 
         this.dgvResponsibility.AllowUserToAddRows = false;
         this.dgvResponsibility.AllowUserToDeleteRows = false;
         this.dgvResponsibility.AllowUserToResizeColumns = false;
         this.dgvResponsibility.AllowUserToResizeRows = false;
         this.dgvResponsibility.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
         this.dgvResponsibility.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
         this.dgvResponsibility.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
         this.dgvResponsibility.BorderStyle = System.Windows.Forms.BorderStyle.None;
         dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
         dataGridViewCellStyle6.BackColor = System.Drawing.Color.Gainsboro;
         dataGridViewCellStyle6.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
         dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
         dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
         dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
         dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
         this.dgvResponsibility.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
         this.dgvResponsibility.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
         this.dgvResponsibility.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn6,
            this.dataGridViewTextBoxColumn20,
            this.dataGridViewTextBoxColumn21});
         this.pnCommonData.SetColumnSpan(this.dgvResponsibility, 2);
         dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
         dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
         dataGridViewCellStyle7.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
         dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Black;
         dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.White;
         dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.Desktop;
         dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
         this.dgvResponsibility.DefaultCellStyle = dataGridViewCellStyle7;
         this.dgvResponsibility.Dock = System.Windows.Forms.DockStyle.Top;
         this.dgvResponsibility.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
         this.dgvResponsibility.GridColor = System.Drawing.Color.Gray;
         this.dgvResponsibility.Location = new System.Drawing.Point(0, 244);
         this.dgvResponsibility.Margin = new System.Windows.Forms.Padding(0);
         this.dgvResponsibility.MultiSelect = false;
         this.dgvResponsibility.Name = "dgvResponsibility";
         this.dgvResponsibility.RowHeadersVisible = false;
         this.dgvResponsibility.RowHeadersWidth = 51;
         this.dgvResponsibility.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
         this.dgvResponsibility.Size = new System.Drawing.Size(324, 196);
         this.dgvResponsibility.TabIndex = 1035;
         this.dgvResponsibility.VirtualMode = true;
         this.dgvResponsibility.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvResponsibility_CellContentClick);
         // 
         // dataGridViewCheckBoxColumn6
         // 
         this.dataGridViewCheckBoxColumn6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
         this.dataGridViewCheckBoxColumn6.HeaderText = "";
         this.dataGridViewCheckBoxColumn6.MinimumWidth = 6;
         this.dataGridViewCheckBoxColumn6.Name = "dataGridViewCheckBoxColumn6";
         this.dataGridViewCheckBoxColumn6.Width = 6;
         // 
         // dataGridViewTextBoxColumn20
         // 
         this.dataGridViewTextBoxColumn20.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
         this.dataGridViewTextBoxColumn20.FillWeight = 5.5F;
         this.dataGridViewTextBoxColumn20.HeaderText = "Класс сооружения";
         this.dataGridViewTextBoxColumn20.MinimumWidth = 6;
         this.dataGridViewTextBoxColumn20.Name = "dataGridViewTextBoxColumn20";
         this.dataGridViewTextBoxColumn20.ReadOnly = true;
         this.dataGridViewTextBoxColumn20.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
         // 
         // dataGridViewTextBoxColumn21
         // 
         this.dataGridViewTextBoxColumn21.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
         this.dataGridViewTextBoxColumn21.HeaderText = "yn min";
         this.dataGridViewTextBoxColumn21.MinimumWidth = 75;
         this.dataGridViewTextBoxColumn21.Name = "dataGridViewTextBoxColumn21";
         this.dataGridViewTextBoxColumn21.ReadOnly = true;
         this.dataGridViewTextBoxColumn21.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
         this.dataGridViewTextBoxColumn21.Width = 75;
         // 
         // btResponsibility
         // 
         this.btResponsibility.BackColor = System.Drawing.SystemColors.ControlLight;
         this.btResponsibility.BorderColor = System.Drawing.Color.Black;
         this.btResponsibility.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.btResponsibility.Checked = false;
         this.btResponsibility.Dock = System.Windows.Forms.DockStyle.Top;
         this.btResponsibility.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
         this.btResponsibility.Image = null;
         this.btResponsibility.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
         this.btResponsibility.EditButtonVisible = false;
         this.btResponsibility.IsProgressive = false;
         this.btResponsibility.Location = new System.Drawing.Point(0, 218);
         this.btResponsibility.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
         this.btResponsibility.Name = "btResponsibility";
         this.btResponsibility.OpeningControls = null;
         this.btResponsibility.OpenOnClick = true;
         this.btResponsibility.Size = new System.Drawing.Size(161, 24);
         this.btResponsibility.TabIndex = 0;
         this.btResponsibility.TabStop = false;
         this.btResponsibility.Text = "Ответственность";
         this.btResponsibility.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         // 
         // nudIntermediateProfile
         // 
         this.nudIntermediateProfile.DecimalPlacesMax = 3;
         this.nudIntermediateProfile.Dock = System.Windows.Forms.DockStyle.Top;
         this.nudIntermediateProfile.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
         this.nudIntermediateProfile.InterceptArrowKeys = false;
         this.nudIntermediateProfile.Location = new System.Drawing.Point(162, 0);
         this.nudIntermediateProfile.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
         this.nudIntermediateProfile.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            65536});
         this.nudIntermediateProfile.MeasureUnit = null;
         this.nudIntermediateProfile.Name = "nudIntermediateProfile";
         this.nudIntermediateProfile.Size = new System.Drawing.Size(161, 25);
         this.nudIntermediateProfile.TabIndex = 1020;
         this.nudIntermediateProfile.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         this.nudIntermediateProfile.ValueChanged += new System.EventHandler(this.nudIntermediateProfile_ValueChanged);
         // 
         // dgvIntermedia
         // 
         this.dgvIntermedia.AllowUserToAddRows = false;
         this.dgvIntermedia.AllowUserToDeleteRows = false;
         this.dgvIntermedia.AllowUserToResizeColumns = false;
         this.dgvIntermedia.AllowUserToResizeRows = false;
         this.dgvIntermedia.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
         this.dgvIntermedia.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
         this.dgvIntermedia.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
         this.dgvIntermedia.BorderStyle = System.Windows.Forms.BorderStyle.None;
         dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
         dataGridViewCellStyle8.BackColor = System.Drawing.Color.Gainsboro;
         dataGridViewCellStyle8.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
         dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
         dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
         dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
         dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
         this.dgvIntermedia.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
         this.dgvIntermedia.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
         this.dgvIntermedia.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column33,
            this.Column34,
            this.Column35});
         this.pnCommonData.SetColumnSpan(this.dgvIntermedia, 2);
         dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
         dataGridViewCellStyle9.BackColor = System.Drawing.Color.White;
         dataGridViewCellStyle9.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
         dataGridViewCellStyle9.ForeColor = System.Drawing.Color.Black;
         dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.White;
         dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.Desktop;
         dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
         this.dgvIntermedia.DefaultCellStyle = dataGridViewCellStyle9;
         this.dgvIntermedia.Dock = System.Windows.Forms.DockStyle.Top;
         this.dgvIntermedia.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
         this.dgvIntermedia.GridColor = System.Drawing.Color.Gray;
         this.dgvIntermedia.Location = new System.Drawing.Point(0, 26);
         this.dgvIntermedia.Margin = new System.Windows.Forms.Padding(0);
         this.dgvIntermedia.MultiSelect = false;
         this.dgvIntermedia.Name = "dgvIntermedia";
         this.dgvIntermedia.RowHeadersVisible = false;
         this.dgvIntermedia.RowHeadersWidth = 51;
         this.dgvIntermedia.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
         this.dgvIntermedia.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
         this.dgvIntermedia.Size = new System.Drawing.Size(324, 192);
         this.dgvIntermedia.TabIndex = 1025;
         this.dgvIntermedia.VirtualMode = true;
         this.dgvIntermedia.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvIntermediateProfile_CellContentClick);
         // 
         // Column33
         // 
         this.Column33.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
         this.Column33.HeaderText = "";
         this.Column33.MinimumWidth = 6;
         this.Column33.Name = "Column33";
         this.Column33.Width = 6;
         // 
         // Column34
         // 
         this.Column34.HeaderText = "Назначение профиля";
         this.Column34.MinimumWidth = 6;
         this.Column34.Name = "Column34";
         this.Column34.ReadOnly = true;
         this.Column34.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
         // 
         // Column35
         // 
         this.Column35.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
         this.Column35.HeaderText = "Кнер";
         this.Column35.MinimumWidth = 75;
         this.Column35.Name = "Column35";
         this.Column35.ReadOnly = true;
         this.Column35.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
         this.Column35.Width = 75;
         // 
         // btIntermedia
         // 
         this.btIntermedia.BackColor = System.Drawing.SystemColors.ControlLight;
         this.btIntermedia.BorderColor = System.Drawing.Color.Black;
         this.btIntermedia.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.btIntermedia.Checked = false;
         this.btIntermedia.Dock = System.Windows.Forms.DockStyle.Top;
         this.btIntermedia.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
         this.btIntermedia.Image = null;
         this.btIntermedia.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
         this.btIntermedia.EditButtonVisible = false;
         this.btIntermedia.IsProgressive = false;
         this.btIntermedia.Location = new System.Drawing.Point(0, 0);
         this.btIntermedia.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
         this.btIntermedia.Name = "btIntermedia";
         this.btIntermedia.OpeningControls = null;
         this.btIntermedia.OpenOnClick = true;
         this.btIntermedia.Size = new System.Drawing.Size(161, 24);
         this.btIntermedia.TabIndex = 0;
         this.btIntermedia.TabStop = false;
         this.btIntermedia.Text = "Кнер";
         this.btIntermedia.TextAlign = System.Drawing.ContentAlignment.TopLeft;
         // 
         // lbStepProfile
         // 
         this.lbStepProfile.BackColor = System.Drawing.SystemColors.ControlLight;
         this.lbStepProfile.BorderColor = System.Drawing.Color.Black;
         this.lbStepProfile.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.lbStepProfile.Checked = false;
         this.lbStepProfile.Dock = System.Windows.Forms.DockStyle.Top;
         this.lbStepProfile.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
         this.lbStepProfile.Image = null;
         this.lbStepProfile.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.lbStepProfile.EditButtonVisible = false;
         this.lbStepProfile.IsButton = false;
         this.lbStepProfile.IsProgressive = false;
         this.lbStepProfile.Location = new System.Drawing.Point(0, 440);
         this.lbStepProfile.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
         this.lbStepProfile.Name = "lbStepProfile";
         this.lbStepProfile.OpeningControls = null;
         this.lbStepProfile.Size = new System.Drawing.Size(161, 24);
         this.lbStepProfile.TabIndex = 0;
         this.lbStepProfile.TabStop = false;
         this.lbStepProfile.Text = "Шаг верт. профиля";
         this.lbStepProfile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         // 
         // cbWindLand
         // 
         this.cbWindLand.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(222)))), ((int)(((byte)(252)))));
         this.cbWindLand.Dock = System.Windows.Forms.DockStyle.Top;
         this.cbWindLand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.cbWindLand.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
         this.cbWindLand.FormattingEnabled = true;
         this.cbWindLand.FrontColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(222)))), ((int)(((byte)(252)))));
         this.cbWindLand.Items.AddRange(new object[] {
            "A",
            "B",
            "C"});
         this.cbWindLand.Location = new System.Drawing.Point(162, 516);
         this.cbWindLand.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
         this.cbWindLand.Name = "cbWindLand";
         this.cbWindLand.Size = new System.Drawing.Size(161, 24);
         this.cbWindLand.TabIndex = 1060;
         this.cbWindLand.SelectedIndexChanged += new System.EventHandler(this.cbWindLand_SelectedIndexChanged);
         // 
         // btWeight
         // 
         this.btWeight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(161)))), ((int)(((byte)(108)))));
         this.btWeight.BorderColor = System.Drawing.Color.Black;
         this.btWeight.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.btWeight.Checked = false;
         this.btWeight.Dock = System.Windows.Forms.DockStyle.Top;
         this.btWeight.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
         this.btWeight.Image = null;
         this.btWeight.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.btWeight.EditButtonVisible = false;
         this.btWeight.IsProgressive = false;
         this.btWeight.Location = new System.Drawing.Point(0, 696);
         this.btWeight.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
         this.btWeight.Name = "btWeight";
         this.btWeight.OpeningControls = null;
         this.btWeight.OpenOnClick = true;
         this.btWeight.Size = new System.Drawing.Size(161, 24);
         this.btWeight.TabIndex = 0;
         this.btWeight.TabStop = false;
         this.btWeight.Text = "Вес облицовки";
         this.btWeight.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         // 
         // cbLeverName
         // 
         this.cbLeverName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(189)))));
         this.cbLeverName.Dock = System.Windows.Forms.DockStyle.Top;
         this.cbLeverName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.cbLeverName.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
         this.cbLeverName.FormattingEnabled = true;
         this.cbLeverName.FrontColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(189)))));
         this.cbLeverName.Items.AddRange(new object[] {
            "ATC-316. Камень 20мм",
            "ATC-316. Камень 30мм",
            "ATC-316. Камень 50мм"});
         this.cbLeverName.Location = new System.Drawing.Point(162, 1127);
         this.cbLeverName.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
         this.cbLeverName.Name = "cbLeverName";
         this.cbLeverName.Size = new System.Drawing.Size(161, 24);
         this.cbLeverName.TabIndex = 1094;
         this.cbLeverName.Text = "Выберите вариант";
         this.cbLeverName.Visible = false;
         this.cbLeverName.SelectedIndexChanged += new System.EventHandler(this.cbLeverName_SelectedIndexChanged);
         // 
         // nudLeverByHand
         // 
         this.nudLeverByHand.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(221)))));
         this.nudLeverByHand.DecimalPlacesMax = 0;
         this.nudLeverByHand.Dock = System.Windows.Forms.DockStyle.Top;
         this.nudLeverByHand.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
         this.nudLeverByHand.InterceptArrowKeys = false;
         this.nudLeverByHand.Location = new System.Drawing.Point(162, 1152);
         this.nudLeverByHand.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
         this.nudLeverByHand.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
         this.nudLeverByHand.MeasureUnit = "мм";
         this.nudLeverByHand.Name = "nudLeverByHand";
         this.nudLeverByHand.Size = new System.Drawing.Size(161, 25);
         this.nudLeverByHand.TabIndex = 1095;
         this.nudLeverByHand.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         this.nudLeverByHand.Visible = false;
         this.nudLeverByHand.ValueChanged += new System.EventHandler(this.nudLeverByHand_ValueChanged);
         // 
         // CommonDataPanel
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.AutoScroll = true;
         this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
         this.Controls.Add(this.pnCommonData);
         this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
         this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
         this.Name = "CommonDataPanel";
         this.Size = new System.Drawing.Size(324, 762);
         this.pnCommonData.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.nudBeamCount)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.nudIceAreaCoef)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.nudInsulation)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.nudCoefAero)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.nudWindDeflect)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.nudWind)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.nudWeightCoef)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.nudLever)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.nudStepVProfile)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.nudWeight)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.dgvWeight)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.nudHeight)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.nudResponsibility)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.dgvResponsibility)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.nudIntermediateProfile)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.dgvIntermedia)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.nudLeverByHand)).EndInit();
         this.ResumeLayout(false);
         this.PerformLayout();
      }

      private System.Windows.Forms.TableLayoutPanel pnCommonData;
      private ComboBoxTextAlign cbLeverSystemByHand;
      private FNumericUpDown nudBeamCount;
      private FButton lbBeamCount;
      private FNumericUpDown nudIceAreaCoef;
      private FButton lbIceAreaCoef;
      private ComboBoxTextAlign cbLeverSystem;
      private FNumericUpDown nudInsulation;
      private System.Windows.Forms.CheckBox chbIsMinLever;
      private ComboBoxTextAlign cbIce;
      private FButton lbIce;
      private FNumericUpDown nudCoefAero;
      private FButton lbCoefAero;
      private FNumericUpDown nudWindDeflect;
      private FButton lbWindDeflect;
      private FNumericUpDown nudWind;
      private FButton lbWind;
      private ComboBoxTextAlign cbWasher;
      private FButton lbWasher;
      private FNumericUpDown nudWeightCoef;
      private FButton lbWeightCoef;
      private FNumericUpDown nudLever;
      private FNumericUpDown nudStepVProfile;
      private FButton lbLever;
      private FNumericUpDown nudWeight;
      private System.Windows.Forms.DataGridView dgvWeight;
      private System.Windows.Forms.DataGridViewCheckBoxColumn Column29;
      private System.Windows.Forms.DataGridViewTextBoxColumn Column30;
      private System.Windows.Forms.DataGridViewTextBoxColumn Column31;
      private System.Windows.Forms.DataGridViewTextBoxColumn Column28;
      private System.Windows.Forms.DataGridViewTextBoxColumn Column32;
      private FNumericUpDown nudHeight;
      private FButton lbHeight;
      private FButton lbWindLand;
      private ComboBoxTextAlign cbWindDistrict;
      private FButton lbWindDistrict;
      private FButton lbWindMain;
      private FButton btWindMain;
      private FNumericUpDown nudResponsibility;
      private System.Windows.Forms.DataGridView dgvResponsibility;
      private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn6;
      private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn20;
      private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn21;
      private FButton btResponsibility;
      private FNumericUpDown nudIntermediateProfile;
      private System.Windows.Forms.DataGridView dgvIntermedia;
      private System.Windows.Forms.DataGridViewCheckBoxColumn Column33;
      private System.Windows.Forms.DataGridViewTextBoxColumn Column34;
      private System.Windows.Forms.DataGridViewTextBoxColumn Column35;
      private FButton btIntermedia;
      private FButton lbStepProfile;
      private ComboBoxTextAlign cbWindLand;
      private FButton btWeight;
      private ComboBoxTextAlign cbLeverName;
      private FNumericUpDown nudLeverByHand;
      private System.Windows.Forms.ToolTip toolTip;
   }
}
