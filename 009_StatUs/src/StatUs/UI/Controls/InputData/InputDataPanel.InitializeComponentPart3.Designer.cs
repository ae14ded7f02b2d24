using StatUs.UI.Controls.Library;

namespace StatUs.UI.Controls.InputData
{
    partial class InputDataPanel
    {
        #region Код, автоматически созданный конструктором компонентов

        /// <summary> 
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InputDataPanel));
            this.btSeismic.Image = (global::System.Drawing.Image)(null);
            this.btSeismic.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btSeismic.IsProgressive = false;
            this.btSeismic.Location = new System.Drawing.Point(0, 1879);
            this.btSeismic.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.btSeismic.Name = "btSeismic";
            this.btSeismic.OpeningControls = (System.Func<System.Windows.Forms.Control[]>)(null);
            this.btSeismic.Size = new System.Drawing.Size(123, 23);
            this.btSeismic.TabIndex = 1198;
            this.btSeismic.TabStop = false;
            this.btSeismic.Text = "Сейсмика";
            this.btSeismic.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btSeismic.ToolTipText = "";
            this.btSeismic.Click += new System.EventHandler(this.btSeismic_Click);
            // 
            // nudDistVProfileToFacingMassCenter
            // 
            this.nudDistVProfileToFacingMassCenter.BackColor = System.Drawing.Color.FromArgb(247, 247, 221);
            this.nudDistVProfileToFacingMassCenter.DecimalPlacesMax = 3;
            this.nudDistVProfileToFacingMassCenter.Dock = System.Windows.Forms.DockStyle.Top;
            this.nudDistVProfileToFacingMassCenter.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.nudDistVProfileToFacingMassCenter.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudDistVProfileToFacingMassCenter.InterceptArrowKeys = false;
            this.nudDistVProfileToFacingMassCenter.Location = new System.Drawing.Point(124, 2122);
            this.nudDistVProfileToFacingMassCenter.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.nudDistVProfileToFacingMassCenter.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudDistVProfileToFacingMassCenter.MeasureUnit = "м";
            this.nudDistVProfileToFacingMassCenter.Name = "nudDistVProfileToFacingMassCenter";
            this.nudDistVProfileToFacingMassCenter.Size = new System.Drawing.Size(123, 23);
            this.nudDistVProfileToFacingMassCenter.TabIndex = 1092;
            this.nudDistVProfileToFacingMassCenter.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudDistVProfileToFacingMassCenter.ToolTipText = "Расстояние от оси весовой нагрузки до наружной грани вертикального профиля";
            this.nudDistVProfileToFacingMassCenter.ValueChanged += new System.EventHandler(this.nudDistProfileToFacingMassCenter_ValueChanged);
            // 
            // lbDistVProfileToFacingMassCenter
            // 
            this.lbDistVProfileToFacingMassCenter.BackColor = System.Drawing.Color.FromArgb(192, 192, 0);
            this.lbDistVProfileToFacingMassCenter.BorderColor = System.Drawing.Color.Black;
            this.lbDistVProfileToFacingMassCenter.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbDistVProfileToFacingMassCenter.Checked = false;
            this.lbDistVProfileToFacingMassCenter.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbDistVProfileToFacingMassCenter.EditButtonVisible = false;
            this.lbDistVProfileToFacingMassCenter.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbDistVProfileToFacingMassCenter.Image = (System.Drawing.Image)(null);
            this.lbDistVProfileToFacingMassCenter.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbDistVProfileToFacingMassCenter.IsButton = false;
            this.lbDistVProfileToFacingMassCenter.IsProgressive = false;
            this.lbDistVProfileToFacingMassCenter.Location = new System.Drawing.Point(0, 2122);
            this.lbDistVProfileToFacingMassCenter.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.lbDistVProfileToFacingMassCenter.Name = "lbDistVProfileToFacingMassCenter";
            this.lbDistVProfileToFacingMassCenter.OpeningControls = (System.Func<System.Windows.Forms.Control[]>)(null);
            this.lbDistVProfileToFacingMassCenter.Size = new System.Drawing.Size(123, 23);
            this.lbDistVProfileToFacingMassCenter.TabIndex = 1196;
            this.lbDistVProfileToFacingMassCenter.TabStop = false;
            this.lbDistVProfileToFacingMassCenter.Text = "Смещение верт. нагрузки";
            this.lbDistVProfileToFacingMassCenter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbDistVProfileToFacingMassCenter.ToolTipText = "Расстояние от оси весовой нагрузки до наружной грани вертикального профиля";
            // 
            // dgvExtenders
            // 
            this.dgvExtenders.AllowUserToAddRows = false;
            this.dgvExtenders.AllowUserToDeleteRows = false;
            this.dgvExtenders.AllowUserToResizeColumns = false;
            this.dgvExtenders.AllowUserToResizeRows = false;
            this.dgvExtenders.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvExtenders.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvExtenders.BackgroundColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.dgvExtenders.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvExtenders.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvExtenders.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvExtenders.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn15,
            this.colProfileExtenders,
            this.colExtenders});
            this.pnMain.SetColumnSpan(this.dgvExtenders, 2);
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvExtenders.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvExtenders.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvExtenders.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvExtenders.GridColor = System.Drawing.Color.Gray;
            this.dgvExtenders.Location = new System.Drawing.Point(0, 3773);
            this.dgvExtenders.Margin = new System.Windows.Forms.Padding(0);
            this.dgvExtenders.MultiSelect = false;
            this.dgvExtenders.Name = "dgvExtenders";
            this.dgvExtenders.RowHeadersVisible = false;
            this.dgvExtenders.RowHeadersWidth = 20;
            this.dgvExtenders.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvExtenders.Size = new System.Drawing.Size(248, 123);
            this.dgvExtenders.TabIndex = 1340;
            this.dgvExtenders.VirtualMode = true;
            this.dgvExtenders.Visible = false;
            this.dgvExtenders.CellValueNeeded += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.dgvExtenders_CellValueNeeded);
            this.dgvExtenders.CellValuePushed += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.dgvExtenders_CellValuePushed);
            this.dgvExtenders.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgv_DataError);
            // 
            // dataGridViewTextBoxColumn15
            // 
            this.dataGridViewTextBoxColumn15.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn15.HeaderText = "Кронштейн";
            this.dataGridViewTextBoxColumn15.MinimumWidth = 75;
            this.dataGridViewTextBoxColumn15.Name = "dataGridViewTextBoxColumn15";
            this.dataGridViewTextBoxColumn15.ReadOnly = true;
            this.dataGridViewTextBoxColumn15.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colProfileExtenders
            // 
            this.colProfileExtenders.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colProfileExtenders.HeaderText = "Профиль";
            this.colProfileExtenders.MinimumWidth = 75;
            this.colProfileExtenders.Name = "colProfileExtenders";
            this.colProfileExtenders.ReadOnly = true;
            this.colProfileExtenders.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colProfileExtenders.ToolTipText = "Вертикальный профиль, в сочетании с которым применяется удлинитель";
            // 
            // colExtenders
            // 
            this.colExtenders.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colExtenders.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.colExtenders.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.colExtenders.HeaderText = "Удлинитель";
            this.colExtenders.MinimumWidth = 75;
            this.colExtenders.Name = "colExtenders";
            this.colExtenders.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // btExtenders
            // 
            this.btExtenders.BackColor = System.Drawing.Color.DarkGray;
            this.btExtenders.BorderColor = System.Drawing.Color.Black;
            this.btExtenders.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btExtenders.Checked = false;
            this.pnMain.SetColumnSpan(this.btExtenders, 2);
            this.btExtenders.Dock = System.Windows.Forms.DockStyle.Top;
            this.btExtenders.EditButtonVisible = false;
            this.btExtenders.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btExtenders.ForeColor = System.Drawing.Color.Black;
            this.btExtenders.Image = (System.Drawing.Image)(null);
            this.btExtenders.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btExtenders.IsProgressive = false;
            this.btExtenders.Location = new System.Drawing.Point(0, 3749);
            this.btExtenders.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.btExtenders.Name = "btExtenders";
            this.btExtenders.OpeningControls = (System.Func<System.Windows.Forms.Control[]>)(null);
            this.btExtenders.OpenOnClick = true;
            this.btExtenders.Size = new System.Drawing.Size(247, 23);
            this.btExtenders.TabIndex = 1191;
            this.btExtenders.TabStop = false;
            this.btExtenders.Text = "Удлинители";
            this.btExtenders.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btExtenders.ToolTipText = "Выберите анкер несущего кронштейна на заполнении стены, воспринимающий только вет" +
    "ровую нагрузку. Это все анкера, кроме верхних.";
            // 
            // cbBracketDB2
            // 
            this.cbBracketDB2.BackColor = System.Drawing.Color.White;
            this.cbBracketDB2.Dock = System.Windows.Forms.DockStyle.Top;
            this.cbBracketDB2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBracketDB2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.cbBracketDB2.FormattingEnabled = true;
            this.cbBracketDB2.FrontColor = System.Drawing.Color.White;
            this.cbBracketDB2.Location = new System.Drawing.Point(124, 3504);
            this.cbBracketDB2.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.cbBracketDB2.Name = "cbBracketDB2";
            this.cbBracketDB2.Size = new System.Drawing.Size(123, 24);
            this.cbBracketDB2.TabIndex = 1290;
            this.cbBracketDB2.SelectedIndexChanged += new System.EventHandler(this.cbBracket2_SelectedIndexChanged);
            // 
            // cbBracketDB1
            // 
            this.cbBracketDB1.BackColor = System.Drawing.Color.White;
            this.cbBracketDB1.Dock = System.Windows.Forms.DockStyle.Top;
            this.cbBracketDB1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBracketDB1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.cbBracketDB1.FormattingEnabled = true;
            this.cbBracketDB1.FrontColor = System.Drawing.Color.White;
            this.cbBracketDB1.Location = new System.Drawing.Point(124, 3284);
            this.cbBracketDB1.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.cbBracketDB1.Name = "cbBracketDB1";
            this.cbBracketDB1.Size = new System.Drawing.Size(123, 24);
            this.cbBracketDB1.TabIndex = 1250;
            this.cbBracketDB1.SelectedIndexChanged += new System.EventHandler(this.cbBrackets1_SelectedIndexChanged);
            // 
            // cbHProfile2
            // 
            this.cbHProfile2.BackColor = System.Drawing.Color.White;
            this.cbHProfile2.Dock = System.Windows.Forms.DockStyle.Top;
            this.cbHProfile2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbHProfile2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.cbHProfile2.FormattingEnabled = true;
            this.cbHProfile2.FrontColor = System.Drawing.Color.White;
            this.cbHProfile2.Location = new System.Drawing.Point(124, 1344);
            this.cbHProfile2.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.cbHProfile2.Name = "cbHProfile2";
            this.cbHProfile2.Size = new System.Drawing.Size(123, 24);
            this.cbHProfile2.TabIndex = 1045;
            this.cbHProfile2.SelectedIndexChanged += new System.EventHandler(this.cbHProfiles2_SelectedIndexChanged);
            // 
            // cbHProfile1
            // 
            this.cbHProfile1.BackColor = System.Drawing.Color.White;
            this.cbHProfile1.Dock = System.Windows.Forms.DockStyle.Top;
            this.cbHProfile1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbHProfile1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.cbHProfile1.FormattingEnabled = true;
            this.cbHProfile1.FrontColor = System.Drawing.Color.White;
            this.cbHProfile1.Location = new System.Drawing.Point(124, 1196);
            this.cbHProfile1.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.cbHProfile1.Name = "cbHProfile1";
            this.cbHProfile1.Size = new System.Drawing.Size(123, 24);
            this.cbHProfile1.TabIndex = 1042;
            this.cbHProfile1.SelectedIndexChanged += new System.EventHandler(this.cbHProfiles1_SelectedIndexChanged);
            // 
            // nudBeamCount
            // 
            this.nudBeamCount.BackColor = System.Drawing.Color.FromArgb(224, 224, 243);
            this.nudBeamCount.DecimalPlacesMax = 0;
            this.nudBeamCount.Dock = System.Windows.Forms.DockStyle.Top;
            this.nudBeamCount.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.nudBeamCount.InterceptArrowKeys = false;
            this.nudBeamCount.Location = new System.Drawing.Point(124, 3112);
            this.nudBeamCount.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.nudBeamCount.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.nudBeamCount.MeasureUnit = "эт";
            this.nudBeamCount.Name = "nudBeamCount";
            this.nudBeamCount.Size = new System.Drawing.Size(123, 23);
            this.nudBeamCount.TabIndex = 1240;
            this.nudBeamCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudBeamCount.ToolTipText = "";
            this.nudBeamCount.ValueChanged += new System.EventHandler(this.nudBeamCount_ValueChanged);
            // 
            // lbBeamCount
            // 
            this.lbBeamCount.BackColor = System.Drawing.Color.FromArgb(194, 194, 231);
            this.lbBeamCount.BorderColor = System.Drawing.Color.Black;
            this.lbBeamCount.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbBeamCount.Checked = false;
            this.lbBeamCount.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbBeamCount.EditButtonVisible = false;
            this.lbBeamCount.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbBeamCount.Image = (System.Drawing.Image)(null);
            this.lbBeamCount.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbBeamCount.IsButton = false;
            this.lbBeamCount.IsProgressive = false;
            this.lbBeamCount.Location = new System.Drawing.Point(0, 3112);
            this.lbBeamCount.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.lbBeamCount.Name = "lbBeamCount";
            this.lbBeamCount.OpeningControls = (System.Func<System.Windows.Forms.Control[]>)(null);
            this.lbBeamCount.Size = new System.Drawing.Size(123, 23);
            this.lbBeamCount.TabIndex = 1184;
            this.lbBeamCount.TabStop = false;
            this.lbBeamCount.Text = "Кол-во этажей";
            this.lbBeamCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbBeamCount.ToolTipText = "Укажите количество профилей, соединенных между собой в одну многопролетную схем" +
    "у";
            // 
            // nudSpanCount
            // 
            this.nudSpanCount.BackColor = System.Drawing.Color.FromArgb(224, 224, 243);
            this.nudSpanCount.DecimalPlacesMax = 0;
            this.nudSpanCount.Dock = System.Windows.Forms.DockStyle.Top;
            this.nudSpanCount.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.nudSpanCount.InterceptArrowKeys = false;
            this.nudSpanCount.Location = new System.Drawing.Point(124, 3088);
            this.nudSpanCount.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.nudSpanCount.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nudSpanCount.MeasureUnit = "пр";
            this.nudSpanCount.Name = "nudSpanCount";
            this.nudSpanCount.Size = new System.Drawing.Size(123, 23);
            this.nudSpanCount.TabIndex = 1230;
            this.nudSpanCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudSpanCount.ToolTipText = "";
            this.nudSpanCount.ValueChanged += new System.EventHandler(this.nudSpanCount_ValueChanged);
            // 
            // lbSpanCount
            // 
            this.lbSpanCount.BackColor = System.Drawing.Color.FromArgb(194, 194, 231);
            this.lbSpanCount.BorderColor = System.Drawing.Color.Black;
            this.lbSpanCount.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbSpanCount.Checked = false;
            this.lbSpanCount.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbSpanCount.EditButtonVisible = false;
            this.lbSpanCount.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbSpanCount.Image = (System.Drawing.Image)(null);
            this.lbSpanCount.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbSpanCount.IsButton = false;
            this.lbSpanCount.IsProgressive = false;
            this.lbSpanCount.Location = new System.Drawing.Point(0, 3088);
            this.lbSpanCount.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.lbSpanCount.Name = "lbSpanCount";
            this.lbSpanCount.OpeningControls = (System.Func<System.Windows.Forms.Control[]>)(null);
            this.lbSpanCount.Size = new System.Drawing.Size(123, 23);
            this.lbSpanCount.TabIndex = 1182;
            this.lbSpanCount.TabStop = false;
            this.lbSpanCount.Text = "Кол-во пролетов";
            this.lbSpanCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbSpanCount.ToolTipText = "";
            // 
            // nudVPLengthConsoles
            // 
            this.nudVPLengthConsoles.BackColor = System.Drawing.Color.FromArgb(224, 224, 243);
            this.nudVPLengthConsoles.DecimalPlacesMax = 3;
            this.nudVPLengthConsoles.Dock = System.Windows.Forms.DockStyle.Top;
            this.nudVPLengthConsoles.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.nudVPLengthConsoles.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudVPLengthConsoles.InterceptArrowKeys = false;
            this.nudVPLengthConsoles.Location = new System.Drawing.Point(124, 3044);
            this.nudVPLengthConsoles.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.nudVPLengthConsoles.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudVPLengthConsoles.MeasureUnit = "м";
            this.nudVPLengthConsoles.Name = "nudVPLengthConsoles";
            this.nudVPLengthConsoles.Size = new System.Drawing.Size(123, 23);
            this.nudVPLengthConsoles.TabIndex = 1210;
            this.nudVPLengthConsoles.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudVPLengthConsoles.ToolTipText = "";
            this.nudVPLengthConsoles.ValueChanged += new System.EventHandler(this.nudLengthConsoles_ValueChanged);
            // 
            // nudLengthVProfiles
            // 
            this.nudLengthVProfiles.BackColor = System.Drawing.Color.FromArgb(224, 224, 243);
            this.nudLengthVProfiles.DecimalPlacesMax = 3;
            this.nudLengthVProfiles.Dock = System.Windows.Forms.DockStyle.Top;
            this.nudLengthVProfiles.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.nudLengthVProfiles.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudLengthVProfiles.InterceptArrowKeys = false;
            this.nudLengthVProfiles.Location = new System.Drawing.Point(124, 2820);
            this.nudLengthVProfiles.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.nudLengthVProfiles.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudLengthVProfiles.MeasureUnit = "м";
            this.nudLengthVProfiles.Name = "nudLengthVProfiles";
            this.nudLengthVProfiles.Size = new System.Drawing.Size(123, 23);
            this.nudLengthVProfiles.TabIndex = 1205;
            this.nudLengthVProfiles.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudLengthVProfiles.ToolTipText = "";
            this.nudLengthVProfiles.ValueChanged += new System.EventHandler(this.nudLengthVProfiles_ValueChanged);
            // 
            // nudIceAreaCoef
            // 
            this.nudIceAreaCoef.BackColor = System.Drawing.Color.PaleTurquoise;
            this.nudIceAreaCoef.DecimalPlacesMax = 2;
            this.nudIceAreaCoef.Dock = System.Windows.Forms.DockStyle.Top;
            this.nudIceAreaCoef.InterceptArrowKeys = false;
            this.nudIceAreaCoef.Location = new System.Drawing.Point(124, 1855);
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
            this.nudIceAreaCoef.Size = new System.Drawing.Size(123, 23);
            this.nudIceAreaCoef.TabIndex = 1076;
            this.nudIceAreaCoef.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudIceAreaCoef.ToolTipText = resources.GetString("nudIceAreaCoef.ToolTipText");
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
            this.lbIceAreaCoef.EditButtonVisible = false;
            this.lbIceAreaCoef.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbIceAreaCoef.Image = (System.Drawing.Image)(null);
            this.lbIceAreaCoef.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbIceAreaCoef.IsButton = false;
            this.lbIceAreaCoef.IsProgressive = false;
            this.lbIceAreaCoef.Location = new System.Drawing.Point(0, 1855);
            this.lbIceAreaCoef.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.lbIceAreaCoef.Name = "lbIceAreaCoef";
            this.lbIceAreaCoef.OpeningControls = (System.Func<System.Windows.Forms.Control[]>)(null);
            this.lbIceAreaCoef.Size = new System.Drawing.Size(123, 23);
            this.lbIceAreaCoef.TabIndex = 1179;
            this.lbIceAreaCoef.TabStop = false;
            this.lbIceAreaCoef.Text = "Коэф. покрытия гололёдом";
            this.lbIceAreaCoef.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbIceAreaCoef.ToolTipText = "";
            this.lbIceAreaCoef.Visible = false;
            // 
            // btVPLengthConsoles
            // 
            this.btVPLengthConsoles.BackColor = System.Drawing.Color.FromArgb(194, 194, 231);
            this.btVPLengthConsoles.BorderColor = System.Drawing.Color.FromArgb(194, 194, 231);
            this.btVPLengthConsoles.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btVPLengthConsoles.Checked = false;
            this.btVPLengthConsoles.Dock = System.Windows.Forms.DockStyle.Top;
            this.btVPLengthConsoles.EditButtonVisible = false;
            this.btVPLengthConsoles.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btVPLengthConsoles.Image = (System.Drawing.Image)(null);
            this.btVPLengthConsoles.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btVPLengthConsoles.IsButton = false;
            this.btVPLengthConsoles.IsProgressive = false;
            this.btVPLengthConsoles.Location = new System.Drawing.Point(0, 3044);
            this.btVPLengthConsoles.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.btVPLengthConsoles.Name = "btVPLengthConsoles";
            this.btVPLengthConsoles.OpeningControls = (System.Func<System.Windows.Forms.Control[]>)(null);
            this.btVPLengthConsoles.Size = new System.Drawing.Size(123, 23);
            this.btVPLengthConsoles.TabIndex = 1171;
            this.btVPLengthConsoles.TabStop = false;
            this.btVPLengthConsoles.Text = "Консоли профиля, м";
            this.btVPLengthConsoles.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btVPLengthConsoles.ToolTipText = "";
            this.btVPLengthConsoles.EditClick += new System.EventHandler(this.btLengthConsoles_EditClick);
            // 
            // lbNoAnker2Wind
            // 
            this.lbNoAnker2Wind.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.lbNoAnker2Wind.BorderColor = System.Drawing.Color.Black;
            this.lbNoAnker2Wind.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbNoAnker2Wind.Checked = false;
            this.pnMain.SetColumnSpan(this.lbNoAnker2Wind, 2);
            this.lbNoAnker2Wind.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbNoAnker2Wind.EditButtonVisible = false;
            this.lbNoAnker2Wind.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbNoAnker2Wind.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.lbNoAnker2Wind.HasEditButton = true;
            this.lbNoAnker2Wind.Image = (System.Drawing.Image)(null);
            this.lbNoAnker2Wind.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbNoAnker2Wind.IsButton = false;
            this.lbNoAnker2Wind.IsProgressive = false;
            this.lbNoAnker2Wind.Location = new System.Drawing.Point(0, 2789);
            this.lbNoAnker2Wind.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.lbNoAnker2Wind.Name = "lbNoAnker2Wind";
            this.lbNoAnker2Wind.OpeningControls = (System.Func<System.Windows.Forms.Control[]>)(null);
            this.lbNoAnker2Wind.Size = new System.Drawing.Size(247, 30);
            this.lbNoAnker2Wind.TabIndex = 1170;
            this.lbNoAnker2Wind.TabStop = false;
            this.lbNoAnker2Wind.Text = "Необходимо вначале выбрать основной анкер";
            this.lbNoAnker2Wind.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbNoAnker2Wind.ToolTipText = "";
            // 
            // lbNoAnker1Wind
            // 
            this.lbNoAnker1Wind.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.lbNoAnker1Wind.BorderColor = System.Drawing.Color.Black;
            this.lbNoAnker1Wind.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbNoAnker1Wind.Checked = false;
            this.pnMain.SetColumnSpan(this.lbNoAnker1Wind, 2);
            this.lbNoAnker1Wind.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbNoAnker1Wind.EditButtonVisible = false;
            this.lbNoAnker1Wind.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbNoAnker1Wind.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.lbNoAnker1Wind.HasEditButton = true;
            this.lbNoAnker1Wind.Image = (System.Drawing.Image)(null);
            this.lbNoAnker1Wind.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbNoAnker1Wind.IsButton = false;
            this.lbNoAnker1Wind.IsProgressive = false;
            this.lbNoAnker1Wind.Location = new System.Drawing.Point(0, 2464);
            this.lbNoAnker1Wind.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.lbNoAnker1Wind.Name = "lbNoAnker1Wind";
            this.lbNoAnker1Wind.OpeningControls = (System.Func<System.Windows.Forms.Control[]>)(null);
            this.lbNoAnker1Wind.Size = new System.Drawing.Size(247, 30);
            this.lbNoAnker1Wind.TabIndex = 1169;
            this.lbNoAnker1Wind.TabStop = false;
            this.lbNoAnker1Wind.Text = "Необходимо вначале выбрать основной анкер";
            this.lbNoAnker1Wind.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbNoAnker1Wind.ToolTipText = "";
            // 
            // btAnker2Wind
            // 
            this.btAnker2Wind.BackColor = System.Drawing.Color.FromArgb(193, 231, 253);
            this.btAnker2Wind.BorderColor = System.Drawing.Color.Black;
            this.btAnker2Wind.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btAnker2Wind.Checked = false;
            this.pnMain.SetColumnSpan(this.btAnker2Wind, 2);
            this.btAnker2Wind.Dock = System.Windows.Forms.DockStyle.Top;
            this.btAnker2Wind.EditButtonVisible = false;
            this.btAnker2Wind.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btAnker2Wind.HasEditButton = true;
            this.btAnker2Wind.Image = (System.Drawing.Image)(null);
            this.btAnker2Wind.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btAnker2Wind.IsProgressive = false;
            this.btAnker2Wind.Location = new System.Drawing.Point(0, 2642);
            this.btAnker2Wind.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.btAnker2Wind.Name = "btAnker2Wind";
            this.btAnker2Wind.OpeningControls = (System.Func<System.Windows.Forms.Control[]>)(null);
            this.btAnker2Wind.OpenOnClick = true;
            this.btAnker2Wind.Size = new System.Drawing.Size(247, 23);
            this.btAnker2Wind.TabIndex = 1167;
            this.btAnker2Wind.TabStop = false;
            this.btAnker2Wind.Text = "Ветровой анкер несущего кронштейна";
            this.btAnker2Wind.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btAnker2Wind.ToolTipText = "Выберите анкер несущего кронштейна на заполнении стены, воспринимающий только вет" +
    "ровую нагрузку. Это все анкера, кроме верхних.";
            this.btAnker2Wind.EditClick += new System.EventHandler(this.btAnker_EditClick);
            // 
            // btAnker1Wind
            // 
            this.btAnker1Wind.BackColor = System.Drawing.Color.LightSkyBlue;
            this.btAnker1Wind.BorderColor = System.Drawing.Color.Black;
            this.btAnker1Wind.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btAnker1Wind.Checked = false;
            this.pnMain.SetColumnSpan(this.btAnker1Wind, 2);
            this.btAnker1Wind.Dock = System.Windows.Forms.DockStyle.Top;
            this.btAnker1Wind.EditButtonVisible = false;
            this.btAnker1Wind.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btAnker1Wind.HasEditButton = true;
            this.btAnker1Wind.Image = (System.Drawing.Image)(null);
            this.btAnker1Wind.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btAnker1Wind.IsProgressive = false;
            this.btAnker1Wind.Location = new System.Drawing.Point(0, 2317);
            this.btAnker1Wind.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.btAnker1Wind.Name = "btAnker1Wind";
            this.btAnker1Wind.OpeningControls = (System.Func<System.Windows.Forms.Control[]>)(null);
            this.btAnker1Wind.OpenOnClick = true;
            this.btAnker1Wind.Size = new System.Drawing.Size(247, 23);
            this.btAnker1Wind.TabIndex = 1165;
            this.btAnker1Wind.TabStop = false;
            this.btAnker1Wind.Text = "Ветровой анкер несущего кронштейна";
            this.btAnker1Wind.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btAnker1Wind.ToolTipText = "Выберите анкер несущего кронштейна, воспринимающий только ветровую нагрузку. Это" +
    " все анкера, кроме верхних.";
            this.btAnker1Wind.EditClick += new System.EventHandler(this.btAnker_EditClick);
            // 
            // btRivetFrame
            // 
            this.btRivetFrame.BackColor = System.Drawing.Color.FromArgb(200, 120, 120);
            this.btRivetFrame.BorderColor = System.Drawing.Color.Black;
            this.btRivetFrame.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btRivetFrame.Checked = false;
            this.pnMain.SetColumnSpan(this.btRivetFrame, 2);
            this.btRivetFrame.Dock = System.Windows.Forms.DockStyle.Top;
            this.btRivetFrame.EditButtonVisible = false;
            this.btRivetFrame.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btRivetFrame.HasEditButton = true;
            this.btRivetFrame.Image = (System.Drawing.Image)(null);
            this.btRivetFrame.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btRivetFrame.IsProgressive = false;
            this.btRivetFrame.Location = new System.Drawing.Point(0, 3896);
            this.btRivetFrame.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.btRivetFrame.Name = "btRivetFrame";
            this.btRivetFrame.OpeningControls = (System.Func<System.Windows.Forms.Control[]>)(null);
            this.btRivetFrame.OpenOnClick = true;
            this.btRivetFrame.Size = new System.Drawing.Size(247, 23);
            this.btRivetFrame.TabIndex = 1157;
            this.btRivetFrame.TabStop = false;
            this.btRivetFrame.Text = "Заклепка (саморез) несущего каркаса";
            this.btRivetFrame.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btRivetFrame.ToolTipText = "";
            this.btRivetFrame.Visible = false;
            this.btRivetFrame.EditClick += new System.EventHandler(this.Rivet_EditClick);
            // 
            // cbIceDistrict
            // 
            this.cbIceDistrict.BackColor = System.Drawing.Color.PaleTurquoise;
            this.cbIceDistrict.Dock = System.Windows.Forms.DockStyle.Top;
            this.cbIceDistrict.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbIceDistrict.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.cbIceDistrict.FormattingEnabled = true;
            this.cbIceDistrict.FrontColor = System.Drawing.Color.PaleTurquoise;
            this.cbIceDistrict.Items.AddRange(new object[] {
            "Нет",
            "I",
            "II",
            "III",
            "IV",
            "V"});
            this.cbIceDistrict.Location = new System.Drawing.Point(124, 1830);
            this.cbIceDistrict.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.cbIceDistrict.Name = "cbIceDistrict";
            this.cbIceDistrict.Size = new System.Drawing.Size(123, 24);
            this.cbIceDistrict.TabIndex = 1075;
            this.cbIceDistrict.SelectedIndexChanged += new System.EventHandler(this.cbIceDistrict_SelectedIndexChanged);
            // 
            // lbIce
            // 
            this.lbIce.BackColor = System.Drawing.Color.PaleTurquoise;
            this.lbIce.BorderColor = System.Drawing.Color.Black;
            this.lbIce.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbIce.Checked = false;
            this.lbIce.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbIce.EditButtonVisible = false;
            this.lbIce.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbIce.Image = (System.Drawing.Image)(null);
            this.lbIce.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbIce.IsButton = false;
            this.lbIce.IsProgressive = false;
            this.lbIce.Location = new System.Drawing.Point(0, 1830);
            this.lbIce.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.lbIce.Name = "lbIce";
            this.lbIce.OpeningControls = (System.Func<System.Windows.Forms.Control[]>)(null);
            this.lbIce.Size = new System.Drawing.Size(123, 24);
            this.lbIce.TabIndex = 1155;
            this.lbIce.TabStop = false;
            this.lbIce.Text = "Гололёдный район";
            this.lbIce.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbIce.ToolTipText = "";
            // 
            // nudWindCalcPlus
            // 
            this.nudWindCalcPlus.BackColor = System.Drawing.Color.FromArgb(173, 222, 252);
            this.nudWindCalcPlus.DecimalPlacesMax = 4;
            this.nudWindCalcPlus.Dock = System.Windows.Forms.DockStyle.Top;
            this.nudWindCalcPlus.InterceptArrowKeys = false;
            this.nudWindCalcPlus.Location = new System.Drawing.Point(124, 1662);
            this.nudWindCalcPlus.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.nudWindCalcPlus.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.nudWindCalcPlus.MeasureUnit = "кН/м²";
            this.nudWindCalcPlus.Name = "nudWindCalcPlus";
            this.nudWindCalcPlus.Size = new System.Drawing.Size(123, 23);
            this.nudWindCalcPlus.TabIndex = 1064;
            this.nudWindCalcPlus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudWindCalcPlus.ToolTipText = "Расчётное положительное давление ветра";
            this.nudWindCalcPlus.Visible = false;
            this.nudWindCalcPlus.ValueChanged += new System.EventHandler(this.nudWindCalcPlus_ValueChanged);
            // 
            // lbWindCalcPlus
            // 
            this.lbWindCalcPlus.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbWindCalcPlus.BorderColor = System.Drawing.Color.Black;
            this.lbWindCalcPlus.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbWindCalcPlus.Checked = false;
            this.lbWindCalcPlus.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbWindCalcPlus.EditButtonVisible = false;
            this.lbWindCalcPlus.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbWindCalcPlus.Image = (System.Drawing.Image)(null);
            this.lbWindCalcPlus.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbWindCalcPlus.IsButton = false;
            this.lbWindCalcPlus.IsProgressive = false;
            this.lbWindCalcPlus.Location = new System.Drawing.Point(0, 1662);
            this.lbWindCalcPlus.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.lbWindCalcPlus.Name = "lbWindCalcPlus";
            this.lbWindCalcPlus.OpeningControls = (System.Func<System.Windows.Forms.Control[]>)(null);
            this.lbWindCalcPlus.Size = new System.Drawing.Size(123, 23);
            this.lbWindCalcPlus.TabIndex = 1152;
            this.lbWindCalcPlus.TabStop = false;
            this.lbWindCalcPlus.Text = "Расч. ветер +";
            this.lbWindCalcPlus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbWindCalcPlus.ToolTipText = "";
            this.lbWindCalcPlus.Visible = false;
            // 
            // nudWindCalc
            // 
            this.nudWindCalc.BackColor = System.Drawing.Color.FromArgb(173, 222, 252);
            this.nudWindCalc.DecimalPlacesMax = 4;
            this.nudWindCalc.Dock = System.Windows.Forms.DockStyle.Top;
            this.nudWindCalc.InterceptArrowKeys = false;
            this.nudWindCalc.Location = new System.Drawing.Point(124, 1638);
            this.nudWindCalc.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.nudWindCalc.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.nudWindCalc.MeasureUnit = "кН/м²";
            this.nudWindCalc.Name = "nudWindCalc";
            this.nudWindCalc.Size = new System.Drawing.Size(123, 23);
            this.nudWindCalc.TabIndex = 1063;
            this.nudWindCalc.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudWindCalc.ToolTipText = "Расчётное отрицательное давление ветра";
            this.nudWindCalc.Visible = false;
            this.nudWindCalc.ValueChanged += new System.EventHandler(this.nudWindCalc_ValueChanged);
            // 
            // lbWindCalc
            // 
            this.lbWindCalc.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbWindCalc.BorderColor = System.Drawing.Color.Black;
            this.lbWindCalc.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbWindCalc.Checked = false;
            this.lbWindCalc.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbWindCalc.EditButtonVisible = false;
            this.lbWindCalc.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbWindCalc.Image = (System.Drawing.Image)(null);
            this.lbWindCalc.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbWindCalc.IsButton = false;
            this.lbWindCalc.IsProgressive = false;
            this.lbWindCalc.Location = new System.Drawing.Point(0, 1638);
            this.lbWindCalc.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.lbWindCalc.Name = "lbWindCalc";
            this.lbWindCalc.OpeningControls = (System.Func<System.Windows.Forms.Control[]>)(null);
            this.lbWindCalc.Size = new System.Drawing.Size(123, 23);
            this.lbWindCalc.TabIndex = 1150;
            this.lbWindCalc.TabStop = false;
            this.lbWindCalc.Text = "Расч. ветер -";
            this.lbWindCalc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbWindCalc.ToolTipText = "";
            this.lbWindCalc.Visible = false;
            // 
            // cbWasher
            // 
            this.cbWasher.BackColor = System.Drawing.Color.White;
            this.cbWasher.Dock = System.Windows.Forms.DockStyle.Top;
            this.cbWasher.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbWasher.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.cbWasher.FormattingEnabled = true;
            this.cbWasher.FrontColor = System.Drawing.Color.White;
            this.cbWasher.Location = new System.Drawing.Point(124, 3724);
            this.cbWasher.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.cbWasher.Name = "cbWasher";
            this.cbWasher.Size = new System.Drawing.Size(123, 24);
            this.cbWasher.TabIndex = 1330;
            this.cbWasher.SelectedIndexChanged += new System.EventHandler(this.cbWasher_SelectedIndexChanged);
            // 
            // lbWasher
            // 
            this.lbWasher.BackColor = System.Drawing.SystemColors.ControlLight;
            this.lbWasher.BorderColor = System.Drawing.Color.Black;
            this.lbWasher.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbWasher.Checked = false;
            this.lbWasher.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbWasher.EditButtonVisible = false;
            this.lbWasher.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbWasher.Image = (System.Drawing.Image)(null);
            this.lbWasher.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbWasher.IsButton = false;
            this.lbWasher.IsProgressive = false;
            this.lbWasher.Location = new System.Drawing.Point(0, 3724);
            this.lbWasher.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.lbWasher.Name = "lbWasher";
            this.lbWasher.OpeningControls = (System.Func<System.Windows.Forms.Control[]>)(null);
            this.lbWasher.Size = new System.Drawing.Size(123, 24);
            this.lbWasher.TabIndex = 1148;
            this.lbWasher.TabStop = false;
            this.lbWasher.Text = "Шайба анкера";
            this.lbWasher.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbWasher.ToolTipText = "";
            // 
            // btHProfile2
            // 
            this.btHProfile2.BackColor = System.Drawing.Color.FromArgb(179, 221, 193);
            this.btHProfile2.BorderColor = System.Drawing.Color.Black;
            this.btHProfile2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btHProfile2.Checked = false;
            this.btHProfile2.Dock = System.Windows.Forms.DockStyle.Top;
            this.btHProfile2.EditButtonVisible = false;
            this.btHProfile2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btHProfile2.Image = (System.Drawing.Image)(null);
            this.btHProfile2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btHProfile2.IsProgressive = false;
            this.btHProfile2.Location = new System.Drawing.Point(0, 1344);
            this.btHProfile2.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.btHProfile2.Name = "btHProfile2";
            this.btHProfile2.OpeningControls = (System.Func<System.Windows.Forms.Control[]>)(null);
            this.btHProfile2.OpenOnClick = true;
            this.btHProfile2.Size = new System.Drawing.Size(123, 24);
            this.btHProfile2.TabIndex = 1146;
            this.btHProfile2.TabStop = false;
            this.btHProfile2.Text = "Горизонтальный профиль";
            this.btHProfile2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btHProfile2.ToolTipText = "";
            // 
            // nudWeightCoef
            // 
            this.nudWeightCoef.BackColor = System.Drawing.Color.FromArgb(231, 231, 224);
            this.nudWeightCoef.DecimalPlacesMax = 2;
            this.nudWeightCoef.Dock = System.Windows.Forms.DockStyle.Top;
            this.nudWeightCoef.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudWeightCoef.InterceptArrowKeys = false;
            this.nudWeightCoef.Location = new System.Drawing.Point(124, 1951);
            this.nudWeightCoef.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.nudWeightCoef.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.nudWeightCoef.MeasureUnit = null;
            this.nudWeightCoef.Name = "nudWeightCoef";
            this.nudWeightCoef.Size = new System.Drawing.Size(123, 23);
            this.nudWeightCoef.TabIndex = 1082;
            this.nudWeightCoef.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudWeightCoef.ToolTipText = "";
            this.nudWeightCoef.ValueChanged += new System.EventHandler(this.nudWeightCoef_ValueChanged);
            // 
            // lbWeightCoef
            // 
            this.lbWeightCoef.BackColor = System.Drawing.Color.FromArgb(231, 231, 224);
            this.lbWeightCoef.BorderColor = System.Drawing.Color.Black;
            this.lbWeightCoef.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbWeightCoef.Checked = false;
            this.lbWeightCoef.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbWeightCoef.EditButtonVisible = false;
            this.lbWeightCoef.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbWeightCoef.Image = (System.Drawing.Image)(null);
            this.lbWeightCoef.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbWeightCoef.IsButton = false;
            this.lbWeightCoef.IsProgressive = false;
            this.lbWeightCoef.Location = new System.Drawing.Point(0, 1951);
            this.lbWeightCoef.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.lbWeightCoef.Name = "lbWeightCoef";
            this.lbWeightCoef.Opened = false;
            this.lbWeightCoef.OpeningControls = (System.Func<System.Windows.Forms.Control[]>)(null);
            this.lbWeightCoef.Size = new System.Drawing.Size(123, 23);
            this.lbWeightCoef.TabIndex = 0;
            this.lbWeightCoef.TabStop = false;
            this.lbWeightCoef.Text = "Коэффициент запаса";
            this.lbWeightCoef.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbWeightCoef.ToolTipText = "";
            // 
            // nudHProfiles2SpanCount
            // 
            this.nudHProfiles2SpanCount.DecimalPlacesMax = 0;
            this.nudHProfiles2SpanCount.Dock = System.Windows.Forms.DockStyle.Top;
            this.nudHProfiles2SpanCount.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.nudHProfiles2SpanCount.InterceptArrowKeys = false;
            this.nudHProfiles2SpanCount.Location = new System.Drawing.Point(124, 3676);
        }

        #endregion
    }
}
