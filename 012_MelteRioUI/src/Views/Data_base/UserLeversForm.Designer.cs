using MelteRio.BL;
using MelteRio.UI.Services;

namespace MelteRio.UI.Views.Data_base
{
    partial class UserLeversForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserLeversForm));
            this.pnOkCancel = new System.Windows.Forms.Panel();
            this.btOk = new System.Windows.Forms.Button();
            this.btCancel = new System.Windows.Forms.Button();
            this.btDefault = new System.Windows.Forms.Button();
            this.dgvSystems = new FDataGridView();
            this.colNameSystem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnAddSystem = new System.Windows.Forms.FlowLayoutPanel();
            this.btAddSystem = new System.Windows.Forms.Button();
            this.btImportSystemFromExcel = new System.Windows.Forms.Button();
            this.btUpSystem = new System.Windows.Forms.Button();
            this.btDownSystem = new System.Windows.Forms.Button();
            this.btDeleteSystem = new System.Windows.Forms.Button();
            this.lbHelpSystem = new System.Windows.Forms.Label();
            this.menuSystem = new System.Windows.Forms.ToolStrip();
            this.mbtSystem = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btOpenFile = new System.Windows.Forms.ToolStripButton();
            this.mbtSaveDB = new System.Windows.Forms.ToolStripButton();
            this.mbtSaveAs = new System.Windows.Forms.ToolStripButton();
            this.dgvLevers = new FDataGridView();
            this.colLeverName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lbHelpSystems = new System.Windows.Forms.Label();
            this.lbHelpLevers = new System.Windows.Forms.Label();
            this.pnAddLevers = new System.Windows.Forms.FlowLayoutPanel();
            this.btAddLever = new System.Windows.Forms.Button();
            this.btImportLeverFromExcel = new System.Windows.Forms.Button();
            this.btUpLever = new System.Windows.Forms.Button();
            this.btDownLever = new System.Windows.Forms.Button();
            this.btDeleteLever = new System.Windows.Forms.Button();
            this.pnSystemLevers = new System.Windows.Forms.Panel();
            this.lbSystemLeversTitle = new System.Windows.Forms.Label();
            this.pnLevers = new System.Windows.Forms.Panel();
            this.lbLeversTitle = new System.Windows.Forms.Label();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.ttip = new System.Windows.Forms.ToolTip(this.components);
            this.pnOkCancel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSystems)).BeginInit();
            this.pnAddSystem.SuspendLayout();
            this.menuSystem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLevers)).BeginInit();
            this.pnAddLevers.SuspendLayout();
            this.pnSystemLevers.SuspendLayout();
            this.pnLevers.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnOkCancel
            // 
            this.pnOkCancel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnOkCancel.BackColor = System.Drawing.SystemColors.Control;
            this.pnOkCancel.Controls.Add(this.btOk);
            this.pnOkCancel.Controls.Add(this.btCancel);
            this.pnOkCancel.Controls.Add(this.btDefault);
            this.pnOkCancel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnOkCancel.Location = new System.Drawing.Point(0, 729);
            this.pnOkCancel.Name = "pnOkCancel";
            this.pnOkCancel.Padding = new System.Windows.Forms.Padding(3);
            this.pnOkCancel.Size = new System.Drawing.Size(1184, 33);
            this.pnOkCancel.TabIndex = 1;
            this.pnOkCancel.Visible = false;
            // 
            // btOk
            // 
            this.btOk.AutoSize = true;
            this.btOk.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btOk.Dock = System.Windows.Forms.DockStyle.Right;
            this.btOk.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btOk.Location = new System.Drawing.Point(1043, 3);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(69, 27);
            this.btOk.TabIndex = 0;
            this.btOk.Text = "    Ok    ";
            this.btOk.UseVisualStyleBackColor = false;
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // btCancel
            // 
            this.btCancel.AutoSize = true;
            this.btCancel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.btCancel.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btCancel.Location = new System.Drawing.Point(1112, 3);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(69, 27);
            this.btCancel.TabIndex = 1;
            this.btCancel.Text = "Отмена";
            this.btCancel.UseVisualStyleBackColor = false;
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // btDefault
            // 
            this.btDefault.AutoSize = true;
            this.btDefault.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btDefault.Dock = System.Windows.Forms.DockStyle.Left;
            this.btDefault.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btDefault.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btDefault.Location = new System.Drawing.Point(3, 3);
            this.btDefault.Name = "btDefault";
            this.btDefault.Size = new System.Drawing.Size(116, 27);
            this.btDefault.TabIndex = 2;
            this.btDefault.Text = "По умолчанию";
            this.btDefault.UseVisualStyleBackColor = false;
            this.btDefault.Click += new System.EventHandler(this.btDefault_Click);
            // 
            // dgvSystems
            // 
            this.dgvSystems.AllowDrop = true;
            this.dgvSystems.AllowUserToAddRows = false;
            this.dgvSystems.AllowUserToDeleteRows = false;
            this.dgvSystems.AllowUserToResizeColumns = false;
            this.dgvSystems.AllowUserToResizeRows = false;
            this.dgvSystems.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvSystems.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvSystems.BackgroundColor = System.Drawing.Color.White;
            this.dgvSystems.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSystems.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSystems.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSystems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colNameSystem});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.SkyBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSystems.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvSystems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSystems.GridColor = System.Drawing.Color.Black;
            this.dgvSystems.Location = new System.Drawing.Point(0, 29);
            this.dgvSystems.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.dgvSystems.MultiSelect = false;
            this.dgvSystems.Name = "dgvSystems";
            this.dgvSystems.RowHeadersVisible = false;
            this.dgvSystems.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgvSystems.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvSystems.Size = new System.Drawing.Size(410, 629);
            this.dgvSystems.TabIndex = 15;
            this.dgvSystems.VirtualMode = true;
            this.dgvSystems.Visible = false;
            this.dgvSystems.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSystems_CellContentClick);
            this.dgvSystems.CellValueNeeded += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.dgvSystems_CellValueNeeded);
            this.dgvSystems.CellValuePushed += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.dgvSystems_CellValuePushed);
            this.dgvSystems.SelectionChanged += new System.EventHandler(this.RebuildSystemLeversButtons);
            // 
            // colNameSystem
            // 
            this.colNameSystem.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colNameSystem.HeaderText = "Имя";
            this.colNameSystem.Name = "colNameSystem";
            this.colNameSystem.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colNameSystem.ToolTipText = "Краткое название-идентификатор";
            this.colNameSystem.Width = 39;
            // 
            // pnAddSystem
            // 
            this.pnAddSystem.AutoSize = true;
            this.pnAddSystem.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnAddSystem.BackColor = System.Drawing.SystemColors.Control;
            this.pnAddSystem.Controls.Add(this.btAddSystem);
            this.pnAddSystem.Controls.Add(this.btImportSystemFromExcel);
            this.pnAddSystem.Controls.Add(this.btUpSystem);
            this.pnAddSystem.Controls.Add(this.btDownSystem);
            this.pnAddSystem.Controls.Add(this.btDeleteSystem);
            this.pnAddSystem.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnAddSystem.Location = new System.Drawing.Point(410, 0);
            this.pnAddSystem.Margin = new System.Windows.Forms.Padding(0);
            this.pnAddSystem.Name = "pnAddSystem";
            this.pnAddSystem.Size = new System.Drawing.Size(40, 658);
            this.pnAddSystem.TabIndex = 16;
            // 
            // btAddSystem
            // 
            this.btAddSystem.BackColor = System.Drawing.Color.Transparent;
            this.btAddSystem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btAddSystem.FlatAppearance.BorderSize = 0;
            this.btAddSystem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btAddSystem.Image = global::MelteRio.UI.Properties.Resources.Plus;
            this.btAddSystem.Location = new System.Drawing.Point(0, 0);
            this.btAddSystem.Margin = new System.Windows.Forms.Padding(0);
            this.btAddSystem.Name = "btAddSystem";
            this.btAddSystem.Size = new System.Drawing.Size(40, 40);
            this.btAddSystem.TabIndex = 6;
            this.btAddSystem.UseVisualStyleBackColor = false;
            this.btAddSystem.Click += new System.EventHandler(this.btAddSystem_Click);
            // 
            // btImportSystemFromExcel
            // 
            this.btImportSystemFromExcel.BackColor = System.Drawing.Color.Transparent;
            this.btImportSystemFromExcel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btImportSystemFromExcel.FlatAppearance.BorderSize = 0;
            this.btImportSystemFromExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btImportSystemFromExcel.Image = global::MelteRio.UI.Properties.Resources.ExcelImport;
            this.btImportSystemFromExcel.Location = new System.Drawing.Point(0, 40);
            this.btImportSystemFromExcel.Margin = new System.Windows.Forms.Padding(0);
            this.btImportSystemFromExcel.Name = "btImportSystemFromExcel";
            this.btImportSystemFromExcel.Size = new System.Drawing.Size(40, 40);
            this.btImportSystemFromExcel.TabIndex = 7;
            this.ttip.SetToolTip(this.btImportSystemFromExcel, "Вставить таблицу (без шапки) из буфера обмена, предварительно скопированную в буфер обмена из Excel.");
            this.btImportSystemFromExcel.UseVisualStyleBackColor = false;
            this.btImportSystemFromExcel.Click += new System.EventHandler(this.btImportSystemFromExcel_Click);
            // 
            // btUpSystem
            // 
            this.btUpSystem.BackColor = System.Drawing.Color.Transparent;
            this.btUpSystem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btUpSystem.Enabled = false;
            this.btUpSystem.FlatAppearance.BorderSize = 0;
            this.btUpSystem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btUpSystem.Image = global::MelteRio.UI.Properties.Resources.Up;
            this.btUpSystem.Location = new System.Drawing.Point(0, 80);
            this.btUpSystem.Margin = new System.Windows.Forms.Padding(0);
            this.btUpSystem.Name = "btUpSystem";
            this.btUpSystem.Size = new System.Drawing.Size(40, 40);
            this.btUpSystem.TabIndex = 2;
            this.btUpSystem.UseVisualStyleBackColor = false;
            this.btUpSystem.Click += new System.EventHandler(this.btUpSystem_Click);
            // 
            // btDownSystem
            // 
            this.btDownSystem.BackColor = System.Drawing.Color.Transparent;
            this.btDownSystem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btDownSystem.Enabled = false;
            this.btDownSystem.FlatAppearance.BorderSize = 0;
            this.btDownSystem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btDownSystem.Image = global::MelteRio.UI.Properties.Resources.Down;
            this.btDownSystem.Location = new System.Drawing.Point(0, 120);
            this.btDownSystem.Margin = new System.Windows.Forms.Padding(0);
            this.btDownSystem.Name = "btDownSystem";
            this.btDownSystem.Size = new System.Drawing.Size(40, 40);
            this.btDownSystem.TabIndex = 4;
            this.btDownSystem.UseVisualStyleBackColor = false;
            this.btDownSystem.Click += new System.EventHandler(this.btDownSystem_Click);
            // 
            // btDeleteSystem
            // 
            this.btDeleteSystem.BackColor = System.Drawing.Color.Transparent;
            this.btDeleteSystem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btDeleteSystem.Enabled = false;
            this.btDeleteSystem.FlatAppearance.BorderSize = 0;
            this.btDeleteSystem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btDeleteSystem.Image = global::MelteRio.UI.Properties.Resources.Close32;
            this.btDeleteSystem.Location = new System.Drawing.Point(0, 160);
            this.btDeleteSystem.Margin = new System.Windows.Forms.Padding(0);
            this.btDeleteSystem.Name = "btDeleteSystem";
            this.btDeleteSystem.Size = new System.Drawing.Size(40, 40);
            this.btDeleteSystem.TabIndex = 5;
            this.btDeleteSystem.UseVisualStyleBackColor = false;
            this.btDeleteSystem.Click += new System.EventHandler(this.btDeleteSystem_Click);
            // 
            // lbHelpSystem
            // 
            this.lbHelpSystem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbHelpSystem.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbHelpSystem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.lbHelpSystem.Location = new System.Drawing.Point(0, 29);
            this.lbHelpSystem.Name = "lbHelpSystem";
            this.lbHelpSystem.Size = new System.Drawing.Size(410, 629);
            this.lbHelpSystem.TabIndex = 17;
            this.lbHelpSystem.Text = "Добавьте новые подсистемы при помощи кнопки \"+\" справа\r\nи укажите область применения";
            this.lbHelpSystem.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // menuSystem
            // 
            this.menuSystem.BackColor = System.Drawing.Color.White;
            this.menuSystem.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.menuSystem.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.menuSystem.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.menuSystem.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mbtSystem,
            this.toolStripSeparator1,
            this.btOpenFile,
            this.mbtSaveDB,
            this.mbtSaveAs});
            this.menuSystem.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.menuSystem.Location = new System.Drawing.Point(0, 0);
            this.menuSystem.Name = "menuSystem";
            this.menuSystem.Size = new System.Drawing.Size(1184, 71);
            this.menuSystem.TabIndex = 18;
            this.menuSystem.Text = "menuSystem";
            // 
            // mbtSystem
            // 
            this.mbtSystem.AutoSize = false;
            this.mbtSystem.ForeColor = System.Drawing.SystemColors.ControlText;
            this.mbtSystem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mbtSystem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mbtSystem.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.mbtSystem.Name = "mbtSystem";
            this.mbtSystem.Size = new System.Drawing.Size(116, 71);
            this.mbtSystem.Text = "Система";
            this.mbtSystem.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.mbtSystem.ToolTipText = "Выберите навесную фасадную систему";
            this.mbtSystem.Click += new System.EventHandler(this.mbtSystem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 71);
            this.toolStripSeparator1.Visible = false;
            // 
            // btOpenFile
            // 
            this.btOpenFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btOpenFile.Image = global::MelteRio.UI.Properties.Resources.OpenFile32;
            this.btOpenFile.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btOpenFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btOpenFile.Name = "btOpenFile";
            this.btOpenFile.Size = new System.Drawing.Size(36, 68);
            this.btOpenFile.Text = "Загрузить данные из файла";
            this.btOpenFile.Click += new System.EventHandler(this.btOpenFile_Click);
            // 
            // mbtSaveDB
            // 
            this.mbtSaveDB.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.mbtSaveDB.Image = global::MelteRio.UI.Properties.Resources.SaveDB;
            this.mbtSaveDB.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mbtSaveDB.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mbtSaveDB.Name = "mbtSaveDB";
            this.mbtSaveDB.Size = new System.Drawing.Size(36, 68);
            this.mbtSaveDB.Text = "Сохранить изменения в базе данных";
            this.mbtSaveDB.Click += new System.EventHandler(this.mbtSaveDB_Click);
            // 
            // mbtSaveAs
            // 
            this.mbtSaveAs.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.mbtSaveAs.Image = global::MelteRio.UI.Properties.Resources.SaveAsFile32;
            this.mbtSaveAs.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mbtSaveAs.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mbtSaveAs.Name = "mbtSaveAs";
            this.mbtSaveAs.Size = new System.Drawing.Size(36, 68);
            this.mbtSaveAs.Text = "Сохранить базу данных как файл";
            this.mbtSaveAs.Click += new System.EventHandler(this.mbtSaveAs_Click);
            // 
            // dgvLevers
            // 
            this.dgvLevers.AllowDrop = true;
            this.dgvLevers.AllowUserToAddRows = false;
            this.dgvLevers.AllowUserToDeleteRows = false;
            this.dgvLevers.AllowUserToResizeColumns = false;
            this.dgvLevers.AllowUserToResizeRows = false;
            this.dgvLevers.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvLevers.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvLevers.BackgroundColor = System.Drawing.Color.White;
            this.dgvLevers.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvLevers.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvLevers.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLevers.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colLeverName,
            this.Column1});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvLevers.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvLevers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvLevers.GridColor = System.Drawing.Color.Black;
            this.dgvLevers.Location = new System.Drawing.Point(0, 29);
            this.dgvLevers.Margin = new System.Windows.Forms.Padding(0);
            this.dgvLevers.MultiSelect = false;
            this.dgvLevers.Name = "dgvLevers";
            this.dgvLevers.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgvLevers.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvLevers.Size = new System.Drawing.Size(694, 629);
            this.dgvLevers.TabIndex = 16;
            this.dgvLevers.VirtualMode = true;
            this.dgvLevers.Visible = false;
            this.dgvLevers.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvLevers_CellContentClick);
            this.dgvLevers.CellValueNeeded += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.dgvLevers_CellValueNeeded);
            this.dgvLevers.CellValuePushed += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.dgvLevers_CellValuePushed);
            this.dgvLevers.SelectionChanged += new System.EventHandler(this.RebuildLeversButtons);
            // 
            // colLeverName
            // 
            this.colLeverName.Frozen = true;
            this.colLeverName.HeaderText = "Наименование";
            this.colLeverName.Name = "colLeverName";
            this.colLeverName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colLeverName.ToolTipText = "Введите наименование варианта вылета, например «Камень 30мм»";
            this.colLeverName.Width = 107;
            // 
            // Column1
            // 
            this.Column1.Frozen = true;
            this.Column1.HeaderText = "Вылет, мм";
            this.Column1.Name = "Column1";
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column1.ToolTipText = "Введите значение расстояния от наружнего края вертикального профиля до наружнего края облицовки";
            this.Column1.Width = 81;
            // 
            // lbHelpSystems
            // 
            this.lbHelpSystems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbHelpSystems.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbHelpSystems.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.lbHelpSystems.Location = new System.Drawing.Point(0, 0);
            this.lbHelpSystems.Name = "lbHelpSystems";
            this.lbHelpSystems.Size = new System.Drawing.Size(1184, 729);
            this.lbHelpSystems.TabIndex = 21;
            this.lbHelpSystems.Text = "Для начала работы выберите систему, для которой Вы хотите добавить вылеты.";
            this.lbHelpSystems.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbHelpLevers
            // 
            this.lbHelpLevers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbHelpLevers.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbHelpLevers.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.lbHelpLevers.Location = new System.Drawing.Point(0, 29);
            this.lbHelpLevers.Name = "lbHelpLevers";
            this.lbHelpLevers.Size = new System.Drawing.Size(694, 629);
            this.lbHelpLevers.TabIndex = 18;
            this.lbHelpLevers.Text = "Добавьте новые вылеты при помощи кнопки \"+\" справа\r\nи укажите область применения";
            this.lbHelpLevers.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnAddLevers
            // 
            this.pnAddLevers.AutoSize = true;
            this.pnAddLevers.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnAddLevers.BackColor = System.Drawing.SystemColors.Control;
            this.pnAddLevers.Controls.Add(this.btAddLever);
            this.pnAddLevers.Controls.Add(this.btImportLeverFromExcel);
            this.pnAddLevers.Controls.Add(this.btUpLever);
            this.pnAddLevers.Controls.Add(this.btDownLever);
            this.pnAddLevers.Controls.Add(this.btDeleteLever);
            this.pnAddLevers.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnAddLevers.Location = new System.Drawing.Point(694, 0);
            this.pnAddLevers.Margin = new System.Windows.Forms.Padding(0);
            this.pnAddLevers.Name = "pnAddLevers";
            this.pnAddLevers.Size = new System.Drawing.Size(40, 658);
            this.pnAddLevers.TabIndex = 17;
            // 
            // btAddLever
            // 
            this.btAddLever.BackColor = System.Drawing.Color.Transparent;
            this.btAddLever.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btAddLever.FlatAppearance.BorderSize = 0;
            this.btAddLever.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btAddLever.Image = global::MelteRio.UI.Properties.Resources.Plus;
            this.btAddLever.Location = new System.Drawing.Point(0, 0);
            this.btAddLever.Margin = new System.Windows.Forms.Padding(0);
            this.btAddLever.Name = "btAddLever";
            this.btAddLever.Size = new System.Drawing.Size(40, 40);
            this.btAddLever.TabIndex = 6;
            this.btAddLever.UseVisualStyleBackColor = false;
            this.btAddLever.Click += new System.EventHandler(this.btAddLever_Click);
            // 
            // btImportLeverFromExcel
            // 
            this.btImportLeverFromExcel.BackColor = System.Drawing.Color.Transparent;
            this.btImportLeverFromExcel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btImportLeverFromExcel.FlatAppearance.BorderSize = 0;
            this.btImportLeverFromExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btImportLeverFromExcel.Image = global::MelteRio.UI.Properties.Resources.ExcelImport;
            this.btImportLeverFromExcel.Location = new System.Drawing.Point(0, 40);
            this.btImportLeverFromExcel.Margin = new System.Windows.Forms.Padding(0);
            this.btImportLeverFromExcel.Name = "btImportLeverFromExcel";
            this.btImportLeverFromExcel.Size = new System.Drawing.Size(40, 40);
            this.btImportLeverFromExcel.TabIndex = 8;
            this.ttip.SetToolTip(this.btImportLeverFromExcel, "Вставить таблицу (без шапки) из буфера обмена, предварительно скопированную в буфер обмена из Excel.");
            this.btImportLeverFromExcel.UseVisualStyleBackColor = false;
            this.btImportLeverFromExcel.Click += new System.EventHandler(this.btImportLeverFromExcel_Click);
            // 
            // btUpLever
            // 
            this.btUpLever.BackColor = System.Drawing.Color.Transparent;
            this.btUpLever.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btUpLever.Enabled = false;
            this.btUpLever.FlatAppearance.BorderSize = 0;
            this.btUpLever.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btUpLever.Image = global::MelteRio.UI.Properties.Resources.Up;
            this.btUpLever.Location = new System.Drawing.Point(0, 80);
            this.btUpLever.Margin = new System.Windows.Forms.Padding(0);
            this.btUpLever.Name = "btUpLever";
            this.btUpLever.Size = new System.Drawing.Size(40, 40);
            this.btUpLever.TabIndex = 2;
            this.btUpLever.UseVisualStyleBackColor = false;
            this.btUpLever.Click += new System.EventHandler(this.btUpLever_Click);
            // 
            // btDownLever
            // 
            this.btDownLever.BackColor = System.Drawing.Color.Transparent;
            this.btDownLever.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btDownLever.Enabled = false;
            this.btDownLever.FlatAppearance.BorderSize = 0;
            this.btDownLever.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btDownLever.Image = global::MelteRio.UI.Properties.Resources.Down;
            this.btDownLever.Location = new System.Drawing.Point(0, 120);
            this.btDownLever.Margin = new System.Windows.Forms.Padding(0);
            this.btDownLever.Name = "btDownLever";
            this.btDownLever.Size = new System.Drawing.Size(40, 40);
            this.btDownLever.TabIndex = 4;
            this.btDownLever.UseVisualStyleBackColor = false;
            this.btDownLever.Click += new System.EventHandler(this.btDownLever_Click);
            // 
            // btDeleteLever
            // 
            this.btDeleteLever.BackColor = System.Drawing.Color.Transparent;
            this.btDeleteLever.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btDeleteLever.Enabled = false;
            this.btDeleteLever.FlatAppearance.BorderSize = 0;
            this.btDeleteLever.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btDeleteLever.Image = global::MelteRio.UI.Properties.Resources.Close32;
            this.btDeleteLever.Location = new System.Drawing.Point(0, 160);
            this.btDeleteLever.Margin = new System.Windows.Forms.Padding(0);
            this.btDeleteLever.Name = "btDeleteLever";
            this.btDeleteLever.Size = new System.Drawing.Size(40, 40);
            this.btDeleteLever.TabIndex = 5;
            this.btDeleteLever.UseVisualStyleBackColor = false;
            this.btDeleteLever.Click += new System.EventHandler(this.btDeleteLever_Click);
            // 
            // pnSystemLevers
            // 
            this.pnSystemLevers.Controls.Add(this.dgvSystems);
            this.pnSystemLevers.Controls.Add(this.lbHelpSystem);
            this.pnSystemLevers.Controls.Add(this.lbSystemLeversTitle);
            this.pnSystemLevers.Controls.Add(this.pnAddSystem);
            this.pnSystemLevers.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnSystemLevers.Location = new System.Drawing.Point(0, 71);
            this.pnSystemLevers.Name = "pnSystemLevers";
            this.pnSystemLevers.Size = new System.Drawing.Size(450, 658);
            this.pnSystemLevers.TabIndex = 22;
            // 
            // lbSystemLeversTitle
            // 
            this.lbSystemLeversTitle.AutoEllipsis = true;
            this.lbSystemLeversTitle.AutoSize = true;
            this.lbSystemLeversTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbSystemLeversTitle.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbSystemLeversTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.lbSystemLeversTitle.Location = new System.Drawing.Point(0, 0);
            this.lbSystemLeversTitle.Name = "lbSystemLeversTitle";
            this.lbSystemLeversTitle.Padding = new System.Windows.Forms.Padding(3);
            this.lbSystemLeversTitle.Size = new System.Drawing.Size(123, 29);
            this.lbSystemLeversTitle.TabIndex = 18;
            this.lbSystemLeversTitle.Text = "Подсистемы";
            this.ttip.SetToolTip(this.lbSystemLeversTitle, "Варианты систем и их область применения");
            // 
            // pnLevers
            // 
            this.pnLevers.Controls.Add(this.dgvLevers);
            this.pnLevers.Controls.Add(this.lbHelpLevers);
            this.pnLevers.Controls.Add(this.lbLeversTitle);
            this.pnLevers.Controls.Add(this.pnAddLevers);
            this.pnLevers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnLevers.Location = new System.Drawing.Point(450, 71);
            this.pnLevers.Name = "pnLevers";
            this.pnLevers.Size = new System.Drawing.Size(734, 658);
            this.pnLevers.TabIndex = 23;
            // 
            // lbLeversTitle
            // 
            this.lbLeversTitle.AutoEllipsis = true;
            this.lbLeversTitle.AutoSize = true;
            this.lbLeversTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbLeversTitle.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbLeversTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.lbLeversTitle.Location = new System.Drawing.Point(0, 0);
            this.lbLeversTitle.Name = "lbLeversTitle";
            this.lbLeversTitle.Padding = new System.Windows.Forms.Padding(3);
            this.lbLeversTitle.Size = new System.Drawing.Size(83, 29);
            this.lbLeversTitle.TabIndex = 19;
            this.lbLeversTitle.Text = "Вылеты";
            this.ttip.SetToolTip(this.lbLeversTitle, "Варианты вылетов, применяемые при выборе в подситем");
            // 
            // splitter1
            // 
            this.splitter1.BackColor = System.Drawing.Color.Gainsboro;
            this.splitter1.Location = new System.Drawing.Point(450, 71);
            this.splitter1.MinExtra = 100;
            this.splitter1.MinSize = 100;
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(4, 658);
            this.splitter1.TabIndex = 24;
            this.splitter1.TabStop = false;
            // 
            // UserLeversForm
            // 
            this.AcceptButton = this.btOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1184, 762);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.pnLevers);
            this.Controls.Add(this.pnSystemLevers);
            this.Controls.Add(this.menuSystem);
            this.Controls.Add(this.lbHelpSystems);
            this.Controls.Add(this.pnOkCancel);
            this.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MinimumSize = new System.Drawing.Size(500, 200);
            this.Name = "UserLeversForm";
            this.Text = "База данных вылетов";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.UserLeversForm_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.UserLeversForm_KeyDown);
            this.pnOkCancel.ResumeLayout(false);
            this.pnOkCancel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSystems)).EndInit();
            this.pnAddSystem.ResumeLayout(false);
            this.menuSystem.ResumeLayout(false);
            this.menuSystem.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLevers)).EndInit();
            this.pnAddLevers.ResumeLayout(false);
            this.pnSystemLevers.ResumeLayout(false);
            this.pnSystemLevers.PerformLayout();
            this.pnLevers.ResumeLayout(false);
            this.pnLevers.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel pnOkCancel;
        private System.Windows.Forms.Button btCancel;
        private System.Windows.Forms.Button btOk;
        private FDataGridView dgvSystems;
        private System.Windows.Forms.FlowLayoutPanel pnAddSystem;
        private System.Windows.Forms.Button btAddSystem;
        private System.Windows.Forms.Button btUpSystem;
        private System.Windows.Forms.Button btDownSystem;
        private System.Windows.Forms.Button btDeleteSystem;
        private System.Windows.Forms.ToolStrip menuSystem;
        private System.Windows.Forms.ToolStripButton mbtSystem;
        private FDataGridView dgvLevers;
        private System.Windows.Forms.Label lbHelpSystem;
        private System.Windows.Forms.Label lbHelpSystems;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton mbtSaveAs;
        private System.Windows.Forms.ToolStripButton mbtSaveDB;
        private System.Windows.Forms.ToolStripButton btOpenFile;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNameSystem;
        private System.Windows.Forms.FlowLayoutPanel pnAddLevers;
        private System.Windows.Forms.Button btAddLever;
        private System.Windows.Forms.Button btUpLever;
        private System.Windows.Forms.Button btDownLever;
        private System.Windows.Forms.Button btDeleteLever;
        private System.Windows.Forms.Label lbHelpLevers;
        private System.Windows.Forms.Panel pnSystemLevers;
        private System.Windows.Forms.Panel pnLevers;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.Label lbSystemLeversTitle;
        private System.Windows.Forms.ToolTip ttip;
        private System.Windows.Forms.Label lbLeversTitle;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLeverName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.Button btDefault;
        private System.Windows.Forms.Button btImportSystemFromExcel;
        private System.Windows.Forms.Button btImportLeverFromExcel;
    }
}
