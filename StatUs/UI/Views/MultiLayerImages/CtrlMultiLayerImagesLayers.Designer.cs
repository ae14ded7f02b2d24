namespace StatUs.UI.Views.MultiLayerImages
{
    partial class CtrlMultiLayerImagesLayers
    {
        /// <summary> 
        /// Требуется переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически создаемый конструктором компонентов

        /// <summary> 
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnMain = new System.Windows.Forms.Panel();
            this.dgvLayers = new System.Windows.Forms.DataGridView();
            this.colOnOff = new System.Windows.Forms.DataGridViewImageColumn();
            this.colLayerName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colConditions = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnImage = new System.Windows.Forms.TableLayoutPanel();
            this.tbImageConditions = new System.Windows.Forms.Label();
            this.lbImageName = new System.Windows.Forms.Label();
            this.lbImageConditions = new System.Windows.Forms.Label();
            this.tbImageName = new System.Windows.Forms.TextBox();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.menuMain = new System.Windows.Forms.ToolStrip();
            this.lbLayerMenu = new System.Windows.Forms.ToolStripLabel();
            this.miAddLayer = new System.Windows.Forms.ToolStripButton();
            this.miMoveLayerUp = new System.Windows.Forms.ToolStripButton();
            this.miMoveLayerDown = new System.Windows.Forms.ToolStripButton();
            this.miRemoveLayer = new System.Windows.Forms.ToolStripButton();
            this.pnMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLayers)).BeginInit();
            this.pnImage.SuspendLayout();
            this.menuMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnMain
            // 
            this.pnMain.AutoScroll = true;
            this.pnMain.Controls.Add(this.dgvLayers);
            this.pnMain.Controls.Add(this.pnImage);
            this.pnMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnMain.Location = new System.Drawing.Point(0, 39);
            this.pnMain.Margin = new System.Windows.Forms.Padding(0);
            this.pnMain.Name = "pnMain";
            this.pnMain.Size = new System.Drawing.Size(1362, 515);
            this.pnMain.TabIndex = 2;
            // 
            // dgvLayers
            // 
            this.dgvLayers.AllowUserToAddRows = false;
            this.dgvLayers.AllowUserToDeleteRows = false;
            this.dgvLayers.AllowUserToResizeColumns = false;
            this.dgvLayers.AllowUserToResizeRows = false;
            this.dgvLayers.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvLayers.BackgroundColor = System.Drawing.Color.White;
            this.dgvLayers.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvLayers.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLayers.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colOnOff,
            this.colLayerName,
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
            this.dgvLayers.Location = new System.Drawing.Point(0, 60);
            this.dgvLayers.Name = "dgvLayers";
            this.dgvLayers.RowHeadersVisible = false;
            this.dgvLayers.RowHeadersWidth = 51;
            this.dgvLayers.RowTemplate.Height = 24;
            this.dgvLayers.Size = new System.Drawing.Size(1362, 455);
            this.dgvLayers.TabIndex = 1;
            this.dgvLayers.VirtualMode = true;
            this.dgvLayers.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellClick);
            this.dgvLayers.CellValueNeeded += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.dgv_CellValueNeeded);
            this.dgvLayers.CellValuePushed += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.dgv_CellValuePushed);
            this.dgvLayers.SelectionChanged += new System.EventHandler(this.dgvLayers_SelectionChanged);
            // 
            // colOnOff
            // 
            this.colOnOff.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colOnOff.HeaderText = "Вкл";
            this.colOnOff.MinimumWidth = 6;
            this.colOnOff.Name = "colOnOff";
            this.colOnOff.ReadOnly = true;
            this.colOnOff.Width = 43;
            // 
            // colLayerName
            // 
            this.colLayerName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colLayerName.HeaderText = "Название слоя";
            this.colLayerName.MinimumWidth = 6;
            this.colLayerName.Name = "colLayerName";
            this.colLayerName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colLayerName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colLayerName.Width = 118;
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
            // pnImage
            // 
            this.pnImage.AutoSize = true;
            this.pnImage.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnImage.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.pnImage.ColumnCount = 2;
            this.pnImage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnImage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnImage.Controls.Add(this.tbImageConditions, 1, 1);
            this.pnImage.Controls.Add(this.lbImageName, 0, 0);
            this.pnImage.Controls.Add(this.lbImageConditions, 0, 1);
            this.pnImage.Controls.Add(this.tbImageName, 1, 0);
            this.pnImage.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnImage.Location = new System.Drawing.Point(0, 0);
            this.pnImage.Name = "pnImage";
            this.pnImage.RowCount = 2;
            this.pnImage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnImage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnImage.Size = new System.Drawing.Size(1362, 60);
            this.pnImage.TabIndex = 2;
            // 
            // tbImageConditions
            // 
            this.tbImageConditions.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbImageConditions.Location = new System.Drawing.Point(266, 29);
            this.tbImageConditions.Name = "tbImageConditions";
            this.tbImageConditions.Padding = new System.Windows.Forms.Padding(3);
            this.tbImageConditions.Size = new System.Drawing.Size(1092, 30);
            this.tbImageConditions.TabIndex = 3;
            this.tbImageConditions.Text = "Условие вставки изображения";
            this.tbImageConditions.Click += new System.EventHandler(this.tbImageConditions_Click);
            // 
            // lbImageName
            // 
            this.lbImageName.AutoSize = true;
            this.lbImageName.Location = new System.Drawing.Point(4, 1);
            this.lbImageName.Name = "lbImageName";
            this.lbImageName.Padding = new System.Windows.Forms.Padding(3);
            this.lbImageName.Size = new System.Drawing.Size(200, 27);
            this.lbImageName.TabIndex = 0;
            this.lbImageName.Text = "Название изображения";
            // 
            // lbImageConditions
            // 
            this.lbImageConditions.AutoSize = true;
            this.lbImageConditions.Location = new System.Drawing.Point(4, 29);
            this.lbImageConditions.Name = "lbImageConditions";
            this.lbImageConditions.Padding = new System.Windows.Forms.Padding(3);
            this.lbImageConditions.Size = new System.Drawing.Size(255, 27);
            this.lbImageConditions.TabIndex = 1;
            this.lbImageConditions.Text = "Условие вставки изображения";
            // 
            // tbImageName
            // 
            this.tbImageName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbImageName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbImageName.Location = new System.Drawing.Point(266, 4);
            this.tbImageName.Name = "tbImageName";
            this.tbImageName.Size = new System.Drawing.Size(1092, 20);
            this.tbImageName.TabIndex = 2;
            this.tbImageName.TextChanged += new System.EventHandler(this.tbImageName_TextChanged);
            // 
            // menuMain
            // 
            this.menuMain.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.menuMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.menuMain.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lbLayerMenu,
            this.miAddLayer,
            this.miMoveLayerUp,
            this.miMoveLayerDown,
            this.miRemoveLayer});
            this.menuMain.Location = new System.Drawing.Point(0, 0);
            this.menuMain.Name = "menuMain";
            this.menuMain.Size = new System.Drawing.Size(1362, 39);
            this.menuMain.TabIndex = 22;
            this.menuMain.Text = "toolStrip1";
            // 
            // lbLayerMenu
            // 
            this.lbLayerMenu.Name = "lbLayerMenu";
            this.lbLayerMenu.Size = new System.Drawing.Size(157, 36);
            this.lbLayerMenu.Text = "Слои изображения";
            // 
            // miAddLayer
            // 
            this.miAddLayer.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.miAddLayer.Image = global::StatUs.UI.Properties.Resources.PlusIcon;
            this.miAddLayer.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.miAddLayer.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.miAddLayer.Name = "miAddLayer";
            this.miAddLayer.Size = new System.Drawing.Size(36, 36);
            this.miAddLayer.Text = "Добавить слой изображения";
            this.miAddLayer.Click += new System.EventHandler(this.miAddLayer_Click);
            // 
            // miMoveLayerUp
            // 
            this.miMoveLayerUp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.miMoveLayerUp.Image = global::StatUs.UI.Properties.Resources.UpIcon;
            this.miMoveLayerUp.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.miMoveLayerUp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.miMoveLayerUp.Name = "miMoveLayerUp";
            this.miMoveLayerUp.Size = new System.Drawing.Size(36, 36);
            this.miMoveLayerUp.Text = "Переметить слой вверх в списке слоёв изображения";
            this.miMoveLayerUp.Click += new System.EventHandler(this.miMoveLayerUp_Click);
            // 
            // miMoveLayerDown
            // 
            this.miMoveLayerDown.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.miMoveLayerDown.Image = global::StatUs.UI.Properties.Resources.DownIcon;
            this.miMoveLayerDown.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.miMoveLayerDown.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.miMoveLayerDown.Name = "miMoveLayerDown";
            this.miMoveLayerDown.Size = new System.Drawing.Size(36, 36);
            this.miMoveLayerDown.Text = "Переметить слой вниз в списке слоёв изображения";
            this.miMoveLayerDown.Click += new System.EventHandler(this.miMoveLayerDown_Click);
            // 
            // miRemoveLayer
            // 
            this.miRemoveLayer.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.miRemoveLayer.Image = global::StatUs.UI.Properties.Resources.Close32Icon;
            this.miRemoveLayer.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.miRemoveLayer.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.miRemoveLayer.Name = "miRemoveLayer";
            this.miRemoveLayer.Size = new System.Drawing.Size(36, 36);
            this.miRemoveLayer.Text = "Удалить слой изображения";
            this.miRemoveLayer.Click += new System.EventHandler(this.miRemoveLayer_Click);
            // 
            // CtrlMultiLayerImagesLayers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnMain);
            this.Controls.Add(this.menuMain);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "CtrlMultiLayerImagesLayers";
            this.Size = new System.Drawing.Size(1362, 554);
            this.pnMain.ResumeLayout(false);
            this.pnMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLayers)).EndInit();
            this.pnImage.ResumeLayout(false);
            this.pnImage.PerformLayout();
            this.menuMain.ResumeLayout(false);
            this.menuMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Panel pnMain;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.DataGridView dgvLayers;
        private System.Windows.Forms.DataGridViewImageColumn colOnOff;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLayerName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colConditions;
        private System.Windows.Forms.TableLayoutPanel pnImage;
        private System.Windows.Forms.Label tbImageConditions;
        private System.Windows.Forms.Label lbImageName;
        private System.Windows.Forms.Label lbImageConditions;
        private System.Windows.Forms.TextBox tbImageName;
        private System.Windows.Forms.ToolStrip menuMain;
        private System.Windows.Forms.ToolStripLabel lbLayerMenu;
        private System.Windows.Forms.ToolStripButton miAddLayer;
        private System.Windows.Forms.ToolStripButton miMoveLayerUp;
        private System.Windows.Forms.ToolStripButton miMoveLayerDown;
        private System.Windows.Forms.ToolStripButton miRemoveLayer;
    }
}
