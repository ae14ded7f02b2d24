using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MelteRio.BL;
using MelteRio.BL.Services;
using MelteRio.Data;
using MelteRio.Data.DB;
using MelteRio.Data.Helpers;
using MelteRio.UI.Controls;
using MelteRio.UI.Source;
using MelteRio.UI.Windows;

namespace MelteRio.UI.Views
{
    public sealed partial class WorkForm : Form, IWorkForm, IFormHasFile
    {
        /// <summary>
        /// Report-data grid pairs a fixed 120-pixel label column with a field column filling the
        /// rest.
        /// </summary>
        private void InitializeComponentPart10()
        {
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem(new string[] {
            "ОБЩИЕ ДАННЫЕ"}, -1, System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(153)))), ((int)(((byte)(255))))), System.Drawing.Color.Empty, null);
            System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem(new string[] {
            "   Ветровой район",
            "I"}, -1);
            System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem("");
            System.Windows.Forms.ListViewItem listViewItem4 = new System.Windows.Forms.ListViewItem("");
            //
            // cbSubsystem
            //
            cbSubsystem.FormattingEnabled = true;
            cbSubsystem.FrontColor = Color.White;
            cbSubsystem.Location = new Point(179, 0);
            cbSubsystem.Margin = new Padding(0, 0, 1, 1);
            cbSubsystem.Name = "cbSubsystem";
            cbSubsystem.Size = new Size(178, 24);
            cbSubsystem.TabIndex = 1000;
            cbSubsystem.SelectedIndexChanged += new System.EventHandler(this.cbSubsystem_SelectedIndexChanged);
            cbSubsystem.KeyDown += SelectableControls_KeyDown;
            // 
            // lbSubSystem
            // 
            lbSubSystem.BackColor = SystemColors.ControlLight;
            lbSubSystem.BorderColor = Color.Black;
            lbSubSystem.BorderStyle = BorderStyle.None;
            lbSubSystem.Checked = false;
            lbSubSystem.Dock = DockStyle.Top;
            lbSubSystem.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 204);
            lbSubSystem.Image = null;
            lbSubSystem.ImageAlign = ContentAlignment.MiddleCenter;
            lbSubSystem.InnerButtonVisible = false;
            lbSubSystem.IsButton = false;
            lbSubSystem.IsProgressive = false;
            lbSubSystem.Location = new Point(0, 0);
            lbSubSystem.Margin = new Padding(0, 0, 1, 1);
            lbSubSystem.Name = "lbSubSystem";
            lbSubSystem.OpeningControls = null;
            lbSubSystem.Size = new Size(178, 24);
            lbSubSystem.TabIndex = 0;
            lbSubSystem.TabStop = false;
            lbSubSystem.Text = "Семейство";
            lbSubSystem.TextAlign = ContentAlignment.MiddleLeft;
            //
            // lbStepProfile
            //
            lbStepProfile.BackColor = SystemColors.ControlLight;
            lbStepProfile.BorderColor = Color.Black;
            lbStepProfile.BorderStyle = BorderStyle.None;
            lbStepProfile.Checked = false;
            lbStepProfile.Dock = DockStyle.Top;
            lbStepProfile.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 204);
            lbStepProfile.Image = null;
            lbStepProfile.ImageAlign = ContentAlignment.MiddleLeft;
            lbStepProfile.InnerButtonVisible = false;
            lbStepProfile.IsButton = false;
            lbStepProfile.IsProgressive = false;
            lbStepProfile.Location = new Point(0, 792);
            lbStepProfile.Margin = new Padding(0, 0, 1, 1);
            lbStepProfile.Name = "lbStepProfile";
            lbStepProfile.OpeningControls = null;
            lbStepProfile.Size = new Size(178, 23);
            lbStepProfile.TabIndex = 0;
            lbStepProfile.TabStop = false;
            lbStepProfile.Text = "Шаг верт. профиля";
            lbStepProfile.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // cbWindLand
            // 
            cbWindLand.BackColor = Color.FromArgb(173, 222, 252);
            cbWindLand.Dock = DockStyle.Top;
            cbWindLand.DropDownStyle = ComboBoxStyle.DropDownList;
            cbWindLand.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 204);
            cbWindLand.FormattingEnabled = true;
            cbWindLand.FrontColor = Color.FromArgb(173, 222, 252);
            cbWindLand.Items.AddRange(new object[] { "A", "B", "C" });
            cbWindLand.Location = new Point(179, 1389);
            cbWindLand.Margin = new Padding(0, 0, 1, 1);
            cbWindLand.Name = "cbWindLand";
            cbWindLand.Size = new Size(178, 24);
            cbWindLand.TabIndex = 1060;
            cbWindLand.SelectedIndexChanged += new System.EventHandler(this.cbWindLand_SelectedIndexChanged);
            cbWindLand.KeyDown += SelectableControls_KeyDown;
            // 
            // btWeight
            // 
            btWeight.BackColor = Color.FromArgb(172, 161, 108);
            btWeight.BorderColor = Color.Black;
            btWeight.BorderStyle = BorderStyle.None;
            btWeight.Checked = false;
            btWeight.Dock = DockStyle.Top;
            btWeight.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 204);
            btWeight.Image = null;
            btWeight.ImageAlign = ContentAlignment.MiddleLeft;
            btWeight.InnerButtonVisible = false;
            btWeight.IsProgressive = false;
            btWeight.Location = new Point(0, 1559);
            btWeight.Margin = new Padding(0, 0, 1, 1);
            btWeight.Name = "btWeight";
            btWeight.OpeningControls = null;
            btWeight.OpenOnClick = true;
            btWeight.Size = new Size(178, 23);
            btWeight.TabIndex = 0;
            btWeight.TabStop = false;
            btWeight.Text = "Вес облицовки";
            btWeight.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // tPageSettings
            // 
            this.tPageSettings.Controls.Add(this.lvSettings);
            this.tPageSettings.Location = new System.Drawing.Point(4, 4);
            this.tPageSettings.Name = "tPageSettings";
            this.tPageSettings.Size = new System.Drawing.Size(375, 642);
            this.tPageSettings.TabIndex = 2;
            this.tPageSettings.Text = "Настройки";
            // 
            // lvSettings
            // 
            this.lvSettings.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.lvSettings.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvSettings.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colName,
            this.colValue});
            this.lvSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvSettings.ForeColor = System.Drawing.Color.White;
            this.lvSettings.FullRowSelect = true;
            this.lvSettings.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvSettings.HideSelection = false;
            listViewItem1.StateImageIndex = 0;
            this.lvSettings.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1,
            listViewItem2,
            listViewItem3,
            listViewItem4});
            this.lvSettings.LabelWrap = false;
            this.lvSettings.Location = new System.Drawing.Point(0, 0);
            this.lvSettings.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.lvSettings.MultiSelect = false;
            this.lvSettings.Name = "lvSettings";
            this.lvSettings.ShowItemToolTips = true;
            this.lvSettings.Size = new System.Drawing.Size(375, 642);
            this.lvSettings.TabIndex = 1;
            this.lvSettings.UseCompatibleStateImageBehavior = false;
            this.lvSettings.View = System.Windows.Forms.View.Details;
            // 
            // colName
            // 
            this.colName.Text = "Наименование";
            this.colName.Width = 220;
            // 
            // colValue
            // 
            this.colValue.Text = "Значение";
            this.colValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colValue.Width = 130;
            // 
            // tPageReportData
            // 
            this.tPageReportData.AutoScroll = true;
            this.tPageReportData.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.tPageReportData.Controls.Add(this.pnReportData);
            this.tPageReportData.ForeColor = System.Drawing.Color.Black;
            this.tPageReportData.Location = new System.Drawing.Point(4, 4);
            this.tPageReportData.Margin = new System.Windows.Forms.Padding(0);
            this.tPageReportData.Name = "tPageReportData";
            this.tPageReportData.Size = new System.Drawing.Size(375, 642);
            this.tPageReportData.TabIndex = 1;
            this.tPageReportData.Text = "  Данные для отчета";
            // 
            // pnReportData
            // 
            this.pnReportData.AutoSize = true;
            this.pnReportData.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnReportData.BackColor = System.Drawing.Color.FromArgb(75, 75, 75);
            this.pnReportData.ColumnCount = 2;
            this.pnReportData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.pnReportData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnReportData.Controls.Add(this.pnDescriptionSystem, 1, 4);
            this.pnReportData.Controls.Add(this.label5, 0, 4);
            this.pnReportData.Controls.Add(this.pnPost, 0, 6);
            this.pnReportData.Controls.Add(this.tbCityYear, 1, 10);
            this.pnReportData.Controls.Add(this.lbCityYear, 0, 10);
            this.pnReportData.Controls.Add(this.LogoOrganizationLb, 0, 9);
            this.pnReportData.Controls.Add(this.pnFacing, 1, 5);
            this.pnReportData.Controls.Add(this.tbCompany, 1, 8);
            this.pnReportData.Controls.Add(this.lbCompany, 0, 8);
            this.pnReportData.Controls.Add(this.tbAuthorName, 1, 7);
            this.pnReportData.Controls.Add(this.cbPostAuthor, 1, 6);
            this.pnReportData.Controls.Add(this.lbAuthorName, 0, 7);
            this.pnReportData.Controls.Add(this.tbObjectName, 1, 1);
            this.pnReportData.Controls.Add(this.lbFacingName, 0, 5);
            this.pnReportData.Controls.Add(this.cbSystemName, 1, 3);
            this.pnReportData.Controls.Add(this.cbResponsibilityReport, 1, 2);
            this.pnReportData.Controls.Add(this.lbSystemName, 0, 3);
            this.pnReportData.Controls.Add(this.lbResponsibility, 0, 2);
            this.pnReportData.Controls.Add(this.lbBuildingDistrict, 0, 0);
            this.pnReportData.Controls.Add(this.tbDistrictBuilding, 1, 0);
            this.pnReportData.Controls.Add(this.lbObjectName, 0, 1);
            this.pnReportData.Controls.Add(this.pnLogoCompany, 1, 9);
            this.pnReportData.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnReportData.ForeColor = System.Drawing.Color.White;
            this.pnReportData.Location = new System.Drawing.Point(0, 0);
            this.pnReportData.Margin = new System.Windows.Forms.Padding(0);
            this.pnReportData.Name = "pnReportData";
            this.pnReportData.RowCount = 11;
            this.pnReportData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnReportData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnReportData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnReportData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnReportData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnReportData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnReportData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnReportData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnReportData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnReportData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnReportData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnReportData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pnReportData.Size = new System.Drawing.Size(375, 451);
            this.pnReportData.TabIndex = 6;
            // 
            // pnDescriptionSystem
            // 
            this.pnDescriptionSystem.BackColor = System.Drawing.Color.White;
            this.pnDescriptionSystem.Controls.Add(this.tbDescriptionSystem);
            this.pnDescriptionSystem.Controls.Add(this.cbDescriptionSystem);
            this.pnDescriptionSystem.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnDescriptionSystem.Location = new System.Drawing.Point(120, 135);
            this.pnDescriptionSystem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.pnDescriptionSystem.Name = "pnDescriptionSystem";
            this.pnDescriptionSystem.Size = new System.Drawing.Size(255, 59);
            this.pnDescriptionSystem.TabIndex = 16;
            // 
            // tbDescriptionSystem
            // 
            this.tbDescriptionSystem.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbDescriptionSystem.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbDescriptionSystem.ForeColor = System.Drawing.Color.DarkGray;
            this.tbDescriptionSystem.HasButton = true;
            this.tbDescriptionSystem.Location = new System.Drawing.Point(0, 0);
            this.tbDescriptionSystem.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.tbDescriptionSystem.Multiline = true;
            this.tbDescriptionSystem.Name = "tbDescriptionSystem";
            this.tbDescriptionSystem.PlaceholderText = "Выберите дополнительное описание системы";
            this.tbDescriptionSystem.Size = new System.Drawing.Size(238, 60);
            this.tbDescriptionSystem.TabIndex = 9;
            this.tbDescriptionSystem.Text = "Выберите дополнительное описание системы";
            this.tbDescriptionSystem.InnerButtonClick += new System.EventHandler(this.tbDescriptionSystem_InnerButtonClick);
            this.tbDescriptionSystem.FTextChanged += new System.EventHandler(this.tbDescriptionSystem_FSItextChanged);
            // 
            // cbDescriptionSystem
            // 
            this.cbDescriptionSystem.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbDescriptionSystem.ForeColor = System.Drawing.Color.Black;
            this.cbDescriptionSystem.FormattingEnabled = true;
            this.cbDescriptionSystem.Items.AddRange(new object[] {
            "Крепление в межэтажные перекрытия",
            "Крепление по всей плоскости стены",
            "Горизонтально-вертикальная система",
            "Перекрёстная система",
            "Вертикальная система"});
            this.cbDescriptionSystem.Location = new System.Drawing.Point(-3, -3);
            this.cbDescriptionSystem.Name = "cbDescriptionSystem";
            this.cbDescriptionSystem.Placeholder = null;
            this.cbDescriptionSystem.Size = new System.Drawing.Size(258, 24);
            this.cbDescriptionSystem.TabIndex = 8;
            this.cbDescriptionSystem.SelectionChangeCommitted += new System.EventHandler(this.cbDescriptionSystem_SelectionChangeCommitted);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(3, 137);
            this.label5.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(111, 48);
            this.label5.TabIndex = 16;
            this.label5.Text = "Дополнительное описание системы";
            // 
            // pnPost
            // 
            this.pnPost.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnPost.Controls.Add(this.btSavePersonalData);
            this.pnPost.Controls.Add(this.lbPost);
            this.pnPost.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnPost.Location = new System.Drawing.Point(3, 257);
            this.pnPost.Name = "pnPost";
            this.pnPost.Size = new System.Drawing.Size(114, 18);
            this.pnPost.TabIndex = 9;
            // 
            // lbPost
            // 
            this.lbPost.AutoSize = true;
            this.lbPost.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbPost.Location = new System.Drawing.Point(0, 0);
            this.lbPost.Margin = new System.Windows.Forms.Padding(0);
            this.lbPost.Name = "lbPost";
            this.lbPost.Size = new System.Drawing.Size(74, 16);
            this.lbPost.TabIndex = 0;
            this.lbPost.Text = "Должность";
            // 
            // tbCityYear
            // 
            this.tbCityYear.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbCityYear.ForeColor = System.Drawing.Color.DarkGray;
            this.tbCityYear.HasButton = false;
            this.tbCityYear.Location = new System.Drawing.Point(120, 428);
            this.tbCityYear.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.tbCityYear.Name = "tbCityYear";
            this.tbCityYear.PlaceholderText = "Введите город и год выпуска расчета";
            this.tbCityYear.Size = new System.Drawing.Size(255, 23);
            this.tbCityYear.TabIndex = 2;
            this.tbCityYear.Text = "Введите город и год выпуска расчета";
            this.tbCityYear.FTextChanged += new System.EventHandler(this.tbCityYear_FSItextChanged);
            // 
            // lbCityYear
            // 
            this.lbCityYear.AutoSize = true;
            this.lbCityYear.Location = new System.Drawing.Point(3, 430);
            this.lbCityYear.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lbCityYear.Name = "lbCityYear";
            this.lbCityYear.Size = new System.Drawing.Size(77, 16);
            this.lbCityYear.TabIndex = 1;
            this.lbCityYear.Text = "Город и год";
            // 
            // LogoOrganizationLb
            // 
            this.LogoOrganizationLb.AutoSize = true;
            this.LogoOrganizationLb.Location = new System.Drawing.Point(3, 330);
            this.LogoOrganizationLb.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.LogoOrganizationLb.Name = "LogoOrganizationLb";
            this.LogoOrganizationLb.Size = new System.Drawing.Size(82, 32);
            this.LogoOrganizationLb.TabIndex = 2;
            this.LogoOrganizationLb.Text = "Логотип организации";
            // 
            // pnFacing
            // 
            this.pnFacing.BackColor = System.Drawing.Color.White;
            this.pnFacing.Controls.Add(this.tbFacing);
            this.pnFacing.Controls.Add(this.cbFacingName);
            this.pnFacing.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnFacing.Location = new System.Drawing.Point(120, 195);
            this.pnFacing.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.pnFacing.Name = "pnFacing";
            this.pnFacing.Size = new System.Drawing.Size(255, 59);
            this.pnFacing.TabIndex = 15;
            // 
            // tbFacing
            // 
            this.tbFacing.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbFacing.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbFacing.ForeColor = System.Drawing.Color.DarkGray;
            this.tbFacing.HasButton = false;
            this.tbFacing.Location = new System.Drawing.Point(0, 0);
            this.tbFacing.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.tbFacing.Multiline = true;
            this.tbFacing.Name = "tbFacing";
            this.tbFacing.PlaceholderText = "Выберите название облицовки";
            this.tbFacing.Size = new System.Drawing.Size(238, 60);
            this.tbFacing.TabIndex = 9;
            this.tbFacing.Text = "Выберите название облицовки";
            this.tbFacing.FTextChanged += new System.EventHandler(this.tbFacing_FSItextChanged);
            // 
            // cbFacingName
            // 
            this.cbFacingName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbFacingName.ForeColor = System.Drawing.Color.Black;
            this.cbFacingName.FormattingEnabled = true;
            this.cbFacingName.Items.AddRange(new object[] {
            "Керамогранит",
            "Алюминиевые композитные кассеты",
            "Натуральный камень",
            "Травертин",
            "Плиты керамические",
            "Кассеты из оцинкованной стали",
            "Кассеты из алюминиевого листа",
            "Клинкерная плитка",
            "Фиброцементные панели",
            "Хризотилцементные плиты",
            "Rockpanel",
            "HPL-панели"});
            this.cbFacingName.Location = new System.Drawing.Point(-3, -3);
            this.cbFacingName.Name = "cbFacingName";
            this.cbFacingName.Placeholder = null;
            this.cbFacingName.Size = new System.Drawing.Size(258, 24);
            this.cbFacingName.TabIndex = 8;
            this.cbFacingName.SelectionChangeCommitted += new System.EventHandler(this.cbFacing_SelectionChangeCommitted);
            // 
            // tbCompany
            // 
            this.tbCompany.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbCompany.ForeColor = System.Drawing.Color.DarkGray;
            this.tbCompany.HasButton = false;
            this.tbCompany.Location = new System.Drawing.Point(120, 304);
            this.tbCompany.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.tbCompany.Name = "tbCompany";
            this.tbCompany.PlaceholderText = "Введите название своей организации";
            this.tbCompany.Size = new System.Drawing.Size(255, 23);
            this.tbCompany.TabIndex = 1;
            this.tbCompany.Text = "Введите название своей организации";
            this.tbCompany.FTextChanged += new System.EventHandler(this.tbCompany_FSItextChanged);
            // 
            // lbCompany
            // 
            this.lbCompany.AutoSize = true;
            this.lbCompany.Location = new System.Drawing.Point(3, 306);
            this.lbCompany.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lbCompany.Name = "lbCompany";
            this.lbCompany.Size = new System.Drawing.Size(84, 16);
            this.lbCompany.TabIndex = 0;
            this.lbCompany.Text = "Организация";
            // 
            // tbAuthorName
            // 
            this.tbAuthorName.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbAuthorName.ForeColor = System.Drawing.Color.DarkGray;
            this.tbAuthorName.HasButton = false;
            this.tbAuthorName.Location = new System.Drawing.Point(120, 280);
            this.tbAuthorName.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.tbAuthorName.Name = "tbAuthorName";
            this.tbAuthorName.PlaceholderText = "Введите свои фамилию, имя и отчество.";
            this.tbAuthorName.Size = new System.Drawing.Size(255, 23);
            this.tbAuthorName.TabIndex = 3;
            this.tbAuthorName.Text = "Введите свои фамилию, имя и отчество.";
            this.tbAuthorName.FTextChanged += new System.EventHandler(this.tbNameAuthor_FSItextChanged);
            // 
            // cbPostAuthor
            // 
            this.cbPostAuthor.Dock = System.Windows.Forms.DockStyle.Top;
            this.cbPostAuthor.ForeColor = System.Drawing.Color.DarkGray;
            this.cbPostAuthor.Items.AddRange(new object[] {
            "Инженер-конструктор",
            "Ведущий инженер-конструктор",
            "Руководитель проектной группы",
            "ГИП"});
            this.cbPostAuthor.Location = new System.Drawing.Point(120, 255);
            this.cbPostAuthor.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.cbPostAuthor.Name = "cbPostAuthor";
            this.cbPostAuthor.Placeholder = "Выберите свою должность";
            this.cbPostAuthor.Size = new System.Drawing.Size(255, 24);
            this.cbPostAuthor.TabIndex = 4;
            this.cbPostAuthor.Text = "Выберите свою должность";
            this.cbPostAuthor.FsiTextChanged += new System.EventHandler(this.cbPostAuthor_FSItextChanged);
            // 
            // lbAuthorName
            // 
            this.lbAuthorName.AutoSize = true;
            this.lbAuthorName.Location = new System.Drawing.Point(3, 282);
            this.lbAuthorName.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lbAuthorName.Name = "lbAuthorName";
            this.lbAuthorName.Size = new System.Drawing.Size(90, 16);
            this.lbAuthorName.TabIndex = 2;
            this.lbAuthorName.Text = "Фамилия И.О.";
            // 
            // tbObjectName
            // 
            this.tbObjectName.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbObjectName.ForeColor = System.Drawing.Color.DarkGray;
            this.tbObjectName.HasButton = true;
            this.tbObjectName.Location = new System.Drawing.Point(120, 24);
            this.tbObjectName.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.tbObjectName.Multiline = true;
            this.tbObjectName.Name = "tbObjectName";
            this.tbObjectName.PlaceholderText = "Введите название объекта";
            this.tbObjectName.Size = new System.Drawing.Size(255, 60);
            this.tbObjectName.TabIndex = 3;
            this.tbObjectName.Text = "Введите название объекта";
            this.tbObjectName.InnerButtonClick += new System.EventHandler(this.tbNameObject_InnerButtonClick);
            this.tbObjectName.FTextChanged += new System.EventHandler(this.tbNameObject_FSItextChanged);
            // 
            // lbFacingName
            // 
            this.lbFacingName.AutoSize = true;
            this.lbFacingName.Location = new System.Drawing.Point(3, 197);
            this.lbFacingName.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lbFacingName.Name = "lbFacingName";
            this.lbFacingName.Size = new System.Drawing.Size(70, 32);
            this.lbFacingName.TabIndex = 2;
            this.lbFacingName.Text = "Материал облицовки";
            // 
            // cbSystemName
            // 
            this.cbSystemName.Dock = System.Windows.Forms.DockStyle.Top;
            this.cbSystemName.ForeColor = System.Drawing.Color.DarkGray;
            this.cbSystemName.FormattingEnabled = true;
            this.cbSystemName.Location = new System.Drawing.Point(120, 110);
            this.cbSystemName.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.cbSystemName.Name = "cbSystemName";
            this.cbSystemName.Placeholder = "Выберите название системы";
            this.cbSystemName.Size = new System.Drawing.Size(255, 24);
            this.cbSystemName.TabIndex = 7;
            this.cbSystemName.Text = "Выберите название системы";
            this.cbSystemName.FsiTextChanged += new System.EventHandler(this.cbNameSystem_FSItextChanged);
            // 
            // cbResponsibilityReport
            // 
            this.cbResponsibilityReport.Dock = System.Windows.Forms.DockStyle.Top;
            this.cbResponsibilityReport.ForeColor = System.Drawing.Color.DarkGray;
            this.cbResponsibilityReport.FormattingEnabled = true;
            this.cbResponsibilityReport.Items.AddRange(new object[] {
            "КС-1",
            "КС-2",
            "КС-3"});
            this.cbResponsibilityReport.Location = new System.Drawing.Point(120, 85);
            this.cbResponsibilityReport.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.cbResponsibilityReport.Name = "cbResponsibilityReport";
            this.cbResponsibilityReport.Placeholder = "Введите уровень ответственности здания";
            this.cbResponsibilityReport.Size = new System.Drawing.Size(255, 24);
            this.cbResponsibilityReport.TabIndex = 6;
            this.cbResponsibilityReport.Text = "Введите уровень ответственности здания";
            this.cbResponsibilityReport.SelectedIndexChanged += new System.EventHandler(this.cbResponsibilityReport_SelectedIndexChanged);
            // 
            // lbSystemName
            // 
            this.lbSystemName.AutoSize = true;
            this.lbSystemName.Location = new System.Drawing.Point(3, 112);
            this.lbSystemName.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lbSystemName.Name = "lbSystemName";
            this.lbSystemName.Size = new System.Drawing.Size(57, 16);
            this.lbSystemName.TabIndex = 0;
            this.lbSystemName.Text = "Система";
            // 
            // lbResponsibility
            // 
            this.lbResponsibility.AutoSize = true;
            this.lbResponsibility.Location = new System.Drawing.Point(3, 87);
            this.lbResponsibility.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lbResponsibility.Name = "lbResponsibility";
            this.lbResponsibility.Size = new System.Drawing.Size(109, 16);
            this.lbResponsibility.TabIndex = 5;
            this.lbResponsibility.Text = "Ответственность";
            // 
            // lbBuildingDistrict
            // 
            this.lbBuildingDistrict.AutoSize = true;
            this.lbBuildingDistrict.Location = new System.Drawing.Point(3, 3);
            this.lbBuildingDistrict.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lbBuildingDistrict.Name = "lbBuildingDistrict";
            this.lbBuildingDistrict.Size = new System.Drawing.Size(43, 16);
            this.lbBuildingDistrict.TabIndex = 0;
            this.lbBuildingDistrict.Text = "Район";
        }
    }
}
