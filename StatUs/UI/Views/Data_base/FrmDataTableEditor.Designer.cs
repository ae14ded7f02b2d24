namespace StatUs.UI.Views.Data_base
{
    partial class FrmDataTableEditor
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDataTableEditor));
            this.btCancel = new System.Windows.Forms.Button();
            this.btOk = new System.Windows.Forms.Button();
            this.pnUpDown = new System.Windows.Forms.FlowLayoutPanel();
            this.btAdd = new System.Windows.Forms.Button();
            this.btUp = new System.Windows.Forms.Button();
            this.btDown = new System.Windows.Forms.Button();
            this.btDuplicate = new System.Windows.Forms.Button();
            this.btDelete = new System.Windows.Forms.Button();
            this.btClear = new System.Windows.Forms.Button();
            this.btIsShowCellRules = new System.Windows.Forms.Button();
            this.btIsShowImage = new System.Windows.Forms.Button();
            this.chbHasImage = new System.Windows.Forms.CheckBox();
            this.chbNoHasImage = new System.Windows.Forms.CheckBox();
            this.btMultiLayerImages = new System.Windows.Forms.Button();
            this.chbHasMultiImage = new System.Windows.Forms.CheckBox();
            this.chbHasNoMultiImage = new System.Windows.Forms.CheckBox();
            this.pnOpenSave = new System.Windows.Forms.FlowLayoutPanel();
            this.btExport = new System.Windows.Forms.Button();
            this.btImport = new System.Windows.Forms.Button();
            this.btHelp = new System.Windows.Forms.Button();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.btToDefault = new System.Windows.Forms.Button();
            this.lbNoItems = new System.Windows.Forms.Label();
            this.dgv = new System.Windows.Forms.DataGridView();
            this.pnOkCancel = new System.Windows.Forms.TableLayoutPanel();
            this.colImageMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.miEditImage = new System.Windows.Forms.ToolStripMenuItem();
            this.miDeleteImage = new System.Windows.Forms.ToolStripMenuItem();
            this.pnUpDown.SuspendLayout();
            this.pnOpenSave.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.pnOkCancel.SuspendLayout();
            this.colImageMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // btCancel
            // 
            this.btCancel.AutoSize = true;
            this.btCancel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancel.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btCancel.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(125, 192, 255);
            this.btCancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DimGray;
            this.btCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btCancel.Location = new System.Drawing.Point(833, 4);
            this.btCancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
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
            this.btOk.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btOk.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(125, 192, 255);
            this.btOk.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DimGray;
            this.btOk.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btOk.Location = new System.Drawing.Point(756, 4);
            this.btOk.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(71, 32);
            this.btOk.TabIndex = 0;
            this.btOk.Text = "    Ok    ";
            this.btOk.UseVisualStyleBackColor = false;
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // pnUpDown
            // 
            this.pnUpDown.AutoSize = true;
            this.pnUpDown.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnUpDown.BackColor = System.Drawing.Color.FromArgb(40, 40, 40);
            this.pnUpDown.Controls.Add(this.btAdd);
            this.pnUpDown.Controls.Add(this.btUp);
            this.pnUpDown.Controls.Add(this.btDown);
            this.pnUpDown.Controls.Add(this.btDuplicate);
            this.pnUpDown.Controls.Add(this.btDelete);
            this.pnUpDown.Controls.Add(this.btClear);
            this.pnUpDown.Controls.Add(this.btIsShowCellRules);
            this.pnUpDown.Controls.Add(this.btIsShowImage);
            this.pnUpDown.Controls.Add(this.chbHasImage);
            this.pnUpDown.Controls.Add(this.chbNoHasImage);
            this.pnUpDown.Controls.Add(this.btMultiLayerImages);
            this.pnUpDown.Controls.Add(this.chbHasMultiImage);
            this.pnUpDown.Controls.Add(this.chbHasNoMultiImage);
            this.pnUpDown.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnUpDown.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.pnUpDown.Location = new System.Drawing.Point(852, 66);
            this.pnUpDown.Margin = new System.Windows.Forms.Padding(0);
            this.pnUpDown.Name = "pnUpDown";
            this.pnUpDown.Size = new System.Drawing.Size(58, 676);
            this.pnUpDown.TabIndex = 4;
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
            this.btAdd.Location = new System.Drawing.Point(9, 0);
            this.btAdd.Margin = new System.Windows.Forms.Padding(9, 0, 9, 0);
            this.btAdd.Name = "btAdd";
            this.btAdd.Size = new System.Drawing.Size(40, 40);
            this.btAdd.TabIndex = 6;
            this.toolTip.SetToolTip(this.btAdd, "Добавить новый элемент");
            this.btAdd.UseVisualStyleBackColor = false;
            this.btAdd.Click += new System.EventHandler(this.btAdd_Click);
            this.btAdd.MouseEnter += new System.EventHandler(this.bt_MouseEnter);
            // 
            // btUp
            // 
            this.btUp.BackColor = System.Drawing.Color.Transparent;
            this.btUp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btUp.Enabled = false;
            this.btUp.FlatAppearance.BorderSize = 0;
            this.btUp.FlatAppearance.CheckedBackColor = System.Drawing.Color.Silver;
            this.btUp.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
            this.btUp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightGray;
            this.btUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btUp.Image = global::StatUs.UI.Properties.Resources.UpIcon;
            this.btUp.Location = new System.Drawing.Point(9, 40);
            this.btUp.Margin = new System.Windows.Forms.Padding(9, 0, 9, 0);
            this.btUp.Name = "btUp";
            this.btUp.Size = new System.Drawing.Size(40, 40);
            this.btUp.TabIndex = 2;
            this.toolTip.SetToolTip(this.btUp, "Переместить элемент вверх по списку");
            this.btUp.UseVisualStyleBackColor = false;
            this.btUp.Click += new System.EventHandler(this.btUp_Click);
            this.btUp.MouseEnter += new System.EventHandler(this.bt_MouseEnter);
            // 
            // btDown
            // 
            this.btDown.BackColor = System.Drawing.Color.Transparent;
            this.btDown.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btDown.Enabled = false;
            this.btDown.FlatAppearance.BorderSize = 0;
            this.btDown.FlatAppearance.CheckedBackColor = System.Drawing.Color.Silver;
            this.btDown.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
            this.btDown.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightGray;
            this.btDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btDown.Image = global::StatUs.UI.Properties.Resources.DownIcon;
            this.btDown.Location = new System.Drawing.Point(9, 80);
            this.btDown.Margin = new System.Windows.Forms.Padding(9, 0, 9, 0);
            this.btDown.Name = "btDown";
            this.btDown.Size = new System.Drawing.Size(40, 40);
            this.btDown.TabIndex = 4;
            this.toolTip.SetToolTip(this.btDown, "Переместить элемент вниз по списку");
            this.btDown.UseVisualStyleBackColor = false;
            this.btDown.Click += new System.EventHandler(this.btDown_Click);
            this.btDown.MouseEnter += new System.EventHandler(this.bt_MouseEnter);
            // 
            // btDuplicate
            // 
            this.btDuplicate.BackColor = System.Drawing.Color.Transparent;
            this.btDuplicate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btDuplicate.Enabled = false;
            this.btDuplicate.FlatAppearance.BorderSize = 0;
            this.btDuplicate.FlatAppearance.CheckedBackColor = System.Drawing.Color.Silver;
            this.btDuplicate.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
            this.btDuplicate.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightGray;
            this.btDuplicate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btDuplicate.Image = global::StatUs.UI.Properties.Resources.copy_32x32;
            this.btDuplicate.Location = new System.Drawing.Point(9, 120);
            this.btDuplicate.Margin = new System.Windows.Forms.Padding(9, 0, 9, 0);
            this.btDuplicate.Name = "btDuplicate";
            this.btDuplicate.Size = new System.Drawing.Size(40, 40);
            this.btDuplicate.TabIndex = 28;
            this.toolTip.SetToolTip(this.btDuplicate, "Сделать копию строки");
            this.btDuplicate.UseVisualStyleBackColor = false;
            this.btDuplicate.Click += new System.EventHandler(this.btDuplicate_Click);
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
            this.btDelete.Location = new System.Drawing.Point(9, 160);
            this.btDelete.Margin = new System.Windows.Forms.Padding(9, 0, 9, 0);
            this.btDelete.Name = "btDelete";
            this.btDelete.Size = new System.Drawing.Size(40, 40);
            this.btDelete.TabIndex = 5;
            this.toolTip.SetToolTip(this.btDelete, "Удалить строку");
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
            this.btClear.Location = new System.Drawing.Point(9, 200);
            this.btClear.Margin = new System.Windows.Forms.Padding(9, 0, 9, 0);
            this.btClear.Name = "btClear";
            this.btClear.Size = new System.Drawing.Size(40, 40);
            this.btClear.TabIndex = 26;
            this.toolTip.SetToolTip(this.btClear, "Удалить все строки");
            this.btClear.UseVisualStyleBackColor = false;
            this.btClear.Click += new System.EventHandler(this.btClear_Click);
            // 
            // btIsShowCellRules
            // 
            this.btIsShowCellRules.BackColor = System.Drawing.Color.Transparent;
            this.btIsShowCellRules.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btIsShowCellRules.FlatAppearance.BorderSize = 0;
            this.btIsShowCellRules.FlatAppearance.CheckedBackColor = System.Drawing.Color.Silver;
            this.btIsShowCellRules.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
            this.btIsShowCellRules.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightGray;
            this.btIsShowCellRules.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btIsShowCellRules.Image = global::StatUs.UI.Properties.Resources.CellRules;
            this.btIsShowCellRules.Location = new System.Drawing.Point(9, 240);
            this.btIsShowCellRules.Margin = new System.Windows.Forms.Padding(9, 0, 9, 0);
            this.btIsShowCellRules.Name = "btIsShowCellRules";
            this.btIsShowCellRules.Size = new System.Drawing.Size(40, 40);
            this.btIsShowCellRules.TabIndex = 25;
            this.btIsShowCellRules.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip.SetToolTip(this.btIsShowCellRules, "Включить условное форматирование ячеек");
            this.btIsShowCellRules.UseVisualStyleBackColor = false;
            this.btIsShowCellRules.Visible = false;
            this.btIsShowCellRules.Click += new System.EventHandler(this.btIsShowCellRules_Click);
            // 
            // btIsShowImage
            // 
            this.btIsShowImage.BackColor = System.Drawing.Color.Transparent;
            this.btIsShowImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btIsShowImage.FlatAppearance.BorderSize = 0;
            this.btIsShowImage.FlatAppearance.CheckedBackColor = System.Drawing.Color.Silver;
            this.btIsShowImage.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
            this.btIsShowImage.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightGray;
            this.btIsShowImage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btIsShowImage.Image = global::StatUs.UI.Properties.Resources.Drawing32;
            this.btIsShowImage.Location = new System.Drawing.Point(9, 280);
            this.btIsShowImage.Margin = new System.Windows.Forms.Padding(9, 0, 9, 0);
            this.btIsShowImage.Name = "btIsShowImage";
            this.btIsShowImage.Size = new System.Drawing.Size(40, 40);
            this.btIsShowImage.TabIndex = 22;
            this.btIsShowImage.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip.SetToolTip(this.btIsShowImage, "Показать столбец с изображениями");
            this.btIsShowImage.UseVisualStyleBackColor = false;
            this.btIsShowImage.Visible = false;
            this.btIsShowImage.Click += new System.EventHandler(this.btIsShowImage_Click);
            // 
            // chbHasImage
            // 
            this.chbHasImage.BackColor = System.Drawing.Color.Transparent;
            this.chbHasImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.chbHasImage.Checked = true;
            this.chbHasImage.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbHasImage.FlatAppearance.BorderSize = 0;
            this.chbHasImage.FlatAppearance.CheckedBackColor = System.Drawing.Color.Silver;
            this.chbHasImage.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
            this.chbHasImage.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightGray;
            this.chbHasImage.Image = global::StatUs.UI.Properties.Resources.Drawing32;
            this.chbHasImage.Location = new System.Drawing.Point(3, 323);
            this.chbHasImage.Name = "chbHasImage";
            this.chbHasImage.Size = new System.Drawing.Size(48, 40);
            this.chbHasImage.TabIndex = 23;
            this.toolTip.SetToolTip(this.chbHasImage, "Показать элементы, у которых есть изображения");
            this.chbHasImage.UseVisualStyleBackColor = false;
            this.chbHasImage.Visible = false;
            this.chbHasImage.CheckedChanged += new System.EventHandler(this.chbHasImage_CheckedChanged);
            // 
            // chbNoHasImage
            // 
            this.chbNoHasImage.BackColor = System.Drawing.Color.Transparent;
            this.chbNoHasImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.chbNoHasImage.Checked = true;
            this.chbNoHasImage.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbNoHasImage.FlatAppearance.BorderSize = 0;
            this.chbNoHasImage.FlatAppearance.CheckedBackColor = System.Drawing.Color.Silver;
            this.chbNoHasImage.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
            this.chbNoHasImage.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightGray;
            this.chbNoHasImage.Image = global::StatUs.UI.Properties.Resources.NoDrawing32;
            this.chbNoHasImage.Location = new System.Drawing.Point(3, 369);
            this.chbNoHasImage.Name = "chbNoHasImage";
            this.chbNoHasImage.Size = new System.Drawing.Size(48, 40);
            this.chbNoHasImage.TabIndex = 24;
            this.toolTip.SetToolTip(this.chbNoHasImage, "Показать элементы, у которых нет изображения");
            this.chbNoHasImage.UseVisualStyleBackColor = false;
            this.chbNoHasImage.Visible = false;
            this.chbNoHasImage.CheckedChanged += new System.EventHandler(this.chbNoHasImage_CheckedChanged);
            // 
            // btMultiLayerImages
            // 
            this.btMultiLayerImages.BackColor = System.Drawing.Color.Transparent;
            this.btMultiLayerImages.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btMultiLayerImages.FlatAppearance.BorderSize = 0;
            this.btMultiLayerImages.FlatAppearance.CheckedBackColor = System.Drawing.Color.Silver;
            this.btMultiLayerImages.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
            this.btMultiLayerImages.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightGray;
            this.btMultiLayerImages.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btMultiLayerImages.Image = global::StatUs.UI.Properties.Resources.MultiLayerImage;
            this.btMultiLayerImages.Location = new System.Drawing.Point(9, 412);
            this.btMultiLayerImages.Margin = new System.Windows.Forms.Padding(9, 0, 9, 0);
            this.btMultiLayerImages.Name = "btMultiLayerImages";
            this.btMultiLayerImages.Size = new System.Drawing.Size(40, 40);
            this.btMultiLayerImages.TabIndex = 27;
            this.btMultiLayerImages.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip.SetToolTip(this.btMultiLayerImages, "Многослойные изображения");
            this.btMultiLayerImages.UseVisualStyleBackColor = false;
            this.btMultiLayerImages.Visible = false;
            this.btMultiLayerImages.Click += new System.EventHandler(this.btMultiLayerImages_Click);
            // 
            // chbHasMultiImage
            // 
            this.chbHasMultiImage.BackColor = System.Drawing.Color.Transparent;
            this.chbHasMultiImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.chbHasMultiImage.Checked = true;
            this.chbHasMultiImage.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbHasMultiImage.FlatAppearance.BorderSize = 0;
            this.chbHasMultiImage.FlatAppearance.CheckedBackColor = System.Drawing.Color.Silver;
            this.chbHasMultiImage.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
            this.chbHasMultiImage.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightGray;
            this.chbHasMultiImage.Image = global::StatUs.UI.Properties.Resources.MultiLayerImage;
            this.chbHasMultiImage.Location = new System.Drawing.Point(3, 455);
            this.chbHasMultiImage.Name = "chbHasMultiImage";
            this.chbHasMultiImage.Size = new System.Drawing.Size(48, 40);
            this.chbHasMultiImage.TabIndex = 29;
            this.toolTip.SetToolTip(this.chbHasMultiImage, "Показать элементы, у которых есть многослойные изображения");
            this.chbHasMultiImage.UseVisualStyleBackColor = false;
            this.chbHasMultiImage.Visible = false;
            this.chbHasMultiImage.CheckedChanged += new System.EventHandler(this.chbHasMultiImage_CheckedChanged);
            // 
            // chbHasNoMultiImage
            // 
            this.chbHasNoMultiImage.BackColor = System.Drawing.Color.Transparent;
            this.chbHasNoMultiImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.chbHasNoMultiImage.Checked = true;
            this.chbHasNoMultiImage.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbHasNoMultiImage.FlatAppearance.BorderSize = 0;
            this.chbHasNoMultiImage.FlatAppearance.CheckedBackColor = System.Drawing.Color.Silver;
            this.chbHasNoMultiImage.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
            this.chbHasNoMultiImage.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightGray;
            this.chbHasNoMultiImage.Image = global::StatUs.UI.Properties.Resources.MultiLayerImageNo;
            this.chbHasNoMultiImage.Location = new System.Drawing.Point(3, 501);
            this.chbHasNoMultiImage.Name = "chbHasNoMultiImage";
            this.chbHasNoMultiImage.Size = new System.Drawing.Size(48, 40);
            this.chbHasNoMultiImage.TabIndex = 30;
            this.toolTip.SetToolTip(this.chbHasNoMultiImage, "Показать элементы, у которых нет многослойных изображений");
            this.chbHasNoMultiImage.UseVisualStyleBackColor = false;
            this.chbHasNoMultiImage.Visible = false;
            this.chbHasNoMultiImage.CheckedChanged += new System.EventHandler(this.chbHasNoMultiImage_CheckedChanged);
            // 
            // pnOpenSave
            // 
            this.pnOpenSave.AutoSize = true;
            this.pnOpenSave.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnOpenSave.BackColor = System.Drawing.Color.FromArgb(40, 40, 40);
            this.pnOpenSave.Controls.Add(this.btExport);
            this.pnOpenSave.Controls.Add(this.btImport);
            this.pnOpenSave.Controls.Add(this.btHelp);
            this.pnOpenSave.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnOpenSave.Location = new System.Drawing.Point(0, 0);
            this.pnOpenSave.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnOpenSave.Name = "pnOpenSave";
            this.pnOpenSave.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnOpenSave.Size = new System.Drawing.Size(910, 66);
            this.pnOpenSave.TabIndex = 2;
            // 
            // btExport
            // 
            this.btExport.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btExport.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(125, 192, 255);
            this.btExport.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DimGray;
            this.btExport.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btExport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btExport.Image = global::StatUs.UI.Properties.Resources.ExportToExcel;
            this.btExport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btExport.Location = new System.Drawing.Point(6, 8);
            this.btExport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btExport.Name = "btExport";
            this.btExport.Size = new System.Drawing.Size(230, 50);
            this.btExport.TabIndex = 19;
            this.btExport.Text = "   Сохранить \r\n   в Excel-файл";
            this.btExport.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btExport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btExport.UseVisualStyleBackColor = true;
            this.btExport.Click += new System.EventHandler(this.btExport_Click);
            // 
            // btImport
            // 
            this.btImport.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btImport.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(125, 192, 255);
            this.btImport.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DimGray;
            this.btImport.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btImport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btImport.Image = global::StatUs.UI.Properties.Resources.ImportFromExcel;
            this.btImport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btImport.Location = new System.Drawing.Point(242, 8);
            this.btImport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btImport.Name = "btImport";
            this.btImport.Size = new System.Drawing.Size(230, 50);
            this.btImport.TabIndex = 20;
            this.btImport.Text = "   Загрузить \r\n   из Excel-файла";
            this.btImport.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btImport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btImport.UseVisualStyleBackColor = true;
            this.btImport.Click += new System.EventHandler(this.btImport_Click);
            // 
            // btHelp
            // 
            this.btHelp.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btHelp.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(125, 192, 255);
            this.btHelp.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DimGray;
            this.btHelp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btHelp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btHelp.Image = global::StatUs.UI.Properties.Resources.Help32;
            this.btHelp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btHelp.Location = new System.Drawing.Point(478, 8);
            this.btHelp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btHelp.Name = "btHelp";
            this.btHelp.Size = new System.Drawing.Size(110, 50);
            this.btHelp.TabIndex = 21;
            this.btHelp.Text = "Справка";
            this.btHelp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btHelp.UseVisualStyleBackColor = true;
            this.btHelp.Click += new System.EventHandler(this.btHelp_Click);
            // 
            // btToDefault
            // 
            this.btToDefault.AutoSize = true;
            this.btToDefault.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btToDefault.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btToDefault.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(125, 192, 255);
            this.btToDefault.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DimGray;
            this.btToDefault.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btToDefault.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btToDefault.Location = new System.Drawing.Point(3, 4);
            this.btToDefault.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btToDefault.Name = "btToDefault";
            this.btToDefault.Size = new System.Drawing.Size(126, 32);
            this.btToDefault.TabIndex = 2;
            this.btToDefault.Text = "По умолчанию";
            this.toolTip.SetToolTip(this.btToDefault, "Вернуть данные до базовых");
            this.btToDefault.UseVisualStyleBackColor = false;
            this.btToDefault.Click += new System.EventHandler(this.btToDefault_Click);
            // 
            // lbNoItems
            // 
            this.lbNoItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbNoItems.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbNoItems.ForeColor = System.Drawing.Color.FromArgb(125, 192, 255);
            this.lbNoItems.Location = new System.Drawing.Point(0, 66);
            this.lbNoItems.Name = "lbNoItems";
            this.lbNoItems.Size = new System.Drawing.Size(852, 676);
            this.lbNoItems.TabIndex = 18;
            this.lbNoItems.Text = "Добавьте новые элементы при помощи кнопки \"+\" справа";
            this.lbNoItems.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dgv
            // 
            this.dgv.AllowDrop = true;
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeColumns = false;
            this.dgv.AllowUserToResizeRows = false;
            this.dgv.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgv.BackgroundColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.dgv.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.SkyBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgv.GridColor = System.Drawing.Color.DimGray;
            this.dgv.Location = new System.Drawing.Point(0, 66);
            this.dgv.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowHeadersWidth = 20;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgv.Size = new System.Drawing.Size(852, 676);
            this.dgv.TabIndex = 15;
            this.dgv.VirtualMode = true;
            this.dgv.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellClick);
            this.dgv.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgv_CellFormatting);
            this.dgv.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_CellMouseDown);
            this.dgv.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellMouseEnter);
            this.dgv.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellMouseLeave);
            this.dgv.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgv_CellValidating);
            this.dgv.CellValueNeeded += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.dgv_CellValueNeeded);
            this.dgv.CellValuePushed += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.dgv_CellValuePushed);
            this.dgv.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_ColumnHeaderMouseClick);
            this.dgv.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgv_DataError);
            this.dgv.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgv_EditingControlShowing);
            this.dgv.SelectionChanged += new System.EventHandler(this.dgv_SelectionChanged);
            this.dgv.MouseLeave += new System.EventHandler(this.dgv_MouseLeave);
            // 
            // pnOkCancel
            // 
            this.pnOkCancel.AutoSize = true;
            this.pnOkCancel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnOkCancel.BackColor = System.Drawing.Color.FromArgb(40, 40, 40);
            this.pnOkCancel.ColumnCount = 3;
            this.pnOkCancel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnOkCancel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnOkCancel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnOkCancel.Controls.Add(this.btCancel, 2, 0);
            this.pnOkCancel.Controls.Add(this.btToDefault, 0, 0);
            this.pnOkCancel.Controls.Add(this.btOk, 1, 0);
            this.pnOkCancel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnOkCancel.Location = new System.Drawing.Point(0, 742);
            this.pnOkCancel.Name = "pnOkCancel";
            this.pnOkCancel.RowCount = 1;
            this.pnOkCancel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnOkCancel.Size = new System.Drawing.Size(910, 40);
            this.pnOkCancel.TabIndex = 19;
            // 
            // colImageMenu
            // 
            this.colImageMenu.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.colImageMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miEditImage,
            this.miDeleteImage});
            this.colImageMenu.Name = "colImageMenu";
            this.colImageMenu.Size = new System.Drawing.Size(210, 56);
            this.colImageMenu.Opening += new System.ComponentModel.CancelEventHandler(this.colImageMenu_Opening);
            // 
            // miEditImage
            // 
            this.miEditImage.Image = global::StatUs.UI.Properties.Resources.Edit16;
            this.miEditImage.Name = "miEditImage";
            this.miEditImage.Size = new System.Drawing.Size(209, 26);
            this.miEditImage.Text = "Изменить изображение";
            this.miEditImage.Click += new System.EventHandler(this.miEditImage_Click);
            // 
            // miDeleteImage
            // 
            this.miDeleteImage.Image = global::StatUs.UI.Properties.Resources.Close16Red;
            this.miDeleteImage.Name = "miDeleteImage";
            this.miDeleteImage.Size = new System.Drawing.Size(209, 26);
            this.miDeleteImage.Text = "Удалить изображение";
            this.miDeleteImage.Click += new System.EventHandler(this.miDeleteImage_Click);
            // 
            // FrmDataTableEditor
            // 
            this.AcceptButton = this.btOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.ClientSize = new System.Drawing.Size(910, 782);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.lbNoItems);
            this.Controls.Add(this.pnUpDown);
            this.Controls.Add(this.pnOpenSave);
            this.Controls.Add(this.pnOkCancel);
            this.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ForeColor = System.Drawing.Color.Gainsboro;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(5);
            this.MinimumSize = new System.Drawing.Size(569, 240);
            this.Name = "FrmDataTableEditor";
            this.Text = "Редактирование";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmEditItems_FormClosing);
            this.pnUpDown.ResumeLayout(false);
            this.pnOpenSave.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.pnOkCancel.ResumeLayout(false);
            this.pnOkCancel.PerformLayout();
            this.colImageMenu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btCancel;
        private System.Windows.Forms.Button btOk;
        private System.Windows.Forms.FlowLayoutPanel pnUpDown;
        private System.Windows.Forms.Button btUp;
        private System.Windows.Forms.Button btDown;
        private System.Windows.Forms.DataGridView dgv;
        private System.Windows.Forms.Button btAdd;
        private System.Windows.Forms.Button btDelete;
        private System.Windows.Forms.FlowLayoutPanel pnOpenSave;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Label lbNoItems;
        private System.Windows.Forms.Button btExport;
        private System.Windows.Forms.Button btImport;
        private System.Windows.Forms.Button btHelp;
        private System.Windows.Forms.Button btIsShowImage;
        private System.Windows.Forms.CheckBox chbHasImage;
        private System.Windows.Forms.CheckBox chbNoHasImage;
        private System.Windows.Forms.Button btIsShowCellRules;
        private System.Windows.Forms.Button btClear;
        private System.Windows.Forms.Button btToDefault;
        private System.Windows.Forms.TableLayoutPanel pnOkCancel;
        private System.Windows.Forms.ContextMenuStrip colImageMenu;
        private System.Windows.Forms.ToolStripMenuItem miDeleteImage;
        private System.Windows.Forms.Button btMultiLayerImages;
        private System.Windows.Forms.ToolStripMenuItem miEditImage;
        private System.Windows.Forms.Button btDuplicate;
        private System.Windows.Forms.CheckBox chbHasMultiImage;
        private System.Windows.Forms.CheckBox chbHasNoMultiImage;
    }
}
