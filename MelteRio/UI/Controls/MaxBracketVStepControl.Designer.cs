namespace StatUs.UI.Controls
{
    partial class MaxBracketVStepControl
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle headerStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgv = new StatUs.UI.Controls.Grids.GridMaxVStepResults();
            this.colBracketMark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colExtenderMark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHPMark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVStep = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAnker = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAnkerWind = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVpStress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVpDeflect = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBracket = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colExtender = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeColumns = false;
            this.dgv.AllowUserToResizeRows = false;
            this.dgv.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgv.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgv.BackgroundColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.dgv.BorderStyle = System.Windows.Forms.BorderStyle.None;
            headerStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = System.Drawing.Color.Gainsboro;
            headerStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            headerStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv.ColumnHeadersDefaultCellStyle = headerStyle;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colBracketMark,
            this.colExtenderMark,
            this.colHPMark,
            this.colVStep,
            this.colAnker,
            this.colAnkerWind,
            this.colVpStress,
            this.colVpDeflect,
            this.colHp,
            this.colBracket,
            this.colExtender,
            this.colPrice});
            cellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            cellStyle.BackColor = System.Drawing.Color.White;
            cellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            cellStyle.ForeColor = System.Drawing.Color.Black;
            cellStyle.SelectionBackColor = System.Drawing.Color.White;
            cellStyle.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            cellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv.DefaultCellStyle = cellStyle;
            this.dgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgv.GridColor = System.Drawing.Color.Black;
            this.dgv.Location = new System.Drawing.Point(0, 0);
            this.dgv.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            this.dgv.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(600, 300);
            this.dgv.TabIndex = 1026;
            this.dgv.VirtualMode = true;
            this.dgv.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Dgv_CellDoubleClick);
            this.dgv.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.Dgv_CellFormatting);
            this.dgv.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_CellMouseDown);
            this.dgv.CellValueNeeded += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.Dgv_CellValueNeeded);
            this.dgv.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Dgv_MouseMove);
            // 
            // colBracketMark
            // 
            this.colBracketMark.HeaderText = "Кроншт";
            this.colBracketMark.Name = "colBracketMark";
            this.colBracketMark.ReadOnly = true;
            this.colBracketMark.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colBracketMark.ToolTipText = "Применяемый кронштейн";
            this.colBracketMark.Width = 51;
            // 
            // colExtenderMark
            // 
            this.colExtenderMark.HeaderText = "Удлинитель";
            this.colExtenderMark.Name = "colExtenderMark";
            this.colExtenderMark.ReadOnly = true;
            this.colExtenderMark.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colExtenderMark.ToolTipText = "Применяемый удлинитель";
            this.colExtenderMark.Width = 74;
            // 
            // colHPMark
            // 
            this.colHPMark.HeaderText = "Гор.Профиль";
            this.colHPMark.Name = "colHPMark";
            this.colHPMark.ReadOnly = true;
            this.colHPMark.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colHPMark.ToolTipText = "Применяемый горизонтальный профиль";
            this.colHPMark.Width = 80;
            // 
            // colVStep
            // 
            this.colVStep.HeaderText = "Шаг";
            this.colVStep.Name = "colVStep";
            this.colVStep.ReadOnly = true;
            this.colVStep.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colVStep.ToolTipText = "Максимально допустимый шаг по вертикали, м";
            this.colVStep.Width = 33;
            // 
            // colAnker
            // 
            this.colAnker.HeaderText = "Na";
            this.colAnker.Name = "colAnker";
            this.colAnker.ReadOnly = true;
            this.colAnker.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colAnker.ToolTipText = "Фактический вырыв анкера, кН";
            this.colAnker.Width = 27;
            // 
            // colAnkerWind
            // 
            this.colAnkerWind.HeaderText = "Naв";
            this.colAnkerWind.Name = "colAnkerWind";
            this.colAnkerWind.ReadOnly = true;
            this.colAnkerWind.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colAnkerWind.ToolTipText = "Фактический вырыв ветрового анкера, кН";
            this.colAnkerWind.Width = 33;
            // 
            // colVpStress
            // 
            this.colVpStress.HeaderText = "σВП%";
            this.colVpStress.Name = "colVpStress";
            this.colVpStress.ReadOnly = true;
            this.colVpStress.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colVpStress.ToolTipText = "Напряжения в вертикальном профиле в процентах от допустимого";
            this.colVpStress.Width = 43;
            // 
            // colVpDeflect
            // 
            this.colVpDeflect.HeaderText = "fВП%";
            this.colVpDeflect.Name = "colVpDeflect";
            this.colVpDeflect.ReadOnly = true;
            this.colVpDeflect.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colVpDeflect.ToolTipText = "Пргибы в вертикальном профиле в процентах от допустимого";
            this.colVpDeflect.Width = 39;
            // 
            // colHp
            // 
            this.colHp.HeaderText = "ГП%";
            this.colHp.Name = "colHp";
            this.colHp.ReadOnly = true;
            this.colHp.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colHp.ToolTipText = "Нагрузки в горизонтальном профиле в процентах от допустимого";
            this.colHp.Width = 35;
            // 
            // colBracket
            // 
            this.colBracket.HeaderText = "Кр%";
            this.colBracket.Name = "colBracket";
            this.colBracket.ReadOnly = true;
            this.colBracket.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colBracket.ToolTipText = "Нагрузки в кронштейне в процентах от допустимого";
            this.colBracket.Width = 34;
            // 
            // colExtender
            // 
            this.colExtender.HeaderText = "У%";
            this.colExtender.Name = "colExtender";
            this.colExtender.ReadOnly = true;
            this.colExtender.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colExtender.ToolTipText = "Нагрузки в удлинителе в процентах от допустимого";
            this.colExtender.Width = 29;
            // 
            // colPrice
            // 
            this.colPrice.HeaderText = "Цена";
            this.colPrice.Name = "colPrice";
            this.colPrice.ReadOnly = true;
            this.colPrice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPrice.ToolTipText = "Условная цена глухого участка";
            this.colPrice.Width = 39;
            // 
            // MaxBracketVStepControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.dgv);
            this.DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "MaxBracketVStepControl";
            this.Size = new System.Drawing.Size(600, 300);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private StatUs.UI.Controls.Grids.GridMaxVStepResults dgv;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBracketMark;
        private System.Windows.Forms.DataGridViewTextBoxColumn colExtenderMark;
        private System.Windows.Forms.DataGridViewTextBoxColumn colHPMark;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVStep;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAnker;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAnkerWind;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVpStress;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVpDeflect;
        private System.Windows.Forms.DataGridViewTextBoxColumn colHp;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBracket;
        private System.Windows.Forms.DataGridViewTextBoxColumn colExtender;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPrice;
    }
}
