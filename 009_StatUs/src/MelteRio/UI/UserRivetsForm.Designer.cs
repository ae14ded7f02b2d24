namespace MelteRio.UI
{
	partial class UserRivetsForm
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserRivetsForm));
			this.pnOkCancel = new System.Windows.Forms.FlowLayoutPanel();
			this.btCancel = new System.Windows.Forms.Button();
			this.btOk = new System.Windows.Forms.Button();
			this.pnUpDown = new System.Windows.Forms.FlowLayoutPanel();
			this.btAdd = new System.Windows.Forms.Button();
			this.btUp = new System.Windows.Forms.Button();
			this.btDown = new System.Windows.Forms.Button();
			this.btDelete = new System.Windows.Forms.Button();
			this.dgvRivets = new System.Windows.Forms.DataGridView();
			this.Column15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.menuName = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.Column17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.menuText = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.pnOpenSave = new System.Windows.Forms.FlowLayoutPanel();
			this.btOpen = new System.Windows.Forms.Button();
			this.btSave = new System.Windows.Forms.Button();
			this.btSaveAs = new System.Windows.Forms.Button();
			this.ttip = new System.Windows.Forms.ToolTip(this.components);
			this.pnDefault = new System.Windows.Forms.FlowLayoutPanel();
			this.btDefault = new System.Windows.Forms.Button();
			this.lbHelp = new System.Windows.Forms.Label();
			this.pnOkCancel.SuspendLayout();
			this.pnUpDown.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvRivets)).BeginInit();
			this.pnOpenSave.SuspendLayout();
			this.pnDefault.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnOkCancel
			// 
			this.pnOkCancel.AutoSize = true;
			this.pnOkCancel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.pnOkCancel.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
			this.pnOkCancel.Controls.Add(this.btCancel);
			this.pnOkCancel.Controls.Add(this.btOk);
			this.pnOkCancel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnOkCancel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
			this.pnOkCancel.Location = new System.Drawing.Point(0, 437);
			this.pnOkCancel.Name = "pnOkCancel";
			this.pnOkCancel.Padding = new System.Windows.Forms.Padding(3);
			this.pnOkCancel.Size = new System.Drawing.Size(829, 48);
			this.pnOkCancel.TabIndex = 1;
			// 
			// btCancel
			// 
			this.btCancel.AutoSize = true;
			this.btCancel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btCancel.Location = new System.Drawing.Point(729, 6);
			this.btCancel.Name = "btCancel";
			this.btCancel.Size = new System.Drawing.Size(91, 36);
			this.btCancel.TabIndex = 1;
			this.btCancel.Text = "Отмена";
			this.btCancel.UseVisualStyleBackColor = false;
			this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
			// 
			// btOk
			// 
			this.btOk.AutoSize = true;
			this.btOk.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btOk.Location = new System.Drawing.Point(629, 6);
			this.btOk.Name = "btOk";
			this.btOk.Size = new System.Drawing.Size(94, 36);
			this.btOk.TabIndex = 0;
			this.btOk.Text = "    Ok    ";
			this.btOk.UseVisualStyleBackColor = false;
			this.btOk.Click += new System.EventHandler(this.btOk_Click);
			// 
			// pnUpDown
			// 
			this.pnUpDown.AutoSize = true;
			this.pnUpDown.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.pnUpDown.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
			this.pnUpDown.Controls.Add(this.btAdd);
			this.pnUpDown.Controls.Add(this.btUp);
			this.pnUpDown.Controls.Add(this.btDown);
			this.pnUpDown.Controls.Add(this.btDelete);
			this.pnUpDown.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnUpDown.Location = new System.Drawing.Point(789, 50);
			this.pnUpDown.Margin = new System.Windows.Forms.Padding(0);
			this.pnUpDown.Name = "pnUpDown";
			this.pnUpDown.Size = new System.Drawing.Size(40, 387);
			this.pnUpDown.TabIndex = 4;
			// 
			// btAdd
			// 
			this.btAdd.BackColor = System.Drawing.Color.Transparent;
			this.btAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.btAdd.FlatAppearance.BorderSize = 0;
			this.btAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btAdd.Image = Properties.Resources.Plus;
			this.btAdd.Location = new System.Drawing.Point(0, 0);
			this.btAdd.Margin = new System.Windows.Forms.Padding(0);
			this.btAdd.Name = "btAdd";
			this.btAdd.Size = new System.Drawing.Size(40, 40);
			this.btAdd.TabIndex = 6;
			this.btAdd.UseVisualStyleBackColor = false;
			this.btAdd.Click += new System.EventHandler(this.btAdd_Click);
			// 
			// btUp
			// 
			this.btUp.BackColor = System.Drawing.Color.Transparent;
			this.btUp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.btUp.Enabled = false;
			this.btUp.FlatAppearance.BorderSize = 0;
			this.btUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btUp.Image = Properties.Resources.Up;
			this.btUp.Location = new System.Drawing.Point(0, 40);
			this.btUp.Margin = new System.Windows.Forms.Padding(0);
			this.btUp.Name = "btUp";
			this.btUp.Size = new System.Drawing.Size(40, 40);
			this.btUp.TabIndex = 2;
			this.btUp.UseVisualStyleBackColor = false;
			this.btUp.Click += new System.EventHandler(this.btUp_Click);
			// 
			// btDown
			// 
			this.btDown.BackColor = System.Drawing.Color.Transparent;
			this.btDown.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.btDown.Enabled = false;
			this.btDown.FlatAppearance.BorderSize = 0;
			this.btDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btDown.Image = Properties.Resources.Down;
			this.btDown.Location = new System.Drawing.Point(0, 80);
			this.btDown.Margin = new System.Windows.Forms.Padding(0);
			this.btDown.Name = "btDown";
			this.btDown.Size = new System.Drawing.Size(40, 40);
			this.btDown.TabIndex = 4;
			this.btDown.UseVisualStyleBackColor = false;
			this.btDown.Click += new System.EventHandler(this.btDown_Click);
			// 
			// btDelete
			// 
			this.btDelete.BackColor = System.Drawing.Color.Transparent;
			this.btDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.btDelete.Enabled = false;
			this.btDelete.FlatAppearance.BorderSize = 0;
			this.btDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btDelete.Image = Properties.Resources.Close32;
			this.btDelete.Location = new System.Drawing.Point(0, 120);
			this.btDelete.Margin = new System.Windows.Forms.Padding(0);
			this.btDelete.Name = "btDelete";
			this.btDelete.Size = new System.Drawing.Size(40, 40);
			this.btDelete.TabIndex = 5;
			this.btDelete.UseVisualStyleBackColor = false;
			this.btDelete.Click += new System.EventHandler(this.btDelete_Click);
			// 
			// dgvRivets
			// 
			this.dgvRivets.AllowUserToAddRows = false;
			this.dgvRivets.AllowUserToDeleteRows = false;
			this.dgvRivets.AllowUserToResizeRows = false;
			this.dgvRivets.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
			this.dgvRivets.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
			this.dgvRivets.BackgroundColor = System.Drawing.Color.White;
			this.dgvRivets.BorderStyle = System.Windows.Forms.BorderStyle.None;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvRivets.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.dgvRivets.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvRivets.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.Column15,
			this.Column17,
			this.Column2,
			this.Column1,
			this.Column16});
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.SkyBlue;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.Desktop;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvRivets.DefaultCellStyle = dataGridViewCellStyle2;
			this.dgvRivets.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvRivets.GridColor = System.Drawing.Color.Black;
			this.dgvRivets.Location = new System.Drawing.Point(0, 50);
			this.dgvRivets.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
			this.dgvRivets.MultiSelect = false;
			this.dgvRivets.Name = "dgvRivets";
			this.dgvRivets.RowHeadersVisible = false;
			this.dgvRivets.RowHeadersWidth = 20;
			this.dgvRivets.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.dgvRivets.Size = new System.Drawing.Size(789, 387);
			this.dgvRivets.TabIndex = 15;
			this.dgvRivets.VirtualMode = true;
			this.dgvRivets.CellValueNeeded += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.dgvRivets_CellValueNeeded);
			this.dgvRivets.CellValuePushed += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.dgvRivets_CellValuePushed);
			this.dgvRivets.SelectionChanged += new System.EventHandler(this.dgvRivets_SelectionChanged);
			this.dgvRivets.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgvRivets_MouseDown);
			// 
			// Column15
			// 
			this.Column15.ContextMenuStrip = this.menuName;
			this.Column15.HeaderText = "Наименование";
			this.Column15.Name = "Column15";
			this.Column15.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Column15.Width = 152;
			// 
			// menuName
			// 
			this.menuName.ImageScalingSize = new System.Drawing.Size(24, 24);
			this.menuName.Name = "menuName";
			this.menuName.Size = new System.Drawing.Size(61, 4);
			// 
			// Column17
			// 
			this.Column17.ContextMenuStrip = this.menuText;
			this.Column17.HeaderText = "Описание";
			this.Column17.Name = "Column17";
			this.Column17.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Column17.Width = 105;
			// 
			// menuText
			// 
			this.menuText.ImageScalingSize = new System.Drawing.Size(24, 24);
			this.menuText.Name = "menuWall";
			this.menuText.Size = new System.Drawing.Size(61, 4);
			// 
			// Column2
			// 
			this.Column2.HeaderText = "Диаметр, мм";
			this.Column2.Name = "Column2";
			this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Column2.Width = 134;
			// 
			// Column1
			// 
			this.Column1.HeaderText = "Nс, кН";
			this.Column1.Name = "Column1";
			this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Column1.ToolTipText = "Расчетное (допустимое) усилие на срез";
			this.Column1.Width = 74;
			// 
			// Column16
			// 
			this.Column16.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.Column16.HeaderText = "Nв, кН";
			this.Column16.Name = "Column16";
			this.Column16.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Column16.ToolTipText = "Расчетное (допустимое) усилие на вырыв";
			// 
			// pnOpenSave
			// 
			this.pnOpenSave.AutoSize = true;
			this.pnOpenSave.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.pnOpenSave.BackColor = System.Drawing.Color.Transparent;
			this.pnOpenSave.Controls.Add(this.btOpen);
			this.pnOpenSave.Controls.Add(this.btSave);
			this.pnOpenSave.Controls.Add(this.btSaveAs);
			this.pnOpenSave.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnOpenSave.Location = new System.Drawing.Point(0, 0);
			this.pnOpenSave.Name = "pnOpenSave";
			this.pnOpenSave.Padding = new System.Windows.Forms.Padding(3);
			this.pnOpenSave.Size = new System.Drawing.Size(829, 50);
			this.pnOpenSave.TabIndex = 2;
			// 
			// btOpen
			// 
			this.btOpen.AutoSize = true;
			this.btOpen.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btOpen.FlatAppearance.BorderSize = 0;
			this.btOpen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btOpen.ForeColor = System.Drawing.Color.Gainsboro;
			this.btOpen.Image = Properties.Resources.OpenFile32;
			this.btOpen.Location = new System.Drawing.Point(6, 6);
			this.btOpen.Name = "btOpen";
			this.btOpen.Size = new System.Drawing.Size(38, 38);
			this.btOpen.TabIndex = 1;
			this.ttip.SetToolTip(this.btOpen, "Загрузить данные из файла");
			this.btOpen.UseVisualStyleBackColor = false;
			this.btOpen.Click += new System.EventHandler(this.btOpen_Click);
			// 
			// btSave
			// 
			this.btSave.AutoSize = true;
			this.btSave.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btSave.FlatAppearance.BorderSize = 0;
			this.btSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btSave.ForeColor = System.Drawing.Color.Gainsboro;
			this.btSave.Image = Properties.Resources.SaveDB;
			this.btSave.Location = new System.Drawing.Point(50, 6);
			this.btSave.Name = "btSave";
			this.btSave.Size = new System.Drawing.Size(38, 38);
			this.btSave.TabIndex = 0;
			this.ttip.SetToolTip(this.btSave, "Сохранить изменения в базе данных");
			this.btSave.UseVisualStyleBackColor = false;
			this.btSave.Click += new System.EventHandler(this.btSave_Click);
			// 
			// btSaveAs
			// 
			this.btSaveAs.AutoSize = true;
			this.btSaveAs.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btSaveAs.FlatAppearance.BorderSize = 0;
			this.btSaveAs.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btSaveAs.ForeColor = System.Drawing.Color.Gainsboro;
			this.btSaveAs.Image = Properties.Resources.SaveAsFile32;
			this.btSaveAs.Location = new System.Drawing.Point(94, 6);
			this.btSaveAs.Name = "btSaveAs";
			this.btSaveAs.Size = new System.Drawing.Size(38, 38);
			this.btSaveAs.TabIndex = 2;
			this.ttip.SetToolTip(this.btSaveAs, "Сохранить изменения как файл");
			this.btSaveAs.UseVisualStyleBackColor = false;
			this.btSaveAs.Click += new System.EventHandler(this.btSaveAs_Click);
			// 
			// pnDefault
			// 
			this.pnDefault.AutoSize = true;
			this.pnDefault.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.pnDefault.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
			this.pnDefault.Controls.Add(this.btDefault);
			this.pnDefault.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnDefault.Location = new System.Drawing.Point(0, 485);
			this.pnDefault.Name = "pnDefault";
			this.pnDefault.Padding = new System.Windows.Forms.Padding(3);
			this.pnDefault.Size = new System.Drawing.Size(829, 48);
			this.pnDefault.TabIndex = 2;
			// 
			// btDefault
			// 
			this.btDefault.AutoSize = true;
			this.btDefault.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btDefault.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btDefault.Location = new System.Drawing.Point(6, 6);
			this.btDefault.Name = "btDefault";
			this.btDefault.Size = new System.Drawing.Size(157, 36);
			this.btDefault.TabIndex = 0;
			this.btDefault.Text = "По умолчанию";
			this.btDefault.UseVisualStyleBackColor = false;
			this.btDefault.Click += new System.EventHandler(this.btDefault_Click);
			// 
			// lbHelp
			// 
			this.lbHelp.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lbHelp.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.lbHelp.ForeColor = System.Drawing.Color.FromArgb(0, 102, 204);
			this.lbHelp.Location = new System.Drawing.Point(0, 50);
			this.lbHelp.Name = "lbHelp";
			this.lbHelp.Size = new System.Drawing.Size(789, 387);
			this.lbHelp.TabIndex = 18;
			this.lbHelp.Text = "Добавьте новые метизы при помощи кнопки \"+\" справа";
			this.lbHelp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// UserRivetsForm
			// 
			this.AcceptButton = this.btOk;
			this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 24F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(829, 533);
			this.Controls.Add(this.dgvRivets);
			this.Controls.Add(this.lbHelp);
			this.Controls.Add(this.pnUpDown);
			this.Controls.Add(this.pnOpenSave);
			this.Controls.Add(this.pnOkCancel);
			this.Controls.Add(this.pnDefault);
			this.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.Margin = new System.Windows.Forms.Padding(4);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(500, 200);
			this.Name = "UserRivetsForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Text = "Метизы";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RivetsForm_FormClosing);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.UserRivetsForm_KeyDown);
			this.pnOkCancel.ResumeLayout(false);
			this.pnOkCancel.PerformLayout();
			this.pnUpDown.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvRivets)).EndInit();
			this.pnOpenSave.ResumeLayout(false);
			this.pnOpenSave.PerformLayout();
			this.pnDefault.ResumeLayout(false);
			this.pnDefault.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.FlowLayoutPanel pnOkCancel;
		private System.Windows.Forms.Button btCancel;
		private System.Windows.Forms.Button btOk;
		private System.Windows.Forms.FlowLayoutPanel pnUpDown;
		private System.Windows.Forms.Button btUp;
		private System.Windows.Forms.Button btDown;
		private System.Windows.Forms.DataGridView dgvRivets;
		private System.Windows.Forms.Button btAdd;
		private System.Windows.Forms.Button btDelete;
		private System.Windows.Forms.ContextMenuStrip menuText;
		private System.Windows.Forms.FlowLayoutPanel pnOpenSave;
		private System.Windows.Forms.Button btOpen;
		private System.Windows.Forms.ToolTip ttip;
		private System.Windows.Forms.Button btSave;
		private System.Windows.Forms.Button btSaveAs;
		private System.Windows.Forms.FlowLayoutPanel pnDefault;
		private System.Windows.Forms.Button btDefault;
		private System.Windows.Forms.Label lbHelp;
		private System.Windows.Forms.ContextMenuStrip menuName;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column15;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column17;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column16;
	}
}
