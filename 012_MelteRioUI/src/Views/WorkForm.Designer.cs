namespace MelteRio.UI.Views
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using FSInterfaces;
    using Optimizer;
    using System.Drawing.Imaging;
    using MelteRio.BL;

    public sealed partial class WorkForm
    {
        private void InitializeComponentPart2()
        {
            ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WorkForm));
            this.colExtenderAngle.HeaderText = "У";
            this.colExtenderAngle.Name = "colExtenderAngle";
            this.colExtenderAngle.ReadOnly = true;
            this.colExtenderAngle.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colExtenderAngle.ToolTipText = "Нагрузка на удлинитель в процентах от допустимого";
            this.colExtenderAngle.Width = 21;
            this.colPriceAnge.HeaderText = "Цена";
            this.colPriceAnge.MinimumWidth = 6;
            this.colPriceAnge.Name = "colPriceAnge";
            this.colPriceAnge.ReadOnly = true;
            this.colPriceAnge.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colPriceAnge.ToolTipText = "Условная цена глухого участка";
            this.colPriceAnge.Width = 63;
            this.colProjectEasyAngle.HeaderText = "ПК";
            this.colProjectEasyAngle.MinimumWidth = 6;
            this.colProjectEasyAngle.Name = "colProjectEasyAngle";
            this.colProjectEasyAngle.ReadOnly = true;
            this.colProjectEasyAngle.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colProjectEasyAngle.ToolTipText = "Плотность кронштейнов, шт/м²";
            this.colProjectEasyAngle.Width = 48;
            this.btExtenders.BackColor = System.Drawing.Color.DarkGray;
            this.btExtenders.BorderColor = System.Drawing.Color.Black;
            this.btExtenders.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btExtenders.Checked = false;
            this.pnCommonData.SetColumnSpan(this.btExtenders, 2);
            this.btExtenders.Dock = System.Windows.Forms.DockStyle.Top;
            this.btExtenders.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 204);
            this.btExtenders.ForeColor = System.Drawing.Color.Black;
            this.btExtenders.Image = null;
            this.btExtenders.ImageAlign = ContentAlignment.MiddleLeft;
            this.btExtenders.InnerButtonVisible = false;
            this.btExtenders.IsProgressive = false;
            this.btExtenders.Location = new Point(0, 3739);
            this.btExtenders.Margin = new Padding(0, 0, 1, 1);
            this.btExtenders.Name = "btExtenders";
            this.btExtenders.OpeningControls = null;
            this.btExtenders.OpenOnClick = true;
            this.btExtenders.Size = new Size(357, 24);
            this.btExtenders.TabIndex = 1191;
            this.btExtenders.TabStop = false;
            this.btExtenders.Text = "Удлинители";
            this.btExtenders.TextAlign = ContentAlignment.MiddleLeft;
            this.toolTip.SetToolTip(this.btExtenders, "Выберите анкер несущего кронштейна на заполнении стены, воспринимающий только ветровую нагрузку. Это все анкера, кроме верхних.");
            this.cbLeverSystemByHand.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(189)))));
            this.cbLeverSystemByHand.Dock = System.Windows.Forms.DockStyle.Top;
            this.cbLeverSystemByHand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLeverSystemByHand.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 204);
            this.cbLeverSystemByHand.FormattingEnabled = true;
            this.cbLeverSystemByHand.FrontColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(189)))));
            this.cbLeverSystemByHand.Items.AddRange(new object[] {
            "ATC-316. Камень 20мм",
            "ATC-316. Камень 30мм",
            "ATC-316. Камень 50мм"});
            this.cbLeverSystemByHand.Location = new Point(0, 1930);
            this.cbLeverSystemByHand.Margin = new Padding(0, 0, 1, 1);
            this.cbLeverSystemByHand.Name = "cbLeverSystemByHand";
            this.cbLeverSystemByHand.Size = new Size(178, 24);
            this.cbLeverSystemByHand.TabIndex = 1186;
            this.cbLeverSystemByHand.Text = "Выберите систему";
            this.cbLeverSystemByHand.TextAlign = ContentAlignment.MiddleLeft;
            this.toolTip.SetToolTip(this.cbLeverSystemByHand, "Выберите систему для автоматического подсчета вылета");
            this.cbLeverSystemByHand.Visible = false;
            this.cbLeverSystemByHand.SelectedIndexChanged += new EventHandler(this.cbLeverSystem_SelectedIndexChanged);
            this.lbBeamCount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(194)))), ((int)(((byte)(231)))));
            this.lbBeamCount.BorderColor = System.Drawing.Color.Black;
            this.lbBeamCount.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbBeamCount.Checked = false;
            this.lbBeamCount.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbBeamCount.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 204);
            this.lbBeamCount.Image = null;
            this.lbBeamCount.ImageAlign = ContentAlignment.MiddleLeft;
            this.lbBeamCount.InnerButtonVisible = false;
            this.lbBeamCount.IsButton = false;
            this.lbBeamCount.IsProgressive = false;
            this.lbBeamCount.Location = new Point(0, 3192);
            this.lbBeamCount.Margin = new Padding(0, 0, 1, 1);
            this.lbBeamCount.Name = "lbBeamCount";
            this.lbBeamCount.OpeningControls = null;
            this.lbBeamCount.Size = new Size(178, 23);
            this.lbBeamCount.TabIndex = 1184;
            this.lbBeamCount.TabStop = false;
            this.lbBeamCount.Text = "Кол-во этажей";
            this.lbBeamCount.TextAlign = ContentAlignment.MiddleLeft;
            this.toolTip.SetToolTip(this.lbBeamCount, "Укажите количество профилей, соединенных между собой в одну многопролетную схему");
            this.nudIceAreaCoef.BackColor = System.Drawing.Color.PaleTurquoise;
            this.nudIceAreaCoef.DecimalPlacesMax = 2;
            this.nudIceAreaCoef.Dock = System.Windows.Forms.DockStyle.Top;
            this.nudIceAreaCoef.InterceptArrowKeys = false;
            this.nudIceAreaCoef.Location = new Point(179, 1535);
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
            this.nudIceAreaCoef.Size = new Size(178, 23);
            this.nudIceAreaCoef.TabIndex = 1076;
            this.nudIceAreaCoef.Tag = "Full Version Only";
            this.nudIceAreaCoef.TextAlign = HorizontalAlignment.Center;
            this.toolTip.SetToolTip(this.nudIceAreaCoef, resources.GetString("nudIceAreaCoef.ToolTip"));
            this.nudIceAreaCoef.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudIceAreaCoef.Visible = false;
            this.nudIceAreaCoef.ValueChanged += new EventHandler(this.nudIceAreaCoef_ValueChanged);
            this.nudIceAreaCoef.KeyDown += new KeyEventHandler(this.SelectableControls_KeyDown);
            this.cbLeverSystem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(189)))));
            this.cbLeverSystem.Dock = System.Windows.Forms.DockStyle.Top;
            this.cbLeverSystem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLeverSystem.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 204);
            this.cbLeverSystem.FormattingEnabled = true;
            this.cbLeverSystem.FrontColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(189)))));
            this.cbLeverSystem.Items.AddRange(new object[] {
            "ATC-316. Камень 20мм",
            "ATC-316. Камень 30мм",
            "ATC-316. Камень 50мм"});
            this.cbLeverSystem.Location = new Point(0, 1905);
            this.cbLeverSystem.Margin = new Padding(0, 0, 1, 1);
            this.cbLeverSystem.Name = "cbLeverSystem";
            this.cbLeverSystem.Size = new Size(178, 24);
            this.cbLeverSystem.TabIndex = 1092;
            this.cbLeverSystem.Text = "Выберите систему";
            this.cbLeverSystem.TextAlign = ContentAlignment.MiddleLeft;
            this.toolTip.SetToolTip(this.cbLeverSystem, "Выберите систему для автоматического подсчета вылета");
            this.cbLeverSystem.Visible = false;
            this.cbLeverSystem.SelectedIndexChanged += new EventHandler(this.cbLeverSystem_SelectedIndexChanged);
            this.cbLeverSystem.KeyDown += new KeyEventHandler(this.SelectableControls_KeyDown);
            this.chbIsMinLever.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(189)))));
            this.chbIsMinLever.Dock = System.Windows.Forms.DockStyle.Top;
            this.chbIsMinLever.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.chbIsMinLever.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 204);
            this.chbIsMinLever.ImageAlign = ContentAlignment.MiddleLeft;
            this.chbIsMinLever.Location = new Point(0, 1881);
            this.chbIsMinLever.Margin = new Padding(0, 0, 1, 1);
            this.chbIsMinLever.Name = "chbIsMinLever";
            this.chbIsMinLever.Padding = new Padding(3, 0, 0, 0);
            this.chbIsMinLever.Size = new Size(178, 23);
            this.chbIsMinLever.TabIndex = 1174;
            this.chbIsMinLever.TabStop = false;
            this.chbIsMinLever.Text = "Мин. при t утеплителя=";
            this.toolTip.SetToolTip(this.chbIsMinLever, "Автоматически считать вылет как минимальный для толщины утеплителя, указанной справа");
            this.chbIsMinLever.UseVisualStyleBackColor = false;
            this.chbIsMinLever.CheckedChanged += new EventHandler(this.chbIsMinLever_CheckedChanged);
            this.btAnker2Wind.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(231)))), ((int)(((byte)(253)))));
            this.btAnker2Wind.BorderColor = System.Drawing.Color.Black;
            this.btAnker2Wind.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btAnker2Wind.Checked = false;
            this.pnCommonData.SetColumnSpan(this.btAnker2Wind, 2);
            this.btAnker2Wind.Dock = System.Windows.Forms.DockStyle.Top;
            this.btAnker2Wind.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 204);
            this.btAnker2Wind.HasButton = true;
            this.btAnker2Wind.Image = null;
            this.btAnker2Wind.ImageAlign = ContentAlignment.MiddleLeft;
            this.btAnker2Wind.InnerButtonVisible = false;
            this.btAnker2Wind.IsProgressive = false;
            this.btAnker2Wind.Location = new Point(0, 2646);
            this.btAnker2Wind.Margin = new Padding(0, 0, 1, 1);
            this.btAnker2Wind.Name = "btAnker2Wind";
            this.btAnker2Wind.OpeningControls = null;
            this.btAnker2Wind.OpenOnClick = true;
            this.btAnker2Wind.Size = new Size(357, 24);
            this.btAnker2Wind.TabIndex = 1167;
            this.btAnker2Wind.TabStop = false;
            this.btAnker2Wind.Text = "Ветровой анкер несущего кронштейна";
            this.btAnker2Wind.TextAlign = ContentAlignment.MiddleLeft;
            this.toolTip.SetToolTip(this.btAnker2Wind, "Выберите анкер несущего кронштейна на заполнении стены, воспринимающий только ветровую нагрузку. Это все анкера, кроме верхних.");
            this.btAnker2Wind.InnerButtonClick += new EventHandler(this.btAnker_InnerButtonClick);
            this.btAnker1Wind.BackColor = System.Drawing.Color.LightSkyBlue;
            this.btAnker1Wind.BorderColor = System.Drawing.Color.Black;
            this.btAnker1Wind.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btAnker1Wind.Checked = false;
            this.pnCommonData.SetColumnSpan(this.btAnker1Wind, 2);
            this.btAnker1Wind.Dock = System.Windows.Forms.DockStyle.Top;
            this.btAnker1Wind.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 204);
            this.btAnker1Wind.HasButton = true;
            this.btAnker1Wind.Image = null;
            this.btAnker1Wind.ImageAlign = ContentAlignment.MiddleLeft;
            this.btAnker1Wind.InnerButtonVisible = false;
            this.btAnker1Wind.IsProgressive = false;
            this.btAnker1Wind.Location = new Point(0, 2177);
            this.btAnker1Wind.Margin = new Padding(0, 0, 1, 1);
            this.btAnker1Wind.Name = "btAnker1Wind";
            this.btAnker1Wind.OpeningControls = null;
            this.btAnker1Wind.OpenOnClick = true;
            this.btAnker1Wind.Size = new Size(357, 24);
            this.btAnker1Wind.TabIndex = 1165;
            this.btAnker1Wind.TabStop = false;
            this.btAnker1Wind.Text = "Ветровой анкер несущего кронштейна";
            this.btAnker1Wind.TextAlign = ContentAlignment.MiddleLeft;
            this.toolTip.SetToolTip(this.btAnker1Wind, "Выберите анкер несущего кронштейна, воспринимающий только ветровую нагрузку. Это все анкера, кроме верхних.");
            this.btAnker1Wind.InnerButtonClick += new EventHandler(this.btAnker_InnerButtonClick);
            this.cbLeverName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(189)))));
            this.cbLeverName.Dock = System.Windows.Forms.DockStyle.Top;
            this.cbLeverName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLeverName.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 204);
            this.cbLeverName.FormattingEnabled = true;
            this.cbLeverName.FrontColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(189)))));
            this.cbLeverName.Items.AddRange(new object[] {
            "ATC-316. Камень 20мм",
            "ATC-316. Камень 30мм",
            "ATC-316. Камень 50мм"});
            this.cbLeverName.Location = new Point(179, 1905);
            this.cbLeverName.Margin = new Padding(0, 0, 1, 1);
            this.cbLeverName.Name = "cbLeverName";
            this.cbLeverName.Size = new Size(178, 24);
            this.cbLeverName.TabIndex = 1094;
            this.cbLeverName.Text = "Выберите вариант";
            this.toolTip.SetToolTip(this.cbLeverName, "Выберите вариант облицовки для автоматического подсчета вылета");
            this.cbLeverName.Visible = false;
            this.cbLeverName.SelectedIndexChanged += new EventHandler(this.cbLeverName_SelectedIndexChanged);
            this.cbLeverName.KeyDown += new KeyEventHandler(this.SelectableControls_KeyDown);
            this.nudLeverByHand.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(221)))));
            this.nudLeverByHand.DecimalPlacesMax = 0;
            this.nudLeverByHand.Dock = System.Windows.Forms.DockStyle.Top;
            this.nudLeverByHand.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudLeverByHand.InterceptArrowKeys = false;
            this.nudLeverByHand.Location = new Point(179, 1930);
            this.nudLeverByHand.Margin = new Padding(0, 0, 1, 1);
            this.nudLeverByHand.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudLeverByHand.MeasureUnit = "мм";
            this.nudLeverByHand.Name = "nudLeverByHand";
            this.nudLeverByHand.Size = new Size(178, 23);
            this.nudLeverByHand.TabIndex = 1095;
            this.nudLeverByHand.TextAlign = HorizontalAlignment.Center;
            this.toolTip.SetToolTip(this.nudLeverByHand, "Введите расстояние от наружней грани вертикального профиля до наружней грани облицовки");
            this.nudLeverByHand.Visible = false;
            this.nudLeverByHand.ValueChanged += new EventHandler(this.nudLeverByHand_ValueChanged);
            this.nudLeverByHand.KeyDown += new KeyEventHandler(this.SelectableControls_KeyDown);
            this.lbLeverExtenders.BackColor = System.Drawing.Color.DarkGray;
            this.lbLeverExtenders.BorderColor = System.Drawing.Color.Black;
            this.lbLeverExtenders.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbLeverExtenders.Checked = false;
            this.lbLeverExtenders.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbLeverExtenders.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 204);
            this.lbLeverExtenders.Image = null;
            this.lbLeverExtenders.ImageAlign = ContentAlignment.MiddleLeft;
            this.lbLeverExtenders.InnerButtonVisible = false;
            this.lbLeverExtenders.IsButton = false;
            this.lbLeverExtenders.IsProgressive = false;
            this.lbLeverExtenders.Location = new Point(0, 3961);
            this.lbLeverExtenders.Margin = new Padding(0, 0, 1, 1);
            this.lbLeverExtenders.Name = "lbLeverExtenders";
            this.lbLeverExtenders.OpeningControls = null;
            this.lbLeverExtenders.Size = new Size(178, 23);
            this.lbLeverExtenders.TabIndex = 1193;
            this.lbLeverExtenders.TabStop = false;
            this.lbLeverExtenders.Text = "Плечо нагрузки на удл.";
            this.lbLeverExtenders.TextAlign = ContentAlignment.MiddleLeft;
            this.toolTip.SetToolTip(this.lbLeverExtenders, "Расстояние от оси вертикальной нагрузки до места крепления удлинителя к кронштейну");
            this.nudLeverExtenders.BackColor = SystemColors.Control;
            this.nudLeverExtenders.DecimalPlacesMax = 3;
            this.nudLeverExtenders.Dock = System.Windows.Forms.DockStyle.Top;
            this.nudLeverExtenders.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.nudLeverExtenders.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudLeverExtenders.InterceptArrowKeys = false;
            this.nudLeverExtenders.Location = new Point(179, 3961);
            this.nudLeverExtenders.Margin = new Padding(0, 0, 1, 1);
            this.nudLeverExtenders.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudLeverExtenders.MeasureUnit = "м";
            this.nudLeverExtenders.Name = "nudLeverExtenders";
            this.nudLeverExtenders.Size = new Size(178, 23);
            this.nudLeverExtenders.TabIndex = 1194;
            this.nudLeverExtenders.TextAlign = HorizontalAlignment.Center;
            this.toolTip.SetToolTip(this.nudLeverExtenders, "Расстояние от оси вертикальной нагрузки до места крепления удлинителя к кронштейну");
            this.nudLeverExtenders.ValueChanged += new EventHandler(this.nudLeverExtenders_ValueChanged);
            this.btReportToWordMini.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.btReportToWordMini.BackgroundImageLayout = ImageLayout.Center;
            this.btReportToWordMini.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.btReportToWordMini.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.btReportToWordMini.Checked = false;
            this.btReportToWordMini.ForeColor = System.Drawing.Color.LightGray;
            this.btReportToWordMini.Image = global::MelteRio.UI.Properties.Resources.Word;
            this.btReportToWordMini.ImageAlign = ContentAlignment.MiddleLeft;
            this.btReportToWordMini.InnerButtonVisible = false;
            this.btReportToWordMini.IsProgressive = false;
            this.btReportToWordMini.Location = new Point(786, 3);
            this.btReportToWordMini.Name = "btReportToWordMini";
            this.btReportToWordMini.OpeningControls = null;
            this.btReportToWordMini.Size = new Size(180, 40);
            this.btReportToWordMini.TabIndex = 10;
            this.btReportToWordMini.Text = "Оформить отчет Word";
            this.btReportToWordMini.TextAlign = ContentAlignment.MiddleRight;
            this.toolTip.SetToolTip(this.btReportToWordMini, "Оформить отчет в формате Word");
            this.btReportToWordMini.Click += new EventHandler(this.btReportToWord_ClickAsync);
            this.fButton1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.fButton1.BackgroundImageLayout = ImageLayout.Center;
            this.fButton1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.fButton1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.fButton1.Checked = false;
            this.fButton1.ForeColor = System.Drawing.Color.LightGray;
            this.fButton1.Image = global::MelteRio.UI.Properties.Resources.pahomov;
            this.fButton1.ImageAlign = ContentAlignment.MiddleLeft;
            this.fButton1.InnerButtonVisible = false;
            this.fButton1.IsProgressive = false;
            this.fButton1.Location = new Point(630, 3);
            this.fButton1.Name = "fButton1";
            this.fButton1.OpeningControls = null;
            this.fButton1.Size = new Size(150, 40);
            this.fButton1.TabIndex = 12;
            this.fButton1.TabStop = false;
            this.fButton1.Text = "Экспортировать";
            this.fButton1.TextAlign = ContentAlignment.MiddleRight;
            this.toolTip.SetToolTip(this.fButton1, "Экспортировать данные в программу \"offer-tool.example\" для составления коммерческого предложения");
            this.fButton1.Visible = false;
            this.btMiniEditor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.btMiniEditor.BackgroundImageLayout = ImageLayout.Center;
            this.btMiniEditor.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.btMiniEditor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.btMiniEditor.Checked = false;
            this.btMiniEditor.ForeColor = System.Drawing.Color.LightGray;
            this.btMiniEditor.Image = global::MelteRio.UI.Properties.Resources.Edit_32;
            this.btMiniEditor.ImageAlign = ContentAlignment.MiddleLeft;
            this.btMiniEditor.InnerButtonVisible = false;
            this.btMiniEditor.IsProgressive = false;
            this.btMiniEditor.Location = new Point(484, 3);
            this.btMiniEditor.Name = "btMiniEditor";
            this.btMiniEditor.OpeningControls = null;
            this.btMiniEditor.Size = new Size(140, 40);
            this.btMiniEditor.TabIndex = 11;
            this.btMiniEditor.Text = "Редактировать";
            this.btMiniEditor.TextAlign = ContentAlignment.MiddleRight;
            this.toolTip.SetToolTip(this.btMiniEditor, "Редактировать размер отдельных пролетов, положение несущего кронштейна и другие параметры в отдельном окне");
            this.btMiniEditor.Click += new EventHandler(this.btMiniEditor_Click);
            this.btSavePersonalData.Dock = System.Windows.Forms.DockStyle.Left;
            this.btSavePersonalData.Enabled = false;
            this.btSavePersonalData.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.btSavePersonalData.FlatAppearance.BorderSize = 0;
            this.btSavePersonalData.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btSavePersonalData.ForeColor = System.Drawing.Color.DarkGray;
            this.btSavePersonalData.Image = global::MelteRio.UI.Properties.Resources.SaveFile;
            this.btSavePersonalData.ImageAlign = ContentAlignment.BottomCenter;
            this.btSavePersonalData.Location = new Point(74, 0);
            this.btSavePersonalData.Margin = new Padding(0);
            this.btSavePersonalData.Name = "btSavePersonalData";
            this.btSavePersonalData.Size = new Size(20, 18);
            this.btSavePersonalData.TabIndex = 9;
            this.toolTip.SetToolTip(this.btSavePersonalData, "Сохранить введенные персональные данные для последующих расчетов");
            this.btSavePersonalData.Click += new EventHandler(this.btSavePersonalData_Click);
            this.btDeleteLogoCompany.BackColor = System.Drawing.Color.White;
            this.btDeleteLogoCompany.Dock = System.Windows.Forms.DockStyle.Right;
            this.btDeleteLogoCompany.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.btDeleteLogoCompany.FlatAppearance.BorderSize = 0;
            this.btDeleteLogoCompany.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btDeleteLogoCompany.ForeColor = System.Drawing.Color.DarkGray;
            this.btDeleteLogoCompany.Image = global::MelteRio.UI.Properties.Resources.Close16;
            this.btDeleteLogoCompany.ImageAlign = ContentAlignment.BottomCenter;
            this.btDeleteLogoCompany.Location = new Point(235, 0);
            this.btDeleteLogoCompany.Margin = new Padding(0);
            this.btDeleteLogoCompany.MaximumSize = new Size(20, 20);
            this.btDeleteLogoCompany.Name = "btDeleteLogoCompany";
            this.btDeleteLogoCompany.Size = new Size(20, 20);
            this.btDeleteLogoCompany.TabIndex = 10;
            this.toolTip.SetToolTip(this.btDeleteLogoCompany, "Удалить логотип");
            this.btDeleteLogoCompany.UseVisualStyleBackColor = false;
            this.btDeleteLogoCompany.Click += new EventHandler(this.btDeleteLogoCompany_Click);
            this.pbLogoCompany.BackColor = System.Drawing.Color.White;
            this.pbLogoCompany.BackgroundImageLayout = ImageLayout.Zoom;
            this.pbLogoCompany.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLogoCompany.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbLogoCompany.Location = new Point(0, 0);
            this.pbLogoCompany.Margin = new Padding(0, 1, 0, 0);
            this.pbLogoCompany.Name = "pbLogoCompany";
            this.pbLogoCompany.Size = new Size(255, 100);
            this.pbLogoCompany.SizeMode = PictureBoxSizeMode.Zoom;
            this.pbLogoCompany.TabIndex = 3;
            this.pbLogoCompany.TabStop = false;
            this.toolTip.SetToolTip(this.pbLogoCompany, "Изменить логотип");
            this.pbLogoCompany.Click += new EventHandler(this.pbLogoCompany_Click);
            this.nudDistWeightToVProfile.DecimalPlacesMax = 3;
            this.nudDistWeightToVProfile.Dock = System.Windows.Forms.DockStyle.Top;
            this.nudDistWeightToVProfile.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.nudDistWeightToVProfile.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudDistWeightToVProfile.InterceptArrowKeys = false;
            this.nudDistWeightToVProfile.Location = new Point(179, 816);
            this.nudDistWeightToVProfile.Margin = new Padding(0, 0, 1, 1);
            this.nudDistWeightToVProfile.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudDistWeightToVProfile.MeasureUnit = "м";
            this.nudDistWeightToVProfile.Name = "nudDistWeightToVProfile";
            this.nudDistWeightToVProfile.Size = new Size(178, 23);
            this.nudDistWeightToVProfile.TabIndex = 1197;
            this.nudDistWeightToVProfile.TextAlign = HorizontalAlignment.Center;
            this.toolTip.SetToolTip(this.nudDistWeightToVProfile, "Расстояние от оси весовой нагрузки до наружней грани вертикального профиля");
            this.nudDistWeightToVProfile.ValueChanged += new EventHandler(this.nudDistWeightToVProfile_ValueChanged);
            this.lbDistWeightToVProfile.BackColor = System.Drawing.SystemColors.ControlLight;
            this.lbDistWeightToVProfile.BorderColor = System.Drawing.Color.Black;
            this.lbDistWeightToVProfile.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbDistWeightToVProfile.Checked = false;
            this.lbDistWeightToVProfile.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbDistWeightToVProfile.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 204);
            this.lbDistWeightToVProfile.Image = null;
            this.lbDistWeightToVProfile.ImageAlign = ContentAlignment.MiddleLeft;
            this.lbDistWeightToVProfile.InnerButtonVisible = false;
            this.lbDistWeightToVProfile.IsButton = false;
            this.lbDistWeightToVProfile.IsProgressive = false;
            this.lbDistWeightToVProfile.Location = new Point(0, 816);
            this.lbDistWeightToVProfile.Margin = new Padding(0, 0, 1, 1);
            this.lbDistWeightToVProfile.Name = "lbDistWeightToVProfile";
            this.lbDistWeightToVProfile.OpeningControls = null;
            this.lbDistWeightToVProfile.Size = new Size(178, 23);
            this.lbDistWeightToVProfile.TabIndex = 1196;
            this.lbDistWeightToVProfile.TabStop = false;
            this.lbDistWeightToVProfile.Text = "Смещение верт. нагрузки";
            this.lbDistWeightToVProfile.TextAlign = ContentAlignment.MiddleLeft;
            this.toolTip.SetToolTip(this.lbDistWeightToVProfile, "Расстояние от оси весовой нагрузки до наружней грани вертикального профиля");
            this.menuCalculation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.menuCalculation.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 204);
            this.menuCalculation.GripStyle = ToolStripGripStyle.Hidden;
            this.menuCalculation.ImageScalingSize = new Size(24, 24);
            this.menuCalculation.Items.AddRange(new ToolStripItem[] {
            this.mbtSystem,
            this.ToolStripSeparator3,
            this.btIsIntermediateProfile,
            this.mbtWindParam,
            this.btHasHProfile,
            this.btIce,
            this.btIsResponsibility,
            this.btIsDistWeightToVProfile,
            this.btIsSeismicity,
            this.btFrame,
            this.btBracketsSchemaChange,
            this.btIsExtenders,
            this.btConsoleChange,
            this.btIsManyBeam,
            this.mbtIsSameWallChange,
            this.btIsAnkerWind,
            this.btNoStandart,
            this.separatorBySNiP,
            this.lbNormative,
            this.btUserParamBySNIP,
            this.separatorOptimizer,
            this.btSettings,
            this.btEdition,
            this.btCalcMode});
            this.menuCalculation.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.menuCalculation.Location = new Point(0, 0);
            this.menuCalculation.Name = "menuCalculation";
            this.menuCalculation.Size = new Size(1370, 78);
            this.menuCalculation.TabIndex = 0;
            this.menuCalculation.Text = "menuCalculation";
            this.mbtSystem.AutoSize = false;
            this.mbtSystem.ForeColor = System.Drawing.Color.White;
            this.mbtSystem.ImageScaling = ToolStripItemImageScaling.None;
            this.mbtSystem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mbtSystem.Margin = new Padding(3, 0, 0, 0);
            this.mbtSystem.Name = "mbtSystem";
            this.mbtSystem.Size = new Size(116, 71);
            this.mbtSystem.Text = "Система";
            this.mbtSystem.TextImageRelation = TextImageRelation.ImageAboveText;
            this.mbtSystem.ToolTipText = "Выберите навесную фасадную систему";
            this.mbtSystem.Click += new EventHandler(this.mbtSystem_Click);
            this.ToolStripSeparator3.AutoSize = false;
            this.ToolStripSeparator3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(75)))), ((int)(((byte)(75)))));
            this.ToolStripSeparator3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ToolStripSeparator3.Name = "ToolStripSeparator3";
            this.ToolStripSeparator3.Size = new Size(2, 65);
            this.btIsIntermediateProfile.BackgroundImage = global::MelteRio.UI.Properties.Resources.SelectedBackColor;
            this.btIsIntermediateProfile.DefaultForeColore = System.Drawing.Color.White;
            this.btIsIntermediateProfile.DropDownItems.AddRange(new ToolStripItem[] {
            this.miIntermediaNo,
            this.miIntermediaAll,
            this.miIntermediaIndividual});
            this.btIsIntermediateProfile.ForeColor = System.Drawing.Color.White;
            this.btIsIntermediateProfile.Image = global::MelteRio.UI.Properties.Resources.NoIntermediaProfileIcon;
            this.btIsIntermediateProfile.ImageScaling = ToolStripItemImageScaling.None;
            this.btIsIntermediateProfile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btIsIntermediateProfile.Margin = new Padding(0, 0, 0, 2);
            this.btIsIntermediateProfile.Name = "btIsIntermediateProfile";
            this.btIsIntermediateProfile.Size = new Size(88, 76);
            this.btIsIntermediateProfile.Text = "Промежу…";
            this.btIsIntermediateProfile.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btIsIntermediateProfile.ToolTipText = resources.GetString("btIsIntermediateProfile.ToolTipText");
            this.miIntermediaNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.miIntermediaNo.DefaultForeColore = System.Drawing.Color.White;
            this.miIntermediaNo.ForeColor = System.Drawing.Color.White;
            this.miIntermediaNo.Image = global::MelteRio.UI.Properties.Resources.NoIntermediaProfileIcon;
            this.miIntermediaNo.ImageScaling = ToolStripItemImageScaling.None;
            this.miIntermediaNo.Name = "miIntermediaNo";
            this.miIntermediaNo.Size = new Size(461, 54);
            this.miIntermediaNo.Text = "Без промежуточных профилей";
            this.miIntermediaNo.Click += new EventHandler(this.miIntermediaNo_Click);
            this.miIntermediaAll.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.miIntermediaAll.DefaultForeColore = System.Drawing.Color.White;
            this.miIntermediaAll.ForeColor = System.Drawing.Color.White;
            this.miIntermediaAll.Image = global::MelteRio.UI.Properties.Resources.IntermediaProfile;
            this.miIntermediaAll.ImageScaling = ToolStripItemImageScaling.None;
            this.miIntermediaAll.Name = "miIntermediaAll";
            this.miIntermediaAll.Size = new Size(461, 54);
            this.miIntermediaAll.Text = "Один коэффициент неразрезности для всех схем в расчёте";
            this.miIntermediaAll.Click += new EventHandler(this.miIntermediaAll_Click);
            this.miIntermediaIndividual.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.miIntermediaIndividual.DefaultForeColore = System.Drawing.Color.White;
            this.miIntermediaIndividual.ForeColor = System.Drawing.Color.White;
            this.miIntermediaIndividual.Image = global::MelteRio.UI.Properties.Resources.IntermediaProfile;
            this.miIntermediaIndividual.ImageScaling = ToolStripItemImageScaling.None;
            this.miIntermediaIndividual.Name = "miIntermediaIndividual";
            this.miIntermediaIndividual.Size = new Size(461, 54);
            this.miIntermediaIndividual.Text = "Для каждого профиля свой коэффициент неразрезности";
            this.miIntermediaIndividual.Click += new EventHandler(this.miIntermediaIndividual_Click);
            this.mbtWindParam.DefaultForeColore = System.Drawing.Color.White;
            this.mbtWindParam.DropDownItems.AddRange(new ToolStripItem[] {
            this.miWindBySNiP,
            this.miWindByUserCalc,
            this.miWindByUserDeflect,
            this.miWindByUserCoefAero});
            this.mbtWindParam.ForeColor = System.Drawing.Color.White;
            this.mbtWindParam.Image = global::MelteRio.UI.Properties.Resources.WindCalculated;
            this.mbtWindParam.ImageScaling = ToolStripItemImageScaling.None;
            this.mbtWindParam.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mbtWindParam.Margin = new Padding(0, 0, 0, 2);
            this.mbtWindParam.Name = "mbtWindParam";
            this.mbtWindParam.Size = new Size(76, 76);
            this.mbtWindParam.Text = "Ветров…";
            this.mbtWindParam.TextImageRelation = TextImageRelation.ImageAboveText;
            this.mbtWindParam.ToolTipText = "Ветровая нагрузка: по нормативу/ по результатам исследований";
            this.miWindBySNiP.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.miWindBySNiP.DefaultForeColore = System.Drawing.Color.White;
            this.miWindBySNiP.ForeColor = System.Drawing.Color.White;
            this.miWindBySNiP.Image = global::MelteRio.UI.Properties.Resources.WindCalculated;
            this.miWindBySNiP.ImageScaling = ToolStripItemImageScaling.None;
            this.miWindBySNiP.Name = "miWindBySNiP";
            this.miWindBySNiP.Size = new Size(334, 54);
            this.miWindBySNiP.Text = "По СП 20.13330";
            this.miWindBySNiP.ToolTipText = "Стандартный расчет ветровой нагрузки по СП 20.13330";
            this.miWindBySNiP.Click += new EventHandler(this.miWindBySNiP_Click);
            this.miWindByUserCalc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.miWindByUserCalc.DefaultForeColore = System.Drawing.Color.White;
            this.miWindByUserCalc.ForeColor = System.Drawing.Color.White;
            this.miWindByUserCalc.Image = global::MelteRio.UI.Properties.Resources.WindFixed;
            this.miWindByUserCalc.ImageScaling = ToolStripItemImageScaling.None;
            this.miWindByUserCalc.Name = "miWindByUserCalc";
            this.miWindByUserCalc.Size = new Size(334, 54);
            this.miWindByUserCalc.Text = "По расчетному значению";
            this.miWindByUserCalc.ToolTipText = "Расчетная ветровая нагрузка принимается на основании испытаний или компьютерного м" +
    "оделирования.\r\nНормативная ветровая нагрузка определяется путем деления расчетной" +
    " нагрузки на коэффициенты надежности.";
            this.miWindByUserCalc.Click += new EventHandler(this.miWindByUserWindCalc_Click);
            this.miWindByUserDeflect.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.miWindByUserDeflect.DefaultForeColore = System.Drawing.Color.White;
            this.miWindByUserDeflect.ForeColor = System.Drawing.Color.White;
            this.miWindByUserDeflect.Image = global::MelteRio.UI.Properties.Resources.WindFixedDeflect;
            this.miWindByUserDeflect.ImageScaling = ToolStripItemImageScaling.None;
            this.miWindByUserDeflect.Name = "miWindByUserDeflect";
            this.miWindByUserDeflect.Size = new Size(334, 54);
            this.miWindByUserDeflect.Text = "По нормативному значению";
            this.miWindByUserDeflect.ToolTipText = resources.GetString("miWindByUserDeflect.ToolTipText");
            this.miWindByUserDeflect.Click += new EventHandler(this.miWindByUserDeflect_Click);
            this.miWindByUserCoefAero.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.miWindByUserCoefAero.DefaultForeColore = System.Drawing.Color.White;
            this.miWindByUserCoefAero.ForeColor = System.Drawing.Color.White;
            this.miWindByUserCoefAero.Image = global::MelteRio.UI.Properties.Resources.WindFixedCoefAero;
            this.miWindByUserCoefAero.ImageScaling = ToolStripItemImageScaling.None;
            this.miWindByUserCoefAero.Name = "miWindByUserCoefAero";
            this.miWindByUserCoefAero.Size = new Size(334, 54);
            this.miWindByUserCoefAero.Tag = "Full Version Only";
            this.miWindByUserCoefAero.Text = "По аэродинамическому коэффициенту";
            this.miWindByUserCoefAero.ToolTipText = "Ветровая нагрузка рассчитывается по привычной формуле, но аэродинамический коэффи" +
    "циент принимается на основании испытаний или компьютерного моделирования";
            this.miWindByUserCoefAero.Click += new EventHandler(this.miWindByUserCoefAero_Click);
            this.btHasHProfile.AutoSize = false;
            this.btHasHProfile.DefaultForeColore = System.Drawing.Color.White;
            this.btHasHProfile.DropDownItems.AddRange(new ToolStripItem[] {
            this.miNoHProfile,
            this.miAllHProfile,
            this.miHProfileOnlyBracket1,
            this.miHProfileOnlyBracket2,
            this.miHProfileOnly});
            this.btHasHProfile.ForeColor = System.Drawing.Color.White;
            this.btHasHProfile.Image = global::MelteRio.UI.Properties.Resources.NoHProfile;
            this.btHasHProfile.ImageScaling = ToolStripItemImageScaling.None;
            this.btHasHProfile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btHasHProfile.Margin = new Padding(0, 0, 0, 2);
            this.btHasHProfile.Name = "btHasHProfile";
            this.btHasHProfile.Size = new Size(80, 76);
            this.btHasHProfile.Text = "Тип";
            this.btHasHProfile.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btHasHProfile.ToolTipText = "Тип системы";
            this.miNoHProfile.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.miNoHProfile.DefaultForeColore = System.Drawing.Color.White;
            this.miNoHProfile.ForeColor = System.Drawing.Color.White;
            this.miNoHProfile.Image = global::MelteRio.UI.Properties.Resources.NoHProfile;
            this.miNoHProfile.ImageScaling = ToolStripItemImageScaling.None;
            this.miNoHProfile.Name = "miNoHProfile";
            this.miNoHProfile.Size = new Size(557, 54);
            this.miNoHProfile.Text = "Без горизонтальных профилей (вертикальная система)";
            this.miNoHProfile.Click += new EventHandler(this.miNoHprofile_Click);
            this.miAllHProfile.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.miAllHProfile.DefaultForeColore = System.Drawing.Color.White;
            this.miAllHProfile.ForeColor = System.Drawing.Color.White;
            this.miAllHProfile.Image = global::MelteRio.UI.Properties.Resources.AllHProfile;
            this.miAllHProfile.ImageScaling = ToolStripItemImageScaling.None;
            this.miAllHProfile.Name = "miAllHProfile";
            this.miAllHProfile.Size = new Size(557, 54);
            this.miAllHProfile.Text = "Гор. профили на всех кронштейнах (горизонтально-вертикальная система)";
            this.miAllHProfile.Click += new EventHandler(this.miAllHProfile_Click);
            this.miHProfileOnlyBracket1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.miHProfileOnlyBracket1.DefaultForeColore = System.Drawing.Color.White;
            this.miHProfileOnlyBracket1.ForeColor = System.Drawing.Color.White;
            this.miHProfileOnlyBracket1.Image = global::MelteRio.UI.Properties.Resources.OnlyWeightHProfile;
            this.miHProfileOnlyBracket1.ImageScaling = ToolStripItemImageScaling.None;
            this.miHProfileOnlyBracket1.Name = "miHProfileOnlyBracket1";
            this.miHProfileOnlyBracket1.Size = new Size(557, 54);
            this.miHProfileOnlyBracket1.Tag = "Full Version Only";
            this.miHProfileOnlyBracket1.Text = "Гор. профили только на перекрытиях";
            this.miHProfileOnlyBracket1.Click += new EventHandler(this.miHProfileOnlyBracket1_Click);
            this.miHProfileOnlyBracket2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.miHProfileOnlyBracket2.DefaultForeColore = System.Drawing.Color.White;
            this.miHProfileOnlyBracket2.ForeColor = System.Drawing.Color.White;
            this.miHProfileOnlyBracket2.Image = global::MelteRio.UI.Properties.Resources.AllExceptWeightHProfile;
            this.miHProfileOnlyBracket2.ImageScaling = ToolStripItemImageScaling.None;
            this.miHProfileOnlyBracket2.Name = "miHProfileOnlyBracket2";
            this.miHProfileOnlyBracket2.Size = new Size(557, 54);
            this.miHProfileOnlyBracket2.Tag = "Full Version Only";
            this.miHProfileOnlyBracket2.Text = "Гор. профили только на заполнении";
            this.miHProfileOnlyBracket2.Click += new EventHandler(this.miHProfileOnlyBracket2_Click);
            this.miHProfileOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.miHProfileOnly.DefaultForeColore = System.Drawing.Color.White;
            this.miHProfileOnly.ForeColor = System.Drawing.Color.White;
            this.miHProfileOnly.Image = global::MelteRio.UI.Properties.Resources.OnlyHProfileBottomIcon;
            this.miHProfileOnly.ImageScaling = ToolStripItemImageScaling.None;
            this.miHProfileOnly.Name = "miHProfileOnly";
            this.miHProfileOnly.Size = new Size(557, 54);
            this.miHProfileOnly.Text = "Без вертикальных профилей (горизонтальная система)";
            this.miHProfileOnly.Click += new EventHandler(this.miHProfileOnly_Click);
            this.btIce.BackColor = System.Drawing.Color.LightSkyBlue;
            this.btIce.DefaultForeColore = System.Drawing.Color.White;
            this.btIce.DropDownItems.AddRange(new ToolStripItem[] {
            this.btIsIce,
            this.btIsIceDetailed,
            this.btNoIce});
            this.btIce.ForeColor = System.Drawing.Color.White;
            this.btIce.Image = global::MelteRio.UI.Properties.Resources.SummerWinter48;
            this.btIce.ImageScaling = ToolStripItemImageScaling.None;
            this.btIce.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btIce.Margin = new Padding(0, 0, 0, 2);
            this.btIce.Name = "btIce";
            this.btIce.Size = new Size(67, 76);
            this.btIce.Tag = "Full Version Only";
            this.btIce.Text = "Период";
            this.btIce.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btIce.ToolTipText = "Выполнять расчет в летний и зимний период";
            this.btIsIce.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btIsIce.DefaultForeColore = System.Drawing.Color.White;
            this.btIsIce.ForeColor = System.Drawing.Color.White;
            this.btIsIce.Image = global::MelteRio.UI.Properties.Resources.SummerWinter48;
            this.btIsIce.ImageScaling = ToolStripItemImageScaling.None;
            this.btIsIce.Name = "btIsIce";
            this.btIsIce.Size = new Size(797, 54);
            this.btIsIce.Text = "Расчет летнего и зимнего периода (с учетом гололёдной нагрузки)";
            this.btIsIce.ToolTipText = "Расчёт на наихудшее из сочетаний \"вес+ветер\" или \"вес+ветер+гололёд\"";
            this.btIsIce.Click += new EventHandler(this.btIsIce_Click);
            this.btIsIceDetailed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btIsIceDetailed.DefaultForeColore = System.Drawing.Color.White;
            this.btIsIceDetailed.ForeColor = System.Drawing.Color.White;
            this.btIsIceDetailed.Image = global::MelteRio.UI.Properties.Resources.SummerWinter48;
            this.btIsIceDetailed.ImageScaling = ToolStripItemImageScaling.None;
            this.btIsIceDetailed.Name = "btIsIceDetailed";
            this.btIsIceDetailed.Size = new Size(797, 54);
            this.btIsIceDetailed.Text = "Расчет летнего и зимнего периода (с учетом гололёдной нагрузки) с указанием коэфф" +
    "ициента покрытия гололёдом";
        }
    }
}
