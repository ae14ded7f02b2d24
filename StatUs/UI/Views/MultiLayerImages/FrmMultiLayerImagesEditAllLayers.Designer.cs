namespace StatUs.UI.Views.MultiLayerImages
{
    partial class FrmMultiLayerImagesEditAllLayers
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMultiLayerImagesEditAllLayers));
            this.dgvLayers = new System.Windows.Forms.DataGridView();
            this.colLayerName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colImageNames = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colImagesCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colConditions = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnOkCancel = new System.Windows.Forms.FlowLayoutPanel();
            this.btCancel = new System.Windows.Forms.Button();
            this.btOk = new System.Windows.Forms.Button();
            this.menuMain = new System.Windows.Forms.ToolStrip();
            this.btIsShowImageNames = new System.Windows.Forms.ToolStripButton();
            this.btCopyConditions = new System.Windows.Forms.ToolStripButton();
            this.btPasteConditions = new System.Windows.Forms.ToolStripButton();
            this.btRemove = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLayers)).BeginInit();
            this.pnOkCancel.SuspendLayout();
            this.menuMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvLayers
            // 
            this.dgvLayers.AllowUserToAddRows = false;
            this.dgvLayers.AllowUserToDeleteRows = false;
            this.dgvLayers.AllowUserToResizeColumns = false;
            this.dgvLayers.AllowUserToResizeRows = false;
            this.dgvLayers.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvLayers.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvLayers.BackgroundColor = System.Drawing.Color.White;
            this.dgvLayers.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvLayers.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLayers.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colLayerName,
            this.colImageNames,
            this.colImagesCount,
            this.colConditions});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvLayers.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvLayers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvLayers.Location = new System.Drawing.Point(0, 39);
            this.dgvLayers.MultiSelect = false;
            this.dgvLayers.Name = "dgvLayers";
            this.dgvLayers.RowHeadersVisible = false;
            this.dgvLayers.RowHeadersWidth = 51;
            this.dgvLayers.RowTemplate.Height = 24;
            this.dgvLayers.Size = new System.Drawing.Size(933, 471);
            this.dgvLayers.TabIndex = 2;
            this.dgvLayers.VirtualMode = true;
            this.dgvLayers.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvLayers_CellClick);
            this.dgvLayers.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvLayers_CellFormatting);
            this.dgvLayers.CellValueNeeded += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.dgvLayers_CellValueNeeded);
            this.dgvLayers.CellValuePushed += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.dgvLayers_CellValuePushed);
            // 
            // colLayerName
            // 
            this.colLayerName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colLayerName.HeaderText = "Название слоя";
            this.colLayerName.MinimumWidth = 6;
            this.colLayerName.Name = "colLayerName";
            this.colLayerName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colLayerName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colLayerName.Width = 91;
            // 
            // colImageNames
            // 
            this.colImageNames.HeaderText = "Изображения";
            this.colImageNames.Name = "colImageNames";
            this.colImageNames.ReadOnly = true;
            this.colImageNames.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colImageNames.Width = 94;
            // 
            // colImagesCount
            // 
            this.colImagesCount.HeaderText = "Количество изображений";
            this.colImagesCount.Name = "colImagesCount";
            this.colImagesCount.ReadOnly = true;
            this.colImagesCount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colImagesCount.Width = 149;
            // 
            // colConditions
            // 
            this.colConditions.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colConditions.HeaderText = "Условие включения слоя";
            this.colConditions.MinimumWidth = 6;
            this.colConditions.Name = "colConditions";
            this.colConditions.ReadOnly = true;
            this.colConditions.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colConditions.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // pnOkCancel
            // 
            this.pnOkCancel.AutoSize = true;
            this.pnOkCancel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnOkCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.pnOkCancel.Controls.Add(this.btCancel);
            this.pnOkCancel.Controls.Add(this.btOk);
            this.pnOkCancel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnOkCancel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.pnOkCancel.Location = new System.Drawing.Point(0, 510);
            this.pnOkCancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnOkCancel.Name = "pnOkCancel";
            this.pnOkCancel.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnOkCancel.Size = new System.Drawing.Size(933, 44);
            this.pnOkCancel.TabIndex = 6;
            // 
            // btCancel
            // 
            this.btCancel.AutoSize = true;
            this.btCancel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancel.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btCancel.Location = new System.Drawing.Point(860, 8);
            this.btCancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(64, 28);
            this.btCancel.TabIndex = 1;
            this.btCancel.Text = "Отмена";
            this.btCancel.UseVisualStyleBackColor = false;
            // 
            // btOk
            // 
            this.btOk.AutoSize = true;
            this.btOk.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btOk.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btOk.Location = new System.Drawing.Point(787, 8);
            this.btOk.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(67, 28);
            this.btOk.TabIndex = 0;
            this.btOk.Text = "    Ok    ";
            this.btOk.UseVisualStyleBackColor = false;
            // 
            // menuMain
            // 
            this.menuMain.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.menuMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.menuMain.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btIsShowImageNames,
            this.btCopyConditions,
            this.btPasteConditions,
            this.btRemove});
            this.menuMain.Location = new System.Drawing.Point(0, 0);
            this.menuMain.Name = "menuMain";
            this.menuMain.Size = new System.Drawing.Size(933, 39);
            this.menuMain.TabIndex = 22;
            this.menuMain.Text = "toolStrip1";
            // 
            // btIsShowImageNames
            // 
            this.btIsShowImageNames.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btIsShowImageNames.Image = global::StatUs.UI.Properties.Resources.Drawing32;
            this.btIsShowImageNames.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btIsShowImageNames.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btIsShowImageNames.Name = "btIsShowImageNames";
            this.btIsShowImageNames.Size = new System.Drawing.Size(36, 36);
            this.btIsShowImageNames.Text = "Показать столбец с именами изображений";
            this.btIsShowImageNames.Click += new System.EventHandler(this.btIsShowImageNames_Click);
            // 
            // btCopyConditions
            // 
            this.btCopyConditions.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btCopyConditions.Image = global::StatUs.UI.Properties.Resources.copy_dark_32x32;
            this.btCopyConditions.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btCopyConditions.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btCopyConditions.Name = "btCopyConditions";
            this.btCopyConditions.Size = new System.Drawing.Size(36, 36);
            this.btCopyConditions.Text = "Копировать условия отображения текущего слоя в буфер обмена";
            this.btCopyConditions.Click += new System.EventHandler(this.btCopyConditions_Click);
            // 
            // btPasteConditions
            // 
            this.btPasteConditions.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btPasteConditions.Image = global::StatUs.UI.Properties.Resources.paste_dark_32;
            this.btPasteConditions.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btPasteConditions.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btPasteConditions.Name = "btPasteConditions";
            this.btPasteConditions.Size = new System.Drawing.Size(36, 36);
            this.btPasteConditions.Text = "Вставить условия включения слоя из буфера обмена";
            this.btPasteConditions.Click += new System.EventHandler(this.btPasteConditions_Click);
            // 
            // btRemove
            // 
            this.btRemove.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btRemove.Image = global::StatUs.UI.Properties.Resources.Close32Icon;
            this.btRemove.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btRemove.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btRemove.Name = "btRemove";
            this.btRemove.Size = new System.Drawing.Size(36, 36);
            this.btRemove.Text = "Удалить текущий слой";
            this.btRemove.Click += new System.EventHandler(this.miRemove_Click);
            // 
            // FrmMultiLayerImagesEditAllLayers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(933, 554);
            this.Controls.Add(this.dgvLayers);
            this.Controls.Add(this.menuMain);
            this.Controls.Add(this.pnOkCancel);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FrmMultiLayerImagesEditAllLayers";
            this.ShowInTaskbar = false;
            this.Text = "Редактирование всех слоёв всех умных изображений";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmMultiLayerImagesEditAllLayers_KeyDown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMultiLayerImagesEditAllLayers_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLayers)).EndInit();
            this.pnOkCancel.ResumeLayout(false);
            this.pnOkCancel.PerformLayout();
            this.menuMain.ResumeLayout(false);
            this.menuMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridView dgvLayers;
        private System.Windows.Forms.FlowLayoutPanel pnOkCancel;
        private System.Windows.Forms.Button btCancel;
        private System.Windows.Forms.Button btOk;
        private System.Windows.Forms.ToolStrip menuMain;
        private System.Windows.Forms.ToolStripButton btIsShowImageNames;
        private System.Windows.Forms.ToolStripButton btCopyConditions;
        private System.Windows.Forms.ToolStripButton btPasteConditions;
        private System.Windows.Forms.ToolStripButton btRemove;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLayerName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colImageNames;
        private System.Windows.Forms.DataGridViewTextBoxColumn colImagesCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colConditions;
    }
}
