namespace StatUs.UI.Views
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using MelteRio.UI;
using System.ComponentModel;

    public sealed partial class CtrlWork : Form, IWorkForm, IHasModel, IFormHasFile
    {
        private void InitializeComponentPart8()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CtrlWork));
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();

            // 
            // dgvExtenders
            // 
            this.pnCommonData.SetColumnSpan(this.dgvExtenders, 2);
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = Color.White;
            dataGridViewCellStyle2.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle2.ForeColor = Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = Color.White;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.Desktop;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dgvExtenders.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvExtenders.Dock = DockStyle.Top;
            this.dgvExtenders.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dgvExtenders.GridColor = Color.Gray;
            this.dgvExtenders.Location = new Point(0, 3197);
            this.dgvExtenders.Margin = new Padding(0);
            this.dgvExtenders.MultiSelect = false;
            this.dgvExtenders.Name = "dgvExtenders";
            this.dgvExtenders.RowHeadersVisible = false;
            this.dgvExtenders.RowHeadersWidth = 20;
            this.dgvExtenders.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvExtenders.Size = new Size(354, 100);
            this.dgvExtenders.TabIndex = 1340;
            this.dgvExtenders.VirtualMode = true;
            this.dgvExtenders.Visible = false;
            this.dgvExtenders.CellValuePushed += new DataGridViewCellValueEventHandler(this.dgvExtenders_CellValuePushed);
            this.dgvExtenders.KeyDown += new KeyEventHandler(this.SelectableControls_KeyDown);

            // 
            // dataGridViewTextBoxColumn15
            // 
            dataGridViewTextBoxColumn15.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewTextBoxColumn15.HeaderText = "Кронштейн";
            dataGridViewTextBoxColumn15.MinimumWidth = 75;
            dataGridViewTextBoxColumn15.Name = "dataGridViewTextBoxColumn15";
            dataGridViewTextBoxColumn15.ReadOnly = true;
            dataGridViewTextBoxColumn15.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colProfileExtenders
            // 
            colProfileExtenders.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colProfileExtenders.HeaderText = "Профиль";
            colProfileExtenders.MinimumWidth = 75;
            colProfileExtenders.Name = "colProfileExtenders";
            colProfileExtenders.ReadOnly = true;
            colProfileExtenders.SortMode = DataGridViewColumnSortMode.NotSortable;
            colProfileExtenders.ToolTipText = "Вертикальный профиль, в сочетании с которым применяется удлинитель";
            // 
            // colExtenders
            // 
            colExtenders.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colExtenders.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
            colExtenders.FlatStyle = FlatStyle.Flat;
            colExtenders.HeaderText = "Удлинитель";
            colExtenders.MinimumWidth = 75;
            colExtenders.Name = "colExtenders";
            colExtenders.Resizable = DataGridViewTriState.True;
            // 
            // btExtenders
            // 
            this.btExtenders.BackColor = Color.DarkGray;
            this.btExtenders.BorderColor = Color.Black;
            this.btExtenders.BorderStyle = BorderStyle.None;
            this.btExtenders.Checked = false;
            this.pnCommonData.SetColumnSpan(this.btExtenders, 2);
            this.btExtenders.Dock = DockStyle.Top;
            this.btExtenders.EditButtonVisible = false;
            this.btExtenders.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.btExtenders.ForeColor = Color.Black;
            this.btExtenders.Image = null;
            this.btExtenders.ImageAlign = ContentAlignment.MiddleLeft;
            this.btExtenders.IsProgressive = false;
            this.btExtenders.Location = new Point(0, 3172);
            this.btExtenders.Margin = new Padding(0, 0, 1, 1);
            this.btExtenders.Name = "btExtenders";
            this.btExtenders.OpeningControls = null;
            this.btExtenders.OpenOnClick = true;
            this.btExtenders.Size = new Size(353, 24);
            this.btExtenders.TabIndex = 1191;
            this.btExtenders.TabStop = false;
            this.btExtenders.Text = "Удлинители";
            this.btExtenders.TextAlign = ContentAlignment.MiddleLeft;
            this.btExtenders.ToolTipText = "Выберите анкер несущего кронштейна на заполнении стены, воспринимающий только ветровую нагрузку. Это все анкера, кроме верхних.";
            // 
            // cbBracketDB2
            // 
            this.cbBracketDB2.BackColor = Color.White;
            this.cbBracketDB2.Dock = DockStyle.Top;
            this.cbBracketDB2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbBracketDB2.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.cbBracketDB2.FormattingEnabled = true;
            this.cbBracketDB2.FrontColor = Color.White;
            this.cbBracketDB2.Location = new Point(177, 2936);
            this.cbBracketDB2.Margin = new Padding(0, 0, 1, 1);
            this.cbBracketDB2.Name = "cbBracketDB2";
            this.cbBracketDB2.Size = new Size(176, 27);
            this.cbBracketDB2.TabIndex = 1290;
            this.cbBracketDB2.SelectedIndexChanged += new EventHandler(this.CbBracketDB2_SelectedIndexChanged);
            this.cbBracketDB2.KeyDown += new KeyEventHandler(this.SelectableControls_KeyDown);
            // 
            // cbBracketDB1
            // 
            this.cbBracketDB1.BackColor = Color.White;
            this.cbBracketDB1.Dock = DockStyle.Top;
            this.cbBracketDB1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbBracketDB1.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.cbBracketDB1.FormattingEnabled = true;
            this.cbBracketDB1.FrontColor = Color.White;
            this.cbBracketDB1.Location = new Point(177, 2728);
            this.cbBracketDB1.Margin = new Padding(0, 0, 1, 1);
            this.cbBracketDB1.Name = "cbBracketDB1";
            this.cbBracketDB1.Size = new Size(176, 27);
            this.cbBracketDB1.TabIndex = 1250;
            this.cbBracketDB1.SelectedIndexChanged += new EventHandler(this.CbBracketDB1_SelectedIndexChanged);
            this.cbBracketDB1.KeyDown += new KeyEventHandler(this.SelectableControls_KeyDown);
            // 
            // cbHProfileDB2
            // 
            this.cbHProfileDB2.BackColor = Color.White;
            this.cbHProfileDB2.Dock = DockStyle.Top;
            this.cbHProfileDB2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbHProfileDB2.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.cbHProfileDB2.FormattingEnabled = true;
            this.cbHProfileDB2.FrontColor = Color.White;
            this.cbHProfileDB2.Location = new Point(177, 852);
            this.cbHProfileDB2.Margin = new Padding(0, 0, 1, 1);
            this.cbHProfileDB2.Name = "cbHProfileDB2";
            this.cbHProfileDB2.Size = new Size(176, 27);
            this.cbHProfileDB2.TabIndex = 1045;
            this.cbHProfileDB2.SelectedIndexChanged += new EventHandler(this.CbHProfileDB2_SelectedIndexChanged);
            this.cbHProfileDB2.KeyDown += new KeyEventHandler(this.SelectableControls_KeyDown);
            // 
            // cbHProfileDB1
            // 
            this.cbHProfileDB1.BackColor = Color.White;
            this.cbHProfileDB1.Dock = DockStyle.Top;
            this.cbHProfileDB1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbHProfileDB1.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.cbHProfileDB1.FormattingEnabled = true;
            this.cbHProfileDB1.FrontColor = Color.White;
            this.cbHProfileDB1.Location = new Point(177, 724);
            this.cbHProfileDB1.Margin = new Padding(0, 0, 1, 1);
            this.cbHProfileDB1.Name = "cbHProfileDB1";
            this.cbHProfileDB1.Size = new Size(176, 27);
            this.cbHProfileDB1.TabIndex = 1042;
            this.cbHProfileDB1.SelectedIndexChanged += new EventHandler(this.CbHProfileDB1_SelectedIndexChanged);
            this.cbHProfileDB1.KeyDown += new KeyEventHandler(this.SelectableControls_KeyDown);
            // 
            // nudBeamCount
            // 
            this.nudBeamCount.BackColor = Color.FromArgb(224, 224, 243);
            this.nudBeamCount.DecimalPlacesMax = 0;
            this.nudBeamCount.Dock = DockStyle.Top;
            this.nudBeamCount.ImeMode = ImeMode.NoControl;
            this.nudBeamCount.InterceptArrowKeys = false;
            this.nudBeamCount.Location = new Point(177, 2572);
            this.nudBeamCount.Margin = new Padding(0, 0, 1, 1);
            this.nudBeamCount.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.nudBeamCount.MeasureUnit = "эт";
            this.nudBeamCount.Name = "nudBeamCount";
            this.nudBeamCount.Size = new Size(176, 27);
            this.nudBeamCount.TabIndex = 1240;
            this.nudBeamCount.TextAlign = HorizontalAlignment.Center;
            this.nudBeamCount.ToolTipText = "";
            this.nudBeamCount.ValueChanged += new EventHandler(this.nudBeamCount_ValueChanged);
            this.nudBeamCount.KeyDown += new KeyEventHandler(this.SelectableControls_KeyDown);
            // 
            // lbBeamCount
            // 
            this.lbBeamCount.BackColor = Color.FromArgb(194, 194, 231);
            this.lbBeamCount.BorderColor = Color.Black;
            this.lbBeamCount.BorderStyle = BorderStyle.None;
            this.lbBeamCount.Checked = false;
            this.lbBeamCount.Dock = DockStyle.Top;
            this.lbBeamCount.EditButtonVisible = false;
            this.lbBeamCount.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.lbBeamCount.Image = null;
            this.lbBeamCount.ImageAlign = ContentAlignment.MiddleLeft;
            this.lbBeamCount.IsButton = false;
            this.lbBeamCount.IsProgressive = false;
            this.lbBeamCount.Location = new Point(0, 2572);
            this.lbBeamCount.Margin = new Padding(0, 0, 1, 1);
            this.lbBeamCount.Name = "lbBeamCount";
            this.lbBeamCount.OpeningControls = null;
            this.lbBeamCount.Size = new Size(176, 23);
            this.lbBeamCount.TabIndex = 1184;
            this.lbBeamCount.TabStop = false;
            this.lbBeamCount.Text = "Кол-во этажей";
            this.lbBeamCount.TextAlign = ContentAlignment.MiddleLeft;
            this.lbBeamCount.ToolTipText = "Укажите количество профилей, соединенных между собой в одну многопролетную схему";
            // 
            // nudSpanCount
            // 
            this.nudSpanCount.BackColor = Color.FromArgb(224, 224, 243);
            this.nudSpanCount.DecimalPlacesMax = 0;
            this.nudSpanCount.Dock = DockStyle.Top;
            this.nudSpanCount.ImeMode = ImeMode.NoControl;
            this.nudSpanCount.InterceptArrowKeys = false;
            this.nudSpanCount.Location = new Point(177, 2544);
            this.nudSpanCount.Margin = new Padding(0, 0, 1, 1);
            this.nudSpanCount.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nudSpanCount.MeasureUnit = "пр";
            this.nudSpanCount.Name = "nudSpanCount";
            this.nudSpanCount.Size = new Size(176, 27);
            this.nudSpanCount.TabIndex = 1230;
            this.nudSpanCount.TextAlign = HorizontalAlignment.Center;
            this.nudSpanCount.ToolTipText = "";
            this.nudSpanCount.ValueChanged += new EventHandler(this.nudSpanCount_ValueChanged);
            this.nudSpanCount.KeyDown += new KeyEventHandler(this.SelectableControls_KeyDown);
            // 
            // lbSpanCount
            // 
            this.lbSpanCount.BackColor = Color.FromArgb(194, 194, 231);
            this.lbSpanCount.BorderColor = Color.Black;
            this.lbSpanCount.BorderStyle = BorderStyle.None;
            this.lbSpanCount.Checked = false;
            this.lbSpanCount.Dock = DockStyle.Top;
            this.lbSpanCount.EditButtonVisible = false;
            this.lbSpanCount.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.lbSpanCount.Image = null;
            this.lbSpanCount.ImageAlign = ContentAlignment.MiddleLeft;
            this.lbSpanCount.IsButton = false;
            this.lbSpanCount.IsProgressive = false;
            this.lbSpanCount.Location = new Point(0, 2544);
            this.lbSpanCount.Margin = new Padding(0, 0, 1, 1);
            this.lbSpanCount.Name = "lbSpanCount";
            this.lbSpanCount.OpeningControls = null;
            this.lbSpanCount.Size = new Size(176, 23);
            this.lbSpanCount.TabIndex = 1182;
            this.lbSpanCount.TabStop = false;
            this.lbSpanCount.Text = "Кол-во пролетов";
            this.lbSpanCount.TextAlign = ContentAlignment.MiddleLeft;
            this.lbSpanCount.ToolTipText = "";
            // 
            // nudLenthConsoles
            // 
            this.nudLenthConsoles.BackColor = Color.FromArgb(224, 224, 243);
            this.nudLenthConsoles.DecimalPlacesMax = 3;
            this.nudLenthConsoles.Dock = DockStyle.Top;
            this.nudLenthConsoles.ImeMode = ImeMode.NoControl;
            this.nudLenthConsoles.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudLenthConsoles.InterceptArrowKeys = false;
            this.nudLenthConsoles.Location = new Point(177, 2496);
            this.nudLenthConsoles.Margin = new Padding(0, 0, 1, 1);
            this.nudLenthConsoles.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudLenthConsoles.MeasureUnit = "м";
            this.nudLenthConsoles.Name = "nudLenthConsoles";
            this.nudLenthConsoles.Size = new Size(176, 27);
            this.nudLenthConsoles.TabIndex = 1210;
            this.nudLenthConsoles.TextAlign = HorizontalAlignment.Center;
            this.nudLenthConsoles.ToolTipText = "";
            this.nudLenthConsoles.ValueChanged += new EventHandler(this.nudLengthConsoles_ValueChanged);
            this.nudLenthConsoles.KeyDown += new KeyEventHandler(this.SelectableControls_KeyDown);
            // 
            // nudLengthVProfiles
            // 
            this.nudLengthVProfiles.BackColor = Color.FromArgb(224, 224, 243);
            this.nudLengthVProfiles.DecimalPlacesMax = 3;
            this.nudLengthVProfiles.Dock = DockStyle.Top;
            this.nudLengthVProfiles.ImeMode = ImeMode.NoControl;
            this.nudLengthVProfiles.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudLengthVProfiles.InterceptArrowKeys = false;
            this.nudLengthVProfiles.Location = new Point(177, 2268);
            this.nudLengthVProfiles.Margin = new Padding(0, 0, 1, 1);
            this.nudLengthVProfiles.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudLengthVProfiles.MeasureUnit = "м";
            this.nudLengthVProfiles.Name = "nudLengthVProfiles";
            this.nudLengthVProfiles.Size = new Size(176, 27);
            this.nudLengthVProfiles.TabIndex = 1205;
            this.nudLengthVProfiles.TextAlign = HorizontalAlignment.Center;
            this.nudLengthVProfiles.ToolTipText = "";
            this.nudLengthVProfiles.ValueChanged += new EventHandler(this.nudLengthVProfiles_ValueChanged);
            this.nudLengthVProfiles.KeyDown += new KeyEventHandler(this.SelectableControls_KeyDown);
            // 
            // nudIceAreaCoef
            // 
            this.nudIceAreaCoef.BackColor = Color.PaleTurquoise;
            this.nudIceAreaCoef.DecimalPlacesMax = 2;
            this.nudIceAreaCoef.Dock = DockStyle.Top;
            this.nudIceAreaCoef.InterceptArrowKeys = false;
            this.nudIceAreaCoef.Location = new Point(177, 1366);
            this.nudIceAreaCoef.Margin = new Padding(0, 0, 1, 1);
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
            this.nudIceAreaCoef.Size = new Size(176, 27);
            this.nudIceAreaCoef.TabIndex = 1076;
            this.nudIceAreaCoef.TextAlign = HorizontalAlignment.Center;
            this.nudIceAreaCoef.ToolTipText = resources.GetString("nudIceAreaCoef.ToolTipText");
            this.nudIceAreaCoef.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudIceAreaCoef.Visible = false;
            this.nudIceAreaCoef.ValueChanged += new EventHandler(this.nudIceAreaCoef_ValueChanged);
            this.nudIceAreaCoef.KeyDown += new KeyEventHandler(this.SelectableControls_KeyDown);
            // 
            // lbIceAreaCoef
            // 
            this.lbIceAreaCoef.BackColor = Color.PaleTurquoise;
            this.lbIceAreaCoef.BorderColor = Color.Black;
            this.lbIceAreaCoef.BorderStyle = BorderStyle.None;
            this.lbIceAreaCoef.Checked = false;
            this.lbIceAreaCoef.Dock = DockStyle.Top;
            this.lbIceAreaCoef.EditButtonVisible = false;
            this.lbIceAreaCoef.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.lbIceAreaCoef.Image = null;
            this.lbIceAreaCoef.ImageAlign = ContentAlignment.MiddleLeft;
            this.lbIceAreaCoef.IsButton = false;
            this.lbIceAreaCoef.IsProgressive = false;
            this.lbIceAreaCoef.Location = new Point(0, 1366);
            this.lbIceAreaCoef.Margin = new Padding(0, 0, 1, 1);
            this.lbIceAreaCoef.Name = "lbIceAreaCoef";
            this.lbIceAreaCoef.OpeningControls = null;
            this.lbIceAreaCoef.Size = new Size(176, 23);
            this.lbIceAreaCoef.TabIndex = 1179;
            this.lbIceAreaCoef.TabStop = false;
            this.lbIceAreaCoef.Text = "Коэф. покрытия гололёдом";
            this.lbIceAreaCoef.TextAlign = ContentAlignment.MiddleLeft;
            this.lbIceAreaCoef.ToolTipText = "";
            this.lbIceAreaCoef.Visible = false;
            // 
            // nudInsulation
            // 
            this.nudInsulation.BackColor = Color.FromArgb(247, 247, 221);
            this.nudInsulation.DecimalPlacesMax = 3;
            this.nudInsulation.Dock = DockStyle.Top;
            this.nudInsulation.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudInsulation.InterceptArrowKeys = false;
            this.nudInsulation.Location = new Point(177, 1606);
            this.nudInsulation.Margin = new Padding(0, 0, 1, 1);
            this.nudInsulation.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudInsulation.MeasureUnit = "м";
            this.nudInsulation.Name = "nudInsulation";
            this.nudInsulation.Size = new Size(176, 27);
            this.nudInsulation.TabIndex = 1091;
            this.nudInsulation.TextAlign = HorizontalAlignment.Center;
            this.nudInsulation.ToolTipText = "";
            this.nudInsulation.ValueChanged += new EventHandler(this.nudDistWallToInsulation_ValueChanged);
            this.nudInsulation.KeyDown += new KeyEventHandler(this.SelectableControls_KeyDown);
            // 
            // nudStepRivetOnHProfile
            // 
            this.nudStepRivetOnHProfile.DecimalPlacesMax = 3;
            this.nudStepRivetOnHProfile.Dock = DockStyle.Top;
            this.nudStepRivetOnHProfile.ImeMode = ImeMode.NoControl;
            this.nudStepRivetOnHProfile.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudStepRivetOnHProfile.InterceptArrowKeys = false;
            this.nudStepRivetOnHProfile.Location = new Point(177, 3478);
            this.nudStepRivetOnHProfile.Margin = new Padding(0, 0, 1, 1);
            this.nudStepRivetOnHProfile.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudStepRivetOnHProfile.MeasureUnit = "м";
            this.nudStepRivetOnHProfile.Name = "nudStepRivetOnHProfile";
            this.nudStepRivetOnHProfile.Size = new Size(176, 27);
            this.nudStepRivetOnHProfile.TabIndex = 1190;
            this.nudStepRivetOnHProfile.TextAlign = HorizontalAlignment.Center;
            this.nudStepRivetOnHProfile.ToolTipText = "";
            this.nudStepRivetOnHProfile.ValueChanged += new EventHandler(this.nudStepHorRivetFrame_ValueChanged);
            this.nudStepRivetOnHProfile.KeyDown += new KeyEventHandler(this.SelectableControls_KeyDown);
            // 
            // lbStepRivetOnHProfile
            // 
            this.lbStepRivetOnHProfile.BackColor = Color.FromArgb(200, 120, 120);
            this.lbStepRivetOnHProfile.BorderColor = Color.Black;
            this.lbStepRivetOnHProfile.BorderStyle = BorderStyle.None;
            this.lbStepRivetOnHProfile.Checked = false;
            this.lbStepRivetOnHProfile.Dock = DockStyle.Top;
            this.lbStepRivetOnHProfile.EditButtonVisible = false;
            this.lbStepRivetOnHProfile.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.lbStepRivetOnHProfile.HasEditButton = true;
            this.lbStepRivetOnHProfile.Image = null;
            this.lbStepRivetOnHProfile.ImageAlign = ContentAlignment.MiddleLeft;
            this.lbStepRivetOnHProfile.IsButton = false;
            this.lbStepRivetOnHProfile.IsProgressive = false;
            this.lbStepRivetOnHProfile.Location = new Point(0, 3478);
            this.lbStepRivetOnHProfile.Margin = new Padding(0, 0, 1, 1);
            this.lbStepRivetOnHProfile.Name = "lbStepRivetOnHProfile";
            this.lbStepRivetOnHProfile.OpeningControls = null;
            this.lbStepRivetOnHProfile.Size = new Size(176, 19);
            this.lbStepRivetOnHProfile.TabIndex = 1172;
            this.lbStepRivetOnHProfile.TabStop = false;
            this.lbStepRivetOnHProfile.Text = "Шаг заклепок гор.";
            this.lbStepRivetOnHProfile.TextAlign = ContentAlignment.MiddleLeft;
            this.lbStepRivetOnHProfile.ToolTipText = "";
            this.lbStepRivetOnHProfile.Visible = false;
            // 
            // btLengthConsoles
            // 
            this.btLengthConsoles.BackColor = Color.FromArgb(194, 194, 231);
            this.btLengthConsoles.BorderColor = Color.FromArgb(194, 194, 231);
            this.btLengthConsoles.BorderStyle = BorderStyle.None;
            this.btLengthConsoles.Checked = false;
            this.btLengthConsoles.Dock = DockStyle.Top;
            this.btLengthConsoles.EditButtonVisible = false;
            this.btLengthConsoles.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.btLengthConsoles.Image = null;
            this.btLengthConsoles.ImageAlign = ContentAlignment.MiddleLeft;
            this.btLengthConsoles.IsButton = false;
            this.btLengthConsoles.IsProgressive = false;
            this.btLengthConsoles.Location = new Point(0, 2496);
            this.btLengthConsoles.Margin = new Padding(0, 0, 1, 1);
            this.btLengthConsoles.Name = "btLengthConsoles";
            this.btLengthConsoles.OpeningControls = null;
            this.btLengthConsoles.Size = new Size(176, 23);
            this.btLengthConsoles.TabIndex = 1171;
            this.btLengthConsoles.TabStop = false;
            this.btLengthConsoles.Text = "Консоли профиля, м";
            this.btLengthConsoles.TextAlign = ContentAlignment.MiddleLeft;
            this.btLengthConsoles.ToolTipText = "";
            this.btLengthConsoles.EditClick += new EventHandler(this.btLengthConsoles_InnerButtonClick);
            // 
            // lbNoAnker2Wind
            // 
            this.lbNoAnker2Wind.BackColor = Color.FromArgb(50, 50, 50);
            this.lbNoAnker2Wind.BorderColor = Color.Black;
            this.lbNoAnker2Wind.BorderStyle = BorderStyle.None;
            this.lbNoAnker2Wind.Checked = false;
            this.pnCommonData.SetColumnSpan(this.lbNoAnker2Wind, 2);
            this.lbNoAnker2Wind.Dock = DockStyle.Top;
            this.lbNoAnker2Wind.EditButtonVisible = false;
            this.lbNoAnker2Wind.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.lbNoAnker2Wind.ForeColor = Color.DeepSkyBlue;
            this.lbNoAnker2Wind.HasEditButton = true;
            this.lbNoAnker2Wind.Image = null;
            this.lbNoAnker2Wind.ImageAlign = ContentAlignment.MiddleLeft;
            this.lbNoAnker2Wind.IsButton = false;
            this.lbNoAnker2Wind.IsProgressive = false;
            this.lbNoAnker2Wind.Location = new Point(0, 2243);
            this.lbNoAnker2Wind.Margin = new Padding(0, 0, 1, 1);
            this.lbNoAnker2Wind.Name = "lbNoAnker2Wind";
            this.lbNoAnker2Wind.OpeningControls = null;
            this.lbNoAnker2Wind.Size = new Size(353, 24);
            this.lbNoAnker2Wind.TabIndex = 1170;
            this.lbNoAnker2Wind.TabStop = false;
            this.lbNoAnker2Wind.Text = "Необходимо вначале выбрать основной анкер";
            this.lbNoAnker2Wind.TextAlign = ContentAlignment.MiddleLeft;
            this.lbNoAnker2Wind.ToolTipText = "";
            // 
            // lbNoAnker1Wind
            // 
            this.lbNoAnker1Wind.BackColor = Color.FromArgb(50, 50, 50);
            this.lbNoAnker1Wind.BorderColor = Color.Black;
            this.lbNoAnker1Wind.BorderStyle = BorderStyle.None;
            this.lbNoAnker1Wind.Checked = false;
            this.pnCommonData.SetColumnSpan(this.lbNoAnker1Wind, 2);
            this.lbNoAnker1Wind.Dock = DockStyle.Top;
            this.lbNoAnker1Wind.EditButtonVisible = false;
            this.lbNoAnker1Wind.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.lbNoAnker1Wind.ForeColor = Color.DeepSkyBlue;
            this.lbNoAnker1Wind.HasEditButton = true;
            this.lbNoAnker1Wind.Image = null;
            this.lbNoAnker1Wind.ImageAlign = ContentAlignment.MiddleLeft;
            this.lbNoAnker1Wind.IsButton = false;
            this.lbNoAnker1Wind.IsProgressive = false;
            this.lbNoAnker1Wind.Location = new Point(0, 1968);
            this.lbNoAnker1Wind.Margin = new Padding(0, 0, 1, 1);
            this.lbNoAnker1Wind.Name = "lbNoAnker1Wind";
            this.lbNoAnker1Wind.OpeningControls = null;
            this.lbNoAnker1Wind.Size = new Size(353, 24);
            this.lbNoAnker1Wind.TabIndex = 1169;
            this.lbNoAnker1Wind.TabStop = false;
            this.lbNoAnker1Wind.Text = "Необходимо вначале выбрать основной анкер";
            this.lbNoAnker1Wind.TextAlign = ContentAlignment.MiddleLeft;
            this.lbNoAnker1Wind.ToolTipText = "";
            // 
            // btAnker2Wind
            // 
            this.btAnker2Wind.BackColor = Color.FromArgb(193,231,253);
            this.btAnker2Wind.BorderColor = Color.Black;
            this.btAnker2Wind.BorderStyle = BorderStyle.None;
            this.btAnker2Wind.Checked = false;
            this.pnCommonData.SetColumnSpan(this.btAnker2Wind, 2);
            this.btAnker2Wind.Dock = DockStyle.Top;
            this.btAnker2Wind.EditButtonVisible = false;
            this.btAnker2Wind.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.btAnker2Wind.HasEditButton = true;
            this.btAnker2Wind.Image = null;
            this.btAnker2Wind.ImageAlign = ContentAlignment.MiddleLeft;
            this.btAnker2Wind.IsProgressive = false;
            this.btAnker2Wind.Location = new Point(0, 2118);
            this.btAnker2Wind.Margin = new Padding(0, 0, 1, 1);
            this.btAnker2Wind.Name = "btAnker2Wind";
            this.btAnker2Wind.OpeningControls = null;
            this.btAnker2Wind.OpenOnClick = true;
            this.btAnker2Wind.Size = new Size(353, 24);
            this.btAnker2Wind.TabIndex = 1167;
            this.btAnker2Wind.TabStop = false;
            this.btAnker2Wind.Text = "Ветровой анкер несущего кронштейна";
            this.btAnker2Wind.TextAlign = ContentAlignment.MiddleLeft;
            this.btAnker2Wind.ToolTipText = "Выберите анкер несущего кронштейна на заполнении стены, воспринимающий только ветровую нагрузку. Это все анкера, кроме верхних."; this.btAnker2Wind.EditClick += new EventHandler(this.btAnker_InnerButtonClick);
            // 
            // btAnker1Wind
            // 
            this.btAnker1Wind.BackColor = Color.LightSkyBlue;
            this.btAnker1Wind.BorderColor = Color.Black;
            this.btAnker1Wind.BorderStyle = BorderStyle.None;
            this.btAnker1Wind.Checked = false;
            this.pnCommonData.SetColumnSpan(this.btAnker1Wind, 2);
            this.btAnker1Wind.Dock = DockStyle.Top;
            this.btAnker1Wind.EditButtonVisible = false;
            this.btAnker1Wind.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.btAnker1Wind.HasEditButton = true;
            this.btAnker1Wind.Image = null;
            this.btAnker1Wind.ImageAlign = ContentAlignment.MiddleLeft;
            this.btAnker1Wind.IsProgressive = false;
            this.btAnker1Wind.Location = new Point(0, 1843);
            this.btAnker1Wind.Margin = new Padding(0, 0, 1, 1);
            this.btAnker1Wind.Name = "btAnker1Wind";
            this.btAnker1Wind.OpeningControls = null;
            this.btAnker1Wind.OpenOnClick = true;
            this.btAnker1Wind.Size = new Size(353, 24);
            this.btAnker1Wind.TabIndex = 1165;
            this.btAnker1Wind.TabStop = false;
            this.btAnker1Wind.Text = "Ветровой анкер несущего кронштейна";
            this.btAnker1Wind.TextAlign = ContentAlignment.MiddleLeft;
            this.btAnker1Wind.ToolTipText = "Выберите анкер несущего кронштейна, воспринимающий только ветровую нагрузку. Это все анкера, кроме верхних."; this.btAnker1Wind.EditClick += new EventHandler(this.btAnker_InnerButtonClick);
            // 
            // btRivetFrame
            // 
            this.btRivetFrame.BackColor = Color.FromArgb(200, 120, 120);
            this.btRivetFrame.BorderColor = Color.Black;
            this.btRivetFrame.BorderStyle = BorderStyle.None;
            this.btRivetFrame.Checked = false;
            this.pnCommonData.SetColumnSpan(this.btRivetFrame, 2);
            this.btRivetFrame.Dock = DockStyle.Top;
            this.btRivetFrame.EditButtonVisible = false;
            this.btRivetFrame.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.btRivetFrame.HasEditButton = true;
            this.btRivetFrame.Image = null;
            this.btRivetFrame.ImageAlign = ContentAlignment.MiddleLeft;
            this.btRivetFrame.IsProgressive = false;
            this.btRivetFrame.Location = new Point(0, 3353);
            this.btRivetFrame.Margin = new Padding(0, 0, 1, 1);
            this.btRivetFrame.Name = "btRivetFrame";
            this.btRivetFrame.OpeningControls = null;
            this.btRivetFrame.OpenOnClick = true;
            this.btRivetFrame.Size = new Size(353, 24);
            this.btRivetFrame.TabIndex = 1157;
            this.btRivetFrame.TabStop = false;
            this.btRivetFrame.Text = "Заклепка (саморез) несущего каркаса";
            this.btRivetFrame.TextAlign = ContentAlignment.MiddleLeft;
            this.btRivetFrame.ToolTipText = "";
            this.btRivetFrame.Visible = false; this.btRivetFrame.EditClick += new EventHandler(this.Rivet_InnerButtonClick);
            // 
            // cbIce
            // 
            this.cbIce.BackColor = Color.PaleTurquoise;
            this.cbIce.Dock = DockStyle.Top;
            this.cbIce.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbIce.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.cbIce.FormattingEnabled = true;
            this.cbIce.FrontColor = Color.PaleTurquoise;
            this.cbIce.Items.AddRange(new object[] {
            "Нет",
            "I",
            "II",
            "III",
            "IV",
            "V"});
            this.cbIce.Location = new Point(177, 1338);
            this.cbIce.Margin = new Padding(0, 0, 1, 1);
            this.cbIce.Name = "cbIce";
            this.cbIce.Size = new Size(176, 27);
            this.cbIce.TabIndex = 1075;
            this.cbIce.SelectedIndexChanged += new EventHandler(this.cbIce_SelectedIndexChanged);
            this.cbIce.KeyDown += new KeyEventHandler(this.SelectableControls_KeyDown);
            // 
            // lbIce
            // 
            this.lbIce.BackColor = Color.PaleTurquoise;
            this.lbIce.BorderColor = Color.Black;
            this.lbIce.BorderStyle = BorderStyle.None;
            this.lbIce.Checked = false;
            this.lbIce.Dock = DockStyle.Top;
            this.lbIce.EditButtonVisible = false;
            this.lbIce.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.lbIce.Image = null;
            this.lbIce.ImageAlign = ContentAlignment.MiddleLeft;
            this.lbIce.IsButton = false;
            this.lbIce.IsProgressive = false;
            this.lbIce.Location = new Point(0, 1338);
            this.lbIce.Margin = new Padding(0, 0, 1, 1);
            this.lbIce.Name = "lbIce";
            this.lbIce.OpeningControls = null;
            this.lbIce.Size = new Size(176, 24);
            this.lbIce.TabIndex = 1155;
            this.lbIce.TabStop = false;
            this.lbIce.Text = "Гололёдный район";
            this.lbIce.TextAlign = ContentAlignment.MiddleLeft;
            this.lbIce.ToolTipText = "";
            // 
            // nudWindCalcPlus
            // 
            this.nudWindCalcPlus.BackColor = Color.FromArgb(173, 222, 252);
            this.nudWindCalcPlus.DecimalPlacesMax = 4;
            this.nudWindCalcPlus.Dock = DockStyle.Top;
            this.nudWindCalcPlus.InterceptArrowKeys = false;
            this.nudWindCalcPlus.Location = new Point(177, 1145);
            this.nudWindCalcPlus.Margin = new Padding(0, 0, 1, 1);
            this.nudWindCalcPlus.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.nudWindCalcPlus.MeasureUnit = "кН/м²";
            this.nudWindCalcPlus.Name = "nudWindCalcPlus";
            this.nudWindCalcPlus.Size = new Size(176, 27);
            this.nudWindCalcPlus.TabIndex = 1064;
            this.nudWindCalcPlus.TextAlign = HorizontalAlignment.Center;
            this.nudWindCalcPlus.ToolTipText = "Расчётное положительное давление ветра";
            this.nudWindCalcPlus.Visible = false;
            this.nudWindCalcPlus.ValueChanged += new EventHandler(this.nudWindCalcPlus_ValueChanged);
            this.nudWindCalcPlus.KeyDown += new KeyEventHandler(this.SelectableControls_KeyDown);
            // 
            // lbWindCalcPlus
            // 
            this.lbWindCalcPlus.BackColor = Color.LightSkyBlue;
            this.lbWindCalcPlus.BorderColor = Color.Black;
            this.lbWindCalcPlus.BorderStyle = BorderStyle.None;
            this.lbWindCalcPlus.Checked = false;
            this.lbWindCalcPlus.Dock = DockStyle.Top;
            this.lbWindCalcPlus.EditButtonVisible = false;
            this.lbWindCalcPlus.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.lbWindCalcPlus.Image = null;
            this.lbWindCalcPlus.ImageAlign = ContentAlignment.MiddleLeft;
            this.lbWindCalcPlus.IsButton = false;
            this.lbWindCalcPlus.IsProgressive = false;
            this.lbWindCalcPlus.Location = new Point(0, 1145);
            this.lbWindCalcPlus.Margin = new Padding(0, 0, 1, 1);
            this.lbWindCalcPlus.Name = "lbWindCalcPlus";
            this.lbWindCalcPlus.OpeningControls = null;
            this.lbWindCalcPlus.Size = new Size(176, 23);
            this.lbWindCalcPlus.TabIndex = 1152;
            this.lbWindCalcPlus.TabStop = false;
            this.lbWindCalcPlus.Text = "Расч. ветер +";
            this.lbWindCalcPlus.TextAlign = ContentAlignment.MiddleLeft;
            this.lbWindCalcPlus.ToolTipText = "";
            this.lbWindCalcPlus.Visible = false;
            // 
            // nudWindCalc
            // 
            this.nudWindCalc.BackColor = Color.FromArgb(173, 222, 252);
            this.nudWindCalc.DecimalPlacesMax = 4;
            this.nudWindCalc.Dock = DockStyle.Top;
            this.nudWindCalc.InterceptArrowKeys = false;
            this.nudWindCalc.Location = new Point(177, 1117);
            this.nudWindCalc.Margin = new Padding(0, 0, 1, 1);
            this.nudWindCalc.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.nudWindCalc.MeasureUnit = "кН/м²";
            this.nudWindCalc.Name = "nudWindCalc";
            this.nudWindCalc.Size = new Size(176, 27);
            this.nudWindCalc.TabIndex = 1063;
            this.nudWindCalc.TextAlign = HorizontalAlignment.Center;
            this.nudWindCalc.ToolTipText = "Расчётное отрицательное давление ветра";
            this.nudWindCalc.Visible = false;
            this.nudWindCalc.ValueChanged += new EventHandler(this.nudWindCalc_ValueChanged);
            this.nudWindCalc.KeyDown += new KeyEventHandler(this.SelectableControls_KeyDown);
            // 
            // lbWindCalc
            // 
            this.lbWindCalc.BackColor = Color.LightSkyBlue;
            this.lbWindCalc.BorderColor = Color.Black;
            this.lbWindCalc.BorderStyle = BorderStyle.None;
            this.lbWindCalc.Checked = false;
            this.lbWindCalc.Dock = DockStyle.Top;
            this.lbWindCalc.EditButtonVisible = false;
            this.lbWindCalc.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.lbWindCalc.Image = null;
            this.lbWindCalc.ImageAlign = ContentAlignment.MiddleLeft;
            this.lbWindCalc.IsButton = false;
            this.lbWindCalc.IsProgressive = false;
            this.lbWindCalc.Location = new Point(0, 1117);
            this.lbWindCalc.Margin = new Padding(0, 0, 1, 1);
            this.lbWindCalc.Name = "lbWindCalc";
            this.lbWindCalc.OpeningControls = null;
            this.lbWindCalc.Size = new Size(176, 23);
            this.lbWindCalc.TabIndex = 1150;
            this.lbWindCalc.TabStop = false;
            this.lbWindCalc.Text = "Расч. ветер -";
            this.lbWindCalc.TextAlign = ContentAlignment.MiddleLeft;
            this.lbWindCalc.ToolTipText = "";
            this.lbWindCalc.Visible = false;
            // 
            // cbWasher
            // 
            this.cbWasher.BackColor = Color.White;
            this.cbWasher.Dock = DockStyle.Top;
            this.cbWasher.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbWasher.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.cbWasher.FormattingEnabled = true;
            this.cbWasher.FrontColor = Color.White;
            this.cbWasher.Location = new Point(177, 3144);
            this.cbWasher.Margin = new Padding(0, 0, 1, 1);
            this.cbWasher.Name = "cbWasher";
            this.cbWasher.Size = new Size(176, 27);
            this.cbWasher.TabIndex = 1330;
            this.cbWasher.SelectedIndexChanged += new EventHandler(this.cbWasher_SelectedIndexChanged);
            this.cbWasher.KeyDown += new KeyEventHandler(this.SelectableControls_KeyDown);
            // 
            // lbWasher
            // 
            this.lbWasher.BackColor = SystemColors.ControlLight;
            this.lbWasher.BorderColor = Color.Black;
            this.lbWasher.BorderStyle = BorderStyle.None;
            this.lbWasher.Checked = false;
            this.lbWasher.Dock = DockStyle.Top;
            this.lbWasher.EditButtonVisible = false;
            this.lbWasher.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.lbWasher.Image = null;
            this.lbWasher.ImageAlign = ContentAlignment.MiddleCenter;
            this.lbWasher.IsButton = false;
            this.lbWasher.IsProgressive = false;
            this.lbWasher.Location = new Point(0, 3144);
            this.lbWasher.Margin = new Padding(0, 0, 1, 1);
            this.lbWasher.Name = "lbWasher";
            this.lbWasher.OpeningControls = null;
            this.lbWasher.Size = new Size(176, 24);
            this.lbWasher.TabIndex = 1148;
            this.lbWasher.TabStop = false;
            this.lbWasher.Text = "Шайба анкера";
            this.lbWasher.TextAlign = ContentAlignment.MiddleLeft;
            this.lbWasher.ToolTipText = "";
            // 
            // btHProfile2
            // 
            this.btHProfile2.BackColor = Color.FromArgb(179, 221, 193);
            this.btHProfile2.BorderColor = Color.Black;
            this.btHProfile2.BorderStyle = BorderStyle.None;
            this.btHProfile2.Checked = false;
            this.btHProfile2.Dock = DockStyle.Top;
            this.btHProfile2.EditButtonVisible = false;
            this.btHProfile2.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.btHProfile2.Image = null;
            this.btHProfile2.ImageAlign = ContentAlignment.MiddleLeft;
            this.btHProfile2.IsProgressive = false;
            this.btHProfile2.Location = new Point(0, 852);
            this.btHProfile2.Margin = new Padding(0, 0, 1, 1);
            this.btHProfile2.Name = "btHProfile2";
            this.btHProfile2.OpeningControls = null;
            this.btHProfile2.OpenOnClick = true;
            this.btHProfile2.Size = new Size(176, 24);
            this.btHProfile2.TabIndex = 1146;
            this.btHProfile2.TabStop = false;
            this.btHProfile2.Text = "Горизонтальный профиль";
            this.btHProfile2.TextAlign = ContentAlignment.MiddleLeft;
            this.btHProfile2.ToolTipText = "";
            // 
            // nudWeightCoef
            // 
            this.nudWeightCoef.BackColor = Color.FromArgb(231, 231, 224);
            this.nudWeightCoef.DecimalPlacesMax = 2;
            this.nudWeightCoef.Dock = DockStyle.Top;
            this.nudWeightCoef.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudWeightCoef.InterceptArrowKeys = false;
            this.nudWeightCoef.Location = new Point(177, 1450);
            this.nudWeightCoef.Margin = new Padding(0, 0, 1, 1);
            this.nudWeightCoef.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.nudWeightCoef.MeasureUnit = null;
            this.nudWeightCoef.Name = "nudWeightCoef";
            this.nudWeightCoef.Size = new Size(176, 27);
            this.nudWeightCoef.TabIndex = 1082;
            this.nudWeightCoef.TextAlign = HorizontalAlignment.Center;
            this.nudWeightCoef.ToolTipText = "";
            this.nudWeightCoef.ValueChanged += new EventHandler(this.nudWeightCoef_ValueChanged);
            this.nudWeightCoef.KeyDown += new KeyEventHandler(this.SelectableControls_KeyDown);
            // 
            // lbWeightCoef
            // 
            this.lbWeightCoef.BackColor = Color.FromArgb(231, 231, 224);
            this.lbWeightCoef.BorderColor = Color.Black;
            this.lbWeightCoef.BorderStyle = BorderStyle.None;
            this.lbWeightCoef.Checked = false;
            this.lbWeightCoef.Dock = DockStyle.Top;
            this.lbWeightCoef.EditButtonVisible = false;
            this.lbWeightCoef.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.lbWeightCoef.Image = null;
            this.lbWeightCoef.ImageAlign = ContentAlignment.MiddleLeft;
            this.lbWeightCoef.IsButton = false;
            this.lbWeightCoef.IsProgressive = false;
            this.lbWeightCoef.Location = new Point(0, 1450);
            this.lbWeightCoef.Margin = new Padding(0, 0, 1, 1);
            this.lbWeightCoef.Name = "lbWeightCoef";
            this.lbWeightCoef.Opened = false;
            this.lbWeightCoef.OpeningControls = null;
            this.lbWeightCoef.Size = new Size(176, 23);
            this.lbWeightCoef.TabIndex = 0;
            this.lbWeightCoef.TabStop = false;
            this.lbWeightCoef.Text = "Коэффициент запаса";
            this.lbWeightCoef.TextAlign = ContentAlignment.MiddleLeft;
            this.lbWeightCoef.ToolTipText = "";
            // 
            // nudHProfiles2SpanCount
            // 
            this.nudHProfiles2SpanCount.DecimalPlacesMax = 0;
            this.nudHProfiles2SpanCount.Dock = DockStyle.Top;
            this.nudHProfiles2SpanCount.ImeMode = ImeMode.NoControl;
            this.nudHProfiles2SpanCount.InterceptArrowKeys = false;
            this.nudHProfiles2SpanCount.Location = new Point(177, 3088);
            this.nudHProfiles2SpanCount.Margin = new Padding(0, 0, 1, 1);
            this.nudHProfiles2SpanCount.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudHProfiles2SpanCount.MeasureUnit = "пр";
            this.nudHProfiles2SpanCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudHProfiles2SpanCount.Name = "nudHProfiles2SpanCount";
            this.nudHProfiles2SpanCount.Size = new Size(176, 27);
            this.nudHProfiles2SpanCount.TabIndex = 1320;
            this.nudHProfiles2SpanCount.TextAlign = HorizontalAlignment.Center;
        }

    }
}
