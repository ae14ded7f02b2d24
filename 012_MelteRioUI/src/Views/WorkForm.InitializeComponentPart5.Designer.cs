namespace MelteRio.UI.Views {
    partial class WorkForm {
        private void InitializeComponentPart5() {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            // 
            // lbNoResultOptimizerLink
            // 
            lbNoResultOptimizerLink.Name = "lbNoResultOptimizerLink";
            lbNoResultOptimizerLink.Size = new System.Drawing.Size(183, 18);
            lbNoResultOptimizerLink.TabIndex = 16;
            lbNoResultOptimizerLink.TabStop = true;
            lbNoResultOptimizerLink.Text = "визуальный оптимизатор";
            lbNoResultOptimizerLink.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            lbNoResultOptimizerLink.Click += new System.EventHandler(this.MiOptimizer_Click);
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
            this.lbNoResultCalcSettings20.TabIndex = OneCellCharCount;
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
            this.pnInNoResult.Size = new System.Drawing.Size(969, 0);
            this.pnInNoResult.TabIndex = 15;
            // 
            // pnMaxVStepResultMain
            // 
            this.pnMaxVStepResultMain.AutoScroll = true;
            this.pnMaxVStepResultMain.Controls.Add(this.pnMaxVStepResult);
            this.pnMaxVStepResultMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnMaxVStepResultMain.Location = new System.Drawing.Point(0, 0);
            this.pnMaxVStepResultMain.Name = "pnMaxVStepResultMain";
            this.pnMaxVStepResultMain.Size = new System.Drawing.Size(969, 368);
            this.pnMaxVStepResultMain.TabIndex = 0;
            // 
            // pnMaxVStepResult
            // 
            this.pnMaxVStepResult.AutoSize = true;
            this.pnMaxVStepResult.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnMaxVStepResult.BackColor = System.Drawing.Color.Transparent;
            this.pnMaxVStepResult.ColumnCount = 2;
            this.pnMaxVStepResult.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnMaxVStepResult.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnMaxVStepResult.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnMaxVStepResult.Location = new System.Drawing.Point(0, 0);
            this.pnMaxVStepResult.Name = "pnMaxVStepResult";
            this.pnMaxVStepResult.RowCount = 1;
            this.pnMaxVStepResult.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMaxVStepResult.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnMaxVStepResult.Size = new System.Drawing.Size(969, 0);
            this.pnMaxVStepResult.TabIndex = 0;
            // 
            // pnNoActivated
            // 
            this.pnNoActivated.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.pnNoActivated.Controls.Add(this.flowLayoutPanel1);
            this.pnNoActivated.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnNoActivated.Location = new System.Drawing.Point(0, 0);
            this.pnNoActivated.Name = "pnNoActivated";
            this.pnNoActivated.Size = new System.Drawing.Size(1099, 419);
            this.pnNoActivated.TabIndex = 0;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.lbActivatedHeader1);
            this.flowLayoutPanel1.Controls.Add(this.lbActivatedHeader2);
            this.flowLayoutPanel1.Controls.Add(this.lbNoInternet);
            this.flowLayoutPanel1.Controls.Add(this.lbRegisterComputer);
            this.flowLayoutPanel1.Controls.Add(this.lbActivationDemo);
            this.flowLayoutPanel1.Controls.Add(this.lbActivationWork);
            this.flowLayoutPanel1.Controls.Add(this.lbActivationVideo);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(1099, 419);
            this.flowLayoutPanel1.TabIndex = 17;
            // 
            // lbActivatedHeader1
            // 
            this.lbActivatedHeader1.AutoSize = true;
            this.flowLayoutPanel1.SetFlowBreak(this.lbActivatedHeader1, true);
            this.lbActivatedHeader1.ForeColor = System.Drawing.Color.Gainsboro;
            this.lbActivatedHeader1.Location = new System.Drawing.Point(3, 3);
            this.lbActivatedHeader1.Margin = new System.Windows.Forms.Padding(3);
            this.lbActivatedHeader1.Name = "lbActivatedHeader1";
            this.lbActivatedHeader1.Size = new System.Drawing.Size(323, 18);
            this.lbActivatedHeader1.TabIndex = 17;
            this.lbActivatedHeader1.Text = "Попытка лицензирования была безуспешной.";
            // 
            // lbActivatedHeader2
            // 
            this.lbActivatedHeader2.AutoSize = true;
            this.flowLayoutPanel1.SetFlowBreak(this.lbActivatedHeader2, true);
            this.lbActivatedHeader2.ForeColor = System.Drawing.Color.Gainsboro;
            this.lbActivatedHeader2.Location = new System.Drawing.Point(3, 27);
            this.lbActivatedHeader2.Margin = new System.Windows.Forms.Padding(3);
            this.lbActivatedHeader2.Name = "lbActivatedHeader2";
            this.lbActivatedHeader2.Size = new System.Drawing.Size(473, 18);
            this.lbActivatedHeader2.TabIndex = 20;
            this.lbActivatedHeader2.Text = "Для получения лицензии выполните одно из следующих действий:";
            // 
            // lbNoInternet
            // 
            this.lbNoInternet.AutoSize = true;
            this.flowLayoutPanel1.SetFlowBreak(this.lbNoInternet, true);
            this.lbNoInternet.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(11)))), ((int)(((byte)(244)))), ((int)(((byte)(128)))));
            this.lbNoInternet.Location = new System.Drawing.Point(15, 51);
            this.lbNoInternet.Margin = new System.Windows.Forms.Padding(15, 3, 3, 3);
            this.lbNoInternet.Name = "lbNoInternet";
            this.lbNoInternet.Size = new System.Drawing.Size(598, 18);
            this.lbNoInternet.TabIndex = 21;
            this.lbNoInternet.Text = "Убедитесь, что соединение с интернетом установлено и перезапустите приложение";
            // 
            // lbRegisterComputer
            // 
            this.lbRegisterComputer.ActiveLinkColor = System.Drawing.Color.Lime;
            this.lbRegisterComputer.AutoSize = true;
            this.flowLayoutPanel1.SetFlowBreak(this.lbRegisterComputer, true);
            this.lbRegisterComputer.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(11)))), ((int)(((byte)(244)))), ((int)(((byte)(128)))));
            this.lbRegisterComputer.Location = new System.Drawing.Point(15, 75);
            this.lbRegisterComputer.Margin = new System.Windows.Forms.Padding(15, 3, 3, 3);
            this.lbRegisterComputer.Name = "lbRegisterComputer";
            this.lbRegisterComputer.Size = new System.Drawing.Size(528, 18);
            this.lbRegisterComputer.TabIndex = OneCellCharCount;
            this.lbRegisterComputer.TabStop = true;
            this.lbRegisterComputer.Text = "Добавьте компьютер в систему лицензирования в своем личном кабинете";
            this.lbRegisterComputer.VisitedLinkColor = System.Drawing.Color.Lime;
            this.lbRegisterComputer.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbRegisterComputer_LinkClicked);
            // 
            // lbActivationDemo
            // 
            this.lbActivationDemo.ActiveLinkColor = System.Drawing.Color.Lime;
            this.lbActivationDemo.AutoSize = true;
            this.flowLayoutPanel1.SetFlowBreak(this.lbActivationDemo, true);
            this.lbActivationDemo.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(11)))), ((int)(((byte)(244)))), ((int)(((byte)(128)))));
            this.lbActivationDemo.Location = new System.Drawing.Point(15, 99);
            this.lbActivationDemo.Margin = new System.Windows.Forms.Padding(15, 3, 3, 3);
            this.lbActivationDemo.Name = "lbActivationDemo";
            this.lbActivationDemo.Size = new System.Drawing.Size(460, 18);
            this.lbActivationDemo.TabIndex = 16;
            this.lbActivationDemo.TabStop = true;
            this.lbActivationDemo.Text = "Активируйте демо-версию в своем личном кабинете (бесплатно)";
            this.lbActivationDemo.VisitedLinkColor = System.Drawing.Color.Lime;
            this.lbActivationDemo.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbActivationDemo_LinkClicked);
            // 
            // lbActivationWork
            // 
            this.lbActivationWork.ActiveLinkColor = System.Drawing.Color.Lime;
            this.lbActivationWork.AutoSize = true;
            this.flowLayoutPanel1.SetFlowBreak(this.lbActivationWork, true);
            this.lbActivationWork.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(11)))), ((int)(((byte)(244)))), ((int)(((byte)(128)))));
            this.lbActivationWork.Location = new System.Drawing.Point(15, 123);
            this.lbActivationWork.Margin = new System.Windows.Forms.Padding(15, 3, 3, 3);
            this.lbActivationWork.Name = "lbActivationWork";
            this.lbActivationWork.Size = new System.Drawing.Size(475, 18);
            this.lbActivationWork.TabIndex = 18;
            this.lbActivationWork.TabStop = true;
            this.lbActivationWork.Text = "Приобретите лицензии и активируйте их в своем личном кабинете";
            this.lbActivationWork.VisitedLinkColor = System.Drawing.Color.Lime;
            this.lbActivationWork.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbActivationWork_LinkClicked);
            // 
            // lbActivationVideo
            // 
            this.lbActivationVideo.ActiveLinkColor = System.Drawing.Color.Lime;
            this.lbActivationVideo.AutoSize = true;
            this.flowLayoutPanel1.SetFlowBreak(this.lbActivationVideo, true);
            this.lbActivationVideo.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(11)))), ((int)(((byte)(244)))), ((int)(((byte)(128)))));
            this.lbActivationVideo.Location = new System.Drawing.Point(15, 147);
            this.lbActivationVideo.Margin = new System.Windows.Forms.Padding(15, 3, 3, 3);
            this.lbActivationVideo.Name = "lbActivationVideo";
            this.lbActivationVideo.Size = new System.Drawing.Size(364, 18);
            this.lbActivationVideo.TabIndex = 19;
            this.lbActivationVideo.TabStop = true;
            this.lbActivationVideo.Text = "Посмотрите видео-инструкцию по лицензированию";
            this.lbActivationVideo.VisitedLinkColor = System.Drawing.Color.Lime;
            this.lbActivationVideo.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbActivationVideo_LinkClicked);
            // 
            // splitterResultsAndReports
            // 
            this.splitterResultsAndReports.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(75)))), ((int)(((byte)(75)))));
            this.splitterResultsAndReports.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitterResultsAndReports.Location = new System.Drawing.Point(0, 368);
            this.splitterResultsAndReports.MinExtra = 100;
            this.splitterResultsAndReports.MinSize = 100;
            this.splitterResultsAndReports.Name = "splitterResultsAndReports";
            this.splitterResultsAndReports.Size = new System.Drawing.Size(969, 3);
            this.splitterResultsAndReports.TabIndex = 0;
            this.splitterResultsAndReports.TabStop = false;
            // 
            // pnReportsMain
            // 
            this.pnReportsMain.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnReportsMain.Controls.Add(this.lbCalculatedCount);
            this.pnReportsMain.Controls.Add(this.ppcReport);
            this.pnReportsMain.Controls.Add(this.btReportShow);
            this.pnReportsMain.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnReportsMain.Location = new System.Drawing.Point(0, 371);
            this.pnReportsMain.Name = "pnReportsMain";
            this.pnReportsMain.Size = new System.Drawing.Size(969, 300);
            this.pnReportsMain.TabIndex = 0;
            // 
            // lbCalculatedCount
            // 
            this.lbCalculatedCount.BackColor = System.Drawing.Color.Transparent;
            this.lbCalculatedCount.Location = new System.Drawing.Point(688, 0);
            this.lbCalculatedCount.Name = "lbCalculatedCount";
            this.lbCalculatedCount.Size = new System.Drawing.Size(400, 20);
            this.lbCalculatedCount.TabIndex = 24;
            this.lbCalculatedCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ppcReport
            // 
            this.ppcReport.Controls.Add(this.pnReport);
            this.ppcReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ppcReport.Location = new System.Drawing.Point(0, 23);
            this.ppcReport.Name = "ppcReport";
            this.ppcReport.PanelPages = new System.Windows.Forms.Panel[] {
        this.pnReport,
        this.pnNoReports};
            this.ppcReport.SelectedIndex = 0;
            this.ppcReport.SelectedPanel = this.pnReport;
            this.ppcReport.Size = new System.Drawing.Size(969, 277);
            this.ppcReport.TabIndex = 3;
            // 
            // pnReport
            // 
            this.pnReport.AutoScroll = true;
            this.pnReport.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.pnReport.Controls.Add(this.tcReports);
            this.pnReport.Controls.Add(this.pnReportMenu);
            this.pnReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnReport.Location = new System.Drawing.Point(0, 0);
            this.pnReport.Name = "pnReport";
            this.pnReport.Size = new System.Drawing.Size(969, 277);
            this.pnReport.TabIndex = 2;
            this.pnReport.DragDrop += new System.Windows.Forms.DragEventHandler(this.dgvReport_DragDrop);
            this.pnReport.DragEnter += new System.Windows.Forms.DragEventHandler(this.dgvReport_DragEnter);
            this.pnReport.DragLeave += new System.EventHandler(this.dgvResultOrReport_DragLeave);
            this.pnReport.MouseMove += new System.Windows.Forms.MouseEventHandler(this.dgvResultOrReport_MouseMove);
            this.pnReport.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dgvResultOrReport_MouseUp);
            // 
            // tcReports
            // 
            this.tcReports.Controls.Add(this.tpReports);
            this.tcReports.Controls.Add(this.tpTopReports);
            this.tcReports.Controls.Add(this.tpUnderWindowReports);
            this.tcReports.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcReports.HotTrack = true;
            this.tcReports.Location = new System.Drawing.Point(0, 0);
            this.tcReports.MyBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.tcReports.Name = "tcReports";
            this.tcReports.SelectedIndex = 0;
            this.tcReports.Size = new System.Drawing.Size(929, 277);
            this.tcReports.TabIndex = 24;
            this.tcReports.SelectedIndexChanged += new System.EventHandler(this.Report_SelectionChanged);
            // 
            // tpReports
            // 
            this.tpReports.Controls.Add(this.dgvReport);
            this.tpReports.Location = new System.Drawing.Point(4, 25);
            this.tpReports.Margin = new System.Windows.Forms.Padding(0);
            this.tpReports.Name = "tpReports";
            this.tpReports.Size = new System.Drawing.Size(921, 248);
            this.tpReports.TabIndex = 0;
            this.tpReports.Text = "  Монтажные схемы";
            this.tpReports.UseVisualStyleBackColor = true;
            // 
            // dgvReport
            // 
            this.dgvReport.AllowDrop = true;
            this.dgvReport.AllowUserToAddRows = false;
            this.dgvReport.AllowUserToDeleteRows = false;
            this.dgvReport.AllowUserToResizeColumns = false;
            this.dgvReport.AllowUserToResizeRows = false;
            this.dgvReport.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvReport.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvReport.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.dgvReport.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle28.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle28.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle28.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle28.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle28.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle28.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvReport.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle28;
            this.dgvReport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvReport.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colIgnoreReport,
            this.colFemFormulaReport,
            this.Column36,
            this.Column37,
            this.colWindZoneReport,
            this.Column39,
            this.Column21,
            this.Column40,
            this.colStepVProfileReport,
            this.Column43,
            this.Column44,
            this.Column45,
            this.colWasher,
            this.Column46,
            this.colHProfileSchemaReport,
            this.colIntermediaProfileReport,
            this.colR1Report,
            this.colR2Report,
            this.colVProfileStressReport,
            this.colVProfileDeflectReport,
            this.colDeflectVProfileConsoleReport,
            this.colHProfileReport,
            this.colBracket1Report,
            this.colBracket2Report,
            this.colExtenderReport,
            this.Column57,
            this.colProjectEasyReport,
            this.colReportInfo});
            this.dgvReport.ContextMenuStrip = this.menuSchema;
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle29.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle29.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle29.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle29.SelectionBackColor = System.Drawing.Color.Transparent;
            dataGridViewCellStyle29.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle29.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvReport.DefaultCellStyle = dataGridViewCellStyle29;
            this.dgvReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvReport.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvReport.GridColor = System.Drawing.Color.Black;
            this.dgvReport.Location = new System.Drawing.Point(0, 0);
            this.dgvReport.MultiSelect = false;
            this.dgvReport.Name = "dgvReport";
            this.dgvReport.RowHeadersVisible = false;
            this.dgvReport.RowHeadersWidth = 51;
            this.dgvReport.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvReport.Size = new System.Drawing.Size(921, 248);
            this.dgvReport.TabIndex = 13;
            this.dgvReport.VirtualMode = true;
            this.dgvReport.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvReport_CellClick);
            this.dgvReport.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvReport_CellDoubleClick);
            this.dgvReport.CellValuePushed += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.DgvReport_CellValuePushed);
            this.dgvReport.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgv_EditingControlShowing);
            this.dgvReport.SelectionChanged += new System.EventHandler(this.Report_SelectionChanged);
            this.dgvReport.DragDrop += new System.Windows.Forms.DragEventHandler(this.dgvReport_DragDrop);
            this.dgvReport.DragEnter += new System.Windows.Forms.DragEventHandler(this.dgvReport_DragEnter);
            this.dgvReport.DragLeave += new System.EventHandler(this.dgvResultOrReport_DragLeave);
            this.dgvReport.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgvReport_MouseDown);
            this.dgvReport.MouseMove += new System.Windows.Forms.MouseEventHandler(this.dgvResultOrReport_MouseMove);
            this.dgvReport.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dgvResultOrReport_MouseUp);
            // 
            // colIgnoreReport
            // 
            this.colIgnoreReport.Frozen = true;
            this.colIgnoreReport.HeaderText = "";
            this.colIgnoreReport.MinimumWidth = 6;
            this.colIgnoreReport.Name = "colIgnoreReport";
            this.colIgnoreReport.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colIgnoreReport.ToolTipText = "Укажите, включать ли схему в отчет Word";
            this.colIgnoreReport.Width = 6;
            // 
            // colFemFormulaReport
            // 
            this.colFemFormulaReport.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.colFemFormulaReport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.colFemFormulaReport.HeaderText = "Расчёт";
            this.colFemFormulaReport.Items.AddRange(new object[] {
            "Формулы+МКЭ",
            "Формулы",
            "МКЭ"});
            this.colFemFormulaReport.MinimumWidth = 6;
            this.colFemFormulaReport.Name = "colFemFormulaReport";
            this.colFemFormulaReport.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colFemFormulaReport.ToolTipText = "Выберите какие методы расчёта будут оформлены в отчёте";
            this.colFemFormulaReport.Width = 54;
            // 
            // Column36
            // 
            this.Column36.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column36.HeaderText = "Система";
            this.Column36.MinimumWidth = 6;
            this.Column36.Name = "Column36";
            this.Column36.ReadOnly = true;
            this.Column36.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column36.Width = 63;
            // 
            // Column37
            // 
            this.Column37.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column37.HeaderText = "Ветровая нагрузка";
            this.Column37.MinimumWidth = 6;
            this.Column37.Name = "Column37";
            this.Column37.ReadOnly = true;
            this.Column37.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column37.Width = 112;
            // 
            // colWindZoneReport
            // 
            this.colWindZoneReport.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colWindZoneReport.HeaderText = "Ветровая зона";
            this.colWindZoneReport.MinimumWidth = 6;
            this.colWindZoneReport.Name = "colWindZoneReport";
            this.colWindZoneReport.ReadOnly = true;
            this.colWindZoneReport.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colWindZoneReport.Width = 90;
            // 
            // Column39
            // 
            this.Column39.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column39.HeaderText = "Высота, м";
            this.Column39.MinimumWidth = 6;
            this.Column39.Name = "Column39";
            this.Column39.ReadOnly = true;
            this.Column39.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column39.Width = 65;
            // 
            // Column21
            // 
            this.Column21.HeaderText = "Гололедный район";
            this.Column21.MinimumWidth = 6;
            this.Column21.Name = "Column21";
            this.Column21.ReadOnly = true;
            this.Column21.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column21.Width = 113;
            // 
            // Column40
            // 
            this.Column40.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column40.HeaderText = "Вес облицовки, кг/м²";
            this.Column40.MinimumWidth = 6;
            this.Column40.Name = "Column40";
            this.Column40.ReadOnly = true;
            this.Column40.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column40.Width = 124;
            // 
            // colStepVProfileReport
            // 
            this.colStepVProfileReport.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colStepVProfileReport.HeaderText = "Шаг верт. профиля, м";
            this.colStepVProfileReport.MinimumWidth = 6;
            this.colStepVProfileReport.Name = "colStepVProfileReport";
            this.colStepVProfileReport.ReadOnly = true;
            this.colStepVProfileReport.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colStepVProfileReport.Width = 131;
            // 
            // Column43
            // 
            this.Column43.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column43.HeaderText = "Вылет, м";
            this.Column43.MinimumWidth = 6;
            this.Column43.Name = "Column43";
            this.Column43.ReadOnly = true;
            this.Column43.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column43.Width = 59;
            // 
            // Column44
            // 
            this.Column44.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column44.HeaderText = "L, м";
            this.Column44.MinimumWidth = 6;
            this.Column44.Name = "Column44";
            this.Column44.ReadOnly = true;
            this.Column44.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column44.ToolTipText = "Длина вертикальной направляющей, м";
            this.Column44.Width = 25;
            // 
            // Column45
            // 
            this.Column45.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column45.HeaderText = "Схема ВП";
            this.Column45.MinimumWidth = 6;
            this.Column45.Name = "Column45";
            this.Column45.ReadOnly = true;
            this.Column45.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column45.ToolTipText = "Схема вертикального профиля";
            this.Column45.Width = 62;
            // 
            // colWasher
            // 
            this.colWasher.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colWasher.HeaderText = "Шайба";
            this.colWasher.MinimumWidth = 6;
            this.colWasher.Name = "colWasher";
            this.colWasher.ReadOnly = true;
            this.colWasher.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colWasher.ToolTipText = "Шайба анкера";
            this.colWasher.Width = 54;
            // 
            // Column46
            // 
            this.Column46.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column46.HeaderText = "Схема балки";
            this.Column46.MinimumWidth = 6;
            this.Column46.Name = "Column46";
            this.Column46.ReadOnly = true;
            this.Column46.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column46.ToolTipText = "Схема балки";
            this.Column46.Width = 79;
            // 
            // colHProfileSchemaReport
            // 
            this.colHProfileSchemaReport.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colHProfileSchemaReport.HeaderText = "Схема ГП";
            this.colHProfileSchemaReport.MinimumWidth = 6;
            this.colHProfileSchemaReport.Name = "colHProfileSchemaReport";
            this.colHProfileSchemaReport.ReadOnly = true;
            this.colHProfileSchemaReport.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colHProfileSchemaReport.ToolTipText = "Схема горизонтального профиля";
            this.colHProfileSchemaReport.Width = 62;
            // 
            // colIntermediaProfileReport
            // 
            this.colIntermediaProfileReport.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colIntermediaProfileReport.HeaderText = "Кнер";
            this.colIntermediaProfileReport.MinimumWidth = 6;
            this.colIntermediaProfileReport.Name = "colIntermediaProfileReport";
            this.colIntermediaProfileReport.ReadOnly = true;
            this.colIntermediaProfileReport.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colIntermediaProfileReport.ToolTipText = "Коэффициент неразрезности вертикального профиля";
            this.colIntermediaProfileReport.Width = 42;
            // 
            // colR1Report
            // 
            this.colR1Report.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colR1Report.HeaderText = "Nа1";
            this.colR1Report.MinimumWidth = 6;
            this.colR1Report.Name = "colR1Report";
            this.colR1Report.ReadOnly = true;
            this.colR1Report.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colR1Report.ToolTipText = "Вырывающее усилие анкера главного кронштейна, кН";
            this.colR1Report.Width = 36;
            // 
            // colR2Report
            // 
            this.colR2Report.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colR2Report.HeaderText = "Na2";
            this.colR2Report.MinimumWidth = 6;
            this.colR2Report.Name = "colR2Report";
            this.colR2Report.ReadOnly = true;
            this.colR2Report.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colR2Report.ToolTipText = "Вырывающее усилие анкера второстепенного кронштейна, кН";
            this.colR2Report.Width = 36;
            // 
            // colVProfileStressReport
            // 
            this.colVProfileStressReport.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colVProfileStressReport.HeaderText = "σВП";
            this.colVProfileStressReport.MinimumWidth = 6;
            this.colVProfileStressReport.Name = "colVProfileStressReport";
            this.colVProfileStressReport.ReadOnly = true;
            this.colVProfileStressReport.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colVProfileStressReport.ToolTipText = "Напряжение вертикального профиля в процентах от допустимого";
            this.colVProfileStressReport.Width = 37;
            // 
            // colVProfileDeflectReport
            // 
            this.colVProfileDeflectReport.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colVProfileDeflectReport.HeaderText = "fВП";
            this.colVProfileDeflectReport.MinimumWidth = 6;
            this.colVProfileDeflectReport.Name = "colVProfileDeflectReport";
            this.colVProfileDeflectReport.ReadOnly = true;
            this.colVProfileDeflectReport.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colVProfileDeflectReport.ToolTipText = "Прогиб пролета вертикального профиля в процентах от допустимого";
            this.colVProfileDeflectReport.Width = 33;
            // 
            // colDeflectVProfileConsoleReport
            // 
            this.colDeflectVProfileConsoleReport.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colDeflectVProfileConsoleReport.HeaderText = "fВПк";
            this.colDeflectVProfileConsoleReport.MinimumWidth = 6;
            this.colDeflectVProfileConsoleReport.Name = "colDeflectVProfileConsoleReport";
            this.colDeflectVProfileConsoleReport.ReadOnly = true;
            this.colDeflectVProfileConsoleReport.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDeflectVProfileConsoleReport.ToolTipText = "Прогиб консоли вертикального профиля в процентах от допустимого";
            this.colDeflectVProfileConsoleReport.Width = 39;
            // 
            // colHProfileReport
            // 
            this.colHProfileReport.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colHProfileReport.HeaderText = "ГП";
            this.colHProfileReport.MinimumWidth = 6;
            this.colHProfileReport.Name = "colHProfileReport";
            this.colHProfileReport.ReadOnly = true;
            this.colHProfileReport.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colHProfileReport.ToolTipText = "Напряжение горизонтального профиля в процентах от допустимого";
            this.colHProfileReport.Width = 29;
            // 
            // colBracket1Report
            // 
            this.colBracket1Report.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colBracket1Report.HeaderText = "К1";
            this.colBracket1Report.MinimumWidth = 6;
            this.colBracket1Report.Name = "colBracket1Report";
            this.colBracket1Report.ReadOnly = true;
            this.colBracket1Report.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colBracket1Report.ToolTipText = "Нагрузка на главный кронштейн в процентах от допустимого";
            this.colBracket1Report.Width = 28;
            // 
            // colBracket2Report
            // 
            this.colBracket2Report.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colBracket2Report.HeaderText = "К2";
            this.colBracket2Report.MinimumWidth = 6;
            this.colBracket2Report.Name = "colBracket2Report";
            this.colBracket2Report.ReadOnly = true;
            this.colBracket2Report.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colBracket2Report.ToolTipText = "Нагрузка на второстепенный кронштейн в процентах от допустимого";
            this.colBracket2Report.Width = 28;
            // 
            // colExtenderReport
            // 
            this.colExtenderReport.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colExtenderReport.HeaderText = "У";
            this.colExtenderReport.Name = "colExtenderReport";
            this.colExtenderReport.ReadOnly = true;
            this.colExtenderReport.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colExtenderReport.Width = 21;
            // 
            // Column57
            // 
            this.Column57.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column57.HeaderText = "Цена";
            this.Column57.MinimumWidth = 6;
            this.Column57.Name = "Column57";
            this.Column57.ReadOnly = true;
            this.Column57.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column57.ToolTipText = "Условная цена глухого участка";
            this.Column57.Width = 44;
            // 
            // colProjectEasyReport
            // 
            this.colProjectEasyReport.HeaderText = "ПК";
            this.colProjectEasyReport.MinimumWidth = 6;
            this.colProjectEasyReport.Name = "colProjectEasyReport";
            this.colProjectEasyReport.ReadOnly = true;
            this.colProjectEasyReport.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colProjectEasyReport.ToolTipText = "Плотность кронштейнов, шт/м²";
            this.colProjectEasyReport.Visible = false;
            this.colProjectEasyReport.Width = 29;
            // 
            // colReportInfo
            // 
            this.colReportInfo.HeaderText = "Инфо";
            this.colReportInfo.MinimumWidth = 6;
            this.colReportInfo.Name = "colReportInfo";
            this.colReportInfo.ReadOnly = true;
            this.colReportInfo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colReportInfo.ToolTipText = "Добавьте информацию о схеме";
            this.colReportInfo.Width = 46;
            // 
            // tpTopReports
            // 
            this.tpTopReports.Controls.Add(this.dgvTopReport);
            this.tpTopReports.Location = new System.Drawing.Point(4, 25);
            this.tpTopReports.Margin = new System.Windows.Forms.Padding(0);
            this.tpTopReports.Name = "tpTopReports";
            this.tpTopReports.Size = new System.Drawing.Size(921, 248);
            this.tpTopReports.TabIndex = 1;
            this.tpTopReports.Text = "  Облицовочный профиль";
            this.tpTopReports.UseVisualStyleBackColor = true;
            // 
            // dgvTopReport
            // 
            this.dgvTopReport.AllowDrop = true;
            this.dgvTopReport.AllowUserToAddRows = false;
            this.dgvTopReport.AllowUserToDeleteRows = false;
            this.dgvTopReport.AllowUserToResizeColumns = false;
            this.dgvTopReport.AllowUserToResizeRows = false;
            this.dgvTopReport.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvTopReport.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvTopReport.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.dgvTopReport.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle30.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle30.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle30.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle30.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle30.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle30.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTopReport.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle30;
            this.dgvTopReport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTopReport.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colIgnoreTopReport,
            this.colFemFormulaTopReport,
            this.Column22,
            this.colTopWindLoad,
            this.colTopWindZone,
            this.Column47,
            this.Column25,
            this.colTopWeight,
            this.Column58,
            this.colTopStepWind,
            this.colStepTopWeight,
            this.dataGridViewTextBoxColumn33,
            this.dataGridViewTextBoxColumn38,
            this.dataGridViewTextBoxColumn39,
            this.dataGridViewTextBoxColumn41,
            this.colTopDeflectSpanWeight,
            this.colTopDeflectSpanWind,
            this.colTopReportRivetName,
            this.colTopReportRivetCount,
            this.colTopReportRivetForceWeight,
            this.colTopReportRivetForceWind,
            this.dataGridViewTextBoxColumn46,
            this.colTopReportInfo});
            this.dgvTopReport.ContextMenuStrip = this.menuSchema;
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle31.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            dataGridViewCellStyle31.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle31.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle31.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle31.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle31.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvTopReport.DefaultCellStyle = dataGridViewCellStyle31;
            this.dgvTopReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvTopReport.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvTopReport.GridColor = System.Drawing.Color.Black;
            this.dgvTopReport.Location = new System.Drawing.Point(0, 0);
            this.dgvTopReport.Margin = new System.Windows.Forms.Padding(0);
            this.dgvTopReport.MultiSelect = false;
            this.dgvTopReport.Name = "dgvTopReport";
            this.dgvTopReport.RowHeadersVisible = false;
            this.dgvTopReport.RowHeadersWidth = 51;
            dataGridViewCellStyle32.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTopReport.RowsDefaultCellStyle = dataGridViewCellStyle32;
            this.dgvTopReport.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTopReport.Size = new System.Drawing.Size(921, 248);
            this.dgvTopReport.TabIndex = 21;
            this.dgvTopReport.VirtualMode = true;
            this.dgvTopReport.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTopReport_CellClick);
            this.dgvTopReport.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvTopReport_CellDoubleClick);
            this.dgvTopReport.CellValuePushed += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.dgvTopReport_CellValuePushed);
            this.dgvTopReport.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgv_EditingControlShowing);
            this.dgvTopReport.SelectionChanged += new System.EventHandler(this.Report_SelectionChanged);
            this.dgvTopReport.DragDrop += new System.Windows.Forms.DragEventHandler(this.dgvReport_DragDrop);
            this.dgvTopReport.DragEnter += new System.Windows.Forms.DragEventHandler(this.dgvReport_DragEnter);
            this.dgvTopReport.DragLeave += new System.EventHandler(this.dgvResultOrReport_DragLeave);
            this.dgvTopReport.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgvTopReport_MouseDown);
            this.dgvTopReport.MouseMove += new System.Windows.Forms.MouseEventHandler(this.dgvResultOrReport_MouseMove);
            this.dgvTopReport.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dgvResultOrReport_MouseUp);
            // 
            // colIgnoreTopReport
            // 
            this.colIgnoreTopReport.Frozen = true;
            this.colIgnoreTopReport.HeaderText = "";
            this.colIgnoreTopReport.MinimumWidth = 6;
            this.colIgnoreTopReport.Name = "colIgnoreTopReport";
            this.colIgnoreTopReport.ReadOnly = true;
            this.colIgnoreTopReport.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colIgnoreTopReport.Width = 6;
            // 
            // colFemFormulaTopReport
            // 
            this.colFemFormulaTopReport.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.colFemFormulaTopReport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.colFemFormulaTopReport.HeaderText = "Расчёт";
            this.colFemFormulaTopReport.Items.AddRange(new object[] {
            "Формулы+МКЭ",
            "Формулы",
            "МКЭ"});
            this.colFemFormulaTopReport.MinimumWidth = 6;
            this.colFemFormulaTopReport.Name = "colFemFormulaTopReport";
            this.colFemFormulaTopReport.ToolTipText = "Выберите какие методы расчёта будут оформлены в отчёте";
            this.colFemFormulaTopReport.Width = 54;
            // 
            // Column22
            // 
            this.Column22.HeaderText = "Система";
            this.Column22.MinimumWidth = 6;
            this.Column22.Name = "Column22";
            this.Column22.ReadOnly = true;
            this.Column22.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column22.Width = 63;
            // 
            // colTopWindLoad
            // 
            this.colTopWindLoad.HeaderText = "Ветровая нагрузка";
            this.colTopWindLoad.MinimumWidth = 6;
            this.colTopWindLoad.Name = "colTopWindLoad";
            this.colTopWindLoad.ReadOnly = true;
            this.colTopWindLoad.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTopWindLoad.Width = 112;
            // 
            // colTopWindZone
            // 
            this.colTopWindZone.HeaderText = "Ветровая зона";
            this.colTopWindZone.MinimumWidth = 6;
            this.colTopWindZone.Name = "colTopWindZone";
            this.colTopWindZone.ReadOnly = true;
            this.colTopWindZone.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTopWindZone.Width = 90;
            // 
            // Column47
            // 
            this.Column47.HeaderText = "Высота, м";
            this.Column47.MinimumWidth = 6;
            this.Column47.Name = "Column47";
            this.Column47.ReadOnly = true;
            this.Column47.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column47.Width = 65;
            // 
            // Column25
            // 
            this.Column25.HeaderText = "Гололедный район";
            this.Column25.MinimumWidth = 6;
            this.Column25.Name = "Column25";
            this.Column25.ReadOnly = true;
            this.Column25.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column25.Width = 113;
            // 
            // colTopWeight
            // 
            this.colTopWeight.HeaderText = "Вес облицовки, кг/м²";
            this.colTopWeight.MinimumWidth = 6;
            this.colTopWeight.Name = "colTopWeight";
            this.colTopWeight.ReadOnly = true;
            this.colTopWeight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTopWeight.Width = 124;
            // 
            // Column58
            // 
            this.Column58.HeaderText = "Шаг верт. профиля, м";
            this.Column58.MinimumWidth = 6;
            this.Column58.Name = "Column58";
            this.Column58.ReadOnly = true;
            this.Column58.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column58.Visible = false;
            this.Column58.Width = 111;
            // 
            // colTopStepWind
            // 
            this.colTopStepWind.HeaderText = "h ветровой нагрузки, м";
            this.colTopStepWind.MinimumWidth = 6;
            this.colTopStepWind.Name = "colTopStepWind";
            this.colTopStepWind.ReadOnly = true;
            this.colTopStepWind.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTopStepWind.Width = 136;
            // 
            // colStepTopWeight
            // 
            this.colStepTopWeight.HeaderText = "h весовой нагрузки, м";
            this.colStepTopWeight.MinimumWidth = 6;
            this.colStepTopWeight.Name = "colStepTopWeight";
            this.colStepTopWeight.ReadOnly = true;
            this.colStepTopWeight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colStepTopWeight.Width = 130;
            // 
            // dataGridViewTextBoxColumn33
            // 
            this.dataGridViewTextBoxColumn33.HeaderText = "L";
            this.dataGridViewTextBoxColumn33.MinimumWidth = 40;
            this.dataGridViewTextBoxColumn33.Name = "dataGridViewTextBoxColumn33";
            this.dataGridViewTextBoxColumn33.ReadOnly = true;
            this.dataGridViewTextBoxColumn33.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn33.ToolTipText = "Длина горизонтальной направляющей, м";
            this.dataGridViewTextBoxColumn33.Width = 40;
            // 
            // dataGridViewTextBoxColumn38
            // 
            this.dataGridViewTextBoxColumn38.HeaderText = "Марка";
            this.dataGridViewTextBoxColumn38.MinimumWidth = 40;
            this.dataGridViewTextBoxColumn38.Name = "dataGridViewTextBoxColumn38";
            this.dataGridViewTextBoxColumn38.ReadOnly = true;
            this.dataGridViewTextBoxColumn38.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn38.ToolTipText = "Марка горизонтального профиля";
            this.dataGridViewTextBoxColumn38.Width = 51;
            // 
            // dataGridViewTextBoxColumn39
            // 
            this.dataGridViewTextBoxColumn39.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn39.HeaderText = "Схема балки";
            this.dataGridViewTextBoxColumn39.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn39.Name = "dataGridViewTextBoxColumn39";
            this.dataGridViewTextBoxColumn39.ReadOnly = true;
            this.dataGridViewTextBoxColumn39.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn39.ToolTipText = "Схема балки";
            this.dataGridViewTextBoxColumn39.Width = 79;
            // 
            // dataGridViewTextBoxColumn41
            // 
            this.dataGridViewTextBoxColumn41.HeaderText = "σ";
            this.dataGridViewTextBoxColumn41.MinimumWidth = 40;
            this.dataGridViewTextBoxColumn41.Name = "dataGridViewTextBoxColumn41";
            this.dataGridViewTextBoxColumn41.ReadOnly = true;
            this.dataGridViewTextBoxColumn41.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn41.ToolTipText = "Напряжение горизонтального профиля в процентах от допустимого";
            this.dataGridViewTextBoxColumn41.Width = 40;
            // 
            // colTopDeflectSpanWeight
            // 
            this.colTopDeflectSpanWeight.HeaderText = "fp";
            this.colTopDeflectSpanWeight.MinimumWidth = 40;
            this.colTopDeflectSpanWeight.Name = "colTopDeflectSpanWeight";
            this.colTopDeflectSpanWeight.ReadOnly = true;
            this.colTopDeflectSpanWeight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTopDeflectSpanWeight.ToolTipText = "Прогиб пролета горизонтального профиля от вертикальной нагрузки в процентах от доп" +
    "устимого";
            this.colTopDeflectSpanWeight.Width = 40;
            // 
            // colTopDeflectSpanWind
            // 
            this.colTopDeflectSpanWind.HeaderText = "fw";
            this.colTopDeflectSpanWind.MinimumWidth = 40;
            this.colTopDeflectSpanWind.Name = "colTopDeflectSpanWind";
            this.colTopDeflectSpanWind.ReadOnly = true;
            this.colTopDeflectSpanWind.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTopDeflectSpanWind.ToolTipText = "Прогиб пролета горизонтального профиля от ветровой нагрузки нагрузки в процентах " +
    "от допустимого";
            this.colTopDeflectSpanWind.Width = 40;
            // 
            // colTopReportRivetName
            // 
            this.colTopReportRivetName.HeaderText = "Заклепка";
            this.colTopReportRivetName.MinimumWidth = 6;
            this.colTopReportRivetName.Name = "colTopReportRivetName";
            this.colTopReportRivetName.ReadOnly = true;
            this.colTopReportRivetName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTopReportRivetName.ToolTipText = "Марка залепки или самореза для крепления профиля к каркасу";
            this.colTopReportRivetName.Width = 68;
            // 
            // colTopReportRivetCount
            // 
            this.colTopReportRivetCount.HeaderText = "nз";
            this.colTopReportRivetCount.MinimumWidth = 6;
            this.colTopReportRivetCount.Name = "colTopReportRivetCount";
            this.colTopReportRivetCount.ReadOnly = true;
            this.colTopReportRivetCount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTopReportRivetCount.ToolTipText = "Количество залепок или саморезов для крепления профиля к каркасу";
            this.colTopReportRivetCount.Width = 27;
            // 
            // colTopReportRivetForceWeight
            // 
            this.colTopReportRivetForceWeight.HeaderText = "Nz, кН";
            this.colTopReportRivetForceWeight.MinimumWidth = 6;
            this.colTopReportRivetForceWeight.Name = "colTopReportRivetForceWeight";
            this.colTopReportRivetForceWeight.ReadOnly = true;
            this.colTopReportRivetForceWeight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTopReportRivetForceWeight.ToolTipText = "Усилия в заклепке (саморезе) от вертикальной нагрузки";
            this.colTopReportRivetForceWeight.Width = 32;
            // 
            // colTopReportRivetForceWind
            // 
            this.colTopReportRivetForceWind.HeaderText = "Ny, кН";
            this.colTopReportRivetForceWind.MinimumWidth = 6;
            this.colTopReportRivetForceWind.Name = "colTopReportRivetForceWind";
            this.colTopReportRivetForceWind.ReadOnly = true;
            this.colTopReportRivetForceWind.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTopReportRivetForceWind.ToolTipText = "Усилия в заклепке (саморезе) от горизонтальной нагрузки";
            this.colTopReportRivetForceWind.Width = 32;
            // 
            // dataGridViewTextBoxColumn46
            // 
            this.dataGridViewTextBoxColumn46.HeaderText = "Цена";
            this.dataGridViewTextBoxColumn46.MinimumWidth = 40;
            this.dataGridViewTextBoxColumn46.Name = "dataGridViewTextBoxColumn46";
            this.dataGridViewTextBoxColumn46.ReadOnly = true;
            this.dataGridViewTextBoxColumn46.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn46.ToolTipText = "Условная цена горизонтального профиля на квадратный метр";
            this.dataGridViewTextBoxColumn46.Width = 44;
            // 
            // colTopReportInfo
            // 
            this.colTopReportInfo.HeaderText = "Инфо";
            this.colTopReportInfo.MinimumWidth = 6;
            this.colTopReportInfo.Name = "colTopReportInfo";
            this.colTopReportInfo.ReadOnly = true;
            this.colTopReportInfo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTopReportInfo.ToolTipText = "Добавьте информацию о схеме";
            this.colTopReportInfo.Width = 46;
            // 
            // tpUnderWindowReports
            // 
            this.tpUnderWindowReports.Controls.Add(this.dgvUnderWindowReports);
            this.tpUnderWindowReports.Location = new System.Drawing.Point(4, 25);
            this.tpUnderWindowReports.Margin = new System.Windows.Forms.Padding(0);
            this.tpUnderWindowReports.Name = "tpUnderWindowReports";
            this.tpUnderWindowReports.Size = new System.Drawing.Size(921, 248);
            this.tpUnderWindowReports.TabIndex = 2;
            this.tpUnderWindowReports.Text = "  Горизонтальный профиль под/над окнами";
            this.tpUnderWindowReports.UseVisualStyleBackColor = true;
            // 
            // dgvUnderWindowReports
            // 
            this.dgvUnderWindowReports.AllowDrop = true;
            this.dgvUnderWindowReports.AllowUserToAddRows = false;
            this.dgvUnderWindowReports.AllowUserToDeleteRows = false;
            this.dgvUnderWindowReports.AllowUserToResizeColumns = false;
            this.dgvUnderWindowReports.AllowUserToResizeRows = false;
            this.dgvUnderWindowReports.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvUnderWindowReports.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvUnderWindowReports.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.dgvUnderWindowReports.BorderStyle = System.Windows.Forms.BorderStyle.None;
        }
    }
}
