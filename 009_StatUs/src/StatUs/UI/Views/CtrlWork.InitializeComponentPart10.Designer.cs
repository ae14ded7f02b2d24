using System;
using System.Drawing;
using System.Windows.Forms;

namespace StatUs.UI.Views
{
    public sealed partial class CtrlWork : System.Windows.Forms.Form, IWorkForm, IHasModel, MelteRio.UI.IFormHasFile
    {
        /// <summary>
        /// Call after every control is configured, because this resumes layout for all panels.
        /// </summary>
        private void InitializeComponentPart10()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtrlWork));
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem(new string[] {
            "ОБЩИЕ ДАННЫЕ"}, -1, System.Drawing.Color.FromArgb(50, 153, 255), System.Drawing.Color.Empty, null);
            System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem(new string[] {
            "   Ветровой район",
            "I"}, -1);
            System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem("");
            System.Windows.Forms.ListViewItem listViewItem4 = new System.Windows.Forms.ListViewItem("");
            // 
            // gridKnerIndividual
            // 
            gridKnerIndividual.FocusStyle = SourceGrid2.FocusStyle.None;
            gridKnerIndividual.GridToolTipActive = true;
            gridKnerIndividual.IsAutoSizeHeight = false;
            gridKnerIndividual.Location = new System.Drawing.Point(0, 412);
            gridKnerIndividual.Margin = new System.Windows.Forms.Padding(0);
            gridKnerIndividual.Name = "gridKnerIndividual";
            gridKnerIndividual.ReadOnly = false;
            gridKnerIndividual.Size = new System.Drawing.Size(354, 100);
            gridKnerIndividual.SpecialKeys = SourceGrid2.GridSpecialKeys.Default;
            gridKnerIndividual.TabIndex = 1026;
            gridKnerIndividual.ValueChanged += new SourceGrid2.ValueChangedEventHandler(gridKnerIndividual_ValueChanged);
            // 
            // gridKnerAll
            // 
            gridKnerAll.AllowDrag = false;
            gridKnerAll.AutoSizeMinHeight = 10;
            gridKnerAll.AutoSizeMinWidth = 20;
            gridKnerAll.AutoStretchColumnsToFitWidth = false;
            gridKnerAll.AutoStretchRowsToFitHeight = false;
            gridKnerAll.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            gridKnerAll.BorderColor = System.Drawing.Color.Black;
            gridKnerAll.CellBackColor = System.Drawing.Color.White;
            pnCommonData.SetColumnSpan(gridKnerAll, 2);
            gridKnerAll.ContextMenuStyle = SourceGrid2.ContextMenuStyle.None;
            gridKnerAll.Dock = System.Windows.Forms.DockStyle.Top;
            gridKnerAll.FocusStyle = SourceGrid2.FocusStyle.None;
            gridKnerAll.GridToolTipActive = true;
            gridKnerAll.IsAutoSizeHeight = false;
            gridKnerAll.Location = new System.Drawing.Point(0, 312);
            gridKnerAll.Margin = new System.Windows.Forms.Padding(0);
            gridKnerAll.Name = "gridKnerAll";
            gridKnerAll.ReadOnly = false;
            gridKnerAll.Size = new System.Drawing.Size(354, 100);
            gridKnerAll.SpecialKeys = SourceGrid2.GridSpecialKeys.Default;
            gridKnerAll.TabIndex = 1024;
            gridKnerAll.ValueChanged += new SourceGrid2.ValueChangedEventHandler(gridKnerAll_ValueChanged);
            // 
            // gridAnkers1
            // 
            gridAnkers1.AllowDrag = false;
            gridAnkers1.AutoSizeMinHeight = 10;
            gridAnkers1.AutoSizeMinWidth = 20;
            gridAnkers1.AutoStretchColumnsToFitWidth = false;
            gridAnkers1.AutoStretchRowsToFitHeight = false;
            gridAnkers1.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            gridAnkers1.BorderColor = System.Drawing.Color.Black;
            gridAnkers1.CellBackColor = System.Drawing.Color.Gainsboro;
            pnCommonData.SetColumnSpan(gridAnkers1, 2);
            gridAnkers1.ContextMenuStyle = SourceGrid2.ContextMenuStyle.None;
            gridAnkers1.Dock = System.Windows.Forms.DockStyle.Top;
            gridAnkers1.FocusStyle = SourceGrid2.FocusStyle.None;
            gridAnkers1.GridToolTipActive = true;
            gridAnkers1.IsAutoSizeHeight = false;
            gridAnkers1.Location = new System.Drawing.Point(0, 1743);
            gridAnkers1.Margin = new System.Windows.Forms.Padding(0);
            gridAnkers1.Name = "gridAnkers1";
            gridAnkers1.ReadOnly = false;
            gridAnkers1.Size = new System.Drawing.Size(354, 100);
            gridAnkers1.SpecialKeys = SourceGrid2.GridSpecialKeys.Default;
            gridAnkers1.TabIndex = 1100;
            gridAnkers1.ValueChanged += new SourceGrid2.ValueChangedEventHandler(gridAnkers1_ValueChanged);
            // 
            // gridAnkers2
            // 
            gridAnkers2.AllowDrag = false;
            gridAnkers2.AutoSizeMinHeight = 10;
            gridAnkers2.AutoSizeMinWidth = 20;
            gridAnkers2.AutoStretchColumnsToFitWidth = false;
            gridAnkers2.AutoStretchRowsToFitHeight = false;
            gridAnkers2.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            gridAnkers2.BorderColor = System.Drawing.Color.Black;
            gridAnkers2.CellBackColor = System.Drawing.Color.White;
            pnCommonData.SetColumnSpan(gridAnkers2, 2);
            gridAnkers2.ContextMenuStyle = SourceGrid2.ContextMenuStyle.None;
            gridAnkers2.Dock = System.Windows.Forms.DockStyle.Top;
            gridAnkers2.FocusStyle = SourceGrid2.FocusStyle.None;
            gridAnkers2.GridToolTipActive = true;
            gridAnkers2.IsAutoSizeHeight = false;
            gridAnkers2.Location = new System.Drawing.Point(0, 2018);
            gridAnkers2.Margin = new System.Windows.Forms.Padding(0);
            gridAnkers2.Name = "gridAnkers2";
            gridAnkers2.ReadOnly = false;
            gridAnkers2.Size = new System.Drawing.Size(354, 100);
            gridAnkers2.SpecialKeys = SourceGrid2.GridSpecialKeys.Default;
            gridAnkers2.TabIndex = 1200;
            gridAnkers2.ValueChanged += new SourceGrid2.ValueChangedEventHandler(gridAnkers2_ValueChanged);
            // 
            // gridAnkers1Wind
            // 
            gridAnkers1Wind.AllowDrag = false;
            gridAnkers1Wind.AutoSizeMinHeight = 10;
            gridAnkers1Wind.AutoSizeMinWidth = 20;
            gridAnkers1Wind.AutoStretchColumnsToFitWidth = false;
            gridAnkers1Wind.AutoStretchRowsToFitHeight = false;
            gridAnkers1Wind.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            gridAnkers1Wind.BorderColor = System.Drawing.Color.Black;
            gridAnkers1Wind.CellBackColor = System.Drawing.Color.Gainsboro;
            pnCommonData.SetColumnSpan(gridAnkers1Wind, 2);
            gridAnkers1Wind.ContextMenuStyle = SourceGrid2.ContextMenuStyle.None;
            gridAnkers1Wind.Dock = System.Windows.Forms.DockStyle.Top;
            gridAnkers1Wind.FocusStyle = SourceGrid2.FocusStyle.None;
            gridAnkers1Wind.GridToolTipActive = true;
            gridAnkers1Wind.IsAutoSizeHeight = false;
            gridAnkers1Wind.Location = new System.Drawing.Point(0, 1868);
            gridAnkers1Wind.Margin = new System.Windows.Forms.Padding(0);
            gridAnkers1Wind.Name = "gridAnkers1Wind";
            gridAnkers1Wind.ReadOnly = false;
            gridAnkers1Wind.Size = new System.Drawing.Size(354, 100);
            gridAnkers1Wind.SpecialKeys = SourceGrid2.GridSpecialKeys.Default;
            gridAnkers1Wind.TabIndex = 1101;
            gridAnkers1Wind.ValueChanged += new SourceGrid2.ValueChangedEventHandler(gridAnkers1Wind_ValueChanged);
            // 
            // gridAnkers2Wind
            // 
            gridAnkers2Wind.AllowDrag = false;
            gridAnkers2Wind.AutoSizeMinHeight = 10;
            gridAnkers2Wind.AutoSizeMinWidth = 20;
            gridAnkers2Wind.AutoStretchColumnsToFitWidth = false;
            gridAnkers2Wind.AutoStretchRowsToFitHeight = false;
            gridAnkers2Wind.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            gridAnkers2Wind.BorderColor = System.Drawing.Color.Black;
            gridAnkers2Wind.CellBackColor = System.Drawing.Color.White;
            pnCommonData.SetColumnSpan(gridAnkers2Wind, 2);
            gridAnkers2Wind.ContextMenuStyle = SourceGrid2.ContextMenuStyle.None;
            gridAnkers2Wind.Dock = System.Windows.Forms.DockStyle.Top;
            gridAnkers2Wind.FocusStyle = SourceGrid2.FocusStyle.None;
            gridAnkers2Wind.GridToolTipActive = true;
            gridAnkers2Wind.IsAutoSizeHeight = false;
            gridAnkers2Wind.Location = new System.Drawing.Point(0, 2143);
            gridAnkers2Wind.Margin = new System.Windows.Forms.Padding(0);
            gridAnkers2Wind.Name = "gridAnkers2Wind";
            gridAnkers2Wind.ReadOnly = false;
            gridAnkers2Wind.Size = new System.Drawing.Size(354, 100);
            gridAnkers2Wind.SpecialKeys = SourceGrid2.GridSpecialKeys.Default;
            gridAnkers2Wind.TabIndex = 1202;
            gridAnkers2Wind.ValueChanged += new SourceGrid2.ValueChangedEventHandler(gridAnkers2Wind_ValueChanged);
            // 
            // gridAlloySets
            // 
            gridAlloySets.AllowDrag = false;
            gridAlloySets.AutoSizeMinHeight = 10;
            gridAlloySets.AutoSizeMinWidth = 20;
            gridAlloySets.AutoStretchColumnsToFitWidth = false;
            gridAlloySets.AutoStretchRowsToFitHeight = false;
            gridAlloySets.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            gridAlloySets.BorderColor = System.Drawing.Color.Black;
            gridAlloySets.CellBackColor = System.Drawing.Color.White;
            pnCommonData.SetColumnSpan(gridAlloySets, 2);
            gridAlloySets.ContextMenuStyle = SourceGrid2.ContextMenuStyle.None;
            gridAlloySets.Dock = System.Windows.Forms.DockStyle.Top;
            gridAlloySets.FocusStyle = SourceGrid2.FocusStyle.None;
            gridAlloySets.GridToolTipActive = true;
            gridAlloySets.IsAutoSizeHeight = false;
            gridAlloySets.Location = new System.Drawing.Point(0, 56);
            gridAlloySets.Margin = new System.Windows.Forms.Padding(0);
            gridAlloySets.Name = "gridAlloySets";
            gridAlloySets.ReadOnly = false;
            gridAlloySets.Size = new System.Drawing.Size(354, 100);
            gridAlloySets.SpecialKeys = SourceGrid2.GridSpecialKeys.Default;
            gridAlloySets.TabIndex = 1007;
            gridAlloySets.ValueChanged += new SourceGrid2.ValueChangedEventHandler(gridAlloySets_ValueChanged);
            // 
            // gridRivets
            // 
            gridRivets.AllowDrag = false;
            gridRivets.AutoSizeMinHeight = 10;
            gridRivets.AutoSizeMinWidth = 20;
            gridRivets.AutoStretchColumnsToFitWidth = false;
            gridRivets.AutoStretchRowsToFitHeight = false;
            gridRivets.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            gridRivets.BorderColor = System.Drawing.Color.Black;
            gridRivets.CellBackColor = System.Drawing.Color.White;
            pnCommonData.SetColumnSpan(gridRivets, 2);
            gridRivets.ContextMenuStyle = SourceGrid2.ContextMenuStyle.None;
            gridRivets.Dock = System.Windows.Forms.DockStyle.Top;
            gridRivets.FocusStyle = SourceGrid2.FocusStyle.None;
            gridRivets.GridToolTipActive = true;
            gridRivets.IsAutoSizeHeight = false;
            gridRivets.Location = new System.Drawing.Point(0, 3378);
            gridRivets.Margin = new System.Windows.Forms.Padding(0);
            gridRivets.Name = "gridRivets";
            gridRivets.ReadOnly = false;
            gridRivets.Size = new System.Drawing.Size(354, 100);
            gridRivets.SpecialKeys = SourceGrid2.GridSpecialKeys.Default;
            gridRivets.TabIndex = 1500;
            gridRivets.ValueChanged += new SourceGrid2.ValueChangedEventHandler(gridRivets_ValueChanged);
            // 
            // gridVPLength
            // 
            gridVPLength.AutoSizeMinHeight = 20;
            gridVPLength.AutoSizeMinWidth = 20;
            gridVPLength.AutoStretchColumnsToFitWidth = false;
            gridVPLength.AutoStretchRowsToFitHeight = false;
            gridVPLength.BackColor = System.Drawing.Color.FromArgb(75, 75, 75);
            pnCommonData.SetColumnSpan(gridVPLength, 2);
            gridVPLength.ContextMenuStyle = SourceGrid2.ContextMenuStyle.None;
            gridVPLength.Dock = System.Windows.Forms.DockStyle.Top;
            gridVPLength.FocusStyle = SourceGrid2.FocusStyle.None;
            gridVPLength.GridToolTipActive = true;
            gridVPLength.IsAutoSizeHeight = false;
            gridVPLength.Location = new System.Drawing.Point(0, 2296);
            gridVPLength.Margin = new System.Windows.Forms.Padding(0);
            gridVPLength.Name = "gridVPLength";
            gridVPLength.Size = new System.Drawing.Size(354, 200);
            gridVPLength.SpecialKeys = SourceGrid2.GridSpecialKeys.Default;
            gridVPLength.TabIndex = 1206;
            gridVPLength.Click += new System.EventHandler(gridVPLength_SelectionChanged);
            // 
            // gridVPLengthConsoles
            // 
            gridVPLengthConsoles.AutoSizeMinHeight = 20;
            gridVPLengthConsoles.AutoSizeMinWidth = 20;
            gridVPLengthConsoles.AutoStretchColumnsToFitWidth = false;
            gridVPLengthConsoles.AutoStretchRowsToFitHeight = false;
            gridVPLengthConsoles.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            pnCommonData.SetColumnSpan(gridVPLengthConsoles, 2);
            gridVPLengthConsoles.ContextMenuStyle = SourceGrid2.ContextMenuStyle.None;
            gridVPLengthConsoles.Dock = System.Windows.Forms.DockStyle.Top;
            gridVPLengthConsoles.FocusStyle = SourceGrid2.FocusStyle.None;
            gridVPLengthConsoles.GridToolTipActive = true;
            gridVPLengthConsoles.IsAutoSizeHeight = false;
            gridVPLengthConsoles.Location = new System.Drawing.Point(0, 2524);
            gridVPLengthConsoles.Margin = new System.Windows.Forms.Padding(0);
            gridVPLengthConsoles.Name = "gridVPLengthConsoles";
            gridVPLengthConsoles.Size = new System.Drawing.Size(354, 20);
            gridVPLengthConsoles.SpecialKeys = SourceGrid2.GridSpecialKeys.Default;
            gridVPLengthConsoles.TabIndex = 1220;
            gridVPLengthConsoles.Click += new System.EventHandler(gridVPLengthConsoles_SelectionChanged);
            // 
            // tPageSettings
            // 
            tPageSettings.Controls.Add(lvSettings);
            tPageSettings.Location = new System.Drawing.Point(4, 4);
            tPageSettings.Name = "tPageSettings";
            tPageSettings.Size = new System.Drawing.Size(375, 638);
            tPageSettings.TabIndex = 2;
            tPageSettings.Text = "Настройки";
            // 
            // lvSettings
            // 
            lvSettings.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            lvSettings.BorderStyle = System.Windows.Forms.BorderStyle.None;
            lvSettings.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            colName,
            colValue});
            lvSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            lvSettings.ForeColor = System.Drawing.Color.White;
            lvSettings.FullRowSelect = true;
            lvSettings.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            lvSettings.HideSelection = false;
            listViewItem1.StateImageIndex = 0;
            lvSettings.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1,
            listViewItem2,
            listViewItem3,
            listViewItem4});
            lvSettings.LabelWrap = false;
            lvSettings.Location = new System.Drawing.Point(0, 0);
            lvSettings.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            lvSettings.MultiSelect = false;
            lvSettings.Name = "lvSettings";
            lvSettings.ShowItemToolTips = true;
            lvSettings.Size = new System.Drawing.Size(375, 638);
            lvSettings.TabIndex = 1;
            lvSettings.UseCompatibleStateImageBehavior = false;
            lvSettings.View = System.Windows.Forms.View.Details;
            // 
            // colName
            // 
            colName.Text = "Наименование";
            colName.Width = 220;
            // 
            // colValue
            // 
            colValue.Text = "Значение";
            colValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            colValue.Width = 130;
            // 
            // tPageReportData
            // 
            tPageReportData.AutoScroll = true;
            tPageReportData.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            tPageReportData.Controls.Add(pnReportData);
            tPageReportData.ForeColor = System.Drawing.Color.Black;
            tPageReportData.Location = new System.Drawing.Point(4, 4);
            tPageReportData.Margin = new System.Windows.Forms.Padding(0);
            tPageReportData.Name = "tPageReportData";
            tPageReportData.Size = new System.Drawing.Size(375, 638);
            tPageReportData.TabIndex = 1;
            tPageReportData.Text = "  Данные для отчета";
            // 
            // pnReportData
            // 
            pnReportData.AutoSize = true;
            pnReportData.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            pnReportData.BackColor = System.Drawing.Color.FromArgb(60, 60, 60);
            pnReportData.ColumnCount = 2;
            pnReportData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            pnReportData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            pnReportData.Controls.Add(pnDescriptionSystem, 1, 4);
            pnReportData.Controls.Add(label5, 0, 4);
            pnReportData.Controls.Add(pnPost, 0, 6);
            pnReportData.Controls.Add(tbCityYear, 1, 10);
            pnReportData.Controls.Add(lbCityYear, 0, 10);
            pnReportData.Controls.Add(LogoOrganizationLb, 0, 9);
            pnReportData.Controls.Add(pnFacing, 1, 5);
            pnReportData.Controls.Add(tbCompany, 1, 8);
            pnReportData.Controls.Add(lbCompany, 0, 8);
            pnReportData.Controls.Add(tbAuthorName, 1, 7);
            pnReportData.Controls.Add(cbPostAuthor, 1, 6);
            pnReportData.Controls.Add(lbAuthorName, 0, 7);
            pnReportData.Controls.Add(tbObjectName, 1, 1);
            pnReportData.Controls.Add(lbFacingName, 0, 5);
            pnReportData.Controls.Add(cbSystemName, 1, 3);
            pnReportData.Controls.Add(cbResponsibilityReport, 1, 2);
            pnReportData.Controls.Add(lbSystemName, 0, 3);
            pnReportData.Controls.Add(lbResponsibility, 0, 2);
            pnReportData.Controls.Add(lbBuildingDistrict, 0, 0);
            pnReportData.Controls.Add(tbDistrictBuilding, 1, 0);
            pnReportData.Controls.Add(lbObjectName, 0, 1);
            pnReportData.Controls.Add(pnLogoCompany, 1, 9);
            pnReportData.Dock = System.Windows.Forms.DockStyle.Top;
            pnReportData.ForeColor = System.Drawing.Color.White;
            pnReportData.Location = new System.Drawing.Point(0, 0);
            pnReportData.Margin = new System.Windows.Forms.Padding(0);
            pnReportData.Name = "pnReportData";
            pnReportData.RowCount = 11;
            pnReportData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            pnReportData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            pnReportData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            pnReportData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            pnReportData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            pnReportData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            pnReportData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            pnReportData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            pnReportData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            pnReportData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            pnReportData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            pnReportData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            pnReportData.Size = new System.Drawing.Size(375, 537);
            pnReportData.TabIndex = 6;
            // 
            // pnDescriptionSystem
            // 
            pnDescriptionSystem.BackColor = System.Drawing.Color.White;
            pnDescriptionSystem.Controls.Add(tbDescriptionSystem);
            pnDescriptionSystem.Controls.Add(cbDescriptionSystem);
            pnDescriptionSystem.Dock = System.Windows.Forms.DockStyle.Top;
            pnDescriptionSystem.Location = new System.Drawing.Point(120, 162);
            pnDescriptionSystem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            pnDescriptionSystem.Name = "pnDescriptionSystem";
            pnDescriptionSystem.Size = new System.Drawing.Size(255, 59);
            pnDescriptionSystem.TabIndex = 16;
            // 
            // tbDescriptionSystem
            // 
            tbDescriptionSystem.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            tbDescriptionSystem.BorderStyle = System.Windows.Forms.BorderStyle.None;
            tbDescriptionSystem.ForeColor = System.Drawing.Color.DarkGray;
            tbDescriptionSystem.ForeColorOriginal = System.Drawing.Color.Black;
            tbDescriptionSystem.HasButton = true;
            tbDescriptionSystem.Location = new System.Drawing.Point(0, 0);
            tbDescriptionSystem.Margin = new System.Windows.Forms.Padding(1);
            tbDescriptionSystem.Multiline = true;
            tbDescriptionSystem.Name = "tbDescriptionSystem";
            tbDescriptionSystem.PlaceholderColor = System.Drawing.Color.DarkGray;
            tbDescriptionSystem.PlaceholderText = "Выберите дополнительное описание системы";
            tbDescriptionSystem.Size = new System.Drawing.Size(238, 60);
            tbDescriptionSystem.TabIndex = 9;
            tbDescriptionSystem.Text = "Выберите дополнительное описание системы";
            tbDescriptionSystem.InnerButtonClick += new System.EventHandler(tbDescriptionSystem_InnerButtonClick);
            tbDescriptionSystem.FTextChanged += new System.EventHandler(tbDescriptionSystem_FSItextChanged);
            // 
            // cbDescriptionSystem
            // 
            cbDescriptionSystem.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            cbDescriptionSystem.ForeColor = System.Drawing.Color.Black;
            cbDescriptionSystem.FormattingEnabled = true;
            cbDescriptionSystem.Items.AddRange(new object[] {
            "Крепление в межэтажные перекрытия",
            "Крепление по всей плоскости стены",
            "Горизонтально-вертикальная система",
            "Перекрёстная система",
            "Вертикальная система"});
            cbDescriptionSystem.Location = new System.Drawing.Point(-3, -3);
            cbDescriptionSystem.Name = "cbDescriptionSystem";
            cbDescriptionSystem.Placeholder = null;
            cbDescriptionSystem.Size = new System.Drawing.Size(258, 27);
            cbDescriptionSystem.TabIndex = 8;
            cbDescriptionSystem.SelectionChangeCommitted += new System.EventHandler(cbDescriptionSystem_SelectionChangeCommitted);
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(3, 164);
            label5.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(114, 84);
            label5.TabIndex = 16;
            label5.Text = "Дополнительное описание системы";
            // 
            // pnPost
            // 
            pnPost.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            pnPost.Controls.Add(btSavePersonalData);
            pnPost.Controls.Add(lbPost);
            pnPost.Dock = System.Windows.Forms.DockStyle.Top;
            pnPost.Location = new System.Drawing.Point(3, 311);
            pnPost.Name = "pnPost";
            pnPost.Size = new System.Drawing.Size(114, 18);
            pnPost.TabIndex = 9;
            // 
            // lbPost
            // 
            lbPost.AutoSize = true;
            lbPost.Dock = System.Windows.Forms.DockStyle.Left;
            lbPost.Location = new System.Drawing.Point(0, 0);
            lbPost.Margin = new System.Windows.Forms.Padding(0);
            lbPost.Name = "lbPost";
            lbPost.Size = new System.Drawing.Size(96, 21);
            lbPost.TabIndex = 0;
            lbPost.Text = "Должность";
            // 
            // tbCityYear
            // 
            tbCityYear.Dock = System.Windows.Forms.DockStyle.Top;
            tbCityYear.ForeColor = System.Drawing.Color.DarkGray;
            tbCityYear.ForeColorOriginal = System.Drawing.Color.Black;
            tbCityYear.HasButton = false;
            tbCityYear.Location = new System.Drawing.Point(120, 510);
            tbCityYear.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            tbCityYear.Name = "tbCityYear";
            tbCityYear.PlaceholderColor = System.Drawing.Color.DarkGray;
            tbCityYear.PlaceholderText = "Введите город и год выпуска расчета";
            tbCityYear.Size = new System.Drawing.Size(255, 27);
            tbCityYear.TabIndex = 2;
            tbCityYear.Text = "Введите город и год выпуска расчета";
            tbCityYear.FTextChanged += new System.EventHandler(tbCityYear_FSItextChanged);
            // 
            // lbCityYear
            // 
            lbCityYear.AutoSize = true;
            lbCityYear.Location = new System.Drawing.Point(3, 512);
            lbCityYear.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            lbCityYear.Name = "lbCityYear";
            lbCityYear.Size = new System.Drawing.Size(100, 21);
            lbCityYear.TabIndex = 1;
            lbCityYear.Text = "Город и год";
            // 
            // LogoOrganizationLb
            // 
            LogoOrganizationLb.AutoSize = true;
            LogoOrganizationLb.Location = new System.Drawing.Point(3, 412);
            LogoOrganizationLb.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            LogoOrganizationLb.Name = "LogoOrganizationLb";
            LogoOrganizationLb.Size = new System.Drawing.Size(111, 42);
            LogoOrganizationLb.TabIndex = 2;
            LogoOrganizationLb.Text = "Логотип организации";
            // 
            // pnFacing
            // 
            pnFacing.BackColor = System.Drawing.Color.White;
            pnFacing.Controls.Add(tbFacing);
            pnFacing.Controls.Add(cbFacingName);
            pnFacing.Dock = System.Windows.Forms.DockStyle.Top;
            pnFacing.Location = new System.Drawing.Point(120, 249);
            pnFacing.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            pnFacing.Name = "pnFacing";
            pnFacing.Size = new System.Drawing.Size(255, 59);
            pnFacing.TabIndex = 15;
            // 
            // tbFacing
            // 
            tbFacing.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            tbFacing.BorderStyle = System.Windows.Forms.BorderStyle.None;
            tbFacing.ForeColor = System.Drawing.Color.DarkGray;
            tbFacing.ForeColorOriginal = System.Drawing.Color.Black;
            tbFacing.HasButton = false;
            tbFacing.Location = new System.Drawing.Point(0, 0);
            tbFacing.Margin = new System.Windows.Forms.Padding(1);
            tbFacing.Multiline = true;
            tbFacing.Name = "tbFacing";
            tbFacing.PlaceholderColor = System.Drawing.Color.DarkGray;
            tbFacing.PlaceholderText = "Выберите название облицовки";
            tbFacing.Size = new System.Drawing.Size(238, 60);
            tbFacing.TabIndex = 9;
            tbFacing.Text = "Выберите название облицовки";
            tbFacing.FTextChanged += new System.EventHandler(tbFacing_FSItextChanged);
            // 
            // cbFacingName
            // 
            cbFacingName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            cbFacingName.ForeColor = System.Drawing.Color.Black;
            cbFacingName.FormattingEnabled = true;
            cbFacingName.Items.AddRange(new object[] {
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
            cbFacingName.Location = new System.Drawing.Point(-3, -3);
            cbFacingName.Name = "cbFacingName";
            cbFacingName.Placeholder = null;
            cbFacingName.Size = new System.Drawing.Size(258, 27);
            cbFacingName.TabIndex = 8;
            cbFacingName.SelectionChangeCommitted += new System.EventHandler(cbFacing_SelectionChangeCommitted);
            // 
            // tbCompany
            // 
            tbCompany.Dock = System.Windows.Forms.DockStyle.Top;
            tbCompany.ForeColor = System.Drawing.Color.DarkGray;
            tbCompany.ForeColorOriginal = System.Drawing.Color.Black;
            tbCompany.HasButton = false;
            tbCompany.Location = new System.Drawing.Point(120, 382);
            tbCompany.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            tbCompany.Name = "tbCompany";
            tbCompany.PlaceholderColor = System.Drawing.Color.DarkGray;
            tbCompany.PlaceholderText = "Введите название своей организации";
            tbCompany.Size = new System.Drawing.Size(255, 27);
            tbCompany.TabIndex = 1;
            tbCompany.Text = "Введите название своей организации";
            tbCompany.FTextChanged += new System.EventHandler(tbCompany_FSItextChanged);
            // 
            // lbCompany
            // 
            lbCompany.AutoSize = true;
            lbCompany.Location = new System.Drawing.Point(3, 384);
            lbCompany.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            lbCompany.Name = "lbCompany";
            lbCompany.Size = new System.Drawing.Size(113, 21);
            lbCompany.TabIndex = 0;
            lbCompany.Text = "Организация";
            // 
            // tbAuthorName
            // 
            tbAuthorName.Dock = System.Windows.Forms.DockStyle.Top;
            tbAuthorName.ForeColor = System.Drawing.Color.DarkGray;
            tbAuthorName.ForeColorOriginal = System.Drawing.Color.Black;
            tbAuthorName.HasButton = false;
            tbAuthorName.Location = new System.Drawing.Point(120, 337);
            tbAuthorName.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            tbAuthorName.Name = "tbAuthorName";
            tbAuthorName.PlaceholderColor = System.Drawing.Color.DarkGray;
            tbAuthorName.PlaceholderText = "Введите свои фамилию, имя и отчество.";
            tbAuthorName.Size = new System.Drawing.Size(255, 27);
            tbAuthorName.TabIndex = 3;
            tbAuthorName.Text = "Введите свои фамилию, имя и отчество.";
            tbAuthorName.FTextChanged += new System.EventHandler(tbNameAuthor_FSItextChanged);
            // 
            // cbPostAuthor
            // 
            cbPostAuthor.Dock = System.Windows.Forms.DockStyle.Top;
            cbPostAuthor.ForeColor = System.Drawing.Color.DarkGray;
            cbPostAuthor.Items.AddRange(new object[] {
            "Инженер-конструктор",
            "Ведущий инженер-конструктор",
            "Руководитель проектной группы",
            "ГИП"});
            cbPostAuthor.Location = new System.Drawing.Point(120, 309);
            cbPostAuthor.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            cbPostAuthor.Name = "cbPostAuthor";
            cbPostAuthor.Placeholder = "Выберите свою должность";
            cbPostAuthor.Size = new System.Drawing.Size(255, 27);
            cbPostAuthor.TabIndex = 4;
            cbPostAuthor.Text = "Выберите свою должность";
            cbPostAuthor.FsiTextChanged += new System.EventHandler(cbPostAuthor_FSItextChanged);
            // 
            // lbAuthorName
            // 
            lbAuthorName.AutoSize = true;
            lbAuthorName.Location = new System.Drawing.Point(3, 339);
            lbAuthorName.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            lbAuthorName.Name = "lbAuthorName";
            lbAuthorName.Size = new System.Drawing.Size(86, 42);
            lbAuthorName.TabIndex = 2;
            lbAuthorName.Text = "Фамилия И.О.";
            // 
            // tbObjectName
            // 
            tbObjectName.Dock = System.Windows.Forms.DockStyle.Top;
            tbObjectName.ForeColor = System.Drawing.Color.DarkGray;
            tbObjectName.ForeColorOriginal = System.Drawing.Color.Black;
            tbObjectName.HasButton = true;
            tbObjectName.Location = new System.Drawing.Point(120, 28);
            tbObjectName.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            tbObjectName.Multiline = true;
            tbObjectName.Name = "tbObjectName";
            tbObjectName.PlaceholderColor = System.Drawing.Color.DarkGray;
            tbObjectName.PlaceholderText = "Введите название объекта";
            tbObjectName.Size = new System.Drawing.Size(255, 60);
            tbObjectName.TabIndex = 3;
            tbObjectName.Text = "Введите название объекта";
            tbObjectName.InnerButtonClick += new System.EventHandler(tbNameObject_InnerButtonClick);
            tbObjectName.FTextChanged += new System.EventHandler(tbNameObject_FSItextChanged);
            // 
            // lbFacingName
            // 
            lbFacingName.AutoSize = true;
            lbFacingName.Location = new System.Drawing.Point(3, 251);
            lbFacingName.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            lbFacingName.Name = "lbFacingName";
            lbFacingName.Size = new System.Drawing.Size(93, 42);
            lbFacingName.TabIndex = 2;
            lbFacingName.Text = "Материал облицовки";
            // 
            // cbSystemName
            // 
            cbSystemName.Dock = System.Windows.Forms.DockStyle.Top;
            cbSystemName.ForeColor = System.Drawing.Color.DarkGray;
            cbSystemName.FormattingEnabled = true;
            cbSystemName.Location = new System.Drawing.Point(120, 134);
            cbSystemName.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            cbSystemName.Name = "cbSystemName";
            cbSystemName.Placeholder = "Выберите название системы";
            cbSystemName.Size = new System.Drawing.Size(255, 27);
            cbSystemName.TabIndex = 7;
            cbSystemName.Text = "Выберите название системы";
            cbSystemName.FsiTextChanged += new System.EventHandler(cbNameSystem_FSItextChanged);
            // 
            // cbResponsibilityReport
            // 
            cbResponsibilityReport.Dock = System.Windows.Forms.DockStyle.Top;
            cbResponsibilityReport.ForeColor = System.Drawing.Color.DarkGray;
            cbResponsibilityReport.FormattingEnabled = true;
            cbResponsibilityReport.Items.AddRange(new object[] {
            "КС-1",
            "КС-2",
            "КС-3"});
            cbResponsibilityReport.Location = new System.Drawing.Point(120, 89);
            cbResponsibilityReport.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            cbResponsibilityReport.Name = "cbResponsibilityReport";
            cbResponsibilityReport.Placeholder = "Введите уровень ответственности здания";
            cbResponsibilityReport.Size = new System.Drawing.Size(255, 27);
            cbResponsibilityReport.TabIndex = 6;
            cbResponsibilityReport.Text = "Введите уровень ответственности здания";
            cbResponsibilityReport.SelectedIndexChanged += new System.EventHandler(cbResponsibilityReport_SelectedIndexChanged);
            // 
            // lbSystemName
            // 
            lbSystemName.AutoSize = true;
            lbSystemName.Location = new System.Drawing.Point(3, 136);
            lbSystemName.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            lbSystemName.Name = "lbSystemName";
            lbSystemName.Size = new System.Drawing.Size(75, 21);
            lbSystemName.TabIndex = 0;
            lbSystemName.Text = "Система";
            // 
            // lbResponsibility
            // 
            lbResponsibility.AutoSize = true;
            lbResponsibility.Location = new System.Drawing.Point(3, 91);
            lbResponsibility.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            lbResponsibility.Name = "lbResponsibility";
            lbResponsibility.Size = new System.Drawing.Size(110, 42);
            lbResponsibility.TabIndex = 5;
            lbResponsibility.Text = "Ответственность";
            // 
            // lbBuildingDistrict
            // 
            lbBuildingDistrict.AutoSize = true;
            lbBuildingDistrict.Location = new System.Drawing.Point(3, 3);
            lbBuildingDistrict.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            lbBuildingDistrict.Name = "lbBuildingDistrict";
            lbBuildingDistrict.Size = new System.Drawing.Size(57, 21);
            lbBuildingDistrict.TabIndex = 0;
            lbBuildingDistrict.Text = "Район";
            // 
            // tbDistrictBuilding
            // 
            tbDistrictBuilding.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            tbDistrictBuilding.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            tbDistrictBuilding.Dock = System.Windows.Forms.DockStyle.Top;
            tbDistrictBuilding.ForeColor = System.Drawing.Color.DarkGray;
            tbDistrictBuilding.ForeColorOriginal = System.Drawing.Color.Black;
            tbDistrictBuilding.HasButton = false;
            tbDistrictBuilding.Location = new System.Drawing.Point(120, 0);
            tbDistrictBuilding.Margin = new System.Windows.Forms.Padding(0);
            tbDistrictBuilding.Name = "tbDistrictBuilding";
            tbDistrictBuilding.PlaceholderColor = System.Drawing.Color.DarkGray;
            tbDistrictBuilding.PlaceholderText = "Введите район строительства";
            tbDistrictBuilding.Size = new System.Drawing.Size(255, 27);
            tbDistrictBuilding.TabIndex = 1;
            tbDistrictBuilding.Text = "Введите район строительства";
            tbDistrictBuilding.FTextChanged += new System.EventHandler(tbDistrictBuilding_FSItextChanged);
            // 
            // lbObjectName
            // 
            lbObjectName.AutoSize = true;
            lbObjectName.Location = new System.Drawing.Point(3, 30);
            lbObjectName.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            lbObjectName.Name = "lbObjectName";
            lbObjectName.Size = new System.Drawing.Size(90, 42);
            lbObjectName.TabIndex = 2;
            lbObjectName.Text = "Название объекта";
            // 
            // pnLogoCompany
            // 
            pnLogoCompany.BackColor = System.Drawing.Color.White;
            pnLogoCompany.Controls.Add(btDeleteLogoCompany);
            pnLogoCompany.Controls.Add(pbLogoCompany);
            pnLogoCompany.Dock = System.Windows.Forms.DockStyle.Top;
            pnLogoCompany.Location = new System.Drawing.Point(120, 409);
            pnLogoCompany.Margin = new System.Windows.Forms.Padding(0);
            pnLogoCompany.Name = "pnLogoCompany";
            pnLogoCompany.Size = new System.Drawing.Size(255, 100);
            pnLogoCompany.TabIndex = 17;
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.AutoSize = false;
            toolStripSeparator1.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            toolStripSeparator1.ForeColor = System.Drawing.SystemColors.Control;
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(177, 1);
            // 
            // FToolStripMenuItem2
            // 
            FToolStripMenuItem2.DefaultForeColor = System.Drawing.Color.Empty;
            FToolStripMenuItem2.Name = "FToolStripMenuItem2";
            FToolStripMenuItem2.Size = new System.Drawing.Size(301, 22);
            FToolStripMenuItem2.Text = " ";
            // 
            // CtrlWork
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.ClientSize = new System.Drawing.Size(1600, 749);
            this.Controls.Add(ppcMain);
            this.Controls.Add(btCommonDataCollapse);
            this.Controls.Add(splitterCommonData);
            this.Controls.Add(tcInputData);
            this.Controls.Add(menuCalculation);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "CtrlWork";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "CalculateForm";
            menuSchema.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(pbLogoCompany)).EndInit();
            menuCalculation.ResumeLayout(false);
            menuCalculation.PerformLayout();
            menuRecalculateAllReports.ResumeLayout(false);
            menuCommonDataPanel.ResumeLayout(false);
            ppcMain.ResumeLayout(false);
            pnResultsAndReportsMain.ResumeLayout(false);
            ppcAllResultsAndAllError.ResumeLayout(false);
            pnAllResultMain.ResumeLayout(false);
            ppcResultAndError.ResumeLayout(false);
            pnResultMain.ResumeLayout(false);
            pnResultMain.PerformLayout();
            pnResults2.ResumeLayout(false);
            pnResults1.ResumeLayout(false);
            pnResults1.PerformLayout();
            pnNoResult.ResumeLayout(false);
            pnNoResult.PerformLayout();
            pnNoResultCalcSettings.ResumeLayout(false);
            pnNoResultCalcSettings.PerformLayout();
            pnNoResultNoStandard.ResumeLayout(false);
            pnNoResultNoStandard.PerformLayout();
            pnNoResultOptimizer.ResumeLayout(false);
            pnNoResultOptimizer.PerformLayout();
            pnNoResultBySNiP.ResumeLayout(false);
            pnNoResultBySNiP.PerformLayout();
            pnNoResultHProfile.ResumeLayout(false);
            pnNoResultHProfile.PerformLayout();
            pnMaxVStepResultMain.ResumeLayout(false);
            pnMaxVStepResultMain.PerformLayout();
            pnMiniResultMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(dgvMiniResult)).EndInit();
            pnMiniOk.ResumeLayout(false);
            pnInvalidateDataError.ResumeLayout(false);
            pnInvalidateDataError.PerformLayout();
            pnNoAnchoringRivetError.ResumeLayout(false);
            pnNoAnchoringRivetError.PerformLayout();
            pnVprofileConsoleError.ResumeLayout(false);
            pnVprofileConsoleError.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(pbNoConsoleError)).EndInit();
            pnNoLisence.ResumeLayout(false);
            pnNoModules.ResumeLayout(false);
            pnReportsMain.ResumeLayout(false);
            pnReportsMain.PerformLayout();
            ppcReport.ResumeLayout(false);
            pnReport.ResumeLayout(false);
            tcReports.ResumeLayout(false);
            tpReports.ResumeLayout(false);
            tpReports.PerformLayout();
            pnReportsEdit.ResumeLayout(false);
            pnReportsEdit.PerformLayout();
            tpTopReports.ResumeLayout(false);
            tpTopReports.PerformLayout();
            pnTopReportsEdit.ResumeLayout(false);
            pnTopReportsEdit.PerformLayout();
            tpUnderWindowReports.ResumeLayout(false);
            tpUnderWindowReports.PerformLayout();
            pnUnderWindowReportsEdit.ResumeLayout(false);
            pnUnderWindowReportsEdit.PerformLayout();
            pnReportMenu.ResumeLayout(false);
            pnReportMenu.PerformLayout();
            pnReportButtons.ResumeLayout(false);
            pnReportToWord.ResumeLayout(false);
            pnNoReports.ResumeLayout(false);
            pnOptimizer.ResumeLayout(false);
            tcInputData.ResumeLayout(false);
            tPageCommonData.ResumeLayout(false);
            tPageCommonData.PerformLayout();
            pnCommonData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(nudStepHBrackets1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nudStepHBrackets2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nudFacingElementHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nudWindCoefAeroPlus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nudWindCoefAero)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nudWindDeflectPlus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nudWindDeflect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nudHeightBuilding)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nudWidthFacade)).EndInit();
            tcFacing.ResumeLayout(false);
            tpFacing.ResumeLayout(false);
            tpScenarioFacing.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(nudLeverExtenders1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nudSeismic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nudDistInsetToBracket)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nudLeverFacingMassCenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nudLeverExtenders2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dgvExtenders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nudBeamCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nudSpanCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nudLenthConsoles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nudLengthVProfiles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nudIceAreaCoef)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nudInsulation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nudStepRivetOnHProfile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nudWindCalcPlus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nudWindCalc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nudWeightCoef)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nudHProfiles2SpanCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nudHProfiles1SpanCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nudLever)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nudStepVProfile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nudWeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nudHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nudResponsibility)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nudIntermediate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nudLeverFacing)).EndInit();
            tPageSettings.ResumeLayout(false);
            tPageReportData.ResumeLayout(false);
            tPageReportData.PerformLayout();
            pnReportData.ResumeLayout(false);
            pnReportData.PerformLayout();
            pnDescriptionSystem.ResumeLayout(false);
            pnDescriptionSystem.PerformLayout();
            pnPost.ResumeLayout(false);
            pnPost.PerformLayout();
            pnFacing.ResumeLayout(false);
            pnFacing.PerformLayout();
            pnLogoCompany.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
