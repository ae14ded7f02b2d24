using MelteRio.BL.Reduction;
using MelteRio.BL.Reduction.Model;
using MelteRio.Controls;
using MelteRio.Controls.FButton;
using StatUs.UI.Views.References;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace StatUs.UI.Views.Reduction {
	partial class FrmReductionMany {
		/// <summary>
		/// Обязательная переменная конструктора.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Освободить все используемые ресурсы.
		/// </summary>
		/// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Код, автоматически созданный конструктором форм Windows

		/// <summary>
		/// Требуемый метод для поддержки конструктора — не изменяйте 
		/// содержимое этого метода с помощью редактора кода.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmReductionMany));
			this.pnMain1 = new System.Windows.Forms.Panel();
			this.pnMain2 = new System.Windows.Forms.Panel();
			this.pnRight = new System.Windows.Forms.Panel();
			this.pbSection = new System.Windows.Forms.PictureBox();
			this.splitterLeft = new System.Windows.Forms.Splitter();
			this.pnLeft = new System.Windows.Forms.Panel();
			this.dgvGeometryParams = new System.Windows.Forms.DataGridView();
			this.colSectionName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colPartName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colA = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colJx = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colWx = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colJy = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colWy = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.pnRight1 = new System.Windows.Forms.TableLayoutPanel();
			this.pnIsVerticalProfile = new System.Windows.Forms.Panel();
			this.btIsHorizontalProfile = new System.Windows.Forms.RadioButton();
			this.btIsVerticalProfile = new System.Windows.Forms.RadioButton();
			this.pnAluminumSteel = new System.Windows.Forms.Panel();
			this.btIsAluminum = new System.Windows.Forms.RadioButton();
			this.btIsSteel = new System.Windows.Forms.RadioButton();
			this.chbIsUseIntermediaValue = new System.Windows.Forms.CheckBox();
			this.chbIsManyIteration = new System.Windows.Forms.CheckBox();
			this.pnIsPerpendicularAngle0 = new System.Windows.Forms.Panel();
			this.btNoPerpendicularAngle0 = new System.Windows.Forms.RadioButton();
			this.btIsPerpendicularAngle0 = new System.Windows.Forms.RadioButton();
			this.lbIsPerpendicularAngle0 = new System.Windows.Forms.Label();
			this.lbRy = new System.Windows.Forms.Label();
			this.nudRy = new MelteRio.Controls.FNumericUpDown();
			this.splitterTop = new System.Windows.Forms.Label();
			this.pnMenu = new System.Windows.Forms.FlowLayoutPanel();
			this.btOpenFile = new MelteRio.Controls.FButton.FButton();
			this.btOpenSingle = new MelteRio.Controls.FButton.FButton();
			this.btSave = new MelteRio.Controls.FButton.FButton();
			this.btReportToWordForDB = new MelteRio.Controls.FButton.FButton();
			this.btCopyToDB = new MelteRio.Controls.FButton.FButton();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.pnStart = new System.Windows.Forms.TableLayoutPanel();
			this.pnStart1 = new System.Windows.Forms.Panel();
			this.btShowWebinar = new System.Windows.Forms.LinkLabel();
			this.btFileHelp = new System.Windows.Forms.LinkLabel();
			this.btOpenFileStart = new System.Windows.Forms.LinkLabel();
			this.pnMain = new System.Windows.Forms.Panel();
			this.chbTest = new System.Windows.Forms.CheckBox();
			this.pnMain1.SuspendLayout();
			this.pnMain2.SuspendLayout();
			this.pnRight.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbSection)).BeginInit();
			this.pnLeft.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvGeometryParams)).BeginInit();
			this.pnRight1.SuspendLayout();
			this.pnIsVerticalProfile.SuspendLayout();
			this.pnAluminumSteel.SuspendLayout();
			this.pnIsPerpendicularAngle0.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudRy)).BeginInit();
			this.pnMenu.SuspendLayout();
			this.pnStart.SuspendLayout();
			this.pnStart1.SuspendLayout();
			this.pnMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnMain1
			// 
			this.pnMain1.Controls.Add(this.pnMain2);
			this.pnMain1.Controls.Add(this.splitterTop);
			this.pnMain1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnMain1.Location = new System.Drawing.Point(0, 48);
			this.pnMain1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.pnMain1.Name = "pnMain1";
			this.pnMain1.Size = new System.Drawing.Size(1196, 713);
			this.pnMain1.TabIndex = 31;
			// 
			// pnMain2
			// 
			this.pnMain2.Controls.Add(this.pnRight);
			this.pnMain2.Controls.Add(this.splitterLeft);
			this.pnMain2.Controls.Add(this.pnLeft);
			this.pnMain2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnMain2.Location = new System.Drawing.Point(0, 3);
			this.pnMain2.Name = "pnMain2";
			this.pnMain2.Size = new System.Drawing.Size(1196, 710);
			this.pnMain2.TabIndex = 33;
			// 
			// pnRight
			// 
			this.pnRight.AutoScroll = true;
			this.pnRight.Controls.Add(this.pbSection);
			this.pnRight.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnRight.Location = new System.Drawing.Point(555, 0);
			this.pnRight.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.pnRight.Name = "pnRight";
			this.pnRight.Size = new System.Drawing.Size(641, 710);
			this.pnRight.TabIndex = 1;
			this.pnRight.Resize += new System.EventHandler(this.pnPictureBox_Resize);
			// 
			// pbSection
			// 
			this.pbSection.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pbSection.Location = new System.Drawing.Point(0, 0);
			this.pbSection.Name = "pbSection";
			this.pbSection.Size = new System.Drawing.Size(641, 710);
			this.pbSection.TabIndex = 32;
			this.pbSection.TabStop = false;
			// 
			// splitterLeft
			// 
			this.splitterLeft.BackColor = System.Drawing.Color.Gainsboro;
			this.splitterLeft.Location = new System.Drawing.Point(550, 0);
			this.splitterLeft.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.splitterLeft.Name = "splitterLeft";
			this.splitterLeft.Size = new System.Drawing.Size(5, 710);
			this.splitterLeft.TabIndex = 34;
			this.splitterLeft.TabStop = false;
			// 
			// pnLeft
			// 
			this.pnLeft.Controls.Add(this.dgvGeometryParams);
			this.pnLeft.Controls.Add(this.pnRight1);
			this.pnLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.pnLeft.Location = new System.Drawing.Point(0, 0);
			this.pnLeft.Name = "pnLeft";
			this.pnLeft.Size = new System.Drawing.Size(550, 710);
			this.pnLeft.TabIndex = 51;
			// 
			// dgvGeometryParams
			// 
			this.dgvGeometryParams.AllowUserToAddRows = false;
			this.dgvGeometryParams.AllowUserToDeleteRows = false;
			this.dgvGeometryParams.AllowUserToResizeColumns = false;
			this.dgvGeometryParams.AllowUserToResizeRows = false;
			this.dgvGeometryParams.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
			this.dgvGeometryParams.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
			this.dgvGeometryParams.BackgroundColor = System.Drawing.Color.White;
			this.dgvGeometryParams.BorderStyle = System.Windows.Forms.BorderStyle.None;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvGeometryParams.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.dgvGeometryParams.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvGeometryParams.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSectionName,
            this.colPartName,
            this.colA,
            this.colJx,
            this.colWx,
            this.colJy,
            this.colWy});
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.BackColor = System.Drawing.Color.WhiteSmoke;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.LightBlue;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.Desktop;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvGeometryParams.DefaultCellStyle = dataGridViewCellStyle2;
			this.dgvGeometryParams.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvGeometryParams.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.dgvGeometryParams.GridColor = System.Drawing.Color.Black;
			this.dgvGeometryParams.Location = new System.Drawing.Point(0, 269);
			this.dgvGeometryParams.Margin = new System.Windows.Forms.Padding(0);
			this.dgvGeometryParams.MultiSelect = false;
			this.dgvGeometryParams.Name = "dgvGeometryParams";
			this.dgvGeometryParams.ReadOnly = true;
			this.dgvGeometryParams.RowHeadersVisible = false;
			this.dgvGeometryParams.RowHeadersWidth = 51;
			this.dgvGeometryParams.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvGeometryParams.Size = new System.Drawing.Size(550, 441);
			this.dgvGeometryParams.TabIndex = 50;
			this.dgvGeometryParams.VirtualMode = true;
			this.dgvGeometryParams.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvGeometryParams_CellContentDoubleClick);
			this.dgvGeometryParams.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvGeometryParams_CellPainting);
			this.dgvGeometryParams.CellValueNeeded += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.dgvGeometryParams_CellValueNeeded);
			this.dgvGeometryParams.SelectionChanged += new System.EventHandler(this.dgvGeometryParams_SelectionChanged);
			// 
			// colSectionName
			// 
			this.colSectionName.HeaderText = "Профиль";
			this.colSectionName.MinimumWidth = 6;
			this.colSectionName.Name = "colSectionName";
			this.colSectionName.ReadOnly = true;
			this.colSectionName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colSectionName.Width = 79;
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
			this.colA.MinimumWidth = 6;
			this.colA.Name = "colA";
			this.colA.ReadOnly = true;
			this.colA.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colA.Width = 58;
			// 
			// colJx
			// 
			this.colJx.HeaderText = "Jx, см4";
			this.colJx.MinimumWidth = 6;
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
			// pnRight1
			// 
			this.pnRight1.AutoSize = true;
			this.pnRight1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.pnRight1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
			this.pnRight1.ColumnCount = 2;
			this.pnRight1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.pnRight1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.pnRight1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.pnRight1.Controls.Add(this.chbTest, 1, 4);
			this.pnRight1.Controls.Add(this.pnIsVerticalProfile, 0, 0);
			this.pnRight1.Controls.Add(this.pnAluminumSteel, 1, 0);
			this.pnRight1.Controls.Add(this.chbIsUseIntermediaValue, 0, 3);
			this.pnRight1.Controls.Add(this.chbIsManyIteration, 0, 4);
			this.pnRight1.Controls.Add(this.pnIsPerpendicularAngle0, 0, 2);
			this.pnRight1.Controls.Add(this.lbRy, 0, 1);
			this.pnRight1.Controls.Add(this.nudRy, 1, 1);
			this.pnRight1.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnRight1.Location = new System.Drawing.Point(0, 0);
			this.pnRight1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.pnRight1.Name = "pnRight1";
			this.pnRight1.RowCount = 5;
			this.pnRight1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.pnRight1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.pnRight1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.pnRight1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.pnRight1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
			this.pnRight1.Size = new System.Drawing.Size(550, 269);
			this.pnRight1.TabIndex = 31;
			// 
			// pnIsVerticalProfile
			// 
			this.pnIsVerticalProfile.AutoSize = true;
			this.pnIsVerticalProfile.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.pnIsVerticalProfile.Controls.Add(this.btIsHorizontalProfile);
			this.pnIsVerticalProfile.Controls.Add(this.btIsVerticalProfile);
			this.pnIsVerticalProfile.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnIsVerticalProfile.Location = new System.Drawing.Point(1, 1);
			this.pnIsVerticalProfile.Margin = new System.Windows.Forms.Padding(0);
			this.pnIsVerticalProfile.Name = "pnIsVerticalProfile";
			this.pnIsVerticalProfile.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.pnIsVerticalProfile.Size = new System.Drawing.Size(251, 71);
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
			this.btIsHorizontalProfile.Size = new System.Drawing.Size(245, 34);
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
			this.btIsVerticalProfile.Size = new System.Drawing.Size(245, 29);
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
			this.pnAluminumSteel.Controls.Add(this.btIsAluminum);
			this.pnAluminumSteel.Controls.Add(this.btIsSteel);
			this.pnAluminumSteel.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnAluminumSteel.Location = new System.Drawing.Point(253, 1);
			this.pnAluminumSteel.Margin = new System.Windows.Forms.Padding(0);
			this.pnAluminumSteel.Name = "pnAluminumSteel";
			this.pnAluminumSteel.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.pnAluminumSteel.Size = new System.Drawing.Size(316, 71);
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
			this.btIsAluminum.Size = new System.Drawing.Size(310, 34);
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
			this.btIsSteel.Size = new System.Drawing.Size(310, 29);
			this.btIsSteel.TabIndex = 0;
			this.btIsSteel.TabStop = true;
			this.btIsSteel.Text = "Стальной профиль";
			this.toolTip.SetToolTip(this.btIsSteel, "Влияет на программный поиск полок");
			this.btIsSteel.UseVisualStyleBackColor = true;
			this.btIsSteel.CheckedChanged += new System.EventHandler(this.btSteel_CheckedChanged);
			// 
			// chbIsUseIntermediaValue
			// 
			this.chbIsUseIntermediaValue.AutoSize = true;
			this.pnRight1.SetColumnSpan(this.chbIsUseIntermediaValue, 2);
			this.chbIsUseIntermediaValue.Dock = System.Windows.Forms.DockStyle.Top;
			this.chbIsUseIntermediaValue.Location = new System.Drawing.Point(1, 198);
			this.chbIsUseIntermediaValue.Margin = new System.Windows.Forms.Padding(0);
			this.chbIsUseIntermediaValue.Name = "chbIsUseIntermediaValue";
			this.chbIsUseIntermediaValue.Padding = new System.Windows.Forms.Padding(5);
			this.chbIsUseIntermediaValue.Size = new System.Drawing.Size(568, 34);
			this.chbIsUseIntermediaValue.TabIndex = 42;
			this.chbIsUseIntermediaValue.Text = "Использовать пониженную условную гибкость при σ< Ry";
			this.chbIsUseIntermediaValue.UseVisualStyleBackColor = true;
			this.chbIsUseIntermediaValue.CheckedChanged += new System.EventHandler(this.chbIsUseIntermediaValue_CheckedChanged);
			// 
			// chbIsManyIteration
			// 
			this.chbIsManyIteration.AutoSize = true;
			this.chbIsManyIteration.Dock = System.Windows.Forms.DockStyle.Top;
			this.chbIsManyIteration.Location = new System.Drawing.Point(1, 233);
			this.chbIsManyIteration.Margin = new System.Windows.Forms.Padding(0);
			this.chbIsManyIteration.Name = "chbIsManyIteration";
			this.chbIsManyIteration.Padding = new System.Windows.Forms.Padding(5);
			this.chbIsManyIteration.Size = new System.Drawing.Size(251, 34);
			this.chbIsManyIteration.TabIndex = 41;
			this.chbIsManyIteration.Text = "Считать в несколько итераций";
			this.chbIsManyIteration.UseVisualStyleBackColor = true;
			this.chbIsManyIteration.CheckedChanged += new System.EventHandler(this.chbIsManyIteration_CheckedChanged);
			// 
			// pnIsPerpendicularAngle0
			// 
			this.pnIsPerpendicularAngle0.AutoSize = true;
			this.pnIsPerpendicularAngle0.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.pnRight1.SetColumnSpan(this.pnIsPerpendicularAngle0, 2);
			this.pnIsPerpendicularAngle0.Controls.Add(this.btNoPerpendicularAngle0);
			this.pnIsPerpendicularAngle0.Controls.Add(this.btIsPerpendicularAngle0);
			this.pnIsPerpendicularAngle0.Controls.Add(this.lbIsPerpendicularAngle0);
			this.pnIsPerpendicularAngle0.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnIsPerpendicularAngle0.Location = new System.Drawing.Point(1, 101);
			this.pnIsPerpendicularAngle0.Margin = new System.Windows.Forms.Padding(0);
			this.pnIsPerpendicularAngle0.Name = "pnIsPerpendicularAngle0";
			this.pnIsPerpendicularAngle0.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.pnIsPerpendicularAngle0.Size = new System.Drawing.Size(568, 96);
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
			this.btNoPerpendicularAngle0.Size = new System.Drawing.Size(562, 34);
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
			this.btIsPerpendicularAngle0.Size = new System.Drawing.Size(562, 24);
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
			this.lbRy.Location = new System.Drawing.Point(4, 73);
			this.lbRy.Name = "lbRy";
			this.lbRy.Padding = new System.Windows.Forms.Padding(5, 5, 5, 0);
			this.lbRy.Size = new System.Drawing.Size(225, 25);
			this.lbRy.TabIndex = 38;
			this.lbRy.Text = "Расчётное сопротивление, Ry";
			// 
			// nudRy
			// 
			this.nudRy.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nudRy.DecimalPlacesMax = 0;
			this.nudRy.Dock = System.Windows.Forms.DockStyle.Top;
			this.nudRy.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
			this.nudRy.Location = new System.Drawing.Point(253, 73);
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
			this.nudRy.Size = new System.Drawing.Size(316, 27);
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
			// splitterTop
			// 
			this.splitterTop.BackColor = System.Drawing.Color.Gainsboro;
			this.splitterTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.splitterTop.Location = new System.Drawing.Point(0, 0);
			this.splitterTop.Name = "splitterTop";
			this.splitterTop.Size = new System.Drawing.Size(1196, 3);
			this.splitterTop.TabIndex = 33;
			// 
			// pnMenu
			// 
			this.pnMenu.AutoSize = true;
			this.pnMenu.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.pnMenu.Controls.Add(this.btOpenFile);
			this.pnMenu.Controls.Add(this.btOpenSingle);
			this.pnMenu.Controls.Add(this.btSave);
			this.pnMenu.Controls.Add(this.btReportToWordForDB);
			this.pnMenu.Controls.Add(this.btCopyToDB);
			this.pnMenu.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnMenu.Location = new System.Drawing.Point(0, 0);
			this.pnMenu.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.pnMenu.Name = "pnMenu";
			this.pnMenu.Size = new System.Drawing.Size(1196, 48);
			this.pnMenu.TabIndex = 0;
			// 
			// btOpenFile
			// 
			this.btOpenFile.BorderColor = System.Drawing.Color.Black;
			this.btOpenFile.Checked = false;
			this.btOpenFile.EditButtonVisible = false;
			this.btOpenFile.Image = global::StatUs.UI.Properties.Resources.OpenFile321;
			this.btOpenFile.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btOpenFile.IsProgressive = false;
			this.btOpenFile.Location = new System.Drawing.Point(3, 4);
			this.btOpenFile.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.btOpenFile.Name = "btOpenFile";
			this.btOpenFile.OpeningControls = null;
			this.btOpenFile.Size = new System.Drawing.Size(110, 40);
			this.btOpenFile.TabIndex = 1;
			this.btOpenFile.Text = "Открыть";
			this.btOpenFile.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.toolTip.SetToolTip(this.btOpenFile, "Открыть файл редукции");
			this.btOpenFile.ToolTipText = "";
			this.btOpenFile.Click += new System.EventHandler(this.btOpenFile_Click);
			// 
			// btOpenSingle
			// 
			this.btOpenSingle.BorderColor = System.Drawing.Color.Black;
			this.btOpenSingle.Checked = false;
			this.btOpenSingle.EditButtonVisible = false;
			this.btOpenSingle.Image = global::StatUs.UI.Properties.Resources.Edit_32;
			this.btOpenSingle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btOpenSingle.IsProgressive = false;
			this.btOpenSingle.Location = new System.Drawing.Point(119, 4);
			this.btOpenSingle.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.btOpenSingle.Name = "btOpenSingle";
			this.btOpenSingle.OpeningControls = null;
			this.btOpenSingle.Size = new System.Drawing.Size(115, 40);
			this.btOpenSingle.TabIndex = 6;
			this.btOpenSingle.Text = "Редактор";
			this.btOpenSingle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.toolTip.SetToolTip(this.btOpenSingle, "Открыть выбранное сечение в отдельном окне");
			this.btOpenSingle.ToolTipText = "";
			this.btOpenSingle.Click += new System.EventHandler(this.btOpenSingle_Click);
			// 
			// btSave
			// 
			this.btSave.BorderColor = System.Drawing.Color.Black;
			this.btSave.Checked = false;
			this.btSave.EditButtonVisible = false;
			this.btSave.Image = global::StatUs.UI.Properties.Resources.SaveFile32;
			this.btSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btSave.IsProgressive = false;
			this.btSave.Location = new System.Drawing.Point(240, 4);
			this.btSave.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.btSave.Name = "btSave";
			this.btSave.OpeningControls = null;
			this.btSave.Size = new System.Drawing.Size(125, 40);
			this.btSave.TabIndex = 5;
			this.btSave.Text = "Сохранить";
			this.btSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.toolTip.SetToolTip(this.btSave, "Сохранить файл редукции");
			this.btSave.ToolTipText = "";
			this.btSave.Click += new System.EventHandler(this.btSave_Click);
			// 
			// btReportToWordForDB
			// 
			this.btReportToWordForDB.BorderColor = System.Drawing.Color.Black;
			this.btReportToWordForDB.Checked = false;
			this.btReportToWordForDB.EditButtonVisible = false;
			this.btReportToWordForDB.Image = global::StatUs.UI.Properties.Resources.WordIcon;
			this.btReportToWordForDB.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btReportToWordForDB.IsProgressive = false;
			this.btReportToWordForDB.Location = new System.Drawing.Point(371, 4);
			this.btReportToWordForDB.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.btReportToWordForDB.Name = "btReportToWordForDB";
			this.btReportToWordForDB.OpeningControls = null;
			this.btReportToWordForDB.Size = new System.Drawing.Size(90, 40);
			this.btReportToWordForDB.TabIndex = 3;
			this.btReportToWordForDB.Text = "Отчёт";
			this.btReportToWordForDB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.toolTip.SetToolTip(this.btReportToWordForDB, "Вывести отчёт в Word расчёт геометрических характеристик для базы данных");
			this.btReportToWordForDB.ToolTipText = "";
			this.btReportToWordForDB.Click += new System.EventHandler(this.btReportToWordForDB_Click);
			// 
			// btCopyToDB
			// 
			this.btCopyToDB.BorderColor = System.Drawing.Color.Black;
			this.btCopyToDB.Checked = false;
			this.btCopyToDB.EditButtonVisible = false;
			this.btCopyToDB.Image = global::StatUs.UI.Properties.Resources.copy_dark_32x32;
			this.btCopyToDB.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btCopyToDB.IsProgressive = false;
			this.btCopyToDB.Location = new System.Drawing.Point(467, 4);
			this.btCopyToDB.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.btCopyToDB.Name = "btCopyToDB";
			this.btCopyToDB.OpeningControls = null;
			this.btCopyToDB.Size = new System.Drawing.Size(135, 40);
			this.btCopyToDB.TabIndex = 4;
			this.btCopyToDB.Text = "Копировать";
			this.btCopyToDB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.toolTip.SetToolTip(this.btCopyToDB, "Копировать в буфер обмена данные о геометрических характеристик для базы данных");
			this.btCopyToDB.ToolTipText = "";
			this.btCopyToDB.Click += new System.EventHandler(this.btCopyToDB_Click);
			// 
			// pnStart
			// 
			this.pnStart.ColumnCount = 3;
			this.pnStart.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.pnStart.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.pnStart.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.pnStart.Controls.Add(this.pnStart1, 1, 1);
			this.pnStart.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnStart.Location = new System.Drawing.Point(0, 0);
			this.pnStart.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.pnStart.Name = "pnStart";
			this.pnStart.RowCount = 3;
			this.pnStart.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.pnStart.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.pnStart.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.pnStart.Size = new System.Drawing.Size(1196, 761);
			this.pnStart.TabIndex = 32;
			// 
			// pnStart1
			// 
			this.pnStart1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.pnStart1.Controls.Add(this.btShowWebinar);
			this.pnStart1.Controls.Add(this.btFileHelp);
			this.pnStart1.Controls.Add(this.btOpenFileStart);
			this.pnStart1.Location = new System.Drawing.Point(334, 310);
			this.pnStart1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.pnStart1.Name = "pnStart1";
			this.pnStart1.Size = new System.Drawing.Size(528, 140);
			this.pnStart1.TabIndex = 1;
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
			// btOpenFileStart
			// 
			this.btOpenFileStart.AutoSize = true;
			this.btOpenFileStart.Dock = System.Windows.Forms.DockStyle.Top;
			this.btOpenFileStart.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.btOpenFileStart.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(200)))));
			this.btOpenFileStart.Location = new System.Drawing.Point(0, 0);
			this.btOpenFileStart.Name = "btOpenFileStart";
			this.btOpenFileStart.Padding = new System.Windows.Forms.Padding(10, 11, 10, 11);
			this.btOpenFileStart.Size = new System.Drawing.Size(400, 47);
			this.btOpenFileStart.TabIndex = 0;
			this.btOpenFileStart.TabStop = true;
			this.btOpenFileStart.Text = "Откройте файл редуцированного сечения";
			this.btOpenFileStart.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btOpenFileStart_LinkClicked);
			// 
			// pnMain
			// 
			this.pnMain.Controls.Add(this.pnMain1);
			this.pnMain.Controls.Add(this.pnMenu);
			this.pnMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnMain.Location = new System.Drawing.Point(0, 0);
			this.pnMain.Name = "pnMain";
			this.pnMain.Size = new System.Drawing.Size(1196, 761);
			this.pnMain.TabIndex = 33;
			// 
			// chbTest
			// 
			this.chbTest.Dock = System.Windows.Forms.DockStyle.Top;
			this.chbTest.Location = new System.Drawing.Point(253, 233);
			this.chbTest.Margin = new System.Windows.Forms.Padding(0);
			this.chbTest.Name = "chbTest";
			this.chbTest.Padding = new System.Windows.Forms.Padding(5);
			this.chbTest.Size = new System.Drawing.Size(316, 34);
			this.chbTest.TabIndex = 51;
			this.chbTest.Text = "Показать рабочие слои";
			this.chbTest.UseVisualStyleBackColor = true;
			this.chbTest.CheckedChanged += new System.EventHandler(this.chbTest_CheckedChanged);
			// 
			// FrmReductionMany
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(1196, 761);
			this.Controls.Add(this.pnMain);
			this.Controls.Add(this.pnStart);
			this.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Margin = new System.Windows.Forms.Padding(5);
			this.Name = "FrmReductionMany";
			this.Text = "Расчёт редукции группы сечений";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmReductionMany_FormClosing);
			this.pnMain1.ResumeLayout(false);
			this.pnMain2.ResumeLayout(false);
			this.pnRight.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pbSection)).EndInit();
			this.pnLeft.ResumeLayout(false);
			this.pnLeft.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvGeometryParams)).EndInit();
			this.pnRight1.ResumeLayout(false);
			this.pnRight1.PerformLayout();
			this.pnIsVerticalProfile.ResumeLayout(false);
			this.pnIsVerticalProfile.PerformLayout();
			this.pnAluminumSteel.ResumeLayout(false);
			this.pnAluminumSteel.PerformLayout();
			this.pnIsPerpendicularAngle0.ResumeLayout(false);
			this.pnIsPerpendicularAngle0.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudRy)).EndInit();
			this.pnMenu.ResumeLayout(false);
			this.pnStart.ResumeLayout(false);
			this.pnStart1.ResumeLayout(false);
			this.pnStart1.PerformLayout();
			this.pnMain.ResumeLayout(false);
			this.pnMain.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		private Panel pnMain1;
		private Panel pnRight;
		private PictureBox pbSection;
		private TableLayoutPanel pnRight1;
		private Label lbRy;
		private Panel pnIsPerpendicularAngle0;
		private RadioButton btNoPerpendicularAngle0;
		private RadioButton btIsPerpendicularAngle0;
		private CheckBox chbIsManyIteration;
		private CheckBox chbIsUseIntermediaValue;
		private Label lbIsPerpendicularAngle0;
		private Splitter splitterLeft;
		private FlowLayoutPanel pnMenu;
		private FButton btOpenFile;
		private Panel pnMain2;
		private ToolTip toolTip;
		private Panel pnLeft;
		private DataGridView dgvGeometryParams;
		private FButton btReportToWordForDB;
		private FButton btCopyToDB;
		private Label splitterTop;
		private FButton btSave;
		private FButton btOpenSingle;
		private TableLayoutPanel pnStart;
		private Panel pnStart1;
		private LinkLabel btShowWebinar;
		private LinkLabel btOpenFileStart;
		private Panel pnMain;
		private LinkLabel btFileHelp;
		private Panel pnIsVerticalProfile;
		private RadioButton btIsHorizontalProfile;
		private RadioButton btIsVerticalProfile;
		private Panel pnAluminumSteel;
		private RadioButton btIsAluminum;
		private RadioButton btIsSteel;
		private FNumericUpDown nudRy;
		private DataGridViewTextBoxColumn colSectionName;
		private DataGridViewTextBoxColumn colPartName;
		private DataGridViewTextBoxColumn colA;
		private DataGridViewTextBoxColumn colJx;
		private DataGridViewTextBoxColumn colWx;
		private DataGridViewTextBoxColumn colJy;
		private DataGridViewTextBoxColumn colWy;
		private CheckBox chbTest;
	}
}
