// ReSharper disable once CheckNamespace
namespace MelteRio.UI
{
	partial class FrmReduction
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmReduction));
			this.pbSection = new System.Windows.Forms.PictureBox();
			this.pnMain = new System.Windows.Forms.Panel();
			this.pnPictureBox = new System.Windows.Forms.Panel();
			this.pnSection = new System.Windows.Forms.Panel();
			this.lbSection = new System.Windows.Forms.Label();
			this.splitterPictureList = new System.Windows.Forms.Splitter();
			this.pnPictureList = new System.Windows.Forms.Panel();
			this.lvPictures = new System.Windows.Forms.ListView();
			this.imageList = new System.Windows.Forms.ImageList(this.components);
			this.splitterLeft = new System.Windows.Forms.Splitter();
			this.pnLeft = new System.Windows.Forms.Panel();
			this.pnReductionGeometryParams = new System.Windows.Forms.Panel();
			this.dgvReductionGeometryParams = new System.Windows.Forms.DataGridView();
			this.colPartName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colA = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colJx = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colWx = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colJy = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colWy = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colApplyMoment = new System.Windows.Forms.DataGridViewButtonColumn();
			this.pnReductionGeometryParams1 = new System.Windows.Forms.Panel();
			this.btCopyReductionGeometryParams = new System.Windows.Forms.Button();
			this.lbReductionGeometryParams = new System.Windows.Forms.Label();
			this.lbHorLine = new System.Windows.Forms.Label();
			this.pnOk = new System.Windows.Forms.FlowLayoutPanel();
			this.btOpenFile2 = new MelteRio.Controls.FButton.FButton();
			this.btReportToWord = new MelteRio.Controls.FButton.FButton();
			this.btReportToWordForDB = new MelteRio.Controls.FButton.FButton();
			this.btSaveDebugFile = new MelteRio.Controls.FButton.FButton();
			this.pnLeft1 = new System.Windows.Forms.TableLayoutPanel();
			this.pnIsVerticalProfile = new System.Windows.Forms.Panel();
			this.btIsHorizontalProfile = new System.Windows.Forms.RadioButton();
			this.btIsVerticalProfile = new System.Windows.Forms.RadioButton();
			this.pnAluminumSteel = new System.Windows.Forms.Panel();
			this.btIsAluminum = new System.Windows.Forms.RadioButton();
			this.btIsSteel = new System.Windows.Forms.RadioButton();
			this.pnIsMomentByUV = new System.Windows.Forms.Panel();
			this.btIsMomentByUV = new System.Windows.Forms.RadioButton();
			this.chbIsUseIntermediaValue = new System.Windows.Forms.CheckBox();
			this.dgvReductionZone = new System.Windows.Forms.DataGridView();
			this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colt = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colB = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colψ = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colKσ = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colσcr = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colλρ = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colρ = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colbef = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colbnoef = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.chbIsManyIteration = new System.Windows.Forms.CheckBox();
			this.pnIsPerpendicularAngle0 = new System.Windows.Forms.Panel();
			this.btNoPerpendicularAngle0 = new System.Windows.Forms.RadioButton();
			this.btIsPerpendicularAngle0 = new System.Windows.Forms.RadioButton();
			this.lbIsPerpendicularAngle0 = new System.Windows.Forms.Label();
			this.lbRy = new System.Windows.Forms.Label();
			this.lbN = new System.Windows.Forms.Label();
			this.lbMy = new System.Windows.Forms.Label();
			this.lbMx = new System.Windows.Forms.Label();
			this.chbTest = new System.Windows.Forms.CheckBox();
			this.lbInfo = new System.Windows.Forms.Label();
			this.pnIsMomentByXY = new System.Windows.Forms.Panel();
			this.btIsMomentByXY = new System.Windows.Forms.RadioButton();
			this.nudMx = new MelteRio.Controls.FNumericUpDown();
			this.nudMy = new MelteRio.Controls.FNumericUpDown();
			this.lbMu = new System.Windows.Forms.Label();
			this.nudMu = new MelteRio.Controls.FNumericUpDown();
			this.nudMv = new MelteRio.Controls.FNumericUpDown();
			this.lbMv = new System.Windows.Forms.Label();
			this.nudRy = new MelteRio.Controls.FNumericUpDown();
			this.nudN = new MelteRio.Controls.FNumericUpDown();
			this.pnHelp = new System.Windows.Forms.Panel();
			this.pbOpenFileInner1 = new System.Windows.Forms.TableLayoutPanel();
			this.pbOpenFileInner2 = new System.Windows.Forms.Panel();
			this.btFileHelp = new System.Windows.Forms.LinkLabel();
			this.btOpenFile1 = new System.Windows.Forms.LinkLabel();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.btShowWebinar = new System.Windows.Forms.LinkLabel();
			((System.ComponentModel.ISupportInitialize)(this.pbSection)).BeginInit();
			this.pnMain.SuspendLayout();
			this.pnPictureBox.SuspendLayout();
			this.pnSection.SuspendLayout();
			this.pnPictureList.SuspendLayout();
			this.pnLeft.SuspendLayout();
			this.pnReductionGeometryParams.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvReductionGeometryParams)).BeginInit();
			this.pnReductionGeometryParams1.SuspendLayout();
			this.pnOk.SuspendLayout();
			this.pnLeft1.SuspendLayout();
			this.pnIsVerticalProfile.SuspendLayout();
			this.pnAluminumSteel.SuspendLayout();
			this.pnIsMomentByUV.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvReductionZone)).BeginInit();
			this.pnIsPerpendicularAngle0.SuspendLayout();
			this.pnIsMomentByXY.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudMx)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudMy)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudMu)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudMv)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudRy)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudN)).BeginInit();
			this.pnHelp.SuspendLayout();
			this.pbOpenFileInner1.SuspendLayout();
			this.pbOpenFileInner2.SuspendLayout();
			this.SuspendLayout();
			// 
			// pbSection
			// 
			this.pbSection.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pbSection.Location = new System.Drawing.Point(0, 0);
			this.pbSection.Margin = new System.Windows.Forms.Padding(0);
			this.pbSection.Name = "pbSection";
			this.pbSection.Size = new System.Drawing.Size(483, 457);
			this.pbSection.TabIndex = 1;
			this.pbSection.TabStop = false;
			// 
			// pnMain
			// 
			this.pnMain.Controls.Add(this.pnPictureBox);
			this.pnMain.Controls.Add(this.splitterLeft);
			this.pnMain.Controls.Add(this.pnLeft);
			this.pnMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnMain.Location = new System.Drawing.Point(0, 0);
			this.pnMain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.pnMain.Name = "pnMain";
			this.pnMain.Size = new System.Drawing.Size(1038, 761);
			this.pnMain.TabIndex = 31;
			// 
			// pnPictureBox
			// 
			this.pnPictureBox.Controls.Add(this.pnSection);
			this.pnPictureBox.Controls.Add(this.splitterPictureList);
			this.pnPictureBox.Controls.Add(this.pnPictureList);
			this.pnPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnPictureBox.Location = new System.Drawing.Point(555, 0);
			this.pnPictureBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.pnPictureBox.Name = "pnPictureBox";
			this.pnPictureBox.Size = new System.Drawing.Size(483, 761);
			this.pnPictureBox.TabIndex = 35;
			this.pnPictureBox.Resize += new System.EventHandler(this.pnPictureBox_Resize);
			// 
			// pnSection
			// 
			this.pnSection.Controls.Add(this.lbSection);
			this.pnSection.Controls.Add(this.pbSection);
			this.pnSection.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnSection.Location = new System.Drawing.Point(0, 0);
			this.pnSection.Margin = new System.Windows.Forms.Padding(0);
			this.pnSection.Name = "pnSection";
			this.pnSection.Size = new System.Drawing.Size(483, 457);
			this.pnSection.TabIndex = 0;
			// 
			// lbSection
			// 
			this.lbSection.AutoSize = true;
			this.lbSection.Location = new System.Drawing.Point(6, 6);
			this.lbSection.Name = "lbSection";
			this.lbSection.Size = new System.Drawing.Size(159, 20);
			this.lbSection.TabIndex = 2;
			this.lbSection.Text = "Сечение до редукции";
			// 
			// splitterPictureList
			// 
			this.splitterPictureList.BackColor = System.Drawing.Color.Gainsboro;
			this.splitterPictureList.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.splitterPictureList.Location = new System.Drawing.Point(0, 457);
			this.splitterPictureList.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.splitterPictureList.Name = "splitterPictureList";
			this.splitterPictureList.Size = new System.Drawing.Size(483, 4);
			this.splitterPictureList.TabIndex = 1;
			this.splitterPictureList.TabStop = false;
			// 
			// pnPictureList
			// 
			this.pnPictureList.Controls.Add(this.lvPictures);
			this.pnPictureList.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnPictureList.Location = new System.Drawing.Point(0, 461);
			this.pnPictureList.Margin = new System.Windows.Forms.Padding(0);
			this.pnPictureList.Name = "pnPictureList";
			this.pnPictureList.Size = new System.Drawing.Size(483, 300);
			this.pnPictureList.TabIndex = 1;
			// 
			// lvPictures
			// 
			this.lvPictures.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lvPictures.HideSelection = false;
			this.lvPictures.LargeImageList = this.imageList;
			this.lvPictures.Location = new System.Drawing.Point(0, 0);
			this.lvPictures.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.lvPictures.MultiSelect = false;
			this.lvPictures.Name = "lvPictures";
			this.lvPictures.Size = new System.Drawing.Size(483, 300);
			this.lvPictures.TabIndex = 0;
			this.lvPictures.UseCompatibleStateImageBehavior = false;
			this.lvPictures.SelectedIndexChanged += new System.EventHandler(this.lvPictures_SelectedIndexChanged);
			// 
			// imageList
			// 
			this.imageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			this.imageList.ImageSize = new System.Drawing.Size(256, 256);
			this.imageList.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// splitterLeft
			// 
			this.splitterLeft.BackColor = System.Drawing.Color.Gainsboro;
			this.splitterLeft.Location = new System.Drawing.Point(550, 0);
			this.splitterLeft.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.splitterLeft.Name = "splitterLeft";
			this.splitterLeft.Size = new System.Drawing.Size(5, 761);
			this.splitterLeft.TabIndex = 34;
			this.splitterLeft.TabStop = false;
			// 
			// pnLeft
			// 
			this.pnLeft.AutoScroll = true;
			this.pnLeft.Controls.Add(this.pnReductionGeometryParams);
			this.pnLeft.Controls.Add(this.lbHorLine);
			this.pnLeft.Controls.Add(this.pnOk);
			this.pnLeft.Controls.Add(this.pnLeft1);
			this.pnLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.pnLeft.Location = new System.Drawing.Point(0, 0);
			this.pnLeft.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.pnLeft.Name = "pnLeft";
			this.pnLeft.Size = new System.Drawing.Size(550, 761);
			this.pnLeft.TabIndex = 1;
			// 
			// pnReductionGeometryParams
			// 
			this.pnReductionGeometryParams.AutoSize = true;
			this.pnReductionGeometryParams.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.pnReductionGeometryParams.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnReductionGeometryParams.Controls.Add(this.dgvReductionGeometryParams);
			this.pnReductionGeometryParams.Controls.Add(this.pnReductionGeometryParams1);
			this.pnReductionGeometryParams.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnReductionGeometryParams.Location = new System.Drawing.Point(0, 514);
			this.pnReductionGeometryParams.Margin = new System.Windows.Forms.Padding(0);
			this.pnReductionGeometryParams.MinimumSize = new System.Drawing.Size(2, 33);
			this.pnReductionGeometryParams.Name = "pnReductionGeometryParams";
			this.pnReductionGeometryParams.Size = new System.Drawing.Size(550, 185);
			this.pnReductionGeometryParams.TabIndex = 52;
			// 
			// dgvReductionGeometryParams
			// 
			this.dgvReductionGeometryParams.AllowUserToAddRows = false;
			this.dgvReductionGeometryParams.AllowUserToDeleteRows = false;
			this.dgvReductionGeometryParams.AllowUserToResizeColumns = false;
			this.dgvReductionGeometryParams.AllowUserToResizeRows = false;
			this.dgvReductionGeometryParams.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
			this.dgvReductionGeometryParams.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
			this.dgvReductionGeometryParams.BackgroundColor = System.Drawing.Color.WhiteSmoke;
			this.dgvReductionGeometryParams.BorderStyle = System.Windows.Forms.BorderStyle.None;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvReductionGeometryParams.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.dgvReductionGeometryParams.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvReductionGeometryParams.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.colPartName,
			this.colA,
			this.colJx,
			this.colWx,
			this.colJy,
			this.colWy,
			this.colApplyMoment});
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.BackColor = System.Drawing.Color.WhiteSmoke;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.LightBlue;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.Desktop;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvReductionGeometryParams.DefaultCellStyle = dataGridViewCellStyle2;
			this.dgvReductionGeometryParams.Dock = System.Windows.Forms.DockStyle.Top;
			this.dgvReductionGeometryParams.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.dgvReductionGeometryParams.GridColor = System.Drawing.Color.Black;
			this.dgvReductionGeometryParams.Location = new System.Drawing.Point(0, 27);
			this.dgvReductionGeometryParams.Margin = new System.Windows.Forms.Padding(0);
			this.dgvReductionGeometryParams.MultiSelect = false;
			this.dgvReductionGeometryParams.Name = "dgvReductionGeometryParams";
			this.dgvReductionGeometryParams.ReadOnly = true;
			this.dgvReductionGeometryParams.RowHeadersVisible = false;
			this.dgvReductionGeometryParams.RowHeadersWidth = 51;
			this.dgvReductionGeometryParams.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvReductionGeometryParams.Size = new System.Drawing.Size(548, 156);
			this.dgvReductionGeometryParams.TabIndex = 50;
			this.dgvReductionGeometryParams.VirtualMode = true;
			this.dgvReductionGeometryParams.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvReductionGeometryParams_CellClick);
			this.dgvReductionGeometryParams.CellValueNeeded += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.dgvReductionGeometryParams_CellValueNeeded);
			// 
			// colPartName
			// 
			this.colPartName.HeaderText = "Сжаты волокна";
			this.colPartName.MinimumWidth = 6;
			this.colPartName.Name = "colPartName";
			this.colPartName.ReadOnly = true;
			this.colPartName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colPartName.Width = 122;
			// 
			// colA
			// 
			this.colA.HeaderText = "A, см2";
			this.colA.Name = "colA";
			this.colA.ReadOnly = true;
			this.colA.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colA.Width = 58;
			// 
			// colJx
			// 
			this.colJx.HeaderText = "Jx, см4";
			this.colJx.Name = "colJx";
			this.colJx.ReadOnly = true;
			this.colJx.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colJx.Width = 60;
			// 
			// colWx
			// 
			this.colWx.HeaderText = "Wx, см3";
			this.colWx.MinimumWidth = 6;
			this.colWx.Name = "colWx";
			this.colWx.ReadOnly = true;
			this.colWx.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colWx.Width = 69;
			// 
			// colJy
			// 
			this.colJy.HeaderText = "Jy, см4";
			this.colJy.MinimumWidth = 6;
			this.colJy.Name = "colJy";
			this.colJy.ReadOnly = true;
			this.colJy.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colJy.Width = 60;
			// 
			// colWy
			// 
			this.colWy.HeaderText = "Wy, см3";
			this.colWy.MinimumWidth = 6;
			this.colWy.Name = "colWy";
			this.colWy.ReadOnly = true;
			this.colWy.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colWy.Width = 69;
			// 
			// colApplyMoment
			// 
			this.colApplyMoment.HeaderText = "Применить";
			this.colApplyMoment.Name = "colApplyMoment";
			this.colApplyMoment.ReadOnly = true;
			this.colApplyMoment.Text = "Применить";
			this.colApplyMoment.ToolTipText = "Применить нагрузки для достижения состояния";
			this.colApplyMoment.Width = 95;
			// 
			// pnReductionGeometryParams1
			// 
			this.pnReductionGeometryParams1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.pnReductionGeometryParams1.Controls.Add(this.btCopyReductionGeometryParams);
			this.pnReductionGeometryParams1.Controls.Add(this.lbReductionGeometryParams);
			this.pnReductionGeometryParams1.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnReductionGeometryParams1.Location = new System.Drawing.Point(0, 0);
			this.pnReductionGeometryParams1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.pnReductionGeometryParams1.Name = "pnReductionGeometryParams1";
			this.pnReductionGeometryParams1.Size = new System.Drawing.Size(548, 27);
			this.pnReductionGeometryParams1.TabIndex = 53;
			// 
			// btCopyReductionGeometryParams
			// 
			this.btCopyReductionGeometryParams.AutoSize = true;
			this.btCopyReductionGeometryParams.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btCopyReductionGeometryParams.Dock = System.Windows.Forms.DockStyle.Right;
			this.btCopyReductionGeometryParams.Image = global::StatUs.UI.Properties.Resources.CloneFileIcon;
			this.btCopyReductionGeometryParams.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btCopyReductionGeometryParams.Location = new System.Drawing.Point(429, 0);
			this.btCopyReductionGeometryParams.Margin = new System.Windows.Forms.Padding(0);
			this.btCopyReductionGeometryParams.Name = "btCopyReductionGeometryParams";
			this.btCopyReductionGeometryParams.Size = new System.Drawing.Size(119, 27);
			this.btCopyReductionGeometryParams.TabIndex = 52;
			this.btCopyReductionGeometryParams.Text = "    Копировать";
			this.btCopyReductionGeometryParams.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.toolTip.SetToolTip(this.btCopyReductionGeometryParams, "Скопировать данные в буфер обмена");
			this.btCopyReductionGeometryParams.UseVisualStyleBackColor = true;
			this.btCopyReductionGeometryParams.Click += new System.EventHandler(this.btCopyReductionGeometryParams_Click);
			// 
			// lbReductionGeometryParams
			// 
			this.lbReductionGeometryParams.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lbReductionGeometryParams.Location = new System.Drawing.Point(0, 0);
			this.lbReductionGeometryParams.Name = "lbReductionGeometryParams";
			this.lbReductionGeometryParams.Size = new System.Drawing.Size(548, 27);
			this.lbReductionGeometryParams.TabIndex = 51;
			this.lbReductionGeometryParams.Text = "Геометрические характеристики для Базы данных";
			this.lbReductionGeometryParams.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.toolTip.SetToolTip(this.lbReductionGeometryParams, "Геометрические характеристики сечения при критических напряжениях");
			// 
			// lbHorLine
			// 
			this.lbHorLine.BackColor = System.Drawing.Color.White;
			this.lbHorLine.Dock = System.Windows.Forms.DockStyle.Top;
			this.lbHorLine.Location = new System.Drawing.Point(0, 510);
			this.lbHorLine.Name = "lbHorLine";
			this.lbHorLine.Size = new System.Drawing.Size(550, 4);
			this.lbHorLine.TabIndex = 53;
			// 
			// pnOk
			// 
			this.pnOk.AutoSize = true;
			this.pnOk.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.pnOk.Controls.Add(this.btOpenFile2);
			this.pnOk.Controls.Add(this.btReportToWord);
			this.pnOk.Controls.Add(this.btReportToWordForDB);
			this.pnOk.Controls.Add(this.btSaveDebugFile);
			this.pnOk.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnOk.Location = new System.Drawing.Point(0, 713);
			this.pnOk.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.pnOk.Name = "pnOk";
			this.pnOk.Size = new System.Drawing.Size(550, 48);
			this.pnOk.TabIndex = 0;
			// 
			// btOpenFile2
			// 
			this.btOpenFile2.BorderColor = System.Drawing.Color.Black;
			this.btOpenFile2.Checked = false;
			this.btOpenFile2.EditButtonVisible = false;
			this.btOpenFile2.Image = global::StatUs.UI.Properties.Resources.OpenFile321;
			this.btOpenFile2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btOpenFile2.IsProgressive = false;
			this.btOpenFile2.Location = new System.Drawing.Point(3, 4);
			this.btOpenFile2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.btOpenFile2.Name = "btOpenFile2";
			this.btOpenFile2.OpeningControls = null;
			this.btOpenFile2.Size = new System.Drawing.Size(105, 40);
			this.btOpenFile2.TabIndex = 1;
			this.btOpenFile2.Text = "Открыть";
			this.btOpenFile2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.toolTip.SetToolTip(this.btOpenFile2, "Открыть файл редукции");
			this.btOpenFile2.ToolTipText = "";
			this.btOpenFile2.Click += new System.EventHandler(this.btOpenFile2_Click);
			// 
			// btReportToWord
			// 
			this.btReportToWord.BorderColor = System.Drawing.Color.Black;
			this.btReportToWord.Checked = false;
			this.btReportToWord.EditButtonVisible = false;
			this.btReportToWord.Image = global::StatUs.UI.Properties.Resources.WordIcon;
			this.btReportToWord.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btReportToWord.IsProgressive = false;
			this.btReportToWord.Location = new System.Drawing.Point(114, 4);
			this.btReportToWord.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.btReportToWord.Name = "btReportToWord";
			this.btReportToWord.OpeningControls = null;
			this.btReportToWord.Size = new System.Drawing.Size(165, 40);
			this.btReportToWord.TabIndex = 0;
			this.btReportToWord.Text = "Отчёт состояния";
			this.btReportToWord.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.toolTip.SetToolTip(this.btReportToWord, "Вывести отчёт в Word профиля с текущими нагрузками");
			this.btReportToWord.ToolTipText = "";
			this.btReportToWord.Click += new System.EventHandler(this.btReportToWord_Click);
			// 
			// btReportToWordForDB
			// 
			this.btReportToWordForDB.BorderColor = System.Drawing.Color.Black;
			this.btReportToWordForDB.Checked = false;
			this.btReportToWordForDB.EditButtonVisible = false;
			this.btReportToWordForDB.Image = global::StatUs.UI.Properties.Resources.WordIcon;
			this.btReportToWordForDB.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btReportToWordForDB.IsProgressive = false;
			this.btReportToWordForDB.Location = new System.Drawing.Point(285, 4);
			this.btReportToWordForDB.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.btReportToWordForDB.Name = "btReportToWordForDB";
			this.btReportToWordForDB.OpeningControls = null;
			this.btReportToWordForDB.Size = new System.Drawing.Size(140, 40);
			this.btReportToWordForDB.TabIndex = 3;
			this.btReportToWordForDB.Text = "Отчёт для БД";
			this.btReportToWordForDB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.toolTip.SetToolTip(this.btReportToWordForDB, "Вывести отчёт в Word расчёт геометрических характеристик для базы данных");
			this.btReportToWordForDB.ToolTipText = "";
			this.btReportToWordForDB.Click += new System.EventHandler(this.btReportToWordForDB_Click);
			// 
			// btSaveDebugFile
			// 
			this.btSaveDebugFile.BorderColor = System.Drawing.Color.Black;
			this.btSaveDebugFile.Checked = false;
			this.btSaveDebugFile.EditButtonVisible = false;
			this.btSaveDebugFile.Image = global::StatUs.UI.Properties.Resources.Bug_32;
			this.btSaveDebugFile.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btSaveDebugFile.IsProgressive = false;
			this.btSaveDebugFile.Location = new System.Drawing.Point(431, 4);
			this.btSaveDebugFile.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.btSaveDebugFile.Name = "btSaveDebugFile";
			this.btSaveDebugFile.OpeningControls = null;
			this.btSaveDebugFile.Size = new System.Drawing.Size(100, 40);
			this.btSaveDebugFile.TabIndex = 2;
			this.btSaveDebugFile.Text = "Отладка";
			this.btSaveDebugFile.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.toolTip.SetToolTip(this.btSaveDebugFile, "Сохранить текущее сечение в отладочный файл, который можно потом открыть в AutoCAD для анализа при помощи плагина FsiCAD");
			this.btSaveDebugFile.ToolTipText = "";
			this.btSaveDebugFile.Click += new System.EventHandler(this.btSaveDebugFile_Click);
			// 
			// pnLeft1
			// 
			this.pnLeft1.AutoSize = true;
			this.pnLeft1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.pnLeft1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
			this.pnLeft1.ColumnCount = 4;
			this.pnLeft1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.pnLeft1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.pnLeft1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.pnLeft1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.pnLeft1.Controls.Add(this.pnIsVerticalProfile, 0, 0);
			this.pnLeft1.Controls.Add(this.pnAluminumSteel, 2, 0);
			this.pnLeft1.Controls.Add(this.pnIsMomentByUV, 2, 3);
			this.pnLeft1.Controls.Add(this.chbIsUseIntermediaValue, 0, 7);
			this.pnLeft1.Controls.Add(this.dgvReductionZone, 0, 10);
			this.pnLeft1.Controls.Add(this.chbIsManyIteration, 0, 8);
			this.pnLeft1.Controls.Add(this.pnIsPerpendicularAngle0, 0, 6);
			this.pnLeft1.Controls.Add(this.lbRy, 0, 1);
			this.pnLeft1.Controls.Add(this.lbN, 0, 2);
			this.pnLeft1.Controls.Add(this.lbMy, 0, 5);
			this.pnLeft1.Controls.Add(this.lbMx, 0, 4);
			this.pnLeft1.Controls.Add(this.chbTest, 2, 8);
			this.pnLeft1.Controls.Add(this.lbInfo, 0, 9);
			this.pnLeft1.Controls.Add(this.pnIsMomentByXY, 0, 3);
			this.pnLeft1.Controls.Add(this.nudMx, 1, 4);
			this.pnLeft1.Controls.Add(this.nudMy, 1, 5);
			this.pnLeft1.Controls.Add(this.lbMu, 2, 4);
			this.pnLeft1.Controls.Add(this.nudMu, 3, 4);
			this.pnLeft1.Controls.Add(this.nudMv, 3, 5);
			this.pnLeft1.Controls.Add(this.lbMv, 2, 5);
			this.pnLeft1.Controls.Add(this.nudRy, 2, 1);
			this.pnLeft1.Controls.Add(this.nudN, 2, 2);
			this.pnLeft1.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnLeft1.Location = new System.Drawing.Point(0, 0);
			this.pnLeft1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.pnLeft1.Name = "pnLeft1";
			this.pnLeft1.RowCount = 11;
			this.pnLeft1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.pnLeft1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.pnLeft1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.pnLeft1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.pnLeft1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.pnLeft1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.pnLeft1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.pnLeft1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.pnLeft1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
			this.pnLeft1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.pnLeft1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.pnLeft1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.pnLeft1.Size = new System.Drawing.Size(550, 510);
			this.pnLeft1.TabIndex = 31;
			// 
			// pnIsVerticalProfile
			// 
			this.pnIsVerticalProfile.AutoSize = true;
			this.pnIsVerticalProfile.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.pnLeft1.SetColumnSpan(this.pnIsVerticalProfile, 2);
			this.pnIsVerticalProfile.Controls.Add(this.btIsHorizontalProfile);
			this.pnIsVerticalProfile.Controls.Add(this.btIsVerticalProfile);
			this.pnIsVerticalProfile.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnIsVerticalProfile.Location = new System.Drawing.Point(1, 1);
			this.pnIsVerticalProfile.Margin = new System.Windows.Forms.Padding(0);
			this.pnIsVerticalProfile.Name = "pnIsVerticalProfile";
			this.pnIsVerticalProfile.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.pnIsVerticalProfile.Size = new System.Drawing.Size(273, 71);
			this.pnIsVerticalProfile.TabIndex = 49;
			// 
			// btIsHorizontalProfile
			// 
			this.btIsHorizontalProfile.AutoSize = true;
			this.btIsHorizontalProfile.Dock = System.Windows.Forms.DockStyle.Top;
			this.btIsHorizontalProfile.Location = new System.Drawing.Point(3, 33);
			this.btIsHorizontalProfile.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.btIsHorizontalProfile.Name = "btIsHorizontalProfile";
			this.btIsHorizontalProfile.Padding = new System.Windows.Forms.Padding(5);
			this.btIsHorizontalProfile.Size = new System.Drawing.Size(267, 34);
			this.btIsHorizontalProfile.TabIndex = 1;
			this.btIsHorizontalProfile.TabStop = true;
			this.btIsHorizontalProfile.Text = "Горизонтальный профиль";
			this.toolTip.SetToolTip(this.btIsHorizontalProfile, "Влияет на программный поиск полок");
			this.btIsHorizontalProfile.UseVisualStyleBackColor = true;
			this.btIsHorizontalProfile.CheckedChanged += new System.EventHandler(this.btIsHorizontalProfile_CheckedChanged);
			// 
			// btIsVerticalProfile
			// 
			this.btIsVerticalProfile.AutoSize = true;
			this.btIsVerticalProfile.Dock = System.Windows.Forms.DockStyle.Top;
			this.btIsVerticalProfile.Location = new System.Drawing.Point(3, 4);
			this.btIsVerticalProfile.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.btIsVerticalProfile.Name = "btIsVerticalProfile";
			this.btIsVerticalProfile.Padding = new System.Windows.Forms.Padding(5, 5, 5, 0);
			this.btIsVerticalProfile.Size = new System.Drawing.Size(267, 29);
			this.btIsVerticalProfile.TabIndex = 0;
			this.btIsVerticalProfile.TabStop = true;
			this.btIsVerticalProfile.Text = "Вертикальный профиль";
			this.toolTip.SetToolTip(this.btIsVerticalProfile, "Влияет на программный поиск полок");
			this.btIsVerticalProfile.UseVisualStyleBackColor = true;
			this.btIsVerticalProfile.CheckedChanged += new System.EventHandler(this.btIsVerticalProfile_CheckedChanged);
			// 
			// pnAluminumSteel
			// 
			this.pnAluminumSteel.AutoSize = true;
			this.pnAluminumSteel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.pnLeft1.SetColumnSpan(this.pnAluminumSteel, 2);
			this.pnAluminumSteel.Controls.Add(this.btIsAluminum);
			this.pnAluminumSteel.Controls.Add(this.btIsSteel);
			this.pnAluminumSteel.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnAluminumSteel.Location = new System.Drawing.Point(275, 1);
			this.pnAluminumSteel.Margin = new System.Windows.Forms.Padding(0);
			this.pnAluminumSteel.Name = "pnAluminumSteel";
			this.pnAluminumSteel.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.pnAluminumSteel.Size = new System.Drawing.Size(274, 71);
			this.pnAluminumSteel.TabIndex = 50;
			// 
			// btIsAluminum
			// 
			this.btIsAluminum.AutoSize = true;
			this.btIsAluminum.Dock = System.Windows.Forms.DockStyle.Top;
			this.btIsAluminum.Location = new System.Drawing.Point(3, 33);
			this.btIsAluminum.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.btIsAluminum.Name = "btIsAluminum";
			this.btIsAluminum.Padding = new System.Windows.Forms.Padding(5);
			this.btIsAluminum.Size = new System.Drawing.Size(268, 34);
			this.btIsAluminum.TabIndex = 1;
			this.btIsAluminum.TabStop = true;
			this.btIsAluminum.Text = "Алюминиевый профиль";
			this.toolTip.SetToolTip(this.btIsAluminum, "Влияет на программный поиск полок");
			this.btIsAluminum.UseVisualStyleBackColor = true;
			this.btIsAluminum.CheckedChanged += new System.EventHandler(this.btAluminum_CheckedChanged);
			// 
			// btIsSteel
			// 
			this.btIsSteel.AutoSize = true;
			this.btIsSteel.Dock = System.Windows.Forms.DockStyle.Top;
			this.btIsSteel.Location = new System.Drawing.Point(3, 4);
			this.btIsSteel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.btIsSteel.Name = "btIsSteel";
			this.btIsSteel.Padding = new System.Windows.Forms.Padding(5, 5, 5, 0);
			this.btIsSteel.Size = new System.Drawing.Size(268, 29);
			this.btIsSteel.TabIndex = 0;
			this.btIsSteel.TabStop = true;
			this.btIsSteel.Text = "Стальной профиль";
			this.toolTip.SetToolTip(this.btIsSteel, "Влияет на программный поиск полок");
			this.btIsSteel.UseVisualStyleBackColor = true;
			this.btIsSteel.CheckedChanged += new System.EventHandler(this.btSteel_CheckedChanged);
			// 
			// pnIsMomentByUV
			// 
			this.pnIsMomentByUV.AutoSize = true;
			this.pnIsMomentByUV.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.pnLeft1.SetColumnSpan(this.pnIsMomentByUV, 2);
			this.pnIsMomentByUV.Controls.Add(this.btIsMomentByUV);
			this.pnIsMomentByUV.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnIsMomentByUV.Location = new System.Drawing.Point(275, 129);
			this.pnIsMomentByUV.Margin = new System.Windows.Forms.Padding(0);
			this.pnIsMomentByUV.Name = "pnIsMomentByUV";
			this.pnIsMomentByUV.Size = new System.Drawing.Size(274, 34);
			this.pnIsMomentByUV.TabIndex = 44;
			// 
			// btIsMomentByUV
			// 
			this.btIsMomentByUV.AutoSize = true;
			this.btIsMomentByUV.Dock = System.Windows.Forms.DockStyle.Top;
			this.btIsMomentByUV.Location = new System.Drawing.Point(0, 0);
			this.btIsMomentByUV.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.btIsMomentByUV.Name = "btIsMomentByUV";
			this.btIsMomentByUV.Padding = new System.Windows.Forms.Padding(5);
			this.btIsMomentByUV.Size = new System.Drawing.Size(274, 34);
			this.btIsMomentByUV.TabIndex = 0;
			this.btIsMomentByUV.TabStop = true;
			this.btIsMomentByUV.Text = "Моменты вокруг осей U и V";
			this.btIsMomentByUV.UseVisualStyleBackColor = true;
			this.btIsMomentByUV.CheckedChanged += new System.EventHandler(this.btIsMomentByUV_CheckedChanged);
			// 
			// chbIsUseIntermediaValue
			// 
			this.chbIsUseIntermediaValue.AutoSize = true;
			this.pnLeft1.SetColumnSpan(this.chbIsUseIntermediaValue, 4);
			this.chbIsUseIntermediaValue.Dock = System.Windows.Forms.DockStyle.Top;
			this.chbIsUseIntermediaValue.Location = new System.Drawing.Point(1, 317);
			this.chbIsUseIntermediaValue.Margin = new System.Windows.Forms.Padding(0);
			this.chbIsUseIntermediaValue.Name = "chbIsUseIntermediaValue";
			this.chbIsUseIntermediaValue.Padding = new System.Windows.Forms.Padding(5);
			this.chbIsUseIntermediaValue.Size = new System.Drawing.Size(548, 34);
			this.chbIsUseIntermediaValue.TabIndex = 42;
			this.chbIsUseIntermediaValue.Text = "Использовать пониженную условную гибкость при σ< Ry";
			this.chbIsUseIntermediaValue.UseVisualStyleBackColor = true;
			this.chbIsUseIntermediaValue.CheckedChanged += new System.EventHandler(this.chbIsUseIntermediaValue_CheckedChanged);
			// 
			// dgvReductionZone
			// 
			this.dgvReductionZone.AllowUserToAddRows = false;
			this.dgvReductionZone.AllowUserToDeleteRows = false;
			this.dgvReductionZone.AllowUserToResizeColumns = false;
			this.dgvReductionZone.AllowUserToResizeRows = false;
			this.dgvReductionZone.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
			this.dgvReductionZone.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
			this.dgvReductionZone.BackgroundColor = System.Drawing.Color.White;
			this.dgvReductionZone.BorderStyle = System.Windows.Forms.BorderStyle.None;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle3.BackColor = System.Drawing.Color.Gainsboro;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvReductionZone.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
			this.dgvReductionZone.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvReductionZone.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.colName,
			this.colt,
			this.colB,
			this.colψ,
			this.colKσ,
			this.colσcr,
			this.colλρ,
			this.colρ,
			this.colbef,
			this.colbnoef});
			this.pnLeft1.SetColumnSpan(this.dgvReductionZone, 4);
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle4.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.LightSkyBlue;
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.Desktop;
			dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvReductionZone.DefaultCellStyle = dataGridViewCellStyle4;
			this.dgvReductionZone.Dock = System.Windows.Forms.DockStyle.Top;
			this.dgvReductionZone.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.dgvReductionZone.GridColor = System.Drawing.Color.Black;
			this.dgvReductionZone.Location = new System.Drawing.Point(1, 409);
			this.dgvReductionZone.Margin = new System.Windows.Forms.Padding(0);
			this.dgvReductionZone.MultiSelect = false;
			this.dgvReductionZone.Name = "dgvReductionZone";
			this.dgvReductionZone.ReadOnly = true;
			this.dgvReductionZone.RowHeadersVisible = false;
			this.dgvReductionZone.RowHeadersWidth = 51;
			this.dgvReductionZone.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvReductionZone.Size = new System.Drawing.Size(548, 100);
			this.dgvReductionZone.TabIndex = 32;
			this.dgvReductionZone.VirtualMode = true;
			this.dgvReductionZone.CellValueNeeded += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.dgvReductionZone_CellValueNeeded);
			// 
			// colName
			// 
			this.colName.HeaderText = "Наименование зоны редукции";
			this.colName.MinimumWidth = 6;
			this.colName.Name = "colName";
			this.colName.ReadOnly = true;
			this.colName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colName.ToolTipText = "Наименование зоны редукции";
			this.colName.Width = 149;
			// 
			// colt
			// 
			this.colt.HeaderText = "t, мм";
			this.colt.Name = "colt";
			this.colt.ReadOnly = true;
			this.colt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colt.Width = 44;
			// 
			// colB
			// 
			this.colB.HeaderText = "b, мм";
			this.colB.Name = "colB";
			this.colB.ReadOnly = true;
			this.colB.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colB.Width = 48;
			// 
			// colψ
			// 
			this.colψ.HeaderText = "ψ";
			this.colψ.MinimumWidth = 6;
			this.colψ.Name = "colψ";
			this.colψ.ReadOnly = true;
			this.colψ.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colψ.Width = 26;
			// 
			// colKσ
			// 
			this.colKσ.HeaderText = "Kσ";
			this.colKσ.MinimumWidth = 6;
			this.colKσ.Name = "colKσ";
			this.colKσ.ReadOnly = true;
			this.colKσ.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colKσ.Width = 33;
			// 
			// colσcr
			// 
			this.colσcr.HeaderText = "σcr";
			this.colσcr.MinimumWidth = 6;
			this.colσcr.Name = "colσcr";
			this.colσcr.ReadOnly = true;
			this.colσcr.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colσcr.Width = 36;
			// 
			// colλρ
			// 
			this.colλρ.HeaderText = "λρ";
			this.colλρ.Name = "colλρ";
			this.colλρ.ReadOnly = true;
			this.colλρ.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colλρ.Width = 31;
			// 
			// colρ
			// 
			this.colρ.HeaderText = "ρ";
			this.colρ.Name = "colρ";
			this.colρ.ReadOnly = true;
			this.colρ.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colρ.Width = 24;
			// 
			// colbef
			// 
			this.colbef.HeaderText = "bef";
			this.colbef.Name = "colbef";
			this.colbef.ReadOnly = true;
			this.colbef.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colbef.Width = 37;
			// 
			// colbnoef
			// 
			this.colbnoef.HeaderText = "bnoef";
			this.colbnoef.Name = "colbnoef";
			this.colbnoef.ReadOnly = true;
			this.colbnoef.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colbnoef.ToolTipText = "Неэффективная ширина";
			this.colbnoef.Width = 54;
			// 
			// chbIsManyIteration
			// 
			this.chbIsManyIteration.AutoSize = true;
			this.pnLeft1.SetColumnSpan(this.chbIsManyIteration, 2);
			this.chbIsManyIteration.Dock = System.Windows.Forms.DockStyle.Top;
			this.chbIsManyIteration.Location = new System.Drawing.Point(1, 352);
			this.chbIsManyIteration.Margin = new System.Windows.Forms.Padding(0);
			this.chbIsManyIteration.Name = "chbIsManyIteration";
			this.chbIsManyIteration.Padding = new System.Windows.Forms.Padding(5);
			this.chbIsManyIteration.Size = new System.Drawing.Size(273, 34);
			this.chbIsManyIteration.TabIndex = 41;
			this.chbIsManyIteration.Text = "Считать в несколько итераций";
			this.chbIsManyIteration.UseVisualStyleBackColor = true;
			this.chbIsManyIteration.CheckedChanged += new System.EventHandler(this.chbIsManyIteration_CheckedChanged);
			// 
			// pnIsPerpendicularAngle0
			// 
			this.pnIsPerpendicularAngle0.AutoSize = true;
			this.pnIsPerpendicularAngle0.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.pnLeft1.SetColumnSpan(this.pnIsPerpendicularAngle0, 4);
			this.pnIsPerpendicularAngle0.Controls.Add(this.btNoPerpendicularAngle0);
			this.pnIsPerpendicularAngle0.Controls.Add(this.btIsPerpendicularAngle0);
			this.pnIsPerpendicularAngle0.Controls.Add(this.lbIsPerpendicularAngle0);
			this.pnIsPerpendicularAngle0.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnIsPerpendicularAngle0.Location = new System.Drawing.Point(1, 220);
			this.pnIsPerpendicularAngle0.Margin = new System.Windows.Forms.Padding(0);
			this.pnIsPerpendicularAngle0.Name = "pnIsPerpendicularAngle0";
			this.pnIsPerpendicularAngle0.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.pnIsPerpendicularAngle0.Size = new System.Drawing.Size(548, 96);
			this.pnIsPerpendicularAngle0.TabIndex = 32;
			// 
			// btNoPerpendicularAngle0
			// 
			this.btNoPerpendicularAngle0.AutoSize = true;
			this.btNoPerpendicularAngle0.Dock = System.Windows.Forms.DockStyle.Top;
			this.btNoPerpendicularAngle0.Location = new System.Drawing.Point(3, 58);
			this.btNoPerpendicularAngle0.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.btNoPerpendicularAngle0.Name = "btNoPerpendicularAngle0";
			this.btNoPerpendicularAngle0.Padding = new System.Windows.Forms.Padding(5);
			this.btNoPerpendicularAngle0.Size = new System.Drawing.Size(542, 34);
			this.btNoPerpendicularAngle0.TabIndex = 1;
			this.btNoPerpendicularAngle0.TabStop = true;
			this.btNoPerpendicularAngle0.Text = "Расчётный угол наклона нейтральной оси (как в сопромате)";
			this.btNoPerpendicularAngle0.UseVisualStyleBackColor = true;
			this.btNoPerpendicularAngle0.CheckedChanged += new System.EventHandler(this.btNoPerpendicularAngle0_CheckedChanged);
			// 
			// btIsPerpendicularAngle0
			// 
			this.btIsPerpendicularAngle0.AutoSize = true;
			this.btIsPerpendicularAngle0.Dock = System.Windows.Forms.DockStyle.Top;
			this.btIsPerpendicularAngle0.Location = new System.Drawing.Point(3, 34);
			this.btIsPerpendicularAngle0.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.btIsPerpendicularAngle0.Name = "btIsPerpendicularAngle0";
			this.btIsPerpendicularAngle0.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.btIsPerpendicularAngle0.Size = new System.Drawing.Size(542, 24);
			this.btIsPerpendicularAngle0.TabIndex = 0;
			this.btIsPerpendicularAngle0.TabStop = true;
			this.btIsPerpendicularAngle0.Text = "Перпендикулярна нагрузке (как считали всегда)";
			this.btIsPerpendicularAngle0.UseVisualStyleBackColor = true;
			this.btIsPerpendicularAngle0.CheckedChanged += new System.EventHandler(this.btIsPerpendicularAngle0_CheckedChanged);
			// 
			// lbIsPerpendicularAngle0
			// 
			this.lbIsPerpendicularAngle0.AutoSize = true;
			this.lbIsPerpendicularAngle0.Dock = System.Windows.Forms.DockStyle.Top;
			this.lbIsPerpendicularAngle0.Location = new System.Drawing.Point(3, 4);
			this.lbIsPerpendicularAngle0.Name = "lbIsPerpendicularAngle0";
			this.lbIsPerpendicularAngle0.Padding = new System.Windows.Forms.Padding(5);
			this.lbIsPerpendicularAngle0.Size = new System.Drawing.Size(332, 30);
			this.lbIsPerpendicularAngle0.TabIndex = 2;
			this.lbIsPerpendicularAngle0.Text = "Нейтральная ось (ось нулевых напряжений)";
			// 
			// lbRy
			// 
			this.lbRy.AutoSize = true;
			this.pnLeft1.SetColumnSpan(this.lbRy, 2);
			this.lbRy.Location = new System.Drawing.Point(4, 73);
			this.lbRy.Name = "lbRy";
			this.lbRy.Padding = new System.Windows.Forms.Padding(5, 5, 5, 0);
			this.lbRy.Size = new System.Drawing.Size(225, 25);
			this.lbRy.TabIndex = 38;
			this.lbRy.Text = "Расчётное сопротивление, Ry";
			// 
			// lbN
			// 
			this.lbN.AutoSize = true;
			this.pnLeft1.SetColumnSpan(this.lbN, 2);
			this.lbN.Location = new System.Drawing.Point(4, 101);
			this.lbN.Name = "lbN";
			this.lbN.Padding = new System.Windows.Forms.Padding(5, 5, 5, 0);
			this.lbN.Size = new System.Drawing.Size(152, 25);
			this.lbN.TabIndex = 31;
			this.lbN.Text = "Осевая нагрузка, N";
			// 
			// lbMy
			// 
			this.lbMy.AutoSize = true;
			this.lbMy.Location = new System.Drawing.Point(4, 192);
			this.lbMy.Name = "lbMy";
			this.lbMy.Padding = new System.Windows.Forms.Padding(5, 5, 5, 0);
			this.lbMy.Size = new System.Drawing.Size(39, 25);
			this.lbMy.TabIndex = 33;
			this.lbMy.Text = "My";
			// 
			// lbMx
			// 
			this.lbMx.AutoSize = true;
			this.lbMx.Location = new System.Drawing.Point(4, 164);
			this.lbMx.Name = "lbMx";
			this.lbMx.Padding = new System.Windows.Forms.Padding(5, 5, 5, 0);
			this.lbMx.Size = new System.Drawing.Size(39, 25);
			this.lbMx.TabIndex = 32;
			this.lbMx.Text = "Mx";
			// 
			// chbTest
			// 
			this.chbTest.AutoSize = true;
			this.pnLeft1.SetColumnSpan(this.chbTest, 2);
			this.chbTest.Dock = System.Windows.Forms.DockStyle.Top;
			this.chbTest.Location = new System.Drawing.Point(275, 352);
			this.chbTest.Margin = new System.Windows.Forms.Padding(0);
			this.chbTest.Name = "chbTest";
			this.chbTest.Padding = new System.Windows.Forms.Padding(5);
			this.chbTest.Size = new System.Drawing.Size(274, 34);
			this.chbTest.TabIndex = 37;
			this.chbTest.Text = "Показать рабочие слои";
			this.chbTest.UseVisualStyleBackColor = true;
			this.chbTest.CheckedChanged += new System.EventHandler(this.chbTest_CheckedChanged);
			// 
			// lbInfo
			// 
			this.lbInfo.AutoSize = true;
			this.pnLeft1.SetColumnSpan(this.lbInfo, 4);
			this.lbInfo.Dock = System.Windows.Forms.DockStyle.Top;
			this.lbInfo.Location = new System.Drawing.Point(4, 388);
			this.lbInfo.Name = "lbInfo";
			this.lbInfo.Size = new System.Drawing.Size(542, 20);
			this.lbInfo.TabIndex = 40;
			this.lbInfo.Text = "Информация";
			// 
			// pnIsMomentByXY
			// 
			this.pnIsMomentByXY.AutoSize = true;
			this.pnIsMomentByXY.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.pnLeft1.SetColumnSpan(this.pnIsMomentByXY, 2);
			this.pnIsMomentByXY.Controls.Add(this.btIsMomentByXY);
			this.pnIsMomentByXY.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnIsMomentByXY.Location = new System.Drawing.Point(1, 129);
			this.pnIsMomentByXY.Margin = new System.Windows.Forms.Padding(0);
			this.pnIsMomentByXY.Name = "pnIsMomentByXY";
			this.pnIsMomentByXY.Size = new System.Drawing.Size(273, 34);
			this.pnIsMomentByXY.TabIndex = 43;
			// 
			// btIsMomentByXY
			// 
			this.btIsMomentByXY.Dock = System.Windows.Forms.DockStyle.Top;
			this.btIsMomentByXY.Location = new System.Drawing.Point(0, 0);
			this.btIsMomentByXY.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.btIsMomentByXY.Name = "btIsMomentByXY";
			this.btIsMomentByXY.Padding = new System.Windows.Forms.Padding(5);
			this.btIsMomentByXY.Size = new System.Drawing.Size(273, 34);
			this.btIsMomentByXY.TabIndex = 0;
			this.btIsMomentByXY.TabStop = true;
			this.btIsMomentByXY.Text = "Моменты вокруг осей X и Y";
			this.btIsMomentByXY.UseVisualStyleBackColor = true;
			this.btIsMomentByXY.CheckedChanged += new System.EventHandler(this.btIsMomentByXY_CheckedChanged);
			// 
			// nudMx
			// 
			this.nudMx.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nudMx.DecimalPlacesMax = 6;
			this.nudMx.Dock = System.Windows.Forms.DockStyle.Top;
			this.nudMx.Increment = new decimal(new int[] {
			1,
			0,
			0,
			65536});
			this.nudMx.Location = new System.Drawing.Point(47, 164);
			this.nudMx.Margin = new System.Windows.Forms.Padding(0);
			this.nudMx.Maximum = new decimal(new int[] {
			1410065407,
			2,
			0,
			0});
			this.nudMx.MeasureUnit = "кНм";
			this.nudMx.Minimum = new decimal(new int[] {
			1410065407,
			2,
			0,
			-2147483648});
			this.nudMx.Name = "nudMx";
			this.nudMx.Size = new System.Drawing.Size(227, 27);
			this.nudMx.TabIndex = 35;
			this.nudMx.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.nudMx.ToolTipText = "";
			this.nudMx.ValueChanged += new System.EventHandler(this.nudMx_ValueChanged);
			// 
			// nudMy
			// 
			this.nudMy.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nudMy.DecimalPlacesMax = 6;
			this.nudMy.Dock = System.Windows.Forms.DockStyle.Top;
			this.nudMy.Increment = new decimal(new int[] {
			1,
			0,
			0,
			65536});
			this.nudMy.Location = new System.Drawing.Point(47, 192);
			this.nudMy.Margin = new System.Windows.Forms.Padding(0);
			this.nudMy.Maximum = new decimal(new int[] {
			1410065407,
			2,
			0,
			0});
			this.nudMy.MeasureUnit = "кНм";
			this.nudMy.Minimum = new decimal(new int[] {
			1410065407,
			2,
			0,
			-2147483648});
			this.nudMy.Name = "nudMy";
			this.nudMy.Size = new System.Drawing.Size(227, 27);
			this.nudMy.TabIndex = 36;
			this.nudMy.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.nudMy.ToolTipText = "";
			this.nudMy.ValueChanged += new System.EventHandler(this.nudMy_ValueChanged);
			// 
			// lbMu
			// 
			this.lbMu.AutoSize = true;
			this.lbMu.Location = new System.Drawing.Point(278, 164);
			this.lbMu.Name = "lbMu";
			this.lbMu.Padding = new System.Windows.Forms.Padding(5, 5, 5, 0);
			this.lbMu.Size = new System.Drawing.Size(40, 25);
			this.lbMu.TabIndex = 45;
			this.lbMu.Text = "Mu";
			// 
			// nudMu
			// 
			this.nudMu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nudMu.DecimalPlacesMax = 6;
			this.nudMu.Dock = System.Windows.Forms.DockStyle.Top;
			this.nudMu.Increment = new decimal(new int[] {
			1,
			0,
			0,
			65536});
			this.nudMu.Location = new System.Drawing.Point(322, 164);
			this.nudMu.Margin = new System.Windows.Forms.Padding(0);
			this.nudMu.Maximum = new decimal(new int[] {
			1410065407,
			2,
			0,
			0});
			this.nudMu.MeasureUnit = "кНм";
			this.nudMu.Minimum = new decimal(new int[] {
			1410065407,
			2,
			0,
			-2147483648});
			this.nudMu.Name = "nudMu";
			this.nudMu.Size = new System.Drawing.Size(227, 27);
			this.nudMu.TabIndex = 47;
			this.nudMu.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.nudMu.ToolTipText = "";
			this.nudMu.ValueChanged += new System.EventHandler(this.nudMu_ValueChanged);
			// 
			// nudMv
			// 
			this.nudMv.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nudMv.DecimalPlacesMax = 6;
			this.nudMv.Dock = System.Windows.Forms.DockStyle.Top;
			this.nudMv.Increment = new decimal(new int[] {
			1,
			0,
			0,
			65536});
			this.nudMv.Location = new System.Drawing.Point(322, 192);
			this.nudMv.Margin = new System.Windows.Forms.Padding(0);
			this.nudMv.Maximum = new decimal(new int[] {
			1410065407,
			2,
			0,
			0});
			this.nudMv.MeasureUnit = "кНм";
			this.nudMv.Minimum = new decimal(new int[] {
			1410065407,
			2,
			0,
			-2147483648});
			this.nudMv.Name = "nudMv";
			this.nudMv.Size = new System.Drawing.Size(227, 27);
			this.nudMv.TabIndex = 48;
			this.nudMv.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.nudMv.ToolTipText = "";
			this.nudMv.ValueChanged += new System.EventHandler(this.nudMv_ValueChanged);
			// 
			// lbMv
			// 
			this.lbMv.AutoSize = true;
			this.lbMv.Location = new System.Drawing.Point(278, 192);
			this.lbMv.Name = "lbMv";
			this.lbMv.Padding = new System.Windows.Forms.Padding(5, 5, 5, 0);
			this.lbMv.Size = new System.Drawing.Size(39, 25);
			this.lbMv.TabIndex = 46;
			this.lbMv.Text = "Mv";
			// 
			// nudRy
			// 
			this.nudRy.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnLeft1.SetColumnSpan(this.nudRy, 2);
			this.nudRy.DecimalPlacesMax = 0;
			this.nudRy.Dock = System.Windows.Forms.DockStyle.Top;
			this.nudRy.Increment = new decimal(new int[] {
			10,
			0,
			0,
			0});
			this.nudRy.Location = new System.Drawing.Point(275, 73);
			this.nudRy.Margin = new System.Windows.Forms.Padding(0);
			this.nudRy.Maximum = new decimal(new int[] {
			1410065407,
			2,
			0,
			0});
			this.nudRy.MeasureUnit = "МПа";
			this.nudRy.Minimum = new decimal(new int[] {
			100,
			0,
			0,
			0});
			this.nudRy.Name = "nudRy";
			this.nudRy.Size = new System.Drawing.Size(274, 27);
			this.nudRy.TabIndex = 39;
			this.nudRy.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.nudRy.ToolTipText = "";
			this.nudRy.Value = new decimal(new int[] {
			135,
			0,
			0,
			0});
			this.nudRy.ValueChanged += new System.EventHandler(this.nudRy_ValueChanged);
			// 
			// nudN
			// 
			this.nudN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnLeft1.SetColumnSpan(this.nudN, 2);
			this.nudN.DecimalPlacesMax = 5;
			this.nudN.Dock = System.Windows.Forms.DockStyle.Top;
			this.nudN.Increment = new decimal(new int[] {
			1,
			0,
			0,
			65536});
			this.nudN.Location = new System.Drawing.Point(275, 101);
			this.nudN.Margin = new System.Windows.Forms.Padding(0);
			this.nudN.Maximum = new decimal(new int[] {
			1410065407,
			2,
			0,
			0});
			this.nudN.MeasureUnit = "кН";
			this.nudN.Minimum = new decimal(new int[] {
			1410065407,
			2,
			0,
			-2147483648});
			this.nudN.Name = "nudN";
			this.nudN.Size = new System.Drawing.Size(274, 27);
			this.nudN.TabIndex = 34;
			this.nudN.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.nudN.ToolTipText = "";
			this.nudN.ValueChanged += new System.EventHandler(this.nudN_ValueChanged);
			// 
			// pnHelp
			// 
			this.pnHelp.Controls.Add(this.pbOpenFileInner1);
			this.pnHelp.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnHelp.Location = new System.Drawing.Point(0, 0);
			this.pnHelp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.pnHelp.Name = "pnHelp";
			this.pnHelp.Size = new System.Drawing.Size(1038, 761);
			this.pnHelp.TabIndex = 0;
			// 
			// pbOpenFileInner1
			// 
			this.pbOpenFileInner1.ColumnCount = 3;
			this.pbOpenFileInner1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.pbOpenFileInner1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.pbOpenFileInner1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.pbOpenFileInner1.Controls.Add(this.pbOpenFileInner2, 1, 1);
			this.pbOpenFileInner1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pbOpenFileInner1.Location = new System.Drawing.Point(0, 0);
			this.pbOpenFileInner1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.pbOpenFileInner1.Name = "pbOpenFileInner1";
			this.pbOpenFileInner1.RowCount = 3;
			this.pbOpenFileInner1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.pbOpenFileInner1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.pbOpenFileInner1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.pbOpenFileInner1.Size = new System.Drawing.Size(1038, 761);
			this.pbOpenFileInner1.TabIndex = 0;
			// 
			// pbOpenFileInner2
			// 
			this.pbOpenFileInner2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.pbOpenFileInner2.Controls.Add(this.btShowWebinar);
			this.pbOpenFileInner2.Controls.Add(this.btFileHelp);
			this.pbOpenFileInner2.Controls.Add(this.btOpenFile1);
			this.pbOpenFileInner2.Location = new System.Drawing.Point(255, 310);
			this.pbOpenFileInner2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.pbOpenFileInner2.Name = "pbOpenFileInner2";
			this.pbOpenFileInner2.Size = new System.Drawing.Size(528, 140);
			this.pbOpenFileInner2.TabIndex = 1;
			// 
			// btFileHelp
			// 
			this.btFileHelp.AutoSize = true;
			this.btFileHelp.Dock = System.Windows.Forms.DockStyle.Top;
			this.btFileHelp.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.btFileHelp.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(200)))));
			this.btFileHelp.Location = new System.Drawing.Point(0, 47);
			this.btFileHelp.Name = "btFileHelp";
			this.btFileHelp.Padding = new System.Windows.Forms.Padding(10, 11, 10, 11);
			this.btFileHelp.Size = new System.Drawing.Size(525, 47);
			this.btFileHelp.TabIndex = 1;
			this.btFileHelp.TabStop = true;
			this.btFileHelp.Text = "Инструкция как создать файл редуцированного сечения";
			this.btFileHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btFileHelp_LinkClicked);
			// 
			// btOpenFile1
			// 
			this.btOpenFile1.AutoSize = true;
			this.btOpenFile1.Dock = System.Windows.Forms.DockStyle.Top;
			this.btOpenFile1.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.btOpenFile1.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(200)))));
			this.btOpenFile1.Location = new System.Drawing.Point(0, 0);
			this.btOpenFile1.Name = "btOpenFile1";
			this.btOpenFile1.Padding = new System.Windows.Forms.Padding(10, 11, 10, 11);
			this.btOpenFile1.Size = new System.Drawing.Size(400, 47);
			this.btOpenFile1.TabIndex = 0;
			this.btOpenFile1.TabStop = true;
			this.btOpenFile1.Text = "Откройте файл редуцированного сечения";
			this.btOpenFile1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btOpenFile_LinkClicked);
			// 
			// btShowWebinar
			// 
			this.btShowWebinar.AutoSize = true;
			this.btShowWebinar.Dock = System.Windows.Forms.DockStyle.Top;
			this.btShowWebinar.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.btShowWebinar.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(200)))));
			this.btShowWebinar.Location = new System.Drawing.Point(0, 94);
			this.btShowWebinar.Name = "btShowWebinar";
			this.btShowWebinar.Padding = new System.Windows.Forms.Padding(10, 11, 10, 11);
			this.btShowWebinar.Size = new System.Drawing.Size(453, 47);
			this.btShowWebinar.TabIndex = 2;
			this.btShowWebinar.TabStop = true;
			this.btShowWebinar.Text = "Посмотреть вебинар по Калькулятору редукции";
			this.btShowWebinar.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btShowWebinar_LinkClicked);
			// 
			// FrmReduction
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(1038, 761);
			this.Controls.Add(this.pnHelp);
			this.Controls.Add(this.pnMain);
			this.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Margin = new System.Windows.Forms.Padding(5);
			this.Name = "FrmReduction";
			this.Text = "Расчёт редукции сечения";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			((System.ComponentModel.ISupportInitialize)(this.pbSection)).EndInit();
			this.pnMain.ResumeLayout(false);
			this.pnPictureBox.ResumeLayout(false);
			this.pnSection.ResumeLayout(false);
			this.pnSection.PerformLayout();
			this.pnPictureList.ResumeLayout(false);
			this.pnLeft.ResumeLayout(false);
			this.pnLeft.PerformLayout();
			this.pnReductionGeometryParams.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvReductionGeometryParams)).EndInit();
			this.pnReductionGeometryParams1.ResumeLayout(false);
			this.pnReductionGeometryParams1.PerformLayout();
			this.pnOk.ResumeLayout(false);
			this.pnLeft1.ResumeLayout(false);
			this.pnLeft1.PerformLayout();
			this.pnIsVerticalProfile.ResumeLayout(false);
			this.pnIsVerticalProfile.PerformLayout();
			this.pnAluminumSteel.ResumeLayout(false);
			this.pnAluminumSteel.PerformLayout();
			this.pnIsMomentByUV.ResumeLayout(false);
			this.pnIsMomentByUV.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvReductionZone)).EndInit();
			this.pnIsPerpendicularAngle0.ResumeLayout(false);
			this.pnIsPerpendicularAngle0.PerformLayout();
			this.pnIsMomentByXY.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.nudMx)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudMy)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudMu)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudMv)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudRy)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudN)).EndInit();
			this.pnHelp.ResumeLayout(false);
			this.pbOpenFileInner1.ResumeLayout(false);
			this.pbOpenFileInner2.ResumeLayout(false);
			this.pbOpenFileInner2.PerformLayout();
			this.ResumeLayout(false);

		}

		private System.Windows.Forms.PictureBox pbSection;
		private System.Windows.Forms.Panel pnMain;
		private System.Windows.Forms.TableLayoutPanel pnLeft1;
		private System.Windows.Forms.Label lbN;
		private System.Windows.Forms.Label lbMy;
		private System.Windows.Forms.Label lbMx;
		private MelteRio.Controls.FNumericUpDown nudN;
		private MelteRio.Controls.FNumericUpDown nudMx;
		private MelteRio.Controls.FNumericUpDown nudMy;
		private System.Windows.Forms.CheckBox chbTest;
		private MelteRio.Controls.FNumericUpDown nudRy;
		private System.Windows.Forms.Label lbRy;
		private System.Windows.Forms.Panel pnIsPerpendicularAngle0;
		private System.Windows.Forms.RadioButton btNoPerpendicularAngle0;
		private System.Windows.Forms.RadioButton btIsPerpendicularAngle0;
		private System.Windows.Forms.DataGridView dgvReductionZone;
		private System.Windows.Forms.Label lbInfo;
		private System.Windows.Forms.Panel pnHelp;
		private System.Windows.Forms.TableLayoutPanel pbOpenFileInner1;
		private System.Windows.Forms.Panel pbOpenFileInner2;
		private System.Windows.Forms.LinkLabel btFileHelp;
		private System.Windows.Forms.LinkLabel btOpenFile1;
		private System.Windows.Forms.CheckBox chbIsManyIteration;
		private System.Windows.Forms.Label lbIsPerpendicularAngle0;
		private System.Windows.Forms.Splitter splitterLeft;
		private System.Windows.Forms.Panel pnPictureBox;
		private System.Windows.Forms.FlowLayoutPanel pnOk;
		private MelteRio.Controls.FButton.FButton btReportToWord;
		private System.Windows.Forms.CheckBox chbIsUseIntermediaValue;
		private System.Windows.Forms.Panel pnIsMomentByXY;
		private System.Windows.Forms.RadioButton btIsMomentByXY;
		private MelteRio.Controls.FNumericUpDown nudMv;
		private MelteRio.Controls.FNumericUpDown nudMu;
		private System.Windows.Forms.Label lbMv;
		private System.Windows.Forms.Label lbMu;
		private System.Windows.Forms.Panel pnIsMomentByUV;
		private System.Windows.Forms.RadioButton btIsMomentByUV;
		private System.Windows.Forms.Panel pnSection;
		private System.Windows.Forms.Panel pnPictureList;
		private System.Windows.Forms.Label lbSection;
		private System.Windows.Forms.Panel pnLeft;
		private System.Windows.Forms.ListView lvPictures;
		private System.Windows.Forms.ImageList imageList;
		private System.Windows.Forms.Splitter splitterPictureList;
		private MelteRio.Controls.FButton.FButton btOpenFile2;
		private MelteRio.Controls.FButton.FButton btSaveDebugFile;
		private System.Windows.Forms.ToolTip toolTip;
		private System.Windows.Forms.DataGridView dgvReductionGeometryParams;
		private System.Windows.Forms.Label lbReductionGeometryParams;
		private System.Windows.Forms.Panel pnReductionGeometryParams;
		private System.Windows.Forms.Button btCopyReductionGeometryParams;
		private System.Windows.Forms.Label lbHorLine;
		private System.Windows.Forms.Panel pnReductionGeometryParams1;
		private System.Windows.Forms.DataGridViewTextBoxColumn colPartName;
		private System.Windows.Forms.DataGridViewTextBoxColumn colA;
		private System.Windows.Forms.DataGridViewTextBoxColumn colJx;
		private System.Windows.Forms.DataGridViewTextBoxColumn colWx;
		private System.Windows.Forms.DataGridViewTextBoxColumn colJy;
		private System.Windows.Forms.DataGridViewTextBoxColumn colWy;
		private System.Windows.Forms.DataGridViewButtonColumn colApplyMoment;
		private System.Windows.Forms.DataGridViewTextBoxColumn colName;
		private System.Windows.Forms.DataGridViewTextBoxColumn colt;
		private System.Windows.Forms.DataGridViewTextBoxColumn colB;
		private System.Windows.Forms.DataGridViewTextBoxColumn colψ;
		private System.Windows.Forms.DataGridViewTextBoxColumn colKσ;
		private System.Windows.Forms.DataGridViewTextBoxColumn colσcr;
		private System.Windows.Forms.DataGridViewTextBoxColumn colλρ;
		private System.Windows.Forms.DataGridViewTextBoxColumn colρ;
		private System.Windows.Forms.DataGridViewTextBoxColumn colbef;
		private System.Windows.Forms.DataGridViewTextBoxColumn colbnoef;
		private MelteRio.Controls.FButton.FButton btReportToWordForDB;
		private System.Windows.Forms.Panel pnIsVerticalProfile;
		private System.Windows.Forms.RadioButton btIsHorizontalProfile;
		private System.Windows.Forms.RadioButton btIsVerticalProfile;
		private System.Windows.Forms.Panel pnAluminumSteel;
		private System.Windows.Forms.RadioButton btIsAluminum;
		private System.Windows.Forms.RadioButton btIsSteel;
		private System.Windows.Forms.LinkLabel btShowWebinar;
	}
}
