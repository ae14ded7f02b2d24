#region

using MelteRio.Data;
using SourceGrid2;
using SourceGrid2.Editors;
using StatUs.UI.Controls;
using StatUs.UI.Controls.Markdown;
using StatUs.UI.Properties;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace StatUs.UI.Views
{
   public partial class CtrlWork
    {
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtrlWork));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btEditProfileInTopReports.UseVisualStyleBackColor = true;
            this.btEditProfileInTopReports.Click += new System.EventHandler(this.btEditProfileInTopReports_Click);
            // 
            // btSettingsInTopReports
            // 
            this.btSettingsInTopReports.AutoSize = true;
            this.btSettingsInTopReports.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btSettingsInTopReports.FlatAppearance.BorderSize = 0;
            this.btSettingsInTopReports.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btSettingsInTopReports.Image = global::StatUs.UI.Properties.Resources.EditSettings;
            this.btSettingsInTopReports.Location = new System.Drawing.Point(99, 3);
            this.btSettingsInTopReports.Name = "btSettingsInTopReports";
            this.btSettingsInTopReports.Size = new System.Drawing.Size(102, 79);
            this.btSettingsInTopReports.TabIndex = 6;
            this.btSettingsInTopReports.Text = "Настройки";
            this.btSettingsInTopReports.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolTipReport.SetToolTip(this.btSettingsInTopReports, "Просмотр настроек расчёта в отчётах");
            this.btSettingsInTopReports.UseVisualStyleBackColor = true;
            this.btSettingsInTopReports.Click += new System.EventHandler(this.btSettingsInTopReports_Click);
            // 
            // btWarningsInTopReports
            // 
            this.btWarningsInTopReports.AutoSize = true;
            this.btWarningsInTopReports.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btWarningsInTopReports.FlatAppearance.BorderSize = 0;
            this.btWarningsInTopReports.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btWarningsInTopReports.Image = global::StatUs.UI.Properties.Resources.EditWarnings;
            this.btWarningsInTopReports.Location = new System.Drawing.Point(207, 3);
            this.btWarningsInTopReports.Name = "btWarningsInTopReports";
            this.btWarningsInTopReports.Size = new System.Drawing.Size(153, 79);
            this.btWarningsInTopReports.TabIndex = 8;
            this.btWarningsInTopReports.Text = "Предупреждения";
            this.btWarningsInTopReports.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolTipReport.SetToolTip(this.btWarningsInTopReports, "Предупреждения по схемам в отчётах");
            this.btWarningsInTopReports.UseVisualStyleBackColor = true;
            this.btWarningsInTopReports.Click += new System.EventHandler(this.btWarningsInTopReports_Click);
            // 
            // btEditProfileInUnderWindowReports
            // 
            this.btEditProfileInUnderWindowReports.AutoSize = true;
            this.btEditProfileInUnderWindowReports.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btEditProfileInUnderWindowReports.FlatAppearance.BorderSize = 0;
            this.btEditProfileInUnderWindowReports.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btEditProfileInUnderWindowReports.Image = global::StatUs.UI.Properties.Resources.EditProfilesUnderWindow;
            this.btEditProfileInUnderWindowReports.Location = new System.Drawing.Point(3, 3);
            this.btEditProfileInUnderWindowReports.Name = "btEditProfileInUnderWindowReports";
            this.btEditProfileInUnderWindowReports.Size = new System.Drawing.Size(90, 79);
            this.btEditProfileInUnderWindowReports.TabIndex = 0;
            this.btEditProfileInUnderWindowReports.Text = "Профиль";
            this.btEditProfileInUnderWindowReports.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolTipReport.SetToolTip(this.btEditProfileInUnderWindowReports, "Редактировать все вертикальные профили в отчётах");
            this.btEditProfileInUnderWindowReports.UseVisualStyleBackColor = true;
            this.btEditProfileInUnderWindowReports.Click += new System.EventHandler(this.btEditProfileInUnderWindowReports_Click);
            // 
            // btSettingsInUnderWindowReports
            // 
            this.btSettingsInUnderWindowReports.AutoSize = true;
            this.btSettingsInUnderWindowReports.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btSettingsInUnderWindowReports.FlatAppearance.BorderSize = 0;
            this.btSettingsInUnderWindowReports.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btSettingsInUnderWindowReports.Image = global::StatUs.UI.Properties.Resources.EditSettings;
            this.btSettingsInUnderWindowReports.Location = new System.Drawing.Point(99, 3);
            this.btSettingsInUnderWindowReports.Name = "btSettingsInUnderWindowReports";
            this.btSettingsInUnderWindowReports.Size = new System.Drawing.Size(102, 79);
            this.btSettingsInUnderWindowReports.TabIndex = 6;
            this.btSettingsInUnderWindowReports.Text = "Настройки";
            this.btSettingsInUnderWindowReports.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolTipReport.SetToolTip(this.btSettingsInUnderWindowReports, "Просмотр настроек расчёта в отчётах");
            this.btSettingsInUnderWindowReports.UseVisualStyleBackColor = true;
            this.btSettingsInUnderWindowReports.Click += new System.EventHandler(this.btSettingsInUnderWindowReports_Click);
            // 
            // btWarningsInUnderWindowReports
            // 
            this.btWarningsInUnderWindowReports.AutoSize = true;
            this.btWarningsInUnderWindowReports.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btWarningsInUnderWindowReports.FlatAppearance.BorderSize = 0;
            this.btWarningsInUnderWindowReports.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btWarningsInUnderWindowReports.Image = global::StatUs.UI.Properties.Resources.EditWarnings;
            this.btWarningsInUnderWindowReports.Location = new System.Drawing.Point(207, 3);
            this.btWarningsInUnderWindowReports.Name = "btWarningsInUnderWindowReports";
            this.btWarningsInUnderWindowReports.Size = new System.Drawing.Size(153, 79);
            this.btWarningsInUnderWindowReports.TabIndex = 8;
            this.btWarningsInUnderWindowReports.Text = "Предупреждения";
            this.btWarningsInUnderWindowReports.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolTipReport.SetToolTip(this.btWarningsInUnderWindowReports, "Предупреждения по схемам в отчётах");
            this.btWarningsInUnderWindowReports.UseVisualStyleBackColor = true;
            this.btWarningsInUnderWindowReports.Click += new System.EventHandler(this.btWarningsInUnderWindowReports_Click);
            // 
            // btReportClear
            // 
            this.btReportClear.BackColor = System.Drawing.Color.Transparent;
            this.btReportClear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btReportClear.Dock = System.Windows.Forms.DockStyle.Top;
            this.btReportClear.Enabled = false;
            this.btReportClear.FlatAppearance.BorderSize = 0;
            this.btReportClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btReportClear.Image = global::StatUs.UI.Properties.Resources.DeleteAll;
            this.btReportClear.Location = new System.Drawing.Point(0, 120);
            this.btReportClear.Margin = new System.Windows.Forms.Padding(0);
            this.btReportClear.Name = "btReportClear";
            this.btReportClear.Size = new System.Drawing.Size(40, 40);
            this.btReportClear.TabIndex = 8;
            this.toolTipReport.SetToolTip(this.btReportClear, "Удалить все расчёты из таблицы отчетов");
            this.btReportClear.UseVisualStyleBackColor = false;
            this.btReportClear.Click += new System.EventHandler(this.btReportsClear_Click);
            // 
            // btReportDelete
            // 
            this.btReportDelete.BackColor = System.Drawing.Color.Transparent;
            this.btReportDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btReportDelete.Dock = System.Windows.Forms.DockStyle.Top;
            this.btReportDelete.Enabled = false;
            this.btReportDelete.FlatAppearance.BorderSize = 0;
            this.btReportDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btReportDelete.Image = global::StatUs.UI.Properties.Resources.Close32Icon;
            this.btReportDelete.Location = new System.Drawing.Point(0, 80);
            this.btReportDelete.Margin = new System.Windows.Forms.Padding(0);
            this.btReportDelete.Name = "btReportDelete";
            this.btReportDelete.Size = new System.Drawing.Size(40, 40);
            this.btReportDelete.TabIndex = 7;
            this.toolTipReport.SetToolTip(this.btReportDelete, "Удалить выбранные схемы из списка\nДля выбора используйте Ctrl или Shift");
            this.btReportDelete.UseVisualStyleBackColor = false;
            this.btReportDelete.Click += new System.EventHandler(this.btReportDelete_Click);
            // 
            // btReportToDown
            // 
            this.btReportToDown.BackColor = System.Drawing.Color.Transparent;
            this.btReportToDown.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btReportToDown.Dock = System.Windows.Forms.DockStyle.Top;
            this.btReportToDown.Enabled = false;
            this.btReportToDown.FlatAppearance.BorderSize = 0;
            this.btReportToDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btReportToDown.Image = global::StatUs.UI.Properties.Resources.DownIcon;
            this.btReportToDown.Location = new System.Drawing.Point(0, 40);
            this.btReportToDown.Margin = new System.Windows.Forms.Padding(0);
            this.btReportToDown.Name = "btReportToDown";
            this.btReportToDown.Size = new System.Drawing.Size(40, 40);
            this.btReportToDown.TabIndex = 6;
            this.toolTipReport.SetToolTip(this.btReportToDown, "Переместить выбранную схему по списку вниз");
            this.btReportToDown.UseVisualStyleBackColor = false;
            this.btReportToDown.Click += new System.EventHandler(this.btReportToDown_Click);
            // 
            // btReportToUp
            // 
            this.btReportToUp.BackColor = System.Drawing.Color.Transparent;
            this.btReportToUp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btReportToUp.Dock = System.Windows.Forms.DockStyle.Top;
            this.btReportToUp.Enabled = false;
            this.btReportToUp.FlatAppearance.BorderSize = 0;
            this.btReportToUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btReportToUp.Image = global::StatUs.UI.Properties.Resources.UpIcon;
            this.btReportToUp.Location = new System.Drawing.Point(0, 0);
            this.btReportToUp.Margin = new System.Windows.Forms.Padding(0);
            this.btReportToUp.Name = "btReportToUp";
            this.btReportToUp.Size = new System.Drawing.Size(40, 40);
            this.btReportToUp.TabIndex = 5;
            this.toolTipReport.SetToolTip(this.btReportToUp, "Переместить выбранную схему по списку вверх");
            this.btReportToUp.UseVisualStyleBackColor = false;
            this.btReportToUp.Click += new System.EventHandler(this.btReportToUp_Click);
            // 
            // btReportToWord
            // 
            this.btReportToWord.BackColor = System.Drawing.Color.Transparent;
            this.btReportToWord.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btReportToWord.BorderColor = System.Drawing.Color.Black;
            this.btReportToWord.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btReportToWord.Checked = false;
            this.btReportToWord.Dock = System.Windows.Forms.DockStyle.Top;
            this.btReportToWord.EditButtonVisible = false;
            this.btReportToWord.Image = global::StatUs.UI.Properties.Resources.WordIcon;
            this.btReportToWord.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btReportToWord.IsProgressive = false;
            this.btReportToWord.Location = new System.Drawing.Point(0, 0);
            this.btReportToWord.Margin = new System.Windows.Forms.Padding(0);
            this.btReportToWord.Name = "btReportToWord";
            this.btReportToWord.OpeningControls = null;
            this.btReportToWord.Size = new System.Drawing.Size(40, 40);
            this.btReportToWord.TabIndex = 0;
            this.btReportToWord.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTipReport.SetToolTip(this.btReportToWord, "Оформить отчет в формате Word");
            this.btReportToWord.ToolTipText = "";
            this.btReportToWord.Click += new System.EventHandler(this.btReportToWord_ClickAsync);
            // 
            // btReportToWordCancel
            // 
            this.btReportToWordCancel.BackColor = System.Drawing.Color.Transparent;
            this.btReportToWordCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btReportToWordCancel.Dock = System.Windows.Forms.DockStyle.Top;
            this.btReportToWordCancel.FlatAppearance.BorderSize = 0;
            this.btReportToWordCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btReportToWordCancel.Image = global::StatUs.UI.Properties.Resources.Close32Icon;
            this.btReportToWordCancel.Location = new System.Drawing.Point(0, 40);
            this.btReportToWordCancel.Margin = new System.Windows.Forms.Padding(0);
            this.btReportToWordCancel.Name = "btReportToWordCancel";
            this.btReportToWordCancel.Size = new System.Drawing.Size(40, 40);
            this.btReportToWordCancel.TabIndex = 10;
            this.toolTipReport.SetToolTip(this.btReportToWordCancel, "Отменить текущий процесс вывода отчёта в Word");
            this.btReportToWordCancel.UseVisualStyleBackColor = false;
            this.btReportToWordCancel.Visible = false;
            this.btReportToWordCancel.Click += new System.EventHandler(this.btReportToWordCancel_Click);
            // 
            // menuRecalculateAllReports
            // 
            this.menuRecalculateAllReports.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuRecalculateAllReports.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miFormulaAndFEM,
            this.miFormula,
            this.miFEM});
            this.menuRecalculateAllReports.Name = "menuRecalculateAllReports";
            this.menuRecalculateAllReports.Size = new System.Drawing.Size(224, 76);
            // 
            // miFormulaAndFEM
            // 
            this.miFormulaAndFEM.Name = "miFormulaAndFEM";
            this.miFormulaAndFEM.Size = new System.Drawing.Size(223, 24);
            this.miFormulaAndFEM.Text = "По формулам и МКЭ";
            // 
            // miFormula
            // 
            this.miFormula.Name = "miFormula";
            this.miFormula.Size = new System.Drawing.Size(223, 24);
            this.miFormula.Text = "По формулам";
            // 
            // miFEM
            // 
            this.miFEM.Name = "miFEM";
            this.miFEM.Size = new System.Drawing.Size(223, 24);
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
            this.splitterCommonData.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitterCommonData_SplitterMoved);


            // 
            // dataGridViewImageColumn1
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewImageColumn1.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewImageColumn1.HeaderText = "Требования выполнены";
            this.dataGridViewImageColumn1.Image = global::StatUs.UI.Properties.Resources.CheckIcon;
            this.dataGridViewImageColumn1.MinimumWidth = 100;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.ReadOnly = true;
            this.dataGridViewImageColumn1.ToolTipText = "Показывает, выполняются ли требования прочности";
            this.dataGridViewImageColumn1.Width = 140;
            // 
            // dataGridViewImageColumn2
            // 
            this.dataGridViewImageColumn2.HeaderText = "Требования выполнены в угловой зоне";
            this.dataGridViewImageColumn2.Image = global::StatUs.UI.Properties.Resources.CheckIcon;
            this.dataGridViewImageColumn2.MinimumWidth = 100;
            this.dataGridViewImageColumn2.Name = "dataGridViewImageColumn2";
            this.dataGridViewImageColumn2.ReadOnly = true;
            this.dataGridViewImageColumn2.ToolTipText = "Показывает, выполняются ли требования прочности";
            this.dataGridViewImageColumn2.Width = 199;

            // 
            // menuCommonDataPanel
            // 
            this.menuCommonDataPanel.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuCommonDataPanel.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miExpandAllCData,
            this.miCollapseAllCData});
            this.menuCommonDataPanel.Name = "menuCommonDataPanel";
            this.menuCommonDataPanel.Size = new System.Drawing.Size(239, 52);
            // 
            // miExpandAllCData
            // 
            this.miExpandAllCData.Name = "miExpandAllCData";
            this.miExpandAllCData.Size = new System.Drawing.Size(238, 24);
            this.miExpandAllCData.Text = "Развернуть все панели";
            this.miExpandAllCData.Click += new System.EventHandler(this.miExpandAllCData_Click);
            // 
            // miCollapseAllCData
            // 
            this.miCollapseAllCData.Name = "miCollapseAllCData";
            this.miCollapseAllCData.Size = new System.Drawing.Size(238, 24);
            this.miCollapseAllCData.Text = "Свернуть все панели";
            this.miCollapseAllCData.Click += new System.EventHandler(this.miCollapseAllCData_Click);
            this.ppcMain.Controls.Add(this.pnResultsAndReportsMain);
            this.ppcMain.Dock = DockStyle.Fill;
            this.ppcMain.Location = new System.Drawing.Point(400, 78);
            this.ppcMain.Margin = new Padding(0);
            this.ppcMain.Name = "ppcMain";
            this.ppcMain.PanelPages = new Panel[] {
            this.pnOptimizer,
            this.pnResultsAndReportsMain};
            this.ppcMain.SelectedIndex = 1;
            this.ppcMain.SelectedPanel = this.pnResultsAndReportsMain;
            this.ppcMain.Size = new System.Drawing.Size(1200, 671);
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
            this.pnResultsAndReportsMain.Size = new System.Drawing.Size(1200, 671);
            this.pnResultsAndReportsMain.TabIndex = 23;
            // 
            // ppcAllResultsAndAllError
            // 
            this.ppcAllResultsAndAllError.Controls.Add(this.pnAllResultMain);
            this.ppcAllResultsAndAllError.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ppcAllResultsAndAllError.Location = new System.Drawing.Point(0, 0);
            this.ppcAllResultsAndAllError.Name = "ppcAllResultsAndAllError";
            this.ppcAllResultsAndAllError.PanelPages = new System.Windows.Forms.Panel[] {
            this.pnAllResultMain,
            this.pnInvalidateDataError,
            this.pnNoLisence,
            this.pnNoModules};
            this.ppcAllResultsAndAllError.SelectedIndex = 0;
            this.ppcAllResultsAndAllError.SelectedPanel = this.pnAllResultMain;
            this.ppcAllResultsAndAllError.Size = new System.Drawing.Size(1200, 368);
            this.ppcAllResultsAndAllError.TabIndex = 19;
            // 
            // pnAllResultMain
            // 
            this.pnAllResultMain.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.pnAllResultMain.Controls.Add(this.ppcResultAndError);
            this.pnAllResultMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnAllResultMain.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.pnAllResultMain.Location = new System.Drawing.Point(0, 0);
            this.pnAllResultMain.Name = "pnAllResultMain";
            this.pnAllResultMain.Size = new System.Drawing.Size(1200, 368);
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
            this.pnMaxVStepResultMain,
            this.pnMiniResultMain};
            this.ppcResultAndError.SelectedIndex = 0;
            this.ppcResultAndError.SelectedPanel = this.pnResultMain;
            this.ppcResultAndError.Size = new System.Drawing.Size(1200, 368);
            this.ppcResultAndError.TabIndex = 20;

            // 
            // pnResultMain
            // 
            this.pnResultMain.BackColor = System.Drawing.Color.Transparent;
            this.pnResultMain.Controls.Add(this.pnResults2);
            this.pnResultMain.Controls.Add(this.splitterResultZone1);
            this.pnResultMain.Controls.Add(this.pnResults1);
            this.pnResultMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnResultMain.Location = new System.Drawing.Point(0, 0);
            this.pnResultMain.Margin = new Padding(0);
            this.pnResultMain.Name = "pnResultMain";
            this.pnResultMain.Size = new System.Drawing.Size(1200, 368);
            this.pnResultMain.TabIndex = 25;
            // 
            // pnResults2
            // 
            this.pnResults2.Controls.Add(this.gridResults2);
            this.pnResults2.Controls.Add(this.lbAngleAreaDgvHeader);
            this.pnResults2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnResults2.Location = new System.Drawing.Point(936, 0);
            this.pnResults2.Margin = new Padding(0);
            this.pnResults2.Name = "pnResults2";
            this.pnResults2.Size = new System.Drawing.Size(264, 368);
            this.pnResults2.TabIndex = 23;
            // 
            // gridResults2
            // 
            this.gridResults2.AllowDrag = true;
            this.gridResults2.AutoSizeMinHeight = 10;
            this.gridResults2.AutoSizeMinWidth = 20;
            this.gridResults2.AutoStretchColumnsToFitWidth = false;
            this.gridResults2.AutoStretchRowsToFitHeight = false;
            this.gridResults2.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.gridResults2.BorderColor = System.Drawing.Color.Black;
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
            this.gridResults2.ReadOnly = false;
            this.gridResults2.Size = new System.Drawing.Size(264, 345);
            this.gridResults2.SpecialKeys = SourceGrid2.GridSpecialKeys.Default;
            this.gridResults2.TabIndex = 18;
            this.gridResults2.DoubleClick += new System.EventHandler(this.gridResults2_CellDoubleClick);
            this.gridResults2.VScrollPositionChanged += new SourceGrid2.ScrollPositionChangedEventHandler(this.gridResults2_VScrollPositionChanged);
            // 
            // lbAngleAreaDgvHeader
            // 
            this.lbAngleAreaDgvHeader.BackColor = System.Drawing.Color.FromArgb(75, 214, 89);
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
            this.lbAngleAreaDgvHeader.Size = new System.Drawing.Size(264, 23);
            this.lbAngleAreaDgvHeader.TabIndex = 17;
            this.lbAngleAreaDgvHeader.Text = "Угловая зона";
            this.lbAngleAreaDgvHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbAngleAreaDgvHeader.ToolTipText = "";
            // 
            // splitterResultZone1
            // 
            this.splitterResultZone1.BackColor = System.Drawing.Color.FromArgb(75, 75, 75);
            this.splitterResultZone1.Location = new System.Drawing.Point(933, 0);
            this.splitterResultZone1.MinExtra = 100;
            this.splitterResultZone1.MinSize = 100;
            this.splitterResultZone1.Name = "splitterResultZone1";
            this.splitterResultZone1.Size = new System.Drawing.Size(3, 368);
            this.splitterResultZone1.TabIndex = 19;
            this.splitterResultZone1.TabStop = false;
            this.splitterResultZone1.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitterResultZone_SplitterMoved);
            // 
            // pnResults1
            // 
            this.pnResults1.AutoSize = true;
            this.pnResults1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnResults1.Controls.Add(this.gridResults1);
            this.pnResults1.Controls.Add(this.lbNormalAreaDgvHeader);
            this.pnResults1.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnResults1.Location = new System.Drawing.Point(0, 0);
            this.pnResults1.Margin = new Padding(0);
            this.pnResults1.Name = "pnResults1";
            this.pnResults1.Size = new System.Drawing.Size(933, 368);
            this.pnResults1.TabIndex = 22;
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
            this.gridResults1.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.gridResults1.BorderColor = System.Drawing.Color.Black;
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
            this.gridResults1.ReadOnly = false;
            this.gridResults1.Size = new System.Drawing.Size(933, 345);
            this.gridResults1.SpecialKeys = SourceGrid2.GridSpecialKeys.Default;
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
            this.lbNormalAreaDgvHeader.Size = new System.Drawing.Size(933, 23);
            this.lbNormalAreaDgvHeader.TabIndex = 16;
            this.lbNormalAreaDgvHeader.Text = "Рядовая зона";
            this.lbNormalAreaDgvHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbNormalAreaDgvHeader.ToolTipText = "";
            // 
            // pnNoResult
            // 
            this.pnNoResult.Controls.Add(this.pnNoResultCalcSettings);
            this.pnNoResult.Controls.Add(this.pnNoResultNoStandard);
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
            this.pnNoResult.Size = new System.Drawing.Size(1106, 368);
            this.pnNoResult.TabIndex = 0;
            // 
            // pnNoResultCalcSettings
            // 
            this.pnNoResultCalcSettings.AutoSize = true;
            this.pnNoResultCalcSettings.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnNoResultCalcSettings.Controls.Add(this.lbNoResultCalcSettings2);
            this.pnNoResultCalcSettings.Controls.Add(this.lbNoResultCalcSettings3);
            this.pnNoResultCalcSettings.Controls.Add(this.lbNoResultCalcSettings20);
            this.pnNoResultCalcSettings.Controls.Add(this.lbNoResultCalcSettingsLink);
            this.pnNoResultCalcSettings.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnNoResultCalcSettings.Location = new System.Drawing.Point(0, 249);
            this.pnNoResultCalcSettings.Name = "pnNoResultCalcSettings";
            this.pnNoResultCalcSettings.Size = new System.Drawing.Size(1106, 78);

            this.pnNoResultCalcSettings.TabIndex = 16;
            // 
            // lbNoResultCalcSettings2
            // 
            this.lbNoResultCalcSettings2.AutoSize = true;
            this.lbNoResultCalcSettings2.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbNoResultCalcSettings2.ForeColor = System.Drawing.Color.White;
            this.lbNoResultCalcSettings2.Location = new System.Drawing.Point(0, 3);
            this.lbNoResultCalcSettings2.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.lbNoResultCalcSettings2.Name = "lbNoResultCalcSettings2";
            this.lbNoResultCalcSettings2.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.lbNoResultCalcSettings2.Size = new System.Drawing.Size(616, 33);
            this.lbNoResultCalcSettings2.TabIndex = 23;
            this.lbNoResultCalcSettings2.Text = "- настройте расчет эксцентриситета несимметричных кронштейнов,";
            // 
            // lbNoResultCalcSettings3
            // 
            this.lbNoResultCalcSettings3.AutoSize = true;
            this.lbNoResultCalcSettings3.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbNoResultCalcSettings3.ForeColor = System.Drawing.Color.White;
            this.lbNoResultCalcSettings3.Location = new System.Drawing.Point(0, 42);
            this.lbNoResultCalcSettings3.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.lbNoResultCalcSettings3.Name = "lbNoResultCalcSettings3";
            this.lbNoResultCalcSettings3.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.lbNoResultCalcSettings3.Size = new System.Drawing.Size(496, 33);
            this.lbNoResultCalcSettings3.TabIndex = 24;
            this.lbNoResultCalcSettings3.Text = "увеличьте максимальное количество пролетов в схеме";
            // 
            // lbNoResultCalcSettings20
            // 
            this.lbNoResultCalcSettings20.AutoSize = true;
            this.lbNoResultCalcSettings20.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbNoResultCalcSettings20.ForeColor = System.Drawing.Color.White;
            this.lbNoResultCalcSettings20.Location = new System.Drawing.Point(496, 42);
            this.lbNoResultCalcSettings20.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.lbNoResultCalcSettings20.Name = "lbNoResultCalcSettings20";
            this.lbNoResultCalcSettings20.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.lbNoResultCalcSettings20.Size = new System.Drawing.Size(198, 33);
            this.lbNoResultCalcSettings20.TabIndex = 22;
            this.lbNoResultCalcSettings20.Text = "или измените другие";
            // 
            // lbNoResultCalcSettingsLink
            // 
            this.lbNoResultCalcSettingsLink.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbNoResultCalcSettingsLink.AutoSize = true;
            this.lbNoResultCalcSettingsLink.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbNoResultCalcSettingsLink.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbNoResultCalcSettingsLink.Location = new System.Drawing.Point(694, 42);
            this.lbNoResultCalcSettingsLink.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.lbNoResultCalcSettingsLink.Name = "lbNoResultCalcSettingsLink";
            this.lbNoResultCalcSettingsLink.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.lbNoResultCalcSettingsLink.Size = new System.Drawing.Size(176, 33);
            this.lbNoResultCalcSettingsLink.TabIndex = 20;
            this.lbNoResultCalcSettingsLink.TabStop = true;
            this.lbNoResultCalcSettingsLink.Text = "настройки расчета";
            this.lbNoResultCalcSettingsLink.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbNoResultCalcSettingsLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbNoResultCalcSettingsLink_LinkClicked);
            // 
            // pnNoResultNoStandard
            // 
            this.pnNoResultNoStandard.AutoSize = true;
            this.pnNoResultNoStandard.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnNoResultNoStandard.Controls.Add(this.lbNoResultNoStandart);
            this.pnNoResultNoStandard.Controls.Add(this.lbNoResultNoStandartLink);
            this.pnNoResultNoStandard.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnNoResultNoStandard.Location = new System.Drawing.Point(0, 210);
            this.pnNoResultNoStandard.Name = "pnNoResultNoStandard";
            this.pnNoResultNoStandard.Size = new System.Drawing.Size(1106, 39);
            this.pnNoResultNoStandard.TabIndex = 27;
            // 
            // lbNoResultNoStandart
            // 
            this.lbNoResultNoStandart.AutoSize = true;
            this.lbNoResultNoStandart.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbNoResultNoStandart.ForeColor = System.Drawing.Color.White;
            this.lbNoResultNoStandart.Location = new System.Drawing.Point(3, 3);
            this.lbNoResultNoStandart.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.lbNoResultNoStandart.Name = "lbNoResultNoStandart";
            this.lbNoResultNoStandart.Padding = new System.Windows.Forms.Padding(5, 5, 0, 5);
            this.lbNoResultNoStandart.Size = new System.Drawing.Size(124, 33);
            this.lbNoResultNoStandart.TabIndex = 19;
            this.lbNoResultNoStandart.Text = "- примените";
            // 
            // lbNoResultNoStandartLink
            // 
            this.lbNoResultNoStandartLink.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbNoResultNoStandartLink.AutoSize = true;
            this.pnNoResultNoStandard.SetFlowBreak(this.lbNoResultNoStandartLink, true);
            this.lbNoResultNoStandartLink.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbNoResultNoStandartLink.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbNoResultNoStandartLink.Location = new System.Drawing.Point(127, 3);
            this.lbNoResultNoStandartLink.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.lbNoResultNoStandartLink.Name = "lbNoResultNoStandartLink";
            this.lbNoResultNoStandartLink.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.lbNoResultNoStandartLink.Size = new System.Drawing.Size(229, 33);
            this.lbNoResultNoStandartLink.TabIndex = 18;
            this.lbNoResultNoStandartLink.TabStop = true;
            this.lbNoResultNoStandartLink.Text = "нестандартные решения";
            this.lbNoResultNoStandartLink.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbNoResultNoStandartLink.Click += new System.EventHandler(this.btNoStandard_Click);
            // 
            // pnNoResultOptimizer
            // 
            this.pnNoResultOptimizer.AutoSize = true;
            this.pnNoResultOptimizer.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnNoResultOptimizer.Controls.Add(this.lbNoResultOptimizer);
            this.pnNoResultOptimizer.Controls.Add(this.lbNoResultOptimizerLink);
            this.pnNoResultOptimizer.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnNoResultOptimizer.Location = new System.Drawing.Point(0, 171);
            this.pnNoResultOptimizer.Name = "pnNoResultOptimizer";
            this.pnNoResultOptimizer.Size = new System.Drawing.Size(1106, 39);
            this.pnNoResultOptimizer.TabIndex = 25;
            // 
            // lbNoResultOptimizer
            // 
            this.lbNoResultOptimizer.AutoSize = true;
            this.lbNoResultOptimizer.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbNoResultOptimizer.ForeColor = System.Drawing.Color.White;
            this.lbNoResultOptimizer.Location = new System.Drawing.Point(3, 3);
            this.lbNoResultOptimizer.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.lbNoResultOptimizer.Name = "lbNoResultOptimizer";
            this.lbNoResultOptimizer.Padding = new System.Windows.Forms.Padding(5, 5, 0, 5);
            this.lbNoResultOptimizer.Size = new System.Drawing.Size(124, 33);
            this.lbNoResultOptimizer.TabIndex = 17;
            this.lbNoResultOptimizer.Text = "- примените";
            // 
            // lbNoResultOptimizerLink
            // 
            this.lbNoResultOptimizerLink.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbNoResultOptimizerLink.AutoSize = true;
            this.pnNoResultOptimizer.SetFlowBreak(this.lbNoResultOptimizerLink, true);
            this.lbNoResultOptimizerLink.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbNoResultOptimizerLink.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbNoResultOptimizerLink.Location = new System.Drawing.Point(127, 3);
            this.lbNoResultOptimizerLink.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.lbNoResultOptimizerLink.Name = "lbNoResultOptimizerLink";
            this.lbNoResultOptimizerLink.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.lbNoResultOptimizerLink.Size = new System.Drawing.Size(234, 33);
            this.lbNoResultOptimizerLink.TabIndex = 16;
            this.lbNoResultOptimizerLink.TabStop = true;
            this.lbNoResultOptimizerLink.Text = "визуальный оптимизатор";
            this.lbNoResultOptimizerLink.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbNoResultOptimizerLink.Click += new System.EventHandler(this.MiOptimizer_Click);
            // 
            // pnNoResultBySNiP
            // 
            this.pnNoResultBySNiP.AutoSize = true;
            this.pnNoResultBySNiP.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnNoResultBySNiP.Controls.Add(this.lbNoResultBySNiP);
            this.pnNoResultBySNiP.Controls.Add(this.lbNoResultBySNiPLink);
            this.pnNoResultBySNiP.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnNoResultBySNiP.Location = new System.Drawing.Point(0, 132);
            this.pnNoResultBySNiP.Name = "pnNoResultBySNiP";
            this.pnNoResultBySNiP.Size = new System.Drawing.Size(1106, 39);
            this.pnNoResultBySNiP.TabIndex = 26;
            // 
            // lbNoResultBySNiP
            // 
            this.lbNoResultBySNiP.AutoSize = true;
            this.lbNoResultBySNiP.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbNoResultBySNiP.ForeColor = System.Drawing.Color.White;
            this.lbNoResultBySNiP.Location = new System.Drawing.Point(3, 3);
            this.lbNoResultBySNiP.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.lbNoResultBySNiP.Name = "lbNoResultBySNiP";
            this.lbNoResultBySNiP.Padding = new System.Windows.Forms.Padding(5, 5, 0, 5);
            this.lbNoResultBySNiP.Size = new System.Drawing.Size(208, 33);
            this.lbNoResultBySNiP.TabIndex = 12;
            this.lbNoResultBySNiP.Text = "- увеличьте параметр";
            // 
            // lbNoResultBySNiPLink
            // 
            this.lbNoResultBySNiPLink.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbNoResultBySNiPLink.AutoSize = true;
            this.pnNoResultBySNiP.SetFlowBreak(this.lbNoResultBySNiPLink, true);
            this.lbNoResultBySNiPLink.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbNoResultBySNiPLink.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbNoResultBySNiPLink.Location = new System.Drawing.Point(211, 3);
            this.lbNoResultBySNiPLink.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.lbNoResultBySNiPLink.Name = "lbNoResultBySNiPLink";
            this.lbNoResultBySNiPLink.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.lbNoResultBySNiPLink.Size = new System.Drawing.Size(101, 33);
            this.lbNoResultBySNiPLink.TabIndex = 10;
            this.lbNoResultBySNiPLink.TabStop = true;
            this.lbNoResultBySNiPLink.Text = "\"по СНиП\"";
            this.lbNoResultBySNiPLink.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbNoResultBySNiPLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbNoResultBySNiPError_LinkClicked);
            // 
            // pnNoResultHProfile
            // 
            this.pnNoResultHProfile.AutoSize = true;
            this.pnNoResultHProfile.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnNoResultHProfile.Controls.Add(this.lbNoResultHProfile);
            this.pnNoResultHProfile.Controls.Add(this.lbNoResultHProfileLink);
            this.pnNoResultHProfile.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnNoResultHProfile.Location = new System.Drawing.Point(0, 99);
            this.pnNoResultHProfile.Name = "pnNoResultHProfile";
            this.pnNoResultHProfile.Size = new System.Drawing.Size(1106, 33);
            this.pnNoResultHProfile.TabIndex = 25;
            // 
            // lbNoResultHProfile
            // 
            this.lbNoResultHProfile.AutoSize = true;
            this.lbNoResultHProfile.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbNoResultHProfile.ForeColor = System.Drawing.Color.White;
            this.lbNoResultHProfile.Location = new System.Drawing.Point(0, 0);
            this.lbNoResultHProfile.Margin = new System.Windows.Forms.Padding(0);
            this.lbNoResultHProfile.Name = "lbNoResultHProfile";
            this.lbNoResultHProfile.Padding = new System.Windows.Forms.Padding(5, 5, 0, 5);
            this.lbNoResultHProfile.Size = new System.Drawing.Size(124, 33);
            this.lbNoResultHProfile.TabIndex = 14;
            this.lbNoResultHProfile.Text = "- примените";
            // 
            // lbNoResultHProfileLink
            // 
            this.lbNoResultHProfileLink.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbNoResultHProfileLink.AutoSize = true;
            this.pnNoResultHProfile.SetFlowBreak(this.lbNoResultHProfileLink, true);
            this.lbNoResultHProfileLink.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbNoResultHProfileLink.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbNoResultHProfileLink.Location = new System.Drawing.Point(124, 0);
            this.lbNoResultHProfileLink.Margin = new System.Windows.Forms.Padding(0);
            this.lbNoResultHProfileLink.Name = "lbNoResultHProfileLink";
            this.lbNoResultHProfileLink.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.lbNoResultHProfileLink.Size = new System.Drawing.Size(386, 33);
            this.lbNoResultHProfileLink.TabIndex = 13;
            this.lbNoResultHProfileLink.TabStop = true;
            this.lbNoResultHProfileLink.Text = "горизонтальные профили на перекрытиях";
            this.lbNoResultHProfileLink.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbNoResultHProfileLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbNoResultHProfileError_LinkClicked);
            // 
            // lbNoResultText1
            // 
            this.lbNoResultText1.AutoSize = true;
            this.lbNoResultText1.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbNoResultText1.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbNoResultText1.ForeColor = System.Drawing.Color.White;
            this.lbNoResultText1.Location = new System.Drawing.Point(0, 66);
            this.lbNoResultText1.Margin = new System.Windows.Forms.Padding(0);
            this.lbNoResultText1.Name = "lbNoResultText1";
            this.lbNoResultText1.Padding = new System.Windows.Forms.Padding(5, 5, 0, 5);
            this.lbNoResultText1.Size = new System.Drawing.Size(273, 33);
            this.lbNoResultText1.TabIndex = 11;
            this.lbNoResultText1.Text = "- измените исходные данные";
            // 
            // lbNoResultText0
            // 
            this.lbNoResultText0.AutoSize = true;
            this.lbNoResultText0.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbNoResultText0.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbNoResultText0.ForeColor = System.Drawing.Color.White;
            this.lbNoResultText0.Location = new System.Drawing.Point(0, 33);
            this.lbNoResultText0.Margin = new System.Windows.Forms.Padding(0);
            this.lbNoResultText0.Name = "lbNoResultText0";
            this.lbNoResultText0.Padding = new System.Windows.Forms.Padding(5, 5, 0, 5);
            this.lbNoResultText0.Size = new System.Drawing.Size(495, 33);
            this.lbNoResultText0.TabIndex = 15;
            this.lbNoResultText0.Text = "Попробуйте выполнить одно из следующих действий:";
            // 
            // lbNoResultTitle
            // 
            this.lbNoResultTitle.AutoSize = true;
            this.lbNoResultTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbNoResultTitle.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbNoResultTitle.ForeColor = System.Drawing.Color.DeepPink;
            this.lbNoResultTitle.Location = new System.Drawing.Point(0, 0);
            this.lbNoResultTitle.Margin = new System.Windows.Forms.Padding(0);
            this.lbNoResultTitle.Name = "lbNoResultTitle";
            this.lbNoResultTitle.Padding = new System.Windows.Forms.Padding(5, 5, 0, 5);
            this.lbNoResultTitle.Size = new System.Drawing.Size(523, 33);
            this.lbNoResultTitle.TabIndex = 9;
            this.lbNoResultTitle.Text = "Выбранным параметрам не соответствует ни одна схема.";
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
            this.pnMaxVStepResult.Resize += new System.EventHandler(this.pnMaxVStepResult_Resize);
            // 
            // pnMiniResultMain
            // 
            this.pnMiniResultMain.AutoScroll = true;
            this.pnMiniResultMain.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.pnMiniResultMain.Controls.Add(this.pbMiniCtrlSchema);
            this.pnMiniResultMain.Controls.Add(this.lbMiniResult1);
            this.pnMiniResultMain.Controls.Add(this.lbMiniResult2);
            this.pnMiniResultMain.Controls.Add(this.dgvMiniResult);
            this.pnMiniResultMain.Controls.Add(this.pnMiniOk);
            this.pnMiniResultMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnMiniResultMain.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.pnMiniResultMain.Location = new System.Drawing.Point(0, 0);
            this.pnMiniResultMain.Name = "pnMiniResultMain";
            this.pnMiniResultMain.Size = new System.Drawing.Size(1106, 368);
            this.pnMiniResultMain.TabIndex = 0;
            // 
            // pbMiniCtrlSchema
            // 
            this.pbMiniCtrlSchema.AllowDrop = true;
            this.pbMiniCtrlSchema.CanEdit = false;
            this.pbMiniCtrlSchema.CanZoom = false;
            this.pbMiniCtrlSchema.ChangingBeamNum = -1;
            this.pbMiniCtrlSchema.ChangingBracketPos = -1;
            this.pbMiniCtrlSchema.Cursor = System.Windows.Forms.Cursors.Default;
            this.pbMiniCtrlSchema.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbMiniCtrlSchema.IsClosed = false;
            this.pbMiniCtrlSchema.IsIce = ((MelteRio.Data.Ice)(resources.GetObject("pbMiniCtrlSchema.IsIce")));
            this.pbMiniCtrlSchema.IsSeismic = ((MelteRio.Data.Seismic)(resources.GetObject("pbMiniCtrlSchema.IsSeismic")));
            this.pbMiniCtrlSchema.IsShowBadValue = false;
            this.pbMiniCtrlSchema.IsShowInsets = false;
            this.pbMiniCtrlSchema.IsShowJx = true;
            this.pbMiniCtrlSchema.IsShowMZero = false;
            this.pbMiniCtrlSchema.IsShowValue = false;
            this.pbMiniCtrlSchema.Location = new System.Drawing.Point(0, 0);
            this.pbMiniCtrlSchema.Name = "pbMiniCtrlSchema";
            this.pbMiniCtrlSchema.NoFocusedControls = null;
            this.pbMiniCtrlSchema.NoFocusedMenuItem = null;
            this.pbMiniCtrlSchema.Size = new System.Drawing.Size(1106, 72);
            this.pbMiniCtrlSchema.TabIndex = 0;
            this.pbMiniCtrlSchema.TabStop = false;
            // 
            // lbMiniResult1
            // 
            this.lbMiniResult1.BackColor = System.Drawing.Color.LightGreen;
            this.lbMiniResult1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbMiniResult1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbMiniResult1.Location = new System.Drawing.Point(0, 72);
            this.lbMiniResult1.Name = "lbMiniResult1";
            this.lbMiniResult1.Padding = new System.Windows.Forms.Padding(5);
            this.lbMiniResult1.Size = new System.Drawing.Size(1106, 30);
            this.lbMiniResult1.TabIndex = 13;
            this.lbMiniResult1.Text = "Нагрузки на схему и выполнение требований прочности";
            this.lbMiniResult1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbMiniResult2
            // 
            this.lbMiniResult2.BackColor = System.Drawing.Color.FromArgb(221, 98, 98);
            this.lbMiniResult2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbMiniResult2.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbMiniResult2.Location = new System.Drawing.Point(0, 102);
            this.lbMiniResult2.Name = "lbMiniResult2";
            this.lbMiniResult2.Padding = new System.Windows.Forms.Padding(5);
            this.lbMiniResult2.Size = new System.Drawing.Size(1106, 30);
            this.lbMiniResult2.TabIndex = 16;
            this.lbMiniResult2.Text = "Требования прочности в угловой зоне не выполняются!!!";
            this.lbMiniResult2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dgvMiniResult
            // 
            this.dgvMiniResult.AllowUserToAddRows = false;
            this.dgvMiniResult.AllowUserToDeleteRows = false;
            this.dgvMiniResult.AllowUserToResizeColumns = false;
            this.dgvMiniResult.AllowUserToResizeRows = false;
            this.dgvMiniResult.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvMiniResult.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvMiniResult.BackgroundColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.dgvMiniResult.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(60, 60, 60);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 9.75F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(60, 60, 60);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMiniResult.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvMiniResult.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMiniResult.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column23,
            this.colMiniResultValue1,
            this.colMiniResultPic1,
            this.colMiniResultValue2,
            this.colMiniResultPic2});
            this.dgvMiniResult.ContextMenuStrip = this.menuSchema;
            this.dgvMiniResult.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dgvMiniResult.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvMiniResult.EnableHeadersVisualStyles = false;
            this.dgvMiniResult.GridColor = System.Drawing.Color.White;
            this.dgvMiniResult.Location = new System.Drawing.Point(0, 132);
            this.dgvMiniResult.Name = "dgvMiniResult";
            this.dgvMiniResult.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 9.75F);
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMiniResult.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvMiniResult.RowHeadersVisible = false;
            this.dgvMiniResult.RowHeadersWidth = 51;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.White;
            this.dgvMiniResult.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvMiniResult.RowTemplate.Height = 28;
            this.dgvMiniResult.Size = new System.Drawing.Size(1106, 200);
            this.dgvMiniResult.TabIndex = 2;
            this.dgvMiniResult.VirtualMode = true;
            // 
            // Column23
            // 
            this.Column23.HeaderText = "Параметр";
            this.Column23.MinimumWidth = 100;
            this.Column23.Name = "Column23";
            this.Column23.ReadOnly = true;
            this.Column23.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column23.Width = 125;
            // 
            // colMiniResultValue1
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colMiniResultValue1.DefaultCellStyle = dataGridViewCellStyle5;
            this.colMiniResultValue1.HeaderText = "Значение";
            this.colMiniResultValue1.MinimumWidth = 100;
            this.colMiniResultValue1.Name = "colMiniResultValue1";
            this.colMiniResultValue1.ReadOnly = true;
            this.colMiniResultValue1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colMiniResultValue1.Width = 125;
            // 
            // colMiniResultPic1
            // 
            this.colMiniResultPic1.HeaderText = "Требования выполнены";
            this.colMiniResultPic1.Image = global::StatUs.UI.Properties.Resources.CheckIcon;
            this.colMiniResultPic1.MinimumWidth = 100;
            this.colMiniResultPic1.Name = "colMiniResultPic1";
            this.colMiniResultPic1.ReadOnly = true;
            this.colMiniResultPic1.ToolTipText = "Показывает, выполняются ли требования прочности";
            this.colMiniResultPic1.Width = 184;
            // 
            // colMiniResultValue2
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colMiniResultValue2.DefaultCellStyle = dataGridViewCellStyle6;
            this.colMiniResultValue2.HeaderText = "Значение в угловой зоне";
            this.colMiniResultValue2.MinimumWidth = 100;
            this.colMiniResultValue2.Name = "colMiniResultValue2";
            this.colMiniResultValue2.ReadOnly = true;
            this.colMiniResultValue2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colMiniResultValue2.Width = 158;
            // 
            // colMiniResultPic2
            // 
            this.colMiniResultPic2.HeaderText = "Требования выполнены в угловой зоне";
            this.colMiniResultPic2.Image = global::StatUs.UI.Properties.Resources.CheckIcon;
            this.colMiniResultPic2.MinimumWidth = 100;
            this.colMiniResultPic2.Name = "colMiniResultPic2";
            this.colMiniResultPic2.ReadOnly = true;
            this.colMiniResultPic2.ToolTipText = "Показывает, выполняются ли требования прочности";
            this.colMiniResultPic2.Width = 260;
            // 
            // pnMiniOk
            // 
            this.pnMiniOk.BackColor = System.Drawing.Color.FromArgb(40, 40, 40);
            this.pnMiniOk.Controls.Add(this.btMiniEditor);
            this.pnMiniOk.Controls.Add(this.btAddMiniReportAngle);
            this.pnMiniOk.Controls.Add(this.btAddMiniReportNorm);
        }
    }
}
