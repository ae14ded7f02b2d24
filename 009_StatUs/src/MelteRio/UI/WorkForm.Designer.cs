namespace MelteRio.UI
{
    public partial class WorkForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart4()
{
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(1099, 315);
            this.flowLayoutPanel2.TabIndex = 16;
            // 
            // lbNoResultTitle
            // 
            this.lbNoResultTitle.AutoSize = true;
            this.flowLayoutPanel2.SetFlowBreak(this.lbNoResultTitle, true);
            this.lbNoResultTitle.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbNoResultTitle.ForeColor = System.Drawing.Color.DeepPink;
            this.lbNoResultTitle.Location = new System.Drawing.Point(3, 3);
            this.lbNoResultTitle.Margin = new System.Windows.Forms.Padding(3);
            this.lbNoResultTitle.Name = "lbNoResultTitle";
            this.lbNoResultTitle.Size = new System.Drawing.Size(413, 18);
            this.lbNoResultTitle.TabIndex = 9;
            this.lbNoResultTitle.Text = "Выбранным параметрам не соответствует ни одна схема.";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.flowLayoutPanel2.SetFlowBreak(this.label3, true);
            this.label3.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(3, 27);
            this.label3.Margin = new System.Windows.Forms.Padding(3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(383, 18);
            this.label3.TabIndex = 15;
            this.label3.Text = "Попробуйте выполнить одно из следующих действий:";
            // 
            // lbNoResultText1
            // 
            this.lbNoResultText1.AutoSize = true;
            this.flowLayoutPanel2.SetFlowBreak(this.lbNoResultText1, true);
            this.lbNoResultText1.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbNoResultText1.ForeColor = System.Drawing.Color.White;
            this.lbNoResultText1.Location = new System.Drawing.Point(3, 51);
            this.lbNoResultText1.Margin = new System.Windows.Forms.Padding(3);
            this.lbNoResultText1.Name = "lbNoResultText1";
            this.lbNoResultText1.Size = new System.Drawing.Size(208, 18);
            this.lbNoResultText1.TabIndex = 11;
            this.lbNoResultText1.Text = "- измените исходные данные";
            // 
            // lbNoResultHProfile
            // 
            this.lbNoResultHProfile.AutoSize = true;
            this.lbNoResultHProfile.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbNoResultHProfile.ForeColor = System.Drawing.Color.White;
            this.lbNoResultHProfile.Location = new System.Drawing.Point(3, 75);
            this.lbNoResultHProfile.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.lbNoResultHProfile.Name = "lbNoResultHProfile";
            this.lbNoResultHProfile.Size = new System.Drawing.Size(92, 18);
            this.lbNoResultHProfile.TabIndex = 14;
            this.lbNoResultHProfile.Text = "- примените";
            // 
            // lbNoResultHProfileLink
            // 
            this.lbNoResultHProfileLink.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbNoResultHProfileLink.AutoSize = true;
            this.flowLayoutPanel2.SetFlowBreak(this.lbNoResultHProfileLink, true);
            this.lbNoResultHProfileLink.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbNoResultHProfileLink.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbNoResultHProfileLink.Location = new System.Drawing.Point(95, 75);
            this.lbNoResultHProfileLink.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.lbNoResultHProfileLink.Name = "lbNoResultHProfileLink";
            this.lbNoResultHProfileLink.Size = new System.Drawing.Size(299, 18);
            this.lbNoResultHProfileLink.TabIndex = 13;
            this.lbNoResultHProfileLink.TabStop = true;
            this.lbNoResultHProfileLink.Text = "горизонтальные профили на перекрытиях";
            this.lbNoResultHProfileLink.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbNoResultHProfileLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbNoResultHProfileError_LinkClicked);
            // 
            // lbNoResultBySNiP
            // 
            this.lbNoResultBySNiP.AutoSize = true;
            this.lbNoResultBySNiP.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbNoResultBySNiP.ForeColor = System.Drawing.Color.White;
            this.lbNoResultBySNiP.Location = new System.Drawing.Point(3, 99);
            this.lbNoResultBySNiP.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.lbNoResultBySNiP.Name = "lbNoResultBySNiP";
            this.lbNoResultBySNiP.Size = new System.Drawing.Size(161, 18);
            this.lbNoResultBySNiP.TabIndex = 12;
            this.lbNoResultBySNiP.Text = "- увеличьте параметр";
            // 
            // lbNoResultBySNiPLink
            // 
            this.lbNoResultBySNiPLink.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbNoResultBySNiPLink.AutoSize = true;
            this.flowLayoutPanel2.SetFlowBreak(this.lbNoResultBySNiPLink, true);
            this.lbNoResultBySNiPLink.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbNoResultBySNiPLink.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbNoResultBySNiPLink.Location = new System.Drawing.Point(164, 99);
            this.lbNoResultBySNiPLink.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.lbNoResultBySNiPLink.Name = "lbNoResultBySNiPLink";
            this.lbNoResultBySNiPLink.Size = new System.Drawing.Size(78, 18);
            this.lbNoResultBySNiPLink.TabIndex = 10;
            this.lbNoResultBySNiPLink.TabStop = true;
            this.lbNoResultBySNiPLink.Text = "\"по СНиП\"";
            this.lbNoResultBySNiPLink.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbNoResultBySNiPLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbNoResultBySNiPError_LinkClicked);
            // 
            // lbNoResultOptimizer
            // 
            this.lbNoResultOptimizer.AutoSize = true;
            this.lbNoResultOptimizer.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbNoResultOptimizer.ForeColor = System.Drawing.Color.White;
            this.lbNoResultOptimizer.Location = new System.Drawing.Point(3, 123);
            this.lbNoResultOptimizer.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.lbNoResultOptimizer.Name = "lbNoResultOptimizer";
            this.lbNoResultOptimizer.Size = new System.Drawing.Size(92, 18);
            this.lbNoResultOptimizer.TabIndex = 17;
            this.lbNoResultOptimizer.Text = "- примените";
            // 
            // lbNoResultOptimizerLink
            // 
            this.lbNoResultOptimizerLink.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbNoResultOptimizerLink.AutoSize = true;
            this.flowLayoutPanel2.SetFlowBreak(this.lbNoResultOptimizerLink, true);
            this.lbNoResultOptimizerLink.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbNoResultOptimizerLink.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbNoResultOptimizerLink.Location = new System.Drawing.Point(95, 123);
            this.lbNoResultOptimizerLink.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.lbNoResultOptimizerLink.Name = "lbNoResultOptimizerLink";
            this.lbNoResultOptimizerLink.Size = new System.Drawing.Size(183, 18);
            this.lbNoResultOptimizerLink.TabIndex = 16;
            this.lbNoResultOptimizerLink.TabStop = true;
            this.lbNoResultOptimizerLink.Text = "визуальный оптимизатор";
            this.lbNoResultOptimizerLink.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbNoResultOptimizerLink.Click += new System.EventHandler(this.btOptimizer_Click);
            // 
            // lbNoResultNoStandart
            // 
            this.lbNoResultNoStandart.AutoSize = true;
            this.lbNoResultNoStandart.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbNoResultNoStandart.ForeColor = System.Drawing.Color.White;
            this.lbNoResultNoStandart.Location = new System.Drawing.Point(3, 147);
            this.lbNoResultNoStandart.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.lbNoResultNoStandart.Name = "lbNoResultNoStandart";
            this.lbNoResultNoStandart.Size = new System.Drawing.Size(92, 18);
            this.lbNoResultNoStandart.TabIndex = 19;
            this.lbNoResultNoStandart.Text = "- примените";
            // 
            // lbNoResultNoStandartLink
            // 
            this.lbNoResultNoStandartLink.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbNoResultNoStandartLink.AutoSize = true;
            this.flowLayoutPanel2.SetFlowBreak(this.lbNoResultNoStandartLink, true);
            this.lbNoResultNoStandartLink.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbNoResultNoStandartLink.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbNoResultNoStandartLink.Location = new System.Drawing.Point(95, 147);
            this.lbNoResultNoStandartLink.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.lbNoResultNoStandartLink.Name = "lbNoResultNoStandartLink";
            this.lbNoResultNoStandartLink.Size = new System.Drawing.Size(178, 18);
            this.lbNoResultNoStandartLink.TabIndex = 18;
            this.lbNoResultNoStandartLink.TabStop = true;
            this.lbNoResultNoStandartLink.Text = "нестандартные решения";
            this.lbNoResultNoStandartLink.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbNoResultNoStandartLink.Click += new System.EventHandler(this.btNoStandart_Click);
            // 
            // lbNoResultCalcSettings1
            // 
            this.lbNoResultCalcSettings1.AutoSize = true;
            this.lbNoResultCalcSettings1.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbNoResultCalcSettings1.ForeColor = System.Drawing.Color.White;
            this.lbNoResultCalcSettings1.Location = new System.Drawing.Point(3, 171);
            this.lbNoResultCalcSettings1.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.lbNoResultCalcSettings1.Name = "lbNoResultCalcSettings1";
            this.lbNoResultCalcSettings1.Size = new System.Drawing.Size(296, 18);
            this.lbNoResultCalcSettings1.TabIndex = 21;
            this.lbNoResultCalcSettings1.Text = "- отключите расчет прогиба кронштейна,";
            // 
            // lbNoResultCalcSettings2
            // 
            this.lbNoResultCalcSettings2.AutoSize = true;
            this.lbNoResultCalcSettings2.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbNoResultCalcSettings2.ForeColor = System.Drawing.Color.White;
            this.lbNoResultCalcSettings2.Location = new System.Drawing.Point(299, 171);
            this.lbNoResultCalcSettings2.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.lbNoResultCalcSettings2.Name = "lbNoResultCalcSettings2";
            this.lbNoResultCalcSettings2.Size = new System.Drawing.Size(476, 18);
            this.lbNoResultCalcSettings2.TabIndex = 23;
            this.lbNoResultCalcSettings2.Text = "настройте расчет эксцентриситета несимметричных кронштейнов,";
            // 
            // lbNoResultCalcSettings3
            // 
            this.lbNoResultCalcSettings3.AutoSize = true;
            this.lbNoResultCalcSettings3.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbNoResultCalcSettings3.ForeColor = System.Drawing.Color.White;
            this.lbNoResultCalcSettings3.Location = new System.Drawing.Point(0, 195);
            this.lbNoResultCalcSettings3.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.lbNoResultCalcSettings3.Name = "lbNoResultCalcSettings3";
            this.lbNoResultCalcSettings3.Size = new System.Drawing.Size(394, 18);
            this.lbNoResultCalcSettings3.TabIndex = 24;
            this.lbNoResultCalcSettings3.Text = "увеличьте максимальное количество пролетов в схеме";
            // 
            // lbNoResultCalcSettings20
            // 
            this.lbNoResultCalcSettings20.AutoSize = true;
            this.lbNoResultCalcSettings20.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbNoResultCalcSettings20.ForeColor = System.Drawing.Color.White;
            this.lbNoResultCalcSettings20.Location = new System.Drawing.Point(394, 195);
            this.lbNoResultCalcSettings20.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.lbNoResultCalcSettings20.Name = "lbNoResultCalcSettings20";
            this.lbNoResultCalcSettings20.Size = new System.Drawing.Size(153, 18);
            this.lbNoResultCalcSettings20.TabIndex = 22;
            this.lbNoResultCalcSettings20.Text = "или измените другие";
            // 
            // lbNoResultCalcSettingsLink
            // 
            this.lbNoResultCalcSettingsLink.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbNoResultCalcSettingsLink.AutoSize = true;
            this.lbNoResultCalcSettingsLink.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbNoResultCalcSettingsLink.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbNoResultCalcSettingsLink.Location = new System.Drawing.Point(547, 195);
            this.lbNoResultCalcSettingsLink.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.lbNoResultCalcSettingsLink.Name = "lbNoResultCalcSettingsLink";
            this.lbNoResultCalcSettingsLink.Size = new System.Drawing.Size(138, 18);
            this.lbNoResultCalcSettingsLink.TabIndex = 20;
            this.lbNoResultCalcSettingsLink.TabStop = true;
            this.lbNoResultCalcSettingsLink.Text = "настройки расчета";
            this.lbNoResultCalcSettingsLink.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbNoResultCalcSettingsLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbNoResultCalcSettingsLink_LinkClicked);
            // 
            // pnInNoResult
            // 
            this.pnInNoResult.AutoSize = true;
            this.pnInNoResult.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnInNoResult.ColumnCount = 2;
            this.pnInNoResult.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnInNoResult.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnInNoResult.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnInNoResult.Location = new System.Drawing.Point(0, 0);
            this.pnInNoResult.Name = "pnInNoResult";
            this.pnInNoResult.RowCount = 4;
            this.pnInNoResult.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnInNoResult.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnInNoResult.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnInNoResult.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnInNoResult.Size = new System.Drawing.Size(1099, 0);
            this.pnInNoResult.TabIndex = 15;
            // 
            // splitterResultsAndTopResults
            // 
            this.splitterResultsAndTopResults.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.splitterResultsAndTopResults.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitterResultsAndTopResults.Location = new System.Drawing.Point(0, 315);
            this.splitterResultsAndTopResults.MinExtra = 100;
            this.splitterResultsAndTopResults.MinSize = 70;
            this.splitterResultsAndTopResults.Name = "splitterResultsAndTopResults";
            this.splitterResultsAndTopResults.Size = new System.Drawing.Size(1099, 4);
            this.splitterResultsAndTopResults.TabIndex = 22;
            this.splitterResultsAndTopResults.TabStop = false;
            // 
            // pnTopResultsAndErrorMain
            // 
            this.pnTopResultsAndErrorMain.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnTopResultsAndErrorMain.Controls.Add(this.ppcTopResult);
            this.pnTopResultsAndErrorMain.Controls.Add(this.btTopResultShow);
            this.pnTopResultsAndErrorMain.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnTopResultsAndErrorMain.Location = new System.Drawing.Point(0, 319);
            this.pnTopResultsAndErrorMain.Name = "pnTopResultsAndErrorMain";
            this.pnTopResultsAndErrorMain.Size = new System.Drawing.Size(1099, 150);
            this.pnTopResultsAndErrorMain.TabIndex = 19;
            // 
            // ppcTopResult
            // 
            this.ppcTopResult.Controls.Add(this.pnTopResultsMain);
            this.ppcTopResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ppcTopResult.Location = new System.Drawing.Point(0, 23);
            this.ppcTopResult.Name = "ppcTopResult";
            this.ppcTopResult.PanelPages = new System.Windows.Forms.Panel[] {
        this.pnTopResultsMain,
        this.pnNoTopResult};
            this.ppcTopResult.SelectedIndex = 0;
            this.ppcTopResult.SelectedPanel = this.pnTopResultsMain;
            this.ppcTopResult.Size = new System.Drawing.Size(1099, 127);
            this.ppcTopResult.TabIndex = 19;
            // 
            // pnTopResultsMain
            // 
            this.pnTopResultsMain.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnTopResultsMain.Controls.Add(this.dgvTopResult2);
            this.pnTopResultsMain.Controls.Add(this.splitterResultZone2);
            this.pnTopResultsMain.Controls.Add(this.pnTopResult1);
            this.pnTopResultsMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnTopResultsMain.Location = new System.Drawing.Point(0, 0);
            this.pnTopResultsMain.Name = "pnTopResultsMain";
            this.pnTopResultsMain.Size = new System.Drawing.Size(1099, 127);
            this.pnTopResultsMain.TabIndex = 20;
            // 
            // dgvTopResult2
            // 
            this.dgvTopResult2.AllowUserToAddRows = false;
            this.dgvTopResult2.AllowUserToDeleteRows = false;
            this.dgvTopResult2.AllowUserToResizeColumns = false;
            this.dgvTopResult2.AllowUserToResizeRows = false;
            this.dgvTopResult2.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvTopResult2.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvTopResult2.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.dgvTopResult2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTopResult2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvTopResult2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTopResult2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
        this.dataGridViewTextBoxColumn28,
        this.dataGridViewTextBoxColumn29,
        this.dataGridViewTextBoxColumn30,
        this.dataGridViewTextBoxColumn34,
        this.colDeflectSpanTopWeightAngle,
        this.colDeflectSpanTopWindAngle,
        this.colTop2RivetWeight,
        this.colTop2RivetWind,
        this.dataGridViewTextBoxColumn40});
            this.dgvTopResult2.ContextMenuStrip = this.cMenuSchema;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvTopResult2.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvTopResult2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvTopResult2.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvTopResult2.GridColor = System.Drawing.Color.Black;
            this.dgvTopResult2.Location = new System.Drawing.Point(503, 0);
            this.dgvTopResult2.Margin = new System.Windows.Forms.Padding(0);
            this.dgvTopResult2.MultiSelect = false;
            this.dgvTopResult2.Name = "dgvTopResult2";
            this.dgvTopResult2.ReadOnly = true;
            this.dgvTopResult2.RowHeadersVisible = false;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTopResult2.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvTopResult2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTopResult2.Size = new System.Drawing.Size(596, 127);
            this.dgvTopResult2.TabIndex = 20;
            this.dgvTopResult2.VirtualMode = true;
            this.dgvTopResult2.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgvTopProfilesResult2_Scroll);
            this.dgvTopResult2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgvTopProfilesResult2_MouseDown);
            this.dgvTopResult2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.dgvResultOrReport_MouseMove);
            this.dgvTopResult2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dgvResultOrReport_MouseUp);
            // 
            // dataGridViewTextBoxColumn28
            // 
            this.dataGridViewTextBoxColumn28.HeaderText = "L";
            this.dataGridViewTextBoxColumn28.MinimumWidth = 40;
            this.dataGridViewTextBoxColumn28.Name = "dataGridViewTextBoxColumn28";
            this.dataGridViewTextBoxColumn28.ReadOnly = true;
            this.dataGridViewTextBoxColumn28.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn28.ToolTipText = "Длина горизонтальной направляющей, м";
            // 
            // dataGridViewTextBoxColumn29
            // 
            this.dataGridViewTextBoxColumn29.HeaderText = "Марка";
            this.dataGridViewTextBoxColumn29.MinimumWidth = 40;
            this.dataGridViewTextBoxColumn29.Name = "dataGridViewTextBoxColumn29";
            this.dataGridViewTextBoxColumn29.ReadOnly = true;
            this.dataGridViewTextBoxColumn29.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn29.ToolTipText = "Марка горизонтального профиля";
            // 
            // dataGridViewTextBoxColumn30
            // 
            this.dataGridViewTextBoxColumn30.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn30.HeaderText = "Схема балки";
            this.dataGridViewTextBoxColumn30.Name = "dataGridViewTextBoxColumn30";
            this.dataGridViewTextBoxColumn30.ReadOnly = true;
            this.dataGridViewTextBoxColumn30.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn30.ToolTipText = "Схема балки";
            // 
            // dataGridViewTextBoxColumn34
            // 
            this.dataGridViewTextBoxColumn34.HeaderText = "σ";
            this.dataGridViewTextBoxColumn34.MinimumWidth = 40;
            this.dataGridViewTextBoxColumn34.Name = "dataGridViewTextBoxColumn34";
            this.dataGridViewTextBoxColumn34.ReadOnly = true;
            this.dataGridViewTextBoxColumn34.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn34.ToolTipText = "Напряжение горизонтального профиля в процентах от допустимого";
            // 
            // colDeflectSpanTopWeightAngle
            // 
            this.colDeflectSpanTopWeightAngle.HeaderText = "fp";
            this.colDeflectSpanTopWeightAngle.MinimumWidth = 40;
            this.colDeflectSpanTopWeightAngle.Name = "colDeflectSpanTopWeightAngle";
            this.colDeflectSpanTopWeightAngle.ReadOnly = true;
            this.colDeflectSpanTopWeightAngle.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDeflectSpanTopWeightAngle.ToolTipText = "Прогиб пролета горизонтального профиля от вертикальной нагрузки в процентах от до" +
                "пустимого";
            // 
            // colDeflectSpanTopWindAngle
            // 
            this.colDeflectSpanTopWindAngle.HeaderText = "fw";
            this.colDeflectSpanTopWindAngle.MinimumWidth = 40;
            this.colDeflectSpanTopWindAngle.Name = "colDeflectSpanTopWindAngle";
            this.colDeflectSpanTopWindAngle.ReadOnly = true;
            this.colDeflectSpanTopWindAngle.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDeflectSpanTopWindAngle.ToolTipText = "Прогиб пролета горизонтального профиля от ветровой нагрузки нагрузки в процентах" +
                " от допустимого";
            // 
            // colTop2RivetWeight
            // 
            this.colTop2RivetWeight.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colTop2RivetWeight.HeaderText = "Nz";
            this.colTop2RivetWeight.Name = "colTop2RivetWeight";
            this.colTop2RivetWeight.ReadOnly = true;
            this.colTop2RivetWeight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTop2RivetWeight.ToolTipText = "Усилия в заклепках на срез от вертикальной нагрузки";
            // 
            // colTop2RivetWind
            // 
            this.colTop2RivetWind.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colTop2RivetWind.HeaderText = "Ny";
            this.colTop2RivetWind.Name = "colTop2RivetWind";
            this.colTop2RivetWind.ReadOnly = true;
            this.colTop2RivetWind.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTop2RivetWind.ToolTipText = "Усилия в заклепках на разрыв от горизонтальной нагрузки";
            // 
            // dataGridViewTextBoxColumn40
            // 
            this.dataGridViewTextBoxColumn40.HeaderText = "Цена";
            this.dataGridViewTextBoxColumn40.MinimumWidth = 40;
            this.dataGridViewTextBoxColumn40.Name = "dataGridViewTextBoxColumn40";
            this.dataGridViewTextBoxColumn40.ReadOnly = true;
            this.dataGridViewTextBoxColumn40.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn40.ToolTipText = "Условная цена горизонтального профиля на квадратный метр";
            // 
            // splitterResultZone2
            // 
            this.splitterResultZone2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.splitterResultZone2.Location = new System.Drawing.Point(500, 0);
            this.splitterResultZone2.MinExtra = 100;
            this.splitterResultZone2.MinSize = 100;
            this.splitterResultZone2.Name = "splitterResultZone2";
            this.splitterResultZone2.Size = new System.Drawing.Size(3, 127);
            this.splitterResultZone2.TabIndex = 21;
            this.splitterResultZone2.TabStop = false;
            this.splitterResultZone2.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitterResultZone2_SplitterMoved);
            // 
            // pnTopResult1
            // 
            this.pnTopResult1.Controls.Add(this.dgvTopResult1);
            this.pnTopResult1.Controls.Add(this.pnTopResultMenu);
            this.pnTopResult1.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnTopResult1.Location = new System.Drawing.Point(0, 0);
            this.pnTopResult1.Margin = new System.Windows.Forms.Padding(0);
            this.pnTopResult1.Name = "pnTopResult1";
            this.pnTopResult1.Size = new System.Drawing.Size(500, 127);
            this.pnTopResult1.TabIndex = 22;
            // 
            // dgvTopResult1
            // 
            this.dgvTopResult1.AllowUserToAddRows = false;
            this.dgvTopResult1.AllowUserToDeleteRows = false;
            this.dgvTopResult1.AllowUserToResizeColumns = false;
            this.dgvTopResult1.AllowUserToResizeRows = false;
            this.dgvTopResult1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvTopResult1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvTopResult1.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.dgvTopResult1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTopResult1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvTopResult1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTopResult1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
        this.dataGridViewTextBoxColumn25,
        this.dataGridViewTextBoxColumn26,
        this.dataGridViewTextBoxColumn27,
        this.dataGridViewTextBoxColumn31,
        this.colDeflectSpanTopWeightNorm,
        this.colDeflectSpanTopWindNorm,
        this.colTop1RivetWeight,
        this.colTop1RivetWind,
        this.dataGridViewTextBoxColumn37});
            this.dgvTopResult1.ContextMenuStrip = this.cMenuSchema;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvTopResult1.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvTopResult1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvTopResult1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvTopResult1.GridColor = System.Drawing.Color.Black;
            this.dgvTopResult1.Location = new System.Drawing.Point(0, 0);
            this.dgvTopResult1.Margin = new System.Windows.Forms.Padding(0);
            this.dgvTopResult1.MultiSelect = false;
            this.dgvTopResult1.Name = "dgvTopResult1";
            this.dgvTopResult1.ReadOnly = true;
            this.dgvTopResult1.RowHeadersVisible = false;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTopResult1.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvTopResult1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTopResult1.Size = new System.Drawing.Size(447, 127);
            this.dgvTopResult1.TabIndex = 18;
            this.dgvTopResult1.VirtualMode = true;
            this.dgvTopResult1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgvTopProfilesResult1_Scroll);
            this.dgvTopResult1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgvTopProfilesResult1_MouseDown);
            this.dgvTopResult1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.dgvResultOrReport_MouseMove);
            this.dgvTopResult1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dgvResultOrReport_MouseUp);
            // 
            // dataGridViewTextBoxColumn25
            // 
            this.dataGridViewTextBoxColumn25.HeaderText = "L";
            this.dataGridViewTextBoxColumn25.MinimumWidth = 40;
            this.dataGridViewTextBoxColumn25.Name = "dataGridViewTextBoxColumn25";
            this.dataGridViewTextBoxColumn25.ReadOnly = true;
            this.dataGridViewTextBoxColumn25.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn25.ToolTipText = "Длина горизонтальной направляющей, м";
            // 
            // dataGridViewTextBoxColumn26
            // 
            this.dataGridViewTextBoxColumn26.HeaderText = "Марка";
            this.dataGridViewTextBoxColumn26.MinimumWidth = 40;
            this.dataGridViewTextBoxColumn26.Name = "dataGridViewTextBoxColumn26";
            this.dataGridViewTextBoxColumn26.ReadOnly = true;
            this.dataGridViewTextBoxColumn26.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn26.ToolTipText = "Марка горизонтального профиля";
            // 
            // dataGridViewTextBoxColumn27
            // 
            this.dataGridViewTextBoxColumn27.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn27.HeaderText = "Схема балки";
            this.dataGridViewTextBoxColumn27.MinimumWidth = 40;
            this.dataGridViewTextBoxColumn27.Name = "dataGridViewTextBoxColumn27";
            this.dataGridViewTextBoxColumn27.ReadOnly = true;
            this.dataGridViewTextBoxColumn27.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn27.ToolTipText = "Схема балки";
            // 
            // dataGridViewTextBoxColumn31
            // 
            this.dataGridViewTextBoxColumn31.HeaderText = "σ";
            this.dataGridViewTextBoxColumn31.MinimumWidth = 40;
            this.dataGridViewTextBoxColumn31.Name = "dataGridViewTextBoxColumn31";
            this.dataGridViewTextBoxColumn31.ReadOnly = true;
            this.dataGridViewTextBoxColumn31.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn31.ToolTipText = "Напряжение горизонтального профиля в процентах от допустимого";
            // 
            // colDeflectSpanTopWeightNorm
            // 
            this.colDeflectSpanTopWeightNorm.HeaderText = "fp";
            this.colDeflectSpanTopWeightNorm.MinimumWidth = 40;
            this.colDeflectSpanTopWeightNorm.Name = "colDeflectSpanTopWeightNorm";
            this.colDeflectSpanTopWeightNorm.ReadOnly = true;
            this.colDeflectSpanTopWeightNorm.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDeflectSpanTopWeightNorm.ToolTipText = "Прогиб пролета горизонтального профиля от вертикальной нагрузки в процентах от д" +
                "опустимого";
            // 
            // colDeflectSpanTopWindNorm
            // 
            this.colDeflectSpanTopWindNorm.HeaderText = "fw";
            this.colDeflectSpanTopWindNorm.MinimumWidth = 40;
            this.colDeflectSpanTopWindNorm.Name = "colDeflectSpanTopWindNorm";
            this.colDeflectSpanTopWindNorm.ReadOnly = true;
            this.colDeflectSpanTopWindNorm.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDeflectSpanTopWindNorm.ToolTipText = "Прогиб пролета горизонтального профиля от ветровой нагрузки нагрузки в процентах" +
                " от допустимого";
            // 
            // colTop1RivetWeight
            // 
            this.colTop1RivetWeight.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colTop1RivetWeight.HeaderText = "Nz";
            this.colTop1RivetWeight.Name = "colTop1RivetWeight";
            this.colTop1RivetWeight.ReadOnly = true;
            this.colTop1RivetWeight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTop1RivetWeight.ToolTipText = "Усилия в заклепках на срез от вертикальной нагрузки";
            // 
            // colTop1RivetWind
            // 
            this.colTop1RivetWind.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colTop1RivetWind.HeaderText = "Ny";
            this.colTop1RivetWind.Name = "colTop1RivetWind";
            this.colTop1RivetWind.ReadOnly = true;
            this.colTop1RivetWind.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTop1RivetWind.ToolTipText = "Усилия в заклепках на разрыв от горизонтальной нагрузки";
            // 
            // dataGridViewTextBoxColumn37
            // 
            this.dataGridViewTextBoxColumn37.HeaderText = "Цена";
            this.dataGridViewTextBoxColumn37.MinimumWidth = 40;
            this.dataGridViewTextBoxColumn37.Name = "dataGridViewTextBoxColumn37";
            this.dataGridViewTextBoxColumn37.ReadOnly = true;
            this.dataGridViewTextBoxColumn37.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn37.ToolTipText = "Условная цена горизонтального профиля на квадратный метр";
            // 
            // pnTopResultMenu
            // 
            this.pnTopResultMenu.AutoSize = true;
            this.pnTopResultMenu.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnTopResultMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.pnTopResultMenu.Controls.Add(this.chbTopManySpans);
            this.pnTopResultMenu.Controls.Add(this.chbTopConsole100);
            this.pnTopResultMenu.Controls.Add(this.chbTopConsole200);
            this.pnTopResultMenu.Controls.Add(this.chbTopConsole300);
            this.pnTopResultMenu.Controls.Add(this.chbTopConsole400);
            this.pnTopResultMenu.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnTopResultMenu.Location = new System.Drawing.Point(447, 0);
            this.pnTopResultMenu.Margin = new System.Windows.Forms.Padding(0);
            this.pnTopResultMenu.Name = "pnTopResultMenu";
            this.pnTopResultMenu.Size = new System.Drawing.Size(53, 127);
            this.pnTopResultMenu.TabIndex = 19;
            // 
            // pnNoTopResult
            // 
            this.pnNoTopResult.Controls.Add(this.pnInNoTopResult);
            this.pnNoTopResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnNoTopResult.Location = new System.Drawing.Point(0, 0);
            this.pnNoTopResult.Name = "pnNoTopResult";
            this.pnNoTopResult.Size = new System.Drawing.Size(959, 100);
            this.pnNoTopResult.TabIndex = 0;
            // 
            // pnInNoTopResult
            // 
            this.pnInNoTopResult.AutoSize = true;
            this.pnInNoTopResult.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnInNoTopResult.ColumnCount = 2;
            this.pnInNoTopResult.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnInNoTopResult.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnInNoTopResult.Controls.Add(this.label1, 0, 2);
            this.pnInNoTopResult.Controls.Add(this.label2, 0, 1);
            this.pnInNoTopResult.Controls.Add(this.label4, 0, 0);
            this.pnInNoTopResult.Controls.Add(this.lbNoTopResultBySNiPError, 1, 2);
            this.pnInNoTopResult.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnInNoTopResult.Location = new System.Drawing.Point(0, 0);
            this.pnInNoTopResult.Name = "pnInNoTopResult";
            this.pnInNoTopResult.RowCount = 3;
            this.pnInNoTopResult.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnInNoTopResult.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnInNoTopResult.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnInNoTopResult.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pnInNoTopResult.Size = new System.Drawing.Size(959, 72);
            this.pnInNoTopResult.TabIndex = 16;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(3, 51);
            this.label1.Margin = new System.Windows.Forms.Padding(3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(180, 18);
            this.label1.TabIndex = 12;
            this.label1.Text = "или увеличьте параметр";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.pnInNoTopResult.SetColumnSpan(this.label2, 2);
            this.label2.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(3, 27);
            this.label2.Margin = new System.Windows.Forms.Padding(3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(285, 18);
            this.label2.TabIndex = 11;
            this.label2.Text = "Попробуйте изменить исходные данные";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.pnInNoTopResult.SetColumnSpan(this.label4, 2);
            this.label4.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label4.ForeColor = System.Drawing.Color.DeepPink;
            this.label4.Location = new System.Drawing.Point(3, 3);
            this.label4.Margin = new System.Windows.Forms.Padding(3);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(586, 18);
            this.label4.TabIndex = 9;
            this.label4.Text = "Выбранным параметрам не соответствует ни одна схема облицовочного профиля.";
            // 
            // lbNoTopResultBySNiPError
            // 
            this.lbNoTopResultBySNiPError.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbNoTopResultBySNiPError.AutoSize = true;
            this.lbNoTopResultBySNiPError.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbNoTopResultBySNiPError.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbNoTopResultBySNiPError.Location = new System.Drawing.Point(189, 51);
            this.lbNoTopResultBySNiPError.Margin = new System.Windows.Forms.Padding(3);
            this.lbNoTopResultBySNiPError.Name = "lbNoTopResultBySNiPError";
            this.lbNoTopResultBySNiPError.Size = new System.Drawing.Size(80, 18);
            this.lbNoTopResultBySNiPError.TabIndex = 10;
            this.lbNoTopResultBySNiPError.TabStop = true;
            this.lbNoTopResultBySNiPError.Text = "\"По СНиП\"";
            this.lbNoTopResultBySNiPError.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbNoTopResultBySNiPError.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbNoResultBySNiPError_LinkClicked);
            // 
            // btTopResultShow
            // 
            this.btTopResultShow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(189)))), ((int)(((byte)(100)))));
            this.btTopResultShow.BorderColor = System.Drawing.Color.Black;
            this.btTopResultShow.Checked = false;
            this.btTopResultShow.Dock = System.Windows.Forms.DockStyle.Top;
            this.btTopResultShow.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btTopResultShow.Image = null;
            this.btTopResultShow.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btTopResultShow.InnerButtonVisible = false;
            this.btTopResultShow.IsProgressive = false;
            this.btTopResultShow.Location = new System.Drawing.Point(0, 0);
            this.btTopResultShow.Name = "btTopResultShow";
            this.btTopResultShow.OpeningControls = null;
            this.btTopResultShow.OpenOnClick = true;
            this.btTopResultShow.Size = new System.Drawing.Size(1099, 23);
            this.btTopResultShow.TabIndex = 20;
            this.btTopResultShow.Text = "Расчет горизонтальных профилей для крепления облицовки";
            this.btTopResultShow.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btTopResultShow.Click += new System.EventHandler(this.btTopResultShow_Click);
            // 
            // pnInvalidateDataError
            // 
            this.pnInvalidateDataError.AutoScroll = true;
            this.pnInvalidateDataError.Controls.Add(this.lbErrorMain);
            this.pnInvalidateDataError.Controls.Add(this.lbVProfileError);
            this.pnInvalidateDataError.Controls.Add(this.lbStepVProfileError);
            this.pnInvalidateDataError.Controls.Add(this.lbIntermediaProfileError);
            this.pnInvalidateDataError.Controls.Add(this.lbResponsibilityError);
            this.pnInvalidateDataError.Controls.Add(this.lbHPofile1Error);
            this.pnInvalidateDataError.Controls.Add(this.lbHPofile2Error);
            this.pnInvalidateDataError.Controls.Add(this.lbTopProfileError);
            this.pnInvalidateDataError.Controls.Add(this.lbTopProfilesLoadError);
            this.pnInvalidateDataError.Controls.Add(this.lbTopWindError);
            this.pnInvalidateDataError.Controls.Add(this.lbTopIntermediaError);
            this.pnInvalidateDataError.Controls.Add(this.lbTopWeightError);
            this.pnInvalidateDataError.Controls.Add(this.lbWindError);
            this.pnInvalidateDataError.Controls.Add(this.lbWindDeflectError);
            this.pnInvalidateDataError.Controls.Add(this.lbCoefAeroError);
            this.pnInvalidateDataError.Controls.Add(this.lbWeightError);
            this.pnInvalidateDataError.Controls.Add(this.lbLeverError);
            this.pnInvalidateDataError.Controls.Add(this.lbSystemLeverDBError);
            this.pnInvalidateDataError.Controls.Add(this.lbLeverDBError);
            this.pnInvalidateDataError.Controls.Add(this.lbLeverDBByHandError);
            this.pnInvalidateDataError.Controls.Add(this.lbLenghtError);
            this.pnInvalidateDataError.Controls.Add(this.lbBracket1Error);
            this.pnInvalidateDataError.Controls.Add(this.lbStepHBrackets1Error);
            this.pnInvalidateDataError.Controls.Add(this.lbBracket2Error);
            this.pnInvalidateDataError.Controls.Add(this.lbStepHBrackets2Error);
            this.pnInvalidateDataError.Controls.Add(this.lbStepRivetOnHProfileError);
            this.pnInvalidateDataError.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnInvalidateDataError.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.pnInvalidateDataError.Location = new System.Drawing.Point(0, 0);
            this.pnInvalidateDataError.Name = "pnInvalidateDataError";
            this.pnInvalidateDataError.Padding = new System.Windows.Forms.Padding(3);
            this.pnInvalidateDataError.Size = new System.Drawing.Size(1099, 419);
            this.pnInvalidateDataError.TabIndex = 19;
            // 
            // lbErrorMain
            // 
            this.lbErrorMain.AutoSize = true;
            this.pnInvalidateDataError.SetFlowBreak(this.lbErrorMain, true);
            this.lbErrorMain.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.lbErrorMain.Location = new System.Drawing.Point(6, 6);
            this.lbErrorMain.Margin = new System.Windows.Forms.Padding(3);
            this.lbErrorMain.Name = "lbErrorMain";
            this.lbErrorMain.Size = new System.Drawing.Size(122, 18);
            this.lbErrorMain.TabIndex = 0;
            this.lbErrorMain.Text = "Заполните поля:";
            // 
            // lbVProfileError
            // 
            this.lbVProfileError.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbVProfileError.AutoSize = true;
            this.pnInvalidateDataError.SetFlowBreak(this.lbVProfileError, true);
            this.lbVProfileError.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbVProfileError.Location = new System.Drawing.Point(6, 30);
            this.lbVProfileError.Margin = new System.Windows.Forms.Padding(3);
            this.lbVProfileError.Name = "lbVProfileError";
            this.lbVProfileError.Size = new System.Drawing.Size(171, 18);
            this.lbVProfileError.TabIndex = 8;
            this.lbVProfileError.TabStop = true;
            this.lbVProfileError.Text = "Вертикальный профиль";
            this.lbVProfileError.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbVProfileError.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbVProfileError_LinkClicked);
            // 
            // lbStepVProfileError
            // 
            this.lbStepVProfileError.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbStepVProfileError.AutoSize = true;
            this.pnInvalidateDataError.SetFlowBreak(this.lbStepVProfileError, true);
            this.lbStepVProfileError.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbStepVProfileError.Location = new System.Drawing.Point(6, 54);
            this.lbStepVProfileError.Margin = new System.Windows.Forms.Padding(3);
            this.lbStepVProfileError.Name = "lbStepVProfileError";
            this.lbStepVProfileError.Size = new System.Drawing.Size(318, 18);
            this.lbStepVProfileError.TabIndex = 2;
            this.lbStepVProfileError.TabStop = true;
            this.lbStepVProfileError.Text = "Шаг вертикального профиля по горизонтали";
            this.lbStepVProfileError.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbStepVProfileError.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbStepVProfileError_LinkClicked);
            // 
            // lbIntermediaProfileError
            // 
            this.lbIntermediaProfileError.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbIntermediaProfileError.AutoSize = true;
            this.pnInvalidateDataError.SetFlowBreak(this.lbIntermediaProfileError, true);
            this.lbIntermediaProfileError.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbIntermediaProfileError.Location = new System.Drawing.Point(6, 78);
            this.lbIntermediaProfileError.Margin = new System.Windows.Forms.Padding(3);
            this.lbIntermediaProfileError.Name = "lbIntermediaProfileError";
            this.lbIntermediaProfileError.Size = new System.Drawing.Size(411, 18);
            this.lbIntermediaProfileError.TabIndex = 3;
            this.lbIntermediaProfileError.TabStop = true;
            this.lbIntermediaProfileError.Text = "Коэффициент неразрезности для вертикального профиля";
            this.lbIntermediaProfileError.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbIntermediaProfileError.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbIntermediaProfileError_LinkClicked);
            // 
            // lbResponsibilityError
            // 
            this.lbResponsibilityError.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbResponsibilityError.AutoSize = true;
            this.pnInvalidateDataError.SetFlowBreak(this.lbResponsibilityError, true);
            this.lbResponsibilityError.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbResponsibilityError.Location = new System.Drawing.Point(6, 102);
            this.lbResponsibilityError.Margin = new System.Windows.Forms.Padding(3);
            this.lbResponsibilityError.Name = "lbResponsibilityError";
            this.lbResponsibilityError.Size = new System.Drawing.Size(181, 18);
            this.lbResponsibilityError.TabIndex = 4;
            this.lbResponsibilityError.TabStop = true;
            this.lbResponsibilityError.Text = "Ответственность здания";
            this.lbResponsibilityError.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbResponsibilityError.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbResponsibilityError_LinkClicked);
            // 
            // lbHPofile1Error
            // 
            this.lbHPofile1Error.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbHPofile1Error.AutoSize = true;
            this.pnInvalidateDataError.SetFlowBreak(this.lbHPofile1Error, true);
            this.lbHPofile1Error.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbHPofile1Error.Location = new System.Drawing.Point(6, 126);
            this.lbHPofile1Error.Margin = new System.Windows.Forms.Padding(3);
            this.lbHPofile1Error.Name = "lbHPofile1Error";
            this.lbHPofile1Error.Size = new System.Drawing.Size(186, 18);
            this.lbHPofile1Error.TabIndex = 15;
            this.lbHPofile1Error.TabStop = true;
            this.lbHPofile1Error.Text = "Горизонтальный профиль";
            this.lbHPofile1Error.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbHPofile1Error.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbHPofile1Error_LinkClicked);
            // 
            // lbHPofile2Error
            // 
            this.lbHPofile2Error.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbHPofile2Error.AutoSize = true;
            this.pnInvalidateDataError.SetFlowBreak(this.lbHPofile2Error, true);
            this.lbHPofile2Error.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbHPofile2Error.Location = new System.Drawing.Point(6, 150);
            this.lbHPofile2Error.Margin = new System.Windows.Forms.Padding(3);
            this.lbHPofile2Error.Name = "lbHPofile2Error";
            this.lbHPofile2Error.Size = new System.Drawing.Size(186, 18);
            this.lbHPofile2Error.TabIndex = 18;
            this.lbHPofile2Error.TabStop = true;
            this.lbHPofile2Error.Text = "Горизонтальный профиль";
            this.lbHPofile2Error.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbHPofile2Error.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbHPofile2Error_LinkClicked);
            // 
            // lbTopProfileError
            // 
            this.lbTopProfileError.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbTopProfileError.AutoSize = true;
            this.pnInvalidateDataError.SetFlowBreak(this.lbTopProfileError, true);
            this.lbTopProfileError.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbTopProfileError.Location = new System.Drawing.Point(6, 174);
            this.lbTopProfileError.Margin = new System.Windows.Forms.Padding(3);
            this.lbTopProfileError.Name = "lbTopProfileError";
            this.lbTopProfileError.Size = new System.Drawing.Size(290, 18);
            this.lbTopProfileError.TabIndex = 19;
            this.lbTopProfileError.TabStop = true;
            this.lbTopProfileError.Text = "Горизонтальный облицовочный профиль";
            this.lbTopProfileError.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbTopProfileError.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbTopProfileError_LinkClicked);
            // 
            // lbTopProfilesLoadError
            // 
            this.lbTopProfilesLoadError.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbTopProfilesLoadError.AutoSize = true;
            this.pnInvalidateDataError.SetFlowBreak(this.lbTopProfilesLoadError, true);
            this.lbTopProfilesLoadError.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbTopProfilesLoadError.Location = new System.Drawing.Point(6, 198);
            this.lbTopProfilesLoadError.Margin = new System.Windows.Forms.Padding(3);
            this.lbTopProfilesLoadError.Name = "lbTopProfilesLoadError";
            this.lbTopProfilesLoadError.Size = new System.Drawing.Size(376, 18);
            this.lbTopProfilesLoadError.TabIndex = 22;
            this.lbTopProfilesLoadError.TabStop = true;
            this.lbTopProfilesLoadError.Text = "Нагрузка на горизонтальный облицовочный профиль";
            this.lbTopProfilesLoadError.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            // 
            // lbTopWindError
            // 
            this.lbTopWindError.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbTopWindError.AutoSize = true;
            this.pnInvalidateDataError.SetFlowBreak(this.lbTopWindError, true);
            this.lbTopWindError.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbTopWindError.Location = new System.Drawing.Point(6, 222);
            this.lbTopWindError.Margin = new System.Windows.Forms.Padding(3);
            this.lbTopWindError.Name = "lbTopWindError";
            this.lbTopWindError.Size = new System.Drawing.Size(526, 18);
            this.lbTopWindError.TabIndex = 21;
            this.lbTopWindError.TabStop = true;
            this.lbTopWindError.Text = "Высота грузовой площади ветровой нагрузки для облицовочного профиля";
            this.lbTopWindError.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbTopWindError.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbStepTopProfilesError_LinkClicked);
            // 
            // lbTopIntermediaError
            // 
            this.lbTopIntermediaError.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbTopIntermediaError.AutoSize = true;
            this.pnInvalidateDataError.SetFlowBreak(this.lbTopIntermediaError, true);
            this.lbTopIntermediaError.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbTopIntermediaError.Location = new System.Drawing.Point(6, 246);
            this.lbTopIntermediaError.Margin = new System.Windows.Forms.Padding(3);
            this.lbTopIntermediaError.Name = "lbTopIntermediaError";
            this.lbTopIntermediaError.Size = new System.Drawing.Size(667, 18);
            this.lbTopIntermediaError.TabIndex = 23;
            this.lbTopIntermediaError.TabStop = true;
            this.lbTopIntermediaError.Text = "Коэффициент неразрезности ветровой нагрузки для горизонтального облицовочного п" +
                "рофиля";
            this.lbTopIntermediaError.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbTopIntermediaError.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbTopIntermediaError_LinkClicked);
            // 
            // lbTopWeightError
            // 
            this.lbTopWeightError.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbTopWeightError.AutoSize = true;
            this.pnInvalidateDataError.SetFlowBreak(this.lbTopWeightError, true);
            this.lbTopWeightError.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbTopWeightError.Location = new System.Drawing.Point(6, 270);
            this.lbTopWeightError.Margin = new System.Windows.Forms.Padding(3);
            this.lbTopWeightError.Name = "lbTopWeightError";
            this.lbTopWeightError.Size = new System.Drawing.Size(557, 18);
            this.lbTopWeightError.TabIndex = 20;
            this.lbTopWeightError.TabStop = true;
            this.lbTopWeightError.Text = "Высота грузовой площади вертикальной нагрузки для облицовочного профиля";
            this.lbTopWeightError.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbTopWeightError.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbHeightFacingError_LinkClicked);
            // 
            // lbWindError
            // 
            this.lbWindError.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbWindError.AutoSize = true;
            this.pnInvalidateDataError.SetFlowBreak(this.lbWindError, true);
            this.lbWindError.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbWindError.Location = new System.Drawing.Point(6, 294);
            this.lbWindError.Margin = new System.Windows.Forms.Padding(3);
            this.lbWindError.Name = "lbWindError";
            this.lbWindError.Size = new System.Drawing.Size(779, 18);
            this.lbWindError.TabIndex = 24;
            this.lbWindError.TabStop = true;
            this.lbWindError.Text = "Расчетная ветровая нагрузка (ветровая нагрузка, используемая для расчета первого " +
                "предельного состояния)";
            this.lbWindError.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbWindError.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbWindError_LinkClicked);
            // 
            // lbWindDeflectError
            // 
            this.lbWindDeflectError.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbWindDeflectError.AutoSize = true;
            this.pnInvalidateDataError.SetFlowBreak(this.lbWindDeflectError, true);
            this.lbWindDeflectError.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbWindDeflectError.Location = new System.Drawing.Point(6, 318);
            this.lbWindDeflectError.Margin = new System.Windows.Forms.Padding(3);
            this.lbWindDeflectError.Name = "lbWindDeflectError";
            this.lbWindDeflectError.Size = new System.Drawing.Size(805, 18);
            this.lbWindDeflectError.TabIndex = 25;
            this.lbWindDeflectError.TabStop = true;
            this.lbWindDeflectError.Text = "Нормативная ветровая нагрузка (ветровая нагрузка, используемая для расчета второ" +
                "го  предельного состояния)";
            this.lbWindDeflectError.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbWindDeflectError.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbWindDeflectError_LinkClicked);
            // 
            // lbCoefAeroError
            // 
            this.lbCoefAeroError.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbCoefAeroError.AutoSize = true;
            this.pnInvalidateDataError.SetFlowBreak(this.lbCoefAeroError, true);
            this.lbCoefAeroError.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbCoefAeroError.Location = new System.Drawing.Point(6, 342);
            this.lbCoefAeroError.Margin = new System.Windows.Forms.Padding(3);
        }

        #endregion
    }
}
