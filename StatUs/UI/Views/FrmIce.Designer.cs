namespace StatUs.UI.Views
{
    partial class FrmIce
    {
        /// <summary>
        /// Обязательная переменная конструктора.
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



        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmIce));
            this.pnOkCancel = new System.Windows.Forms.FlowLayoutPanel();
            this.btCancel = new System.Windows.Forms.Button();
            this.btOk = new System.Windows.Forms.Button();
            this.btIceOff = new System.Windows.Forms.RadioButton();
            this.btIceSP20 = new System.Windows.Forms.RadioButton();
            this.gbMode = new System.Windows.Forms.GroupBox();
            this.btIceByUser = new System.Windows.Forms.RadioButton();
            this.gbByUser = new System.Windows.Forms.GroupBox();
            this.pnByUser = new System.Windows.Forms.TableLayoutPanel();
            this.nudIceNorm = new MelteRio.Controls.FNumericUpDown();
            this.nudIceCalc = new MelteRio.Controls.FNumericUpDown();
            this.lbIceNorm = new MelteRio.Controls.FButton.FButton();
            this.lbIceCalc = new MelteRio.Controls.FButton.FButton();
            this.gbSP20 = new System.Windows.Forms.GroupBox();
            this.pnSP20 = new System.Windows.Forms.TableLayoutPanel();
            this.pnAreaCoef = new System.Windows.Forms.Panel();
            this.btHelpAreaCoef = new System.Windows.Forms.Button();
            this.lbAreaCoef = new MelteRio.Controls.FButton.FButton();
            this.nudAreaCoef = new MelteRio.Controls.FNumericUpDown();
            this.lbIceDistrict = new MelteRio.Controls.FButton.FButton();
            this.cbIceDistrict = new MelteRio.Controls.ComboBoxTextAlign();
            this.pnMain = new System.Windows.Forms.TableLayoutPanel();
            this.pnOkCancel.SuspendLayout();
            this.gbMode.SuspendLayout();
            this.gbByUser.SuspendLayout();
            this.pnByUser.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudIceNorm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIceCalc)).BeginInit();
            this.gbSP20.SuspendLayout();
            this.pnSP20.SuspendLayout();
            this.pnAreaCoef.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAreaCoef)).BeginInit();
            this.pnMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnOkCancel
            // 
            this.pnOkCancel.AutoSize = true;
            this.pnOkCancel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnOkCancel.Controls.Add(this.btCancel);
            this.pnOkCancel.Controls.Add(this.btOk);
            this.pnOkCancel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnOkCancel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.pnOkCancel.Location = new System.Drawing.Point(0, 370);
            this.pnOkCancel.Name = "pnOkCancel";
            this.pnOkCancel.Padding = new System.Windows.Forms.Padding(3);
            this.pnOkCancel.Size = new System.Drawing.Size(363, 45);
            this.pnOkCancel.TabIndex = 2;
            // 
            // btCancel
            // 
            this.btCancel.AutoSize = true;
            this.btCancel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancel.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btCancel.Location = new System.Drawing.Point(273, 6);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(81, 33);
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
            this.btOk.Location = new System.Drawing.Point(185, 6);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(82, 33);
            this.btOk.TabIndex = 0;
            this.btOk.Text = "    Ok    ";
            this.btOk.UseVisualStyleBackColor = false;
            // 
            // btIceOff
            // 
            this.btIceOff.AutoSize = true;
            this.btIceOff.Dock = System.Windows.Forms.DockStyle.Top;
            this.btIceOff.Image = global::StatUs.UI.Properties.Resources.Summer48;
            this.btIceOff.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btIceOff.Location = new System.Drawing.Point(3, 125);
            this.btIceOff.Name = "btIceOff";
            this.btIceOff.Padding = new System.Windows.Forms.Padding(10, 0, 0, 3);
            this.btIceOff.Size = new System.Drawing.Size(351, 51);
            this.btIceOff.TabIndex = 4;
            this.btIceOff.TabStop = true;
            this.btIceOff.Text = "Без учёта гололёдной нагрузки";
            this.btIceOff.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btIceOff.UseVisualStyleBackColor = true;
            this.btIceOff.CheckedChanged += new System.EventHandler(this.btIceOff_CheckedChanged);
            // 
            // btIceSP20
            // 
            this.btIceSP20.AutoSize = true;
            this.btIceSP20.Dock = System.Windows.Forms.DockStyle.Top;
            this.btIceSP20.Image = global::StatUs.UI.Properties.Resources.SummerWinter48;
            this.btIceSP20.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btIceSP20.Location = new System.Drawing.Point(3, 23);
            this.btIceSP20.Name = "btIceSP20";
            this.btIceSP20.Padding = new System.Windows.Forms.Padding(10, 0, 0, 3);
            this.btIceSP20.Size = new System.Drawing.Size(351, 51);
            this.btIceSP20.TabIndex = 5;
            this.btIceSP20.TabStop = true;
            this.btIceSP20.Text = "Расчёт с учётом гололёдной нагрузки \r\nГололёдная нагрузка по СП 20.13330.2016";
            this.btIceSP20.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btIceSP20.UseVisualStyleBackColor = true;
            this.btIceSP20.CheckedChanged += new System.EventHandler(this.btIceSP20_CheckedChanged);
            // 
            // gbMode
            // 
            this.gbMode.AutoSize = true;
            this.gbMode.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbMode.Controls.Add(this.btIceOff);
            this.gbMode.Controls.Add(this.btIceByUser);
            this.gbMode.Controls.Add(this.btIceSP20);
            this.gbMode.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbMode.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.gbMode.Location = new System.Drawing.Point(3, 3);
            this.gbMode.Name = "gbMode";
            this.gbMode.Padding = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this.gbMode.Size = new System.Drawing.Size(357, 186);
            this.gbMode.TabIndex = 6;
            this.gbMode.TabStop = false;
            this.gbMode.Text = "Выберите тип расчёта";
            // 
            // btIceByUser
            // 
            this.btIceByUser.AutoSize = true;
            this.btIceByUser.Dock = System.Windows.Forms.DockStyle.Top;
            this.btIceByUser.Image = global::StatUs.UI.Properties.Resources.SummerWinter48;
            this.btIceByUser.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btIceByUser.Location = new System.Drawing.Point(3, 74);
            this.btIceByUser.Name = "btIceByUser";
            this.btIceByUser.Padding = new System.Windows.Forms.Padding(10, 0, 0, 3);
            this.btIceByUser.Size = new System.Drawing.Size(351, 51);
            this.btIceByUser.TabIndex = 6;
            this.btIceByUser.TabStop = true;
            this.btIceByUser.Text = "Расчёт с учётом гололёдной нагрузки \r\nВвод данных по гололёдной нагрузке вручную";
            this.btIceByUser.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btIceByUser.UseVisualStyleBackColor = true;
            this.btIceByUser.CheckedChanged += new System.EventHandler(this.btIceByUser_CheckedChanged);
            // 
            // gbByUser
            // 
            this.gbByUser.AutoSize = true;
            this.gbByUser.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbByUser.Controls.Add(this.pnByUser);
            this.gbByUser.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbByUser.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.gbByUser.Location = new System.Drawing.Point(3, 284);
            this.gbByUser.Name = "gbByUser";
            this.gbByUser.Size = new System.Drawing.Size(357, 83);
            this.gbByUser.TabIndex = 11;
            this.gbByUser.TabStop = false;
            this.gbByUser.Text = "Данные для расчёта";
            // 
            // pnByUser
            // 
            this.pnByUser.AutoSize = true;
            this.pnByUser.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnByUser.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.pnByUser.ColumnCount = 2;
            this.pnByUser.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnByUser.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnByUser.Controls.Add(this.nudIceNorm, 1, 1);
            this.pnByUser.Controls.Add(this.nudIceCalc, 1, 0);
            this.pnByUser.Controls.Add(this.lbIceNorm, 0, 1);
            this.pnByUser.Controls.Add(this.lbIceCalc, 0, 0);
            this.pnByUser.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnByUser.Location = new System.Drawing.Point(3, 23);
            this.pnByUser.Name = "pnByUser";
            this.pnByUser.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.pnByUser.RowCount = 2;
            this.pnByUser.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnByUser.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnByUser.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pnByUser.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pnByUser.Size = new System.Drawing.Size(351, 57);
            this.pnByUser.TabIndex = 8;
            // 
            // nudIceNorm
            // 
            this.nudIceNorm.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.nudIceNorm.AutoSize = true;
            this.nudIceNorm.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.nudIceNorm.DecimalPlacesMax = ((uint)(3u));
            this.nudIceNorm.ForeColor = System.Drawing.Color.Gainsboro;
            this.nudIceNorm.InterceptArrowKeys = false;
            this.nudIceNorm.Location = new System.Drawing.Point(175, 29);
            this.nudIceNorm.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.nudIceNorm.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.nudIceNorm.MeasureUnit = "кН/м²";
            this.nudIceNorm.Name = "nudIceNorm";
            this.nudIceNorm.Size = new System.Drawing.Size(175, 27);
            this.nudIceNorm.TabIndex = 1233;
            this.nudIceNorm.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudIceNorm.ToolTipText = "";
            this.nudIceNorm.ValueChanged += new System.EventHandler(this.nudIceNorm_ValueChanged);
            // 
            // nudIceCalc
            // 
            this.nudIceCalc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.nudIceCalc.AutoSize = true;
            this.nudIceCalc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.nudIceCalc.DecimalPlacesMax = ((uint)(3u));
            this.nudIceCalc.ForeColor = System.Drawing.Color.Gainsboro;
            this.nudIceCalc.InterceptArrowKeys = false;
            this.nudIceCalc.Location = new System.Drawing.Point(175, 1);
            this.nudIceCalc.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.nudIceCalc.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.nudIceCalc.MeasureUnit = "кН/м²";
            this.nudIceCalc.Name = "nudIceCalc";
            this.nudIceCalc.Size = new System.Drawing.Size(175, 27);
            this.nudIceCalc.TabIndex = 1232;
            this.nudIceCalc.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudIceCalc.ToolTipText = "";
            this.nudIceCalc.ValueChanged += new System.EventHandler(this.nudIceCalc_ValueChanged);
            // 
            // lbIceNorm
            // 
            this.lbIceNorm.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.lbIceNorm.BorderColor = System.Drawing.Color.Black;
            this.lbIceNorm.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbIceNorm.Checked = false;
            this.lbIceNorm.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbIceNorm.EditButtonVisible = false;
            this.lbIceNorm.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbIceNorm.Image = null;
            this.lbIceNorm.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbIceNorm.IsButton = false;
            this.lbIceNorm.IsProgressive = false;
            this.lbIceNorm.Location = new System.Drawing.Point(1, 29);
            this.lbIceNorm.Margin = new System.Windows.Forms.Padding(1, 0, 1, 1);
            this.lbIceNorm.Name = "lbIceNorm";
            this.lbIceNorm.OpeningControls = null;
            this.lbIceNorm.Size = new System.Drawing.Size(173, 23);
            this.lbIceNorm.TabIndex = 1179;
            this.lbIceNorm.TabStop = false;
            this.lbIceNorm.Text = "Норм. гололёд";
            this.lbIceNorm.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbIceNorm.ToolTipText = "Нормативная гололёдная нагрузка";
            // 
            // lbIceCalc
            // 
            this.lbIceCalc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.lbIceCalc.BorderColor = System.Drawing.Color.Black;
            this.lbIceCalc.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbIceCalc.Checked = false;
            this.lbIceCalc.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbIceCalc.EditButtonVisible = false;
            this.lbIceCalc.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbIceCalc.Image = null;
            this.lbIceCalc.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbIceCalc.IsButton = false;
            this.lbIceCalc.IsProgressive = false;
            this.lbIceCalc.Location = new System.Drawing.Point(1, 1);
            this.lbIceCalc.Margin = new System.Windows.Forms.Padding(1, 0, 1, 1);
            this.lbIceCalc.Name = "lbIceCalc";
            this.lbIceCalc.OpeningControls = null;
            this.lbIceCalc.Size = new System.Drawing.Size(173, 23);
            this.lbIceCalc.TabIndex = 1178;
            this.lbIceCalc.TabStop = false;
            this.lbIceCalc.Text = "Расч. гололёд";
            this.lbIceCalc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbIceCalc.ToolTipText = "Расчётная гололёдная нагрузка";
            // 
            // gbSP20
            // 
            this.gbSP20.AutoSize = true;
            this.gbSP20.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbSP20.Controls.Add(this.pnSP20);
            this.gbSP20.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbSP20.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.gbSP20.Location = new System.Drawing.Point(3, 195);
            this.gbSP20.Name = "gbSP20";
            this.gbSP20.Size = new System.Drawing.Size(357, 83);
            this.gbSP20.TabIndex = 10;
            this.gbSP20.TabStop = false;
            this.gbSP20.Text = "Данные для расчёта";
            // 
            // pnSP20
            // 
            this.pnSP20.AutoSize = true;
            this.pnSP20.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnSP20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.pnSP20.ColumnCount = 2;
            this.pnSP20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnSP20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnSP20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pnSP20.Controls.Add(this.pnAreaCoef, 0, 1);
            this.pnSP20.Controls.Add(this.nudAreaCoef, 1, 1);
            this.pnSP20.Controls.Add(this.lbIceDistrict, 0, 0);
            this.pnSP20.Controls.Add(this.cbIceDistrict, 1, 0);
            this.pnSP20.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnSP20.Location = new System.Drawing.Point(3, 23);
            this.pnSP20.Name = "pnSP20";
            this.pnSP20.RowCount = 2;
            this.pnSP20.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnSP20.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnSP20.Size = new System.Drawing.Size(351, 57);
            this.pnSP20.TabIndex = 8;
            // 
            // pnAreaCoef
            // 
            this.pnAreaCoef.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnAreaCoef.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.pnAreaCoef.Controls.Add(this.btHelpAreaCoef);
            this.pnAreaCoef.Controls.Add(this.lbAreaCoef);
            this.pnAreaCoef.Location = new System.Drawing.Point(1, 29);
            this.pnAreaCoef.Margin = new System.Windows.Forms.Padding(1, 0, 1, 1);
            this.pnAreaCoef.Name = "pnAreaCoef";
            this.pnAreaCoef.Size = new System.Drawing.Size(195, 23);
            this.pnAreaCoef.TabIndex = 1235;
            // 
            // btHelpAreaCoef
            // 
            this.btHelpAreaCoef.AutoSize = true;
            this.btHelpAreaCoef.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btHelpAreaCoef.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btHelpAreaCoef.Dock = System.Windows.Forms.DockStyle.Left;
            this.btHelpAreaCoef.FlatAppearance.BorderSize = 0;
            this.btHelpAreaCoef.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btHelpAreaCoef.Image = global::StatUs.UI.Properties.Resources.HelpGray16;
            this.btHelpAreaCoef.Location = new System.Drawing.Point(173, 0);
            this.btHelpAreaCoef.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.btHelpAreaCoef.Name = "btHelpAreaCoef";
            this.btHelpAreaCoef.Size = new System.Drawing.Size(22, 23);
            this.btHelpAreaCoef.TabIndex = 1234;
            this.btHelpAreaCoef.UseVisualStyleBackColor = false;
            this.btHelpAreaCoef.Click += new System.EventHandler(this.btHelpAreaCoef_Click);
            // 
            // lbAreaCoef
            // 
            this.lbAreaCoef.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.lbAreaCoef.BorderColor = System.Drawing.Color.Black;
            this.lbAreaCoef.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbAreaCoef.Checked = false;
            this.lbAreaCoef.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbAreaCoef.EditButtonVisible = false;
            this.lbAreaCoef.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbAreaCoef.Image = null;
            this.lbAreaCoef.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbAreaCoef.IsButton = false;
            this.lbAreaCoef.IsProgressive = false;
            this.lbAreaCoef.Location = new System.Drawing.Point(0, 0);
            this.lbAreaCoef.Margin = new System.Windows.Forms.Padding(1, 0, 1, 1);
            this.lbAreaCoef.Name = "lbAreaCoef";
            this.lbAreaCoef.OpeningControls = null;
            this.lbAreaCoef.Size = new System.Drawing.Size(173, 23);
            this.lbAreaCoef.TabIndex = 1179;
            this.lbAreaCoef.TabStop = false;
            this.lbAreaCoef.Text = "Коэф. покрытия гололёдом";
            this.lbAreaCoef.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbAreaCoef.ToolTipText = "";
            // 
            // nudAreaCoef
            // 
            this.nudAreaCoef.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.nudAreaCoef.AutoSize = true;
            this.nudAreaCoef.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.nudAreaCoef.DecimalPlacesMax = ((uint)(3u));
            this.nudAreaCoef.ForeColor = System.Drawing.Color.Gainsboro;
            this.nudAreaCoef.InterceptArrowKeys = false;
            this.nudAreaCoef.Location = new System.Drawing.Point(197, 29);
            this.nudAreaCoef.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.nudAreaCoef.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.nudAreaCoef.MeasureUnit = "";
            this.nudAreaCoef.Name = "nudAreaCoef";
            this.nudAreaCoef.Size = new System.Drawing.Size(153, 27);
            this.nudAreaCoef.TabIndex = 1233;
            this.nudAreaCoef.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudAreaCoef.ToolTipText = "";
            this.nudAreaCoef.ValueChanged += new System.EventHandler(this.nudAreaCoef_ValueChanged);
            // 
            // lbIceDistrict
            // 
            this.lbIceDistrict.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.lbIceDistrict.BorderColor = System.Drawing.Color.Black;
            this.lbIceDistrict.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbIceDistrict.Checked = false;
            this.lbIceDistrict.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbIceDistrict.EditButtonVisible = false;
            this.lbIceDistrict.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbIceDistrict.Image = null;
            this.lbIceDistrict.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbIceDistrict.IsButton = false;
            this.lbIceDistrict.IsProgressive = false;
            this.lbIceDistrict.Location = new System.Drawing.Point(1, 1);
            this.lbIceDistrict.Margin = new System.Windows.Forms.Padding(1);
            this.lbIceDistrict.Name = "lbIceDistrict";
            this.lbIceDistrict.OpeningControls = null;
            this.lbIceDistrict.Size = new System.Drawing.Size(195, 24);
            this.lbIceDistrict.TabIndex = 1178;
            this.lbIceDistrict.TabStop = false;
            this.lbIceDistrict.Text = "Гололёдный район";
            this.lbIceDistrict.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbIceDistrict.ToolTipText = "";
            // 
            // cbIceDistrict
            // 
            this.cbIceDistrict.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbIceDistrict.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.cbIceDistrict.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbIceDistrict.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.cbIceDistrict.ForeColor = System.Drawing.Color.Gainsboro;
            this.cbIceDistrict.FormattingEnabled = true;
            this.cbIceDistrict.FrontColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.cbIceDistrict.Items.AddRange(new object[] {
            "I",
            "II",
            "III",
            "IV",
            "V"});
            this.cbIceDistrict.Location = new System.Drawing.Point(197, 1);
            this.cbIceDistrict.Margin = new System.Windows.Forms.Padding(0, 1, 1, 1);
            this.cbIceDistrict.Name = "cbIceDistrict";
            this.cbIceDistrict.Size = new System.Drawing.Size(153, 27);
            this.cbIceDistrict.TabIndex = 1174;
            this.cbIceDistrict.Text = "I";
            this.cbIceDistrict.SelectedIndexChanged += new System.EventHandler(this.cbIceDistrict_SelectedIndexChanged);
            // 
            // pnMain
            // 
            this.pnMain.AutoSize = true;
            this.pnMain.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnMain.ColumnCount = 1;
            this.pnMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnMain.Controls.Add(this.gbMode, 0, 0);
            this.pnMain.Controls.Add(this.gbSP20, 0, 1);
            this.pnMain.Controls.Add(this.gbByUser, 0, 2);
            this.pnMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnMain.Location = new System.Drawing.Point(0, 0);
            this.pnMain.Name = "pnMain";
            this.pnMain.RowCount = 3;
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.Size = new System.Drawing.Size(363, 370);
            this.pnMain.TabIndex = 7;
            // 
            // FrmIce
            // 
            this.AcceptButton = this.btOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.CancelButton = this.btCancel;
            this.ClientSize = new System.Drawing.Size(384, 411);
            this.Controls.Add(this.pnMain);
            this.Controls.Add(this.pnOkCancel);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ForeColor = System.Drawing.Color.Gainsboro;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(400, 47);
            this.Name = "FrmIce";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Гололёдная нагрузка";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmIce_FormClosing);
            this.pnOkCancel.ResumeLayout(false);
            this.pnOkCancel.PerformLayout();
            this.gbMode.ResumeLayout(false);
            this.gbMode.PerformLayout();
            this.gbByUser.ResumeLayout(false);
            this.gbByUser.PerformLayout();
            this.pnByUser.ResumeLayout(false);
            this.pnByUser.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudIceNorm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIceCalc)).EndInit();
            this.gbSP20.ResumeLayout(false);
            this.gbSP20.PerformLayout();
            this.pnSP20.ResumeLayout(false);
            this.pnSP20.PerformLayout();
            this.pnAreaCoef.ResumeLayout(false);
            this.pnAreaCoef.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAreaCoef)).EndInit();
            this.pnMain.ResumeLayout(false);
            this.pnMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel pnOkCancel;
        private System.Windows.Forms.Button btCancel;
        private System.Windows.Forms.Button btOk;
        private System.Windows.Forms.RadioButton btIceOff;
        private System.Windows.Forms.RadioButton btIceSP20;
        private System.Windows.Forms.GroupBox gbMode;
        private System.Windows.Forms.RadioButton btIceByUser;
        private System.Windows.Forms.GroupBox gbSP20;
        private System.Windows.Forms.TableLayoutPanel pnSP20;
        private MelteRio.Controls.FButton.FButton lbIceDistrict;
        private MelteRio.Controls.ComboBoxTextAlign cbIceDistrict;
        private System.Windows.Forms.GroupBox gbByUser;
        private System.Windows.Forms.TableLayoutPanel pnByUser;
        private MelteRio.Controls.FNumericUpDown nudIceNorm;
        private MelteRio.Controls.FNumericUpDown nudIceCalc;
        private MelteRio.Controls.FButton.FButton lbIceNorm;
        private MelteRio.Controls.FButton.FButton lbIceCalc;
        private System.Windows.Forms.TableLayoutPanel pnMain;
        private MelteRio.Controls.FNumericUpDown nudAreaCoef;
        private MelteRio.Controls.FButton.FButton lbAreaCoef;
        private System.Windows.Forms.Panel pnAreaCoef;
        private System.Windows.Forms.Button btHelpAreaCoef;
    }
}
