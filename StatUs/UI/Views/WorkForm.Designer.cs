namespace StatUs.UI.Views {
    /// <summary>
    /// Форма для работы
    /// </summary>
    public sealed partial class WorkForm: System.Windows.Forms.Form, StatUs.UI.Views.IWorkForm, MelteRio.UI.IFormHasFile {
        /// <summary>
        /// Метод необходим для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponentPart2(){
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(WorkForm));
            ((System.Windows.Forms.Control)this.nudIceAreaCoef).KeyDown += new System.Windows.Forms.KeyEventHandler(this.SelectableControls_KeyDown);
            this.chbIsMinLever.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(189)))));
            this.chbIsMinLever.Dock = System.Windows.Forms.DockStyle.Top;
            this.chbIsMinLever.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.chbIsMinLever.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.chbIsMinLever.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chbIsMinLever.Location = new System.Drawing.Point(0, 2045);
            this.chbIsMinLever.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.chbIsMinLever.Name = "chbIsMinLever";
            this.chbIsMinLever.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.chbIsMinLever.Size = new System.Drawing.Size(178, 23);
            this.chbIsMinLever.TabIndex = 1174;
            this.chbIsMinLever.TabStop = false;
            this.chbIsMinLever.Text = "Мин. при t утеплителя=";
            this.toolTip.SetToolTip(this.chbIsMinLever, "Автоматически считать вылет как минимальный для толщины утеплителя, указанной справа");
            this.chbIsMinLever.UseVisualStyleBackColor = false;
            this.chbIsMinLever.CheckedChanged += new System.EventHandler(this.chbIsMinLever_CheckedChanged);
            ((System.Windows.Forms.Control)this.btAnker2Wind).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(231)))), ((int)(((byte)(253)))));
            this.btAnker2Wind.BorderColor = System.Drawing.Color.Black;
            this.btAnker2Wind.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btAnker2Wind.Checked = false;
            this.pnCommonData.SetColumnSpan(this.btAnker2Wind, 2);
            ((System.Windows.Forms.Control)this.btAnker2Wind).Dock = System.Windows.Forms.DockStyle.Top;
            this.btAnker2Wind.EditButtonVisible = false;
            ((System.Windows.Forms.Control)this.btAnker2Wind).Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btAnker2Wind.HasEditButton = true;
            this.btAnker2Wind.Image = null;
            this.btAnker2Wind.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btAnker2Wind.IsProgressive = false;
            ((System.Windows.Forms.Control)this.btAnker2Wind).Location = new System.Drawing.Point(0, 2794);
            ((System.Windows.Forms.Control)this.btAnker2Wind).Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            ((System.Windows.Forms.Control)this.btAnker2Wind).Name = "btAnker2Wind";
            this.btAnker2Wind.OpeningControls = null;
            this.btAnker2Wind.OpenOnClick = true;
            ((System.Windows.Forms.Control)this.btAnker2Wind).Size = new System.Drawing.Size(357, 24);
            ((System.Windows.Forms.Control)this.btAnker2Wind).TabIndex = 1167;
            ((System.Windows.Forms.Control)this.btAnker2Wind).TabStop = false;
            ((System.Windows.Forms.Control)this.btAnker2Wind).Text = "Ветровой анкер несущего кронштейна";
            this.btAnker2Wind.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip.SetToolTip(this.btAnker2Wind, "Выберите анкер несущего кронштейна на заполнении стены, воспринимающий только вет" +
                    "ровую нагрузку. Это все анкера, кроме верхних.");
            this.btAnker2Wind.EditClick += new System.EventHandler(this.btAnker_InnerButtonClick);
            ((System.Windows.Forms.Control)this.btAnker1Wind).BackColor = System.Drawing.Color.LightSkyBlue;
            this.btAnker1Wind.BorderColor = System.Drawing.Color.Black;
            this.btAnker1Wind.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btAnker1Wind.Checked = false;
            this.pnCommonData.SetColumnSpan(this.btAnker1Wind, 2);
            ((System.Windows.Forms.Control)this.btAnker1Wind).Dock = System.Windows.Forms.DockStyle.Top;
            this.btAnker1Wind.EditButtonVisible = false;
            ((System.Windows.Forms.Control)this.btAnker1Wind).Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btAnker1Wind.HasEditButton = true;
            this.btAnker1Wind.Image = null;
            this.btAnker1Wind.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btAnker1Wind.IsProgressive = false;
            ((System.Windows.Forms.Control)this.btAnker1Wind).Location = new System.Drawing.Point(0, 2319);
            ((System.Windows.Forms.Control)this.btAnker1Wind).Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            ((System.Windows.Forms.Control)this.btAnker1Wind).Name = "btAnker1Wind";
            this.btAnker1Wind.OpeningControls = null;
            this.btAnker1Wind.OpenOnClick = true;
            ((System.Windows.Forms.Control)this.btAnker1Wind).Size = new System.Drawing.Size(357, 24);
            ((System.Windows.Forms.Control)this.btAnker1Wind).TabIndex = 1165;
            ((System.Windows.Forms.Control)this.btAnker1Wind).TabStop = false;
            ((System.Windows.Forms.Control)this.btAnker1Wind).Text = "Ветровой анкер несущего кронштейна";
            this.btAnker1Wind.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip.SetToolTip(this.btAnker1Wind, "Выберите анкер несущего кронштейна, воспринимающий только ветровую нагрузку. Это " +
                    "все анкера, кроме верхних.");
            this.btAnker1Wind.EditClick += new System.EventHandler(this.btAnker_InnerButtonClick);
            ((System.Windows.Forms.Control)this.lbHProfile2SpanCount).BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbHProfile2SpanCount.BorderColor = System.Drawing.Color.Black;
            this.lbHProfile2SpanCount.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbHProfile2SpanCount.Checked = false;
            ((System.Windows.Forms.Control)this.lbHProfile2SpanCount).Dock = System.Windows.Forms.DockStyle.Top;
            this.lbHProfile2SpanCount.EditButtonVisible = false;
            ((System.Windows.Forms.Control)this.lbHProfile2SpanCount).Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbHProfile2SpanCount.Image = null;
            this.lbHProfile2SpanCount.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbHProfile2SpanCount.IsButton = false;
            this.lbHProfile2SpanCount.IsProgressive = false;
            ((System.Windows.Forms.Control)this.lbHProfile2SpanCount).Location = new System.Drawing.Point(0, 3882);
            ((System.Windows.Forms.Control)this.lbHProfile2SpanCount).Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            ((System.Windows.Forms.Control)this.lbHProfile2SpanCount).Name = "lbHProfile2SpanCount";
            this.lbHProfile2SpanCount.OpeningControls = null;
            ((System.Windows.Forms.Control)this.lbHProfile2SpanCount).Size = new System.Drawing.Size(178, 23);
            ((System.Windows.Forms.Control)this.lbHProfile2SpanCount).TabIndex = 1141;
            ((System.Windows.Forms.Control)this.lbHProfile2SpanCount).TabStop = false;
            ((System.Windows.Forms.Control)this.lbHProfile2SpanCount).Text = " Кол-во пролётов гор. пр.";
            this.lbHProfile2SpanCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip.SetToolTip(this.lbHProfile2SpanCount, "Количество пролётов горизонтального профиля");
            ((System.Windows.Forms.Control)this.nudLeverByHand).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(221)))));
            this.nudLeverByHand.DecimalPlacesMax = 0;
            ((System.Windows.Forms.Control)this.nudLeverByHand).Dock = System.Windows.Forms.DockStyle.Top;
            ((System.Windows.Forms.NumericUpDown)(this.nudLeverByHand)).Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            ((System.Windows.Forms.UpDownBase)(this.nudLeverByHand)).InterceptArrowKeys = false;
            ((System.Windows.Forms.Control)this.nudLeverByHand).Location = new System.Drawing.Point(179, 2069);
            ((System.Windows.Forms.Control)this.nudLeverByHand).Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            ((System.Windows.Forms.NumericUpDown)(this.nudLeverByHand)).Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudLeverByHand.MeasureUnit = "мм";
            ((System.Windows.Forms.Control)this.nudLeverByHand).Name = "nudLeverByHand";
            ((System.Windows.Forms.Control)this.nudLeverByHand).Size = new System.Drawing.Size(178, 23);
            ((System.Windows.Forms.Control)this.nudLeverByHand).TabIndex = 1095;
            ((System.Windows.Forms.UpDownBase)(this.nudLeverByHand)).TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip.SetToolTip(this.nudLeverByHand, "Введите расстояние от наружней грани вертикального профиля до наружней грани обли" +
                    "цовки");
            ((System.Windows.Forms.Control)this.nudLeverByHand).Visible = false;
            ((System.Windows.Forms.NumericUpDown)(this.nudLeverByHand)).ValueChanged += new System.EventHandler(this.nudLeverByHand_ValueChanged);
            ((System.Windows.Forms.Control)this.nudLeverByHand).KeyDown += new System.Windows.Forms.KeyEventHandler(this.SelectableControls_KeyDown);

            this.btSavePersonalData.Dock = System.Windows.Forms.DockStyle.Left;
            this.btSavePersonalData.Enabled = false;
            this.btSavePersonalData.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.btSavePersonalData.FlatAppearance.BorderSize = 0;
            this.btSavePersonalData.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btSavePersonalData.ForeColor = System.Drawing.Color.DarkGray;
            this.btSavePersonalData.Image = global::StatUs.UI.Properties.Resources.SaveFileIcon;
            this.btSavePersonalData.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btSavePersonalData.Location = new System.Drawing.Point(74, 0);
            this.btSavePersonalData.Margin = new System.Windows.Forms.Padding(0);
            this.btSavePersonalData.Name = "btSavePersonalData";
            this.btSavePersonalData.Size = new System.Drawing.Size(20, 18);
            this.btSavePersonalData.TabIndex = 9;
            this.toolTip.SetToolTip(this.btSavePersonalData, "Сохранить введенные персональные данные для последующих расчетов");
            this.btSavePersonalData.Click += new System.EventHandler(this.btSavePersonalData_Click);

            // btDeleteLogoCompany
            //
            this.btDeleteLogoCompany.BackColor = System.Drawing.Color.White;
            this.btDeleteLogoCompany.Dock = System.Windows.Forms.DockStyle.Right;
            this.btDeleteLogoCompany.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.btDeleteLogoCompany.FlatAppearance.BorderSize = 0;
            this.btDeleteLogoCompany.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btDeleteLogoCompany.ForeColor = System.Drawing.Color.DarkGray;
            this.btDeleteLogoCompany.Image = global::StatUs.UI.Properties.Resources.Close16;
            this.btDeleteLogoCompany.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btDeleteLogoCompany.Location = new System.Drawing.Point(235, 0);
            this.btDeleteLogoCompany.Margin = new System.Windows.Forms.Padding(0);
            this.btDeleteLogoCompany.MaximumSize = new System.Drawing.Size(20, 20);
            this.btDeleteLogoCompany.Name = "btDeleteLogoCompany";
            this.btDeleteLogoCompany.Size = new System.Drawing.Size(20, 20);
            this.btDeleteLogoCompany.TabIndex = 10;
            this.toolTip.SetToolTip(this.btDeleteLogoCompany, "Удалить логотип");
            this.btDeleteLogoCompany.UseVisualStyleBackColor = false;
            this.btDeleteLogoCompany.Click += new System.EventHandler(this.btDeleteLogoCompany_Click);
        
            // pbLogoCompany
            // 
            this.pbLogoCompany.BackColor = System.Drawing.Color.White;
            this.pbLogoCompany.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbLogoCompany.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLogoCompany.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbLogoCompany.Location = new System.Drawing.Point(0, 0);
            this.pbLogoCompany.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.pbLogoCompany.Name = "pbLogoCompany";
            this.pbLogoCompany.Size = new System.Drawing.Size(255, 100);
            this.pbLogoCompany.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbLogoCompany.TabIndex = 3;
            this.pbLogoCompany.TabStop = false;
            this.toolTip.SetToolTip(this.pbLogoCompany, "Изменить логотип");
            this.pbLogoCompany.Click += new System.EventHandler(this.pbLogoCompany_Click);


            // menuCalculation
            this.menuCalculation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.menuCalculation.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.menuCalculation.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.menuCalculation.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.menuCalculation.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mbtSystem,
            this.ToolStripSeparator3,
            this.btIsIntermediateProfile,
            this.mbtWindParam,
            this.miWindPlusMinus,
            this.btHasHProfile,
            this.btIce,
            this.btIsResponsibility,
            this.btIsDistWeightToVProfile,
            this.btIsSeismic,
            this.btFrame,
            this.btBracketsSchemaChange,
            this.btIsExtenders,
            this.btConsoleChange,
            this.btIsManyBeam,
            this.mbtIsSameWallChange,
            this.btIsAnkerWind,
            this.btIsCeiling,
            this.btNoStandard,
            this.separatorBySNiP,
            this.lbUserParamBySNIP,
            this.btUserParamBySNIP,
            this.separatorSettings,
            this.btSettings,
            this.btFilter,
            this.btEdition,
            this.btCalcMode,
            this.btCountry});
            this.menuCalculation.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.menuCalculation.Location = new System.Drawing.Point(0, 0);
            this.menuCalculation.Name = "menuCalculation";
            this.menuCalculation.Size = new System.Drawing.Size(1370, 78);
            this.menuCalculation.TabIndex = 0;
            this.menuCalculation.Text = "menuCalculation";
            // mbtSystem
            this.mbtSystem.AutoSize = false;
            this.mbtSystem.ForeColor = System.Drawing.Color.White;
            this.mbtSystem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mbtSystem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mbtSystem.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.mbtSystem.Name = "mbtSystem";
            this.mbtSystem.Size = new System.Drawing.Size(116, 71);
            this.mbtSystem.Text = "Система";
            this.mbtSystem.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.mbtSystem.ToolTipText = "Выберите навесную фасадную систему";
            this.mbtSystem.Click += new System.EventHandler(this.mbtSystem_Click);

            this.ToolStripSeparator3.AutoSize = false;
            this.ToolStripSeparator3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(75)))), ((int)(((byte)(75)))));
            this.ToolStripSeparator3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ToolStripSeparator3.Name = "ToolStripSeparator3";
            this.ToolStripSeparator3.Size = new System.Drawing.Size(2, 65);

            this.btIsIntermediateProfile.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btIsIntermediateProfile.DefaultForeColore = System.Drawing.Color.White;
            this.btIsIntermediateProfile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miIntermediaNo,
            this.miIntermediaAll,
            this.miIntermediaIndividual});
            this.btIsIntermediateProfile.ForeColor = System.Drawing.Color.White;
            this.btIsIntermediateProfile.Image = global::StatUs.UI.Properties.Resources.NoIntermediaProfileIcon;
            this.btIsIntermediateProfile.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btIsIntermediateProfile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btIsIntermediateProfile.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btIsIntermediateProfile.Name = "btIsIntermediateProfile";
            this.btIsIntermediateProfile.Size = new System.Drawing.Size(88, 76);
            this.btIsIntermediateProfile.Text = "Промежу…";
            this.btIsIntermediateProfile.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btIsIntermediateProfile.ToolTipText = resources.GetString("btIsIntermediateProfile.ToolTipText");

            this.miIntermediaNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.miIntermediaNo.DefaultForeColore = System.Drawing.Color.White;
            this.miIntermediaNo.ForeColor = System.Drawing.Color.White;
            this.miIntermediaNo.Image = global::StatUs.UI.Properties.Resources.NoIntermediaProfileIcon;
            this.miIntermediaNo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.miIntermediaNo.Name = "miIntermediaNo";
            this.miIntermediaNo.Size = new System.Drawing.Size(461, 54);
            this.miIntermediaNo.Text = "Без промежуточных профилей";
            this.miIntermediaNo.Click += new System.EventHandler(this.miIntermediaNo_Click);

            this.miIntermediaAll.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.miIntermediaAll.DefaultForeColore = System.Drawing.Color.White;
            this.miIntermediaAll.ForeColor = System.Drawing.Color.White;
            this.miIntermediaAll.Image = global::StatUs.UI.Properties.Resources.IntermediaProfileIcon;
            this.miIntermediaAll.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.miIntermediaAll.Name = "miIntermediaAll";
            this.miIntermediaAll.Size = new System.Drawing.Size(461, 54);
            this.miIntermediaAll.Text = "Один коэффициент неразрезности для всех схем в расчёте";
            this.miIntermediaAll.Click += new System.EventHandler(this.miIntermediaAll_Click);

            this.miIntermediaIndividual.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.miIntermediaIndividual.DefaultForeColore = System.Drawing.Color.White;
            this.miIntermediaIndividual.ForeColor = System.Drawing.Color.White;
            this.miIntermediaIndividual.Image = global::StatUs.UI.Properties.Resources.IntermediaProfileIcon;
            this.miIntermediaIndividual.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.miIntermediaIndividual.Name = "miIntermediaIndividual";
            this.miIntermediaIndividual.Size = new System.Drawing.Size(461, 54);
            this.miIntermediaIndividual.Text = "Для каждого профиля свой коэффициент неразрезности";
            this.miIntermediaIndividual.Click += new System.EventHandler(this.miIntermediaIndividual_Click);

            // mbtWindParam
            this.mbtWindParam.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.mbtWindParam.DefaultForeColore = System.Drawing.Color.White;
            this.mbtWindParam.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miWindBySNiP,
            this.miWindByUserCalc,
            this.miWindByUserDeflect,
            this.miWindByUserCoefAero,
            this.miWindOff});
            this.mbtWindParam.ForeColor = System.Drawing.Color.White;
            this.mbtWindParam.Image = global::StatUs.UI.Properties.Resources.WindCalculated;
            this.mbtWindParam.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mbtWindParam.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mbtWindParam.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.mbtWindParam.Name = "mbtWindParam";
            this.mbtWindParam.Size = new System.Drawing.Size(76, 76);
            this.mbtWindParam.Text = "Ветров…";
            this.mbtWindParam.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.mbtWindParam.ToolTipText = "Ветровая нагрузка: по нормативу/ по результатам исследований";

            this.miWindBySNiP.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.miWindBySNiP.DefaultForeColore = System.Drawing.Color.White;
            this.miWindBySNiP.ForeColor = System.Drawing.Color.White;
            this.miWindBySNiP.Image = global::StatUs.UI.Properties.Resources.WindCalculated;
            this.miWindBySNiP.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.miWindBySNiP.Name = "miWindBySNiP";
            this.miWindBySNiP.Size = new System.Drawing.Size(334, 54);
            this.miWindBySNiP.Text = "По СП 20.13330";
            this.miWindBySNiP.ToolTipText = "Стандартный расчет ветровой нагрузки по СП 20.13330";
            this.miWindBySNiP.Click += new System.EventHandler(this.miWindBySNiP_Click);

            this.miWindByUserCalc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.miWindByUserCalc.DefaultForeColore = System.Drawing.Color.White;
            this.miWindByUserCalc.ForeColor = System.Drawing.Color.White;
            this.miWindByUserCalc.Image = global::StatUs.UI.Properties.Resources.WindFixed;
            this.miWindByUserCalc.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.miWindByUserCalc.Name = "miWindByUserCalc";
            this.miWindByUserCalc.Size = new System.Drawing.Size(334, 54);
            this.miWindByUserCalc.Text = "По расчётному значению";
            this.miWindByUserCalc.ToolTipText = "Расчётная ветровая нагрузка принимается на основании испытаний или компьютерного" +
                " моделирования.\r\n" +
                "Нормативная ветровая нагрузка определяется путем деления расчётной нагрузки на к" +
                "оэффициенты надежности.";
            this.miWindByUserCalc.Click += new System.EventHandler(this.miWindByUserWindCalc_Click);

            this.miWindByUserDeflect.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.miWindByUserDeflect.DefaultForeColore = System.Drawing.Color.White;
            this.miWindByUserDeflect.ForeColor = System.Drawing.Color.White;
            this.miWindByUserDeflect.Image = global::StatUs.UI.Properties.Resources.WindFixedDeflect;
            this.miWindByUserDeflect.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.miWindByUserDeflect.Name = "miWindByUserDeflect";
            this.miWindByUserDeflect.Size = new System.Drawing.Size(334, 54);
            this.miWindByUserDeflect.Text = "По нормативному значению";
            this.miWindByUserDeflect.ToolTipText = resources.GetString("miWindByUserDeflect.ToolTipText");
            this.miWindByUserDeflect.Click += new System.EventHandler(this.miWindByUserDeflect_Click);

            this.miWindByUserCoefAero.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.miWindByUserCoefAero.DefaultForeColore = System.Drawing.Color.White;
            this.miWindByUserCoefAero.ForeColor = System.Drawing.Color.White;
            this.miWindByUserCoefAero.Image = global::StatUs.UI.Properties.Resources.WindFixedCoefAero;
            this.miWindByUserCoefAero.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.miWindByUserCoefAero.Name = "miWindByUserCoefAero";
            this.miWindByUserCoefAero.Size = new System.Drawing.Size(334, 54);
            this.miWindByUserCoefAero.Text = "По аэродинамическому коэффициенту";
            this.miWindByUserCoefAero.ToolTipText = "Ветровая нагрузка рассчитывается по привычной формуле, но аэродинамический коэфф" +
                "ициент принимается на основании испытаний или компьютерного моделирования";
            this.miWindByUserCoefAero.Click += new System.EventHandler(this.miWindByUserCoefAero_Click);

            this.miWindOff.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.miWindOff.DefaultForeColore = System.Drawing.Color.White;
            this.miWindOff.ForeColor = System.Drawing.Color.White;
            this.miWindOff.Image = global::StatUs.UI.Properties.Resources.WindOff;
            this.miWindOff.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.miWindOff.Name = "miWindOff";
            this.miWindOff.Size = new System.Drawing.Size(334, 54);
            this.miWindOff.Text = "Без ветра";
            this.miWindOff.ToolTipText = "Расчёт без учёта ветровой нагрузки";
            this.miWindOff.Click += new System.EventHandler(this.miWindOff_Click);

            // miWindPlusMinus
            this.miWindPlusMinus.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.miWindPlusMinus.DefaultForeColore = System.Drawing.Color.White;
            this.miWindPlusMinus.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miWindPlusAndMinus,
            this.miWindPlusEqualMinus,
            this.miWindOnlyMinus});
            this.miWindPlusMinus.ForeColor = System.Drawing.Color.White;
            this.miWindPlusMinus.Image = global::StatUs.UI.Properties.Resources.WindPlusAndMinus;
            this.miWindPlusMinus.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.miWindPlusMinus.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.miWindPlusMinus.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.miWindPlusMinus.Name = "miWindPlusMinus";
            this.miWindPlusMinus.Size = new System.Drawing.Size(76, 76);
            this.miWindPlusMinus.Text = "Ветров…";
            this.miWindPlusMinus.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.miWindPlusMinus.ToolTipText = "Ветровая нагрузка: отрицательная/положительная";

            this.miWindPlusAndMinus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.miWindPlusAndMinus.DefaultForeColore = System.Drawing.Color.White;
            this.miWindPlusAndMinus.ForeColor = System.Drawing.Color.White;
            this.miWindPlusAndMinus.Image = global::StatUs.UI.Properties.Resources.WindPlusAndMinus;
            this.miWindPlusAndMinus.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.miWindPlusAndMinus.Name = "miWindPlusAndMinus";
            this.miWindPlusAndMinus.Size = new System.Drawing.Size(342, 54);
            this.miWindPlusAndMinus.Text = "Отрицательное и положительное";
            this.miWindPlusAndMinus.ToolTipText = "Учитывать и отрицательное давление ветра и положительное. \r\n" +
                "При этом эти два значения не равны численно друг другу";
            this.miWindPlusAndMinus.Click += new System.EventHandler(this.miWindPlusAndMinus_Click);

            this.miWindPlusEqualMinus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.miWindPlusEqualMinus.DefaultForeColore = System.Drawing.Color.White;
            this.miWindPlusEqualMinus.ForeColor = System.Drawing.Color.White;
            this.miWindPlusEqualMinus.Image = global::StatUs.UI.Properties.Resources.WindPlusEqualMinus;
            this.miWindPlusEqualMinus.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.miWindPlusEqualMinus.Name = "miWindPlusEqualMinus";
            this.miWindPlusEqualMinus.Size = new System.Drawing.Size(342, 54);
            this.miWindPlusEqualMinus.Text = "Отрицательное равно положительному";
            this.miWindPlusEqualMinus.ToolTipText = "Учитывать и отрицательное давление ветра и положительное. \r\n" +
                "При этом эти два значения численно равны друг другу";
            this.miWindPlusEqualMinus.Click += new System.EventHandler(this.miWindPlusEqualMinus_Click);

            this.miWindOnlyMinus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.miWindOnlyMinus.DefaultForeColore = System.Drawing.Color.White;
            this.miWindOnlyMinus.ForeColor = System.Drawing.Color.White;
            this.miWindOnlyMinus.Image = global::StatUs.UI.Properties.Resources.WindOnlyMinus;
            this.miWindOnlyMinus.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.miWindOnlyMinus.Name = "miWindOnlyMinus";
            this.miWindOnlyMinus.Size = new System.Drawing.Size(342, 54);
            this.miWindOnlyMinus.Text = "Только отрицательное";
            this.miWindOnlyMinus.ToolTipText = "Учитывать только отрицательное давление ветра";
            this.miWindOnlyMinus.Click += new System.EventHandler(this.miWindOnlyMinus_Click);

            // btHasHProfile
            this.btHasHProfile.AutoSize = false;
            this.btHasHProfile.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btHasHProfile.DefaultForeColore = System.Drawing.Color.White;
            this.btHasHProfile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miNoHProfile,
            this.miAllHProfile,
            this.miHProfileOnlyBracket1,
            this.miHProfileOnlyBracket2,
            this.miHProfileOnly});
            this.btHasHProfile.ForeColor = System.Drawing.Color.White;
            this.btHasHProfile.Image = global::StatUs.UI.Properties.Resources.NoHProfileBottomIcon;
            this.btHasHProfile.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btHasHProfile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btHasHProfile.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btHasHProfile.Name = "btHasHProfile";
            this.btHasHProfile.Size = new System.Drawing.Size(80, 76);
            this.btHasHProfile.Text = "Тип";
            this.btHasHProfile.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btHasHProfile.ToolTipText = "Тип системы";

            this.miNoHProfile.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.miNoHProfile.DefaultForeColore = System.Drawing.Color.White;
            this.miNoHProfile.ForeColor = System.Drawing.Color.White;
            this.miNoHProfile.Image = global::StatUs.UI.Properties.Resources.NoHProfileBottomIcon;
            this.miNoHProfile.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.miNoHProfile.Name = "miNoHProfile";
            this.miNoHProfile.Size = new System.Drawing.Size(557, 54);
            this.miNoHProfile.Text = "Без горизонтальных профилей (вертикальная система)";
            this.miNoHProfile.ToolTipText = "Вертикальный профиль крепится к кронштейнам напрямую, без горизонтальных профиле" +
                "й";
            this.miNoHProfile.Click += new System.EventHandler(this.miNoHProfile_Click);

            this.miAllHProfile.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.miAllHProfile.DefaultForeColore = System.Drawing.Color.White;
            this.miAllHProfile.ForeColor = System.Drawing.Color.White;
            this.miAllHProfile.Image = global::StatUs.UI.Properties.Resources.AllHProfileBottomIcon;
            this.miAllHProfile.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.miAllHProfile.Name = "miAllHProfile";
            this.miAllHProfile.Size = new System.Drawing.Size(557, 54);
            this.miAllHProfile.Text = "Гор. профили на всех кронштейнах (горизонтально-вертикальная система)";
            this.miAllHProfile.ToolTipText = "Вертикальный профиль крепится к  горизонтальным профилям, которые в свою очередь" +
                " крепятся к кронштейнам";
            this.miAllHProfile.Click += new System.EventHandler(this.miAllHProfile_Click);

            this.miHProfileOnlyBracket1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.miHProfileOnlyBracket1.DefaultForeColore = System.Drawing.Color.White;
            this.miHProfileOnlyBracket1.ForeColor = System.Drawing.Color.White;
            this.miHProfileOnlyBracket1.Image = global::StatUs.UI.Properties.Resources.OnlyWeightHProfileBottomIcon;
            this.miHProfileOnlyBracket1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.miHProfileOnlyBracket1.Name = "miHProfileOnlyBracket1";
            this.miHProfileOnlyBracket1.Size = new System.Drawing.Size(557, 54);
            this.miHProfileOnlyBracket1.Text = "Горизонтальные профили только на перекрытиях";
            this.miHProfileOnlyBracket1.ToolTipText = "Комбинированная система. \r\n" +
                "На перекрытиях вертикальный профиль крепится к кронштейнам через горизонтальны" +
                "й профиль\r\n" +
                "На заполнении вертикальный профиль крепится напрямую к кронштейнам";
            this.miHProfileOnlyBracket1.Click += new System.EventHandler(this.miHProfileOnlyBracket1_Click);

            this.miHProfileOnlyBracket2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.miHProfileOnlyBracket2.DefaultForeColore = System.Drawing.Color.White;
            this.miHProfileOnlyBracket2.ForeColor = System.Drawing.Color.White;
            this.miHProfileOnlyBracket2.Image = global::StatUs.UI.Properties.Resources.AllExceptWeightHProfileBottomIcon;
            this.miHProfileOnlyBracket2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.miHProfileOnlyBracket2.Name = "miHProfileOnlyBracket2";
            this.miHProfileOnlyBracket2.Size = new System.Drawing.Size(557, 54);
            this.miHProfileOnlyBracket2.Text = "Горизонтальные профили только на заполнении";
            this.miHProfileOnlyBracket2.ToolTipText = "Комбинированная система. \r\n" +
                "На перекрытиях вертикальный профиль крепится напрямую к кронштейнам\r\n" +
                "На заполнении вертикальный профиль крепится к кронштейнам через горизонтальный" +
                " профиль";
            this.miHProfileOnlyBracket2.Click += new System.EventHandler(this.miHProfileOnlyBracket2_Click);

            this.miHProfileOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.miHProfileOnly.DefaultForeColore = System.Drawing.Color.White;
            this.miHProfileOnly.ForeColor = System.Drawing.Color.White;
            this.miHProfileOnly.Image = global::StatUs.UI.Properties.Resources.OnlyHProfileBottomIcon;
            this.miHProfileOnly.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.miHProfileOnly.Name = "miHProfileOnly";
            this.miHProfileOnly.Size = new System.Drawing.Size(557, 54);
            this.miHProfileOnly.Text = "Без вертикальных профилей (горизонтальная система)";
            this.miHProfileOnly.ToolTipText = "Облицовка крепится напрямую к горизонтальному профилю, который в свою очередь кр" +
                "епится к кронштейнам. Без вертикальных профилей.";
            this.miHProfileOnly.Click += new System.EventHandler(this.miHProfileOnly_Click);

            // btIce
            this.btIce.BackColor = System.Drawing.Color.LightSkyBlue;
            this.btIce.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btIce.DefaultForeColore = System.Drawing.Color.White;
            this.btIce.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btIsIce,
            this.btIsIceDetailed,
            this.btNoIce});
            this.btIce.ForeColor = System.Drawing.Color.White;
            this.btIce.Image = global::StatUs.UI.Properties.Resources.SummerWinter48;
            this.btIce.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btIce.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btIce.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btIce.Name = "btIce";
            this.btIce.Size = new System.Drawing.Size(67, 76);
            this.btIce.Text = "Период";
            this.btIce.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btIce.ToolTipText = "Выполнять расчет в летний и зимний период";

            this.btIsIce.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btIsIce.DefaultForeColore = System.Drawing.Color.White;
            this.btIsIce.ForeColor = System.Drawing.Color.White;
            this.btIsIce.Image = global::StatUs.UI.Properties.Resources.SummerWinter48;
            this.btIsIce.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btIsIce.Name = "btIsIce";
            this.btIsIce.Size = new System.Drawing.Size(797, 54);
            this.btIsIce.Text = "Расчет летнего и зимнего периода (с учетом гололёдной нагрузки)";
            this.btIsIce.ToolTipText = "Расчёт на наихудшее из сочетаний \"вес+ветер\" или \"вес+ветер+гололёд\"";
            this.btIsIce.Click += new System.EventHandler(this.btIsIce_Click);

            this.btIsIceDetailed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btIsIceDetailed.DefaultForeColore = System.Drawing.Color.White;
            this.btIsIceDetailed.ForeColor = System.Drawing.Color.White;
            this.btIsIceDetailed.Image = global::StatUs.UI.Properties.Resources.SummerWinter48;
            this.btIsIceDetailed.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btIsIceDetailed.Name = "btIsIceDetailed";
            this.btIsIceDetailed.Size = new System.Drawing.Size(797, 54);
            this.btIsIceDetailed.Text = "Расчет летнего и зимнего периода (с учетом гололёдной нагрузки) с указанием коэф" +
                "фициента покрытия гололёдом";
            this.btIsIceDetailed.ToolTipText = resources.GetString("btIsIceDetailed.ToolTipText");
            this.btIsIceDetailed.Click += new System.EventHandler(this.btIsIceDetailed_Click);

            this.btNoIce.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btNoIce.DefaultForeColore = System.Drawing.Color.White;
            this.btNoIce.ForeColor = System.Drawing.Color.White;
            this.btNoIce.Image = global::StatUs.UI.Properties.Resources.Summer48;
            this.btNoIce.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btNoIce.Name = "btNoIce";
            this.btNoIce.Size = new System.Drawing.Size(797, 54);
            this.btNoIce.Text = "Расчет только летнего периода (без учета гололёдной нагрузки)";
            this.btNoIce.ToolTipText = "Расчёт только на сочетание\"вес+ветер\"";
            this.btNoIce.Click += new System.EventHandler(this.btNoIce_Click);

            // btIsResponsibility
            this.btIsResponsibility.ForeColor = System.Drawing.Color.White;
            this.btIsResponsibility.Image = global::StatUs.UI.Properties.Resources.ResponsibilityIcon;
            this.btIsResponsibility.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btIsResponsibility.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btIsResponsibility.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btIsResponsibility.Name = "btIsResponsibility";
            this.btIsResponsibility.Size = new System.Drawing.Size(77, 76);
            this.btIsResponsibility.Text = "Ответств…";
            this.btIsResponsibility.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btIsResponsibility.ToolTipText = "Здание повышенной ответственности";
            this.btIsResponsibility.Click += new System.EventHandler(this.btIsResponsibility_Click);

            // btIsDistWeightToVProfile
            this.btIsDistWeightToVProfile.ForeColor = System.Drawing.Color.White;
            this.btIsDistWeightToVProfile.Image = global::StatUs.UI.Properties.Resources.DistWeightToVProfile;
            this.btIsDistWeightToVProfile.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btIsDistWeightToVProfile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btIsDistWeightToVProfile.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btIsDistWeightToVProfile.Name = "btIsDistWeightToVProfile";
            this.btIsDistWeightToVProfile.Size = new System.Drawing.Size(69, 76);
            this.btIsDistWeightToVProfile.Text = "Момент...";
            this.btIsDistWeightToVProfile.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btIsDistWeightToVProfile.ToolTipText = "Расчёт с учётом момента от весовой нагрузки на вертикальный профиль";
            this.btIsDistWeightToVProfile.Click += new System.EventHandler(this.btIsDistWeightToVProfile_Click);

            // btIsSeismic
            this.btIsSeismic.ForeColor = System.Drawing.Color.White;
            this.btIsSeismic.Image = global::StatUs.UI.Properties.Resources.Seismic;
            this.btIsSeismic.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btIsSeismic.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btIsSeismic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btIsSeismic.Name = "btIsSeismic";
            this.btIsSeismic.Size = new System.Drawing.Size(68, 76);
            this.btIsSeismic.Text = "Сейсмика";
            this.btIsSeismic.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btIsSeismic.ToolTipText = "Сейсмические воздействия";
            this.btIsSeismic.Click += new System.EventHandler(this.btIsSeismic_Click);

            // btFrame
            this.btFrame.ForeColor = System.Drawing.Color.White;
            this.btFrame.Image = global::StatUs.UI.Properties.Resources.Frame;
            this.btFrame.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btFrame.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btFrame.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btFrame.Name = "btFrame";
            this.btFrame.Size = new System.Drawing.Size(77, 76);
            this.btFrame.Text = "   Фермы   ";
            this.btFrame.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btFrame.ToolTipText = "Добавить в исходные данные для расчета кронштейны-фермы";
            this.btFrame.Click += new System.EventHandler(this.btFrame_Click);

            // btBracketsSchemaChange
            this.btBracketsSchemaChange.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btBracketsSchemaChange.DefaultForeColore = System.Drawing.Color.White;
            this.btBracketsSchemaChange.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btAllWeightBrackets,
            this.btOneWeightBrackets});
            this.btBracketsSchemaChange.ForeColor = System.Drawing.Color.White;
            this.btBracketsSchemaChange.Image = global::StatUs.UI.Properties.Resources.AllWeightBracketsSchema;
            this.btBracketsSchemaChange.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btBracketsSchemaChange.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btBracketsSchemaChange.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btBracketsSchemaChange.Name = "btBracketsSchemaChange";
            this.btBracketsSchemaChange.Size = new System.Drawing.Size(73, 76);
            this.btBracketsSchemaChange.Text = "Кронш…";
            this.btBracketsSchemaChange.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btBracketsSchemaChange.ToolTipText = "Кронштейны: Все несущие/ несущие и опорные";

            this.btAllWeightBrackets.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btAllWeightBrackets.Checked = true;
            this.btAllWeightBrackets.CheckOnClick = true;
            this.btAllWeightBrackets.CheckState = System.Windows.Forms.CheckState.Checked;
            this.btAllWeightBrackets.DefaultForeColore = System.Drawing.Color.White;
            this.btAllWeightBrackets.ForeColor = System.Drawing.Color.White;
            this.btAllWeightBrackets.Image = global::StatUs.UI.Properties.Resources.AllWeightBracketsSchema;
            this.btAllWeightBrackets.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btAllWeightBrackets.Name = "btAllWeightBrackets";
            this.btAllWeightBrackets.Size = new System.Drawing.Size(259, 54);
            this.btAllWeightBrackets.Text = "Все несущие";
            this.btAllWeightBrackets.Click += new System.EventHandler(this.btAllWeightBracketsSchema_Click);
            this.btOneWeightBrackets.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btOneWeightBrackets.CheckOnClick = true;
            this.btOneWeightBrackets.DefaultForeColore = System.Drawing.Color.White;
            this.btOneWeightBrackets.ForeColor = System.Drawing.Color.White;
            this.btOneWeightBrackets.Image = global::StatUs.UI.Properties.Resources.OneWeightBracketsSchema;
            this.btOneWeightBrackets.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btOneWeightBrackets.Name = "btOneWeightBrackets";
            this.btOneWeightBrackets.Size = new System.Drawing.Size(259, 54);
            this.btOneWeightBrackets.Text = "Один несущий и опорные";
            this.btOneWeightBrackets.Click += new System.EventHandler(this.btOneWeightBracketsSchema_Click);

            // btIsExtenders
            this.btIsExtenders.ForeColor = System.Drawing.Color.White;
            this.btIsExtenders.Image = global::StatUs.UI.Properties.Resources.IsExtenders;
            this.btIsExtenders.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btIsExtenders.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btIsExtenders.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btIsExtenders.Name = "btIsExtenders";
            this.btIsExtenders.Size = new System.Drawing.Size(81, 76);
            this.btIsExtenders.Text = "Удлинители";
            this.btIsExtenders.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btIsExtenders.ToolTipText = "Применять удлинители";
            this.btIsExtenders.Click += new System.EventHandler(this.btIsExtenders_Click);

            // btConsoleChange
            this.btConsoleChange.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btConsoleChange.DefaultForeColore = System.Drawing.Color.White;
            this.btConsoleChange.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miOnlyConsole,
            this.miBetweenFloor,
            this.miNoConsole,
            this.sepVPConsole,
            this.miAnyConsole});
            this.btConsoleChange.ForeColor = System.Drawing.Color.White;
            this.btConsoleChange.Image = global::StatUs.UI.Properties.Resources.AnyConsoleIcon;
            this.btConsoleChange.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btConsoleChange.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btConsoleChange.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btConsoleChange.Name = "btConsoleChange";
            this.btConsoleChange.Size = new System.Drawing.Size(64, 76);
            this.btConsoleChange.Text = "Схема";
            this.btConsoleChange.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btConsoleChange.ToolTipText = "Выбор вертикальных направляющих по типу сопряжения:\r\n" +
                "-Крепление только в межэтажные перекрытия\r\n" +
                "-Крепление только без консолей\r\n" +
                "-Крепление только с консолями\r\n" +
                "-Не важно";
            
            // miOnlyConsole
            this.miOnlyConsole.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.miOnlyConsole.DefaultForeColore = System.Drawing.Color.White;
            this.miOnlyConsole.ForeColor = System.Drawing.Color.White;
            this.miOnlyConsole.Image = global::StatUs.UI.Properties.Resources.OnlyConsoleIcon;
            this.miOnlyConsole.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.miOnlyConsole.Name = "miOnlyConsole";
            this.miOnlyConsole.Size = new System.Drawing.Size(624, 54);
            this.miOnlyConsole.Text = "Стандартные схемы";
            this.miOnlyConsole.ToolTipText = "Схемы, в которых направляющие крепятся к различным кронштейнам независимо друг о" +
                "т друга";
            this.miOnlyConsole.Click += new System.EventHandler(this.miOnlyConsole_Click);

            // miBetweenFloor
            this.miBetweenFloor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.miBetweenFloor.DefaultForeColore = System.Drawing.Color.White;
            this.miBetweenFloor.ForeColor = System.Drawing.Color.White;
            this.miBetweenFloor.Image = global::StatUs.UI.Properties.Resources.BetweenFloorConsoleIcon;
            this.miBetweenFloor.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.miBetweenFloor.Name = "miBetweenFloor";
            this.miBetweenFloor.Size = new System.Drawing.Size(624, 54);
            this.miBetweenFloor.Text = "Крепление только в межэтажные перекрытия";
            this.miBetweenFloor.ToolTipText = "Однопролётные схемы со стыковкой профилей на одном кронштейне";
            this.miBetweenFloor.Click += new System.EventHandler(this.miBetweenFloor_Click);

            // miNoConsole
            this.miNoConsole.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.miNoConsole.DefaultForeColore = System.Drawing.Color.White;
            this.miNoConsole.ForeColor = System.Drawing.Color.White;
            this.miNoConsole.Image = global::StatUs.UI.Properties.Resources.NoConsoleIcon;
            this.miNoConsole.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.miNoConsole.Name = "miNoConsole";
            this.miNoConsole.Size = new System.Drawing.Size(624, 54);
            this.miNoConsole.Text = "Крепление в межэтажные перекрытия с возможными промежуточными кронштейнами";
            this.miNoConsole.ToolTipText = "Одно- и более- пролётные схемы со стыковкой профилей на одном кронштейне";
            this.miNoConsole.Click += new System.EventHandler(this.miNoConsole_Click);

            // sepVPConsole
            this.sepVPConsole.AutoSize = false;
            this.sepVPConsole.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.sepVPConsole.ForeColor = System.Drawing.SystemColors.Control;
            this.sepVPConsole.Name = "sepVPConsole";
            this.sepVPConsole.Size = new System.Drawing.Size(621, 1);

            // miAnyConsole
            this.miAnyConsole.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.miAnyConsole.Checked = true;
            this.miAnyConsole.CheckState = System.Windows.Forms.CheckState.Checked;
            this.miAnyConsole.DefaultForeColore = System.Drawing.Color.White;
            this.miAnyConsole.ForeColor = System.Drawing.Color.White;
            this.miAnyConsole.Image = global::StatUs.UI.Properties.Resources.AnyConsoleIcon;    
        }
    }
}
