namespace StatUs.UI.Views
{
    public sealed partial class CtrlWork
    {
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtrlWork));

            this.pnMiniOk.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnMiniOk.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.pnMiniOk.Location = new System.Drawing.Point(0, 332);
            this.pnMiniOk.Name = "pnMiniOk";
            this.pnMiniOk.Size = new System.Drawing.Size(1106, 36);
            this.pnMiniOk.TabIndex = 3;
            // 
            // btMiniEditor
            // 
            this.btMiniEditor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.btMiniEditor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btMiniEditor.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.btMiniEditor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.btMiniEditor.Checked = false;
            this.btMiniEditor.EditButtonVisible = false;
            this.btMiniEditor.ForeColor = System.Drawing.Color.LightGray;
            this.btMiniEditor.Image = global::StatUs.UI.Properties.Resources.Edit16;
            this.btMiniEditor.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btMiniEditor.IsProgressive = false;
            this.btMiniEditor.Location = new System.Drawing.Point(973, 3);
            this.btMiniEditor.Name = "btMiniEditor";
            this.btMiniEditor.OpeningControls = null;
            this.btMiniEditor.Size = new System.Drawing.Size(130, 30);
            this.btMiniEditor.TabIndex = 11;
            this.btMiniEditor.Text = "Редактировать";
            this.btMiniEditor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btMiniEditor.ToolTipText = "Редактировать размер отдельных пролетов, положение несущего кронштейна и другие " +
    "параметры в отдельном окне";
            this.btMiniEditor.Click += new System.EventHandler(this.btMiniEditor_Click);
            // 
            // btAddMiniReportAngle
            // 
            this.btAddMiniReportAngle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.btAddMiniReportAngle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btAddMiniReportAngle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.btAddMiniReportAngle.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.btAddMiniReportAngle.Checked = false;
            this.btAddMiniReportAngle.EditButtonVisible = false;
            this.btAddMiniReportAngle.ForeColor = System.Drawing.Color.LightGray;
            this.btAddMiniReportAngle.Image = global::StatUs.UI.Properties.Resources.Plus16;
            this.btAddMiniReportAngle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btAddMiniReportAngle.IsProgressive = false;
            this.btAddMiniReportAngle.Location = new System.Drawing.Point(692, 3);
            this.btAddMiniReportAngle.Name = "btAddMiniReportAngle";
            this.btAddMiniReportAngle.OpeningControls = null;
            this.btAddMiniReportAngle.Size = new System.Drawing.Size(275, 30);
            this.btAddMiniReportAngle.TabIndex = 11;
            this.btAddMiniReportAngle.Text = "Добавить в отчёт схему в угловой зоне";
            this.btAddMiniReportAngle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btAddMiniReportAngle.ToolTipText = "Добавить в отчёт схему в угловой зоне";
            this.btAddMiniReportAngle.Click += new System.EventHandler(this.btAddMiniReportAngle_Click);
            // 
            // btAddMiniReportNorm
            // 
            this.btAddMiniReportNorm.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.btAddMiniReportNorm.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btAddMiniReportNorm.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.btAddMiniReportNorm.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.btAddMiniReportNorm.Checked = false;
            this.btAddMiniReportNorm.EditButtonVisible = false;
            this.btAddMiniReportNorm.ForeColor = System.Drawing.Color.LightGray;
            this.btAddMiniReportNorm.Image = global::StatUs.UI.Properties.Resources.Plus16;
            this.btAddMiniReportNorm.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btAddMiniReportNorm.IsProgressive = false;
            this.btAddMiniReportNorm.Location = new System.Drawing.Point(411, 3);
            this.btAddMiniReportNorm.Name = "btAddMiniReportNorm";
            this.btAddMiniReportNorm.OpeningControls = null;
            this.btAddMiniReportNorm.Size = new System.Drawing.Size(275, 30);
            this.btAddMiniReportNorm.TabIndex = 11;
            this.btAddMiniReportNorm.Text = "Добавить в отчёт схему в рядовой зоне";
            this.btAddMiniReportNorm.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btAddMiniReportNorm.ToolTipText = "Добавить в отчёт схему в рядовой зоне";
            this.btAddMiniReportNorm.Click += new System.EventHandler(this.btAddMiniReportNorm_Click);
            //
            // pnInvalidateDataError
            // 
            this.pnInvalidateDataError.AutoScroll = true;
            this.pnInvalidateDataError.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.pnInvalidateDataError.Controls.Add(this.pnNoAnchoringRivetError);
            this.pnInvalidateDataError.Controls.Add(this.pnVprofileConsoleError);
            this.pnInvalidateDataError.Controls.Add(this.lbLeverExtender2Error);
            this.pnInvalidateDataError.Controls.Add(this.lbLeverExtender1Error);
            this.pnInvalidateDataError.Controls.Add(this.lbStepRivetOnHProfileError);
            this.pnInvalidateDataError.Controls.Add(this.lbStepHBrackets2Error);
            this.pnInvalidateDataError.Controls.Add(this.lbBracket2Error);
            this.pnInvalidateDataError.Controls.Add(this.lbStepHBrackets1Error);
            this.pnInvalidateDataError.Controls.Add(this.lbBracket1Error);
            this.pnInvalidateDataError.Controls.Add(this.lbBeamCountError);
            this.pnInvalidateDataError.Controls.Add(this.lbInsetCalcError);
            this.pnInvalidateDataError.Controls.Add(this.lbSpanCountError);
            this.pnInvalidateDataError.Controls.Add(this.lbLengthError);
            this.pnInvalidateDataError.Controls.Add(this.lbFacingElementHeightError);
            this.pnInvalidateDataError.Controls.Add(this.lbDistProfileToFacingError);
            this.pnInvalidateDataError.Controls.Add(this.lbDistWeightToVProfileError);
            this.pnInvalidateDataError.Controls.Add(this.lbLeverError);
            this.pnInvalidateDataError.Controls.Add(this.lbWeightError);
            this.pnInvalidateDataError.Controls.Add(this.lbHeightBuildingError);
            this.pnInvalidateDataError.Controls.Add(this.lbHeightError);
            this.pnInvalidateDataError.Controls.Add(this.lbWidthFacadeError);
            this.pnInvalidateDataError.Controls.Add(this.lbWindDeflectPlusError);
            this.pnInvalidateDataError.Controls.Add(this.lbWindDeflectError);
            this.pnInvalidateDataError.Controls.Add(this.lbWindCalcPlusError);
            this.pnInvalidateDataError.Controls.Add(this.lbWindCalcError);
            this.pnInvalidateDataError.Controls.Add(this.lbWindCoefAeroPlusError);
            this.pnInvalidateDataError.Controls.Add(this.lbWindCoefAeroError);
            this.pnInvalidateDataError.Controls.Add(this.lbHPofile2Error);
            this.pnInvalidateDataError.Controls.Add(this.lbHPofile1Error);
            this.pnInvalidateDataError.Controls.Add(this.lbSeismicError);
            this.pnInvalidateDataError.Controls.Add(this.lbResponsibilityError);
            this.pnInvalidateDataError.Controls.Add(this.lbIntermediaProfileError);
            this.pnInvalidateDataError.Controls.Add(this.lbStepVProfileError);
            this.pnInvalidateDataError.Controls.Add(this.lbVProfileError);
            this.pnInvalidateDataError.Controls.Add(this.lbMaterialsError);
            this.pnInvalidateDataError.Controls.Add(this.lbErrorMain);
            this.pnInvalidateDataError.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnInvalidateDataError.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.pnInvalidateDataError.Location = new System.Drawing.Point(0, 0);
            this.pnInvalidateDataError.Name = "pnInvalidateDataError";
            this.pnInvalidateDataError.Padding = new System.Windows.Forms.Padding(3);
            this.pnInvalidateDataError.Size = new System.Drawing.Size(1106, 368);
            this.pnInvalidateDataError.TabIndex = 19;
            // 
            // pnNoAnchoringRivetError
            // 
            this.pnNoAnchoringRivetError.Controls.Add(this.btNoAnchoringRivetError);
            this.pnNoAnchoringRivetError.Controls.Add(this.lbNoAnchoringRivetError);
            this.pnNoAnchoringRivetError.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnNoAnchoringRivetError.Location = new System.Drawing.Point(3, 1339);
            this.pnNoAnchoringRivetError.Name = "pnNoAnchoringRivetError";
            this.pnNoAnchoringRivetError.Size = new System.Drawing.Size(1100, 100);
            this.pnNoAnchoringRivetError.TabIndex = 6;
            // 
            // btNoAnchoringRivetError
            //
            this.btNoAnchoringRivetError.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.btNoAnchoringRivetError.AutoSize = true;
            this.btNoAnchoringRivetError.Dock = System.Windows.Forms.DockStyle.Top;
            this.btNoAnchoringRivetError.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.btNoAnchoringRivetError.Location = new System.Drawing.Point(0, 56);
            this.btNoAnchoringRivetError.Margin = new System.Windows.Forms.Padding(3);
            this.btNoAnchoringRivetError.Name = "btNoAnchoringRivetError";
            this.btNoAnchoringRivetError.Padding = new System.Windows.Forms.Padding(3);
            this.btNoAnchoringRivetError.Size = new System.Drawing.Size(425, 29);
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
            this.lbNoAnchoringRivetError.Size = new System.Drawing.Size(866, 56);
            this.lbNoAnchoringRivetError.TabIndex = 6;
            this.lbNoAnchoringRivetError.Text = "К сожалению, для крепления кронштейнов на заклёпки нет ни одного варианта в базе" +
    " данных.\r\nВы можете добавить необходимый вариант крепления кронштейна на заклёп" +
    "ки самостоятельно";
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
            this.pnVprofileConsoleError.Location = new System.Drawing.Point(3, 989);
            this.pnVprofileConsoleError.Margin = new System.Windows.Forms.Padding(0);
            this.pnVprofileConsoleError.Name = "pnVprofileConsoleError";
            this.pnVprofileConsoleError.Padding = new System.Windows.Forms.Padding(3);
            this.pnVprofileConsoleError.Size = new System.Drawing.Size(1100, 350);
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
            this.btDifferentWall.Location = new System.Drawing.Point(319, 366);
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
            this.lbDifferentWallError.Location = new System.Drawing.Point(319, 254);
            this.lbDifferentWallError.Margin = new System.Windows.Forms.Padding(0);
            this.lbDifferentWallError.MaximumSize = new System.Drawing.Size(600, 0);
            this.lbDifferentWallError.Name = "lbDifferentWallError";
            this.lbDifferentWallError.Padding = new System.Windows.Forms.Padding(10);
            this.lbDifferentWallError.Size = new System.Drawing.Size(599, 112);
            this.lbDifferentWallError.TabIndex = 3;
            this.lbDifferentWallError.Text = "Если Вам нужно применить различные кронштейны или анкера на перекрытии и заполнен" +
    "ии, то выберите стену из различных материалов и назначьте отдельно анкер и крон" +
    "штейн для перекрытия и для заполнения\r\n";
            //
            // btOnlyConsole
            //
            this.btOnlyConsole.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.btOnlyConsole.Dock = System.Windows.Forms.DockStyle.Top;
            this.btOnlyConsole.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btOnlyConsole.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btOnlyConsole.Image = global::StatUs.UI.Properties.Resources.OnlyConsoleIcon;
            this.btOnlyConsole.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btOnlyConsole.Location = new System.Drawing.Point(319, 194);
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
            this.lbNoConsoleError.Location = new System.Drawing.Point(319, 36);
            this.lbNoConsoleError.Margin = new System.Windows.Forms.Padding(0);
            this.lbNoConsoleError.MaximumSize = new System.Drawing.Size(600, 0);
            this.lbNoConsoleError.Name = "lbNoConsoleError";
            this.lbNoConsoleError.Padding = new System.Windows.Forms.Padding(10);
            this.lbNoConsoleError.Size = new System.Drawing.Size(599, 158);
            this.lbNoConsoleError.TabIndex = 2;
            this.lbNoConsoleError.Text = resources.GetString("lbNoConsoleError.Text");
            //
            // pbNoConsoleError
            //
            this.pbNoConsoleError.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbNoConsoleError.Dock = System.Windows.Forms.DockStyle.Left;
            this.pbNoConsoleError.Image = global::StatUs.UI.Properties.Resources.Break;
            this.pbNoConsoleError.Location = new System.Drawing.Point(3, 36);
            this.pbNoConsoleError.Name = "pbNoConsoleError";
            this.pbNoConsoleError.Size = new System.Drawing.Size(316, 387);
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
            this.lbNoConsoleErrorMain.Size = new System.Drawing.Size(482, 33);
            this.lbNoConsoleErrorMain.TabIndex = 5;
            this.lbNoConsoleErrorMain.Text = "Невозможно подобрать схемы с такими параметрами\r\n";
            //
            // lbLeverExtender2Error
            //
            this.lbLeverExtender2Error.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbLeverExtender2Error.AutoSize = true;
            this.lbLeverExtender2Error.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbLeverExtender2Error.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbLeverExtender2Error.Location = new System.Drawing.Point(3, 960);
            this.lbLeverExtender2Error.Margin = new System.Windows.Forms.Padding(3);
            this.lbLeverExtender2Error.Name = "lbLeverExtender2Error";
            this.lbLeverExtender2Error.Padding = new System.Windows.Forms.Padding(3);
            this.lbLeverExtender2Error.Size = new System.Drawing.Size(809, 29);
            this.lbLeverExtender2Error.TabIndex = 33;
            this.lbLeverExtender2Error.TabStop = true;
            this.lbLeverExtender2Error.Text = "Расстояние от оси вертикальной нагрузки до места крепления удлинителя к кронштей" +
    "ну";
            this.lbLeverExtender2Error.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbLeverExtender2Error.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbLeverExtender2Error_LinkClicked);
            //
            // lbLeverExtender1Error
            //
            this.lbLeverExtender1Error.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbLeverExtender1Error.AutoSize = true;
            this.lbLeverExtender1Error.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbLeverExtender1Error.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbLeverExtender1Error.Location = new System.Drawing.Point(3, 931);
            this.lbLeverExtender1Error.Margin = new System.Windows.Forms.Padding(3);
            this.lbLeverExtender1Error.Name = "lbLeverExtender1Error";
            this.lbLeverExtender1Error.Padding = new System.Windows.Forms.Padding(3);
            this.lbLeverExtender1Error.Size = new System.Drawing.Size(785, 29);
            this.lbLeverExtender1Error.TabIndex = 40;
            this.lbLeverExtender1Error.TabStop = true;
            this.lbLeverExtender1Error.Text = "Расстояние от оси вертикальной нагрузки до места крепления профиля к удлинителю";
            this.lbLeverExtender1Error.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbLeverExtender1Error.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbLeverExtender1Error_LinkClicked);
            //
            // lbStepRivetOnHProfileError
            //
            this.lbStepRivetOnHProfileError.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbStepRivetOnHProfileError.AutoSize = true;
            this.lbStepRivetOnHProfileError.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbStepRivetOnHProfileError.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbStepRivetOnHProfileError.Location = new System.Drawing.Point(3, 902);
            this.lbStepRivetOnHProfileError.Margin = new System.Windows.Forms.Padding(3);
            this.lbStepRivetOnHProfileError.Name = "lbStepRivetOnHProfileError";
            this.lbStepRivetOnHProfileError.Padding = new System.Windows.Forms.Padding(3);
            this.lbStepRivetOnHProfileError.Size = new System.Drawing.Size(392, 29);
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
            this.lbStepHBrackets2Error.Location = new System.Drawing.Point(3, 873);
            this.lbStepHBrackets2Error.Margin = new System.Windows.Forms.Padding(3);
            this.lbStepHBrackets2Error.Name = "lbStepHBrackets2Error";
            this.lbStepHBrackets2Error.Padding = new System.Windows.Forms.Padding(3);
            this.lbStepHBrackets2Error.Size = new System.Drawing.Size(335, 29);
            this.lbStepHBrackets2Error.TabIndex = 17;
            this.lbStepHBrackets2Error.TabStop = true;
            this.lbStepHBrackets2Error.Text = "Шаг кронштейнов 2 по горизонтали";
            this.lbStepHBrackets2Error.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbStepHBrackets2Error.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbStepHBrackets2Error_LinkClicked);
            //
            // lbBracket2Error
            //
            this.lbBracket2Error.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbBracket2Error.AutoSize = true;
            this.lbBracket2Error.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbBracket2Error.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbBracket2Error.Location = new System.Drawing.Point(3, 844);
            this.lbBracket2Error.Margin = new System.Windows.Forms.Padding(3);
            this.lbBracket2Error.Name = "lbBracket2Error";
            this.lbBracket2Error.Padding = new System.Windows.Forms.Padding(3);
            this.lbBracket2Error.Size = new System.Drawing.Size(199, 29);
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
            this.lbStepHBrackets1Error.Location = new System.Drawing.Point(3, 815);
            this.lbStepHBrackets1Error.Margin = new System.Windows.Forms.Padding(3);
            this.lbStepHBrackets1Error.Name = "lbStepHBrackets1Error";
            this.lbStepHBrackets1Error.Padding = new System.Windows.Forms.Padding(3);
            this.lbStepHBrackets1Error.Size = new System.Drawing.Size(335, 29);
            this.lbStepHBrackets1Error.TabIndex = 16;
            this.lbStepHBrackets1Error.TabStop = true;
            this.lbStepHBrackets1Error.Text = "Шаг кронштейнов 1 по горизонтали";
            this.lbStepHBrackets1Error.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbStepHBrackets1Error.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbStepHBrackets1Error_LinkClicked);
            //
            // lbBracket1Error
            //
            this.lbBracket1Error.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbBracket1Error.AutoSize = true;
            this.lbBracket1Error.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbBracket1Error.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbBracket1Error.Location = new System.Drawing.Point(3, 786);
            this.lbBracket1Error.Margin = new System.Windows.Forms.Padding(3);
            this.lbBracket1Error.Name = "lbBracket1Error";
            this.lbBracket1Error.Padding = new System.Windows.Forms.Padding(3);
            this.lbBracket1Error.Size = new System.Drawing.Size(197, 29);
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
            this.lbBeamCountError.Location = new System.Drawing.Point(3, 757);
            this.lbBeamCountError.Margin = new System.Windows.Forms.Padding(3);
            this.lbBeamCountError.Name = "lbBeamCountError";
            this.lbBeamCountError.Padding = new System.Windows.Forms.Padding(3);
            this.lbBeamCountError.Size = new System.Drawing.Size(186, 29);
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
            this.lbInsetCalcError.Location = new System.Drawing.Point(3, 728);
            this.lbInsetCalcError.Margin = new System.Windows.Forms.Padding(3);
            this.lbInsetCalcError.Name = "lbInsetCalcError";
            this.lbInsetCalcError.Padding = new System.Windows.Forms.Padding(3);
            this.lbInsetCalcError.Size = new System.Drawing.Size(301, 29);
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
            this.lbSpanCountError.Location = new System.Drawing.Point(3, 699);
            this.lbSpanCountError.Margin = new System.Windows.Forms.Padding(3);
            this.lbSpanCountError.Name = "lbSpanCountError";
            this.lbSpanCountError.Padding = new System.Windows.Forms.Padding(3);
            this.lbSpanCountError.Size = new System.Drawing.Size(205, 29);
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
            this.lbLengthError.Location = new System.Drawing.Point(3, 670);
            this.lbLengthError.Margin = new System.Windows.Forms.Padding(3);
            this.lbLengthError.Name = "lbLengthError";
            this.lbLengthError.Padding = new System.Windows.Forms.Padding(3);
            this.lbLengthError.Size = new System.Drawing.Size(292, 29);
            this.lbLengthError.TabIndex = 11;
            this.lbLengthError.TabStop = true;
            this.lbLengthError.Text = "Длина вертикального профиля";
            this.lbLengthError.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbLengthError.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbLengthError_LinkClicked);
            //
            // lbFacingElementHeightError
            //
            this.lbFacingElementHeightError.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbFacingElementHeightError.AutoSize = true;
            this.lbFacingElementHeightError.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbFacingElementHeightError.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbFacingElementHeightError.Location = new System.Drawing.Point(3, 641);
            this.lbFacingElementHeightError.Margin = new System.Windows.Forms.Padding(3);
            this.lbFacingElementHeightError.Name = "lbFacingElementHeightError";
            this.lbFacingElementHeightError.Padding = new System.Windows.Forms.Padding(3);
            this.lbFacingElementHeightError.Size = new System.Drawing.Size(464, 29);
            this.lbFacingElementHeightError.TabIndex = 47;
            this.lbFacingElementHeightError.TabStop = true;
            this.lbFacingElementHeightError.Text = "Максимальная высота одного элемента облицовки";
            this.lbFacingElementHeightError.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbFacingElementHeightError.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbFacingElementHeightError_LinkClicked);
            //
            // lbDistProfileToFacingError
            //
            this.lbDistProfileToFacingError.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbDistProfileToFacingError.AutoSize = true;
            this.lbDistProfileToFacingError.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbDistProfileToFacingError.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbDistProfileToFacingError.Location = new System.Drawing.Point(3, 612);
            this.lbDistProfileToFacingError.Margin = new System.Windows.Forms.Padding(3);
            this.lbDistProfileToFacingError.Name = "lbDistProfileToFacingError";
            this.lbDistProfileToFacingError.Padding = new System.Windows.Forms.Padding(3);
            this.lbDistProfileToFacingError.Size = new System.Drawing.Size(650, 29);
            this.lbDistProfileToFacingError.TabIndex = 30;
            this.lbDistProfileToFacingError.TabStop = true;
            this.lbDistProfileToFacingError.Text = "Расстояние от наружной грани облицовки до наружной грани профиля";
            this.lbDistProfileToFacingError.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbDistProfileToFacingError.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbDistProfileToFacingError_LinkClicked);
            //
            // lbDistWeightToVProfileError
            //
            this.lbDistWeightToVProfileError.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbDistWeightToVProfileError.AutoSize = true;
            this.lbDistWeightToVProfileError.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbDistWeightToVProfileError.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbDistWeightToVProfileError.Location = new System.Drawing.Point(3, 583);
            this.lbDistWeightToVProfileError.Margin = new System.Windows.Forms.Padding(3);
            this.lbDistWeightToVProfileError.Name = "lbDistWeightToVProfileError";
            this.lbDistWeightToVProfileError.Padding = new System.Windows.Forms.Padding(3);
            this.lbDistWeightToVProfileError.Size = new System.Drawing.Size(597, 29);
            this.lbDistWeightToVProfileError.TabIndex = 34;
            this.lbDistWeightToVProfileError.TabStop = true;
            this.lbDistWeightToVProfileError.Text = "Расстояние от оси весовой нагрузки до наружной грани профиля";
            this.lbDistWeightToVProfileError.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbDistWeightToVProfileError.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbDistWeightToVProfileError_LinkClicked);
            //
            // lbLeverError
            //
            this.lbLeverError.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbLeverError.AutoSize = true;
            this.lbLeverError.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbLeverError.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbLeverError.Location = new System.Drawing.Point(3, 554);
            this.lbLeverError.Margin = new System.Windows.Forms.Padding(3);
            this.lbLeverError.Name = "lbLeverError";
            this.lbLeverError.Padding = new System.Windows.Forms.Padding(3);
            this.lbLeverError.Size = new System.Drawing.Size(149, 29);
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
            this.lbWeightError.Location = new System.Drawing.Point(3, 525);
            this.lbWeightError.Margin = new System.Windows.Forms.Padding(3);
            this.lbWeightError.Name = "lbWeightError";
            this.lbWeightError.Padding = new System.Windows.Forms.Padding(3);
            this.lbWeightError.Size = new System.Drawing.Size(145, 29);
            this.lbWeightError.TabIndex = 5;
            this.lbWeightError.TabStop = true;
            this.lbWeightError.Text = "Вес облицовки";
            this.lbWeightError.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbWeightError.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbWeightError_LinkClicked);
            //
            // lbHeightBuildingError
            //
            this.lbHeightBuildingError.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbHeightBuildingError.AutoSize = true;
            this.lbHeightBuildingError.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbHeightBuildingError.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbHeightBuildingError.Location = new System.Drawing.Point(3, 496);
            this.lbHeightBuildingError.Margin = new System.Windows.Forms.Padding(3);
            this.lbHeightBuildingError.Name = "lbHeightBuildingError";
            this.lbHeightBuildingError.Padding = new System.Windows.Forms.Padding(3);
            this.lbHeightBuildingError.Size = new System.Drawing.Size(146, 29);
            this.lbHeightBuildingError.TabIndex = 41;
            this.lbHeightBuildingError.TabStop = true;
            this.lbHeightBuildingError.Text = "Высота здания";
            this.lbHeightBuildingError.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbHeightBuildingError.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbHeightBuildingError_LinkClicked);
            //
            // lbHeightError
            //
            this.lbHeightError.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbHeightError.AutoSize = true;
            this.lbHeightError.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbHeightError.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbHeightError.Location = new System.Drawing.Point(3, 467);
            this.lbHeightError.Margin = new System.Windows.Forms.Padding(3);
            this.lbHeightError.Name = "lbHeightError";
            this.lbHeightError.Padding = new System.Windows.Forms.Padding(3);
            this.lbHeightError.Size = new System.Drawing.Size(192, 29);
            this.lbHeightError.TabIndex = 38;
            this.lbHeightError.TabStop = true;
            this.lbHeightError.Text = "Высота применения";
            this.lbHeightError.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbHeightError.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbHeightError_LinkClicked);
            //
            // lbWidthFacadeError
            //
            this.lbWidthFacadeError.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbWidthFacadeError.AutoSize = true;
            this.lbWidthFacadeError.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbWidthFacadeError.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbWidthFacadeError.Location = new System.Drawing.Point(3, 438);
            this.lbWidthFacadeError.Margin = new System.Windows.Forms.Padding(3);
            this.lbWidthFacadeError.Name = "lbWidthFacadeError";
            this.lbWidthFacadeError.Padding = new System.Windows.Forms.Padding(3);
            this.lbWidthFacadeError.Size = new System.Drawing.Size(158, 29);
            this.lbWidthFacadeError.TabIndex = 42;
            this.lbWidthFacadeError.TabStop = true;
            this.lbWidthFacadeError.Text = "Ширина фасада";
            this.lbWidthFacadeError.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbWidthFacadeError.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbWidthFacadeError_LinkClicked);
            //
            // lbWindCoefAeroPlusError
            //
            this.lbWindCoefAeroPlusError.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbWindCoefAeroPlusError.AutoSize = true;
            this.lbWindCoefAeroPlusError.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbWindCoefAeroPlusError.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbWindCoefAeroPlusError.Location = new System.Drawing.Point(3, 293);
            this.lbWindCoefAeroPlusError.Margin = new System.Windows.Forms.Padding(3);
            this.lbWindCoefAeroPlusError.Name = "lbWindCoefAeroPlusError";
            this.lbWindCoefAeroPlusError.Padding = new System.Windows.Forms.Padding(3);
            this.lbWindCoefAeroPlusError.Size = new System.Drawing.Size(606, 29);
            this.lbWindCoefAeroPlusError.TabIndex = 46;
            this.lbWindCoefAeroPlusError.TabStop = true;
            this.lbWindCoefAeroPlusError.Text = "Аэродинамический коэффициент положительного давления ветра";
            this.lbWindCoefAeroPlusError.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbWindCoefAeroPlusError.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbWindCoefAeroPlusError_LinkClicked);
            //
            // lbWindCoefAeroError
            //
            this.lbWindCoefAeroError.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbWindCoefAeroError.AutoSize = true;
            this.lbWindCoefAeroError.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbWindCoefAeroError.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbWindCoefAeroError.Location = new System.Drawing.Point(3, 264);
            this.lbWindCoefAeroError.Margin = new System.Windows.Forms.Padding(3);
            this.lbWindCoefAeroError.Name = "lbWindCoefAeroError";
            this.lbWindCoefAeroError.Padding = new System.Windows.Forms.Padding(3);
            this.lbWindCoefAeroError.Size = new System.Drawing.Size(601, 29);
            this.lbWindCoefAeroError.TabIndex = 43;
            this.lbWindCoefAeroError.TabStop = true;
            this.lbWindCoefAeroError.Text = "Аэродинамический коэффициент отрицательного давления ветра\r\n";
            this.lbWindCoefAeroError.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbWindCoefAeroError.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbWindCoefAeroError_LinkClicked);
            //
            // lbHPofile2Error
            //
            this.lbHPofile2Error.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbHPofile2Error.AutoSize = true;
            this.lbHPofile2Error.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbHPofile2Error.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbHPofile2Error.Location = new System.Drawing.Point(3, 235);
            this.lbHPofile2Error.Margin = new System.Windows.Forms.Padding(3);
            this.lbHPofile2Error.Name = "lbHPofile2Error";
            this.lbHPofile2Error.Padding = new System.Windows.Forms.Padding(3);
            this.lbHPofile2Error.Size = new System.Drawing.Size(247, 29);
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
            this.lbHPofile1Error.Location = new System.Drawing.Point(3, 206);
            this.lbHPofile1Error.Margin = new System.Windows.Forms.Padding(3);
            this.lbHPofile1Error.Name = "lbHPofile1Error";
            this.lbHPofile1Error.Padding = new System.Windows.Forms.Padding(3);
            this.lbHPofile1Error.Size = new System.Drawing.Size(247, 29);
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
            this.lbSeismicError.Location = new System.Drawing.Point(3, 177);
            this.lbSeismicError.Margin = new System.Windows.Forms.Padding(3);
            this.lbSeismicError.Name = "lbSeismicError";
            this.lbSeismicError.Padding = new System.Windows.Forms.Padding(3);
            this.lbSeismicError.Size = new System.Drawing.Size(221, 29);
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
            this.lbResponsibilityError.Location = new System.Drawing.Point(3, 148);
            this.lbResponsibilityError.Margin = new System.Windows.Forms.Padding(3);
            this.lbResponsibilityError.Name = "lbResponsibilityError";
            this.lbResponsibilityError.Padding = new System.Windows.Forms.Padding(3);
            this.lbResponsibilityError.Size = new System.Drawing.Size(233, 29);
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
            this.lbIntermediaProfileError.Location = new System.Drawing.Point(3, 119);
            this.lbIntermediaProfileError.Margin = new System.Windows.Forms.Padding(3);
            this.lbIntermediaProfileError.Name = "lbIntermediaProfileError";
            this.lbIntermediaProfileError.Padding = new System.Windows.Forms.Padding(3);
            this.lbIntermediaProfileError.Size = new System.Drawing.Size(532, 29);
            this.lbIntermediaProfileError.TabIndex = 3;
            this.lbIntermediaProfileError.TabStop = true;
            this.lbIntermediaProfileError.Text = "Коэффициент неразрезности для вертикального профиля";
            this.lbIntermediaProfileError.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbIntermediaProfileError.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbIntermediaProfileError_LinkClicked);
            //
            // lbStepVProfileError
            //
            this.lbStepVProfileError.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbStepVProfileError.AutoSize = true;
            this.lbStepVProfileError.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbStepVProfileError.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbStepVProfileError.Location = new System.Drawing.Point(3, 90);
            this.lbStepVProfileError.Margin = new System.Windows.Forms.Padding(3);
            this.lbStepVProfileError.Name = "lbStepVProfileError";
            this.lbStepVProfileError.Padding = new System.Windows.Forms.Padding(3);
            this.lbStepVProfileError.Size = new System.Drawing.Size(416, 29);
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
            this.lbVProfileError.Location = new System.Drawing.Point(3, 61);
            this.lbVProfileError.Margin = new System.Windows.Forms.Padding(3);
            this.lbVProfileError.Name = "lbVProfileError";
            this.lbVProfileError.Padding = new System.Windows.Forms.Padding(3);
            this.lbVProfileError.Size = new System.Drawing.Size(227, 29);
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
            this.lbMaterialsError.Location = new System.Drawing.Point(3, 32);
            this.lbMaterialsError.Margin = new System.Windows.Forms.Padding(3);
            this.lbMaterialsError.Name = "lbMaterialsError";
            this.lbMaterialsError.Padding = new System.Windows.Forms.Padding(3);
            this.lbMaterialsError.Size = new System.Drawing.Size(182, 29);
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
            this.lbErrorMain.Size = new System.Drawing.Size(164, 29);
            this.lbErrorMain.TabIndex = 0;
            this.lbErrorMain.Text = "Заполните поля:";

            // 
            // pnNoLisence
            // 
            this.pnNoLisence.AutoScroll = true;
            this.pnNoLisence.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.pnNoLisence.Controls.Add(this.ctrlLicenseProblemView);
            this.pnNoLisence.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnNoLisence.Location = new System.Drawing.Point(0, 0);
            this.pnNoLisence.Name = "pnNoLisence";
            this.pnNoLisence.Size = new System.Drawing.Size(970, 368);
            this.pnNoLisence.TabIndex = 0;
            // 
            // ctrlLicenseProblemView
            // 
            this.ctrlLicenseProblemView.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ctrlLicenseProblemView.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.ctrlLicenseProblemView.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ctrlLicenseProblemView.ForeColor = System.Drawing.Color.Gainsboro;
            this.ctrlLicenseProblemView.Location = new System.Drawing.Point(0, 0);
            this.ctrlLicenseProblemView.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ctrlLicenseProblemView.Name = "ctrlLicenseProblemView";
            this.ctrlLicenseProblemView.Size = new System.Drawing.Size(911, 459);
            this.ctrlLicenseProblemView.TabIndex = 0;
            // 
            // pnNoModules
            // 
            this.pnNoModules.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.pnNoModules.Controls.Add(this.ctrlModulesProblem);
            this.pnNoModules.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnNoModules.Location = new System.Drawing.Point(0, 0);
            this.pnNoModules.Name = "pnNoModules";
            this.pnNoModules.Size = new System.Drawing.Size(969, 368);
            this.pnNoModules.TabIndex = 0;
            // 
            // ctrlModulesProblem
            // 
            this.ctrlModulesProblem.AutoScroll = true;
            this.ctrlModulesProblem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.ctrlModulesProblem.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ctrlModulesProblem.ForeColor = System.Drawing.Color.Gainsboro;
            this.ctrlModulesProblem.Location = new System.Drawing.Point(0, 0);
            this.ctrlModulesProblem.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ctrlModulesProblem.Name = "ctrlModulesProblem";
            this.ctrlModulesProblem.Size = new System.Drawing.Size(862, 595);
            this.ctrlModulesProblem.TabIndex = 0;
            // 
            // splitterResultsAndReports
            // 
            this.splitterResultsAndReports.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(75)))), ((int)(((byte)(75)))));
            this.splitterResultsAndReports.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitterResultsAndReports.Location = new System.Drawing.Point(0, 368);
            this.splitterResultsAndReports.MinExtra = 100;
            this.splitterResultsAndReports.MinSize = 100;
            this.splitterResultsAndReports.Name = "splitterResultsAndReports";
            this.splitterResultsAndReports.Size = new System.Drawing.Size(1200, 3);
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
            this.pnReportsMain.Size = new System.Drawing.Size(1200, 300);
            this.pnReportsMain.TabIndex = 0;
            // 
            // lbCalculatedCount
            // 
            this.lbCalculatedCount.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lbCalculatedCount.AutoSize = true;
            this.lbCalculatedCount.BackColor = System.Drawing.Color.Transparent;
            this.lbCalculatedCount.Location = new System.Drawing.Point(1185, 1);
            this.lbCalculatedCount.Name = "lbCalculatedCount";
            this.lbCalculatedCount.Size = new System.Drawing.Size(0, 21);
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
            this.ppcReport.Size = new System.Drawing.Size(1200, 277);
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
            this.pnReport.Size = new System.Drawing.Size(1200, 277);
            this.pnReport.TabIndex = 2;
            this.pnReport.DragDrop += new System.Windows.Forms.DragEventHandler(this.dgvReport_DragDrop);
            this.pnReport.DragEnter += new System.Windows.Forms.DragEventHandler(this.dgvReport_DragEnter);
            // 
            // tcReports
            //
            this.tcReports.Controls.Add(this.tpReports);
            this.tcReports.Controls.Add(this.tpTopReports);
            this.tcReports.Controls.Add(this.tpUnderWindowReports);
            this.tcReports.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcReports.HotTrack = true;
            this.tcReports.Location = new System.Drawing.Point(0, 0);
            this.tcReports.Margin = new System.Windows.Forms.Padding(0);
            this.tcReports.MyBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.tcReports.Name = "tcReports";
            this.tcReports.Padding = new System.Drawing.Point(0, 0);
            this.tcReports.SelectedIndex = 0;
            this.tcReports.Size = new System.Drawing.Size(1160, 277);
            this.tcReports.TabIndex = 24;
            //
            // tpReports
            //
            this.tpReports.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.tpReports.Controls.Add(this.gridReports);
            this.tpReports.Controls.Add(this.pnReportsEdit);
            this.tpReports.Location = new System.Drawing.Point(4, 29);
            this.tpReports.Margin = new System.Windows.Forms.Padding(0);
            this.tpReports.Name = "tpReports";
            this.tpReports.Size = new System.Drawing.Size(1152, 244);
            this.tpReports.TabIndex = 0;
            this.tpReports.Text = "  Монтажные схемы";
            // 
            // gridReports
            //
            this.gridReports.AllowDrag = true;
            this.gridReports.AllowDrop = true;
            this.gridReports.AutoSizeMinHeight = 10;
            this.gridReports.AutoSizeMinWidth = 20;
            this.gridReports.AutoStretchColumnsToFitWidth = false;
            this.gridReports.AutoStretchRowsToFitHeight = false;
            this.gridReports.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.gridReports.BorderColor = System.Drawing.Color.Black;
            this.gridReports.CellBackColor = System.Drawing.Color.White;
            this.gridReports.Compare = null;
            this.gridReports.ContextMenuStrip = this.menuSchema;
            this.gridReports.ContextMenuStyle = SourceGrid2.ContextMenuStyle.None;
            this.gridReports.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridReports.FocusStyle = SourceGrid2.FocusStyle.None;
            this.gridReports.GridToolTipActive = true;
            this.gridReports.IsAutoSizeHeight = false;
            this.gridReports.IsCompare = false;
            this.gridReports.IsSelected = null;
            this.gridReports.Location = new System.Drawing.Point(0, 170);
            this.gridReports.Margin = new System.Windows.Forms.Padding(0);
            this.gridReports.Name = "gridReports";
            this.gridReports.ReadOnly = false;
            this.gridReports.Size = new System.Drawing.Size(1152, 74);
            this.gridReports.SpecialKeys = SourceGrid2.GridSpecialKeys.Default;
            this.gridReports.TabIndex = 14;
            this.gridReports.ValueChanged += new SourceGrid2.ValueChangedEventHandler(this.gridReports_ValueChanged);
            this.gridReports.CellClick += new SourceGrid2.PositionEventHandler(this.gridReports_CellClick);
            this.gridReports.DoubleClick += new System.EventHandler(this.gridReports_CellDoubleClick);
            // 
            // pnReportsEdit
            //
            this.pnReportsEdit.AutoSize = true;
            this.pnReportsEdit.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnReportsEdit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.pnReportsEdit.Controls.Add(this.btEditAlloysInReports);
            this.pnReportsEdit.Controls.Add(this.btEditVProfilesInReports);
            this.pnReportsEdit.Controls.Add(this.btEditVProfileConnectorsInReports);
            this.pnReportsEdit.Controls.Add(this.btEditHProfilesInReports);
            this.pnReportsEdit.Controls.Add(this.btEditExtendersInReports);
            this.pnReportsEdit.Controls.Add(this.btEditBracketsInReports);
            this.pnReportsEdit.Controls.Add(this.btReportsAnkers);
            this.pnReportsEdit.Controls.Add(this.btEditAnkersWindInReports);
            this.pnReportsEdit.Controls.Add(this.btEccentricInReports);
            this.pnReportsEdit.Controls.Add(this.btEditSettingsInReports);
            this.pnReportsEdit.Controls.Add(this.btRecalculateReports);
            this.pnReportsEdit.Controls.Add(this.btWarningsInReports);
            this.pnReportsEdit.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnReportsEdit.ForeColor = System.Drawing.Color.White;
            this.pnReportsEdit.Location = new System.Drawing.Point(0, 0);
            this.pnReportsEdit.Name = "pnReportsEdit";
        }
    }
}
