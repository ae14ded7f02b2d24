namespace StatUs.UI.Views
{
	partial class FrmInsetEditor
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmInsetEditor));
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.lbDistInsetToBracket = new MelteRio.Controls.FButton.FButton();
			this.pnInput = new System.Windows.Forms.TableLayoutPanel();
			this.nudDistInsetToBracket = new MelteRio.Controls.FNumericUpDown();
			this.pnAddDelete = new System.Windows.Forms.FlowLayoutPanel();
			this.btAdd = new System.Windows.Forms.Button();
			this.btDelete = new System.Windows.Forms.Button();
			this.btClear = new System.Windows.Forms.Button();
			this.btVProfile = new MelteRio.Controls.FButton.FButton();
			this.cbInsets = new MelteRio.Controls.ComboBoxTextAlign();
			this.dgvInsets = new System.Windows.Forms.DataGridView();
			this.colNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colMark = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.colMoment = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colStress = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.splitter1 = new System.Windows.Forms.Splitter();
			this.CtrlSchemaEditor = new StatUs.UI.Controls.SchemaEditor.SchemaEditorControl();
			this.menu = new System.Windows.Forms.ToolStrip();
			this.btSave = new System.Windows.Forms.ToolStripButton();
			this.btUndo = new System.Windows.Forms.ToolStripButton();
			this.btRedo = new System.Windows.Forms.ToolStripButton();
			this.btCenter = new System.Windows.Forms.ToolStripButton();
			this.btMZeroShow = new System.Windows.Forms.ToolStripButton();
			this.btPlace = new MelteRio.Controls.FToolStripSplitButton();
			this.miAutoDistance = new MelteRio.Controls.FToolStripMenuItem();
			this.miAutoMZero = new MelteRio.Controls.FToolStripMenuItem();
			this.pnInput.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudDistInsetToBracket)).BeginInit();
			this.pnAddDelete.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvInsets)).BeginInit();
			this.menu.SuspendLayout();
			this.SuspendLayout();
			// 
			// lbDistInsetToBracket
			// 
			this.lbDistInsetToBracket.BackColor = System.Drawing.SystemColors.ControlLight;
			this.lbDistInsetToBracket.BorderColor = System.Drawing.Color.Black;
			this.lbDistInsetToBracket.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.lbDistInsetToBracket.Checked = false;
			this.lbDistInsetToBracket.Dock = System.Windows.Forms.DockStyle.Top;
			this.lbDistInsetToBracket.EditButtonVisible = false;
			this.lbDistInsetToBracket.Image = null;
			this.lbDistInsetToBracket.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lbDistInsetToBracket.IsButton = false;
			this.lbDistInsetToBracket.IsProgressive = false;
			this.lbDistInsetToBracket.Location = new System.Drawing.Point(0, 28);
			this.lbDistInsetToBracket.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
			this.lbDistInsetToBracket.Name = "lbDistInsetToBracket";
			this.lbDistInsetToBracket.OpeningControls = null;
			this.lbDistInsetToBracket.Size = new System.Drawing.Size(200, 23);
			this.lbDistInsetToBracket.TabIndex = 21;
			this.lbDistInsetToBracket.Text = "Расст от вставки до кроншт.";
			this.lbDistInsetToBracket.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.toolTip1.SetToolTip(this.lbDistInsetToBracket, "Расстояние от вставки до кронштейна");
			// 
			// pnInput
			// 
			this.pnInput.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
			this.pnInput.ColumnCount = 3;
			this.pnInput.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.pnInput.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.pnInput.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.pnInput.Controls.Add(this.nudDistInsetToBracket, 1, 1);
			this.pnInput.Controls.Add(this.lbDistInsetToBracket, 0, 1);
			this.pnInput.Controls.Add(this.pnAddDelete, 2, 2);
			this.pnInput.Controls.Add(this.btVProfile, 0, 0);
			this.pnInput.Controls.Add(this.cbInsets, 1, 0);
			this.pnInput.Controls.Add(this.dgvInsets, 0, 2);
			this.pnInput.Dock = System.Windows.Forms.DockStyle.Left;
			this.pnInput.Location = new System.Drawing.Point(0, 51);
			this.pnInput.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.pnInput.Name = "pnInput";
			this.pnInput.RowCount = 3;
			this.pnInput.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.pnInput.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.pnInput.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.pnInput.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.pnInput.Size = new System.Drawing.Size(400, 399);
			this.pnInput.TabIndex = 11;
			// 
			// nudDistInsetToBracket
			// 
			this.pnInput.SetColumnSpan(this.nudDistInsetToBracket, 2);
			this.nudDistInsetToBracket.DecimalPlacesMax = 3;
			this.nudDistInsetToBracket.Dock = System.Windows.Forms.DockStyle.Top;
			this.nudDistInsetToBracket.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.nudDistInsetToBracket.Increment = new decimal(new int[] {
			1,
			0,
			0,
			65536});
			this.nudDistInsetToBracket.InterceptArrowKeys = false;
			this.nudDistInsetToBracket.Location = new System.Drawing.Point(201, 28);
			this.nudDistInsetToBracket.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
			this.nudDistInsetToBracket.Maximum = new decimal(new int[] {
			5,
			0,
			0,
			0});
			this.nudDistInsetToBracket.MeasureUnit = "м";
			this.nudDistInsetToBracket.Name = "nudDistInsetToBracket";
			this.nudDistInsetToBracket.Size = new System.Drawing.Size(198, 27);
			this.nudDistInsetToBracket.TabIndex = 1215;
			this.nudDistInsetToBracket.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.nudDistInsetToBracket.ValueChanged += new System.EventHandler(this.nudDistInsetToBracket_ValueChanged);
			// 
			// pnAddDelete
			// 
			this.pnAddDelete.AutoSize = true;
			this.pnAddDelete.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.pnAddDelete.Controls.Add(this.btAdd);
			this.pnAddDelete.Controls.Add(this.btDelete);
			this.pnAddDelete.Controls.Add(this.btClear);
			this.pnAddDelete.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnAddDelete.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
			this.pnAddDelete.Location = new System.Drawing.Point(360, 56);
			this.pnAddDelete.Margin = new System.Windows.Forms.Padding(0);
			this.pnAddDelete.Name = "pnAddDelete";
			this.pnAddDelete.Size = new System.Drawing.Size(40, 343);
			this.pnAddDelete.TabIndex = 20;
			// 
			// btAdd
			// 
			this.btAdd.BackColor = System.Drawing.Color.Transparent;
			this.btAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.btAdd.FlatAppearance.BorderSize = 0;
			this.btAdd.FlatAppearance.CheckedBackColor = System.Drawing.Color.Silver;
			this.btAdd.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
			this.btAdd.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightGray;
			this.btAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btAdd.Image = global::StatUs.UI.Properties.Resources.PlusIcon;
			this.btAdd.Location = new System.Drawing.Point(0, 0);
			this.btAdd.Margin = new System.Windows.Forms.Padding(0);
			this.btAdd.Name = "btAdd";
			this.btAdd.Size = new System.Drawing.Size(40, 40);
			this.btAdd.TabIndex = 6;
			this.btAdd.UseVisualStyleBackColor = false;
			this.btAdd.Click += new System.EventHandler(this.btAdd_Click);
			// 
			// btDelete
			// 
			this.btDelete.BackColor = System.Drawing.Color.Transparent;
			this.btDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.btDelete.Enabled = false;
			this.btDelete.FlatAppearance.BorderSize = 0;
			this.btDelete.FlatAppearance.CheckedBackColor = System.Drawing.Color.Silver;
			this.btDelete.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
			this.btDelete.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightGray;
			this.btDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btDelete.Image = global::StatUs.UI.Properties.Resources.Close32Icon;
			this.btDelete.Location = new System.Drawing.Point(0, 40);
			this.btDelete.Margin = new System.Windows.Forms.Padding(0);
			this.btDelete.Name = "btDelete";
			this.btDelete.Size = new System.Drawing.Size(40, 40);
			this.btDelete.TabIndex = 5;
			this.btDelete.UseVisualStyleBackColor = false;
			this.btDelete.Click += new System.EventHandler(this.btDelete_Click);
			// 
			// btClear
			// 
			this.btClear.BackColor = System.Drawing.Color.Transparent;
			this.btClear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.btClear.Enabled = false;
			this.btClear.FlatAppearance.BorderSize = 0;
			this.btClear.FlatAppearance.CheckedBackColor = System.Drawing.Color.Silver;
			this.btClear.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
			this.btClear.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightGray;
			this.btClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btClear.Image = global::StatUs.UI.Properties.Resources.DeleteAll;
			this.btClear.Location = new System.Drawing.Point(0, 80);
			this.btClear.Margin = new System.Windows.Forms.Padding(0);
			this.btClear.Name = "btClear";
			this.btClear.Size = new System.Drawing.Size(40, 40);
			this.btClear.TabIndex = 26;
			this.btClear.UseVisualStyleBackColor = false;
			this.btClear.Click += new System.EventHandler(this.btClear_Click);
			// 
			// btVProfile
			// 
			this.btVProfile.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.btVProfile.BackColor = System.Drawing.SystemColors.ControlLight;
			this.btVProfile.BorderColor = System.Drawing.Color.Black;
			this.btVProfile.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.btVProfile.Checked = false;
			this.btVProfile.EditButtonVisible = false;
			this.btVProfile.Image = null;
			this.btVProfile.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btVProfile.IsButton = false;
			this.btVProfile.IsProgressive = false;
			this.btVProfile.Location = new System.Drawing.Point(0, 0);
			this.btVProfile.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
			this.btVProfile.Name = "btVProfile";
			this.btVProfile.OpeningControls = null;
			this.btVProfile.Size = new System.Drawing.Size(200, 27);
			this.btVProfile.TabIndex = 1;
			this.btVProfile.Text = "Вставки";
			this.btVProfile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cbInsets
			// 
			this.cbInsets.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.pnInput.SetColumnSpan(this.cbInsets, 2);
			this.cbInsets.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbInsets.FormattingEnabled = true;
			this.cbInsets.FrontColor = System.Drawing.Color.White;
			this.cbInsets.Location = new System.Drawing.Point(201, 0);
			this.cbInsets.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
			this.cbInsets.Name = "cbInsets";
			this.cbInsets.Size = new System.Drawing.Size(198, 27);
			this.cbInsets.TabIndex = 2;
			this.cbInsets.SelectedIndexChanged += new System.EventHandler(this.cbInsets_SelectedIndexChanged);
			// 
			// dgvInsets
			// 
			this.dgvInsets.AllowUserToAddRows = false;
			this.dgvInsets.AllowUserToDeleteRows = false;
			this.dgvInsets.AllowUserToResizeColumns = false;
			this.dgvInsets.AllowUserToResizeRows = false;
			this.dgvInsets.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.dgvInsets.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.dgvInsets.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
			this.dgvInsets.BackgroundColor = System.Drawing.Color.FromArgb(50, 50, 50);
			this.dgvInsets.BorderStyle = System.Windows.Forms.BorderStyle.None;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9.75F);
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvInsets.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.dgvInsets.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvInsets.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.colNum,
			this.colZ,
			this.colMark,
			this.colMoment,
			this.colStress});
			this.pnInput.SetColumnSpan(this.dgvInsets, 2);
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(235, 235, 235);
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 9.75F);
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Silver;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.Desktop;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvInsets.DefaultCellStyle = dataGridViewCellStyle2;
			this.dgvInsets.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.dgvInsets.GridColor = System.Drawing.Color.Black;
			this.dgvInsets.Location = new System.Drawing.Point(0, 56);
			this.dgvInsets.Margin = new System.Windows.Forms.Padding(0);
			this.dgvInsets.MultiSelect = false;
			this.dgvInsets.Name = "dgvInsets";
			this.dgvInsets.RowHeadersVisible = false;
			this.dgvInsets.RowHeadersWidth = 51;
			this.dgvInsets.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.dgvInsets.Size = new System.Drawing.Size(360, 343);
			this.dgvInsets.TabIndex = 19;
			this.dgvInsets.VirtualMode = true;
			this.dgvInsets.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvInsets_CellFormatting);
			this.dgvInsets.CellValueNeeded += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.dgvInsets_CellValueNeeded);
			this.dgvInsets.CellValuePushed += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.dgvInsets_CellValuePushed);
			// 
			// colNum
			// 
			this.colNum.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.colNum.HeaderText = "№";
			this.colNum.MinimumWidth = 6;
			this.colNum.Name = "colNum";
			this.colNum.ReadOnly = true;
			this.colNum.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colNum.ToolTipText = "Номер вставки";
			this.colNum.Width = 35;
			// 
			// colZ
			// 
			this.colZ.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.colZ.HeaderText = "Положение, м";
			this.colZ.MinimumWidth = 6;
			this.colZ.Name = "colZ";
			this.colZ.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colZ.ToolTipText = "Расстояние от верхнего конца балки до вставки";
			this.colZ.Width = 125;
			// 
			// colMark
			// 
			this.colMark.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.colMark.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
			this.colMark.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.colMark.HeaderText = "Марка";
			this.colMark.MinimumWidth = 6;
			this.colMark.Name = "colMark";
			this.colMark.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colMark.ToolTipText = "Марка вставки";
			this.colMark.Width = 64;
			// 
			// colMoment
			// 
			this.colMoment.HeaderText = "M, кН·м";
			this.colMoment.MinimumWidth = 6;
			this.colMoment.Name = "colMoment";
			this.colMoment.ReadOnly = true;
			this.colMoment.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colMoment.ToolTipText = "Момент от ветровой нагрузки во вставке, кН*м";
			// 
			// colStress
			// 
			this.colStress.HeaderText = "σ, МПа";
			this.colStress.MinimumWidth = 6;
			this.colStress.Name = "colStress";
			this.colStress.ReadOnly = true;
			this.colStress.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colStress.ToolTipText = "Напряжение во вставке, МПа";
			// 
			// splitter1
			// 
			this.splitter1.BackColor = System.Drawing.Color.FromArgb(75, 75, 75);
			this.splitter1.Location = new System.Drawing.Point(400, 51);
			this.splitter1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(5, 399);
			this.splitter1.TabIndex = 12;
			this.splitter1.TabStop = false;
			// 
			// CtrlSchemaEditor
			// 
			this.CtrlSchemaEditor.AllowDrop = true;
			this.CtrlSchemaEditor.CanEdit = false;
			this.CtrlSchemaEditor.CanZoom = true;
			this.CtrlSchemaEditor.ChangingBeamNum = -1;
			this.CtrlSchemaEditor.ChangingBracketPos = -1;
			this.CtrlSchemaEditor.Dock = System.Windows.Forms.DockStyle.Fill;
			this.CtrlSchemaEditor.IsClosed = false;
			this.CtrlSchemaEditor.IsShowBad = false;
			this.CtrlSchemaEditor.IsShowInsets = true;
			this.CtrlSchemaEditor.IsShowJx = false;
			this.CtrlSchemaEditor.IsShowMZero = false;
			this.CtrlSchemaEditor.IsShowValue = false;
			this.CtrlSchemaEditor.Location = new System.Drawing.Point(400, 51);
			this.CtrlSchemaEditor.Margin = new System.Windows.Forms.Padding(2);
			this.CtrlSchemaEditor.Name = "CtrlSchemaEditor";
			this.CtrlSchemaEditor.NoFocusedControls = null;
			this.CtrlSchemaEditor.NoFocusedMenuItem = null;
			this.CtrlSchemaEditor.Size = new System.Drawing.Size(300, 399);
			this.CtrlSchemaEditor.TabIndex = 9;
			// 
			// menu
			// 
			this.menu.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
			this.menu.Font = new System.Drawing.Font("Tahoma", 9.75F);
			this.menu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.menu.ImageScalingSize = new System.Drawing.Size(20, 20);
			this.menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.btPlace,
			this.btSave,
			this.btUndo,
			this.btRedo,
			this.btCenter,
			this.btMZeroShow});
			this.menu.Location = new System.Drawing.Point(0, 0);
			this.menu.Name = "menu";
			this.menu.Size = new System.Drawing.Size(700, 51);
			this.menu.TabIndex = 14;
			// 
			// btSave
			// 
			this.btSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btSave.Image = global::StatUs.UI.Properties.Resources.SaveFileIcon;
			this.btSave.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btSave.Name = "btSave";
			this.btSave.Size = new System.Drawing.Size(29, 48);
			this.btSave.Text = "Сохранить изменения";
			this.btSave.Click += new System.EventHandler(this.btSave_Click);
			// 
			// btUndo
			// 
			this.btUndo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btUndo.Image = global::StatUs.UI.Properties.Resources.UndoIcon;
			this.btUndo.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btUndo.Name = "btUndo";
			this.btUndo.Size = new System.Drawing.Size(29, 48);
			this.btUndo.Text = "Отменить действие";
			this.btUndo.Click += new System.EventHandler(this.btUndo_Click);
			// 
			// btRedo
			// 
			this.btRedo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btRedo.Image = global::StatUs.UI.Properties.Resources.RedoIcon;
			this.btRedo.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btRedo.Name = "btRedo";
			this.btRedo.Size = new System.Drawing.Size(29, 48);
			this.btRedo.Text = "Повторить действие";
			this.btRedo.ToolTipText = "Повторить действие";
			this.btRedo.Click += new System.EventHandler(this.btRedo_Click);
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
			// btMZeroShow
			// 
			this.btMZeroShow.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.btMZeroShow.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btMZeroShow.Image = global::StatUs.UI.Properties.Resources.MZero;
			this.btMZeroShow.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btMZeroShow.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btMZeroShow.Name = "btMZeroShow";
			this.btMZeroShow.Padding = new System.Windows.Forms.Padding(3);
			this.btMZeroShow.Size = new System.Drawing.Size(42, 42);
			this.btMZeroShow.Text = "toolStripButton2";
			this.btMZeroShow.Click += new System.EventHandler(this.btMZeroShow_Click);
			// 
			// btPlace
			// 
			this.btPlace.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
			this.btPlace.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.btPlace.DefaultForeColore = System.Drawing.Color.Gainsboro;
			this.btPlace.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.btPlace.DropDownDirection = System.Windows.Forms.ToolStripDropDownDirection.BelowRight;
			this.btPlace.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.miAutoDistance,
			this.miAutoMZero});
			this.btPlace.ForeColor = System.Drawing.Color.Gainsboro;
			this.btPlace.Image = ((System.Drawing.Image)(resources.GetObject("btPlace.Image")));
			this.btPlace.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btPlace.Name = "btPlace";
			this.btPlace.Size = new System.Drawing.Size(207, 48);
			this.btPlace.Text = "Расположение вставок";
			// 
			// miAutoDistance
			// 
			this.miAutoDistance.DefaultForeColore = System.Drawing.Color.Empty;
			this.miAutoDistance.Name = "miAutoDistance";
			this.miAutoDistance.Size = new System.Drawing.Size(483, 26);
			this.miAutoDistance.Text = "Расположить вставки автоматически";
			this.miAutoDistance.Click += new System.EventHandler(this.btInsetIsAuto_Click);
			// 
			// miAutoMZero
			// 
			this.miAutoMZero.DefaultForeColore = System.Drawing.Color.Empty;
			this.miAutoMZero.Name = "miAutoMZero";
			this.miAutoMZero.Size = new System.Drawing.Size(483, 26);
			this.miAutoMZero.Text = "Расположить вставки в точках нулевых моментов";
			this.miAutoMZero.Click += new System.EventHandler(this.btIsAutoMZero_Click);
			// 
			// FrmInsetEditor
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(40, 40, 40);
			this.ClientSize = new System.Drawing.Size(700, 450);
			this.Controls.Add(this.splitter1);
			this.Controls.Add(this.CtrlSchemaEditor);
			this.Controls.Add(this.pnInput);
			this.Controls.Add(this.menu);
			this.Font = new System.Drawing.Font("Tahoma", 9.75F);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.Margin = new System.Windows.Forms.Padding(2);
			this.Name = "FrmInsetEditor";
			this.Text = "Редактор схем. Вставки";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.InsetEditorForm_FormClosing);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.InsetEditorForm_FormClosed);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.InsetEditorForm_KeyDown);
			this.pnInput.ResumeLayout(false);
			this.pnInput.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudDistInsetToBracket)).EndInit();
			this.pnAddDelete.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvInsets)).EndInit();
			this.menu.ResumeLayout(false);
			this.menu.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		public StatUs.UI.Controls.SchemaEditor.SchemaEditorControl CtrlSchemaEditor;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.TableLayoutPanel pnInput;
		private System.Windows.Forms.Splitter splitter1;
		private MelteRio.Controls.FButton.FButton btVProfile;
		private MelteRio.Controls.ComboBoxTextAlign cbInsets;
		private System.Windows.Forms.DataGridView dgvInsets;
		private System.Windows.Forms.FlowLayoutPanel pnAddDelete;
		private System.Windows.Forms.Button btAdd;
		private System.Windows.Forms.Button btDelete;
		private System.Windows.Forms.Button btClear;
		private MelteRio.Controls.FButton.FButton lbDistInsetToBracket;
		private MelteRio.Controls.FNumericUpDown nudDistInsetToBracket;
		private System.Windows.Forms.ToolStrip menu;
		private System.Windows.Forms.ToolStripButton btMZeroShow;
		private System.Windows.Forms.ToolStripButton btSave;
		private System.Windows.Forms.ToolStripButton btUndo;
		private System.Windows.Forms.ToolStripButton btRedo;
		private System.Windows.Forms.DataGridViewTextBoxColumn colNum;
		private System.Windows.Forms.DataGridViewTextBoxColumn colZ;
		private System.Windows.Forms.DataGridViewComboBoxColumn colMark;
		private System.Windows.Forms.DataGridViewTextBoxColumn colMoment;
		private System.Windows.Forms.DataGridViewTextBoxColumn colStress;
		private System.Windows.Forms.ToolStripButton btCenter;
		private MelteRio.Controls.FToolStripSplitButton btPlace;
		private MelteRio.Controls.FToolStripMenuItem miAutoDistance;
		private MelteRio.Controls.FToolStripMenuItem miAutoMZero;
	}
}
