// ReSharper disable once CheckNamespace
namespace StatUs.UI.Views.Data_base
{
    partial class FrmDataBaseHistory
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDataBaseHistory));
            this.tvMain = new System.Windows.Forms.TreeView();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.pnMenu = new System.Windows.Forms.Panel();
            this.btOrderByDateAskOrDesc = new System.Windows.Forms.LinkLabel();
            this.btIsShowLines = new System.Windows.Forms.LinkLabel();
            this.btIsShowDate = new System.Windows.Forms.LinkLabel();
            this.btIsShowAuthor = new System.Windows.Forms.LinkLabel();
            this.btIsFormat = new System.Windows.Forms.LinkLabel();
            this.btCollapseAll = new System.Windows.Forms.LinkLabel();
            this.btExpandAll = new System.Windows.Forms.LinkLabel();
            this.lbNoHistory = new System.Windows.Forms.Label();
            this.pnMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // tvMain
            // 
            this.tvMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.tvMain.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tvMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvMain.ForeColor = System.Drawing.Color.Gainsboro;
            this.tvMain.LineColor = System.Drawing.Color.DarkGray;
            this.tvMain.Location = new System.Drawing.Point(0, 0);
            this.tvMain.Name = "tvMain";
            this.tvMain.Size = new System.Drawing.Size(434, 461);
            this.tvMain.StateImageList = this.imageList;
            this.tvMain.TabIndex = 0;
            this.tvMain.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tvMain_KeyDown);
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.White;
            this.imageList.Images.SetKeyName(0, "Plus16.png");
            this.imageList.Images.SetKeyName(1, "Edit16.png");
            this.imageList.Images.SetKeyName(2, "Delete16.png");
            // 
            // pnMenu
            // 
            this.pnMenu.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnMenu.Controls.Add(this.btOrderByDateAskOrDesc);
            this.pnMenu.Controls.Add(this.btIsShowLines);
            this.pnMenu.Controls.Add(this.btIsShowDate);
            this.pnMenu.Controls.Add(this.btIsShowAuthor);
            this.pnMenu.Controls.Add(this.btIsFormat);
            this.pnMenu.Controls.Add(this.btCollapseAll);
            this.pnMenu.Controls.Add(this.btExpandAll);
            this.pnMenu.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnMenu.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.pnMenu.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(191)))), ((int)(((byte)(236)))));
            this.pnMenu.Location = new System.Drawing.Point(434, 0);
            this.pnMenu.Name = "pnMenu";
            this.pnMenu.Padding = new System.Windows.Forms.Padding(5, 20, 0, 0);
            this.pnMenu.Size = new System.Drawing.Size(250, 461);
            this.pnMenu.TabIndex = 1;
            // 
            // btOrderByDateAskOrDesc
            // 
            this.btOrderByDateAskOrDesc.Dock = System.Windows.Forms.DockStyle.Top;
            this.btOrderByDateAskOrDesc.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btOrderByDateAskOrDesc.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.btOrderByDateAskOrDesc.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btOrderByDateAskOrDesc.Location = new System.Drawing.Point(0, 201);
            this.btOrderByDateAskOrDesc.MinimumSize = new System.Drawing.Size(0, 30);
            this.btOrderByDateAskOrDesc.Name = "btOrderByDateAskOrDesc";
            this.btOrderByDateAskOrDesc.Padding = new System.Windows.Forms.Padding(0, 0, 5, 10);
            this.btOrderByDateAskOrDesc.Size = new System.Drawing.Size(250, 55);
            this.btOrderByDateAskOrDesc.TabIndex = 7;
            this.btOrderByDateAskOrDesc.TabStop = true;
            this.btOrderByDateAskOrDesc.Text = "Сортировать изменения по возрастанию даты";
            this.btOrderByDateAskOrDesc.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btOrderByDateAskOrDesc_LinkClicked);
            // 
            // btIsShowLines
            // 
            this.btIsShowLines.AutoSize = true;
            this.btIsShowLines.Dock = System.Windows.Forms.DockStyle.Top;
            this.btIsShowLines.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btIsShowLines.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.btIsShowLines.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btIsShowLines.Location = new System.Drawing.Point(0, 170);
            this.btIsShowLines.MinimumSize = new System.Drawing.Size(0, 30);
            this.btIsShowLines.Name = "btIsShowLines";
            this.btIsShowLines.Padding = new System.Windows.Forms.Padding(0, 0, 5, 10);
            this.btIsShowLines.Size = new System.Drawing.Size(134, 31);
            this.btIsShowLines.TabIndex = 6;
            this.btIsShowLines.TabStop = true;
            this.btIsShowLines.Text = "Показать линии";
            this.btIsShowLines.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btIsShowLines_LinkClicked);
            // 
            // btIsShowDate
            // 
            this.btIsShowDate.AutoSize = true;
            this.btIsShowDate.Dock = System.Windows.Forms.DockStyle.Top;
            this.btIsShowDate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btIsShowDate.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.btIsShowDate.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btIsShowDate.Location = new System.Drawing.Point(0, 139);
            this.btIsShowDate.MinimumSize = new System.Drawing.Size(0, 30);
            this.btIsShowDate.Name = "btIsShowDate";
            this.btIsShowDate.Padding = new System.Windows.Forms.Padding(0, 0, 5, 10);
            this.btIsShowDate.Size = new System.Drawing.Size(122, 31);
            this.btIsShowDate.TabIndex = 5;
            this.btIsShowDate.TabStop = true;
            this.btIsShowDate.Text = "Показать дату";
            this.btIsShowDate.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btIsShowDate_LinkClicked);
            // 
            // btIsShowAuthor
            // 
            this.btIsShowAuthor.AutoSize = true;
            this.btIsShowAuthor.Dock = System.Windows.Forms.DockStyle.Top;
            this.btIsShowAuthor.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btIsShowAuthor.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.btIsShowAuthor.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btIsShowAuthor.Location = new System.Drawing.Point(0, 108);
            this.btIsShowAuthor.MinimumSize = new System.Drawing.Size(0, 30);
            this.btIsShowAuthor.Name = "btIsShowAuthor";
            this.btIsShowAuthor.Padding = new System.Windows.Forms.Padding(0, 0, 5, 10);
            this.btIsShowAuthor.Size = new System.Drawing.Size(148, 31);
            this.btIsShowAuthor.TabIndex = 4;
            this.btIsShowAuthor.TabStop = true;
            this.btIsShowAuthor.Text = "Показать авторов";
            this.btIsShowAuthor.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btIsShowAuthor_LinkClicked);
            // 
            // btIsFormat
            // 
            this.btIsFormat.AutoSize = true;
            this.btIsFormat.Dock = System.Windows.Forms.DockStyle.Top;
            this.btIsFormat.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btIsFormat.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.btIsFormat.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btIsFormat.Location = new System.Drawing.Point(0, 77);
            this.btIsFormat.MinimumSize = new System.Drawing.Size(0, 30);
            this.btIsFormat.Name = "btIsFormat";
            this.btIsFormat.Padding = new System.Windows.Forms.Padding(0, 0, 5, 10);
            this.btIsFormat.Size = new System.Drawing.Size(214, 31);
            this.btIsFormat.TabIndex = 8;
            this.btIsFormat.TabStop = true;
            this.btIsFormat.Text = "Показать форматирование";
            this.btIsFormat.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btIsFormat_LinkClicked);
            // 
            // btCollapseAll
            // 
            this.btCollapseAll.AutoSize = true;
            this.btCollapseAll.Dock = System.Windows.Forms.DockStyle.Top;
            this.btCollapseAll.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btCollapseAll.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.btCollapseAll.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btCollapseAll.Location = new System.Drawing.Point(0, 46);
            this.btCollapseAll.MinimumSize = new System.Drawing.Size(0, 30);
            this.btCollapseAll.Name = "btCollapseAll";
            this.btCollapseAll.Padding = new System.Windows.Forms.Padding(0, 0, 5, 10);
            this.btCollapseAll.Size = new System.Drawing.Size(114, 31);
            this.btCollapseAll.TabIndex = 3;
            this.btCollapseAll.TabStop = true;
            this.btCollapseAll.Text = "Свернуть всё";
            this.btCollapseAll.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btCollapseAll_LinkClicked);
            // 
            // btExpandAll
            // 
            this.btExpandAll.AutoSize = true;
            this.btExpandAll.Dock = System.Windows.Forms.DockStyle.Top;
            this.btExpandAll.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btExpandAll.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.btExpandAll.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btExpandAll.Location = new System.Drawing.Point(0, 0);
            this.btExpandAll.MinimumSize = new System.Drawing.Size(0, 30);
            this.btExpandAll.Name = "btExpandAll";
            this.btExpandAll.Padding = new System.Windows.Forms.Padding(0, 0, 5, 10);
            this.btExpandAll.Size = new System.Drawing.Size(128, 46);
            this.btExpandAll.TabIndex = 2;
            this.btExpandAll.TabStop = true;
            this.btExpandAll.Text = "Развернуть всё";
            this.btExpandAll.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btExpandAll_LinkClicked);
            // 
            // lbNoHistory
            // 
            this.lbNoHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbNoHistory.Font = new System.Drawing.Font("Segoe UI Semibold", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbNoHistory.Location = new System.Drawing.Point(0, 0);
            this.lbNoHistory.Name = "lbNoHistory";
            this.lbNoHistory.Size = new System.Drawing.Size(684, 461);
            this.lbNoHistory.TabIndex = 2;
            this.lbNoHistory.Text = "Скоро здесь появится история изменений";
            this.lbNoHistory.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FrmDataBaseHistory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.ClientSize = new System.Drawing.Size(684, 461);
            this.Controls.Add(this.tvMain);
            this.Controls.Add(this.pnMenu);
            this.Controls.Add(this.lbNoHistory);
            this.Font = new System.Drawing.Font("Segoe UI", 10.8F);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "FrmDataBaseHistory";
            this.Text = "История изменений";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmChangesHistory_FormClosed);
            this.pnMenu.ResumeLayout(false);
            this.pnMenu.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TreeView tvMain;
        private System.Windows.Forms.Panel pnMenu;
        private System.Windows.Forms.LinkLabel btExpandAll;
        private System.Windows.Forms.LinkLabel btCollapseAll;
        private System.Windows.Forms.LinkLabel btIsShowAuthor;
        private System.Windows.Forms.LinkLabel btIsShowDate;
        private System.Windows.Forms.Label lbNoHistory;
        private System.Windows.Forms.LinkLabel btIsShowLines;
        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.LinkLabel btOrderByDateAskOrDesc;
        private System.Windows.Forms.LinkLabel btIsFormat;
    }
}
