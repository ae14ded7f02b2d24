namespace StatUs.UI.Views
{
    partial class FrmError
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmError));
            this.pnExistError = new System.Windows.Forms.Panel();
            this.pnExistDescr = new System.Windows.Forms.Panel();
            this.lbExistDescr = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.pnHistory = new System.Windows.Forms.TableLayoutPanel();
            this.btHistory = new System.Windows.Forms.Button();
            this.pnSend = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btOutlookHelp = new System.Windows.Forms.Button();
            this.btOtherHelp = new System.Windows.Forms.Button();
            this.btSendOther = new System.Windows.Forms.Button();
            this.btSendByOutlook = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.pnNewError = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.btNext = new System.Windows.Forms.Button();
            this.ppcMain = new MelteRio.Controls.PanelPageControl.PanelPageControl();
            this.pnErrorInHelp = new System.Windows.Forms.Panel();
            this.lbHelpDescr = new System.Windows.Forms.Label();
            this.lbHelp = new System.Windows.Forms.Label();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.btToHelp = new System.Windows.Forms.Button();
            this.sep = new System.Windows.Forms.Label();
            this.preSep = new System.Windows.Forms.Label();
            this.pnLogo = new System.Windows.Forms.Panel();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.miCopyMail = new System.Windows.Forms.ToolStripMenuItem();
            this.menuCopy = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.pnExistError.SuspendLayout();
            this.pnExistDescr.SuspendLayout();
            this.pnHistory.SuspendLayout();
            this.pnSend.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.pnNewError.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.ppcMain.SuspendLayout();
            this.pnErrorInHelp.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.pnLogo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            this.menuCopy.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnExistError
            // 
            this.pnExistError.Controls.Add(this.pnExistDescr);
            this.pnExistError.Controls.Add(this.label8);
            this.pnExistError.Controls.Add(this.pnHistory);
            this.pnExistError.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnExistError.Location = new System.Drawing.Point(0, 0);
            this.pnExistError.Name = "pnExistError";
            this.pnExistError.Size = new System.Drawing.Size(510, 296);
            this.pnExistError.TabIndex = 0;
            // 
            // pnExistDescr
            // 
            this.pnExistDescr.AutoScroll = true;
            this.pnExistDescr.Controls.Add(this.lbExistDescr);
            this.pnExistDescr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnExistDescr.Location = new System.Drawing.Point(0, 50);
            this.pnExistDescr.Name = "pnExistDescr";
            this.pnExistDescr.Size = new System.Drawing.Size(510, 200);
            this.pnExistDescr.TabIndex = 24;
            // 
            // lbExistDescr
            // 
            this.lbExistDescr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbExistDescr.ForeColor = System.Drawing.Color.DimGray;
            this.lbExistDescr.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbExistDescr.Location = new System.Drawing.Point(0, 0);
            this.lbExistDescr.Margin = new System.Windows.Forms.Padding(0);
            this.lbExistDescr.Name = "lbExistDescr";
            this.lbExistDescr.Padding = new System.Windows.Forms.Padding(15, 5, 15, 5);
            this.lbExistDescr.Size = new System.Drawing.Size(510, 200);
            this.lbExistDescr.TabIndex = 20;
            this.lbExistDescr.Text = "Версия StatUs: 4.0.0";
            // 
            // label8
            // 
            this.label8.Dock = System.Windows.Forms.DockStyle.Top;
            this.label8.Font = new System.Drawing.Font("Segoe UI Semibold", 13F, System.Drawing.FontStyle.Bold);
            this.label8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(200)))), ((int)(((byte)(100)))));
            this.label8.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label8.Location = new System.Drawing.Point(0, 0);
            this.label8.Margin = new System.Windows.Forms.Padding(0);
            this.label8.Name = "label8";
            this.label8.Padding = new System.Windows.Forms.Padding(15, 5, 5, 5);
            this.label8.Size = new System.Drawing.Size(510, 50);
            this.label8.TabIndex = 22;
            this.label8.Text = "Возникла известная проблема в работе программы";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnHistory
            // 
            this.pnHistory.ColumnCount = 3;
            this.pnHistory.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 47F));
            this.pnHistory.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnHistory.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 47F));
            this.pnHistory.Controls.Add(this.btHistory, 1, 0);
            this.pnHistory.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnHistory.Location = new System.Drawing.Point(0, 250);
            this.pnHistory.Name = "pnHistory";
            this.pnHistory.RowCount = 1;
            this.pnHistory.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnHistory.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pnHistory.Size = new System.Drawing.Size(510, 46);
            this.pnHistory.TabIndex = 23;
            // 
            // btHistory
            // 
            this.btHistory.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btHistory.BackColor = System.Drawing.Color.White;
            this.btHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btHistory.FlatAppearance.BorderColor = System.Drawing.Color.LightSkyBlue;
            this.btHistory.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSkyBlue;
            this.btHistory.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btHistory.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btHistory.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(200)))));
            this.btHistory.Location = new System.Drawing.Point(50, 3);
            this.btHistory.Name = "btHistory";
            this.btHistory.Size = new System.Drawing.Size(410, 40);
            this.btHistory.TabIndex = 12;
            this.btHistory.Text = "Открыть историю версий";
            this.btHistory.UseVisualStyleBackColor = false;
            this.btHistory.Click += new System.EventHandler(this.BtHistory_Click);
            // 
            // pnSend
            // 
            this.pnSend.Controls.Add(this.label2);
            this.pnSend.Controls.Add(this.tableLayoutPanel1);
            this.pnSend.Controls.Add(this.label4);
            this.pnSend.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnSend.Location = new System.Drawing.Point(0, 0);
            this.pnSend.Name = "pnSend";
            this.pnSend.Size = new System.Drawing.Size(510, 296);
            this.pnSend.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.label2.ForeColor = System.Drawing.Color.DimGray;
            this.label2.Location = new System.Drawing.Point(0, 50);
            this.label2.Margin = new System.Windows.Forms.Padding(0);
            this.label2.Name = "label2";
            this.label2.Padding = new System.Windows.Forms.Padding(47, 0, 5, 0);
            this.label2.Size = new System.Drawing.Size(510, 146);
            this.label2.TabIndex = 1;
            this.label2.Text = "Для вложения будут автоматически сгенерированы файлы:\r\n- файл с расчетом\r\n- файл" +
    "ы с настройками \r\n- журнал последних событий\r\n- скриншот экрана";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 47F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 47F));
            this.tableLayoutPanel1.Controls.Add(this.btOutlookHelp, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.btOtherHelp, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.btSendOther, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.btSendByOutlook, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 196);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Padding = new System.Windows.Forms.Padding(3);
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(510, 100);
            this.tableLayoutPanel1.TabIndex = 25;
            // 
            // btOutlookHelp
            // 
            this.btOutlookHelp.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btOutlookHelp.BackColor = System.Drawing.Color.White;
            this.btOutlookHelp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btOutlookHelp.FlatAppearance.BorderColor = System.Drawing.Color.LightSkyBlue;
            this.btOutlookHelp.FlatAppearance.BorderSize = 0;
            this.btOutlookHelp.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSkyBlue;
            this.btOutlookHelp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btOutlookHelp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btOutlookHelp.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btOutlookHelp.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(200)))));
            this.btOutlookHelp.Image = global::StatUs.UI.Properties.Resources.HelpIcon;
            this.btOutlookHelp.Location = new System.Drawing.Point(463, 6);
            this.btOutlookHelp.Name = "btOutlookHelp";
            this.btOutlookHelp.Padding = new System.Windows.Forms.Padding(5);
            this.btOutlookHelp.Size = new System.Drawing.Size(41, 41);
            this.btOutlookHelp.TabIndex = 3;
            this.btOutlookHelp.UseVisualStyleBackColor = false;
            this.btOutlookHelp.Click += new System.EventHandler(this.BtOutlookHelp_Click);
            // 
            // btOtherHelp
            // 
            this.btOtherHelp.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btOtherHelp.BackColor = System.Drawing.Color.White;
            this.btOtherHelp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btOtherHelp.FlatAppearance.BorderColor = System.Drawing.Color.LightSkyBlue;
            this.btOtherHelp.FlatAppearance.BorderSize = 0;
            this.btOtherHelp.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSkyBlue;
            this.btOtherHelp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btOtherHelp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btOtherHelp.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btOtherHelp.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(200)))));
            this.btOtherHelp.Image = global::StatUs.UI.Properties.Resources.HelpIcon;
            this.btOtherHelp.Location = new System.Drawing.Point(463, 53);
            this.btOtherHelp.Name = "btOtherHelp";
            this.btOtherHelp.Padding = new System.Windows.Forms.Padding(5);
            this.btOtherHelp.Size = new System.Drawing.Size(41, 41);
            this.btOtherHelp.TabIndex = 4;
            this.btOtherHelp.UseVisualStyleBackColor = false;
            this.btOtherHelp.Click += new System.EventHandler(this.BtOtherHelp_Click);
            // 
            // btSendOther
            // 
            this.btSendOther.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btSendOther.BackColor = System.Drawing.Color.White;
            this.btSendOther.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btSendOther.FlatAppearance.BorderColor = System.Drawing.Color.LightSkyBlue;
            this.btSendOther.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSkyBlue;
            this.btSendOther.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btSendOther.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btSendOther.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(200)))));
            this.btSendOther.Location = new System.Drawing.Point(53, 53);
            this.btSendOther.Name = "btSendOther";
            this.btSendOther.Size = new System.Drawing.Size(404, 41);
            this.btSendOther.TabIndex = 3;
            this.btSendOther.Text = "Отправить другой почтовой программой";
            this.btSendOther.UseVisualStyleBackColor = false;
            this.btSendOther.Click += new System.EventHandler(this.btSendOther_Click);
            // 
            // btSendByOutlook
            // 
            this.btSendByOutlook.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btSendByOutlook.BackColor = System.Drawing.Color.White;
            this.btSendByOutlook.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btSendByOutlook.FlatAppearance.BorderColor = System.Drawing.Color.LightSkyBlue;
            this.btSendByOutlook.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSkyBlue;
            this.btSendByOutlook.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btSendByOutlook.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btSendByOutlook.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(200)))));
            this.btSendByOutlook.Location = new System.Drawing.Point(53, 6);
            this.btSendByOutlook.Name = "btSendByOutlook";
            this.btSendByOutlook.Size = new System.Drawing.Size(404, 41);
            this.btSendByOutlook.TabIndex = 2;
            this.btSendByOutlook.Text = "Оправить при помощи Outlook";
            this.btSendByOutlook.UseVisualStyleBackColor = false;
            this.btSendByOutlook.Click += new System.EventHandler(this.btSendByOutlook_Click);
            // 
            // label4
            // 
            this.label4.Dock = System.Windows.Forms.DockStyle.Top;
            this.label4.Font = new System.Drawing.Font("Segoe UI Semibold", 13F, System.Drawing.FontStyle.Bold);
            this.label4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(200)))));
            this.label4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label4.Location = new System.Drawing.Point(0, 0);
            this.label4.Margin = new System.Windows.Forms.Padding(0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(510, 50);
            this.label4.TabIndex = 9;
            this.label4.Text = "Отправка письма в службу поддержки";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnNewError
            // 
            this.pnNewError.Controls.Add(this.label5);
            this.pnNewError.Controls.Add(this.label6);
            this.pnNewError.Controls.Add(this.tableLayoutPanel2);
            this.pnNewError.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnNewError.Location = new System.Drawing.Point(0, 0);
            this.pnNewError.Name = "pnNewError";
            this.pnNewError.Size = new System.Drawing.Size(510, 296);
            this.pnNewError.TabIndex = 0;
            // 
            // label5
            // 
            this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label5.ForeColor = System.Drawing.Color.DimGray;
            this.label5.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label5.Location = new System.Drawing.Point(0, 50);
            this.label5.Margin = new System.Windows.Forms.Padding(0);
            this.label5.Name = "label5";
            this.label5.Padding = new System.Windows.Forms.Padding(10, 0, 10, 6);
            this.label5.Size = new System.Drawing.Size(510, 200);
            this.label5.TabIndex = 11;
            this.label5.Text = resources.GetString("label5.Text");
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.Dock = System.Windows.Forms.DockStyle.Top;
            this.label6.Font = new System.Drawing.Font("Segoe UI Semibold", 13F, System.Drawing.FontStyle.Bold);
            this.label6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(0)))), ((int)(((byte)(50)))));
            this.label6.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label6.Location = new System.Drawing.Point(0, 0);
            this.label6.Margin = new System.Windows.Forms.Padding(0);
            this.label6.Name = "label6";
            this.label6.Padding = new System.Windows.Forms.Padding(5);
            this.label6.Size = new System.Drawing.Size(510, 50);
            this.label6.TabIndex = 16;
            this.label6.Text = "Возникла неизвестная проблема в работе программы";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 47F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 47F));
            this.tableLayoutPanel2.Controls.Add(this.btNext, 1, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 250);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(510, 46);
            this.tableLayoutPanel2.TabIndex = 17;
            // 
            // btNext
            // 
            this.btNext.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btNext.BackColor = System.Drawing.Color.White;
            this.btNext.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btNext.FlatAppearance.BorderColor = System.Drawing.Color.LightSkyBlue;
            this.btNext.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSkyBlue;
            this.btNext.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btNext.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btNext.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(200)))));
            this.btNext.Location = new System.Drawing.Point(50, 3);
            this.btNext.Name = "btNext";
            this.btNext.Size = new System.Drawing.Size(410, 40);
            this.btNext.TabIndex = 12;
            this.btNext.Text = "Отправить информацию об ошибке";
            this.btNext.UseVisualStyleBackColor = false;
            this.btNext.Click += new System.EventHandler(this.BtNext_Click);
            // 
            // ppcMain
            // 
            this.ppcMain.Controls.Add(this.pnNewError);
            this.ppcMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ppcMain.Location = new System.Drawing.Point(20, 59);
            this.ppcMain.Name = "ppcMain";
            this.ppcMain.PanelPages = new System.Windows.Forms.Panel[] {
        this.pnErrorInHelp,
        this.pnExistError,
        this.pnNewError,
        this.pnSend};
            this.ppcMain.SelectedIndex = 2;
            this.ppcMain.SelectedPanel = this.pnNewError;
            this.ppcMain.Size = new System.Drawing.Size(510, 296);
            this.ppcMain.TabIndex = 24;
            // 
            // pnErrorInHelp
            // 
            this.pnErrorInHelp.Controls.Add(this.lbHelpDescr);
            this.pnErrorInHelp.Controls.Add(this.lbHelp);
            this.pnErrorInHelp.Controls.Add(this.tableLayoutPanel3);
            this.pnErrorInHelp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnErrorInHelp.Location = new System.Drawing.Point(0, 0);
            this.pnErrorInHelp.Name = "pnErrorInHelp";
            this.pnErrorInHelp.Size = new System.Drawing.Size(510, 296);
            this.pnErrorInHelp.TabIndex = 0;
            // 
            // lbHelpDescr
            // 
            this.lbHelpDescr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbHelpDescr.ForeColor = System.Drawing.Color.DimGray;
            this.lbHelpDescr.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbHelpDescr.Location = new System.Drawing.Point(0, 50);
            this.lbHelpDescr.Margin = new System.Windows.Forms.Padding(0);
            this.lbHelpDescr.Name = "lbHelpDescr";
            this.lbHelpDescr.Padding = new System.Windows.Forms.Padding(15, 5, 15, 5);
            this.lbHelpDescr.Size = new System.Drawing.Size(510, 200);
            this.lbHelpDescr.TabIndex = 25;
            this.lbHelpDescr.Text = "Для просмотра возможных решений нажмите\r\n\'Перейти к справке\'";
            this.lbHelpDescr.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lbHelp
            // 
            this.lbHelp.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbHelp.Font = new System.Drawing.Font("Segoe UI Semibold", 13F, System.Drawing.FontStyle.Bold);
            this.lbHelp.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(200)))), ((int)(((byte)(100)))));
            this.lbHelp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbHelp.Location = new System.Drawing.Point(0, 0);
            this.lbHelp.Margin = new System.Windows.Forms.Padding(0);
            this.lbHelp.Name = "lbHelp";
            this.lbHelp.Padding = new System.Windows.Forms.Padding(15, 5, 5, 5);
            this.lbHelp.Size = new System.Drawing.Size(510, 50);
            this.lbHelp.TabIndex = 27;
            this.lbHelp.Text = "Возникла известная проблема";
            this.lbHelp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 47F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 47F));
            this.tableLayoutPanel3.Controls.Add(this.btToHelp, 1, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 250);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(510, 46);
            this.tableLayoutPanel3.TabIndex = 28;
            // 
            // btToHelp
            // 
            this.btToHelp.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btToHelp.BackColor = System.Drawing.Color.White;
            this.btToHelp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btToHelp.FlatAppearance.BorderColor = System.Drawing.Color.LightSkyBlue;
            this.btToHelp.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSkyBlue;
            this.btToHelp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btToHelp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btToHelp.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(200)))));
            this.btToHelp.Location = new System.Drawing.Point(50, 3);
            this.btToHelp.Name = "btToHelp";
            this.btToHelp.Size = new System.Drawing.Size(410, 40);
            this.btToHelp.TabIndex = 12;
            this.btToHelp.Text = "Перейти к справке";
            this.btToHelp.UseVisualStyleBackColor = false;
            this.btToHelp.Click += new System.EventHandler(this.BtToHelp_Click);
            // 
            // sep
            // 
            this.sep.BackColor = System.Drawing.Color.DarkGray;
            this.sep.Dock = System.Windows.Forms.DockStyle.Top;
            this.sep.Location = new System.Drawing.Point(20, 58);
            this.sep.Margin = new System.Windows.Forms.Padding(0);
            this.sep.Name = "sep";
            this.sep.Size = new System.Drawing.Size(510, 1);
            this.sep.TabIndex = 30;
            // 
            // preSep
            // 
            this.preSep.Dock = System.Windows.Forms.DockStyle.Top;
            this.preSep.Location = new System.Drawing.Point(20, 55);
            this.preSep.Margin = new System.Windows.Forms.Padding(0);
            this.preSep.Name = "preSep";
            this.preSep.Size = new System.Drawing.Size(510, 3);
            this.preSep.TabIndex = 29;
            // 
            // pnLogo
            // 
            this.pnLogo.Controls.Add(this.pictureBox8);
            this.pnLogo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnLogo.Location = new System.Drawing.Point(20, 5);
            this.pnLogo.Name = "pnLogo";
            this.pnLogo.Size = new System.Drawing.Size(510, 50);
            this.pnLogo.TabIndex = 26;
            // 
            // pictureBox8
            // 
            this.pictureBox8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox8.Image = global::StatUs.UI.Properties.Resources.StatUsWhiteLogo;
            this.pictureBox8.Location = new System.Drawing.Point(0, 0);
            this.pictureBox8.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(510, 50);
            this.pictureBox8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox8.TabIndex = 13;
            this.pictureBox8.TabStop = false;
            // 
            // miCopyMail
            // 
            this.miCopyMail.Name = "miCopyMail";
            this.miCopyMail.Size = new System.Drawing.Size(385, 22);
            this.miCopyMail.Text = "Скопировать адрес электронной почты в буфер обмена";
            this.miCopyMail.Click += new System.EventHandler(this.miCopyMail_Click);
            // 
            // menuCopy
            // 
            this.menuCopy.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuCopy.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miCopyMail});
            this.menuCopy.Name = "menuCopy";
            this.menuCopy.Size = new System.Drawing.Size(386, 26);
            // 
            // FrmError
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(550, 375);
            this.Controls.Add(this.ppcMain);
            this.Controls.Add(this.sep);
            this.Controls.Add(this.preSep);
            this.Controls.Add(this.pnLogo);
            this.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FrmError";
            this.Padding = new System.Windows.Forms.Padding(20, 5, 20, 20);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Произошла ошибка";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ErrorForm_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ErrorForm_KeyDown);
            this.pnExistError.ResumeLayout(false);
            this.pnExistDescr.ResumeLayout(false);
            this.pnHistory.ResumeLayout(false);
            this.pnSend.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.pnNewError.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.ppcMain.ResumeLayout(false);
            this.pnErrorInHelp.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.pnLogo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            this.menuCopy.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnExistError;
        private System.Windows.Forms.Panel pnSend;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Button btOutlookHelp;
        private System.Windows.Forms.Button btOtherHelp;
        private System.Windows.Forms.Button btSendOther;
        private System.Windows.Forms.Button btSendByOutlook;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel pnNewError;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Button btNext;
        private MelteRio.Controls.PanelPageControl.PanelPageControl ppcMain;
        private System.Windows.Forms.ToolStripMenuItem miCopyMail;
        private System.Windows.Forms.ContextMenuStrip menuCopy;
        private System.Windows.Forms.Label lbExistDescr;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TableLayoutPanel pnHistory;
        private System.Windows.Forms.Button btHistory;
        private System.Windows.Forms.Panel pnErrorInHelp;
        private System.Windows.Forms.Label lbHelpDescr;
        private System.Windows.Forms.Label lbHelp;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Button btToHelp;
        private System.Windows.Forms.Panel pnLogo;
        private System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.Label sep;
        private System.Windows.Forms.Label preSep;
        private System.Windows.Forms.Panel pnExistDescr;
    }
}
