namespace StatUs.UI.Views.Data_base
{
    partial class FrmDataBaseEditor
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDataBaseEditor));
            this.pnItems = new System.Windows.Forms.Panel();
            this.pnMenu = new System.Windows.Forms.Panel();
            this.btDuplicates = new System.Windows.Forms.LinkLabel();
            this.btError = new System.Windows.Forms.LinkLabel();
            this.btRating = new System.Windows.Forms.LinkLabel();
            this.btHelp = new System.Windows.Forms.LinkLabel();
            this.btShowAll = new System.Windows.Forms.LinkLabel();
            this.btSaveImagesToFiles = new System.Windows.Forms.LinkLabel();
            this.btImportAllFromFolder = new System.Windows.Forms.LinkLabel();
            this.btExportAllToFolder = new System.Windows.Forms.LinkLabel();
            this.btSaveToFile = new System.Windows.Forms.LinkLabel();
            this.btOpenFile = new System.Windows.Forms.LinkLabel();
            this.btSaveFile = new System.Windows.Forms.LinkLabel();
            this.pnHistory = new System.Windows.Forms.Panel();
            this.lbChangesHistory = new System.Windows.Forms.Label();
            this.btChangesHistory = new System.Windows.Forms.LinkLabel();
            this.lbMainTitle = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.pnMain = new System.Windows.Forms.Panel();
            this.pnMenu.SuspendLayout();
            this.pnHistory.SuspendLayout();
            this.pnMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnItems
            // 
            this.pnItems.AutoScroll = true;
            this.pnItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnItems.Location = new System.Drawing.Point(0, 45);
            this.pnItems.Name = "pnItems";
            this.pnItems.Padding = new System.Windows.Forms.Padding(20, 5, 0, 0);
            this.pnItems.Size = new System.Drawing.Size(700, 627);
            this.pnItems.TabIndex = 10;
            // 
            // pnMenu
            // 
            this.pnMenu.Controls.Add(this.btDuplicates);
            this.pnMenu.Controls.Add(this.btError);
            this.pnMenu.Controls.Add(this.btRating);
            this.pnMenu.Controls.Add(this.btHelp);
            this.pnMenu.Controls.Add(this.btShowAll);
            this.pnMenu.Controls.Add(this.btSaveImagesToFiles);
            this.pnMenu.Controls.Add(this.btImportAllFromFolder);
            this.pnMenu.Controls.Add(this.btExportAllToFolder);
            this.pnMenu.Controls.Add(this.btSaveToFile);
            this.pnMenu.Controls.Add(this.btOpenFile);
            this.pnMenu.Controls.Add(this.btSaveFile);
            this.pnMenu.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnMenu.Location = new System.Drawing.Point(700, 45);
            this.pnMenu.Name = "pnMenu";
            this.pnMenu.Padding = new System.Windows.Forms.Padding(5, 20, 0, 0);
            this.pnMenu.Size = new System.Drawing.Size(300, 627);
            this.pnMenu.TabIndex = 11;
            // 
            // btDuplicates
            // 
            this.btDuplicates.AutoSize = true;
            this.btDuplicates.Dock = System.Windows.Forms.DockStyle.Top;
            this.btDuplicates.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btDuplicates.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.btDuplicates.LinkColor = System.Drawing.Color.FromArgb(255, 100, 100);
            this.btDuplicates.Location = new System.Drawing.Point(0, 367);
            this.btDuplicates.Name = "btDuplicates";
            this.btDuplicates.Padding = new System.Windows.Forms.Padding(0, 0, 5, 10);
            this.btDuplicates.Size = new System.Drawing.Size(103, 31);
            this.btDuplicates.TabIndex = 8;
            this.btDuplicates.TabStop = true;
            this.btDuplicates.Text = "Дубликаты";
            this.btDuplicates.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btDuplicates_LinkClicked);
            // 
            // btError
            // 
            this.btError.AutoSize = true;
            this.btError.Dock = System.Windows.Forms.DockStyle.Top;
            this.btError.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btError.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.btError.LinkColor = System.Drawing.Color.FromArgb(255, 100, 100);
            this.btError.Location = new System.Drawing.Point(0, 336);
            this.btError.Name = "btError";
            this.btError.Padding = new System.Windows.Forms.Padding(0, 0, 5, 10);
            this.btError.Size = new System.Drawing.Size(82, 31);
            this.btError.TabIndex = 8;
            this.btError.TabStop = true;
            this.btError.Text = "Ошибки";
            this.btError.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btError_LinkClicked);
            // 
            // btRating
            // 
            this.btRating.AutoSize = true;
            this.btRating.Dock = System.Windows.Forms.DockStyle.Top;
            this.btRating.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btRating.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.btRating.LinkColor = System.Drawing.Color.FromArgb(125, 192, 255);
            this.btRating.Location = new System.Drawing.Point(0, 305);
            this.btRating.Name = "btRating";
            this.btRating.Padding = new System.Windows.Forms.Padding(0, 0, 5, 10);
            this.btRating.Size = new System.Drawing.Size(148, 31);
            this.btRating.TabIndex = 5;
            this.btRating.TabStop = true;
            this.btRating.Text = "Проработанность";
            this.btRating.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btRating_Click);
            // 
            // btHelp
            // 
            this.btHelp.AutoSize = true;
            this.btHelp.Dock = System.Windows.Forms.DockStyle.Top;
            this.btHelp.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btHelp.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.btHelp.LinkColor = System.Drawing.Color.FromArgb(125, 192, 255);
            this.btHelp.Location = new System.Drawing.Point(0, 274);
            this.btHelp.Name = "btHelp";
            this.btHelp.Padding = new System.Windows.Forms.Padding(0, 0, 5, 10);
            this.btHelp.Size = new System.Drawing.Size(80, 31);
            this.btHelp.TabIndex = 5;
            this.btHelp.TabStop = true;
            this.btHelp.Text = "Справка";
            this.btHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btHelp_Click);
            // 
            // btShowAll
            // 
            this.btShowAll.Dock = System.Windows.Forms.DockStyle.Top;
            this.btShowAll.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btShowAll.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.btShowAll.LinkColor = System.Drawing.Color.FromArgb(125, 192, 255);
            this.btShowAll.Location = new System.Drawing.Point(0, 222);
            this.btShowAll.MaximumSize = new System.Drawing.Size(200, 0);
            this.btShowAll.Name = "btShowAll";
            this.btShowAll.Padding = new System.Windows.Forms.Padding(0, 0, 5, 10);
            this.btShowAll.Size = new System.Drawing.Size(181, 52);
            this.btShowAll.TabIndex = 9;
            this.btShowAll.TabStop = true;
            this.btShowAll.Text = "Показать только заполненные таблицы";
            this.btShowAll.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btShowAll_LinkClicked);
            // 
            // btSaveImagesToFiles
            // 
            this.btSaveImagesToFiles.Dock = System.Windows.Forms.DockStyle.Top;
            this.btSaveImagesToFiles.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btSaveImagesToFiles.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.btSaveImagesToFiles.LinkColor = System.Drawing.Color.FromArgb(125, 192, 255);
            this.btSaveImagesToFiles.Location = new System.Drawing.Point(0, 170);
            this.btSaveImagesToFiles.MaximumSize = new System.Drawing.Size(200, 0);
            this.btSaveImagesToFiles.Name = "btSaveImagesToFiles";
            this.btSaveImagesToFiles.Padding = new System.Windows.Forms.Padding(0, 0, 5, 10);
            this.btSaveImagesToFiles.Size = new System.Drawing.Size(180, 52);
            this.btSaveImagesToFiles.TabIndex = 6;
            this.btSaveImagesToFiles.TabStop = true;
            this.btSaveImagesToFiles.Text = "Сохранить все изображения в файлы";
            this.btSaveImagesToFiles.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btSaveImagesToFiles_Clicked);
            // 
            // btImportAllFromFolder
            // 
            this.btImportAllFromFolder.AutoSize = true;
            this.btImportAllFromFolder.Dock = System.Windows.Forms.DockStyle.Top;
            this.btImportAllFromFolder.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btImportAllFromFolder.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.btImportAllFromFolder.LinkColor = System.Drawing.Color.FromArgb(125, 192, 255);
            this.btImportAllFromFolder.Location = new System.Drawing.Point(0, 139);
            this.btImportAllFromFolder.MaximumSize = new System.Drawing.Size(200, 0);
            this.btImportAllFromFolder.Name = "btImportAllFromFolder";
            this.btImportAllFromFolder.Padding = new System.Windows.Forms.Padding(0, 0, 5, 10);
            this.btImportAllFromFolder.Size = new System.Drawing.Size(176, 31);
            this.btImportAllFromFolder.TabIndex = 11;
            this.btImportAllFromFolder.TabStop = true;
            this.btImportAllFromFolder.Text = "Загрузить всё из Excel";
            this.toolTip.SetToolTip(this.btImportAllFromFolder, "Обновить все данные из Excel файлов из выбранной папки");
            this.btImportAllFromFolder.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btImportAllFromFolder_LinkClicked);
            // 
            // btExportAllToFolder
            // 
            this.btExportAllToFolder.AutoSize = true;
            this.btExportAllToFolder.Dock = System.Windows.Forms.DockStyle.Top;
            this.btExportAllToFolder.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btExportAllToFolder.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.btExportAllToFolder.LinkColor = System.Drawing.Color.FromArgb(125, 192, 255);
            this.btExportAllToFolder.Location = new System.Drawing.Point(0, 108);
            this.btExportAllToFolder.MaximumSize = new System.Drawing.Size(200, 0);
            this.btExportAllToFolder.Name = "btExportAllToFolder";
            this.btExportAllToFolder.Padding = new System.Windows.Forms.Padding(0, 0, 5, 10);
            this.btExportAllToFolder.Size = new System.Drawing.Size(173, 31);
            this.btExportAllToFolder.TabIndex = 10;
            this.btExportAllToFolder.TabStop = true;
            this.btExportAllToFolder.Text = "Сохранить всё в Excel";
            this.toolTip.SetToolTip(this.btExportAllToFolder, "Сохранить все данные в Excel файлы в выбранной папке");
            this.btExportAllToFolder.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btExportAllToFolder_LinkClicked);
            // 
            // btSaveToFile
            // 
            this.btSaveToFile.AutoSize = true;
            this.btSaveToFile.Dock = System.Windows.Forms.DockStyle.Top;
            this.btSaveToFile.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btSaveToFile.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.btSaveToFile.LinkColor = System.Drawing.Color.FromArgb(125, 192, 255);
            this.btSaveToFile.Location = new System.Drawing.Point(0, 77);
            this.btSaveToFile.Name = "btSaveToFile";
            this.btSaveToFile.Padding = new System.Windows.Forms.Padding(0, 0, 5, 10);
            this.btSaveToFile.Size = new System.Drawing.Size(184, 31);
            this.btSaveToFile.TabIndex = 2;
            this.btSaveToFile.TabStop = true;
            this.btSaveToFile.Text = "Сохранить базу в файл";
            this.btSaveToFile.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btSaveToFile_Click);
            // 
            // btOpenFile
            // 
            this.btOpenFile.AutoSize = true;
            this.btOpenFile.Dock = System.Windows.Forms.DockStyle.Top;
            this.btOpenFile.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btOpenFile.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.btOpenFile.LinkColor = System.Drawing.Color.FromArgb(125, 192, 255);
            this.btOpenFile.Location = new System.Drawing.Point(0, 46);
            this.btOpenFile.Name = "btOpenFile";
            this.btOpenFile.Padding = new System.Windows.Forms.Padding(0, 0, 5, 10);
            this.btOpenFile.Size = new System.Drawing.Size(195, 31);
            this.btOpenFile.TabIndex = 3;
            this.btOpenFile.TabStop = true;
            this.btOpenFile.Text = "Загрузить базу из файла";
            this.btOpenFile.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btOpenFile_Click);
            // 
            // btSaveFile
            // 
            this.btSaveFile.AutoSize = true;
            this.btSaveFile.DisabledLinkColor = System.Drawing.Color.FromArgb(139, 159, 180);
            this.btSaveFile.Dock = System.Windows.Forms.DockStyle.Top;
            this.btSaveFile.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btSaveFile.ForeColor = System.Drawing.Color.FromArgb(139, 159, 180);
            this.btSaveFile.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.btSaveFile.LinkColor = System.Drawing.Color.FromArgb(125, 192, 255);
            this.btSaveFile.Location = new System.Drawing.Point(0, 0);
            this.btSaveFile.Name = "btSaveFile";
            this.btSaveFile.Padding = new System.Windows.Forms.Padding(0, 0, 5, 10);
            this.btSaveFile.Size = new System.Drawing.Size(243, 46);
            this.btSaveFile.TabIndex = 7;
            this.btSaveFile.TabStop = true;
            this.btSaveFile.Text = "Сохранить текущие изменения";
            this.btSaveFile.VisitedLinkColor = System.Drawing.Color.FromArgb(139, 159, 180);
            this.btSaveFile.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btSaveFile_LinkClicked);
            // 
            // pnHistory
            // 
            this.pnHistory.BackColor = System.Drawing.Color.FromArgb(0, 120, 215);
            this.pnHistory.Controls.Add(this.lbChangesHistory);
            this.pnHistory.Controls.Add(this.btChangesHistory);
            this.pnHistory.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnHistory.Location = new System.Drawing.Point(0, 672);
            this.pnHistory.Name = "pnHistory";
            this.pnHistory.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.pnHistory.Size = new System.Drawing.Size(1000, 32);
            this.pnHistory.TabIndex = 22;
            // 
            // lbChangesHistory
            // 
            this.lbChangesHistory.AutoSize = true;
            this.lbChangesHistory.Dock = System.Windows.Forms.DockStyle.Right;
            this.lbChangesHistory.ForeColor = System.Drawing.Color.White;
            this.lbChangesHistory.Location = new System.Drawing.Point(755, 0);
            this.lbChangesHistory.Name = "lbChangesHistory";
            this.lbChangesHistory.Padding = new System.Windows.Forms.Padding(5, 0, 10, 5);
            this.lbChangesHistory.Size = new System.Drawing.Size(103, 30);
            this.lbChangesHistory.TabIndex = 5;
            this.lbChangesHistory.Text = "Изменений:";
            // 
            // btChangesHistory
            // 
            this.btChangesHistory.AutoSize = true;
            this.btChangesHistory.Dock = System.Windows.Forms.DockStyle.Right;
            this.btChangesHistory.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.btChangesHistory.LinkColor = System.Drawing.Color.White;
            this.btChangesHistory.Location = new System.Drawing.Point(858, 0);
            this.btChangesHistory.Name = "btChangesHistory";
            this.btChangesHistory.Padding = new System.Windows.Forms.Padding(0, 0, 5, 5);
            this.btChangesHistory.Size = new System.Drawing.Size(142, 30);
            this.btChangesHistory.TabIndex = 4;
            this.btChangesHistory.TabStop = true;
            this.btChangesHistory.Text = "Открыть историю";
            this.btChangesHistory.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btChangesHistory_LinkClicked);
            // 
            // lbMainTitle
            // 
            this.lbMainTitle.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.lbMainTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbMainTitle.Font = new System.Drawing.Font("Segoe UI Semibold", 16F, System.Drawing.FontStyle.Bold);
            this.lbMainTitle.ForeColor = System.Drawing.Color.White;
            this.lbMainTitle.Location = new System.Drawing.Point(0, 0);
            this.lbMainTitle.Name = "lbMainTitle";
            this.lbMainTitle.Padding = new System.Windows.Forms.Padding(5);
            this.lbMainTitle.Size = new System.Drawing.Size(1000, 45);
            this.lbMainTitle.TabIndex = 29;
            this.lbMainTitle.Text = "База данных";
            // 
            // pnMain
            // 
            this.pnMain.Controls.Add(this.pnItems);
            this.pnMain.Controls.Add(this.pnMenu);
            this.pnMain.Controls.Add(this.pnHistory);
            this.pnMain.Controls.Add(this.lbMainTitle);
            this.pnMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnMain.Location = new System.Drawing.Point(0, 0);
            this.pnMain.Name = "pnMain";
            this.pnMain.Size = new System.Drawing.Size(1000, 704);
            this.pnMain.TabIndex = 9;
            // 
            // FrmDataBaseEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(40, 40, 40);
            this.ClientSize = new System.Drawing.Size(1000, 704);
            this.Controls.Add(this.pnMain);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.Name = "FrmDataBaseEditor";
            this.Text = "Редактор базы данных";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMain_FormClosing);
            this.pnMenu.ResumeLayout(false);
            this.pnMenu.PerformLayout();
            this.pnHistory.ResumeLayout(false);
            this.pnHistory.PerformLayout();
            this.pnMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnItems;
        private System.Windows.Forms.Panel pnMenu;
        private System.Windows.Forms.LinkLabel btOpenFile;
        private System.Windows.Forms.LinkLabel btSaveToFile;
        private System.Windows.Forms.LinkLabel btHelp;
        private System.Windows.Forms.LinkLabel btRating;
        private System.Windows.Forms.Panel pnHistory;
        private System.Windows.Forms.LinkLabel btChangesHistory;
        private System.Windows.Forms.LinkLabel btSaveImagesToFiles;
        private System.Windows.Forms.Label lbChangesHistory;
        private System.Windows.Forms.Label lbMainTitle;
        private System.Windows.Forms.LinkLabel btSaveFile;
        private System.Windows.Forms.LinkLabel btError;
        private System.Windows.Forms.LinkLabel btDuplicates;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Panel pnMain;
        private System.Windows.Forms.LinkLabel btShowAll;
        private System.Windows.Forms.LinkLabel btExportAllToFolder;
        private System.Windows.Forms.LinkLabel btImportAllFromFolder;
    }
}
