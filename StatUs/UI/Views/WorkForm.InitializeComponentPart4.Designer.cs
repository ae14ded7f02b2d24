namespace StatUs.UI.Views
{
    using System;
    using System.Windows.Forms;
    using System.Drawing;
    
    public sealed partial class WorkForm : Form, IWorkForm, MelteRio.UI.IFormHasFile
    {
        private void InitializeComponentPart4()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(WorkForm));
            this.btReportToWord.OpeningControls = null;
            this.btReportToWord.Size = new System.Drawing.Size(40, 40);
            this.btReportToWord.TabIndex = 0;
            this.btReportToWord.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTipReport.SetToolTip(this.btReportToWord, "Оформить отчет в формате Word");
            this.btReportToWord.Click += new System.EventHandler(this.btReportToWord_ClickAsync);
            // 
            // menuRecalculateAllReports
            // 
            this.menuRecalculateAllReports.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuRecalculateAllReports.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.miFormulaAndFEM, this.miFormula, this.miFEM });
            this.menuRecalculateAllReports.Name = "menuRecalculateAllReports";
            this.menuRecalculateAllReports.Size = new System.Drawing.Size(192, 70);
            // 
            // miFormulaAndFEM
            // 
            this.miFormulaAndFEM.Name = "miFormulaAndFEM";
            this.miFormulaAndFEM.Size = new System.Drawing.Size(191, 22);
            this.miFormulaAndFEM.Text = "По формулам и МКЭ";
            // 
            // miFormula
            // 
            this.miFormula.Name = "miFormula";
            this.miFormula.Size = new System.Drawing.Size(191, 22);
            this.miFormula.Text = "По формулам";
            // 
            // miFEM
            // 
            this.miFEM.Name = "miFEM";
            this.miFEM.Size = new System.Drawing.Size(191, 22);
            this.miFEM.Text = "По МКЭ";
            // 
            // splitterCommonData
            // 
            this.splitterCommonData.BackColor = System.Drawing.Color.LightGray;
            this.splitterCommonData.Location = new System.Drawing.Point(383, 78);
            this.splitterCommonData.MinExtra = 200;
            this.splitterCommonData.MinSize = 250;
            this.splitterCommonData.Name = "splitterCommonData";
            this.splitterCommonData.Size = new System.Drawing.Size(5, 671);
            this.splitterCommonData.TabIndex = 32;
            this.splitterCommonData.TabStop = false;
            // 
            // ppcMain
            // 
            this.ppcMain.Controls.Add(this.pnResultsAndReportsMain);
            this.ppcMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ppcMain.Location = new System.Drawing.Point(400, 78);
            this.ppcMain.Margin = new System.Windows.Forms.Padding(0);
            this.ppcMain.Name = "ppcMain";
            this.ppcMain.PanelPages = new System.Windows.Forms.Panel[] {
            this.pnOptimizer,
            this.pnResultsAndReportsMain,
            this.pnMiniResultMain};
            this.ppcMain.SelectedIndex = 1;
            this.ppcMain.SelectedPanel = this.pnResultsAndReportsMain;
            this.ppcMain.Size = new System.Drawing.Size(970, 671);
            this.ppcMain.TabIndex = 16;
            // 
            // pnResultsAndReportsMain
            // 
            this.pnResultsAndReportsMain.Controls.Add(this.ppcAllResultsAndAllError);
            this.pnResultsAndReportsMain.Controls.Add(this.splitterResultsAndReports);
            this.pnResultsAndReportsMain.Controls.Add(this.pnReportsMain);
            this.pnResultsAndReportsMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnResultsAndReportsMain.Location = new System.Drawing.Point(0, 0);
            this.pnResultsAndReportsMain.Name = "pnResultsAndReportsMain";
            this.pnResultsAndReportsMain.Size = new System.Drawing.Size(970, 671);
            this.pnResultsAndReportsMain.TabIndex = 23;
            // 
            // ppcAllResultsAndAllError
            // 
            this.ppcAllResultsAndAllError.Controls.Add(this.pnInvalidateDataError);
            this.ppcAllResultsAndAllError.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ppcAllResultsAndAllError.Location = new System.Drawing.Point(0, 0);
            this.ppcAllResultsAndAllError.Name = "ppcAllResultsAndAllError";
            this.ppcAllResultsAndAllError.PanelPages = new System.Windows.Forms.Panel[] {
            this.pnAllResultMain,
            this.pnInvalidateDataError,
            this.pnNoLisence,
            this.pnNoModules};
            this.ppcAllResultsAndAllError.SelectedIndex = 1;
            this.ppcAllResultsAndAllError.SelectedPanel = this.pnInvalidateDataError;
            this.ppcAllResultsAndAllError.Size = new System.Drawing.Size(970, 368);
            this.ppcAllResultsAndAllError.TabIndex = 19;
            // 
            // pnInvalidateDataError
            // 
            this.pnInvalidateDataError.AutoScroll = true;
            this.pnInvalidateDataError.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.pnInvalidateDataError.Controls.Add(this.pnNoAnchoringRivetError);
            this.pnInvalidateDataError.Controls.Add(this.pnVprofileConsoleError);
            this.pnInvalidateDataError.Controls.Add(this.lbLeverExtenderError);
            this.pnInvalidateDataError.Controls.Add(this.lbStepRivetOnHProfileError);
            this.pnInvalidateDataError.Controls.Add(this.lbStepHBrackets2Error);
            this.pnInvalidateDataError.Controls.Add(this.lbBracket2Error);
            this.pnInvalidateDataError.Controls.Add(this.lbStepHBrackets1Error);
            this.pnInvalidateDataError.Controls.Add(this.lbBracket1Error);
            this.pnInvalidateDataError.Controls.Add(this.lbBeamCountError);
            this.pnInvalidateDataError.Controls.Add(this.lbInsetCalcError);
            this.pnInvalidateDataError.Controls.Add(this.lbSpanCountError);
            this.pnInvalidateDataError.Controls.Add(this.lbLengthError);
            this.pnInvalidateDataError.Controls.Add(this.lbLeverDBByHandError);
            this.pnInvalidateDataError.Controls.Add(this.lbLeverDBError);
            this.pnInvalidateDataError.Controls.Add(this.lbLeverError);
            this.pnInvalidateDataError.Controls.Add(this.lbWeightError);
            this.pnInvalidateDataError.Controls.Add(this.lbHeightError);
            this.pnInvalidateDataError.Controls.Add(this.lbWindByUserPlusError);
            this.pnInvalidateDataError.Controls.Add(this.lbWindByUserError);
            this.pnInvalidateDataError.Controls.Add(this.lbHPofile2Error);
            this.pnInvalidateDataError.Controls.Add(this.lbHPofile1Error);
            this.pnInvalidateDataError.Controls.Add(this.lbSeismicError);
            this.pnInvalidateDataError.Controls.Add(this.lbResponsibilityError);
            this.pnInvalidateDataError.Controls.Add(this.lbIntermediaProfileError);
            this.pnInvalidateDataError.Controls.Add(this.lbDistWeightToVProfileError);
            this.pnInvalidateDataError.Controls.Add(this.lbStepVProfileError);
            this.pnInvalidateDataError.Controls.Add(this.lbVProfileError);
            this.pnInvalidateDataError.Controls.Add(this.lbMaterialsError);
            this.pnInvalidateDataError.Controls.Add(this.lbErrorMain);
            this.pnInvalidateDataError.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnInvalidateDataError.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.pnInvalidateDataError.Location = new System.Drawing.Point(0, 0);
            this.pnInvalidateDataError.Name = "pnInvalidateDataError";
            this.pnInvalidateDataError.Padding = new System.Windows.Forms.Padding(3);
            this.pnInvalidateDataError.Size = new System.Drawing.Size(970, 368);
            this.pnInvalidateDataError.TabIndex = 19;
            // 
            // pnNoAnchoringRivetError
            // 
            this.pnNoAnchoringRivetError.Controls.Add(this.btNoAnchoringRivetError);
            this.pnNoAnchoringRivetError.Controls.Add(this.lbNoAnchoringRivetError);
            this.pnNoAnchoringRivetError.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnNoAnchoringRivetError.Location = new System.Drawing.Point(3, 1001);
            this.pnNoAnchoringRivetError.Name = "pnNoAnchoringRivetError";
            this.pnNoAnchoringRivetError.Size = new System.Drawing.Size(947, 100);
            this.pnNoAnchoringRivetError.TabIndex = 6;
            // 
            // btNoAnchoringRivetError
            // 
            this.btNoAnchoringRivetError.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.btNoAnchoringRivetError.AutoSize = true;
            this.btNoAnchoringRivetError.Dock = System.Windows.Forms.DockStyle.Top;
            this.btNoAnchoringRivetError.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.btNoAnchoringRivetError.Location = new System.Drawing.Point(0, 46);
            this.btNoAnchoringRivetError.Margin = new System.Windows.Forms.Padding(3);
            this.btNoAnchoringRivetError.Name = "btNoAnchoringRivetError";
            this.btNoAnchoringRivetError.Padding = new System.Windows.Forms.Padding(3);
            this.btNoAnchoringRivetError.Size = new System.Drawing.Size(331, 24);
            this.btNoAnchoringRivetError.TabIndex = 18;
            this.btNoAnchoringRivetError.TabStop = true;
            this.btNoAnchoringRivetError.Text = "Добавить крепление кронштейна на заклёпки";
            this.btNoAnchoringRivetError.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.btNoAnchoringRivetError.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btNoAnchoringRivetError_LinkClicked);
            // 
            // lbNoAnchoringRivetError
            // 
            this.lbNoAnchoringRivetError.AutoSize = true;
            this.lbNoAnchoringRivetError.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbNoAnchoringRivetError.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.lbNoAnchoringRivetError.Location = new System.Drawing.Point(0, 0);
            this.lbNoAnchoringRivetError.Margin = new System.Windows.Forms.Padding(0);
            this.lbNoAnchoringRivetError.Name = "lbNoAnchoringRivetError";
            this.lbNoAnchoringRivetError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.lbNoAnchoringRivetError.Size = new System.Drawing.Size(681, 46);
            this.lbNoAnchoringRivetError.TabIndex = 6;
            this.lbNoAnchoringRivetError.Text = "К сожалению, для крепления кронштейнов на заклёпки нет ни одного варианта в баз" +
    "е данных.\r\nВы можете добавить необходимый вариант крепления кронштейна на заклё" +
    "пки самостоятельно";
            // 
            // pnVprofileConsoleError
            // 
            this.pnVprofileConsoleError.AutoScroll = true;
            this.pnVprofileConsoleError.Controls.Add(this.btDifferentWall);
            this.pnVprofileConsoleError.Controls.Add(this.lbDifferentWallError);
            this.pnVprofileConsoleError.Controls.Add(this.btOnlyConsole);
            this.pnVprofileConsoleError.Controls.Add(this.lbNoConsoleError);
            this.pnVprofileConsoleError.Controls.Add(this.pbNoConsoleError);
            this.pnVprofileConsoleError.Controls.Add(this.lbNoConsoleErrorMain);
            this.pnVprofileConsoleError.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnVprofileConsoleError.ForeColor = System.Drawing.Color.Gainsboro;
            this.pnVprofileConsoleError.Location = new System.Drawing.Point(3, 651);
            this.pnVprofileConsoleError.Margin = new System.Windows.Forms.Padding(0);
            this.pnVprofileConsoleError.Name = "pnVprofileConsoleError";
            this.pnVprofileConsoleError.Padding = new System.Windows.Forms.Padding(3);
            this.pnVprofileConsoleError.Size = new System.Drawing.Size(947, 350);
            this.pnVprofileConsoleError.TabIndex = 32;
            this.pnVprofileConsoleError.Resize += new System.EventHandler(this.pnVprofileConsoleError_Resize);
            // 
            // btDifferentWall
            // 
            this.btDifferentWall.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.btDifferentWall.Dock = System.Windows.Forms.DockStyle.Top;
            this.btDifferentWall.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btDifferentWall.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btDifferentWall.Image = global::StatUs.UI.Properties.Resources.DifferentWallIcon;
            this.btDifferentWall.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btDifferentWall.Location = new System.Drawing.Point(319, 275);
            this.btDifferentWall.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.btDifferentWall.MaximumSize = new System.Drawing.Size(400, 60);
            this.btDifferentWall.Name = "btDifferentWall";
            this.btDifferentWall.Size = new System.Drawing.Size(400, 60);
            this.btDifferentWall.TabIndex = 4;
            this.btDifferentWall.Text = " Применить стену из различных материалов";
            this.btDifferentWall.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btDifferentWall.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btDifferentWall.UseVisualStyleBackColor = false;
            this.btDifferentWall.Click += new System.EventHandler(this.miDifferentWall_Click);
            // 
            // lbDifferentWallError
            // 
            this.lbDifferentWallError.AutoSize = true;
            this.lbDifferentWallError.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbDifferentWallError.Location = new System.Drawing.Point(319, 201);
            this.lbDifferentWallError.Margin = new System.Windows.Forms.Padding(0);
            this.lbDifferentWallError.MaximumSize = new System.Drawing.Size(600, 0);
            this.lbDifferentWallError.Name = "lbDifferentWallError";
            this.lbDifferentWallError.Padding = new System.Windows.Forms.Padding(10);
            this.lbDifferentWallError.Size = new System.Drawing.Size(596, 74);
            this.lbDifferentWallError.TabIndex = 3;
            this.lbDifferentWallError.Text = "Если Вам нужно применить различные кронштейны или анкера на перекрытии и заполнен" +
    "ии, то выберите стену из различных материалов и назначьте отдельно анкер и кронш" +
    "тейн для перекрытия и для заполнения\r\n";
            // 
            // btOnlyConsole
            // 
            this.btOnlyConsole.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.btOnlyConsole.Dock = System.Windows.Forms.DockStyle.Top;
            this.btOnlyConsole.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btOnlyConsole.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btOnlyConsole.Image = global::StatUs.UI.Properties.Resources.OnlyConsoleIcon;
            this.btOnlyConsole.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btOnlyConsole.Location = new System.Drawing.Point(319, 141);
            this.btOnlyConsole.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.btOnlyConsole.MaximumSize = new System.Drawing.Size(400, 60);
            this.btOnlyConsole.Name = "btOnlyConsole";
            this.btOnlyConsole.Size = new System.Drawing.Size(400, 60);
            this.btOnlyConsole.TabIndex = 1;
            this.btOnlyConsole.Text = " Выбрать стандартный тип схем";
            this.btOnlyConsole.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btOnlyConsole.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btOnlyConsole.UseVisualStyleBackColor = false;
            this.btOnlyConsole.Click += new System.EventHandler(this.miOnlyConsole_Click);
            // 
            // lbNoConsoleError
            // 
            this.lbNoConsoleError.AutoSize = true;
            this.lbNoConsoleError.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbNoConsoleError.Location = new System.Drawing.Point(319, 31);
            this.lbNoConsoleError.Margin = new System.Windows.Forms.Padding(0);
            this.lbNoConsoleError.MaximumSize = new System.Drawing.Size(600, 0);
            this.lbNoConsoleError.Name = "lbNoConsoleError";
            this.lbNoConsoleError.Padding = new System.Windows.Forms.Padding(10);
            this.lbNoConsoleError.Size = new System.Drawing.Size(589, 110);
            this.lbNoConsoleError.TabIndex = 2;
            this.lbNoConsoleError.Text = resources.GetString("lbNoConsoleError.Text");
            // 
            // pbNoConsoleError
            // 
            this.pbNoConsoleError.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbNoConsoleError.Dock = System.Windows.Forms.DockStyle.Left;
            this.pbNoConsoleError.Image = global::StatUs.UI.Properties.Resources.Break;
            this.pbNoConsoleError.Location = new System.Drawing.Point(3, 31);
            this.pbNoConsoleError.Name = "pbNoConsoleError";
            this.pbNoConsoleError.Size = new System.Drawing.Size(316, 316);
            this.pbNoConsoleError.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbNoConsoleError.TabIndex = 0;
            this.pbNoConsoleError.TabStop = false;
            // 
            // lbNoConsoleErrorMain
            // 
            this.lbNoConsoleErrorMain.AutoSize = true;
            this.lbNoConsoleErrorMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbNoConsoleErrorMain.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.lbNoConsoleErrorMain.Location = new System.Drawing.Point(3, 3);
            this.lbNoConsoleErrorMain.Margin = new System.Windows.Forms.Padding(0);
            this.lbNoConsoleErrorMain.Name = "lbNoConsoleErrorMain";
            this.lbNoConsoleErrorMain.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.lbNoConsoleErrorMain.Size = new System.Drawing.Size(383, 28);
            this.lbNoConsoleErrorMain.TabIndex = 5;
            this.lbNoConsoleErrorMain.Text = "Невозможно подобрать схемы с такими параметрами\r\n";
            // 
            // lbLeverExtenderError
            // 
            this.lbLeverExtenderError.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbLeverExtenderError.AutoSize = true;
            this.lbLeverExtenderError.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbLeverExtenderError.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbLeverExtenderError.Location = new System.Drawing.Point(3, 627);
            this.lbLeverExtenderError.Margin = new System.Windows.Forms.Padding(3);
            this.lbLeverExtenderError.Name = "lbLeverExtenderError";
            this.lbLeverExtenderError.Padding = new System.Windows.Forms.Padding(3);
            this.lbLeverExtenderError.Size = new System.Drawing.Size(634, 24);
            this.lbLeverExtenderError.TabIndex = 33;
            this.lbLeverExtenderError.TabStop = true;
            this.lbLeverExtenderError.Text = "Расстояние от оси вертикальной нагрузки до места крепления удлинителя к кроншт" +
    "ейну";
            this.lbLeverExtenderError.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbLeverExtenderError.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbLeverExtenderError_LinkClicked);
            // 
            // lbStepRivetOnHProfileError
            // 
            this.lbStepRivetOnHProfileError.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbStepRivetOnHProfileError.AutoSize = true;
            this.lbStepRivetOnHProfileError.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbStepRivetOnHProfileError.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbStepRivetOnHProfileError.Location = new System.Drawing.Point(3, 603);
            this.lbStepRivetOnHProfileError.Margin = new System.Windows.Forms.Padding(3);
            this.lbStepRivetOnHProfileError.Name = "lbStepRivetOnHProfileError";
            this.lbStepRivetOnHProfileError.Padding = new System.Windows.Forms.Padding(3);
            this.lbStepRivetOnHProfileError.Size = new System.Drawing.Size(305, 24);
            this.lbStepRivetOnHProfileError.TabIndex = 27;
            this.lbStepRivetOnHProfileError.TabStop = true;
            this.lbStepRivetOnHProfileError.Text = "Шаг заклепок на профиле по горизонтали";
            this.lbStepRivetOnHProfileError.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbStepRivetOnHProfileError.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbStepRivetOnHProfileError_LinkClicked);
            // 
            // lbStepHBrackets2Error
            // 
            this.lbStepHBrackets2Error.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbStepHBrackets2Error.AutoSize = true;
            this.lbStepHBrackets2Error.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbStepHBrackets2Error.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbStepHBrackets2Error.Location = new System.Drawing.Point(3, 579);
            this.lbStepHBrackets2Error.Margin = new System.Windows.Forms.Padding(3);
            this.lbStepHBrackets2Error.Name = "lbStepHBrackets2Error";
            this.lbStepHBrackets2Error.Padding = new System.Windows.Forms.Padding(3);
            this.lbStepHBrackets2Error.Size = new System.Drawing.Size(249, 24);
            this.lbStepHBrackets2Error.TabIndex = 17;
            this.lbStepHBrackets2Error.TabStop = true;
            this.lbStepHBrackets2Error.Text = "Шаг кронштейнов по горизонтали";
            this.lbStepHBrackets2Error.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbStepHBrackets2Error.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbStepHBrackets2Error_LinkClicked);
            // 
            // lbBracket2Error
            // 
            this.lbBracket2Error.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbBracket2Error.AutoSize = true;
            this.lbBracket2Error.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbBracket2Error.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbBracket2Error.Location = new System.Drawing.Point(3, 555);
            this.lbBracket2Error.Margin = new System.Windows.Forms.Padding(3);
            this.lbBracket2Error.Name = "lbBracket2Error";
            this.lbBracket2Error.Padding = new System.Windows.Forms.Padding(3);
            this.lbBracket2Error.Size = new System.Drawing.Size(155, 24);
            this.lbBracket2Error.TabIndex = 13;
            this.lbBracket2Error.TabStop = true;
            this.lbBracket2Error.Text = "Опорный кронштейн";
            this.lbBracket2Error.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbBracket2Error.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbBracket2Error_LinkClicked);
            // 
            // lbStepHBrackets1Error
            // 
            this.lbStepHBrackets1Error.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbStepHBrackets1Error.AutoSize = true;
            this.lbStepHBrackets1Error.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbStepHBrackets1Error.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbStepHBrackets1Error.Location = new System.Drawing.Point(3, 531);
            this.lbStepHBrackets1Error.Margin = new System.Windows.Forms.Padding(3);
            this.lbStepHBrackets1Error.Name = "lbStepHBrackets1Error";
            this.lbStepHBrackets1Error.Padding = new System.Windows.Forms.Padding(3);
            this.lbStepHBrackets1Error.Size = new System.Drawing.Size(249, 24);
            this.lbStepHBrackets1Error.TabIndex = 16;
            this.lbStepHBrackets1Error.TabStop = true;
            this.lbStepHBrackets1Error.Text = "Шаг кронштейнов по горизонтали";
            this.lbStepHBrackets1Error.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbStepHBrackets1Error.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbStepHBrackets1Error_LinkClicked);
            // 
            // lbBracket1Error
            // 
            this.lbBracket1Error.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbBracket1Error.AutoSize = true;
            this.lbBracket1Error.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbBracket1Error.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbBracket1Error.Location = new System.Drawing.Point(3, 507);
            this.lbBracket1Error.Margin = new System.Windows.Forms.Padding(3);
            this.lbBracket1Error.Name = "lbBracket1Error";
            this.lbBracket1Error.Padding = new System.Windows.Forms.Padding(3);
            this.lbBracket1Error.Size = new System.Drawing.Size(156, 24);
            this.lbBracket1Error.TabIndex = 12;
            this.lbBracket1Error.TabStop = true;
            this.lbBracket1Error.Text = "Несущий кронштейн";
            this.lbBracket1Error.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbBracket1Error.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbBracket1Error_LinkClicked);
            // 
            // lbBeamCountError
            // 
            this.lbBeamCountError.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbBeamCountError.AutoSize = true;
            this.lbBeamCountError.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbBeamCountError.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbBeamCountError.Location = new System.Drawing.Point(3, 483);
            this.lbBeamCountError.Margin = new System.Windows.Forms.Padding(3);
            this.lbBeamCountError.Name = "lbBeamCountError";
            this.lbBeamCountError.Padding = new System.Windows.Forms.Padding(3);
            this.lbBeamCountError.Size = new System.Drawing.Size(150, 24);
            this.lbBeamCountError.TabIndex = 31;
            this.lbBeamCountError.TabStop = true;
            this.lbBeamCountError.Text = "Количество этажей";
            this.lbBeamCountError.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbBeamCountError.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LbBeamCountError_LinkClicked);
            // 
            // lbInsetCalcError
            // 
            this.lbInsetCalcError.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbInsetCalcError.AutoSize = true;
            this.lbInsetCalcError.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbInsetCalcError.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbInsetCalcError.Location = new System.Drawing.Point(3, 459);
            this.lbInsetCalcError.Margin = new System.Windows.Forms.Padding(3);
            this.lbInsetCalcError.Name = "lbInsetCalcError";
            this.lbInsetCalcError.Padding = new System.Windows.Forms.Padding(3);
            this.lbInsetCalcError.Size = new System.Drawing.Size(238, 24);
            this.lbInsetCalcError.TabIndex = 39;
            this.lbInsetCalcError.TabStop = true;
            this.lbInsetCalcError.Text = "Вставка (соединитель профиля)";
            this.lbInsetCalcError.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbInsetCalcError.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbInsetCalcError_LinkClicked);
            // 
            // lbSpanCountError
            // 
            this.lbSpanCountError.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbSpanCountError.AutoSize = true;
            this.lbSpanCountError.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbSpanCountError.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbSpanCountError.Location = new System.Drawing.Point(3, 435);
            this.lbSpanCountError.Margin = new System.Windows.Forms.Padding(3);
            this.lbSpanCountError.Name = "lbSpanCountError";
            this.lbSpanCountError.Padding = new System.Windows.Forms.Padding(3);
            this.lbSpanCountError.Size = new System.Drawing.Size(163, 24);
            this.lbSpanCountError.TabIndex = 37;
            this.lbSpanCountError.TabStop = true;
            this.lbSpanCountError.Text = "Количество пролётов";
            this.lbSpanCountError.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbSpanCountError.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbSpanCountError_LinkClicked);
            // 
            // lbLengthError
            // 
            this.lbLengthError.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbLengthError.AutoSize = true;
            this.lbLengthError.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbLengthError.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbLengthError.Location = new System.Drawing.Point(3, 411);
            this.lbLengthError.Margin = new System.Windows.Forms.Padding(3);
            this.lbLengthError.Name = "lbLengthError";
            this.lbLengthError.Padding = new System.Windows.Forms.Padding(3);
            this.lbLengthError.Size = new System.Drawing.Size(227, 24);
            this.lbLengthError.TabIndex = 11;
            this.lbLengthError.TabStop = true;
            this.lbLengthError.Text = "Длина вертикального профиля";
            this.lbLengthError.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbLengthError.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbLengthError_LinkClicked);
            // 
            // lbLeverDBByHandError
            // 
            this.lbLeverDBByHandError.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbLeverDBByHandError.AutoSize = true;
            this.lbLeverDBByHandError.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbLeverDBByHandError.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbLeverDBByHandError.Location = new System.Drawing.Point(3, 387);
            this.lbLeverDBByHandError.Margin = new System.Windows.Forms.Padding(3);
            this.lbLeverDBByHandError.Name = "lbLeverDBByHandError";
            this.lbLeverDBByHandError.Padding = new System.Windows.Forms.Padding(3);
            this.lbLeverDBByHandError.Size = new System.Drawing.Size(614, 24);
            this.lbLeverDBByHandError.TabIndex = 30;
            this.lbLeverDBByHandError.TabStop = true;
            this.lbLeverDBByHandError.Text = "Расстояние от наружней грани вертикального профиля до наружней грани облицовки";
            this.lbLeverDBByHandError.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbLeverDBByHandError.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbLeverDBByHandError_LinkClicked);
            // 
            // lbLeverDBError
            // 
            this.lbLeverDBError.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbLeverDBError.AutoSize = true;
            this.lbLeverDBError.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbLeverDBError.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbLeverDBError.Location = new System.Drawing.Point(3, 363);
            this.lbLeverDBError.Margin = new System.Windows.Forms.Padding(3);
            this.lbLeverDBError.Name = "lbLeverDBError";
            this.lbLeverDBError.Padding = new System.Windows.Forms.Padding(3);
            this.lbLeverDBError.Size = new System.Drawing.Size(273, 24);
            this.lbLeverDBError.TabIndex = 29;
            this.lbLeverDBError.TabStop = true;
            this.lbLeverDBError.Text = "Подсистема для определения вылета";
            this.lbLeverDBError.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbLeverDBError.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbLeverDBError_LinkClicked);
            // 
            // lbLeverError
            // 
            this.lbLeverError.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbLeverError.AutoSize = true;
            this.lbLeverError.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbLeverError.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbLeverError.Location = new System.Drawing.Point(3, 339);
            this.lbLeverError.Margin = new System.Windows.Forms.Padding(3);
            this.lbLeverError.Name = "lbLeverError";
            this.lbLeverError.Padding = new System.Windows.Forms.Padding(3);
            this.lbLeverError.Size = new System.Drawing.Size(120, 24);
            this.lbLeverError.TabIndex = 6;
            this.lbLeverError.TabStop = true;
            this.lbLeverError.Text = "Вылет системы";
            this.lbLeverError.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbLeverError.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbLeverError_LinkClicked);
            // 
            // lbWeightError
            // 
            this.lbWeightError.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbWeightError.AutoSize = true;
            this.lbWeightError.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbWeightError.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbWeightError.Location = new System.Drawing.Point(3, 315);
            this.lbWeightError.Margin = new System.Windows.Forms.Padding(3);
            this.lbWeightError.Name = "lbWeightError";
            this.lbWeightError.Padding = new System.Windows.Forms.Padding(3);
            this.lbWeightError.Size = new System.Drawing.Size(115, 24);
            this.lbWeightError.TabIndex = 5;
            this.lbWeightError.TabStop = true;
            this.lbWeightError.Text = "Вес облицовки";
            this.lbWeightError.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbWeightError.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbWeightError_LinkClicked);
            // 
            // lbHeightError
            // 
            this.lbHeightError.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbHeightError.AutoSize = true;
            this.lbHeightError.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbHeightError.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbHeightError.Location = new System.Drawing.Point(3, 291);
            this.lbHeightError.Margin = new System.Windows.Forms.Padding(3);
            this.lbHeightError.Name = "lbHeightError";
            this.lbHeightError.Padding = new System.Windows.Forms.Padding(3);
            this.lbHeightError.Size = new System.Drawing.Size(151, 24);
            this.lbHeightError.TabIndex = 38;
            this.lbHeightError.TabStop = true;
            this.lbHeightError.Text = "Высота применения";
            this.lbHeightError.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbHeightError.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbHeightError_LinkClicked);
            // 
            // lbWindByUserPlusError
            // 
            this.lbWindByUserPlusError.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbWindByUserPlusError.AutoSize = true;
            this.lbWindByUserPlusError.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbWindByUserPlusError.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbWindByUserPlusError.Location = new System.Drawing.Point(3, 267);
            this.lbWindByUserPlusError.Margin = new System.Windows.Forms.Padding(3);
            this.lbWindByUserPlusError.Name = "lbWindByUserPlusError";
            this.lbWindByUserPlusError.Padding = new System.Windows.Forms.Padding(3);
            this.lbWindByUserPlusError.Size = new System.Drawing.Size(238, 24);
            this.lbWindByUserPlusError.TabIndex = 25;
            this.lbWindByUserPlusError.TabStop = true;
            this.lbWindByUserPlusError.Text = "Положительное давление ветра";
            this.lbWindByUserPlusError.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbWindByUserPlusError.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbWindByUserPlusError_LinkClicked);
            // 
            // lbWindByUserError
            // 
            this.lbWindByUserError.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbWindByUserError.AutoSize = true;
            this.lbWindByUserError.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbWindByUserError.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbWindByUserError.Location = new System.Drawing.Point(3, 243);
            this.lbWindByUserError.Margin = new System.Windows.Forms.Padding(3);
            this.lbWindByUserError.Name = "lbWindByUserError";
            this.lbWindByUserError.Padding = new System.Windows.Forms.Padding(3);
            this.lbWindByUserError.Size = new System.Drawing.Size(236, 24);
            this.lbWindByUserError.TabIndex = 24;
            this.lbWindByUserError.TabStop = true;
            this.lbWindByUserError.Text = "Отрицательное давление ветра";
            this.lbWindByUserError.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbWindByUserError.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbWindByUserError_LinkClicked);
            // 
            // lbHPofile2Error
            // 
            this.lbHPofile2Error.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbHPofile2Error.AutoSize = true;
            this.lbHPofile2Error.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbHPofile2Error.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbHPofile2Error.Location = new System.Drawing.Point(3, 219);
            this.lbHPofile2Error.Margin = new System.Windows.Forms.Padding(3);
            this.lbHPofile2Error.Name = "lbHPofile2Error";
            this.lbHPofile2Error.Padding = new System.Windows.Forms.Padding(3);
            this.lbHPofile2Error.Size = new System.Drawing.Size(192, 24);
            this.lbHPofile2Error.TabIndex = 18;
            this.lbHPofile2Error.TabStop = true;
            this.lbHPofile2Error.Text = "Горизонтальный профиль";
            this.lbHPofile2Error.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbHPofile2Error.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbHProfile2Error_LinkClicked);
            // 
            // lbHPofile1Error
            // 
            this.lbHPofile1Error.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbHPofile1Error.AutoSize = true;
            this.lbHPofile1Error.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbHPofile1Error.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbHPofile1Error.Location = new System.Drawing.Point(3, 195);
            this.lbHPofile1Error.Margin = new System.Windows.Forms.Padding(3);
            this.lbHPofile1Error.Name = "lbHPofile1Error";
            this.lbHPofile1Error.Padding = new System.Windows.Forms.Padding(3);
            this.lbHPofile1Error.Size = new System.Drawing.Size(192, 24);
            this.lbHPofile1Error.TabIndex = 15;
            this.lbHPofile1Error.TabStop = true;
            this.lbHPofile1Error.Text = "Горизонтальный профиль";
            this.lbHPofile1Error.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbHPofile1Error.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbHProfile1Error_LinkClicked);
            // 
            // lbSeismicError
            // 
            this.lbSeismicError.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbSeismicError.AutoSize = true;
            this.lbSeismicError.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbSeismicError.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbSeismicError.Location = new System.Drawing.Point(3, 171);
            this.lbSeismicError.Margin = new System.Windows.Forms.Padding(3);
            this.lbSeismicError.Name = "lbSeismicError";
            this.lbSeismicError.Padding = new System.Windows.Forms.Padding(3);
            this.lbSeismicError.Size = new System.Drawing.Size(175, 24);
            this.lbSeismicError.TabIndex = 35;
            this.lbSeismicError.TabStop = true;
            this.lbSeismicError.Text = "Сейсмическая нагрузка";
            this.lbSeismicError.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbSeismicError.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbSeismicError_LinkClicked);
            // 
            // lbResponsibilityError
            // 
            this.lbResponsibilityError.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbResponsibilityError.AutoSize = true;
            this.lbResponsibilityError.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbResponsibilityError.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbResponsibilityError.Location = new System.Drawing.Point(3, 147);
            this.lbResponsibilityError.Margin = new System.Windows.Forms.Padding(3);
            this.lbResponsibilityError.Name = "lbResponsibilityError";
            this.lbResponsibilityError.Padding = new System.Windows.Forms.Padding(3);
            this.lbResponsibilityError.Size = new System.Drawing.Size(187, 24);
            this.lbResponsibilityError.TabIndex = 4;
            this.lbResponsibilityError.TabStop = true;
            this.lbResponsibilityError.Text = "Ответственность здания";
            this.lbResponsibilityError.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbResponsibilityError.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbResponsibilityError_LinkClicked);
            // 
            // lbIntermediaProfileError
            // 
            this.lbIntermediaProfileError.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbIntermediaProfileError.AutoSize = true;
            this.lbIntermediaProfileError.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbIntermediaProfileError.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbIntermediaProfileError.Location = new System.Drawing.Point(3, 123);
            this.lbIntermediaProfileError.Margin = new System.Windows.Forms.Padding(3);
            this.lbIntermediaProfileError.Name = "lbIntermediaProfileError";
            this.lbIntermediaProfileError.Padding = new System.Windows.Forms.Padding(3);
            this.lbIntermediaProfileError.Size = new System.Drawing.Size(417, 24);
            this.lbIntermediaProfileError.TabIndex = 3;
            this.lbIntermediaProfileError.TabStop = true;
            this.lbIntermediaProfileError.Text = "Коэффициент неразрезности для вертикального профиля";
            this.lbIntermediaProfileError.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbIntermediaProfileError.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbIntermediaProfileError_LinkClicked);
            // 
            // lbDistWeightToVProfileError
            // 
            this.lbDistWeightToVProfileError.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbDistWeightToVProfileError.AutoSize = true;
            this.lbDistWeightToVProfileError.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbDistWeightToVProfileError.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbDistWeightToVProfileError.Location = new System.Drawing.Point(3, 99);
            this.lbDistWeightToVProfileError.Margin = new System.Windows.Forms.Padding(3);
            this.lbDistWeightToVProfileError.Name = "lbDistWeightToVProfileError";
            this.lbDistWeightToVProfileError.Padding = new System.Windows.Forms.Padding(3);
            this.lbDistWeightToVProfileError.Size = new System.Drawing.Size(574, 24);
            this.lbDistWeightToVProfileError.TabIndex = 34;
            this.lbDistWeightToVProfileError.TabStop = true;
            this.lbDistWeightToVProfileError.Text = "Расстояние от оси весовой нагрузки до наружней грани вертикального профиля";
            this.lbDistWeightToVProfileError.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbDistWeightToVProfileError.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbDistWeightToVProfileError_LinkClicked);
            // 
            // lbStepVProfileError
            // 
            this.lbStepVProfileError.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbStepVProfileError.AutoSize = true;
            this.lbStepVProfileError.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbStepVProfileError.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbStepVProfileError.Location = new System.Drawing.Point(3, 75);
            this.lbStepVProfileError.Margin = new System.Windows.Forms.Padding(3);
            this.lbStepVProfileError.Name = "lbStepVProfileError";
            this.lbStepVProfileError.Padding = new System.Windows.Forms.Padding(3);
            this.lbStepVProfileError.Size = new System.Drawing.Size(324, 24);
            this.lbStepVProfileError.TabIndex = 2;
            this.lbStepVProfileError.TabStop = true;
            this.lbStepVProfileError.Text = "Шаг вертикального профиля по горизонтали";
            this.lbStepVProfileError.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbStepVProfileError.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbStepVProfileError_LinkClicked);
            // 
            // lbVProfileError
            // 
            this.lbVProfileError.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbVProfileError.AutoSize = true;
            this.lbVProfileError.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbVProfileError.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbVProfileError.Location = new System.Drawing.Point(3, 51);
            this.lbVProfileError.Margin = new System.Windows.Forms.Padding(3);
            this.lbVProfileError.Name = "lbVProfileError";
            this.lbVProfileError.Padding = new System.Windows.Forms.Padding(3);
            this.lbVProfileError.Size = new System.Drawing.Size(177, 24);
            this.lbVProfileError.TabIndex = 8;
            this.lbVProfileError.TabStop = true;
            this.lbVProfileError.Text = "Вертикальный профиль";
            this.lbVProfileError.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbVProfileError.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbVProfileError_LinkClicked);
            // 
            // lbMaterialsError
            // 
            this.lbMaterialsError.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbMaterialsError.AutoSize = true;
            this.lbMaterialsError.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbMaterialsError.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbMaterialsError.Location = new System.Drawing.Point(3, 27);
            this.lbMaterialsError.Margin = new System.Windows.Forms.Padding(3);
            this.lbMaterialsError.Name = "lbMaterialsError";
            this.lbMaterialsError.Padding = new System.Windows.Forms.Padding(3);
            this.lbMaterialsError.Size = new System.Drawing.Size(145, 24);
            this.lbMaterialsError.TabIndex = 36;
            this.lbMaterialsError.TabStop = true;
            this.lbMaterialsError.Text = "Материал системы";
            this.lbMaterialsError.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbMaterialsError.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbMaterialsError_LinkClicked);
            // 
            // lbErrorMain
            // 
            this.lbErrorMain.AutoSize = true;
            this.lbErrorMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbErrorMain.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.lbErrorMain.Location = new System.Drawing.Point(3, 3);
            this.lbErrorMain.Margin = new System.Windows.Forms.Padding(3);
            this.lbErrorMain.Name = "lbErrorMain";
            this.lbErrorMain.Padding = new System.Windows.Forms.Padding(3);
            this.lbErrorMain.Size = new System.Drawing.Size(128, 24);
            this.lbErrorMain.TabIndex = 0;
            this.lbErrorMain.Text = "Заполните поля:";
            // 
            // pnAllResultMain
            // 
            this.pnAllResultMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.pnAllResultMain.Controls.Add(this.ppcResultAndError);
            this.pnAllResultMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnAllResultMain.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.pnAllResultMain.Location = new System.Drawing.Point(0, 0);
            this.pnAllResultMain.Name = "pnAllResultMain";
            this.pnAllResultMain.Size = new System.Drawing.Size(970, 368);
            this.pnAllResultMain.TabIndex = 0;
            // 
            // ppcResultAndError
            // 
            this.ppcResultAndError.Controls.Add(this.pnResultMain);
            this.ppcResultAndError.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ppcResultAndError.Location = new System.Drawing.Point(0, 0);
            this.ppcResultAndError.Name = "ppcResultAndError";
            this.ppcResultAndError.PanelPages = new System.Windows.Forms.Panel[] {
            this.pnResultMain,
            this.pnNoResult,
            this.pnMaxVStepResultMain};
            this.ppcResultAndError.SelectedIndex = 0;
            this.ppcResultAndError.SelectedPanel = this.pnResultMain;
            this.ppcResultAndError.Size = new System.Drawing.Size(970, 368);
            this.ppcResultAndError.TabIndex = 20;
            // 
            // pnResultMain
            // 
            this.pnResultMain.BackColor = System.Drawing.Color.Transparent;
            this.pnResultMain.Controls.Add(this.pnAngleResult);
            this.pnResultMain.Controls.Add(this.splitterResultZone1);
            this.pnResultMain.Controls.Add(this.pnNormResult);
            this.pnResultMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnResultMain.Location = new System.Drawing.Point(0, 0);
            this.pnResultMain.Margin = new System.Windows.Forms.Padding(0);
            this.pnResultMain.Name = "pnResultMain";
            this.pnResultMain.Size = new System.Drawing.Size(970, 368);
            this.pnResultMain.TabIndex = 25;
            // 
            // pnAngleResult
            // 
            this.pnAngleResult.Controls.Add(this.gridResults2);
            this.pnAngleResult.Controls.Add(this.lbAngleAreaDgvHeader);
            this.pnAngleResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnAngleResult.Location = new System.Drawing.Point(1276, 0);
            this.pnAngleResult.Margin = new System.Windows.Forms.Padding(0);
            this.pnAngleResult.Name = "pnAngleResult";
            this.pnAngleResult.Size = new System.Drawing.Size(-306, 368);
            this.pnAngleResult.TabIndex = 23;
            // 
            // gridResults2
            // 
            this.gridResults2.AllowDrag = true;
            this.gridResults2.AutoSizeMinHeight = 10;
            this.gridResults2.AutoSizeMinWidth = 20;
            this.gridResults2.AutoStretchColumnsToFitWidth = false;
            this.gridResults2.AutoStretchRowsToFitHeight = false;
            this.gridResults2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.gridResults2.CellBackColor = System.Drawing.Color.White;
            this.gridResults2.ContextMenuStrip = this.menuSchema;
            this.gridResults2.ContextMenuStyle = SourceGrid2.ContextMenuStyle.None;
            this.gridResults2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridResults2.FocusStyle = SourceGrid2.FocusStyle.None;
            this.gridResults2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.gridResults2.GridToolTipActive = true;
            this.gridResults2.IsAutoSizeHeight = false;
            this.gridResults2.Location = new System.Drawing.Point(0, 23);
            this.gridResults2.Name = "gridResults2";
            this.gridResults2.Size = new System.Drawing.Size(-306, 345);
            this.gridResults2.SpecialKeys = ((SourceGrid2.GridSpecialKeys)((((((SourceGrid2.GridSpecialKeys.Arrows | SourceGrid2.GridSpecialKeys.Tab) 
            | SourceGrid2.GridSpecialKeys.PageDownUp) 
            | SourceGrid2.GridSpecialKeys.Enter) 
            | SourceGrid2.GridSpecialKeys.Escape) 
            | SourceGrid2.GridSpecialKeys.Control)));
            this.gridResults2.TabIndex = 18;
            this.gridResults2.DoubleClick += new System.EventHandler(this.gridResults2_CellDoubleClick);
            this.gridResults2.VScrollPositionChanged += new SourceGrid2.ScrollPositionChangedEventHandler(this.gridResults2_VScrollPositionChanged);
            // 
            // lbAngleAreaDgvHeader
            // 
            this.lbAngleAreaDgvHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(214)))), ((int)(((byte)(89)))));
            this.lbAngleAreaDgvHeader.BorderColor = System.Drawing.Color.Black;
            this.lbAngleAreaDgvHeader.Checked = false;
            this.lbAngleAreaDgvHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbAngleAreaDgvHeader.EditButtonVisible = false;
            this.lbAngleAreaDgvHeader.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbAngleAreaDgvHeader.Image = null;
            this.lbAngleAreaDgvHeader.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbAngleAreaDgvHeader.IsButton = false;
            this.lbAngleAreaDgvHeader.IsProgressive = false;
            this.lbAngleAreaDgvHeader.Location = new System.Drawing.Point(0, 0);
            this.lbAngleAreaDgvHeader.Name = "lbAngleAreaDgvHeader";
            this.lbAngleAreaDgvHeader.OpeningControls = null;
            this.lbAngleAreaDgvHeader.Size = new System.Drawing.Size(-306, 23);
            this.lbAngleAreaDgvHeader.TabIndex = 17;
            this.lbAngleAreaDgvHeader.Text = "Угловая зона";
            this.lbAngleAreaDgvHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splitterResultZone1
            // 
            this.splitterResultZone1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(75)))), ((int)(((byte)(75)))));
            this.splitterResultZone1.Location = new System.Drawing.Point(1273, 0);
            this.splitterResultZone1.MinExtra = 100;
            this.splitterResultZone1.MinSize = 100;
            this.splitterResultZone1.Name = "splitterResultZone1";
            this.splitterResultZone1.Size = new System.Drawing.Size(3, 368);
            this.splitterResultZone1.TabIndex = 19;
            this.splitterResultZone1.TabStop = false;
            // 
            // pnNormResult
            // 
            this.pnNormResult.AutoSize = true;
            this.pnNormResult.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnNormResult.Controls.Add(this.gridResults1);
            this.pnNormResult.Controls.Add(this.lbNormalAreaDgvHeader);
            this.pnNormResult.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnNormResult.Location = new System.Drawing.Point(0, 0);
            this.pnNormResult.Margin = new System.Windows.Forms.Padding(0);
            this.pnNormResult.Name = "pnNormResult";
            this.pnNormResult.Size = new System.Drawing.Size(1273, 368);
            this.pnNormResult.TabIndex = 22;
            // 
            // gridResults1
            // 
            this.gridResults1.AllowDrag = true;
            this.gridResults1.AutoSize = true;
            this.gridResults1.AutoSizeMinHeight = 10;
            this.gridResults1.AutoSizeMinWidth = 20;
            this.gridResults1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gridResults1.AutoStretchColumnsToFitWidth = false;
            this.gridResults1.AutoStretchRowsToFitHeight = false;
            this.gridResults1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.gridResults1.CellBackColor = System.Drawing.Color.White;
            this.gridResults1.ContextMenuStrip = this.menuSchema;
            this.gridResults1.ContextMenuStyle = SourceGrid2.ContextMenuStyle.None;
            this.gridResults1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridResults1.FocusStyle = SourceGrid2.FocusStyle.None;
            this.gridResults1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.gridResults1.GridToolTipActive = true;
            this.gridResults1.IsAutoSizeHeight = false;
            this.gridResults1.Location = new System.Drawing.Point(0, 23);
            this.gridResults1.Name = "gridResults1";
            this.gridResults1.Size = new System.Drawing.Size(1273, 345);
            this.gridResults1.SpecialKeys = ((SourceGrid2.GridSpecialKeys)((((((SourceGrid2.GridSpecialKeys.Arrows | SourceGrid2.GridSpecialKeys.Tab) 
            | SourceGrid2.GridSpecialKeys.PageDownUp) 
            | SourceGrid2.GridSpecialKeys.Enter) 
            | SourceGrid2.GridSpecialKeys.Escape) 
            | SourceGrid2.GridSpecialKeys.Control)));
            this.gridResults1.TabIndex = 17;
            this.gridResults1.DoubleClick += new System.EventHandler(this.gridResults1_CellDoubleClick);
            this.gridResults1.VScrollPositionChanged += new SourceGrid2.ScrollPositionChangedEventHandler(this.gridResults1_VScrollPositionChanged);
            // 
            // lbNormalAreaDgvHeader
            // 
            this.lbNormalAreaDgvHeader.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbNormalAreaDgvHeader.BorderColor = System.Drawing.Color.Black;
            this.lbNormalAreaDgvHeader.Checked = false;
            this.lbNormalAreaDgvHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbNormalAreaDgvHeader.EditButtonVisible = false;
            this.lbNormalAreaDgvHeader.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbNormalAreaDgvHeader.Image = null;
            this.lbNormalAreaDgvHeader.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbNormalAreaDgvHeader.IsButton = false;
            this.lbNormalAreaDgvHeader.IsProgressive = false;
            this.lbNormalAreaDgvHeader.Location = new System.Drawing.Point(0, 0);
            this.lbNormalAreaDgvHeader.MinimumSize = new System.Drawing.Size(0, 23);
            this.lbNormalAreaDgvHeader.Name = "lbNormalAreaDgvHeader";
            this.lbNormalAreaDgvHeader.OpeningControls = null;
            this.lbNormalAreaDgvHeader.Size = new System.Drawing.Size(1273, 23);
            this.lbNormalAreaDgvHeader.TabIndex = 16;
            this.lbNormalAreaDgvHeader.Text = "Рядовая зона";
            this.lbNormalAreaDgvHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnNoResult
            // 
            this.pnNoResult.Controls.Add(this.pnNoResultCalcSettings);
            this.pnNoResult.Controls.Add(this.pnNoResultNoStandart);
            this.pnNoResult.Controls.Add(this.pnNoResultOptimizer);
            this.pnNoResult.Controls.Add(this.pnNoResultBySNiP);
            this.pnNoResult.Controls.Add(this.pnNoResultHProfile);
            this.pnNoResult.Controls.Add(this.lbNoResultText1);
            this.pnNoResult.Controls.Add(this.lbNoResultText0);
            this.pnNoResult.Controls.Add(this.lbNoResultTitle);
            this.pnNoResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnNoResult.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.pnNoResult.Location = new System.Drawing.Point(0, 0);
            this.pnNoResult.Name = "pnNoResult";
            this.pnNoResult.Size = new System.Drawing.Size(970, 368);
            this.pnNoResult.TabIndex = 0;
            // 
            // pnNoResultCalcSettings
            // 
            this.pnNoResultCalcSettings.AutoSize = true;
            this.pnNoResultCalcSettings.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnNoResultCalcSettings.Controls.Add(this.lbNoResultCalcSettings1);
            this.pnNoResultCalcSettings.Controls.Add(this.lbNoResultCalcSettings2);
            this.pnNoResultCalcSettings.Controls.Add(this.lbNoResultCalcSettings3);
            this.pnNoResultCalcSettings.Controls.Add(this.lbNoResultCalcSettings20);
            this.pnNoResultCalcSettings.Controls.Add(this.lbNoResultCalcSettingsLink);
            this.pnNoResultCalcSettings.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnNoResultCalcSettings.Location = new System.Drawing.Point(0, 214);
            this.pnNoResultCalcSettings.Name = "pnNoResultCalcSettings";
            this.pnNoResultCalcSettings.Size = new System.Drawing.Size(970, 68);
            this.pnNoResultCalcSettings.TabIndex = 16;
            // 
            // lbNoResultCalcSettings1
            // 
            this.lbNoResultCalcSettings1.AutoSize = true;
            this.lbNoResultCalcSettings1.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbNoResultCalcSettings1.ForeColor = System.Drawing.Color.White;
            this.lbNoResultCalcSettings1.Location = new System.Drawing.Point(3, 3);
            this.lbNoResultCalcSettings1.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.lbNoResultCalcSettings1.Name = "lbNoResultCalcSettings1";
            this.lbNoResultCalcSettings1.Padding = new System.Windows.Forms.Padding(5, 5, 0, 5);
            this.lbNoResultCalcSettings1.Size = new System.Drawing.Size(301, 28);
            this.lbNoResultCalcSettings1.TabIndex = 21;
            this.lbNoResultCalcSettings1.Text = "- отключите расчет прогиба кронштейна,";
            // 
            // lbNoResultCalcSettings2
            // 
            this.lbNoResultCalcSettings2.AutoSize = true;
            this.lbNoResultCalcSettings2.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbNoResultCalcSettings2.ForeColor = System.Drawing.Color.White;
            this.lbNoResultCalcSettings2.Location = new System.Drawing.Point(304, 3);
            this.lbNoResultCalcSettings2.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.lbNoResultCalcSettings2.Name = "lbNoResultCalcSettings2";
            this.lbNoResultCalcSettings2.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.lbNoResultCalcSettings2.Size = new System.Drawing.Size(476, 28);
            this.lbNoResultCalcSettings2.TabIndex = 23;
            this.lbNoResultCalcSettings2.Text = "настройте расчет эксцентриситета несимметричных кронштейнов,";
            // 
            // lbNoResultCalcSettings3
            // 
            this.lbNoResultCalcSettings3.AutoSize = true;
            this.lbNoResultCalcSettings3.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbNoResultCalcSettings3.ForeColor = System.Drawing.Color.White;
            this.lbNoResultCalcSettings3.Location = new System.Drawing.Point(0, 37);
            this.lbNoResultCalcSettings3.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.lbNoResultCalcSettings3.Name = "lbNoResultCalcSettings3";
            this.lbNoResultCalcSettings3.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.lbNoResultCalcSettings3.Size = new System.Drawing.Size(394, 28);
            this.lbNoResultCalcSettings3.TabIndex = 24;
            this.lbNoResultCalcSettings3.Text = "увеличьте максимальное количество пролетов в схеме";
            // 
            // lbNoResultCalcSettings20
            // 
            this.lbNoResultCalcSettings20.AutoSize = true;
            this.lbNoResultCalcSettings20.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbNoResultCalcSettings20.ForeColor = System.Drawing.Color.White;
            this.lbNoResultCalcSettings20.Location = new System.Drawing.Point(394, 37);
            this.lbNoResultCalcSettings20.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.lbNoResultCalcSettings20.Name = "lbNoResultCalcSettings20";
            this.lbNoResultCalcSettings20.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.lbNoResultCalcSettings20.Size = new System.Drawing.Size(153, 28);
            this.lbNoResultCalcSettings20.TabIndex = 22;
            this.lbNoResultCalcSettings20.Text = "или измените другие";
        }

    }
}
