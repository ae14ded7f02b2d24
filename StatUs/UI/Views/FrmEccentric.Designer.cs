namespace StatUs.UI.Views
{
    partial class FrmEccentric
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEccentric));
            this.dgv = new System.Windows.Forms.DataGridView();
            this.colSchema = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBracket = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPositions = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEx1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEx2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEx3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBzOverturn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.menu = new System.Windows.Forms.ToolStrip();
            this.btIsBracketGroup = new System.Windows.Forms.ToolStripButton();
            this.btUndo = new System.Windows.Forms.ToolStripButton();
            this.btRedo = new System.Windows.Forms.ToolStripButton();
            this.pnOkCancel = new System.Windows.Forms.TableLayoutPanel();
            this.btCancel = new System.Windows.Forms.Button();
            this.btOk = new System.Windows.Forms.Button();
            this.btIsShowColPositions = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.menu.SuspendLayout();
            this.pnOkCancel.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgv
            // 
            this.dgv.AllowDrop = true;
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeColumns = false;
            this.dgv.AllowUserToResizeRows = false;
            this.dgv.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgv.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgv.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.dgv.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv.ColumnHeadersHeight = 250;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSchema,
            this.colBracket,
            this.colPositions,
            this.colBx,
            this.colAx,
            this.colEx1,
            this.colEx2,
            this.colEx3,
            this.colBz,
            this.colBzOverturn,
            this.colAz});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.SkyBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgv.GridColor = System.Drawing.Color.DimGray;
            this.dgv.Location = new System.Drawing.Point(0, 33);
            this.dgv.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowHeadersWidth = 20;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgv.Size = new System.Drawing.Size(784, 584);
            this.dgv.TabIndex = 16;
            this.dgv.VirtualMode = true;
            this.dgv.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgv_CellPainting);
            this.dgv.CellValueNeeded += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.dgv_CellValueNeeded);
            this.dgv.CellValuePushed += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.dgv_CellValuePushed);
            // 
            // colSchema
            // 
            this.colSchema.Frozen = true;
            this.colSchema.HeaderText = "Схема";
            this.colSchema.MinimumWidth = 6;
            this.colSchema.Name = "colSchema";
            this.colSchema.ReadOnly = true;
            this.colSchema.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colSchema.Width = 58;
            // 
            // colBracket
            // 
            this.colBracket.Frozen = true;
            this.colBracket.HeaderText = "Кронштейн";
            this.colBracket.MinimumWidth = 6;
            this.colBracket.Name = "colBracket";
            this.colBracket.ReadOnly = true;
            this.colBracket.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colBracket.Width = 95;
            // 
            // colPositions
            // 
            this.colPositions.Frozen = true;
            this.colPositions.HeaderText = "Позиции кронштейна";
            this.colPositions.MinimumWidth = 6;
            this.colPositions.Name = "colPositions";
            this.colPositions.ReadOnly = true;
            this.colPositions.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPositions.Width = 151;
            // 
            // colBx
            // 
            this.colBx.HeaderText = "bx";
            this.colBx.MinimumWidth = 150;
            this.colBx.Name = "colBx";
            this.colBx.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colBx.Width = 150;
            // 
            // colAx
            // 
            this.colAx.HeaderText = "ax";
            this.colAx.MinimumWidth = 150;
            this.colAx.Name = "colAx";
            this.colAx.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colAx.Width = 150;
            // 
            // colEx1
            // 
            this.colEx1.HeaderText = "ex1";
            this.colEx1.MinimumWidth = 150;
            this.colEx1.Name = "colEx1";
            this.colEx1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colEx1.Width = 150;
            // 
            // colEx2
            // 
            this.colEx2.HeaderText = "ex2";
            this.colEx2.MinimumWidth = 150;
            this.colEx2.Name = "colEx2";
            this.colEx2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colEx2.Width = 150;
            // 
            // colEx3
            // 
            this.colEx3.HeaderText = "ex3";
            this.colEx3.MinimumWidth = 150;
            this.colEx3.Name = "colEx3";
            this.colEx3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colEx3.Width = 150;
            // 
            // colBz
            // 
            this.colBz.HeaderText = "bz";
            this.colBz.MinimumWidth = 175;
            this.colBz.Name = "colBz";
            this.colBz.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colBz.Width = 175;
            // 
            // colBzOverturn
            // 
            this.colBzOverturn.HeaderText = "bz опр";
            this.colBzOverturn.MinimumWidth = 175;
            this.colBzOverturn.Name = "colBzOverturn";
            this.colBzOverturn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colBzOverturn.Width = 175;
            // 
            // colAz
            // 
            this.colAz.HeaderText = "az";
            this.colAz.MinimumWidth = 175;
            this.colAz.Name = "colAz";
            this.colAz.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colAz.Width = 175;
            // 
            // menu
            // 
            this.menu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.menu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.menu.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btIsBracketGroup,
            this.btIsShowColPositions,
            this.btUndo,
            this.btRedo});
            this.menu.Location = new System.Drawing.Point(0, 0);
            this.menu.Name = "menu";
            this.menu.Size = new System.Drawing.Size(784, 33);
            this.menu.TabIndex = 31;
            this.menu.Text = "menu";
            // 
            // btIsBracketGroup
            // 
            this.btIsBracketGroup.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btIsBracketGroup.ForeColor = System.Drawing.Color.Gainsboro;
            this.btIsBracketGroup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btIsBracketGroup.Name = "btIsBracketGroup";
            this.btIsBracketGroup.Padding = new System.Windows.Forms.Padding(5);
            this.btIsBracketGroup.Size = new System.Drawing.Size(203, 30);
            this.btIsBracketGroup.Text = "Сгруппировать по кронштейнам";
            this.btIsBracketGroup.ToolTipText = "Сгруппировать данные по кронштейнам";
            this.btIsBracketGroup.Click += new System.EventHandler(this.btIsBracketGroup_Click);
            // 
            // btUndo
            // 
            this.btUndo.ForeColor = System.Drawing.Color.Gainsboro;
            this.btUndo.Image = global::StatUs.UI.Properties.Resources.UndoIcon;
            this.btUndo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btUndo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btUndo.Name = "btUndo";
            this.btUndo.Padding = new System.Windows.Forms.Padding(5);
            this.btUndo.Size = new System.Drawing.Size(91, 30);
            this.btUndo.Text = "Отменить";
            this.btUndo.ToolTipText = "Отменить действие";
            this.btUndo.Click += new System.EventHandler(this.btUndo_Click);
            // 
            // btRedo
            // 
            this.btRedo.ForeColor = System.Drawing.Color.Gainsboro;
            this.btRedo.Image = global::StatUs.UI.Properties.Resources.RedoIcon;
            this.btRedo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btRedo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btRedo.Name = "btRedo";
            this.btRedo.Padding = new System.Windows.Forms.Padding(5);
            this.btRedo.Size = new System.Drawing.Size(96, 30);
            this.btRedo.Text = "Повторить";
            this.btRedo.ToolTipText = "Повторить действие";
            this.btRedo.Click += new System.EventHandler(this.btRedo_Click);
            // 
            // pnOkCancel
            // 
            this.pnOkCancel.AutoSize = true;
            this.pnOkCancel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnOkCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.pnOkCancel.ColumnCount = 3;
            this.pnOkCancel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnOkCancel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnOkCancel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnOkCancel.Controls.Add(this.btCancel, 2, 0);
            this.pnOkCancel.Controls.Add(this.btOk, 1, 0);
            this.pnOkCancel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnOkCancel.ForeColor = System.Drawing.Color.Gainsboro;
            this.pnOkCancel.Location = new System.Drawing.Point(0, 617);
            this.pnOkCancel.Margin = new System.Windows.Forms.Padding(5);
            this.pnOkCancel.Name = "pnOkCancel";
            this.pnOkCancel.RowCount = 1;
            this.pnOkCancel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnOkCancel.Size = new System.Drawing.Size(784, 44);
            this.pnOkCancel.TabIndex = 32;
            // 
            // btCancel
            // 
            this.btCancel.AutoSize = true;
            this.btCancel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancel.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btCancel.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btCancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DimGray;
            this.btCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btCancel.Location = new System.Drawing.Point(705, 6);
            this.btCancel.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(74, 32);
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
            this.btOk.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btOk.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DimGray;
            this.btOk.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btOk.Location = new System.Drawing.Point(624, 6);
            this.btOk.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(71, 32);
            this.btOk.TabIndex = 0;
            this.btOk.Text = "    Ok    ";
            this.btOk.UseVisualStyleBackColor = false;
            // 
            // btIsShowColPositions
            // 
            this.btIsShowColPositions.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btIsShowColPositions.ForeColor = System.Drawing.Color.Gainsboro;
            this.btIsShowColPositions.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btIsShowColPositions.Name = "btIsShowColPositions";
            this.btIsShowColPositions.Padding = new System.Windows.Forms.Padding(5);
            this.btIsShowColPositions.Size = new System.Drawing.Size(130, 30);
            this.btIsShowColPositions.Text = "Колонка \"Позиции\"";
            this.btIsShowColPositions.ToolTipText = "Отображать колонку \"Позиции кронштейна\"";
            this.btIsShowColPositions.Click += new System.EventHandler(this.btIsShowColPositions_Click);
            // 
            // FrmEccentric
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.ClientSize = new System.Drawing.Size(784, 661);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.menu);
            this.Controls.Add(this.pnOkCancel);
            this.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ForeColor = System.Drawing.Color.Black;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "FrmEccentric";
            this.Text = "Эксцентриситеты и плечи";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.menu.ResumeLayout(false);
            this.menu.PerformLayout();
            this.pnOkCancel.ResumeLayout(false);
            this.pnOkCancel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridView dgv;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSchema;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBracket;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPositions;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBx;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAx;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEx1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEx2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEx3;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBz;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBzOverturn;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAz;
        private System.Windows.Forms.ToolStrip menu;
        private System.Windows.Forms.ToolStripButton btUndo;
        private System.Windows.Forms.ToolStripButton btRedo;
        private System.Windows.Forms.TableLayoutPanel pnOkCancel;
        private System.Windows.Forms.Button btCancel;
        private System.Windows.Forms.Button btOk;
        private System.Windows.Forms.ToolStripButton btIsBracketGroup;
        private System.Windows.Forms.ToolStripButton btIsShowColPositions;
    }
}
