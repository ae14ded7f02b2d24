using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using StatUs.Data.FrameOfSpace;
using StatUs.BL;
using StatUs.BL.Calculates;
using StatUs.BL.Docx;
using StatUs.UI;

namespace MelteRio.UI
{
    public partial class WorkForm : Form, IWorkForm, IFormHasFile
    {
        #region Initialize Component
        /// <summary>
        /// Builds the report-data table of labels and inputs; each input starts with its
        /// placeholder as text, in dark gray.
        /// </summary>
        private void InitializeComponentPart9()
        {
            ((Control)btVProfile).BackColor = SystemColors.ControlLight;
            btVProfile.BorderColor = Color.Black;
            btVProfile.BorderStyle = BorderStyle.None;
            btVProfile.Checked = false;
            ((Control)btVProfile).Dock = DockStyle.Top;
            ((Control)btVProfile).Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
            btVProfile.Image = (Image)null;
            btVProfile.ImageAlign = ContentAlignment.MiddleLeft;
            btVProfile.InnerButtonVisible = false;
            btVProfile.IsProgressive = false;
            ((Control)btVProfile).Location = new Point(0, 25);
            ((Control)btVProfile).Margin = new Padding(0, 0, 1, 1);
            ((Control)btVProfile).Name = "btVProfile";
            btVProfile.OpeningControls = (Control[])null;
            btVProfile.OpenOnClick = true;
            ((Control)btVProfile).Size = new Size(184, 24);
            ((Control)btVProfile).TabIndex = 0;
            ((Control)btVProfile).TabStop = false;
            ((Control)btVProfile).Text = "Вертикальный профиль";
            btVProfile.TextAlign = ContentAlignment.MiddleLeft;
            ((Control)cbSubsystem).BackColor = Color.White;
            ((Control)cbSubsystem).Dock = DockStyle.Top;
            ((ComboBox)cbSubsystem).DropDownStyle = ComboBoxStyle.DropDownList;
            ((Control)cbSubsystem).Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
            ((ListControl)cbSubsystem).FormattingEnabled = true;
            cbSubsystem.FrontColor = Color.White;
            ((Control)cbSubsystem).Location = new Point(185, 0);
            ((Control)cbSubsystem).Margin = new Padding(0, 0, 1, 1);
            ((Control)cbSubsystem).Name = "cbSubsystem";
            ((Control)cbSubsystem).Size = new Size(172, 24);
            ((Control)cbSubsystem).TabIndex = 1000;
            ((ComboBox)cbSubsystem).SelectedIndexChanged += new EventHandler(cbSubsystem_SelectedIndexChanged);
            ((Control)cbSubsystem).KeyDown += new KeyEventHandler(SelectableControls_KeyDown);
            ((Control)lbSubSystem).BackColor = SystemColors.ControlLight;
            lbSubSystem.BorderColor = Color.Black;
            lbSubSystem.BorderStyle = BorderStyle.None;
            lbSubSystem.Checked = false;
            ((Control)lbSubSystem).Dock = DockStyle.Top;
            ((Control)lbSubSystem).Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
            lbSubSystem.Image = (Image)null;
            lbSubSystem.ImageAlign = ContentAlignment.MiddleCenter;
            lbSubSystem.InnerButtonVisible = false;
            lbSubSystem.IsButton = false;
            lbSubSystem.IsProgressive = false;
            ((Control)lbSubSystem).Location = new Point(0, 0);
            ((Control)lbSubSystem).Margin = new Padding(0, 0, 1, 1);
            ((Control)lbSubSystem).Name = "lbSubSystem";
            lbSubSystem.OpeningControls = (Control[])null;
            ((Control)lbSubSystem).Size = new Size(184, 24);
            ((Control)lbSubSystem).TabIndex = 0;
            ((Control)lbSubSystem).TabStop = false;
            ((Control)lbSubSystem).Text = "Подсистема";
            lbSubSystem.TextAlign = ContentAlignment.MiddleLeft;
            ((Control)lbStepProfile).BackColor = SystemColors.ControlLight;
            lbStepProfile.BorderColor = Color.Black;
            lbStepProfile.BorderStyle = BorderStyle.None;
            lbStepProfile.Checked = false;
            ((Control)lbStepProfile).Dock = DockStyle.Top;
            ((Control)lbStepProfile).Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
            lbStepProfile.Image = (Image)null;
            lbStepProfile.ImageAlign = ContentAlignment.MiddleLeft;
            lbStepProfile.InnerButtonVisible = false;
            lbStepProfile.IsButton = false;
            lbStepProfile.IsProgressive = false;
            ((Control)lbStepProfile).Location = new Point(0, 648);
            ((Control)lbStepProfile).Margin = new Padding(0, 0, 1, 1);
            ((Control)lbStepProfile).Name = "lbStepProfile";
            lbStepProfile.OpeningControls = (Control[])null;
            ((Control)lbStepProfile).Size = new Size(184, 23);
            ((Control)lbStepProfile).TabIndex = 0;
            ((Control)lbStepProfile).TabStop = false;
            ((Control)lbStepProfile).Text = "Шаг верт. профиля";
            lbStepProfile.TextAlign = ContentAlignment.MiddleLeft;
            ((Control)cbWindLand).BackColor = Color.FromArgb(146, 197, 231);
            ((Control)cbWindLand).Dock = DockStyle.Top;
            ((ComboBox)cbWindLand).DropDownStyle = ComboBoxStyle.DropDownList;
            ((Control)cbWindLand).Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
            ((ListControl)cbWindLand).FormattingEnabled = true;
            cbWindLand.FrontColor = Color.FromArgb(146, 197, 231);
            ((ComboBox)cbWindLand).Items.AddRange(new object[3]
            {
                "A",
                "B",
                "C"
            });
            ((Control)cbWindLand).Location = new Point(185, 1767);
            ((Control)cbWindLand).Margin = new Padding(0, 0, 1, 1);
            ((Control)cbWindLand).Name = "cbWindLand";
            ((Control)cbWindLand).Size = new Size(172, 24);
            ((Control)cbWindLand).TabIndex = 1060;
            ((ComboBox)cbWindLand).SelectedIndexChanged += new EventHandler(cbWindLand_SelectedIndexChanged);
            ((Control)cbWindLand).KeyDown += new KeyEventHandler(SelectableControls_KeyDown);
            ((Control)btWeight).BackColor = Color.FromArgb(172, 161, 108);
            btWeight.BorderColor = Color.Black;
            btWeight.BorderStyle = BorderStyle.None;
            btWeight.Checked = false;
            ((Control)btWeight).Dock = DockStyle.Top;
            ((Control)btWeight).Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
            btWeight.Image = (Image)null;
            btWeight.ImageAlign = ContentAlignment.MiddleLeft;
            btWeight.InnerButtonVisible = false;
            btWeight.IsProgressive = false;
            ((Control)btWeight).Location = new Point(0, 1937);
            ((Control)btWeight).Margin = new Padding(0, 0, 1, 1);
            ((Control)btWeight).Name = "btWeight";
            btWeight.OpeningControls = (Control[])null;
            btWeight.OpenOnClick = true;
            ((Control)btWeight).Size = new Size(184, 23);
            ((Control)btWeight).TabIndex = 0;
            ((Control)btWeight).TabStop = false;
            ((Control)btWeight).Text = "Вес облицовки";
            btWeight.TextAlign = ContentAlignment.MiddleLeft;
            pnSystemLever.AutoSize = true;
            pnSystemLever.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            pnSystemLever.Controls.Add((Control)nudLeverByHand);
            pnSystemLever.Controls.Add((Control)cbLeverName);
            pnSystemLever.Dock = DockStyle.Top;
            pnSystemLever.Location = new Point(185, 2284);
            pnSystemLever.Margin = new Padding(0);
            pnSystemLever.Name = "pnSystemLever";
            pnSystemLever.Size = new Size(173, 47);
            pnSystemLever.TabIndex = 1093;

            #region Страница с данными для отчета

            tPageReportData.AutoScroll = true;
            tPageReportData.BackColor = Color.FromArgb(50, 50, 50);
            tPageReportData.Controls.Add((Control)pnReportData);
            tPageReportData.ForeColor = Color.Black;
            ((Control)tPageReportData).Location = new Point(4, 4);
            tPageReportData.Margin = new Padding(0);
            ((Control)tPageReportData).Name = "tPageReportData";
            ((Control)tPageReportData).Size = new Size(375, 693);
            tPageReportData.TabIndex = 1;
            ((Control)tPageReportData).Text = "Данные для отчета";

            pnReportData.AutoSize = true;
            pnReportData.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            pnReportData.BackColor = Color.FromArgb(75, 75, 75);
            pnReportData.ColumnCount = 2;
            pnReportData.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120f));
            pnReportData.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            pnReportData.Controls.Add((Control)panel1, 1, 4);
            pnReportData.Controls.Add(label5, 0, 4);
            pnReportData.Controls.Add((Control)pnPost, 0, 6);
            pnReportData.Controls.Add((Control)tbCityYear, 1, 10);
            pnReportData.Controls.Add(lbCityYear, 0, 10);
            pnReportData.Controls.Add(LogoOrganizationLb, 0, 9);
            pnReportData.Controls.Add((Control)pnFacing, 1, 5);
            pnReportData.Controls.Add((Control)tbCompany, 1, 8);
            pnReportData.Controls.Add(lbCompany, 0, 8);
            pnReportData.Controls.Add((Control)tbAuthorName, 1, 7);
            pnReportData.Controls.Add((Control)cbPostAuthor, 1, 6);
            pnReportData.Controls.Add(lbAuthorName, 0, 7);
            pnReportData.Controls.Add((Control)tbObjectName, 1, 1);
            pnReportData.Controls.Add(lbFacingName, 0, 5);
            pnReportData.Controls.Add((Control)cbSystemName, 1, 3);
            pnReportData.Controls.Add((Control)cbResponsibilityReport, 1, 2);
            pnReportData.Controls.Add(lbSystemName, 0, 3);
            pnReportData.Controls.Add(lbResponsibility, 0, 2);
            pnReportData.Controls.Add(lbBuildingDistrict, 0, 0);
            pnReportData.Controls.Add((Control)tbDistrictBuilding, 1, 0);
            pnReportData.Controls.Add(lbObjectName, 0, 1);
            pnReportData.Controls.Add((Control)pnLogoCompany, 1, 9);
            pnReportData.Dock = DockStyle.Top;
            pnReportData.ForeColor = Color.White;
            pnReportData.Location = new Point(0, 0);
            pnReportData.Name = "pnReportData";
            pnReportData.Padding = new Padding(0, 1, 0, 0);
            pnReportData.RowCount = 11;
            pnReportData.RowStyles.Add(new RowStyle());
            pnReportData.RowStyles.Add(new RowStyle());
            pnReportData.RowStyles.Add(new RowStyle());
            pnReportData.RowStyles.Add(new RowStyle());
            pnReportData.RowStyles.Add(new RowStyle());
            pnReportData.RowStyles.Add(new RowStyle());
            pnReportData.RowStyles.Add(new RowStyle());
            pnReportData.RowStyles.Add(new RowStyle());
            pnReportData.RowStyles.Add(new RowStyle());
            pnReportData.RowStyles.Add(new RowStyle());
            pnReportData.RowStyles.Add(new RowStyle());
            pnReportData.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
            pnReportData.Size = new Size(375, 445);
            pnReportData.TabIndex = 6;

            panel1.BackColor = Color.White;
            panel1.Controls.Add((Control)tbDescriptionSystem);
            panel1.Controls.Add((Control)cbDescriptionSystem);
            panel1.Dock = DockStyle.Top;
            panel1.Location = new Point(120, 130);
            panel1.Margin = new Padding(0, 1, 0, 0);
            panel1.Name = "panel1";
            panel1.Size = new Size(255, 59);
            panel1.TabIndex = 16;

            ((Control)tbDescriptionSystem).Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            ((TextBoxBase)tbDescriptionSystem).BorderStyle = BorderStyle.None;
            ((Control)tbDescriptionSystem).ForeColor = Color.DarkGray;
            tbDescriptionSystem.HasButton = true;
            ((Control)tbDescriptionSystem).Location = new Point(0, 0);
            ((Control)tbDescriptionSystem).Margin = new Padding(1);
            ((TextBoxBase)tbDescriptionSystem).Multiline = true;
            ((Control)tbDescriptionSystem).Name = "tbDescriptionSystem";
            tbDescriptionSystem.PlaceholderText = "Выберите дополнительное описание системы";
            ((Control)tbDescriptionSystem).Size = new Size(238, 60);
            ((Control)tbDescriptionSystem).TabIndex = 9;
            ((Control)tbDescriptionSystem).Text = "Выберите дополнительное описание системы";
            tbDescriptionSystem.InnerButtonClick += new EventHandler(tbDescriptionSystem_InnerButtonClick);
            tbDescriptionSystem.FTextChanged += new EventHandler(tbDescriptionSystem_FSItextChanged);

            ((Control)cbDescriptionSystem).Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            ((Control)cbDescriptionSystem).ForeColor = Color.Black;
            ((ListControl)cbDescriptionSystem).FormattingEnabled = true;
            ((ComboBox)cbDescriptionSystem).Items.AddRange(new object[4]
            {
                "Крепление в межэтажные перекрытия",
                "Крепление по всей плоскости стены",
                "Горизонтально-вертиткальная система",
                "Вертиткальная система"
            });
            ((Control)cbDescriptionSystem).Location = new Point(-3, -3);
            ((Control)cbDescriptionSystem).Name = "cbDescriptionSystem";
            cbDescriptionSystem.Placeholder = (string)null;
            ((Control)cbDescriptionSystem).Size = new Size(258, 24);
            ((Control)cbDescriptionSystem).TabIndex = 8;
            ((ComboBox)cbDescriptionSystem).SelectionChangeCommitted += new EventHandler(cbDescriptionSystem_SelectionChangeCommitted);

            label5.AutoSize = true;
            label5.Location = new Point(3, 132);
            label5.Margin = new Padding(3, 3, 3, 0);
            label5.Name = "label5";
            label5.Size = new Size(111, 48);
            label5.TabIndex = 16;
            label5.Text = "Дополнительное описание системы";

            pnPost.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            pnPost.Controls.Add((Control)btSavePersonalData);
            pnPost.Controls.Add((Control)lbPost);
            pnPost.Dock = DockStyle.Top;
            pnPost.Location = new Point(3, 252);
            pnPost.Name = "pnPost";
            pnPost.Size = new Size(114, 18);
            pnPost.TabIndex = 9;

            lbPost.AutoSize = true;
            lbPost.Dock = DockStyle.Left;
            lbPost.Location = new Point(0, 0);
            lbPost.Margin = new Padding(0);
            lbPost.Name = "lbPost";
            lbPost.Size = new Size(74, 16);
            lbPost.TabIndex = 0;
            lbPost.Text = "Должность";

            ((Control)tbCityYear).Dock = DockStyle.Top;
            ((Control)tbCityYear).ForeColor = Color.DarkGray;
            tbCityYear.HasButton = false;
            ((Control)tbCityYear).Location = new Point(120, 422);
            ((Control)tbCityYear).Margin = new Padding(0, 1, 0, 0);
            ((Control)tbCityYear).Name = "tbCityYear";
            tbCityYear.PlaceholderText = "Введите город и год выпуска расчета";
            ((Control)tbCityYear).Size = new Size(255, 23);
            ((Control)tbCityYear).TabIndex = 2;
            ((Control)tbCityYear).Text = "Введите город и год выпуска расчета";
            tbCityYear.FTextChanged += new EventHandler(tbCityYear_FSItextChanged);

            lbCityYear.AutoSize = true;
            lbCityYear.Location = new Point(3, 424);
            lbCityYear.Margin = new Padding(3, 3, 3, 0);
            lbCityYear.Name = "lbCityYear";
            lbCityYear.Size = new Size(77, 16);
            lbCityYear.TabIndex = 1;
            lbCityYear.Text = "Город и год";

            LogoOrganizationLb.AutoSize = true;
            LogoOrganizationLb.Location = new Point(3, 324);
            LogoOrganizationLb.Margin = new Padding(3, 3, 3, 0);
            LogoOrganizationLb.Name = "LogoOrganizationLb";
            LogoOrganizationLb.Size = new Size(82, 32);
            LogoOrganizationLb.TabIndex = 2;
            LogoOrganizationLb.Text = "Логотип организации";

            pnFacing.BackColor = Color.White;
            pnFacing.Controls.Add((Control)tbFacing);
            pnFacing.Controls.Add((Control)cbFacingName);
            pnFacing.Dock = DockStyle.Top;
            pnFacing.Location = new Point(120, 190);
            pnFacing.Margin = new Padding(0, 1, 0, 0);
            pnFacing.Name = "pnFacing";
            pnFacing.Size = new Size(255, 59);
            pnFacing.TabIndex = 15;

            ((Control)tbFacing).Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            ((TextBoxBase)tbFacing).BorderStyle = BorderStyle.None;
            ((Control)tbFacing).ForeColor = Color.DarkGray;
            tbFacing.HasButton = false;
            ((Control)tbFacing).Location = new Point(0, 0);
            ((Control)tbFacing).Margin = new Padding(1);
            ((TextBoxBase)tbFacing).Multiline = true;
            ((Control)tbFacing).Name = "tbFacing";
            tbFacing.PlaceholderText = "Выберите название облицовки";
            ((Control)tbFacing).Size = new Size(238, 60);
            ((Control)tbFacing).TabIndex = 9;
            ((Control)tbFacing).Text = "Выберите название облицовки";
            tbFacing.FTextChanged += new EventHandler(tbFacing_FSItextChanged);

            ((Control)cbFacingName).Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            ((Control)cbFacingName).ForeColor = Color.Black;
            ((ListControl)cbFacingName).FormattingEnabled = true;
            ((ComboBox)cbFacingName).Items.AddRange(new object[8]
            {
                "Керамогранит",
                "Алюминиевые композитные кассеты",
                "Натуральный камень",
                "Травертин",
                "Плиты керамические",
                "Кассеты из оцинкованной стали",
                "Кассеты из алюминиевого листа",
                "Клинкерная плитка"
            });
            ((Control)cbFacingName).Location = new Point(-3, -3);
            ((Control)cbFacingName).Name = "cbFacingName";
            cbFacingName.Placeholder = (string)null;
            ((Control)cbFacingName).Size = new Size(258, 24);
            ((Control)cbFacingName).TabIndex = 8;
            ((ComboBox)cbFacingName).SelectionChangeCommitted += new EventHandler(cbFacing_SelectionChangeCommitted);

            ((Control)tbCompany).Dock = DockStyle.Top;
            ((Control)tbCompany).ForeColor = Color.DarkGray;
            tbCompany.HasButton = false;
            ((Control)tbCompany).Location = new Point(120, 298);
            ((Control)tbCompany).Margin = new Padding(0, 1, 0, 0);
            ((Control)tbCompany).Name = "tbCompany";
            tbCompany.PlaceholderText = "Введите название своей организации";
            ((Control)tbCompany).Size = new Size(255, 23);
            ((Control)tbCompany).TabIndex = 1;
            ((Control)tbCompany).Text = "Введите название своей организации";
            tbCompany.FTextChanged += new EventHandler(tbCompany_FSItextChanged);

            lbCompany.AutoSize = true;
            lbCompany.Location = new Point(3, 300);
            lbCompany.Margin = new Padding(3, 3, 3, 0);
            lbCompany.Name = "lbCompany";
            lbCompany.Size = new Size(84, 16);
            lbCompany.TabIndex = 0;
            lbCompany.Text = "Организация";

            ((Control)tbAuthorName).Dock = DockStyle.Top;
            ((Control)tbAuthorName).ForeColor = Color.DarkGray;
            tbAuthorName.HasButton = false;
            ((Control)tbAuthorName).Location = new Point(120, 274);
            ((Control)tbAuthorName).Margin = new Padding(0, 1, 0, 0);
            ((Control)tbAuthorName).Name = "tbAuthorName";
            tbAuthorName.PlaceholderText = "Введите свои фамилию, имя и отчество.";
            ((Control)tbAuthorName).Size = new Size(255, 23);
            ((Control)tbAuthorName).TabIndex = 3;
            ((Control)tbAuthorName).Text = "Введите свои фамилию, имя и отчество.";
            tbAuthorName.FTextChanged += new EventHandler(tbNameAuthor_FSItextChanged);

            ((Control)cbPostAuthor).Dock = DockStyle.Top;
            ((Control)cbPostAuthor).ForeColor = Color.DarkGray;
            ((ComboBox)cbPostAuthor).Items.AddRange(new object[4]
            {
                "Инженер-конструктор",
                "Ведущий инженер-конструктор",
                "Руководитель проектной группы",
                "ГИП"
            });
            ((Control)cbPostAuthor).Location = new Point(120, 250);
            ((Control)cbPostAuthor).Margin = new Padding(0, 1, 0, 0);
            ((Control)cbPostAuthor).Name = "cbPostAuthor";
            cbPostAuthor.Placeholder = "Выберите свою должность";
            ((Control)cbPostAuthor).Size = new Size(255, 24);
            ((Control)cbPostAuthor).TabIndex = 4;
            ((Control)cbPostAuthor).Text = "Выберите свою должность";
            cbPostAuthor.FsiTextChanged += new EventHandler(cbPostAuthor_FSItextChanged);

            lbAuthorName.AutoSize = true;
            lbAuthorName.Location = new Point(3, 276);
            lbAuthorName.Margin = new Padding(3, 3, 3, 0);
            lbAuthorName.Name = "lbAuthorName";
            lbAuthorName.Size = new Size(90, 16);
            lbAuthorName.TabIndex = 2;
            lbAuthorName.Text = "Фамилия И.О.";

            ((Control)tbObjectName).Dock = DockStyle.Top;
            ((Control)tbObjectName).ForeColor = Color.DarkGray;
            tbObjectName.HasButton = true;
            ((Control)tbObjectName).Location = new Point(120, 25);
            ((Control)tbObjectName).Margin = new Padding(0, 1, 0, 0);
            ((TextBoxBase)tbObjectName).Multiline = true;
            ((Control)tbObjectName).Name = "tbObjectName";
            tbObjectName.PlaceholderText = "Введите название объекта";
            ((Control)tbObjectName).Size = new Size(255, 60);
            ((Control)tbObjectName).TabIndex = 3;
            ((Control)tbObjectName).Text = "Введите название объекта";
            tbObjectName.InnerButtonClick += new EventHandler(tbNameObject_InnerButtonClick);
            tbObjectName.FTextChanged += new EventHandler(tbNameObject_FSItextChanged);

            lbFacingName.AutoSize = true;
            lbFacingName.Location = new Point(3, 192);
            lbFacingName.Margin = new Padding(3, 3, 3, 0);
            lbFacingName.Name = "lbFacingName";
            lbFacingName.Size = new Size(70, 32);
            lbFacingName.TabIndex = 2;
            lbFacingName.Text = "Материал облицовки";

            ((Control)cbSystemName).Dock = DockStyle.Top;
            ((Control)cbSystemName).ForeColor = Color.DarkGray;
            ((ListControl)cbSystemName).FormattingEnabled = true;
            ((Control)cbSystemName).Location = new Point(120, 108);
            ((Control)cbSystemName).Margin = new Padding(0, 1, 0, 0);
            ((Control)cbSystemName).Name = "cbSystemName";
            cbSystemName.Placeholder = "Выберите название системы";
            ((Control)cbSystemName).Size = new Size(255, 24);
            ((Control)cbSystemName).TabIndex = 7;
            ((Control)cbSystemName).Text = "Выберите название системы";
            cbSystemName.FsiTextChanged += new EventHandler(cbNameSystem_FSItextChanged);

            ((Control)cbResponsibilityReport).Dock = DockStyle.Top;
            ((Control)cbResponsibilityReport).ForeColor = Color.DarkGray;
            ((ListControl)cbResponsibilityReport).FormattingEnabled = true;
            ((ComboBox)cbResponsibilityReport).Items.AddRange(new object[3]
            {
                "КС-1",
                "КС-2",
                "КС-3"
            });
            ((Control)cbResponsibilityReport).Location = new Point(120, 86);
            ((Control)cbResponsibilityReport).Margin = new Padding(0, 1, 0, 0);
            ((Control)cbResponsibilityReport).Name = "cbResponsibilityReport";
            cbResponsibilityReport.Placeholder = "Введите уровень ответственности здания";
            ((Control)cbResponsibilityReport).Size = new Size(255, 24);
            ((Control)cbResponsibilityReport).TabIndex = 6;
            ((Control)cbResponsibilityReport).Text = "Введите уровень ответственности здания";
            ((ComboBox)cbResponsibilityReport).SelectedIndexChanged += new EventHandler(cbResponsibilityReport_SelectedIndexChanged);

            lbSystemName.AutoSize = true;
            lbSystemName.Location = new Point(3, 110);
            lbSystemName.Margin = new Padding(3, 3, 3, 0);
            lbSystemName.Name = "lbSystemName";
            lbSystemName.Size = new Size(57, 16);
            lbSystemName.TabIndex = 0;
            lbSystemName.Text = "Система";

            lbResponsibility.AutoSize = true;
            lbResponsibility.Location = new Point(3, 88);
            lbResponsibility.Margin = new Padding(3, 3, 3, 0);
            lbResponsibility.Name = "lbResponsibility";
            lbResponsibility.Size = new Size(109, 16);
            lbResponsibility.TabIndex = 5;
            lbResponsibility.Text = "Ответственность";
            lbBuildingDistrict.AutoSize = true;
            lbBuildingDistrict.Location = new Point(3, 4);
            lbBuildingDistrict.Margin = new Padding(3, 3, 3, 0);
            lbBuildingDistrict.Name = "lbBuildingDistrict";
            lbBuildingDistrict.Size = new Size(43, 16);
            lbBuildingDistrict.TabIndex = 0;
            lbBuildingDistrict.Text = "Район";
            #endregion
        }
        #endregion


    }
}
