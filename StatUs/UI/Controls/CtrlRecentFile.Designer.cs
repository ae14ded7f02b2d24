using MelteRio.UI;

namespace StatUs.UI.Controls
{
    partial class CtrlRecentFile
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

        #region Код, автоматически созданный конструктором компонентов

        /// <summary> 
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnMain = new System.Windows.Forms.TableLayoutPanel();
            this.btClose = new System.Windows.Forms.Button();
            this.btFixed = new System.Windows.Forms.Button();
            this.pbSystem = new System.Windows.Forms.PictureBox();
            this.lbFileText = new System.Windows.Forms.Label();
            this.lbFilePath = new System.Windows.Forms.Label();
            this.lbNameObject = new System.Windows.Forms.Label();
            this.lbSubSystemText = new System.Windows.Forms.Label();
            this.lbFacing = new System.Windows.Forms.Label();
            this.lbReportCount = new System.Windows.Forms.Label();
            this.tTip = new System.Windows.Forms.ToolTip(this.components);
            this.pnNameObject = new System.Windows.Forms.Panel();
            this.lbChangeDate = new System.Windows.Forms.Label();
            this.pnMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSystem)).BeginInit();
            this.pnNameObject.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnMain
            // 
            this.pnMain.AutoSize = true;
            this.pnMain.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnMain.ColumnCount = 4;
            this.pnMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pnMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pnMain.Controls.Add(this.pnNameObject, 1, 2);
            this.pnMain.Controls.Add(this.btClose, 3, 0);
            this.pnMain.Controls.Add(this.btFixed, 2, 0);
            this.pnMain.Controls.Add(this.pbSystem, 0, 0);
            this.pnMain.Controls.Add(this.lbFileText, 1, 0);
            this.pnMain.Controls.Add(this.lbFilePath, 1, 1);
            this.pnMain.Controls.Add(this.lbSubSystemText, 1, 3);
            this.pnMain.Controls.Add(this.lbFacing, 1, 4);
            this.pnMain.Controls.Add(this.lbReportCount, 1, 5);
            this.pnMain.Controls.Add(this.lbChangeDate, 1, 6);
            this.pnMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnMain.Location = new System.Drawing.Point(5, 5);
            this.pnMain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnMain.Name = "pnMain";
            this.pnMain.RowCount = 7;
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.Size = new System.Drawing.Size(490, 190);
            this.pnMain.TabIndex = 1;
            this.pnMain.Click += new System.EventHandler(this.RecentFileView_Click);
            this.pnMain.MouseEnter += new System.EventHandler(this.RecentFileView_MouseEnter);
            // 
            // btClose
            // 
            this.btClose.AutoSize = true;
            this.btClose.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btClose.FlatAppearance.BorderSize = 0;
            this.btClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btClose.Image = global::StatUs.UI.Properties.Resources.Close16;
            this.btClose.Location = new System.Drawing.Point(470, 0);
            this.btClose.Margin = new System.Windows.Forms.Padding(0);
            this.btClose.MaximumSize = new System.Drawing.Size(22, 22);
            this.btClose.Name = "btClose";
            this.btClose.Size = new System.Drawing.Size(20, 22);
            this.btClose.TabIndex = 7;
            this.btClose.UseVisualStyleBackColor = true;
            this.btClose.Visible = false;
            this.tTip.SetToolTip(this.btClose, "Удалить из этого списка");
            // 
            // btFixed
            // 
            this.btFixed.AutoSize = true;
            this.btFixed.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btFixed.FlatAppearance.BorderSize = 0;
            this.btFixed.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btFixed.Image = global::StatUs.UI.Properties.Resources.NoFixed;
            this.btFixed.Location = new System.Drawing.Point(450, 0);
            this.btFixed.Margin = new System.Windows.Forms.Padding(0);
            this.btFixed.MaximumSize = new System.Drawing.Size(22, 22);
            this.btFixed.Name = "btFixed";
            this.btFixed.Size = new System.Drawing.Size(20, 22);
            this.btFixed.TabIndex = 8;
            this.btFixed.UseVisualStyleBackColor = true;
            this.btFixed.Visible = false;
            this.tTip.SetToolTip(this.btFixed, "Закрепить");
            // 
            // pbSystem
            // 
            this.pbSystem.Location = new System.Drawing.Point(3, 4);
            this.pbSystem.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pbSystem.MaximumSize = new System.Drawing.Size(110, 65);
            this.pbSystem.MinimumSize = new System.Drawing.Size(110, 65);
            this.pbSystem.Name = "pbSystem";
            this.pnMain.SetRowSpan(this.pbSystem, 7);
            this.pbSystem.Size = new System.Drawing.Size(117, 65);
            this.pbSystem.TabIndex = 0;
            this.pbSystem.TabStop = false;
            this.pbSystem.Click += new System.EventHandler(this.RecentFileView_Click);
            this.pbSystem.MouseEnter += new System.EventHandler(this.RecentFileView_MouseEnter);
            // 
            // lbFileText
            // 
            this.lbFileText.AutoSize = true;
            this.lbFileText.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbFileText.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(106)))), ((int)(((byte)(213)))), ((int)(((byte)(154)))));
            this.lbFileText.Location = new System.Drawing.Point(126, 3);
            this.lbFileText.Margin = new System.Windows.Forms.Padding(3);
            this.lbFileText.Name = "lbFileText";
            this.lbFileText.Size = new System.Drawing.Size(80, 28);
            this.lbFileText.TabIndex = 0;
            this.lbFileText.Text = "FileText";
            this.lbFileText.Click += new System.EventHandler(this.RecentFileView_Click);
            this.lbFileText.MouseEnter += new System.EventHandler(this.RecentFileView_MouseEnter);
            // 
            // lbFilePath
            // 
            this.lbFilePath.AutoSize = true;
            this.pnMain.SetColumnSpan(this.lbFilePath, 3);
            this.lbFilePath.ForeColor = System.Drawing.Color.DarkGray;
            this.lbFilePath.Location = new System.Drawing.Point(126, 34);
            this.lbFilePath.Name = "lbFilePath";
            this.lbFilePath.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.lbFilePath.Size = new System.Drawing.Size(69, 26);
            this.lbFilePath.TabIndex = 1;
            this.lbFilePath.Text = "FilePath";
            this.lbFilePath.Click += new System.EventHandler(this.RecentFileView_Click);
            this.lbFilePath.MouseEnter += new System.EventHandler(this.RecentFileView_MouseEnter);
            // 
            // lbNameObject
            // 
            this.lbNameObject.AutoSize = true;
            this.lbNameObject.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbNameObject.ForeColor = System.Drawing.Color.White;
            this.lbNameObject.Location = new System.Drawing.Point(0, 0);
            this.lbNameObject.Name = "lbNameObject";
            this.lbNameObject.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.lbNameObject.Size = new System.Drawing.Size(106, 26);
            this.lbNameObject.TabIndex = 4;
            this.lbNameObject.Text = "NameObject";
            this.lbNameObject.Click += new System.EventHandler(this.RecentFileView_Click);
            this.lbNameObject.MouseEnter += new System.EventHandler(this.RecentFileView_MouseEnter);
            // 
            // lbSubSystemText
            // 
            this.lbSubSystemText.AutoSize = true;
            this.pnMain.SetColumnSpan(this.lbSubSystemText, 3);
            this.lbSubSystemText.ForeColor = System.Drawing.Color.Gainsboro;
            this.lbSubSystemText.Location = new System.Drawing.Point(126, 86);
            this.lbSubSystemText.Name = "lbSubSystemText";
            this.lbSubSystemText.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.lbSubSystemText.Size = new System.Drawing.Size(123, 26);
            this.lbSubSystemText.TabIndex = 2;
            this.lbSubSystemText.Text = "SubSystemText";
            this.lbSubSystemText.Click += new System.EventHandler(this.RecentFileView_Click);
            this.lbSubSystemText.MouseEnter += new System.EventHandler(this.RecentFileView_MouseEnter);
            // 
            // lbFacing
            // 
            this.lbFacing.AutoSize = true;
            this.pnMain.SetColumnSpan(this.lbFacing, 3);
            this.lbFacing.ForeColor = System.Drawing.Color.Gainsboro;
            this.lbFacing.Location = new System.Drawing.Point(126, 112);
            this.lbFacing.Name = "lbFacing";
            this.lbFacing.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.lbFacing.Size = new System.Drawing.Size(58, 26);
            this.lbFacing.TabIndex = 3;
            this.lbFacing.Text = "Facing";
            this.lbFacing.Click += new System.EventHandler(this.RecentFileView_Click);
            this.lbFacing.MouseEnter += new System.EventHandler(this.RecentFileView_MouseEnter);
            // 
            // lbReportCount
            // 
            this.lbReportCount.AutoSize = true;
            this.pnMain.SetColumnSpan(this.lbReportCount, 3);
            this.lbReportCount.ForeColor = System.Drawing.Color.Gainsboro;
            this.lbReportCount.Location = new System.Drawing.Point(126, 138);
            this.lbReportCount.Name = "lbReportCount";
            this.lbReportCount.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.lbReportCount.Size = new System.Drawing.Size(108, 26);
            this.lbReportCount.TabIndex = 5;
            this.lbReportCount.Text = "ReportCount";
            this.lbReportCount.Click += new System.EventHandler(this.RecentFileView_Click);
            this.lbReportCount.MouseEnter += new System.EventHandler(this.RecentFileView_MouseEnter);
            // 
            // pnNameObject
            // 
            this.pnNameObject.AutoSize = true;
            this.pnNameObject.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnMain.SetColumnSpan(this.pnNameObject, 3);
            this.pnNameObject.Controls.Add(this.lbNameObject);
            this.pnNameObject.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnNameObject.Location = new System.Drawing.Point(126, 60);
            this.pnNameObject.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.pnNameObject.Name = "pnNameObject";
            this.pnNameObject.Size = new System.Drawing.Size(361, 26);
            this.pnNameObject.TabIndex = 2;
            // 
            // lbChangeDate
            // 
            this.lbChangeDate.AutoSize = true;
            this.pnMain.SetColumnSpan(this.lbChangeDate, 3);
            this.lbChangeDate.ForeColor = System.Drawing.Color.DarkGray;
            this.lbChangeDate.Location = new System.Drawing.Point(126, 164);
            this.lbChangeDate.Name = "lbChangeDate";
            this.lbChangeDate.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.lbChangeDate.Size = new System.Drawing.Size(105, 26);
            this.lbChangeDate.TabIndex = 6;
            this.lbChangeDate.Text = "ChangeDate";
            this.lbChangeDate.Click += new System.EventHandler(this.RecentFileView_Click);
            this.lbChangeDate.MouseEnter += new System.EventHandler(this.RecentFileView_MouseEnter);
            // 
            // CtrlRecentFile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.Controls.Add(this.pnMain);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.Name = "CtrlRecentFile";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Size = new System.Drawing.Size(500, 211);
            this.MouseEnter += new System.EventHandler(this.RecentFileView_MouseEnter);
            this.Resize += new System.EventHandler(this.CtrlRecentFile_Resize);
            this.pnMain.ResumeLayout(false);
            this.pnMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSystem)).EndInit();
            this.pnNameObject.ResumeLayout(false);
            this.pnNameObject.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pbSystem;
        private System.Windows.Forms.TableLayoutPanel pnMain;
        private System.Windows.Forms.Label lbFileText;
        private System.Windows.Forms.Label lbFilePath;
        private System.Windows.Forms.Label lbSubSystemText;
        private System.Windows.Forms.Label lbFacing;
        private System.Windows.Forms.Label lbNameObject;
        private System.Windows.Forms.Label lbReportCount;
        private System.Windows.Forms.ToolTip tTip;
        private System.Windows.Forms.Button btClose;
        private System.Windows.Forms.Button btFixed;
        private System.Windows.Forms.Panel pnNameObject;
        private System.Windows.Forms.Label lbChangeDate;
    }
}
