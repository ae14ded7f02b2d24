namespace MelteRio.UI.Views
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <inheritdoc />
    /// <summary>
    /// Основная форма программы - исполняет роль вида 
    /// </summary>
    /// <remarks>
    /// По устоявшейся схеме MVP вид не должен никак реализовывать функции модели, поэтому взаимодействующие с внешним
    /// миром методы в виде форме - это всего лишь заглушки: вся работа делегируется методам модели
    /// </remarks>
    // ReSharper disable once InconsistentNaming
    public sealed partial class WorkForm : Form, IWorkForm, IFormHasFile
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart7()
        {
            DataGridViewCellStyle dataGridViewCellStyle59 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle60 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle61 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle62 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle63 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle64 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle65 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle66 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle67 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle68 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle69 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle70 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle71 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle72 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle73 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle74 = new DataGridViewCellStyle();
            dgvIntermediaIndividual.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dgvIntermediaIndividual.BackgroundColor = Color.FromArgb(50, 50, 50);
            dgvIntermediaIndividual.BorderStyle = BorderStyle.None;
            dataGridViewCellStyle59.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle59.BackColor = Color.Gainsboro;
            dataGridViewCellStyle59.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle59.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle59.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle59.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle59.WrapMode = DataGridViewTriState.True;
            dgvIntermediaIndividual.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle59;
            dgvIntermediaIndividual.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvIntermediaIndividual.Columns.AddRange(
                new DataGridViewColumn[]
                    {
                        this.dataGridViewTextBoxColumn17,
                        this.dataGridViewTextBoxColumn25
                    });
            this.pnCommonData.SetColumnSpan(dgvIntermediaIndividual, 2);
            dataGridViewCellStyle60.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle60.BackColor = Color.White;
            dataGridViewCellStyle60.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle60.ForeColor = Color.Black;
            dataGridViewCellStyle60.SelectionBackColor = Color.White;
            dataGridViewCellStyle60.SelectionForeColor = SystemColors.Desktop;
            dataGridViewCellStyle60.WrapMode = DataGridViewTriState.False;
            dgvIntermediaIndividual.DefaultCellStyle = dataGridViewCellStyle60;
            dgvIntermediaIndividual.Dock = DockStyle.Top;
            dgvIntermediaIndividual.EditMode = DataGridViewEditMode.EditOnEnter;
            dgvIntermediaIndividual.GridColor = Color.Gray;
            dgvIntermediaIndividual.Location = new Point(0, 471);
            dgvIntermediaIndividual.Margin = new Padding(0);
            dgvIntermediaIndividual.MultiSelect = false;
            dgvIntermediaIndividual.Name = "dgvIntermediaIndividual";
            dgvIntermediaIndividual.RowHeadersVisible = false;
            dgvIntermediaIndividual.RowHeadersWidth = 51;
            dgvIntermediaIndividual.ScrollBars = ScrollBars.Vertical;
            dgvIntermediaIndividual.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvIntermediaIndividual.Size = new Size(358, 147);
            dgvIntermediaIndividual.TabIndex = 1195;
            dgvIntermediaIndividual.VirtualMode = true;

            dgvIntermediaIndividual.CellValuePushed += this.dgvIntermediaIndividual_CellValuePushed;
            //
            // dataGridViewTextBoxColumn17
            //
            this.dataGridViewTextBoxColumn17.HeaderText = "Профиль";
            this.dataGridViewTextBoxColumn17.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn17.Name = "dataGridViewTextBoxColumn17";
            this.dataGridViewTextBoxColumn17.ReadOnly = true;
            this.dataGridViewTextBoxColumn17.SortMode = DataGridViewColumnSortMode.NotSortable;
            //
            // dataGridViewTextBoxColumn25
            //
            this.dataGridViewTextBoxColumn25.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn25.HeaderText = "Кнер";
            this.dataGridViewTextBoxColumn25.MinimumWidth = 75;
            this.dataGridViewTextBoxColumn25.Name = "dataGridViewTextBoxColumn25";
            this.dataGridViewTextBoxColumn25.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn25.Width = 75;
            //
            // dgvExtenders
            //
            this.dgvExtenders.AllowUserToAddRows = false;
            this.dgvExtenders.AllowUserToDeleteRows = false;
            this.dgvExtenders.AllowUserToResizeColumns = false;
            this.dgvExtenders.AllowUserToResizeRows = false;
            this.dgvExtenders.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvExtenders.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvExtenders.BackgroundColor = Color.FromArgb(50, 50, 50);
            this.dgvExtenders.BorderStyle = BorderStyle.None;
            dataGridViewCellStyle61.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle61.BackColor = Color.Gainsboro;
            dataGridViewCellStyle61.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle61.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle61.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle61.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle61.WrapMode = DataGridViewTriState.True;
            this.dgvExtenders.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle61;
            this.dgvExtenders.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvExtenders.Columns.AddRange(
                new DataGridViewColumn[]
                    {
                        this.dataGridViewTextBoxColumn15,
                        this.colProfileExtenders,
                        this.colExtenders
                    });
            this.pnCommonData.SetColumnSpan(this.dgvExtenders, 2);
            dataGridViewCellStyle62.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle62.BackColor = Color.White;
            dataGridViewCellStyle62.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle62.ForeColor = Color.Black;
            dataGridViewCellStyle62.SelectionBackColor = Color.White;
            dataGridViewCellStyle62.SelectionForeColor = SystemColors.Desktop;
            dataGridViewCellStyle62.WrapMode = DataGridViewTriState.False;
            this.dgvExtenders.DefaultCellStyle = dataGridViewCellStyle62;
            this.dgvExtenders.Dock = DockStyle.Top;
            this.dgvExtenders.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dgvExtenders.GridColor = Color.Gray;
            this.dgvExtenders.Location = new Point(0, 3764);
            this.dgvExtenders.Margin = new Padding(0);
            this.dgvExtenders.MultiSelect = false;
            this.dgvExtenders.Name = "dgvExtenders";
            this.dgvExtenders.RowHeadersVisible = false;
            this.dgvExtenders.RowHeadersWidth = 20;
            this.dgvExtenders.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvExtenders.Size = new Size(358, 197);
            this.dgvExtenders.TabIndex = 1192;
            this.dgvExtenders.VirtualMode = true;
            this.dgvExtenders.Visible = false;
            this.dgvExtenders.CellValuePushed += this.dgvExtenders_CellValuePushed;
            //
            // dataGridViewTextBoxColumn15
            //
            this.dataGridViewTextBoxColumn15.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn15.HeaderText = "Кронштейн";
            this.dataGridViewTextBoxColumn15.MinimumWidth = 75;
            this.dataGridViewTextBoxColumn15.Name = "dataGridViewTextBoxColumn15";
            this.dataGridViewTextBoxColumn15.ReadOnly = true;
            this.dataGridViewTextBoxColumn15.SortMode = DataGridViewColumnSortMode.NotSortable;
            //
            // colProfileExtenders
            //
            this.colProfileExtenders.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colProfileExtenders.HeaderText = "Профиль";
            this.colProfileExtenders.MinimumWidth = 75;
            this.colProfileExtenders.Name = "colProfileExtenders";
            this.colProfileExtenders.ReadOnly = true;
            this.colProfileExtenders.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colProfileExtenders.ToolTipText = "Вертикальный профиль, в сочетании с которым применяется удлинитель";
            //
            // colExtenders
            //
            this.colExtenders.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colExtenders.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
            this.colExtenders.FlatStyle = FlatStyle.Flat;
            this.colExtenders.HeaderText = "Удлинитель";
            this.colExtenders.MinimumWidth = 75;
            this.colExtenders.Name = "colExtenders";
            this.colExtenders.Resizable = DataGridViewTriState.True;
            //
            // cbBracketDB2
            //
            this.cbBracketDB2.BackColor = Color.White;
            this.cbBracketDB2.Dock = DockStyle.Top;
            this.cbBracketDB2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbBracketDB2.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.cbBracketDB2.FormattingEnabled = true;
            this.cbBracketDB2.FrontColor = Color.White;
            this.cbBracketDB2.Location = new Point(179, 3465);
            this.cbBracketDB2.Margin = new Padding(0, 0, 1, 1);
            this.cbBracketDB2.Name = "cbBracketDB2";
            this.cbBracketDB2.Size = new Size(178, 24);
            this.cbBracketDB2.TabIndex = 1190;
            this.cbBracketDB2.SelectedIndexChanged += this.CbBracketDB2_SelectedIndexChanged;
            //
            // cbBracketDB1
            //
            this.cbBracketDB1.BackColor = Color.White;
            this.cbBracketDB1.Dock = DockStyle.Top;
            this.cbBracketDB1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbBracketDB1.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.cbBracketDB1.FormattingEnabled = true;
            this.cbBracketDB1.FrontColor = Color.White;
            this.cbBracketDB1.Location = new Point(179, 3216);
            this.cbBracketDB1.Margin = new Padding(0, 0, 1, 1);
            this.cbBracketDB1.Name = "cbBracketDB1";
            this.cbBracketDB1.Size = new Size(178, 24);
            this.cbBracketDB1.TabIndex = 1189;
            this.cbBracketDB1.SelectedIndexChanged += this.CbBracketDB1_SelectedIndexChanged;
            //
            // cbHProfileDB2
            //
            this.cbHProfileDB2.BackColor = Color.White;
            this.cbHProfileDB2.Dock = DockStyle.Top;
            this.cbHProfileDB2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbHProfileDB2.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.cbHProfileDB2.FormattingEnabled = true;
            this.cbHProfileDB2.FrontColor = Color.White;
            this.cbHProfileDB2.Location = new Point(179, 1115);
            this.cbHProfileDB2.Margin = new Padding(0, 0, 1, 1);
            this.cbHProfileDB2.Name = "cbHProfileDB2";
            this.cbHProfileDB2.Size = new Size(178, 24);
            this.cbHProfileDB2.TabIndex = 1188;
            this.cbHProfileDB2.SelectedIndexChanged += this.CbHProfileDB2_SelectedIndexChanged;
            //
            // cbHProfileDB1
            //
            this.cbHProfileDB1.BackColor = Color.White;
            this.cbHProfileDB1.Dock = DockStyle.Top;
            this.cbHProfileDB1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbHProfileDB1.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.cbHProfileDB1.FormattingEnabled = true;
            this.cbHProfileDB1.FrontColor = Color.White;
            this.cbHProfileDB1.Location = new Point(179, 840);
            this.cbHProfileDB1.Margin = new Padding(0, 0, 1, 1);
            this.cbHProfileDB1.Name = "cbHProfileDB1";
            this.cbHProfileDB1.Size = new Size(178, 24);
            this.cbHProfileDB1.TabIndex = 1187;
            this.cbHProfileDB1.SelectedIndexChanged += this.CbHProfileDB1_SelectedIndexChanged;
            //
            // nudBeamCount
            //
            this.nudBeamCount.BackColor = Color.FromArgb(224, 224, 243);
            this.nudBeamCount.DecimalPlacesMax = 0;
            this.nudBeamCount.Dock = DockStyle.Top;
            this.nudBeamCount.ImeMode = ImeMode.NoControl;
            this.nudBeamCount.InterceptArrowKeys = false;
            this.nudBeamCount.Location = new Point(179, 3192);
            this.nudBeamCount.Margin = new Padding(0, 0, 1, 1);
            this.nudBeamCount.Maximum = new decimal(new int[] { 500, 0, 0, 0 });
            this.nudBeamCount.MeasureUnit = "эт";
            this.nudBeamCount.Name = "nudBeamCount";
            this.nudBeamCount.Size = new Size(178, 23);
            this.nudBeamCount.TabIndex = 1127;
            this.nudBeamCount.TextAlign = HorizontalAlignment.Center;
            this.nudBeamCount.ValueChanged += this.nudBeamCount_ValueChanged;
            this.nudBeamCount.KeyDown += SelectableControls_KeyDown;
            //
            // nudSpanCount
            //
            this.nudSpanCount.BackColor = Color.FromArgb(224, 224, 243);
            this.nudSpanCount.DecimalPlacesMax = 0;
            this.nudSpanCount.Dock = DockStyle.Top;
            this.nudSpanCount.ImeMode = ImeMode.NoControl;
            this.nudSpanCount.InterceptArrowKeys = false;
            this.nudSpanCount.Location = new Point(179, 3168);
            this.nudSpanCount.Margin = new Padding(0, 0, 1, 1);
            this.nudSpanCount.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            this.nudSpanCount.MeasureUnit = "пр";
            this.nudSpanCount.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudSpanCount.Name = "nudSpanCount";
            this.nudSpanCount.Size = new Size(178, 23);
            this.nudSpanCount.TabIndex = 1126;
            this.nudSpanCount.TextAlign = HorizontalAlignment.Center;
            this.nudSpanCount.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudSpanCount.ValueChanged += this.nudSpanCount_ValueChanged;
            this.nudSpanCount.KeyDown += SelectableControls_KeyDown;
            //
            // lbSpanCount
            //
            this.lbSpanCount.BackColor = Color.FromArgb(194, 194, 231);
            this.lbSpanCount.BorderColor = Color.Black;
            this.lbSpanCount.BorderStyle = BorderStyle.None;
            this.lbSpanCount.Checked = false;
            this.lbSpanCount.Dock = DockStyle.Top;
            this.lbSpanCount.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.lbSpanCount.Image = null;
            this.lbSpanCount.ImageAlign = ContentAlignment.MiddleLeft;
            this.lbSpanCount.InnerButtonVisible = false;
            this.lbSpanCount.IsButton = false;
            this.lbSpanCount.IsProgressive = false;
            this.lbSpanCount.Location = new Point(0, 3168);
            this.lbSpanCount.Margin = new Padding(0, 0, 1, 1);
            this.lbSpanCount.Name = "lbSpanCount";
            this.lbSpanCount.OpeningControls = null;
            this.lbSpanCount.Size = new Size(178, 23);
            this.lbSpanCount.TabIndex = 1182;
            this.lbSpanCount.TabStop = false;
            this.lbSpanCount.Text = "Кол-во пролетов";
            this.lbSpanCount.TextAlign = ContentAlignment.MiddleLeft;
            //
            // nudLenthConsoles
            //
            this.nudLenthConsoles.BackColor = Color.FromArgb(224, 224, 243);
            this.nudLenthConsoles.DecimalPlacesMax = 3;
            this.nudLenthConsoles.Dock = DockStyle.Top;
            this.nudLenthConsoles.ImeMode = ImeMode.NoControl;
            this.nudLenthConsoles.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nudLenthConsoles.InterceptArrowKeys = false;
            this.nudLenthConsoles.Location = new Point(179, 3120);
            this.nudLenthConsoles.Margin = new Padding(0, 0, 1, 1);
            this.nudLenthConsoles.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.nudLenthConsoles.MeasureUnit = "м";
            this.nudLenthConsoles.Name = "nudLenthConsoles";
            this.nudLenthConsoles.Size = new Size(178, 23);
            this.nudLenthConsoles.TabIndex = 1124;
            this.nudLenthConsoles.TextAlign = HorizontalAlignment.Center;
            this.nudLenthConsoles.ValueChanged += this.nudLenthConsoles_ValueChanged;
            this.nudLenthConsoles.KeyDown += SelectableControls_KeyDown;
            //
            // nudLengthVProfiles
            //
            this.nudLengthVProfiles.BackColor = Color.FromArgb(224, 224, 243);
            this.nudLengthVProfiles.DecimalPlacesMax = 3;
            this.nudLengthVProfiles.Dock = DockStyle.Top;
            this.nudLengthVProfiles.ImeMode = ImeMode.NoControl;
            this.nudLengthVProfiles.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nudLengthVProfiles.InterceptArrowKeys = false;
            this.nudLengthVProfiles.Location = new Point(179, 2893);
            this.nudLengthVProfiles.Margin = new Padding(0, 0, 1, 1);
            this.nudLengthVProfiles.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.nudLengthVProfiles.MeasureUnit = "м";
            this.nudLengthVProfiles.Name = "nudLengthVProfiles";
            this.nudLengthVProfiles.Size = new Size(178, 23);
            this.nudLengthVProfiles.TabIndex = 1119;
            this.nudLengthVProfiles.TextAlign = HorizontalAlignment.Center;
            this.nudLengthVProfiles.ValueChanged += this.nudLengthVProfiles_ValueChanged;
            this.nudLengthVProfiles.KeyDown += SelectableControls_KeyDown;
            //
            // lbIceAreaCoef
            //
            this.lbIceAreaCoef.BackColor = Color.PaleTurquoise;
            this.lbIceAreaCoef.BorderColor = Color.Black;
            this.lbIceAreaCoef.BorderStyle = BorderStyle.None;
            this.lbIceAreaCoef.Checked = false;
            this.lbIceAreaCoef.Dock = DockStyle.Top;
            this.lbIceAreaCoef.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.lbIceAreaCoef.Image = null;
            this.lbIceAreaCoef.ImageAlign = ContentAlignment.MiddleLeft;
            this.lbIceAreaCoef.InnerButtonVisible = false;
            this.lbIceAreaCoef.IsButton = false;
            this.lbIceAreaCoef.IsProgressive = false;
            this.lbIceAreaCoef.Location = new Point(0, 1535);
            this.lbIceAreaCoef.Margin = new Padding(0, 0, 1, 1);
            this.lbIceAreaCoef.Name = "lbIceAreaCoef";
            this.lbIceAreaCoef.OpeningControls = null;
            this.lbIceAreaCoef.Size = new Size(178, 23);
            this.lbIceAreaCoef.TabIndex = 1179;
            this.lbIceAreaCoef.TabStop = false;
            this.lbIceAreaCoef.Tag = "Full Version Only";
            this.lbIceAreaCoef.Text = "Коэф. покрытия гололёдом";
            this.lbIceAreaCoef.TextAlign = ContentAlignment.MiddleLeft;
            this.lbIceAreaCoef.Visible = false;
            //
            // nudInsulation
            //
            this.nudInsulation.BackColor = Color.FromArgb(247, 247, 221);
            this.nudInsulation.DecimalPlacesMax = 0;
            this.nudInsulation.Dock = DockStyle.Top;
            this.nudInsulation.Enabled = false;
            this.nudInsulation.Increment = new decimal(new int[] { 10, 0, 0, 0 });
            this.nudInsulation.InterceptArrowKeys = false;
            this.nudInsulation.Location = new Point(179, 1881);
            this.nudInsulation.Margin = new Padding(0, 0, 1, 1);
            this.nudInsulation.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.nudInsulation.MeasureUnit = "мм";
            this.nudInsulation.Name = "nudInsulation";
            this.nudInsulation.Size = new Size(178, 23);
            this.nudInsulation.TabIndex = 1091;
            this.nudInsulation.TextAlign = HorizontalAlignment.Center;
            this.nudInsulation.ValueChanged += this.nudInsulation_ValueChanged;
            this.nudInsulation.KeyDown += SelectableControls_KeyDown;
            //
            // nudStepRivetOnHProfile
            //
            this.nudStepRivetOnHProfile.DecimalPlacesMax = 3;
            this.nudStepRivetOnHProfile.Dock = DockStyle.Top;
            this.nudStepRivetOnHProfile.ImeMode = ImeMode.NoControl;
            this.nudStepRivetOnHProfile.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nudStepRivetOnHProfile.InterceptArrowKeys = false;
            this.nudStepRivetOnHProfile.Location = new Point(179, 4207);
            this.nudStepRivetOnHProfile.Margin = new Padding(0, 0, 1, 1);
            this.nudStepRivetOnHProfile.Maximum = new decimal(new int[] { 5, 0, 0, 0 });
            this.nudStepRivetOnHProfile.MeasureUnit = "м";
            this.nudStepRivetOnHProfile.Name = "nudStepRivetOnHProfile";
            this.nudStepRivetOnHProfile.Size = new Size(178, 23);
            this.nudStepRivetOnHProfile.TabIndex = 1170;
            this.nudStepRivetOnHProfile.TextAlign = HorizontalAlignment.Center;
            this.nudStepRivetOnHProfile.ValueChanged += this.nudStepHorRivetFrame_ValueChanged;
            this.nudStepRivetOnHProfile.KeyDown += SelectableControls_KeyDown;
            //
            // lbStepRivetOnHProfile
            //
            this.lbStepRivetOnHProfile.BackColor = Color.FromArgb(200, 120, 120);
            this.lbStepRivetOnHProfile.BorderColor = Color.Black;
            this.lbStepRivetOnHProfile.BorderStyle = BorderStyle.None;
            this.lbStepRivetOnHProfile.Checked = false;
            this.lbStepRivetOnHProfile.Dock = DockStyle.Top;
            this.lbStepRivetOnHProfile.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.lbStepRivetOnHProfile.HasButton = true;
            this.lbStepRivetOnHProfile.Image = null;
            this.lbStepRivetOnHProfile.ImageAlign = ContentAlignment.MiddleLeft;
            this.lbStepRivetOnHProfile.InnerButtonVisible = false;
            this.lbStepRivetOnHProfile.IsButton = false;
            this.lbStepRivetOnHProfile.IsProgressive = false;
            this.lbStepRivetOnHProfile.Location = new Point(0, 4207);
            this.lbStepRivetOnHProfile.Margin = new Padding(0, 0, 1, 1);
            this.lbStepRivetOnHProfile.Name = "lbStepRivetOnHProfile";
            this.lbStepRivetOnHProfile.OpeningControls = null;
            this.lbStepRivetOnHProfile.Size = new Size(178, 19);
            this.lbStepRivetOnHProfile.TabIndex = 1172;
            this.lbStepRivetOnHProfile.TabStop = false;
            this.lbStepRivetOnHProfile.Text = "Шаг заклепок гор.";
            this.lbStepRivetOnHProfile.TextAlign = ContentAlignment.MiddleLeft;
            this.lbStepRivetOnHProfile.Visible = false;
            //
            // dgvLenthConsoles
            //
            this.dgvLenthConsoles.AllowUserToAddRows = false;
            this.dgvLenthConsoles.AllowUserToDeleteRows = false;
            this.dgvLenthConsoles.AllowUserToResizeColumns = false;
            this.dgvLenthConsoles.AllowUserToResizeRows = false;
            this.dgvLenthConsoles.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvLenthConsoles.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvLenthConsoles.BackgroundColor = Color.FromArgb(50, 50, 50);
            this.dgvLenthConsoles.BorderStyle = BorderStyle.None;
            dataGridViewCellStyle63.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle63.BackColor = Color.Gainsboro;
            dataGridViewCellStyle63.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle63.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle63.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle63.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle63.WrapMode = DataGridViewTriState.True;
            this.dgvLenthConsoles.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle63;
            this.dgvLenthConsoles.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLenthConsoles.ColumnHeadersVisible = false;
            this.dgvLenthConsoles.Columns.AddRange(
                new DataGridViewColumn[]
                    {
                        this.dataGridViewTextBoxColumn49,
                        this.dataGridViewTextBoxColumn50,
                        this.dataGridViewTextBoxColumn51,
                        this.Column38
                    });
            this.pnCommonData.SetColumnSpan(this.dgvLenthConsoles, 2);
            dataGridViewCellStyle64.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle64.BackColor = Color.White;
            dataGridViewCellStyle64.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle64.ForeColor = Color.Black;
            dataGridViewCellStyle64.SelectionBackColor = Color.FromArgb(91, 210, 255);
            dataGridViewCellStyle64.SelectionForeColor = SystemColors.Desktop;
            dataGridViewCellStyle64.WrapMode = DataGridViewTriState.False;
            this.dgvLenthConsoles.DefaultCellStyle = dataGridViewCellStyle64;
            this.dgvLenthConsoles.Dock = DockStyle.Top;
            this.dgvLenthConsoles.EditMode = DataGridViewEditMode.EditOnF2;
            this.dgvLenthConsoles.GridColor = Color.Gray;
            this.dgvLenthConsoles.Location = new Point(0, 3144);
            this.dgvLenthConsoles.Margin = new Padding(0);
            this.dgvLenthConsoles.Name = "dgvLenthConsoles";
            this.dgvLenthConsoles.ReadOnly = true;
            this.dgvLenthConsoles.RowHeadersVisible = false;
            this.dgvLenthConsoles.RowHeadersWidth = 51;
            this.dgvLenthConsoles.ScrollBars = ScrollBars.Vertical;
            this.dgvLenthConsoles.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dgvLenthConsoles.Size = new Size(358, 24);
            this.dgvLenthConsoles.TabIndex = 1125;
            this.dgvLenthConsoles.SelectionChanged += this.dgvLenthConsoles_SelectionChanged;
            this.dgvLenthConsoles.Enter += this.dgv_Enter;
            this.dgvLenthConsoles.KeyDown += SelectableControls_KeyDown;
            this.dgvLenthConsoles.Leave += this.dgv_Leave;
            //
            // dataGridViewTextBoxColumn49
            //
            this.dataGridViewTextBoxColumn49.HeaderText = "0.1м";
            this.dataGridViewTextBoxColumn49.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn49.Name = "dataGridViewTextBoxColumn49";
            this.dataGridViewTextBoxColumn49.ReadOnly = true;
            //
            // dataGridViewTextBoxColumn50
            //
            this.dataGridViewTextBoxColumn50.HeaderText = "0.2м";
            this.dataGridViewTextBoxColumn50.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn50.Name = "dataGridViewTextBoxColumn50";
            this.dataGridViewTextBoxColumn50.ReadOnly = true;
            //
            // dataGridViewTextBoxColumn51
            //
            this.dataGridViewTextBoxColumn51.HeaderText = "0.3м";
            this.dataGridViewTextBoxColumn51.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn51.Name = "dataGridViewTextBoxColumn51";
            this.dataGridViewTextBoxColumn51.ReadOnly = true;
            //
            // Column38
            //
            this.Column38.HeaderText = "0.4м";
            this.Column38.MinimumWidth = 6;
            this.Column38.Name = "Column38";
            this.Column38.ReadOnly = true;
            this.Column38.Visible = false;
            //
            // btLengthConsoles
            //
            this.btLengthConsoles.BackColor = Color.FromArgb(194, 194, 231);
            this.btLengthConsoles.BorderColor = Color.FromArgb(194, 194, 231);
            this.btLengthConsoles.BorderStyle = BorderStyle.None;
            this.btLengthConsoles.Checked = false;
            this.btLengthConsoles.Dock = DockStyle.Top;
            this.btLengthConsoles.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.btLengthConsoles.Image = null;
            this.btLengthConsoles.ImageAlign = ContentAlignment.MiddleLeft;
            this.btLengthConsoles.InnerButtonVisible = false;
            this.btLengthConsoles.IsButton = false;
            this.btLengthConsoles.IsProgressive = false;
            this.btLengthConsoles.Location = new Point(0, 3120);
            this.btLengthConsoles.Margin = new Padding(0, 0, 1, 1);
            this.btLengthConsoles.Name = "btLengthConsoles";
            this.btLengthConsoles.OpeningControls = null;
            this.btLengthConsoles.Size = new Size(178, 23);
            this.btLengthConsoles.TabIndex = 1171;
            this.btLengthConsoles.TabStop = false;
            this.btLengthConsoles.Text = "Консоли профиля, м";
            this.btLengthConsoles.TextAlign = ContentAlignment.MiddleLeft;
            this.btLengthConsoles.InnerButtonClick += this.btLenthConsoles_InnerButtonClick;
            //
            // lbNoAnker2Wind
            //
            this.lbNoAnker2Wind.BackColor = Color.FromArgb(50, 50, 50);
            this.lbNoAnker2Wind.BorderColor = Color.Black;
            this.lbNoAnker2Wind.BorderStyle = BorderStyle.None;
            this.lbNoAnker2Wind.Checked = false;
            this.pnCommonData.SetColumnSpan(this.lbNoAnker2Wind, 2);
            this.lbNoAnker2Wind.Dock = DockStyle.Top;
            this.lbNoAnker2Wind.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.lbNoAnker2Wind.ForeColor = Color.DeepSkyBlue;
            this.lbNoAnker2Wind.HasButton = true;
            this.lbNoAnker2Wind.Image = null;
            this.lbNoAnker2Wind.ImageAlign = ContentAlignment.MiddleLeft;
            this.lbNoAnker2Wind.InnerButtonVisible = false;
            this.lbNoAnker2Wind.IsButton = false;
            this.lbNoAnker2Wind.IsProgressive = false;
            this.lbNoAnker2Wind.Location = new Point(0, 2868);
            this.lbNoAnker2Wind.Margin = new Padding(0, 0, 1, 1);
            this.lbNoAnker2Wind.Name = "lbNoAnker2Wind";
            this.lbNoAnker2Wind.OpeningControls = null;
            this.lbNoAnker2Wind.Size = new Size(357, 24);
            this.lbNoAnker2Wind.TabIndex = 1170;
            this.lbNoAnker2Wind.TabStop = false;
            this.lbNoAnker2Wind.Text = "Необходимо вначале выбрать основной анкер";
            this.lbNoAnker2Wind.TextAlign = ContentAlignment.MiddleLeft;
            //
            // lbNoAnker1Wind
            //
            this.lbNoAnker1Wind.BackColor = Color.FromArgb(50, 50, 50);
            this.lbNoAnker1Wind.BorderColor = Color.Black;
            this.lbNoAnker1Wind.BorderStyle = BorderStyle.None;
            this.lbNoAnker1Wind.Checked = false;
            this.pnCommonData.SetColumnSpan(this.lbNoAnker1Wind, 2);
            this.lbNoAnker1Wind.Dock = DockStyle.Top;
            this.lbNoAnker1Wind.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.lbNoAnker1Wind.ForeColor = Color.DeepSkyBlue;
            this.lbNoAnker1Wind.HasButton = true;
            this.lbNoAnker1Wind.Image = null;
            this.lbNoAnker1Wind.ImageAlign = ContentAlignment.MiddleLeft;
            this.lbNoAnker1Wind.InnerButtonVisible = false;
            this.lbNoAnker1Wind.IsButton = false;
            this.lbNoAnker1Wind.IsProgressive = false;
            this.lbNoAnker1Wind.Location = new Point(0, 2399);
            this.lbNoAnker1Wind.Margin = new Padding(0, 0, 1, 1);
            this.lbNoAnker1Wind.Name = "lbNoAnker1Wind";
            this.lbNoAnker1Wind.OpeningControls = null;
            this.lbNoAnker1Wind.Size = new Size(357, 24);
            this.lbNoAnker1Wind.TabIndex = 1169;
            this.lbNoAnker1Wind.TabStop = false;
            this.lbNoAnker1Wind.Text = "Необходимо вначале выбрать основной анкер";
            this.lbNoAnker1Wind.TextAlign = ContentAlignment.MiddleLeft;
            //
            // dgvAnker2Wind
            //
            this.dgvAnker2Wind.AllowUserToAddRows = false;
            this.dgvAnker2Wind.AllowUserToDeleteRows = false;
            this.dgvAnker2Wind.AllowUserToResizeColumns = false;
            this.dgvAnker2Wind.AllowUserToResizeRows = false;
            this.dgvAnker2Wind.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvAnker2Wind.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvAnker2Wind.BackgroundColor = Color.FromArgb(50, 50, 50);
            this.dgvAnker2Wind.BorderStyle = BorderStyle.None;
            dataGridViewCellStyle65.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle65.BackColor = Color.Gainsboro;
            dataGridViewCellStyle65.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle65.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle65.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle65.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle65.WrapMode = DataGridViewTriState.True;
            this.dgvAnker2Wind.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle65;
            this.dgvAnker2Wind.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAnker2Wind.Columns.AddRange(
                new DataGridViewColumn[]
                    {
                        this.dataGridViewCheckBoxColumn13,
                        this.dataGridViewTextBoxColumn45,
                        this.dataGridViewTextBoxColumn47,
                        this.dataGridViewTextBoxColumn48
                    });
            this.pnCommonData.SetColumnSpan(this.dgvAnker2Wind, 2);
            dataGridViewCellStyle66.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle66.BackColor = Color.White;
            dataGridViewCellStyle66.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle66.ForeColor = Color.Black;
            dataGridViewCellStyle66.SelectionBackColor = Color.White;
            dataGridViewCellStyle66.SelectionForeColor = SystemColors.Desktop;
            dataGridViewCellStyle66.WrapMode = DataGridViewTriState.False;
            this.dgvAnker2Wind.DefaultCellStyle = dataGridViewCellStyle66;
            this.dgvAnker2Wind.Dock = DockStyle.Top;
            this.dgvAnker2Wind.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dgvAnker2Wind.GridColor = Color.Gray;
            this.dgvAnker2Wind.Location = new Point(0, 2671);
            this.dgvAnker2Wind.Margin = new Padding(0);
            this.dgvAnker2Wind.MultiSelect = false;
            this.dgvAnker2Wind.Name = "dgvAnker2Wind";
            this.dgvAnker2Wind.RowHeadersVisible = false;
            this.dgvAnker2Wind.RowHeadersWidth = 20;
            this.dgvAnker2Wind.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvAnker2Wind.Size = new Size(358, 197);
            this.dgvAnker2Wind.TabIndex = 1115;
            this.dgvAnker2Wind.VirtualMode = true;
            this.dgvAnker2Wind.CellContentClick += this.dgvAnker2Wind_CellContentClick;
            this.dgvAnker2Wind.Enter += this.dgv_Enter;
            this.dgvAnker2Wind.KeyDown += SelectableControls_KeyDown;
            this.dgvAnker2Wind.Leave += this.dgv_Leave;
            //
            // dataGridViewCheckBoxColumn13
            //
            this.dataGridViewCheckBoxColumn13.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewCheckBoxColumn13.HeaderText = "";
            this.dataGridViewCheckBoxColumn13.MinimumWidth = 6;
            this.dataGridViewCheckBoxColumn13.Name = "dataGridViewCheckBoxColumn13";
            this.dataGridViewCheckBoxColumn13.Width = 6;
            //
            // dataGridViewTextBoxColumn45
            //
            this.dataGridViewTextBoxColumn45.HeaderText = "Стена";
            this.dataGridViewTextBoxColumn45.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn45.Name = "dataGridViewTextBoxColumn45";
            this.dataGridViewTextBoxColumn45.ReadOnly = true;
            this.dataGridViewTextBoxColumn45.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn45.ToolTipText = "Материал ограждающей конструкции, в которую крепится анкер";
            //
            // dataGridViewTextBoxColumn47
            //
            this.dataGridViewTextBoxColumn47.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle67.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn47.DefaultCellStyle = dataGridViewCellStyle67;
            this.dataGridViewTextBoxColumn47.HeaderText = "Nдоп, kN";
            this.dataGridViewTextBoxColumn47.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn47.Name = "dataGridViewTextBoxColumn47";
            this.dataGridViewTextBoxColumn47.ReadOnly = true;
            this.dataGridViewTextBoxColumn47.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn47.ToolTipText = "Расчетное (допустимое) усилие на вырыв";
            this.dataGridViewTextBoxColumn47.Width = 65;
            //
            // dataGridViewTextBoxColumn48
            //
            this.dataGridViewTextBoxColumn48.HeaderText = "Описание";
            this.dataGridViewTextBoxColumn48.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn48.Name = "dataGridViewTextBoxColumn48";
            this.dataGridViewTextBoxColumn48.ReadOnly = true;
            this.dataGridViewTextBoxColumn48.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn48.ToolTipText = "Описание анкера , его марка ";
            //
            // dgvAnker1Wind
            //
            this.dgvAnker1Wind.AllowUserToAddRows = false;
            this.dgvAnker1Wind.AllowUserToDeleteRows = false;
            this.dgvAnker1Wind.AllowUserToResizeColumns = false;
            this.dgvAnker1Wind.AllowUserToResizeRows = false;
            this.dgvAnker1Wind.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvAnker1Wind.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvAnker1Wind.BackgroundColor = Color.FromArgb(50, 50, 50);
            this.dgvAnker1Wind.BorderStyle = BorderStyle.None;
            dataGridViewCellStyle68.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle68.BackColor = Color.Gainsboro;
            dataGridViewCellStyle68.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle68.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle68.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle68.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle68.WrapMode = DataGridViewTriState.True;
            this.dgvAnker1Wind.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle68;
            this.dgvAnker1Wind.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAnker1Wind.Columns.AddRange(
                new DataGridViewColumn[]
                    {
                        this.dataGridViewCheckBoxColumn12,
                        this.dataGridViewTextBoxColumn42,
                        this.dataGridViewTextBoxColumn43,
                        this.dataGridViewTextBoxColumn44
                    });
            this.pnCommonData.SetColumnSpan(this.dgvAnker1Wind, 2);
            dataGridViewCellStyle69.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle69.BackColor = Color.Gainsboro;
            dataGridViewCellStyle69.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle69.ForeColor = Color.Black;
            dataGridViewCellStyle69.SelectionBackColor = Color.Gainsboro;
            dataGridViewCellStyle69.SelectionForeColor = SystemColors.Desktop;
            dataGridViewCellStyle69.WrapMode = DataGridViewTriState.False;
            this.dgvAnker1Wind.DefaultCellStyle = dataGridViewCellStyle69;
            this.dgvAnker1Wind.Dock = DockStyle.Top;
            this.dgvAnker1Wind.EditMode = DataGridViewEditMode.EditOnF2;
            this.dgvAnker1Wind.GridColor = Color.Gray;
            this.dgvAnker1Wind.Location = new Point(0, 2202);
            this.dgvAnker1Wind.Margin = new Padding(0);
            this.dgvAnker1Wind.MultiSelect = false;
            this.dgvAnker1Wind.Name = "dgvAnker1Wind";
            this.dgvAnker1Wind.RowHeadersVisible = false;
            this.dgvAnker1Wind.RowHeadersWidth = 20;
            this.dgvAnker1Wind.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvAnker1Wind.Size = new Size(358, 197);
            this.dgvAnker1Wind.TabIndex = 1105;
            this.dgvAnker1Wind.VirtualMode = true;
            this.dgvAnker1Wind.CellContentClick += this.dgvAnker1Wind_CellContentClick;
            this.dgvAnker1Wind.Enter += this.dgv_Enter;
            this.dgvAnker1Wind.KeyDown += SelectableControls_KeyDown;
            this.dgvAnker1Wind.Leave += this.dgv_Leave;
            //
            // dataGridViewCheckBoxColumn12
            //
            this.dataGridViewCheckBoxColumn12.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewCheckBoxColumn12.HeaderText = "";
            this.dataGridViewCheckBoxColumn12.MinimumWidth = 6;
            this.dataGridViewCheckBoxColumn12.Name = "dataGridViewCheckBoxColumn12";
            this.dataGridViewCheckBoxColumn12.Width = 6;
            //
            // dataGridViewTextBoxColumn42
            //
            this.dataGridViewTextBoxColumn42.HeaderText = "Стена";
            this.dataGridViewTextBoxColumn42.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn42.Name = "dataGridViewTextBoxColumn42";
            this.dataGridViewTextBoxColumn42.ReadOnly = true;
            this.dataGridViewTextBoxColumn42.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn42.ToolTipText = "Материал ограждающей конструкции, в которую крепится анкер";
            //
            // dataGridViewTextBoxColumn43
            //
            this.dataGridViewTextBoxColumn43.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle70.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn43.DefaultCellStyle = dataGridViewCellStyle70;
            this.dataGridViewTextBoxColumn43.HeaderText = "Nдоп, kN";
            this.dataGridViewTextBoxColumn43.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn43.Name = "dataGridViewTextBoxColumn43";
            this.dataGridViewTextBoxColumn43.ReadOnly = true;
            this.dataGridViewTextBoxColumn43.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn43.ToolTipText = "Расчетное (допустимое) усилие на вырыв";
            this.dataGridViewTextBoxColumn43.Width = 65;
            //
            // dataGridViewTextBoxColumn44
            //
            this.dataGridViewTextBoxColumn44.HeaderText = "Описание";
            this.dataGridViewTextBoxColumn44.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn44.Name = "dataGridViewTextBoxColumn44";
            this.dataGridViewTextBoxColumn44.ReadOnly = true;
            this.dataGridViewTextBoxColumn44.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn44.ToolTipText = "Описание анкера , его марка  ";
            //
            // dgvRivetFrame
            //
            this.dgvRivetFrame.AllowUserToAddRows = false;
            this.dgvRivetFrame.AllowUserToDeleteRows = false;
            this.dgvRivetFrame.AllowUserToResizeColumns = false;
            this.dgvRivetFrame.AllowUserToResizeRows = false;
            this.dgvRivetFrame.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvRivetFrame.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvRivetFrame.BackgroundColor = Color.FromArgb(50, 50, 50);
            this.dgvRivetFrame.BorderStyle = BorderStyle.None;
            dataGridViewCellStyle71.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle71.BackColor = Color.Gainsboro;
            dataGridViewCellStyle71.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle71.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle71.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle71.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle71.WrapMode = DataGridViewTriState.True;
            this.dgvRivetFrame.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle71;
            this.dgvRivetFrame.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRivetFrame.Columns.AddRange(
                new DataGridViewColumn[]
                    {
                        this.dataGridViewCheckBoxColumn10,
                        this.dataGridViewTextBoxColumn12,
                        this.Column26,
                        this.dataGridViewTextBoxColumn19
                    });
            this.pnCommonData.SetColumnSpan(this.dgvRivetFrame, 2);
            dataGridViewCellStyle72.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle72.BackColor = Color.Gainsboro;
            dataGridViewCellStyle72.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle72.ForeColor = Color.Black;
            dataGridViewCellStyle72.SelectionBackColor = Color.Gainsboro;
            dataGridViewCellStyle72.SelectionForeColor = SystemColors.Desktop;
            dataGridViewCellStyle72.WrapMode = DataGridViewTriState.False;
            this.dgvRivetFrame.DefaultCellStyle = dataGridViewCellStyle72;
            this.dgvRivetFrame.Dock = DockStyle.Top;
            this.dgvRivetFrame.EditMode = DataGridViewEditMode.EditOnF2;
            this.dgvRivetFrame.GridColor = Color.Gray;
            this.dgvRivetFrame.Location = new Point(0, 4010);
            this.dgvRivetFrame.Margin = new Padding(0);
            this.dgvRivetFrame.MultiSelect = false;
            this.dgvRivetFrame.Name = "dgvRivetFrame";
            this.dgvRivetFrame.RowHeadersVisible = false;
            this.dgvRivetFrame.RowHeadersWidth = 20;
            this.dgvRivetFrame.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvRivetFrame.Size = new Size(358, 197);
            this.dgvRivetFrame.TabIndex = 1160;
            this.dgvRivetFrame.VirtualMode = true;
            this.dgvRivetFrame.Visible = false;
            this.dgvRivetFrame.CellContentClick += this.dgvRivetFrame_CellContentClick;
            this.dgvRivetFrame.Enter += this.dgv_Enter;
            this.dgvRivetFrame.KeyDown += SelectableControls_KeyDown;
            this.dgvRivetFrame.Leave += this.dgv_Leave;
            //
            // dataGridViewCheckBoxColumn10
            //
            this.dataGridViewCheckBoxColumn10.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewCheckBoxColumn10.HeaderText = "";
            this.dataGridViewCheckBoxColumn10.MinimumWidth = 6;
            this.dataGridViewCheckBoxColumn10.Name = "dataGridViewCheckBoxColumn10";
            this.dataGridViewCheckBoxColumn10.Width = 6;
            //
            // dataGridViewTextBoxColumn12
            //
            this.dataGridViewTextBoxColumn12.HeaderText = "Наименование";
            this.dataGridViewTextBoxColumn12.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
            this.dataGridViewTextBoxColumn12.ReadOnly = true;
            this.dataGridViewTextBoxColumn12.SortMode = DataGridViewColumnSortMode.NotSortable;
            //
            // Column26
            //
            this.Column26.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle73.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.Column26.DefaultCellStyle = dataGridViewCellStyle73;
            this.Column26.HeaderText = "Nс, kN";
            this.Column26.MinimumWidth = 75;
            this.Column26.Name = "Column26";
            this.Column26.ReadOnly = true;
            this.Column26.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column26.ToolTipText = "Расчетное (допустимое) усилие на срез";
            this.Column26.Width = 75;
            //
            // dataGridViewTextBoxColumn19
            //
            this.dataGridViewTextBoxColumn19.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle74.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn19.DefaultCellStyle = dataGridViewCellStyle74;
            this.dataGridViewTextBoxColumn19.HeaderText = "Nв, kN";
            this.dataGridViewTextBoxColumn19.MinimumWidth = 75;
            this.dataGridViewTextBoxColumn19.Name = "dataGridViewTextBoxColumn19";
            this.dataGridViewTextBoxColumn19.ReadOnly = true;
            this.dataGridViewTextBoxColumn19.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn19.ToolTipText = "Расчетное (допустимое) усилие на вырыв";
            this.dataGridViewTextBoxColumn19.Width = 75;
            //
            // btRivetFrame
            //
            this.btRivetFrame.BackColor = Color.FromArgb(200, 120, 120);
            this.btRivetFrame.BorderColor = Color.Black;
            this.btRivetFrame.BorderStyle = BorderStyle.None;
            this.btRivetFrame.Checked = false;
            this.pnCommonData.SetColumnSpan(this.btRivetFrame, 2);
            this.btRivetFrame.Dock = DockStyle.Top;
            this.btRivetFrame.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.btRivetFrame.HasButton = true;
            this.btRivetFrame.Image = null;
            this.btRivetFrame.ImageAlign = ContentAlignment.MiddleLeft;
            this.btRivetFrame.InnerButtonVisible = false;
            this.btRivetFrame.IsProgressive = false;
            this.btRivetFrame.Location = new Point(0, 3985);
            this.btRivetFrame.Margin = new Padding(0, 0, 1, 1);
            this.btRivetFrame.Name = "btRivetFrame";
            this.btRivetFrame.OpeningControls = null;
            this.btRivetFrame.OpenOnClick = true;
            this.btRivetFrame.Size = new Size(357, 24);
            this.btRivetFrame.TabIndex = 1157;
            this.btRivetFrame.TabStop = false;
            this.btRivetFrame.Text = "Заклепка (саморез) несущего каркаса";
            this.btRivetFrame.TextAlign = ContentAlignment.MiddleLeft;
            this.btRivetFrame.Visible = false;
            this.btRivetFrame.InnerButtonClick += this.Rivet_InnerButtonClick;
            //
            // cbIce
            //
            this.cbIce.BackColor = Color.PaleTurquoise;
            this.cbIce.Dock = DockStyle.Top;
            this.cbIce.DropDownStyle = ComboBoxStyle.DropDownList;
        }
    }
}
