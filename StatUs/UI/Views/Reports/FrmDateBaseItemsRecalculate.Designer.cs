namespace StatUs.UI.Views.Reports
{
    partial class FrmDateBaseItemsRecalculate
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle headerStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDateBaseItemsRecalculate));
            pnOkCancel = new System.Windows.Forms.TableLayoutPanel();
            btCancel = new System.Windows.Forms.Button();
            btOk = new System.Windows.Forms.Button();
            toolTip = new System.Windows.Forms.ToolTip(components);
            pnMain = new System.Windows.Forms.Panel();
            dgv = new System.Windows.Forms.DataGridView();
            colType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colReplaced = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            pnOkCancel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgv).BeginInit();
            SuspendLayout();
            // 
            // pnOkCancel
            // 
            pnOkCancel.AutoSize = true;
            pnOkCancel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            pnOkCancel.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            pnOkCancel.ColumnCount = 3;
            pnOkCancel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            pnOkCancel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            pnOkCancel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            pnOkCancel.Controls.Add(btCancel, 2, 0);
            pnOkCancel.Controls.Add(btOk, 1, 0);
            pnOkCancel.Dock = System.Windows.Forms.DockStyle.Bottom;
            pnOkCancel.Location = new System.Drawing.Point(0, 757);
            pnOkCancel.Name = "pnOkCancel";
            pnOkCancel.RowCount = 1;
            pnOkCancel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            pnOkCancel.Size = new System.Drawing.Size(791, 48);
            pnOkCancel.TabIndex = 20;
            // 
            // btCancel
            // 
            btCancel.AutoSize = true;
            btCancel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            btCancel.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            btCancel.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(125, 192, 255);
            btCancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DimGray;
            btCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            btCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btCancel.Location = new System.Drawing.Point(695, 4);
            btCancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            btCancel.Name = "btCancel";
            btCancel.Size = new System.Drawing.Size(93, 40);
            btCancel.TabIndex = 1;
            btCancel.Text = "Отмена";
            btCancel.UseVisualStyleBackColor = false;
            // 
            // btOk
            // 
            btOk.AutoSize = true;
            btOk.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            btOk.Dock = System.Windows.Forms.DockStyle.Fill;
            btOk.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            btOk.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(125, 192, 255);
            btOk.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DimGray;
            btOk.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            btOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btOk.Location = new System.Drawing.Point(600, 4);
            btOk.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            btOk.Name = "btOk";
            btOk.Size = new System.Drawing.Size(89, 40);
            btOk.TabIndex = 0;
            btOk.Text = "    Ok    ";
            btOk.UseVisualStyleBackColor = false;
            btOk.Click += new System.EventHandler(btOk_Click);
            // 
            // pnMain
            // 
            pnMain.Dock = System.Windows.Forms.DockStyle.Fill;
            pnMain.Location = new System.Drawing.Point(0, 0);
            pnMain.Name = "pnMain";
            pnMain.Size = new System.Drawing.Size(791, 757);
            pnMain.TabIndex = 21;
            // 
            // dgv
            // 
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToDeleteRows = false;
            dgv.AllowUserToResizeColumns = false;
            dgv.AllowUserToResizeRows = false;
            dgv.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            dgv.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dgv.BackgroundColor = System.Drawing.Color.FromArgb(50, 50, 50);
            dgv.BorderStyle = System.Windows.Forms.BorderStyle.None;
            headerStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = System.Drawing.Color.Gainsboro;
            headerStyle.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            headerStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dgv.ColumnHeadersDefaultCellStyle = headerStyle;
            dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { colType, colName, colReplaced });
            cellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            cellStyle.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            cellStyle.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            cellStyle.ForeColor = System.Drawing.Color.Gainsboro;
            cellStyle.SelectionBackColor = System.Drawing.Color.LightSkyBlue;
            cellStyle.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            cellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgv.DefaultCellStyle = cellStyle;
            dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            dgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            dgv.GridColor = System.Drawing.Color.Black;
            dgv.Location = new System.Drawing.Point(0, 0);
            dgv.Margin = new System.Windows.Forms.Padding(0);
            dgv.MultiSelect = false;
            dgv.Name = "dgv";
            dgv.ReadOnly = true;
            dgv.RowHeadersVisible = false;
            dgv.RowHeadersWidth = 51;
            dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            dgv.Size = new System.Drawing.Size(791, 757);
            dgv.TabIndex = 22;
            dgv.VirtualMode = true;
            dgv.CellValueNeeded += new System.Windows.Forms.DataGridViewCellValueEventHandler(dgv_CellValueNeeded);
            // 
            // colType
            // 
            colType.FillWeight = 20F;
            colType.HeaderText = "Тип";
            colType.MinimumWidth = 6;
            colType.Name = "colType";
            colType.ReadOnly = true;
            colType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            colType.Width = 52;
            // 
            // colName
            // 
            colName.FillWeight = 20F;
            colName.HeaderText = "Обозначение";
            colName.MinimumWidth = 6;
            colName.Name = "colName";
            colName.ReadOnly = true;
            colName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            colName.Width = 143;
            // 
            // colReplaced
            // 
            colReplaced.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            colReplaced.FillWeight = 60F;
            colReplaced.HeaderText = "Будет обновлён";
            colReplaced.MinimumWidth = 6;
            colReplaced.Name = "colReplaced";
            colReplaced.ReadOnly = true;
            colReplaced.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            colReplaced.ToolTipText = "В базе данных найдено соотвествие и элемент обновлён";
            // 
            // FrmDateBaseItemsRecalculate
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(11F, 28F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.FromArgb(40, 40, 40);
            ClientSize = new System.Drawing.Size(791, 805);
            Controls.Add(dgv);
            Controls.Add(pnMain);
            Controls.Add(pnOkCancel);
            Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            ForeColor = System.Drawing.Color.Gainsboro;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Margin = new System.Windows.Forms.Padding(4);
            Name = "FrmDateBaseItemsRecalculate";
            Text = "Обновление элементов";
            pnOkCancel.ResumeLayout(false);
            pnOkCancel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgv).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private System.Windows.Forms.TableLayoutPanel pnOkCancel;
        private System.Windows.Forms.Button btCancel;
        private System.Windows.Forms.Button btOk;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Panel pnMain;
        private System.Windows.Forms.DataGridView dgv;
        private System.Windows.Forms.DataGridViewTextBoxColumn colType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colName;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colReplaced;
    }
}
