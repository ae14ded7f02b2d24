namespace StatUs.UI.Views
{
    partial class TopSchemaEditorForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.ListViewItem listViewItem6 = new System.Windows.Forms.ListViewItem("ОБЩИЕ ДАННЫЕ");
            System.Windows.Forms.ListViewItem listViewItem7 = new System.Windows.Forms.ListViewItem(new string[] {
            "   Ветровой район",
            "I"}, -1);
            System.Windows.Forms.ListViewItem listViewItem8 = new System.Windows.Forms.ListViewItem("");
            System.Windows.Forms.ListViewItem listViewItem9 = new System.Windows.Forms.ListViewItem("");
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TopSchemaEditorForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle38 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle39 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle41 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lvInput = new System.Windows.Forms.ListView();
            this.colName = new System.Windows.Forms.ColumnHeader();
            this.colValue = new System.Windows.Forms.ColumnHeader();
            this.pnResults = new System.Windows.Forms.TableLayoutPanel();
            this.pnOkCancel = new System.Windows.Forms.FlowLayoutPanel();
            this.btCancel = new MelteRio.Controls.FButton.FButton();
            this.btSaveInExist = new MelteRio.Controls.FButton.FButton();
            this.btSaveAs = new MelteRio.Controls.FButton.FButton();
            this.btAddToReport = new MelteRio.Controls.FButton.FButton();
            this.dgvRivetResults = new System.Windows.Forms.DataGridView();
            this.colRivetNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRivetShear = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRivetCrumple = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRivetTensile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btRivets = new MelteRio.Controls.FButton.FButton();
            this.dgvProfileResults = new System.Windows.Forms.DataGridView();
            this.colPrNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPrSpan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPrMz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPrMy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPrStress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPrFz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPrFy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btProfile = new MelteRio.Controls.FButton.FButton();
            this.ppcResultsOrNoData = new MelteRio.Controls.PanelPageControl.PanelPageControl();
            this.pnNoDataMain = new System.Windows.Forms.Panel();
            this.pnNoData = new System.Windows.Forms.FlowLayoutPanel();
            this.lbErrorMain = new System.Windows.Forms.Label();
            this.lbMaterialError = new System.Windows.Forms.LinkLabel();
            this.lbTopProfileError = new System.Windows.Forms.LinkLabel();
            this.lbTopProfilesLoadError = new System.Windows.Forms.LinkLabel();
            this.lbHeightError = new System.Windows.Forms.LinkLabel();
            this.lbTopWindError = new System.Windows.Forms.LinkLabel();
            this.lbTopIntermediaError = new System.Windows.Forms.LinkLabel();
            this.lbTopWeightError = new System.Windows.Forms.LinkLabel();
            this.lbWindByUserError = new System.Windows.Forms.LinkLabel();
            this.lbWindByUserPlusError = new System.Windows.Forms.LinkLabel();
            this.lbWeightError = new System.Windows.Forms.LinkLabel();
            this.lbLengthError = new System.Windows.Forms.LinkLabel();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.pnHelpMain = new System.Windows.Forms.Panel();
            this.pnHelp = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.pbWindHelp = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.pbWeightHelp = new System.Windows.Forms.PictureBox();
            this.lbHelpTitle = new System.Windows.Forms.Label();
            this.pnResultMain = new System.Windows.Forms.Panel();
            this.schemaEditorControl = new StatUs.UI.Controls.SchemaEditor.SchemaEditorControl();
            this.pnNoLicense = new System.Windows.Forms.Panel();
            this.licenseProblemControl = new StatUs.UI.Controls.LicenseProblemControl();
            this.menu = new System.Windows.Forms.ToolStrip();
            this.btIsWind = new System.Windows.Forms.ToolStripButton();
            this.btIsIntermedia = new System.Windows.Forms.ToolStripButton();
            this.btIsWeight = new System.Windows.Forms.ToolStripButton();
            this.btCalcType = new MelteRio.Controls.FToolStripSplitButton();
            this.btFemFormula = new MelteRio.Controls.FToolStripMenuItem();
            this.btFormula = new MelteRio.Controls.FToolStripMenuItem();
            this.btFem = new MelteRio.Controls.FToolStripMenuItem();
            this.btIsCeiling = new System.Windows.Forms.ToolStripButton();
            this.btZone = new MelteRio.Controls.FToolStripSplitButton();
            this.btNormZone = new MelteRio.Controls.FToolStripMenuItem();
            this.btAngleZone = new MelteRio.Controls.FToolStripMenuItem();
            this.btMaximize = new System.Windows.Forms.ToolStripButton();
            this.btCenter = new System.Windows.Forms.ToolStripButton();
            this.btIsShowBad = new System.Windows.Forms.ToolStripButton();
            this.btIsShowValues = new System.Windows.Forms.ToolStripButton();
            this.btPeriod = new MelteRio.Controls.FToolStripSplitButton();
            this.btSummerWinter = new MelteRio.Controls.FToolStripMenuItem();
            this.btSummer = new MelteRio.Controls.FToolStripMenuItem();
            this.btWinter = new MelteRio.Controls.FToolStripMenuItem();
            this.btUndo = new System.Windows.Forms.ToolStripButton();
            this.btRedo = new System.Windows.Forms.ToolStripButton();
            this.btSeismic = new MelteRio.Controls.FToolStripSplitButton();
            this.btAllSeismic = new MelteRio.Controls.FToolStripMenuItem();
            this.btHorSeismic = new MelteRio.Controls.FToolStripMenuItem();
            this.btVertSeismic = new MelteRio.Controls.FToolStripMenuItem();
            this.btNoSeismic = new MelteRio.Controls.FToolStripMenuItem();
            this.ttip = new System.Windows.Forms.ToolTip(this.components);
            this.lbNotation = new MelteRio.Controls.FButton.FButton();
            this.pnLeft = new System.Windows.Forms.Panel();
            this.pnCommonData = new System.Windows.Forms.TableLayoutPanel();
            this.cbWindLand = new MelteRio.Controls.ComboBoxTextAlign();
            this.lbWindLand = new MelteRio.Controls.FButton.FButton();
            this.cbWindDistrict = new MelteRio.Controls.ComboBoxTextAlign();
            this.lbWindDistrict = new MelteRio.Controls.FButton.FButton();
            this.dgvMaterials = new System.Windows.Forms.DataGridView();
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cbMaterials = new MelteRio.Controls.ComboBoxTextAlign();
            this.btMaterials = new MelteRio.Controls.FButton.FButton();
            this.cbProfile = new MelteRio.Controls.ComboBoxTextAlign();
            this.nudSpanCount = new MelteRio.Controls.FNumericUpDown();
            this.lbSpanCount = new MelteRio.Controls.FButton.FButton();
            this.nudLenthConsoles = new MelteRio.Controls.FNumericUpDown();
            this.btLengthConsoles = new MelteRio.Controls.FButton.FButton();
            this.nudLength = new MelteRio.Controls.FNumericUpDown();
            this.btLengthsVProfiles = new MelteRio.Controls.FButton.FButton();
            this.dgvIntermediateProfile = new System.Windows.Forms.DataGridView();
            this.Column33 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column34 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column35 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nudIntermediateProfile = new MelteRio.Controls.FNumericUpDown();
            this.btIntermediateProfile = new MelteRio.Controls.FButton.FButton();
            this.lbRivetTopCount = new MelteRio.Controls.FButton.FButton();
            this.nudRivetTopCount = new MelteRio.Controls.FNumericUpDown();
            this.dgvRivetTopInput = new System.Windows.Forms.DataGridView();
            this.dataGridViewCheckBoxColumn11 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn32 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn35 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn36 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btRivetTopInput = new MelteRio.Controls.FButton.FButton();
            this.nudWindByUserPlus = new MelteRio.Controls.FNumericUpDown();
            this.lbWindByUserPlus = new MelteRio.Controls.FButton.FButton();
            this.nudWindByUser = new MelteRio.Controls.FNumericUpDown();
            this.lbWindByUser = new MelteRio.Controls.FButton.FButton();
            this.nudStepTopWeight = new MelteRio.Controls.FNumericUpDown();
            this.lbTopWeight = new MelteRio.Controls.FButton.FButton();
            this.nudStepTopWind = new MelteRio.Controls.FNumericUpDown();
            this.lbTopWind = new MelteRio.Controls.FButton.FButton();
            this.dgvTopProfilesInput = new System.Windows.Forms.DataGridView();
            this.dataGridViewCheckBoxColumn9 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn24 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btProfilesInput = new MelteRio.Controls.FButton.FButton();
            this.nudWeightCoef = new MelteRio.Controls.FNumericUpDown();
            this.lbWeightCoef = new MelteRio.Controls.FButton.FButton();
            this.nudWeight = new MelteRio.Controls.FNumericUpDown();
            this.nudHeight = new MelteRio.Controls.FNumericUpDown();
            this.lbHeight = new MelteRio.Controls.FButton.FButton();
            this.lbWindMain = new MelteRio.Controls.FButton.FButton();
            this.btWindMain = new MelteRio.Controls.FButton.FButton();
            this.btWeight = new MelteRio.Controls.FButton.FButton();
            this.gridFacing = new StatUs.UI.Controls.Grids.GridFacing();
            this.btInputDataCollapse = new MelteRio.Controls.FButton.FButton();
            this.pnResults.SuspendLayout();
            this.pnOkCancel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRivetResults)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProfileResults)).BeginInit();
            this.ppcResultsOrNoData.SuspendLayout();
            this.pnNoDataMain.SuspendLayout();
            this.pnNoData.SuspendLayout();
            this.pnHelpMain.SuspendLayout();
            this.pnHelp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbWindHelp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbWeightHelp)).BeginInit();
            this.pnResultMain.SuspendLayout();
            this.pnNoLicense.SuspendLayout();
            this.menu.SuspendLayout();
            this.pnLeft.SuspendLayout();
            this.pnCommonData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMaterials)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSpanCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLenthConsoles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvIntermediateProfile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIntermediateProfile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRivetTopCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRivetTopInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWindByUserPlus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWindByUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStepTopWeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStepTopWind)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTopProfilesInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWeightCoef)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHeight)).BeginInit();
            this.SuspendLayout();
            // 
            // lvInput
            // 
            this.lvInput.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.lvInput.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvInput.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colName,
            this.colValue});
            this.lvInput.Dock = System.Windows.Forms.DockStyle.Top;
            this.lvInput.ForeColor = System.Drawing.Color.White;
            this.lvInput.FullRowSelect = true;
            this.lvInput.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvInput.HideSelection = false;
            this.lvInput.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem6,
            listViewItem7,
            listViewItem8,
            listViewItem9});
            this.lvInput.LabelWrap = false;
            this.lvInput.Location = new System.Drawing.Point(2, 1653);
            this.lvInput.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.lvInput.MultiSelect = false;
            this.lvInput.Name = "lvInput";
            this.lvInput.ShowItemToolTips = true;
            this.lvInput.Size = new System.Drawing.Size(333, 250);
            this.lvInput.TabIndex = 0;
            this.lvInput.UseCompatibleStateImageBehavior = false;
            this.lvInput.View = System.Windows.Forms.View.Details;
            // 
            // colName
            // 
            this.colName.Text = "Наименование";
            this.colName.Width = 200;
            // 
            // colValue
            // 
            this.colValue.Text = "Значение";
            this.colValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colValue.Width = 130;
            // 
            // pnResults
            // 
            this.pnResults.AutoSize = true;
            this.pnResults.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnResults.ColumnCount = 2;
            this.pnResults.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 300F));
            this.pnResults.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnResults.Controls.Add(this.pnOkCancel, 0, 4);
            this.pnResults.Controls.Add(this.dgvRivetResults, 0, 3);
            this.pnResults.Controls.Add(this.btRivets, 0, 2);
            this.pnResults.Controls.Add(this.dgvProfileResults, 0, 1);
            this.pnResults.Controls.Add(this.btProfile, 0, 0);
            this.pnResults.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnResults.Location = new System.Drawing.Point(0, 384);
            this.pnResults.Margin = new System.Windows.Forms.Padding(0);
            this.pnResults.Name = "pnResults";
            this.pnResults.RowCount = 5;
            this.pnResults.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnResults.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnResults.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnResults.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnResults.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnResults.Size = new System.Drawing.Size(865, 284);
            this.pnResults.TabIndex = 0;
            // 
            // pnOkCancel
            // 
            this.pnOkCancel.AutoSize = true;
            this.pnOkCancel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnOkCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.pnResults.SetColumnSpan(this.pnOkCancel, 10);
            this.pnOkCancel.Controls.Add(this.btCancel);
            this.pnOkCancel.Controls.Add(this.btSaveInExist);
            this.pnOkCancel.Controls.Add(this.btSaveAs);
            this.pnOkCancel.Controls.Add(this.btAddToReport);
            this.pnOkCancel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnOkCancel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.pnOkCancel.Location = new System.Drawing.Point(0, 250);
            this.pnOkCancel.Margin = new System.Windows.Forms.Padding(0);
            this.pnOkCancel.Name = "pnOkCancel";
            this.pnOkCancel.Size = new System.Drawing.Size(865, 34);
            this.pnOkCancel.TabIndex = 0;
            // 
            // btCancel
            // 
            this.btCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.btCancel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.btCancel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.btCancel.Checked = false;
            this.btCancel.EditButtonVisible = false;
            this.btCancel.ForeColor = System.Drawing.Color.Gainsboro;
            this.btCancel.Image = null;
            this.btCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btCancel.IsProgressive = false;
            this.btCancel.Location = new System.Drawing.Point(762, 3);
            this.btCancel.Name = "btCancel";
            this.btCancel.OpeningControls = null;
            this.btCancel.Size = new System.Drawing.Size(100, 28);
            this.btCancel.TabIndex = 0;
            this.btCancel.Text = "Отмена";
            this.btCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // btSaveInExist
            // 
            this.btSaveInExist.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.btSaveInExist.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.btSaveInExist.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.btSaveInExist.Checked = false;
            this.btSaveInExist.EditButtonVisible = false;
            this.btSaveInExist.ForeColor = System.Drawing.Color.Gainsboro;
            this.btSaveInExist.Image = global::StatUs.UI.Properties.Resources.Edit16;
            this.btSaveInExist.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btSaveInExist.IsProgressive = false;
            this.btSaveInExist.Location = new System.Drawing.Point(476, 3);
            this.btSaveInExist.Name = "btSaveInExist";
            this.btSaveInExist.OpeningControls = null;
            this.btSaveInExist.Size = new System.Drawing.Size(280, 28);
            this.btSaveInExist.TabIndex = 1;
            this.btSaveInExist.Text = "Сохранить изменения в текущей схеме";
            this.btSaveInExist.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btSaveInExist.Click += new System.EventHandler(this.btSave_Click);
            // 
            // btSaveAs
            // 
            this.btSaveAs.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.btSaveAs.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.btSaveAs.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.btSaveAs.Checked = false;
            this.btSaveAs.EditButtonVisible = false;
            this.btSaveAs.ForeColor = System.Drawing.Color.Gainsboro;
            this.btSaveAs.Image = global::StatUs.UI.Properties.Resources.Plus16;
            this.btSaveAs.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btSaveAs.IsProgressive = false;
            this.btSaveAs.Location = new System.Drawing.Point(220, 3);
            this.btSaveAs.Name = "btSaveAs";
            this.btSaveAs.OpeningControls = null;
            this.btSaveAs.Size = new System.Drawing.Size(250, 28);
            this.btSaveAs.TabIndex = 2;
            this.btSaveAs.Text = "Добавить в отчёт как новую схему";
            this.btSaveAs.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btSaveAs.Click += new System.EventHandler(this.btSaveAs_Click);
            // 
            // btAddToReport
            // 
            this.btAddToReport.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.btAddToReport.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.btAddToReport.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.btAddToReport.Checked = false;
            this.btAddToReport.EditButtonVisible = false;
            this.btAddToReport.ForeColor = System.Drawing.Color.Gainsboro;
            this.btAddToReport.Image = global::StatUs.UI.Properties.Resources.Plus16;
            this.btAddToReport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btAddToReport.IsProgressive = false;
            this.btAddToReport.Location = new System.Drawing.Point(24, 3);
            this.btAddToReport.Name = "btAddToReport";
            this.btAddToReport.OpeningControls = null;
            this.btAddToReport.Size = new System.Drawing.Size(190, 28);
            this.btAddToReport.TabIndex = 3;
            this.btAddToReport.Text = "Добавить схему в отчёт ";
            this.btAddToReport.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btAddToReport.Click += new System.EventHandler(this.btSave_Click);
            // 
            // dgvRivetResults
            // 
            this.dgvRivetResults.AllowUserToAddRows = false;
            this.dgvRivetResults.AllowUserToDeleteRows = false;
            this.dgvRivetResults.AllowUserToResizeColumns = false;
            this.dgvRivetResults.AllowUserToResizeRows = false;
            this.dgvRivetResults.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvRivetResults.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvRivetResults.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.dgvRivetResults.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle25.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle25.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle25.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle25.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle25.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRivetResults.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle25;
            this.dgvRivetResults.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRivetResults.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colRivetNum,
            this.colRivetShear,
            this.colRivetCrumple,
            this.colRivetTensile});
            this.pnResults.SetColumnSpan(this.dgvRivetResults, 2);
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle26.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            dataGridViewCellStyle26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle26.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle26.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle26.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle26.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRivetResults.DefaultCellStyle = dataGridViewCellStyle26;
            this.dgvRivetResults.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvRivetResults.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvRivetResults.GridColor = System.Drawing.Color.Black;
            this.dgvRivetResults.Location = new System.Drawing.Point(0, 150);
            this.dgvRivetResults.Margin = new System.Windows.Forms.Padding(0);
            this.dgvRivetResults.MultiSelect = false;
            this.dgvRivetResults.Name = "dgvRivetResults";
            this.dgvRivetResults.RowHeadersVisible = false;
            this.dgvRivetResults.RowHeadersWidth = 51;
            this.dgvRivetResults.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvRivetResults.Size = new System.Drawing.Size(865, 100);
            // As dgvProfileResults: Mono's fill columns come out a pixel or two wider than the grid, and a scroll bar hid the row
            this.dgvRivetResults.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgvRivetResults.TabIndex = 28;
            this.dgvRivetResults.VirtualMode = true;
            this.dgvRivetResults.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvRivetResults_CellFormatting);
            this.dgvRivetResults.CellValueNeeded += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.dgvRivets_CellValueNeeded);
            this.dgvRivetResults.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgv_DataError);
            this.dgvRivetResults.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgv_EditingControlShowing);
            // 
            // colRivetNum
            // 
            this.colRivetNum.HeaderText = "№";
            this.colRivetNum.MinimumWidth = 6;
            this.colRivetNum.Name = "colRivetNum";
            this.colRivetNum.ReadOnly = true;
            this.colRivetNum.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colRivetNum.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colRivetNum.ToolTipText = "Позиция кронштейна";
            // 
            // colRivetShear
            // 
            this.colRivetShear.HeaderText = "Ns, кН";
            this.colRivetShear.MinimumWidth = 6;
            this.colRivetShear.Name = "colRivetShear";
            this.colRivetShear.ReadOnly = true;
            this.colRivetShear.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colRivetShear.ToolTipText = "Усилия на срез в заклепке (саморезах)";
            // 
            // colRivetCrumple
            // 
            this.colRivetCrumple.HeaderText = "Nсм, кН";
            this.colRivetCrumple.MinimumWidth = 6;
            this.colRivetCrumple.Name = "colRivetCrumple";
            this.colRivetCrumple.ReadOnly = true;
            this.colRivetCrumple.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colRivetCrumple.ToolTipText = "Усилия смятие в креплении профиля к кронштейну";
            // 
            // colRivetTensile
            // 
            this.colRivetTensile.HeaderText = "Ntr, кН";
            this.colRivetTensile.MinimumWidth = 6;
            this.colRivetTensile.Name = "colRivetTensile";
            this.colRivetTensile.ReadOnly = true;
            this.colRivetTensile.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colRivetTensile.ToolTipText = "Усилия на разрыв в заклепке (саморезах)";
            // 
            // btRivets
            // 
            this.btRivets.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.btRivets.BorderColor = System.Drawing.Color.Black;
            this.btRivets.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btRivets.Checked = false;
            this.pnResults.SetColumnSpan(this.btRivets, 2);
            this.btRivets.Dock = System.Windows.Forms.DockStyle.Top;
            this.btRivets.EditButtonVisible = false;
            this.btRivets.Image = null;
            this.btRivets.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btRivets.IsProgressive = false;
            this.btRivets.Location = new System.Drawing.Point(0, 125);
            this.btRivets.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.btRivets.Name = "btRivets";
            this.btRivets.OpeningControls = null;
            this.btRivets.OpenOnClick = true;
            this.btRivets.Size = new System.Drawing.Size(864, 24);
            this.btRivets.TabIndex = 27;
            this.btRivets.Text = "Соединение с вертикальным профилем";
            this.btRivets.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dgvProfileResults
            // 
            this.dgvProfileResults.AllowUserToAddRows = false;
            this.dgvProfileResults.AllowUserToDeleteRows = false;
            this.dgvProfileResults.AllowUserToResizeColumns = false;
            this.dgvProfileResults.AllowUserToResizeRows = false;
            this.dgvProfileResults.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvProfileResults.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvProfileResults.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.dgvProfileResults.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle27.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle27.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle27.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle27.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle27.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvProfileResults.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle27;
            this.dgvProfileResults.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProfileResults.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colPrNum,
            this.colPrSpan,
            this.colPrMz,
            this.colPrMy,
            this.colPrStress,
            this.colPrFz,
            this.colPrFy});
            this.pnResults.SetColumnSpan(this.dgvProfileResults, 2);
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle28.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            dataGridViewCellStyle28.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle28.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle28.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle28.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle28.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvProfileResults.DefaultCellStyle = dataGridViewCellStyle28;
            this.dgvProfileResults.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvProfileResults.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvProfileResults.GridColor = System.Drawing.Color.Black;
            this.dgvProfileResults.Location = new System.Drawing.Point(0, 25);
            this.dgvProfileResults.Margin = new System.Windows.Forms.Padding(0);
            this.dgvProfileResults.MultiSelect = false;
            this.dgvProfileResults.Name = "dgvProfileResults";
            this.dgvProfileResults.RowHeadersVisible = false;
            this.dgvProfileResults.RowHeadersWidth = 51;
            this.dgvProfileResults.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvProfileResults.Size = new System.Drawing.Size(865, 100);
            // The height fits the visible rows (SetAutoHeight): no scroll bars; Mono's grid counts the hidden console rows
            // and toggled its scroll bar inside every paint (the window hung)
            this.dgvProfileResults.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgvProfileResults.TabIndex = 18;
            this.dgvProfileResults.VirtualMode = true;
            this.dgvProfileResults.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvProfileResults_CellFormatting);
            this.dgvProfileResults.CellValueNeeded += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.dgvProfile_CellValueNeeded);
            this.dgvProfileResults.CellValuePushed += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.dgvProfile_CellValuePushed);
            this.dgvProfileResults.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgv_DataError);
            this.dgvProfileResults.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgv_EditingControlShowing);
            // 
            // colPrNum
            // 
            this.colPrNum.HeaderText = "Пролет";
            this.colPrNum.MinimumWidth = 6;
            this.colPrNum.Name = "colPrNum";
            this.colPrNum.ReadOnly = true;
            this.colPrNum.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPrNum.ToolTipText = "Обозначение пролета или консоли";
            // 
            // colPrSpan
            // 
            this.colPrSpan.HeaderText = "L, м";
            this.colPrSpan.MinimumWidth = 6;
            this.colPrSpan.Name = "colPrSpan";
            this.colPrSpan.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPrSpan.ToolTipText = "Длина пролета или консоли, м";
            // 
            // colPrMz
            // 
            this.colPrMz.HeaderText = "Mz, кН·м";
            this.colPrMz.MinimumWidth = 6;
            this.colPrMz.Name = "colPrMz";
            this.colPrMz.ReadOnly = true;
            this.colPrMz.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPrMz.ToolTipText = "Момент от вертикальной нагрузки в профиле, кН*м";
            // 
            // colPrMy
            // 
            this.colPrMy.HeaderText = "My, кН·м";
            this.colPrMy.MinimumWidth = 6;
            this.colPrMy.Name = "colPrMy";
            this.colPrMy.ReadOnly = true;
            this.colPrMy.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPrMy.ToolTipText = "Момент от ветровой нагрузки в профиле, кН*м";
            // 
            // colPrStress
            // 
            this.colPrStress.HeaderText = "σ, МПа";
            this.colPrStress.MinimumWidth = 6;
            this.colPrStress.Name = "colPrStress";
            this.colPrStress.ReadOnly = true;
            this.colPrStress.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPrStress.ToolTipText = "Напряжение в профиле, МПа";
            // 
            // colPrFz
            // 
            this.colPrFz.HeaderText = "fz, см";
            this.colPrFz.MinimumWidth = 6;
            this.colPrFz.Name = "colPrFz";
            this.colPrFz.ReadOnly = true;
            this.colPrFz.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPrFz.ToolTipText = "Прогиб от вертикальной нагрузки в профиле, см";
            // 
            // colPrFy
            // 
            this.colPrFy.HeaderText = "fy, см";
            this.colPrFy.MinimumWidth = 6;
            this.colPrFy.Name = "colPrFy";
            this.colPrFy.ReadOnly = true;
            this.colPrFy.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPrFy.ToolTipText = "Прогиб от ветровой нагрузки в профиле, см";
            // 
            // btProfile
            // 
            this.btProfile.BackColor = System.Drawing.Color.Red;
            this.btProfile.BorderColor = System.Drawing.Color.Black;
            this.btProfile.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btProfile.Checked = false;
            this.pnResults.SetColumnSpan(this.btProfile, 2);
            this.btProfile.Dock = System.Windows.Forms.DockStyle.Top;
            this.btProfile.EditButtonVisible = false;
            this.btProfile.Image = null;
            this.btProfile.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btProfile.IsProgressive = false;
            this.btProfile.Location = new System.Drawing.Point(0, 0);
            this.btProfile.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.btProfile.Name = "btProfile";
            this.btProfile.OpeningControls = null;
            this.btProfile.OpenOnClick = true;
            this.btProfile.Size = new System.Drawing.Size(864, 24);
            this.btProfile.TabIndex = 0;
            this.btProfile.Text = "Профиль";
            this.btProfile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ppcResultsOrNoData
            // 
            this.ppcResultsOrNoData.Controls.Add(this.pnNoDataMain);
            this.ppcResultsOrNoData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ppcResultsOrNoData.Location = new System.Drawing.Point(369, 81);
            this.ppcResultsOrNoData.Name = "ppcResultsOrNoData";
            this.ppcResultsOrNoData.PanelPages = new System.Windows.Forms.Panel[] {
        this.pnNoDataMain,
        this.pnResultMain,
        this.pnNoLicense};
            this.ppcResultsOrNoData.SelectedIndex = 0;
            this.ppcResultsOrNoData.SelectedPanel = this.pnNoDataMain;
            this.ppcResultsOrNoData.Size = new System.Drawing.Size(865, 668);
            this.ppcResultsOrNoData.TabIndex = 23;
            // 
            // pnNoDataMain
            // 
            this.pnNoDataMain.AutoScroll = true;
            this.pnNoDataMain.AutoSize = true;
            this.pnNoDataMain.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnNoDataMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.pnNoDataMain.Controls.Add(this.pnNoData);
            this.pnNoDataMain.Controls.Add(this.splitter1);
            this.pnNoDataMain.Controls.Add(this.pnHelpMain);
            this.pnNoDataMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnNoDataMain.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.pnNoDataMain.Location = new System.Drawing.Point(0, 0);
            this.pnNoDataMain.Name = "pnNoDataMain";
            this.pnNoDataMain.Padding = new System.Windows.Forms.Padding(3);
            this.pnNoDataMain.Size = new System.Drawing.Size(865, 668);
            this.pnNoDataMain.TabIndex = 19;
            // 
            // pnNoData
            // 
            this.pnNoData.AutoScroll = true;
            this.pnNoData.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnNoData.Controls.Add(this.lbErrorMain);
            this.pnNoData.Controls.Add(this.lbMaterialError);
            this.pnNoData.Controls.Add(this.lbTopProfileError);
            this.pnNoData.Controls.Add(this.lbTopProfilesLoadError);
            this.pnNoData.Controls.Add(this.lbHeightError);
            this.pnNoData.Controls.Add(this.lbTopWindError);
            this.pnNoData.Controls.Add(this.lbTopIntermediaError);
            this.pnNoData.Controls.Add(this.lbTopWeightError);
            this.pnNoData.Controls.Add(this.lbWindByUserError);
            this.pnNoData.Controls.Add(this.lbWindByUserPlusError);
            this.pnNoData.Controls.Add(this.lbWeightError);
            this.pnNoData.Controls.Add(this.lbLengthError);
            this.pnNoData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnNoData.Font = new System.Drawing.Font("Tahoma", 11F);
            this.pnNoData.Location = new System.Drawing.Point(3, 3);
            this.pnNoData.Name = "pnNoData";
            this.pnNoData.Size = new System.Drawing.Size(859, 358);
            this.pnNoData.TabIndex = 28;
            // 
            // lbErrorMain
            // 
            this.lbErrorMain.AutoSize = true;
            this.pnNoData.SetFlowBreak(this.lbErrorMain, true);
            this.lbErrorMain.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.lbErrorMain.Location = new System.Drawing.Point(3, 3);
            this.lbErrorMain.Margin = new System.Windows.Forms.Padding(3);
            this.lbErrorMain.Name = "lbErrorMain";
            this.lbErrorMain.Size = new System.Drawing.Size(122, 18);
            this.lbErrorMain.TabIndex = 0;
            this.lbErrorMain.Text = "Заполните поля:";
            // 
            // lbMaterialError
            // 
            this.lbMaterialError.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbMaterialError.AutoSize = true;
            this.pnNoData.SetFlowBreak(this.lbMaterialError, true);
            this.lbMaterialError.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbMaterialError.Location = new System.Drawing.Point(3, 27);
            this.lbMaterialError.Margin = new System.Windows.Forms.Padding(3);
            this.lbMaterialError.Name = "lbMaterialError";
            this.lbMaterialError.Size = new System.Drawing.Size(141, 18);
            this.lbMaterialError.TabIndex = 28;
            this.lbMaterialError.TabStop = true;
            this.lbMaterialError.Text = "Материал профиля";
            this.lbMaterialError.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbMaterialError.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbMaterialError_LinkClicked);
            // 
            // lbTopProfileError
            // 
            this.lbTopProfileError.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbTopProfileError.AutoSize = true;
            this.pnNoData.SetFlowBreak(this.lbTopProfileError, true);
            this.lbTopProfileError.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbTopProfileError.Location = new System.Drawing.Point(3, 51);
            this.lbTopProfileError.Margin = new System.Windows.Forms.Padding(3);
            this.lbTopProfileError.Name = "lbTopProfileError";
            this.lbTopProfileError.Size = new System.Drawing.Size(70, 18);
            this.lbTopProfileError.TabIndex = 19;
            this.lbTopProfileError.TabStop = true;
            this.lbTopProfileError.Text = "Профиль";
            this.lbTopProfileError.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbTopProfileError.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbProfileError_LinkClicked);
            // 
            // lbTopProfilesLoadError
            // 
            this.lbTopProfilesLoadError.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbTopProfilesLoadError.AutoSize = true;
            this.pnNoData.SetFlowBreak(this.lbTopProfilesLoadError, true);
            this.lbTopProfilesLoadError.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbTopProfilesLoadError.Location = new System.Drawing.Point(3, 75);
            this.lbTopProfilesLoadError.Margin = new System.Windows.Forms.Padding(3);
            this.lbTopProfilesLoadError.Name = "lbTopProfilesLoadError";
            this.lbTopProfilesLoadError.Size = new System.Drawing.Size(156, 18);
            this.lbTopProfilesLoadError.TabIndex = 22;
            this.lbTopProfilesLoadError.TabStop = true;
            this.lbTopProfilesLoadError.Text = "Нагрузка на профиль";
            this.lbTopProfilesLoadError.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbTopProfilesLoadError.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LbTopProfilesLoadError_LinkClicked);
            // 
            // lbHeightError
            // 
            this.lbHeightError.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbHeightError.AutoSize = true;
            this.pnNoData.SetFlowBreak(this.lbHeightError, true);
            this.lbHeightError.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbHeightError.Location = new System.Drawing.Point(3, 99);
            this.lbHeightError.Margin = new System.Windows.Forms.Padding(3);
            this.lbHeightError.Name = "lbHeightError";
            this.lbHeightError.Size = new System.Drawing.Size(145, 18);
            this.lbHeightError.TabIndex = 29;
            this.lbHeightError.TabStop = true;
            this.lbHeightError.Text = "Высота применения";
            this.lbHeightError.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbHeightError.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbHeightError_LinkClicked);
            // 
            // lbTopWindError
            // 
            this.lbTopWindError.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbTopWindError.AutoSize = true;
            this.pnNoData.SetFlowBreak(this.lbTopWindError, true);
            this.lbTopWindError.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbTopWindError.Location = new System.Drawing.Point(3, 123);
            this.lbTopWindError.Margin = new System.Windows.Forms.Padding(3);
            this.lbTopWindError.Name = "lbTopWindError";
            this.lbTopWindError.Size = new System.Drawing.Size(324, 18);
            this.lbTopWindError.TabIndex = 21;
            this.lbTopWindError.TabStop = true;
            this.lbTopWindError.Text = "Высота грузовой площади ветровой нагрузки";
            this.lbTopWindError.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbTopWindError.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbStepTopProfilesError_LinkClicked);
            // 
            // lbTopIntermediaError
            // 
            this.lbTopIntermediaError.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbTopIntermediaError.AutoSize = true;
            this.pnNoData.SetFlowBreak(this.lbTopIntermediaError, true);
            this.lbTopIntermediaError.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbTopIntermediaError.Location = new System.Drawing.Point(3, 147);
            this.lbTopIntermediaError.Margin = new System.Windows.Forms.Padding(3);
            this.lbTopIntermediaError.Name = "lbTopIntermediaError";
            this.lbTopIntermediaError.Size = new System.Drawing.Size(345, 18);
            this.lbTopIntermediaError.TabIndex = 23;
            this.lbTopIntermediaError.TabStop = true;
            this.lbTopIntermediaError.Text = "Коэффициент неразрезности ветровой нагрузки";
            this.lbTopIntermediaError.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbTopIntermediaError.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbIntermediaProfileError_LinkClicked);
            // 
            // lbTopWeightError
            // 
            this.lbTopWeightError.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbTopWeightError.AutoSize = true;
            this.pnNoData.SetFlowBreak(this.lbTopWeightError, true);
            this.lbTopWeightError.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbTopWeightError.Location = new System.Drawing.Point(3, 171);
            this.lbTopWeightError.Margin = new System.Windows.Forms.Padding(3);
            this.lbTopWeightError.Name = "lbTopWeightError";
            this.lbTopWeightError.Size = new System.Drawing.Size(355, 18);
            this.lbTopWeightError.TabIndex = 20;
            this.lbTopWeightError.TabStop = true;
            this.lbTopWeightError.Text = "Высота грузовой площади вертикальной нагрузки";
            this.lbTopWeightError.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbTopWeightError.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbHeightFacingError_LinkClicked);
            // 
            // lbWindByUserError
            // 
            this.lbWindByUserError.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbWindByUserError.AutoSize = true;
            this.pnNoData.SetFlowBreak(this.lbWindByUserError, true);
            this.lbWindByUserError.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbWindByUserError.Location = new System.Drawing.Point(3, 195);
            this.lbWindByUserError.Margin = new System.Windows.Forms.Padding(3);
            this.lbWindByUserError.Name = "lbWindByUserError";
            this.lbWindByUserError.Size = new System.Drawing.Size(230, 18);
            this.lbWindByUserError.TabIndex = 24;
            this.lbWindByUserError.TabStop = true;
            this.lbWindByUserError.Text = "Отрицательное давление ветра";
            this.lbWindByUserError.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbWindByUserError.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbWindByUserError_LinkClicked);
            // 
            // lbWindByUserPlusError
            // 
            this.lbWindByUserPlusError.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbWindByUserPlusError.AutoSize = true;
            this.pnNoData.SetFlowBreak(this.lbWindByUserPlusError, true);
            this.lbWindByUserPlusError.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbWindByUserPlusError.Location = new System.Drawing.Point(3, 219);
            this.lbWindByUserPlusError.Margin = new System.Windows.Forms.Padding(3);
            this.lbWindByUserPlusError.Name = "lbWindByUserPlusError";
            this.lbWindByUserPlusError.Size = new System.Drawing.Size(232, 18);
            this.lbWindByUserPlusError.TabIndex = 25;
            this.lbWindByUserPlusError.TabStop = true;
            this.lbWindByUserPlusError.Text = "Положительное давление ветра";
            this.lbWindByUserPlusError.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbWindByUserPlusError.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbWindByUserPlusError_LinkClicked);
            // 
            // lbWeightError
            // 
            this.lbWeightError.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbWeightError.AutoSize = true;
            this.pnNoData.SetFlowBreak(this.lbWeightError, true);
            this.lbWeightError.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbWeightError.Location = new System.Drawing.Point(3, 243);
            this.lbWeightError.Margin = new System.Windows.Forms.Padding(3);
            this.lbWeightError.Name = "lbWeightError";
            this.lbWeightError.Size = new System.Drawing.Size(109, 18);
            this.lbWeightError.TabIndex = 5;
            this.lbWeightError.TabStop = true;
            this.lbWeightError.Text = "Вес облицовки";
            this.lbWeightError.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbWeightError.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbWeightError_LinkClicked);
            // 
            // lbLengthError
            // 
            this.lbLengthError.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbLengthError.AutoSize = true;
            this.pnNoData.SetFlowBreak(this.lbLengthError, true);
            this.lbLengthError.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbLengthError.Location = new System.Drawing.Point(3, 267);
            this.lbLengthError.Margin = new System.Windows.Forms.Padding(3);
            this.lbLengthError.Name = "lbLengthError";
            this.lbLengthError.Size = new System.Drawing.Size(111, 18);
            this.lbLengthError.TabIndex = 27;
            this.lbLengthError.TabStop = true;
            this.lbLengthError.Text = "Длина пролёта";
            this.lbLengthError.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbLengthError.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LbLengthError_LinkClicked_1);
            // 
            // splitter1
            // 
            this.splitter1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(75)))), ((int)(((byte)(75)))));
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter1.Location = new System.Drawing.Point(3, 361);
            this.splitter1.Margin = new System.Windows.Forms.Padding(0);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(859, 4);
            this.splitter1.TabIndex = 27;
            this.splitter1.TabStop = false;
            // 
            // pnHelpMain
            // 
            this.pnHelpMain.Controls.Add(this.pnHelp);
            this.pnHelpMain.Controls.Add(this.lbHelpTitle);
            this.pnHelpMain.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnHelpMain.Location = new System.Drawing.Point(3, 365);
            this.pnHelpMain.Name = "pnHelpMain";
            this.pnHelpMain.Size = new System.Drawing.Size(859, 300);
            this.pnHelpMain.TabIndex = 4;
            // 
            // pnHelp
            // 
            this.pnHelp.AutoScroll = true;
            this.pnHelp.ColumnCount = 3;
            this.pnHelp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.pnHelp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.pnHelp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.pnHelp.Controls.Add(this.pictureBox3, 2, 1);
            this.pnHelp.Controls.Add(this.label3, 2, 0);
            this.pnHelp.Controls.Add(this.pbWindHelp, 1, 1);
            this.pnHelp.Controls.Add(this.label2, 1, 0);
            this.pnHelp.Controls.Add(this.label1, 0, 0);
            this.pnHelp.Controls.Add(this.pbWeightHelp, 0, 1);
            this.pnHelp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnHelp.Location = new System.Drawing.Point(0, 35);
            this.pnHelp.Name = "pnHelp";
            this.pnHelp.RowCount = 2;
            this.pnHelp.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnHelp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnHelp.Size = new System.Drawing.Size(859, 265);
            this.pnHelp.TabIndex = 29;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(572, 63);
            this.pictureBox3.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(287, 202);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox3.TabIndex = 5;
            this.pictureBox3.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold);
            this.label3.ForeColor = System.Drawing.Color.AliceBlue;
            this.label3.Location = new System.Drawing.Point(575, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(281, 63);
            this.label3.TabIndex = 4;
            this.label3.Text = "Определение коэффициента неразрезности для ветровой нагрузки";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pbWindHelp
            // 
            this.pbWindHelp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbWindHelp.Image = global::StatUs.UI.Properties.Resources.H_Wind_Top;
            this.pbWindHelp.Location = new System.Drawing.Point(286, 63);
            this.pbWindHelp.Margin = new System.Windows.Forms.Padding(0);
            this.pbWindHelp.Name = "pbWindHelp";
            this.pbWindHelp.Size = new System.Drawing.Size(286, 202);
            this.pbWindHelp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbWindHelp.TabIndex = 3;
            this.pbWindHelp.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold);
            this.label2.ForeColor = System.Drawing.Color.AliceBlue;
            this.label2.Location = new System.Drawing.Point(289, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(280, 63);
            this.label2.TabIndex = 2;
            this.label2.Text = "Определение высоты грузовой площади ветровой нагрузки";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.AliceBlue;
            this.label1.Location = new System.Drawing.Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(280, 63);
            this.label1.TabIndex = 0;
            this.label1.Text = "Определение высоты грузовой площади весовой нагрузки";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pbWeightHelp
            // 
            this.pbWeightHelp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbWeightHelp.Image = global::StatUs.UI.Properties.Resources.H_Weight_Top;
            this.pbWeightHelp.Location = new System.Drawing.Point(0, 63);
            this.pbWeightHelp.Margin = new System.Windows.Forms.Padding(0);
            this.pbWeightHelp.Name = "pbWeightHelp";
            this.pbWeightHelp.Size = new System.Drawing.Size(286, 202);
            this.pbWeightHelp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbWeightHelp.TabIndex = 1;
            this.pbWeightHelp.TabStop = false;
            // 
            // lbHelpTitle
            // 
            this.lbHelpTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.lbHelpTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbHelpTitle.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbHelpTitle.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.lbHelpTitle.Location = new System.Drawing.Point(0, 0);
            this.lbHelpTitle.Name = "lbHelpTitle";
            this.lbHelpTitle.Padding = new System.Windows.Forms.Padding(5);
            this.lbHelpTitle.Size = new System.Drawing.Size(859, 35);
            this.lbHelpTitle.TabIndex = 4;
            this.lbHelpTitle.Text = "Справка";
            // 
            // pnResultMain
            // 
            this.pnResultMain.Controls.Add(this.schemaEditorControl);
            this.pnResultMain.Controls.Add(this.pnResults);
            this.pnResultMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnResultMain.Location = new System.Drawing.Point(0, 0);
            this.pnResultMain.Name = "pnResultMain";
            this.pnResultMain.Size = new System.Drawing.Size(865, 668);
            this.pnResultMain.TabIndex = 0;
            // 
            // schemaEditorControl
            // 
            this.schemaEditorControl.AllowDrop = true;
            this.schemaEditorControl.CanEdit = true;
            this.schemaEditorControl.CanZoom = false;
            this.schemaEditorControl.ChangingBeamNum = -1;
            this.schemaEditorControl.ChangingBracketPos = -1;
            this.schemaEditorControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.schemaEditorControl.IsClosed = false;
            this.schemaEditorControl.IsShowBad = false;
            this.schemaEditorControl.IsShowInsets = false;
            this.schemaEditorControl.IsShowJx = false;
            this.schemaEditorControl.IsShowMZero = false;
            this.schemaEditorControl.IsShowValue = false;
            this.schemaEditorControl.Location = new System.Drawing.Point(0, 0);
            this.schemaEditorControl.Name = "schemaEditorControl";
            this.schemaEditorControl.NoFocusedControls = null;
            this.schemaEditorControl.NoFocusedMenuItem = null;
            this.schemaEditorControl.Size = new System.Drawing.Size(865, 384);
            this.schemaEditorControl.TabIndex = 22;
            // 
            // pnNoLicense
            // 
            this.pnNoLicense.AutoScroll = true;
            this.pnNoLicense.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.pnNoLicense.Controls.Add(this.licenseProblemControl);
            this.pnNoLicense.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnNoLicense.Location = new System.Drawing.Point(0, 0);
            this.pnNoLicense.Name = "pnNoLicense";
            this.pnNoLicense.Size = new System.Drawing.Size(865, 668);
            this.pnNoLicense.TabIndex = 0;
            // 
            // licenseProblemControl
            // 
            this.licenseProblemControl.AutoSize = true;
            this.licenseProblemControl.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.licenseProblemControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.licenseProblemControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.licenseProblemControl.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.licenseProblemControl.ForeColor = System.Drawing.Color.Gainsboro;
            this.licenseProblemControl.Location = new System.Drawing.Point(0, 0);
            this.licenseProblemControl.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.licenseProblemControl.Name = "licenseProblemControl";
            this.licenseProblemControl.Size = new System.Drawing.Size(865, 592);
            this.licenseProblemControl.TabIndex = 0;
            // 
            // menu
            // 
            this.menu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.menu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.menu.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btIsWind,
            this.btIsIntermedia,
            this.btIsWeight,
            this.btCalcType,
            this.btIsCeiling,
            this.btZone,
            this.btMaximize,
            this.btCenter,
            this.btIsShowBad,
            this.btIsShowValues,
            this.btPeriod,
            this.btUndo,
            this.btRedo,
            this.btSeismic});
            this.menu.Location = new System.Drawing.Point(0, 26);
            this.menu.Name = "menu";
            this.menu.Size = new System.Drawing.Size(1234, 55);
            this.menu.TabIndex = 23;
            this.menu.Text = "menu";
            // 
            // btIsWind
            // 
            this.btIsWind.ForeColor = System.Drawing.Color.White;
            this.btIsWind.Image = global::StatUs.UI.Properties.Resources.WindWhite;
            this.btIsWind.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btIsWind.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btIsWind.Name = "btIsWind";
            this.btIsWind.Size = new System.Drawing.Size(90, 52);
            this.btIsWind.Text = "Ветер";
            this.btIsWind.ToolTipText = "Укажите действует ли на профиль ветровая нагрузка";
            this.btIsWind.Click += new System.EventHandler(this.chbTopWind_CheckedChanged);
            // 
            // btIsIntermedia
            // 
            this.btIsIntermedia.ForeColor = System.Drawing.Color.White;
            this.btIsIntermedia.Image = global::StatUs.UI.Properties.Resources.IntermediaTop;
            this.btIsIntermedia.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btIsIntermedia.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btIsIntermedia.Name = "btIsIntermedia";
            this.btIsIntermedia.Size = new System.Drawing.Size(86, 52);
            this.btIsIntermedia.Text = "Кнер";
            this.btIsIntermedia.ToolTipText = "Укажите является ли профиль промежуточным и назначьте при необходимости коэффицие" +
    "нт неразрезности.\r\nНеобходимо в случае крепления одной плиты облицовки на три и" +
    " более горизонтальных профиля";
            this.btIsIntermedia.Click += new System.EventHandler(this.chbTopIntermediaWind_CheckedChanged);
            // 
            // btIsWeight
            // 
            this.btIsWeight.ForeColor = System.Drawing.Color.White;
            this.btIsWeight.Image = global::StatUs.UI.Properties.Resources.weight;
            this.btIsWeight.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btIsWeight.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btIsWeight.Name = "btIsWeight";
            this.btIsWeight.Size = new System.Drawing.Size(83, 52);
            this.btIsWeight.Text = "Вес      ";
            this.btIsWeight.ToolTipText = "Укажите действует ли на профиль весовая нагрузка";
            this.btIsWeight.Click += new System.EventHandler(this.chbTopWeight_CheckedChanged);
            // 
            // btCalcType
            // 
            this.btCalcType.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btCalcType.DefaultForeColore = System.Drawing.Color.White;
            this.btCalcType.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btFemFormula,
            this.btFormula,
            this.btFem});
            this.btCalcType.ForeColor = System.Drawing.Color.White;
            this.btCalcType.Image = global::StatUs.UI.Properties.Resources.Formula;
            this.btCalcType.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btCalcType.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btCalcType.Name = "btCalcType";
            this.btCalcType.Size = new System.Drawing.Size(108, 52);
            this.btCalcType.Text = "Расчёт";
            // 
            // btFemFormula
            // 
            this.btFemFormula.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btFemFormula.Checked = true;
            this.btFemFormula.CheckState = System.Windows.Forms.CheckState.Checked;
            this.btFemFormula.DefaultForeColore = System.Drawing.Color.White;
            this.btFemFormula.ForeColor = System.Drawing.Color.White;
            this.btFemFormula.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btFemFormula.Name = "btFemFormula";
            this.btFemFormula.Size = new System.Drawing.Size(454, 22);
            this.btFemFormula.Text = "По формулам и по методу конечных элементов (нужен перерасчёт)";
            this.btFemFormula.Click += new System.EventHandler(this.BtFemFormula_Click);
            // 
            // btFormula
            // 
            this.btFormula.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btFormula.DefaultForeColore = System.Drawing.Color.White;
            this.btFormula.ForeColor = System.Drawing.Color.White;
            this.btFormula.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btFormula.Name = "btFormula";
            this.btFormula.Size = new System.Drawing.Size(454, 22);
            this.btFormula.Text = "По формулам (нужен перерасчёт)";
            this.btFormula.Click += new System.EventHandler(this.btFormula_Click);
            // 
            // btFem
            // 
            this.btFem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btFem.DefaultForeColore = System.Drawing.Color.White;
            this.btFem.ForeColor = System.Drawing.Color.White;
            this.btFem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btFem.Name = "btFem";
            this.btFem.Size = new System.Drawing.Size(454, 22);
            this.btFem.Text = "Только по методу конечных элементов";
            this.btFem.Click += new System.EventHandler(this.btFem_Click);
            // 
            // btIsCeiling
            // 
            this.btIsCeiling.ForeColor = System.Drawing.Color.White;
            this.btIsCeiling.Image = global::StatUs.UI.Properties.Resources.Ceiling;
            this.btIsCeiling.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btIsCeiling.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btIsCeiling.Name = "btIsCeiling";
            this.btIsCeiling.Size = new System.Drawing.Size(107, 52);
            this.btIsCeiling.Text = "Потолок";
            this.btIsCeiling.ToolTipText = "Укажите расположен ли облицовочный профиль на каркасе потолка";
            this.btIsCeiling.Click += new System.EventHandler(this.btIsCeiling_Click);
            // 
            // btZone
            // 
            this.btZone.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btZone.DefaultForeColore = System.Drawing.Color.White;
            this.btZone.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btNormZone,
            this.btAngleZone});
            this.btZone.ForeColor = System.Drawing.Color.White;
            this.btZone.Image = global::StatUs.UI.Properties.Resources.Norm;
            this.btZone.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btZone.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btZone.Name = "btZone";
            this.btZone.Size = new System.Drawing.Size(82, 52);
            this.btZone.Text = "Зона";
            // 
            // btNormZone
            // 
            this.btNormZone.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btNormZone.DefaultForeColore = System.Drawing.Color.White;
            this.btNormZone.ForeColor = System.Drawing.Color.White;
            this.btNormZone.Image = global::StatUs.UI.Properties.Resources.Norm;
            this.btNormZone.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btNormZone.Name = "btNormZone";
            this.btNormZone.Size = new System.Drawing.Size(134, 38);
            this.btNormZone.Text = "Рядовая";
            this.btNormZone.Click += new System.EventHandler(this.BtNormZone_Click);
            // 
            // btAngleZone
            // 
            this.btAngleZone.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btAngleZone.DefaultForeColore = System.Drawing.Color.White;
            this.btAngleZone.ForeColor = System.Drawing.Color.White;
            this.btAngleZone.Image = global::StatUs.UI.Properties.Resources.Angle;
            this.btAngleZone.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btAngleZone.Name = "btAngleZone";
            this.btAngleZone.Size = new System.Drawing.Size(134, 38);
            this.btAngleZone.Text = "Угловая";
            this.btAngleZone.Click += new System.EventHandler(this.BtAngleZone_Click);
            // 
            // btMaximize
            // 
            this.btMaximize.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btMaximize.AutoSize = false;
            this.btMaximize.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btMaximize.Image = global::StatUs.UI.Properties.Resources.Maximize;
            this.btMaximize.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btMaximize.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btMaximize.Name = "btMaximize";
            this.btMaximize.Size = new System.Drawing.Size(48, 48);
            this.btMaximize.Text = "Развернуть";
            this.btMaximize.Click += new System.EventHandler(this.BtMaximize_Click);
            // 
            // btCenter
            // 
            this.btCenter.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btCenter.AutoSize = false;
            this.btCenter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btCenter.Image = global::StatUs.UI.Properties.Resources.Center;
            this.btCenter.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btCenter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btCenter.Name = "btCenter";
            this.btCenter.Size = new System.Drawing.Size(48, 48);
            this.btCenter.Text = "Центрировать";
            this.btCenter.ToolTipText = "Центрировать (двойной клик колёсиком мыши)";
            this.btCenter.Click += new System.EventHandler(this.btCenter_Click);
            // 
            // btIsShowBad
            // 
            this.btIsShowBad.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btIsShowBad.AutoSize = false;
            this.btIsShowBad.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btIsShowBad.Image = global::StatUs.UI.Properties.Resources.ShowBad;
            this.btIsShowBad.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btIsShowBad.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btIsShowBad.Name = "btIsShowBad";
            this.btIsShowBad.Size = new System.Drawing.Size(48, 48);
            this.btIsShowBad.Text = "Подсвечивать нагрузки, превышающие допустимые";
            this.btIsShowBad.Visible = false;
            this.btIsShowBad.Click += new System.EventHandler(this.btIsShowBad_Click);
            // 
            // btIsShowValues
            // 
            this.btIsShowValues.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btIsShowValues.AutoSize = false;
            this.btIsShowValues.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btIsShowValues.Image = global::StatUs.UI.Properties.Resources.ShowValue;
            this.btIsShowValues.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btIsShowValues.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btIsShowValues.Name = "btIsShowValues";
            this.btIsShowValues.Size = new System.Drawing.Size(48, 48);
            this.btIsShowValues.Text = "Показать значения нагрузок на эпюрах";
            this.btIsShowValues.Click += new System.EventHandler(this.btIsShowValues_Click);
            // 
            // btPeriod
            // 
            this.btPeriod.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btPeriod.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btPeriod.DefaultForeColore = System.Drawing.Color.White;
            this.btPeriod.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btSummerWinter,
            this.btSummer,
            this.btWinter});
            this.btPeriod.ForeColor = System.Drawing.Color.White;
            this.btPeriod.Image = global::StatUs.UI.Properties.Resources.SummerWinter;
            this.btPeriod.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btPeriod.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btPeriod.Name = "btPeriod";
            this.btPeriod.Size = new System.Drawing.Size(97, 52);
            this.btPeriod.Text = "Период";
            // 
            // btSummerWinter
            // 
            this.btSummerWinter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btSummerWinter.Checked = true;
            this.btSummerWinter.CheckState = System.Windows.Forms.CheckState.Checked;
            this.btSummerWinter.DefaultForeColore = System.Drawing.Color.White;
            this.btSummerWinter.ForeColor = System.Drawing.Color.White;
            this.btSummerWinter.Image = global::StatUs.UI.Properties.Resources.SummerWinter;
            this.btSummerWinter.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btSummerWinter.Name = "btSummerWinter";
            this.btSummerWinter.Size = new System.Drawing.Size(237, 38);
            this.btSummerWinter.Text = "Летний и зимний периоды";
            this.btSummerWinter.ToolTipText = "Показать максимальные нагрузки между летним и зимним периодом (для каждого элеме" +
    "нта в отдельности)";
            this.btSummerWinter.Click += new System.EventHandler(this.BtSummerWinter_Click);
            // 
            // btSummer
            // 
            this.btSummer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btSummer.DefaultForeColore = System.Drawing.Color.White;
            this.btSummer.ForeColor = System.Drawing.Color.White;
            this.btSummer.Image = global::StatUs.UI.Properties.Resources.Summer;
            this.btSummer.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btSummer.Name = "btSummer";
            this.btSummer.Size = new System.Drawing.Size(237, 38);
            this.btSummer.Text = "Летний период";
            this.btSummer.ToolTipText = "Показать нагрузки в летний период";
            this.btSummer.Click += new System.EventHandler(this.btSummer_Click);
            // 
            // btWinter
            // 
            this.btWinter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btWinter.DefaultForeColore = System.Drawing.Color.White;
            this.btWinter.ForeColor = System.Drawing.Color.White;
            this.btWinter.Image = global::StatUs.UI.Properties.Resources.Winter;
            this.btWinter.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btWinter.Name = "btWinter";
            this.btWinter.Size = new System.Drawing.Size(237, 38);
            this.btWinter.Text = "Зимний период";
            this.btWinter.ToolTipText = "Показать нагрузки в зимний период";
            this.btWinter.Click += new System.EventHandler(this.btWinter_Click);
            // 
            // btUndo
            // 
            this.btUndo.AutoSize = false;
            this.btUndo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btUndo.Image = global::StatUs.UI.Properties.Resources.UndoIcon;
            this.btUndo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btUndo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btUndo.Name = "btUndo";
            this.btUndo.Size = new System.Drawing.Size(30, 48);
            this.btUndo.ToolTipText = "Отменить действие";
            this.btUndo.Click += new System.EventHandler(this.btUndo_Click);
            // 
            // btRedo
            // 
            this.btRedo.AutoSize = false;
            this.btRedo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btRedo.Image = global::StatUs.UI.Properties.Resources.RedoIcon;
            this.btRedo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btRedo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btRedo.Name = "btRedo";
            this.btRedo.Size = new System.Drawing.Size(30, 48);
            this.btRedo.ToolTipText = "Повторить действие";
            this.btRedo.Click += new System.EventHandler(this.btRedo_Click);
            // 
            // btSeismic
            // 
            this.btSeismic.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btSeismic.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btSeismic.DefaultForeColore = System.Drawing.Color.White;
            this.btSeismic.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btAllSeismic,
            this.btHorSeismic,
            this.btVertSeismic,
            this.btNoSeismic});
            this.btSeismic.ForeColor = System.Drawing.Color.White;
            this.btSeismic.Image = global::StatUs.UI.Properties.Resources.YesNoSeismic32;
            this.btSeismic.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btSeismic.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btSeismic.Name = "btSeismic";
            this.btSeismic.Size = new System.Drawing.Size(110, 52);
            this.btSeismic.Text = "Сейсмика";
            // 
            // btAllSeismic
            // 
            this.btAllSeismic.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btAllSeismic.Checked = true;
            this.btAllSeismic.CheckState = System.Windows.Forms.CheckState.Checked;
            this.btAllSeismic.DefaultForeColore = System.Drawing.Color.White;
            this.btAllSeismic.ForeColor = System.Drawing.Color.White;
            this.btAllSeismic.Image = global::StatUs.UI.Properties.Resources.YesNoSeismic32;
            this.btAllSeismic.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btAllSeismic.Name = "btAllSeismic";
            this.btAllSeismic.Size = new System.Drawing.Size(331, 38);
            this.btAllSeismic.Text = "С учётом сейсмики и без учёта сейсмики";
            this.btAllSeismic.ToolTipText = "Показать максимальные нагрузки между сочетанием с учётом сейсмики и без (для кажд" +
    "ого элемента в отдельности)";
            this.btAllSeismic.Click += new System.EventHandler(this.btAllSeismic_Click);
            // 
            // btHorSeismic
            // 
            this.btHorSeismic.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btHorSeismic.DefaultForeColore = System.Drawing.Color.White;
            this.btHorSeismic.ForeColor = System.Drawing.Color.White;
            this.btHorSeismic.Image = global::StatUs.UI.Properties.Resources.SeismicHor32;
            this.btHorSeismic.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btHorSeismic.Name = "btHorSeismic";
            this.btHorSeismic.Size = new System.Drawing.Size(331, 38);
            this.btHorSeismic.Text = "Только с учётом горизонтальной сейсмики";
            this.btHorSeismic.ToolTipText = "Показать нагрузки с учётом сейсмической нагрузки, направленной горизонтально";
            this.btHorSeismic.Click += new System.EventHandler(this.btHorSeismic_Click);
            // 
            // btVertSeismic
            // 
            this.btVertSeismic.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btVertSeismic.DefaultForeColore = System.Drawing.Color.White;
            this.btVertSeismic.ForeColor = System.Drawing.Color.White;
            this.btVertSeismic.Image = global::StatUs.UI.Properties.Resources.SeismicVert32;
            this.btVertSeismic.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btVertSeismic.Name = "btVertSeismic";
            this.btVertSeismic.Size = new System.Drawing.Size(331, 38);
            this.btVertSeismic.Text = "Только с учётом вертикальной сейсмики";
            this.btVertSeismic.ToolTipText = "Показать нагрузки с учётом сейсмической нагрузки, направленной вертикально";
            this.btVertSeismic.Click += new System.EventHandler(this.btVertSeismic_Click);
            // 
            // btNoSeismic
            // 
            this.btNoSeismic.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btNoSeismic.DefaultForeColore = System.Drawing.Color.White;
            this.btNoSeismic.ForeColor = System.Drawing.Color.White;
            this.btNoSeismic.Image = global::StatUs.UI.Properties.Resources.NoSeismic32;
            this.btNoSeismic.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btNoSeismic.Name = "btNoSeismic";
            this.btNoSeismic.Size = new System.Drawing.Size(331, 38);
            this.btNoSeismic.Text = "Только без учёта сейсмики";
            this.btNoSeismic.ToolTipText = "Показать нагрузки без учёта сейсмики";
            this.btNoSeismic.Click += new System.EventHandler(this.btNoSeismic_Click);
            // 
            // lbNotation
            // 
            this.lbNotation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.lbNotation.BorderColor = System.Drawing.Color.Black;
            this.lbNotation.Checked = false;
            this.lbNotation.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbNotation.EditButtonVisible = false;
            this.lbNotation.Image = null;
            this.lbNotation.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbNotation.IsButton = false;
            this.lbNotation.IsProgressive = false;
            this.lbNotation.Location = new System.Drawing.Point(0, 0);
            this.lbNotation.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.lbNotation.Name = "lbNotation";
            this.lbNotation.OpeningControls = null;
            this.lbNotation.Size = new System.Drawing.Size(1234, 26);
            this.lbNotation.TabIndex = 1;
            this.lbNotation.Text = "Схема";
            this.lbNotation.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnLeft
            // 
            this.pnLeft.AutoScroll = true;
            this.pnLeft.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnLeft.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.pnLeft.Controls.Add(this.lvInput);
            this.pnLeft.Controls.Add(this.pnCommonData);
            this.pnLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnLeft.Location = new System.Drawing.Point(0, 81);
            this.pnLeft.Name = "pnLeft";
            this.pnLeft.Padding = new System.Windows.Forms.Padding(2);
            this.pnLeft.Size = new System.Drawing.Size(354, 668);
            this.pnLeft.TabIndex = 2;
            // 
            // pnCommonData
            // 
            this.pnCommonData.AutoSize = true;
            this.pnCommonData.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnCommonData.BackColor = System.Drawing.Color.Transparent;
            this.pnCommonData.ColumnCount = 2;
            this.pnCommonData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.pnCommonData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.pnCommonData.Controls.Add(this.cbWindLand, 1, 9);
            this.pnCommonData.Controls.Add(this.lbWindLand, 0, 9);
            this.pnCommonData.Controls.Add(this.cbWindDistrict, 1, 8);
            this.pnCommonData.Controls.Add(this.lbWindDistrict, 0, 8);
            this.pnCommonData.Controls.Add(this.dgvMaterials, 0, 1);
            this.pnCommonData.Controls.Add(this.cbMaterials, 1, 0);
            this.pnCommonData.Controls.Add(this.btMaterials, 0, 0);
            this.pnCommonData.Controls.Add(this.cbProfile, 1, 2);
            this.pnCommonData.Controls.Add(this.nudSpanCount, 1, 19);
            this.pnCommonData.Controls.Add(this.lbSpanCount, 0, 19);
            this.pnCommonData.Controls.Add(this.nudLenthConsoles, 1, 18);
            this.pnCommonData.Controls.Add(this.btLengthConsoles, 0, 18);
            this.pnCommonData.Controls.Add(this.nudLength, 1, 17);
            this.pnCommonData.Controls.Add(this.btLengthsVProfiles, 0, 17);
            this.pnCommonData.Controls.Add(this.dgvIntermediateProfile, 0, 5);
            this.pnCommonData.Controls.Add(this.nudIntermediateProfile, 1, 4);
            this.pnCommonData.Controls.Add(this.btIntermediateProfile, 0, 4);
            this.pnCommonData.Controls.Add(this.lbRivetTopCount, 0, 22);
            this.pnCommonData.Controls.Add(this.nudRivetTopCount, 1, 22);
            this.pnCommonData.Controls.Add(this.dgvRivetTopInput, 0, 21);
            this.pnCommonData.Controls.Add(this.btRivetTopInput, 0, 20);
            this.pnCommonData.Controls.Add(this.nudWindByUserPlus, 1, 11);
            this.pnCommonData.Controls.Add(this.lbWindByUserPlus, 0, 11);
            this.pnCommonData.Controls.Add(this.nudWindByUser, 1, 10);
            this.pnCommonData.Controls.Add(this.lbWindByUser, 0, 10);
            this.pnCommonData.Controls.Add(this.nudStepTopWeight, 1, 13);
            this.pnCommonData.Controls.Add(this.lbTopWeight, 0, 13);
            this.pnCommonData.Controls.Add(this.nudStepTopWind, 1, 6);
            this.pnCommonData.Controls.Add(this.lbTopWind, 0, 6);
            this.pnCommonData.Controls.Add(this.dgvTopProfilesInput, 0, 3);
            this.pnCommonData.Controls.Add(this.btProfilesInput, 0, 2);
            this.pnCommonData.Controls.Add(this.nudWeightCoef, 1, 15);
            this.pnCommonData.Controls.Add(this.lbWeightCoef, 0, 15);
            this.pnCommonData.Controls.Add(this.nudWeight, 1, 14);
            this.pnCommonData.Controls.Add(this.nudHeight, 1, 12);
            this.pnCommonData.Controls.Add(this.lbHeight, 0, 12);
            this.pnCommonData.Controls.Add(this.lbWindMain, 1, 7);
            this.pnCommonData.Controls.Add(this.btWindMain, 0, 7);
            this.pnCommonData.Controls.Add(this.btWeight, 0, 14);
            this.pnCommonData.Controls.Add(this.gridFacing, 0, 16);
            this.pnCommonData.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnCommonData.Location = new System.Drawing.Point(2, 2);
            this.pnCommonData.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.pnCommonData.Name = "pnCommonData";
            this.pnCommonData.RowCount = 23;
            this.pnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnCommonData.Size = new System.Drawing.Size(333, 1651);
            this.pnCommonData.TabIndex = 1;
            // 
            // cbWindLand
            // 
            this.cbWindLand.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(222)))), ((int)(((byte)(252)))));
            this.cbWindLand.Dock = System.Windows.Forms.DockStyle.Top;
            this.cbWindLand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbWindLand.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.cbWindLand.FormattingEnabled = true;
            this.cbWindLand.FrontColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(222)))), ((int)(((byte)(252)))));
            this.cbWindLand.Items.AddRange(new object[] {
            "A",
            "B",
            "C"});
            this.cbWindLand.Location = new System.Drawing.Point(166, 693);
            this.cbWindLand.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.cbWindLand.Name = "cbWindLand";
            this.cbWindLand.Size = new System.Drawing.Size(166, 24);
            this.cbWindLand.TabIndex = 1188;
            this.cbWindLand.SelectedIndexChanged += new System.EventHandler(this.cbWindLand_SelectedIndexChanged);
            // 
            // lbWindLand
            // 
            this.lbWindLand.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbWindLand.BorderColor = System.Drawing.Color.Black;
            this.lbWindLand.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbWindLand.Checked = false;
            this.lbWindLand.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbWindLand.EditButtonVisible = false;
            this.lbWindLand.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbWindLand.Image = null;
            this.lbWindLand.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbWindLand.IsButton = false;
            this.lbWindLand.IsProgressive = false;
            this.lbWindLand.Location = new System.Drawing.Point(10, 693);
            this.lbWindLand.Margin = new System.Windows.Forms.Padding(10, 0, 1, 1);
            this.lbWindLand.Name = "lbWindLand";
            this.lbWindLand.OpeningControls = null;
            this.lbWindLand.Size = new System.Drawing.Size(155, 24);
            this.lbWindLand.TabIndex = 1187;
            this.lbWindLand.TabStop = false;
            this.lbWindLand.Text = "Тип местности";
            this.lbWindLand.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbWindDistrict
            // 
            this.cbWindDistrict.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(222)))), ((int)(((byte)(252)))));
            this.cbWindDistrict.Dock = System.Windows.Forms.DockStyle.Top;
            this.cbWindDistrict.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbWindDistrict.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.cbWindDistrict.FormattingEnabled = true;
            this.cbWindDistrict.FrontColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(222)))), ((int)(((byte)(252)))));
            this.cbWindDistrict.Items.AddRange(new object[] {
            "Ia",
            "I",
            "II",
            "III",
            "IV",
            "V",
            "VI",
            "VII"});
            this.cbWindDistrict.Location = new System.Drawing.Point(166, 668);
            this.cbWindDistrict.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.cbWindDistrict.Name = "cbWindDistrict";
            this.cbWindDistrict.Size = new System.Drawing.Size(166, 24);
            this.cbWindDistrict.TabIndex = 1186;
            this.cbWindDistrict.SelectedIndexChanged += new System.EventHandler(this.cbWindDistrict_SelectedIndexChanged);
            // 
            // lbWindDistrict
            // 
            this.lbWindDistrict.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbWindDistrict.BorderColor = System.Drawing.Color.Black;
            this.lbWindDistrict.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbWindDistrict.Checked = false;
            this.lbWindDistrict.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbWindDistrict.EditButtonVisible = false;
            this.lbWindDistrict.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbWindDistrict.Image = null;
            this.lbWindDistrict.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbWindDistrict.IsButton = false;
            this.lbWindDistrict.IsProgressive = false;
            this.lbWindDistrict.Location = new System.Drawing.Point(10, 668);
            this.lbWindDistrict.Margin = new System.Windows.Forms.Padding(10, 0, 1, 1);
            this.lbWindDistrict.Name = "lbWindDistrict";
            this.lbWindDistrict.OpeningControls = null;
            this.lbWindDistrict.Size = new System.Drawing.Size(155, 24);
            this.lbWindDistrict.TabIndex = 1185;
            this.lbWindDistrict.TabStop = false;
            this.lbWindDistrict.Text = "Ветровой район";
            this.lbWindDistrict.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dgvMaterials
            // 
            this.dgvMaterials.AllowUserToAddRows = false;
            this.dgvMaterials.AllowUserToDeleteRows = false;
            this.dgvMaterials.AllowUserToResizeColumns = false;
            this.dgvMaterials.AllowUserToResizeRows = false;
            this.dgvMaterials.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvMaterials.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvMaterials.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.dgvMaterials.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle29.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            dataGridViewCellStyle29.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle29.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle29.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle29.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle29.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMaterials.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle29;
            this.dgvMaterials.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMaterials.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn1,
            this.dataGridViewTextBoxColumn1});
            this.pnCommonData.SetColumnSpan(this.dgvMaterials, 2);
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle30.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle30.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle30.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle30.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle30.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle30.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvMaterials.DefaultCellStyle = dataGridViewCellStyle30;
            this.dgvMaterials.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvMaterials.GridColor = System.Drawing.Color.Gray;
            this.dgvMaterials.Location = new System.Drawing.Point(0, 25);
            this.dgvMaterials.Margin = new System.Windows.Forms.Padding(0);
            this.dgvMaterials.MultiSelect = false;
            this.dgvMaterials.Name = "dgvMaterials";
            this.dgvMaterials.RowHeadersVisible = false;
            this.dgvMaterials.RowHeadersWidth = 51;
            dataGridViewCellStyle31.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMaterials.RowsDefaultCellStyle = dataGridViewCellStyle31;
            this.dgvMaterials.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMaterials.Size = new System.Drawing.Size(333, 199);
            this.dgvMaterials.TabIndex = 5;
            this.dgvMaterials.VirtualMode = true;
            this.dgvMaterials.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMaterials_CellContentClick);
            this.dgvMaterials.Enter += new System.EventHandler(this.dgv_Enter);
            this.dgvMaterials.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SelectableControls_KeyDown);
            this.dgvMaterials.Leave += new System.EventHandler(this.dgv_Leave);
            // 
            // dataGridViewCheckBoxColumn1
            // 
            this.dataGridViewCheckBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewCheckBoxColumn1.HeaderText = "";
            this.dataGridViewCheckBoxColumn1.MinimumWidth = 6;
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            this.dataGridViewCheckBoxColumn1.Width = 6;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "Материал";
            this.dataGridViewTextBoxColumn1.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // cbMaterials
            // 
            this.cbMaterials.BackColor = System.Drawing.Color.White;
            this.cbMaterials.Dock = System.Windows.Forms.DockStyle.Top;
            this.cbMaterials.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMaterials.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.cbMaterials.FormattingEnabled = true;
            this.cbMaterials.FrontColor = System.Drawing.Color.White;
            this.cbMaterials.Location = new System.Drawing.Point(166, 0);
            this.cbMaterials.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.cbMaterials.Name = "cbMaterials";
            this.cbMaterials.Size = new System.Drawing.Size(166, 24);
            this.cbMaterials.TabIndex = 0;
            this.cbMaterials.SelectedIndexChanged += new System.EventHandler(this.cbMaterials_SelectedIndexChanged);
            this.cbMaterials.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SelectableControls_KeyDown);
            // 
            // btMaterials
            // 
            this.btMaterials.BackColor = System.Drawing.SystemColors.Control;
            this.btMaterials.BorderColor = System.Drawing.Color.Black;
            this.btMaterials.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btMaterials.Checked = false;
            this.btMaterials.Dock = System.Windows.Forms.DockStyle.Top;
            this.btMaterials.EditButtonVisible = false;
            this.btMaterials.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btMaterials.Image = null;
            this.btMaterials.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btMaterials.IsProgressive = false;
            this.btMaterials.Location = new System.Drawing.Point(0, 0);
            this.btMaterials.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.btMaterials.Name = "btMaterials";
            this.btMaterials.OpeningControls = null;
            this.btMaterials.OpenOnClick = true;
            this.btMaterials.Size = new System.Drawing.Size(165, 24);
            this.btMaterials.TabIndex = 1184;
            this.btMaterials.TabStop = false;
            this.btMaterials.Text = "Материал";
            this.btMaterials.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbProfile
            // 
            this.cbProfile.BackColor = System.Drawing.Color.White;
            this.cbProfile.Dock = System.Windows.Forms.DockStyle.Top;
            this.cbProfile.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbProfile.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.cbProfile.FormattingEnabled = true;
            this.cbProfile.FrontColor = System.Drawing.Color.White;
            this.cbProfile.Location = new System.Drawing.Point(166, 224);
            this.cbProfile.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.cbProfile.Name = "cbProfile";
            this.cbProfile.Size = new System.Drawing.Size(166, 24);
            this.cbProfile.TabIndex = 10;
            this.cbProfile.SelectedIndexChanged += new System.EventHandler(this.cbProfile_SelectedIndexChanged);
            this.cbProfile.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SelectableControls_KeyDown);
            // 
            // nudSpanCount
            // 
            this.nudSpanCount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(243)))));
            this.nudSpanCount.DecimalPlacesMax = 0;
            this.nudSpanCount.Dock = System.Windows.Forms.DockStyle.Top;
            this.nudSpanCount.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.nudSpanCount.InterceptArrowKeys = false;
            this.nudSpanCount.Location = new System.Drawing.Point(166, 1478);
            this.nudSpanCount.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.nudSpanCount.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nudSpanCount.MeasureUnit = "пр";
            this.nudSpanCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudSpanCount.Name = "nudSpanCount";
            this.nudSpanCount.Size = new System.Drawing.Size(166, 23);
            this.nudSpanCount.TabIndex = 180;
            this.nudSpanCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudSpanCount.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudSpanCount.Visible = false;
            this.nudSpanCount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SelectableControls_KeyDown);
            // 
            // lbSpanCount
            // 
            this.lbSpanCount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(194)))), ((int)(((byte)(231)))));
            this.lbSpanCount.BorderColor = System.Drawing.Color.Black;
            this.lbSpanCount.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbSpanCount.Checked = false;
            this.lbSpanCount.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbSpanCount.EditButtonVisible = false;
            this.lbSpanCount.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbSpanCount.Image = null;
            this.lbSpanCount.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbSpanCount.IsButton = false;
            this.lbSpanCount.IsProgressive = false;
            this.lbSpanCount.Location = new System.Drawing.Point(0, 1478);
            this.lbSpanCount.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.lbSpanCount.Name = "lbSpanCount";
            this.lbSpanCount.OpeningControls = null;
            this.lbSpanCount.Size = new System.Drawing.Size(165, 23);
            this.lbSpanCount.TabIndex = 1183;
            this.lbSpanCount.TabStop = false;
            this.lbSpanCount.Text = "Кол-во пролетов";
            this.lbSpanCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbSpanCount.Visible = false;
            // 
            // nudLenthConsoles
            // 
            this.nudLenthConsoles.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(243)))));
            this.nudLenthConsoles.DecimalPlacesMax = 3;
            this.nudLenthConsoles.Dock = System.Windows.Forms.DockStyle.Top;
            this.nudLenthConsoles.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.nudLenthConsoles.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudLenthConsoles.InterceptArrowKeys = false;
            this.nudLenthConsoles.Location = new System.Drawing.Point(166, 1454);
            this.nudLenthConsoles.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.nudLenthConsoles.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudLenthConsoles.MeasureUnit = "м";
            this.nudLenthConsoles.Name = "nudLenthConsoles";
            this.nudLenthConsoles.Size = new System.Drawing.Size(166, 23);
            this.nudLenthConsoles.TabIndex = 170;
            this.nudLenthConsoles.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudLenthConsoles.Visible = false;
            this.nudLenthConsoles.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SelectableControls_KeyDown);
            // 
            // btLengthConsoles
            // 
            this.btLengthConsoles.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(194)))), ((int)(((byte)(231)))));
            this.btLengthConsoles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(194)))), ((int)(((byte)(231)))));
            this.btLengthConsoles.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btLengthConsoles.Checked = false;
            this.btLengthConsoles.Dock = System.Windows.Forms.DockStyle.Top;
            this.btLengthConsoles.EditButtonVisible = false;
            this.btLengthConsoles.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btLengthConsoles.Image = null;
            this.btLengthConsoles.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btLengthConsoles.IsButton = false;
            this.btLengthConsoles.IsProgressive = false;
            this.btLengthConsoles.Location = new System.Drawing.Point(0, 1454);
            this.btLengthConsoles.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.btLengthConsoles.Name = "btLengthConsoles";
            this.btLengthConsoles.OpeningControls = null;
            this.btLengthConsoles.Size = new System.Drawing.Size(165, 23);
            this.btLengthConsoles.TabIndex = 1172;
            this.btLengthConsoles.TabStop = false;
            this.btLengthConsoles.Text = "Консоли профиля, м";
            this.btLengthConsoles.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btLengthConsoles.Visible = false;
            // 
            // nudLength
            // 
            this.nudLength.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(243)))));
            this.nudLength.DecimalPlacesMax = 3;
            this.nudLength.Dock = System.Windows.Forms.DockStyle.Top;
            this.nudLength.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.nudLength.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudLength.InterceptArrowKeys = false;
            this.nudLength.Location = new System.Drawing.Point(166, 1430);
            this.nudLength.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.nudLength.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudLength.MeasureUnit = "м";
            this.nudLength.Name = "nudLength";
            this.nudLength.Size = new System.Drawing.Size(166, 23);
            this.nudLength.TabIndex = 160;
            this.nudLength.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudLength.ValueChanged += new System.EventHandler(this.NudLength_ValueChanged);
            this.nudLength.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SelectableControls_KeyDown);
            // 
            // btLengthsVProfiles
            // 
            this.btLengthsVProfiles.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(194)))), ((int)(((byte)(231)))));
            this.btLengthsVProfiles.BorderColor = System.Drawing.Color.Black;
            this.btLengthsVProfiles.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btLengthsVProfiles.Checked = false;
            this.btLengthsVProfiles.Dock = System.Windows.Forms.DockStyle.Top;
            this.btLengthsVProfiles.EditButtonVisible = false;
            this.btLengthsVProfiles.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btLengthsVProfiles.Image = null;
            this.btLengthsVProfiles.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btLengthsVProfiles.IsButton = false;
            this.btLengthsVProfiles.IsProgressive = false;
            this.btLengthsVProfiles.Location = new System.Drawing.Point(0, 1430);
            this.btLengthsVProfiles.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.btLengthsVProfiles.Name = "btLengthsVProfiles";
            this.btLengthsVProfiles.OpeningControls = null;
            this.btLengthsVProfiles.Size = new System.Drawing.Size(165, 23);
            this.btLengthsVProfiles.TabIndex = 1168;
            this.btLengthsVProfiles.TabStop = false;
            this.btLengthsVProfiles.Text = "Длина пролёта, м";
            this.btLengthsVProfiles.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dgvIntermediateProfile
            // 
            this.dgvIntermediateProfile.AllowUserToAddRows = false;
            this.dgvIntermediateProfile.AllowUserToDeleteRows = false;
            this.dgvIntermediateProfile.AllowUserToResizeColumns = false;
            this.dgvIntermediateProfile.AllowUserToResizeRows = false;
            this.dgvIntermediateProfile.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvIntermediateProfile.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvIntermediateProfile.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.dgvIntermediateProfile.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle32.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle32.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle32.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle32.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle32.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle32.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvIntermediateProfile.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle32;
            this.dgvIntermediateProfile.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvIntermediateProfile.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column33,
            this.Column34,
            this.Column35});
            this.pnCommonData.SetColumnSpan(this.dgvIntermediateProfile, 2);
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle33.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle33.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle33.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle33.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle33.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle33.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvIntermediateProfile.DefaultCellStyle = dataGridViewCellStyle33;
            this.dgvIntermediateProfile.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvIntermediateProfile.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvIntermediateProfile.GridColor = System.Drawing.Color.Gray;
            this.dgvIntermediateProfile.Location = new System.Drawing.Point(0, 472);
            this.dgvIntermediateProfile.Margin = new System.Windows.Forms.Padding(0);
            this.dgvIntermediateProfile.MultiSelect = false;
            this.dgvIntermediateProfile.Name = "dgvIntermediateProfile";
            this.dgvIntermediateProfile.RowHeadersVisible = false;
            this.dgvIntermediateProfile.RowHeadersWidth = 51;
            this.dgvIntermediateProfile.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvIntermediateProfile.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvIntermediateProfile.Size = new System.Drawing.Size(333, 147);
            this.dgvIntermediateProfile.TabIndex = 40;
            this.dgvIntermediateProfile.VirtualMode = true;
            this.dgvIntermediateProfile.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvIntermediateProfile_CellContentClick);
            this.dgvIntermediateProfile.Enter += new System.EventHandler(this.dgv_Enter);
            this.dgvIntermediateProfile.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SelectableControls_KeyDown);
            this.dgvIntermediateProfile.Leave += new System.EventHandler(this.dgv_Leave);
            // 
            // Column33
            // 
            this.Column33.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column33.HeaderText = "";
            this.Column33.MinimumWidth = 6;
            this.Column33.Name = "Column33";
            this.Column33.Width = 6;
            // 
            // Column34
            // 
            this.Column34.HeaderText = "Назначение профиля";
            this.Column34.MinimumWidth = 6;
            this.Column34.Name = "Column34";
            this.Column34.ReadOnly = true;
            this.Column34.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column35
            // 
            this.Column35.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Column35.HeaderText = "Кнер";
            this.Column35.MinimumWidth = 75;
            this.Column35.Name = "Column35";
            this.Column35.ReadOnly = true;
            this.Column35.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column35.Width = 75;
            // 
            // nudIntermediateProfile
            // 
            this.nudIntermediateProfile.DecimalPlacesMax = 3;
            this.nudIntermediateProfile.Dock = System.Windows.Forms.DockStyle.Top;
            this.nudIntermediateProfile.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudIntermediateProfile.InterceptArrowKeys = false;
            this.nudIntermediateProfile.Location = new System.Drawing.Point(166, 448);
            this.nudIntermediateProfile.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.nudIntermediateProfile.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            65536});
            this.nudIntermediateProfile.MeasureUnit = null;
            this.nudIntermediateProfile.Name = "nudIntermediateProfile";
            this.nudIntermediateProfile.Size = new System.Drawing.Size(166, 23);
            this.nudIntermediateProfile.TabIndex = 30;
            this.nudIntermediateProfile.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudIntermediateProfile.ValueChanged += new System.EventHandler(this.NudIntermediateProfile_ValueChanged);
            this.nudIntermediateProfile.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SelectableControls_KeyDown);
            // 
            // btIntermediateProfile
            // 
            this.btIntermediateProfile.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btIntermediateProfile.BorderColor = System.Drawing.Color.Black;
            this.btIntermediateProfile.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btIntermediateProfile.Checked = false;
            this.btIntermediateProfile.Dock = System.Windows.Forms.DockStyle.Top;
            this.btIntermediateProfile.EditButtonVisible = false;
            this.btIntermediateProfile.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btIntermediateProfile.Image = null;
            this.btIntermediateProfile.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btIntermediateProfile.IsProgressive = false;
            this.btIntermediateProfile.Location = new System.Drawing.Point(0, 448);
            this.btIntermediateProfile.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.btIntermediateProfile.Name = "btIntermediateProfile";
            this.btIntermediateProfile.OpeningControls = null;
            this.btIntermediateProfile.OpenOnClick = true;
            this.btIntermediateProfile.Size = new System.Drawing.Size(165, 23);
            this.btIntermediateProfile.TabIndex = 1165;
            this.btIntermediateProfile.TabStop = false;
            this.btIntermediateProfile.Text = "Кнер";
            this.btIntermediateProfile.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // lbRivetTopCount
            // 
            this.lbRivetTopCount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(120)))), ((int)(((byte)(120)))));
            this.lbRivetTopCount.BorderColor = System.Drawing.Color.Black;
            this.lbRivetTopCount.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbRivetTopCount.Checked = false;
            this.lbRivetTopCount.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbRivetTopCount.EditButtonVisible = false;
            this.lbRivetTopCount.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbRivetTopCount.Image = null;
            this.lbRivetTopCount.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbRivetTopCount.IsButton = false;
            this.lbRivetTopCount.IsProgressive = false;
            this.lbRivetTopCount.Location = new System.Drawing.Point(0, 1627);
            this.lbRivetTopCount.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.lbRivetTopCount.Name = "lbRivetTopCount";
            this.lbRivetTopCount.OpeningControls = null;
            this.lbRivetTopCount.Size = new System.Drawing.Size(165, 23);
            this.lbRivetTopCount.TabIndex = 1164;
            this.lbRivetTopCount.TabStop = false;
            this.lbRivetTopCount.Text = "Кол-во заклепок";
            this.lbRivetTopCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbRivetTopCount.Visible = false;
            // 
            // nudRivetTopCount
            // 
            this.nudRivetTopCount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.nudRivetTopCount.DecimalPlacesMax = 2;
            this.nudRivetTopCount.Dock = System.Windows.Forms.DockStyle.Top;
            this.nudRivetTopCount.InterceptArrowKeys = false;
            this.nudRivetTopCount.Location = new System.Drawing.Point(166, 1627);
            this.nudRivetTopCount.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.nudRivetTopCount.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.nudRivetTopCount.MeasureUnit = "шт";
            this.nudRivetTopCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudRivetTopCount.Name = "nudRivetTopCount";
            this.nudRivetTopCount.Size = new System.Drawing.Size(166, 23);
            this.nudRivetTopCount.TabIndex = 200;
            this.nudRivetTopCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudRivetTopCount.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudRivetTopCount.Visible = false;
            this.nudRivetTopCount.ValueChanged += new System.EventHandler(this.NudRivetTopCount_ValueChanged);
            this.nudRivetTopCount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SelectableControls_KeyDown);
            // 
            // dgvRivetTopInput
            // 
            this.dgvRivetTopInput.AllowUserToAddRows = false;
            this.dgvRivetTopInput.AllowUserToDeleteRows = false;
            this.dgvRivetTopInput.AllowUserToResizeColumns = false;
            this.dgvRivetTopInput.AllowUserToResizeRows = false;
            this.dgvRivetTopInput.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvRivetTopInput.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvRivetTopInput.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.dgvRivetTopInput.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle34.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle34.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle34.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle34.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle34.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle34.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRivetTopInput.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle34;
            this.dgvRivetTopInput.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRivetTopInput.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn11,
            this.dataGridViewTextBoxColumn32,
            this.dataGridViewTextBoxColumn35,
            this.dataGridViewTextBoxColumn36});
            this.pnCommonData.SetColumnSpan(this.dgvRivetTopInput, 2);
            dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle35.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle35.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle35.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle35.SelectionBackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle35.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle35.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRivetTopInput.DefaultCellStyle = dataGridViewCellStyle35;
            this.dgvRivetTopInput.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvRivetTopInput.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.dgvRivetTopInput.GridColor = System.Drawing.Color.Gray;
            this.dgvRivetTopInput.Location = new System.Drawing.Point(0, 1527);
            this.dgvRivetTopInput.Margin = new System.Windows.Forms.Padding(0);
            this.dgvRivetTopInput.MultiSelect = false;
            this.dgvRivetTopInput.Name = "dgvRivetTopInput";
            this.dgvRivetTopInput.RowHeadersVisible = false;
            this.dgvRivetTopInput.RowHeadersWidth = 20;
            this.dgvRivetTopInput.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRivetTopInput.Size = new System.Drawing.Size(333, 100);
            this.dgvRivetTopInput.TabIndex = 190;
            this.dgvRivetTopInput.VirtualMode = true;
            this.dgvRivetTopInput.Visible = false;
            this.dgvRivetTopInput.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRivetTop_CellContentClick);
            this.dgvRivetTopInput.Enter += new System.EventHandler(this.dgv_Enter);
            this.dgvRivetTopInput.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SelectableControls_KeyDown);
            this.dgvRivetTopInput.Leave += new System.EventHandler(this.dgv_Leave);
            // 
            // dataGridViewCheckBoxColumn11
            // 
            this.dataGridViewCheckBoxColumn11.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewCheckBoxColumn11.HeaderText = "";
            this.dataGridViewCheckBoxColumn11.MinimumWidth = 6;
            this.dataGridViewCheckBoxColumn11.Name = "dataGridViewCheckBoxColumn11";
            this.dataGridViewCheckBoxColumn11.Width = 6;
            // 
            // dataGridViewTextBoxColumn32
            // 
            this.dataGridViewTextBoxColumn32.HeaderText = "Наименование";
            this.dataGridViewTextBoxColumn32.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn32.Name = "dataGridViewTextBoxColumn32";
            this.dataGridViewTextBoxColumn32.ReadOnly = true;
            this.dataGridViewTextBoxColumn32.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn35
            // 
            this.dataGridViewTextBoxColumn35.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle36.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn35.DefaultCellStyle = dataGridViewCellStyle36;
            this.dataGridViewTextBoxColumn35.HeaderText = "Nс, kN";
            this.dataGridViewTextBoxColumn35.MinimumWidth = 75;
            this.dataGridViewTextBoxColumn35.Name = "dataGridViewTextBoxColumn35";
            this.dataGridViewTextBoxColumn35.ReadOnly = true;
            this.dataGridViewTextBoxColumn35.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn35.ToolTipText = "Расчётное (допустимое) усилие на срез";
            this.dataGridViewTextBoxColumn35.Width = 75;
            // 
            // dataGridViewTextBoxColumn36
            // 
            this.dataGridViewTextBoxColumn36.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn36.DefaultCellStyle = dataGridViewCellStyle37;
            this.dataGridViewTextBoxColumn36.HeaderText = "Nв, kN";
            this.dataGridViewTextBoxColumn36.MinimumWidth = 75;
            this.dataGridViewTextBoxColumn36.Name = "dataGridViewTextBoxColumn36";
            this.dataGridViewTextBoxColumn36.ReadOnly = true;
            this.dataGridViewTextBoxColumn36.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn36.ToolTipText = "Расчётное (допустимое) усилие на вырыв";
            this.dataGridViewTextBoxColumn36.Width = 75;
            // 
            // btRivetTopInput
            // 
            this.btRivetTopInput.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(120)))), ((int)(((byte)(120)))));
            this.btRivetTopInput.BorderColor = System.Drawing.Color.Black;
            this.btRivetTopInput.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btRivetTopInput.Checked = false;
            this.pnCommonData.SetColumnSpan(this.btRivetTopInput, 2);
            this.btRivetTopInput.Dock = System.Windows.Forms.DockStyle.Top;
            this.btRivetTopInput.EditButtonVisible = false;
            this.btRivetTopInput.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btRivetTopInput.HasEditButton = true;
            this.btRivetTopInput.Image = null;
            this.btRivetTopInput.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btRivetTopInput.IsProgressive = false;
            this.btRivetTopInput.Location = new System.Drawing.Point(0, 1502);
            this.btRivetTopInput.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.btRivetTopInput.Name = "btRivetTopInput";
            this.btRivetTopInput.OpeningControls = null;
            this.btRivetTopInput.OpenOnClick = true;
            this.btRivetTopInput.Size = new System.Drawing.Size(332, 24);
            this.btRivetTopInput.TabIndex = 1161;
            this.btRivetTopInput.TabStop = false;
            this.btRivetTopInput.Text = "Заклепка (саморез) облицовочного профиля";
            this.btRivetTopInput.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btRivetTopInput.Visible = false;
            this.btRivetTopInput.EditClick += new System.EventHandler(this.Rivet_InnerButtonClick);
            // 
            // nudWindByUserPlus
            // 
            this.nudWindByUserPlus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(222)))), ((int)(((byte)(252)))));
            this.nudWindByUserPlus.DecimalPlacesMax = 2;
            this.nudWindByUserPlus.Dock = System.Windows.Forms.DockStyle.Top;
            this.nudWindByUserPlus.InterceptArrowKeys = false;
            this.nudWindByUserPlus.Location = new System.Drawing.Point(166, 742);
            this.nudWindByUserPlus.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.nudWindByUserPlus.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.nudWindByUserPlus.MeasureUnit = "кг/м²";
            this.nudWindByUserPlus.Name = "nudWindByUserPlus";
            this.nudWindByUserPlus.Size = new System.Drawing.Size(166, 23);
            this.nudWindByUserPlus.TabIndex = 80;
            this.nudWindByUserPlus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudWindByUserPlus.Visible = false;
            this.nudWindByUserPlus.ValueChanged += new System.EventHandler(this.nudWindByUserPlus_ValueChanged);
            this.nudWindByUserPlus.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SelectableControls_KeyDown);
            // 
            // lbWindByUserPlus
            // 
            this.lbWindByUserPlus.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbWindByUserPlus.BorderColor = System.Drawing.Color.Black;
            this.lbWindByUserPlus.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbWindByUserPlus.Checked = false;
            this.lbWindByUserPlus.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbWindByUserPlus.EditButtonVisible = false;
            this.lbWindByUserPlus.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbWindByUserPlus.Image = null;
            this.lbWindByUserPlus.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbWindByUserPlus.IsButton = false;
            this.lbWindByUserPlus.IsProgressive = false;
            this.lbWindByUserPlus.Location = new System.Drawing.Point(0, 742);
            this.lbWindByUserPlus.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.lbWindByUserPlus.Name = "lbWindByUserPlus";
            this.lbWindByUserPlus.OpeningControls = null;
            this.lbWindByUserPlus.Size = new System.Drawing.Size(165, 23);
            this.lbWindByUserPlus.TabIndex = 1152;
            this.lbWindByUserPlus.TabStop = false;
            this.lbWindByUserPlus.Text = "Ветровая нагрузка +";
            this.lbWindByUserPlus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbWindByUserPlus.Visible = false;
            // 
            // nudWindByUser
            // 
            this.nudWindByUser.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(222)))), ((int)(((byte)(252)))));
            this.nudWindByUser.DecimalPlacesMax = 2;
            this.nudWindByUser.Dock = System.Windows.Forms.DockStyle.Top;
            this.nudWindByUser.InterceptArrowKeys = false;
            this.nudWindByUser.Location = new System.Drawing.Point(166, 718);
            this.nudWindByUser.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.nudWindByUser.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.nudWindByUser.MeasureUnit = "кг/м²";
            this.nudWindByUser.Name = "nudWindByUser";
            this.nudWindByUser.Size = new System.Drawing.Size(166, 23);
            this.nudWindByUser.TabIndex = 70;
            this.nudWindByUser.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudWindByUser.Visible = false;
            this.nudWindByUser.ValueChanged += new System.EventHandler(this.nudWindByUser_ValueChanged);
            this.nudWindByUser.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SelectableControls_KeyDown);
            // 
            // lbWindByUser
            // 
            this.lbWindByUser.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbWindByUser.BorderColor = System.Drawing.Color.Black;
            this.lbWindByUser.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbWindByUser.Checked = false;
            this.lbWindByUser.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbWindByUser.EditButtonVisible = false;
            this.lbWindByUser.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbWindByUser.Image = null;
            this.lbWindByUser.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbWindByUser.IsButton = false;
            this.lbWindByUser.IsProgressive = false;
            this.lbWindByUser.Location = new System.Drawing.Point(0, 718);
            this.lbWindByUser.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.lbWindByUser.Name = "lbWindByUser";
            this.lbWindByUser.OpeningControls = null;
            this.lbWindByUser.Size = new System.Drawing.Size(165, 23);
            this.lbWindByUser.TabIndex = 1150;
            this.lbWindByUser.TabStop = false;
            this.lbWindByUser.Text = "Ветровая нагрузка -";
            this.lbWindByUser.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbWindByUser.Visible = false;
            // 
            // nudStepTopWeight
            // 
            this.nudStepTopWeight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(170)))));
            this.nudStepTopWeight.DecimalPlacesMax = 3;
            this.nudStepTopWeight.Dock = System.Windows.Forms.DockStyle.Top;
            this.nudStepTopWeight.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudStepTopWeight.InterceptArrowKeys = false;
            this.nudStepTopWeight.Location = new System.Drawing.Point(166, 790);
            this.nudStepTopWeight.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.nudStepTopWeight.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.nudStepTopWeight.MeasureUnit = "м";
            this.nudStepTopWeight.Name = "nudStepTopWeight";
            this.nudStepTopWeight.Size = new System.Drawing.Size(166, 23);
            this.nudStepTopWeight.TabIndex = 120;
            this.nudStepTopWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudStepTopWeight.ValueChanged += new System.EventHandler(this.NudStepTopWeight_ValueChanged);
            this.nudStepTopWeight.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SelectableControls_KeyDown);
            // 
            // lbTopWeight
            // 
            this.lbTopWeight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(161)))), ((int)(((byte)(108)))));
            this.lbTopWeight.BorderColor = System.Drawing.Color.Black;
            this.lbTopWeight.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbTopWeight.Checked = false;
            this.lbTopWeight.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbTopWeight.EditButtonVisible = false;
            this.lbTopWeight.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbTopWeight.Image = null;
            this.lbTopWeight.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbTopWeight.IsButton = false;
            this.lbTopWeight.IsProgressive = false;
            this.lbTopWeight.Location = new System.Drawing.Point(0, 790);
            this.lbTopWeight.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.lbTopWeight.Name = "lbTopWeight";
            this.lbTopWeight.OpeningControls = null;
            this.lbTopWeight.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lbTopWeight.Size = new System.Drawing.Size(165, 23);
            this.lbTopWeight.TabIndex = 1053;
            this.lbTopWeight.TabStop = false;
            this.lbTopWeight.Text = "h весовой нагрузки";
            this.lbTopWeight.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudStepTopWind
            // 
            this.nudStepTopWind.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(222)))), ((int)(((byte)(252)))));
            this.nudStepTopWind.DecimalPlacesMax = 3;
            this.nudStepTopWind.Dock = System.Windows.Forms.DockStyle.Top;
            this.nudStepTopWind.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudStepTopWind.InterceptArrowKeys = false;
            this.nudStepTopWind.Location = new System.Drawing.Point(166, 619);
            this.nudStepTopWind.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.nudStepTopWind.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudStepTopWind.MeasureUnit = "м";
            this.nudStepTopWind.Name = "nudStepTopWind";
            this.nudStepTopWind.Size = new System.Drawing.Size(166, 23);
            this.nudStepTopWind.TabIndex = 50;
            this.nudStepTopWind.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudStepTopWind.ValueChanged += new System.EventHandler(this.NudStepTopWind_ValueChanged);
            this.nudStepTopWind.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SelectableControls_KeyDown);
            // 
            // lbTopWind
            // 
            this.lbTopWind.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbTopWind.BorderColor = System.Drawing.Color.Black;
            this.lbTopWind.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbTopWind.Checked = false;
            this.lbTopWind.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbTopWind.EditButtonVisible = false;
            this.lbTopWind.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbTopWind.Image = null;
            this.lbTopWind.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbTopWind.IsButton = false;
            this.lbTopWind.IsProgressive = false;
            this.lbTopWind.Location = new System.Drawing.Point(0, 619);
            this.lbTopWind.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.lbTopWind.Name = "lbTopWind";
            this.lbTopWind.OpeningControls = null;
            this.lbTopWind.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lbTopWind.Size = new System.Drawing.Size(165, 23);
            this.lbTopWind.TabIndex = 1049;
            this.lbTopWind.TabStop = false;
            this.lbTopWind.Text = "h ветровой нагрузки";
            this.lbTopWind.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dgvTopProfilesInput
            // 
            this.dgvTopProfilesInput.AllowUserToAddRows = false;
            this.dgvTopProfilesInput.AllowUserToDeleteRows = false;
            this.dgvTopProfilesInput.AllowUserToResizeColumns = false;
            this.dgvTopProfilesInput.AllowUserToResizeRows = false;
            this.dgvTopProfilesInput.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvTopProfilesInput.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvTopProfilesInput.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.dgvTopProfilesInput.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle38.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle38.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            dataGridViewCellStyle38.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle38.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle38.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle38.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle38.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTopProfilesInput.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle38;
            this.dgvTopProfilesInput.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTopProfilesInput.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn9,
            this.dataGridViewTextBoxColumn18,
            this.dataGridViewTextBoxColumn24});
            this.pnCommonData.SetColumnSpan(this.dgvTopProfilesInput, 2);
            dataGridViewCellStyle39.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle39.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle39.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle39.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle39.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle39.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle39.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvTopProfilesInput.DefaultCellStyle = dataGridViewCellStyle39;
            this.dgvTopProfilesInput.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvTopProfilesInput.GridColor = System.Drawing.Color.Gray;
            this.dgvTopProfilesInput.Location = new System.Drawing.Point(0, 249);
            this.dgvTopProfilesInput.Margin = new System.Windows.Forms.Padding(0);
            this.dgvTopProfilesInput.MultiSelect = false;
            this.dgvTopProfilesInput.Name = "dgvTopProfilesInput";
            this.dgvTopProfilesInput.RowHeadersVisible = false;
            this.dgvTopProfilesInput.RowHeadersWidth = 51;
            dataGridViewCellStyle41.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTopProfilesInput.RowsDefaultCellStyle = dataGridViewCellStyle41;
            this.dgvTopProfilesInput.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTopProfilesInput.Size = new System.Drawing.Size(333, 199);
            this.dgvTopProfilesInput.TabIndex = 20;
            this.dgvTopProfilesInput.VirtualMode = true;
            this.dgvTopProfilesInput.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTopProfiles_CellContentClick);
            this.dgvTopProfilesInput.Enter += new System.EventHandler(this.dgv_Enter);
            this.dgvTopProfilesInput.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SelectableControls_KeyDown);
            this.dgvTopProfilesInput.Leave += new System.EventHandler(this.dgv_Leave);
            // 
            // dataGridViewCheckBoxColumn9
            // 
            this.dataGridViewCheckBoxColumn9.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewCheckBoxColumn9.HeaderText = "";
            this.dataGridViewCheckBoxColumn9.MinimumWidth = 6;
            this.dataGridViewCheckBoxColumn9.Name = "dataGridViewCheckBoxColumn9";
            this.dataGridViewCheckBoxColumn9.Width = 6;
            // 
            // dataGridViewTextBoxColumn18
            // 
            this.dataGridViewTextBoxColumn18.HeaderText = "Марка";
            this.dataGridViewTextBoxColumn18.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn18.Name = "dataGridViewTextBoxColumn18";
            this.dataGridViewTextBoxColumn18.ReadOnly = true;
            this.dataGridViewTextBoxColumn18.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn24
            // 
            this.dataGridViewTextBoxColumn24.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn24.HeaderText = "Ry, МПа";
            this.dataGridViewTextBoxColumn24.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn24.Name = "dataGridViewTextBoxColumn24";
            this.dataGridViewTextBoxColumn24.ReadOnly = true;
            this.dataGridViewTextBoxColumn24.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn24.ToolTipText = "Расчётное сопротивление материала в МПа";
            this.dataGridViewTextBoxColumn24.Width = 61;
            // 
            // btProfilesInput
            // 
            this.btProfilesInput.BackColor = System.Drawing.SystemColors.Control;
            this.btProfilesInput.BorderColor = System.Drawing.Color.Black;
            this.btProfilesInput.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btProfilesInput.Checked = false;
            this.btProfilesInput.Dock = System.Windows.Forms.DockStyle.Top;
            this.btProfilesInput.EditButtonVisible = false;
            this.btProfilesInput.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btProfilesInput.Image = null;
            this.btProfilesInput.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btProfilesInput.IsProgressive = false;
            this.btProfilesInput.Location = new System.Drawing.Point(0, 224);
            this.btProfilesInput.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.btProfilesInput.Name = "btProfilesInput";
            this.btProfilesInput.OpeningControls = null;
            this.btProfilesInput.OpenOnClick = true;
            this.btProfilesInput.Size = new System.Drawing.Size(165, 24);
            this.btProfilesInput.TabIndex = 1147;
            this.btProfilesInput.TabStop = false;
            this.btProfilesInput.Text = "Профиль";
            this.btProfilesInput.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudWeightCoef
            // 
            this.nudWeightCoef.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(224)))));
            this.nudWeightCoef.DecimalPlacesMax = 2;
            this.nudWeightCoef.Dock = System.Windows.Forms.DockStyle.Top;
            this.nudWeightCoef.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudWeightCoef.InterceptArrowKeys = false;
            this.nudWeightCoef.Location = new System.Drawing.Point(166, 838);
            this.nudWeightCoef.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.nudWeightCoef.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.nudWeightCoef.MeasureUnit = null;
            this.nudWeightCoef.Name = "nudWeightCoef";
            this.nudWeightCoef.Size = new System.Drawing.Size(166, 23);
            this.nudWeightCoef.TabIndex = 150;
            this.nudWeightCoef.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudWeightCoef.ValueChanged += new System.EventHandler(this.NudWeightCoef_ValueChanged);
            this.nudWeightCoef.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SelectableControls_KeyDown);
            // 
            // lbWeightCoef
            // 
            this.lbWeightCoef.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(224)))));
            this.lbWeightCoef.BorderColor = System.Drawing.Color.Black;
            this.lbWeightCoef.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbWeightCoef.Checked = false;
            this.lbWeightCoef.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbWeightCoef.EditButtonVisible = false;
            this.lbWeightCoef.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbWeightCoef.Image = null;
            this.lbWeightCoef.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbWeightCoef.IsButton = false;
            this.lbWeightCoef.IsProgressive = false;
            this.lbWeightCoef.Location = new System.Drawing.Point(0, 838);
            this.lbWeightCoef.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.lbWeightCoef.Name = "lbWeightCoef";
            this.lbWeightCoef.Opened = false;
            this.lbWeightCoef.OpeningControls = null;
            this.lbWeightCoef.Size = new System.Drawing.Size(165, 23);
            this.lbWeightCoef.TabIndex = 0;
            this.lbWeightCoef.TabStop = false;
            this.lbWeightCoef.Text = "Коэффициент запаса";
            this.lbWeightCoef.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudWeight
            // 
            this.nudWeight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(170)))));
            this.nudWeight.DecimalPlacesMax = 1;
            this.nudWeight.Dock = System.Windows.Forms.DockStyle.Top;
            this.nudWeight.InterceptArrowKeys = false;
            this.nudWeight.Location = new System.Drawing.Point(166, 814);
            this.nudWeight.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.nudWeight.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.nudWeight.MeasureUnit = "кг/м²";
            this.nudWeight.Name = "nudWeight";
            this.nudWeight.Size = new System.Drawing.Size(166, 23);
            this.nudWeight.TabIndex = 130;
            this.nudWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudWeight.ValueChanged += new System.EventHandler(this.NudWeight_ValueChanged);
            this.nudWeight.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SelectableControls_KeyDown);
            // 
            // nudHeight
            // 
            this.nudHeight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(163)))), ((int)(((byte)(194)))), ((int)(((byte)(220)))));
            this.nudHeight.DecimalPlacesMax = 1;
            this.nudHeight.Dock = System.Windows.Forms.DockStyle.Top;
            this.nudHeight.InterceptArrowKeys = false;
            this.nudHeight.Location = new System.Drawing.Point(166, 766);
            this.nudHeight.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.nudHeight.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.nudHeight.MeasureUnit = "м";
            this.nudHeight.Name = "nudHeight";
            this.nudHeight.Size = new System.Drawing.Size(166, 23);
            this.nudHeight.TabIndex = 110;
            this.nudHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudHeight.ValueChanged += new System.EventHandler(this.NudHeight_ValueChanged);
            this.nudHeight.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SelectableControls_KeyDown);
            // 
            // lbHeight
            // 
            this.lbHeight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(174)))), ((int)(((byte)(208)))));
            this.lbHeight.BorderColor = System.Drawing.Color.Black;
            this.lbHeight.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbHeight.Checked = false;
            this.lbHeight.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbHeight.EditButtonVisible = false;
            this.lbHeight.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbHeight.Image = null;
            this.lbHeight.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbHeight.IsButton = false;
            this.lbHeight.IsProgressive = false;
            this.lbHeight.Location = new System.Drawing.Point(0, 766);
            this.lbHeight.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.lbHeight.Name = "lbHeight";
            this.lbHeight.OpeningControls = null;
            this.lbHeight.Size = new System.Drawing.Size(165, 23);
            this.lbHeight.TabIndex = 0;
            this.lbHeight.TabStop = false;
            this.lbHeight.Text = "Высота";
            this.lbHeight.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbWindMain
            // 
            this.lbWindMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(222)))), ((int)(((byte)(252)))));
            this.lbWindMain.BorderColor = System.Drawing.Color.Black;
            this.lbWindMain.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbWindMain.Checked = false;
            this.lbWindMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbWindMain.EditButtonVisible = false;
            this.lbWindMain.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbWindMain.Image = null;
            this.lbWindMain.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbWindMain.IsButton = false;
            this.lbWindMain.IsProgressive = false;
            this.lbWindMain.Location = new System.Drawing.Point(166, 643);
            this.lbWindMain.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.lbWindMain.Name = "lbWindMain";
            this.lbWindMain.OpeningControls = null;
            this.lbWindMain.Size = new System.Drawing.Size(166, 24);
            this.lbWindMain.TabIndex = 60;
            this.lbWindMain.TabStop = false;
            this.lbWindMain.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbWindMain.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SelectableControls_KeyDown);
            // 
            // btWindMain
            // 
            this.btWindMain.BackColor = System.Drawing.Color.LightSkyBlue;
            this.btWindMain.BorderColor = System.Drawing.Color.Black;
            this.btWindMain.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btWindMain.Checked = false;
            this.btWindMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.btWindMain.EditButtonVisible = false;
            this.btWindMain.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btWindMain.Image = null;
            this.btWindMain.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btWindMain.IsProgressive = false;
            this.btWindMain.Location = new System.Drawing.Point(0, 643);
            this.btWindMain.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.btWindMain.Name = "btWindMain";
            this.btWindMain.OpeningControls = null;
            this.btWindMain.OpenOnClick = true;
            this.btWindMain.Size = new System.Drawing.Size(165, 24);
            this.btWindMain.TabIndex = 0;
            this.btWindMain.TabStop = false;
            this.btWindMain.Text = "Ветровая нагрузка";
            this.btWindMain.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btWeight
            // 
            this.btWeight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(161)))), ((int)(((byte)(108)))));
            this.btWeight.BorderColor = System.Drawing.Color.Black;
            this.btWeight.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btWeight.Checked = false;
            this.btWeight.Dock = System.Windows.Forms.DockStyle.Top;
            this.btWeight.EditButtonVisible = false;
            this.btWeight.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btWeight.Image = null;
            this.btWeight.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btWeight.IsProgressive = false;
            this.btWeight.Location = new System.Drawing.Point(0, 814);
            this.btWeight.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.btWeight.Name = "btWeight";
            this.btWeight.OpeningControls = null;
            this.btWeight.OpenOnClick = true;
            this.btWeight.Size = new System.Drawing.Size(165, 23);
            this.btWeight.TabIndex = 0;
            this.btWeight.TabStop = false;
            this.btWeight.Text = "Вес облицовки";
            this.btWeight.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gridFacing
            // 
            this.gridFacing.AllowDrag = false;
            this.gridFacing.AutoSize = true;
            this.gridFacing.AutoSizeMinHeight = 20;
            this.gridFacing.AutoSizeMinWidth = 20;
            this.gridFacing.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gridFacing.AutoStretchColumnsToFitWidth = false;
            this.gridFacing.AutoStretchRowsToFitHeight = false;
            this.gridFacing.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.gridFacing.CellBackColor = System.Drawing.Color.White;
            this.pnCommonData.SetColumnSpan(this.gridFacing, 2);
            this.gridFacing.ContextMenuStyle = SourceGrid2.ContextMenuStyle.None;
            this.gridFacing.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridFacing.FocusStyle = SourceGrid2.FocusStyle.None;
            this.gridFacing.GridToolTipActive = true;
            this.gridFacing.Location = new System.Drawing.Point(0, 862);
            this.gridFacing.Margin = new System.Windows.Forms.Padding(0);
            this.gridFacing.Name = "gridFacing";
            this.gridFacing.Size = new System.Drawing.Size(333, 568);
            this.gridFacing.SpecialKeys = ((SourceGrid2.GridSpecialKeys)((((((((((SourceGrid2.GridSpecialKeys.Ctrl_C | SourceGrid2.GridSpecialKeys.Ctrl_V) 
            | SourceGrid2.GridSpecialKeys.Ctrl_X) 
            | SourceGrid2.GridSpecialKeys.Delete) 
            | SourceGrid2.GridSpecialKeys.Arrows) 
            | SourceGrid2.GridSpecialKeys.Tab) 
            | SourceGrid2.GridSpecialKeys.PageDownUp) 
            | SourceGrid2.GridSpecialKeys.Enter) 
            | SourceGrid2.GridSpecialKeys.Escape))));
            this.gridFacing.TabIndex = 1189;
            this.gridFacing.ValueChanged += new SourceGrid2.ValueChangedEventHandler(this.gridFacing_ValueChanged);
            // 
            // btInputDataCollapse
            // 
            this.btInputDataCollapse.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(75)))), ((int)(((byte)(75)))));
            this.btInputDataCollapse.BorderColor = System.Drawing.Color.DimGray;
            this.btInputDataCollapse.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btInputDataCollapse.Checked = false;
            this.btInputDataCollapse.CollapseDirection = MelteRio.Controls.FButton.FButton.CollapseDirectionEnum.Right;
            this.btInputDataCollapse.Dock = System.Windows.Forms.DockStyle.Left;
            this.btInputDataCollapse.EditButtonVisible = false;
            this.btInputDataCollapse.Image = null;
            this.btInputDataCollapse.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btInputDataCollapse.IsProgressive = false;
            this.btInputDataCollapse.Location = new System.Drawing.Point(354, 81);
            this.btInputDataCollapse.Name = "btInputDataCollapse";
            this.btInputDataCollapse.OpeningControls = null;
            this.btInputDataCollapse.OpenOnClick = true;
            this.btInputDataCollapse.Size = new System.Drawing.Size(15, 668);
            this.btInputDataCollapse.TabIndex = 24;
            this.btInputDataCollapse.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TopSchemaEditorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.ClientSize = new System.Drawing.Size(1234, 749);
            this.Controls.Add(this.ppcResultsOrNoData);
            this.Controls.Add(this.btInputDataCollapse);
            this.Controls.Add(this.pnLeft);
            this.Controls.Add(this.menu);
            this.Controls.Add(this.lbNotation);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "TopSchemaEditorForm";
            this.Text = "Расчёт горизонтального облицовочного профиля";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.TopSchemaEditorForm_FormClosed);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TopSchemaEditorForm_KeyDown);
            this.pnResults.ResumeLayout(false);
            this.pnResults.PerformLayout();
            this.pnOkCancel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRivetResults)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProfileResults)).EndInit();
            this.ppcResultsOrNoData.ResumeLayout(false);
            this.ppcResultsOrNoData.PerformLayout();
            this.pnNoDataMain.ResumeLayout(false);
            this.pnNoData.ResumeLayout(false);
            this.pnNoData.PerformLayout();
            this.pnHelpMain.ResumeLayout(false);
            this.pnHelp.ResumeLayout(false);
            this.pnHelp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbWindHelp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbWeightHelp)).EndInit();
            this.pnResultMain.ResumeLayout(false);
            this.pnResultMain.PerformLayout();
            this.pnNoLicense.ResumeLayout(false);
            this.pnNoLicense.PerformLayout();
            this.menu.ResumeLayout(false);
            this.menu.PerformLayout();
            this.pnLeft.ResumeLayout(false);
            this.pnLeft.PerformLayout();
            this.pnCommonData.ResumeLayout(false);
            this.pnCommonData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMaterials)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSpanCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLenthConsoles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvIntermediateProfile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIntermediateProfile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRivetTopCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRivetTopInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWindByUserPlus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWindByUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStepTopWeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStepTopWind)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTopProfilesInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWeightCoef)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHeight)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
