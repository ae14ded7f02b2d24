namespace StatUs.UI.Controls
{
    partial class VideosPanel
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VideosPanel));
            this.lbInfo = new System.Windows.Forms.Label();
            this.pnMain = new System.Windows.Forms.TableLayoutPanel();
            this.pbIcon = new System.Windows.Forms.PictureBox();
            this.lbTitle = new System.Windows.Forms.Label();
            this.ttip = new System.Windows.Forms.ToolTip(this.components);
            this.pnMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // lbInfo
            // 
            this.lbInfo.AutoSize = true;
            this.lbInfo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbInfo.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbInfo.ForeColor = System.Drawing.Color.Silver;
            this.lbInfo.Location = new System.Drawing.Point(5, 161);
            this.lbInfo.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbInfo.MaximumSize = new System.Drawing.Size(210, 0);
            this.lbInfo.Name = "lbInfo";
            this.lbInfo.Padding = new System.Windows.Forms.Padding(5, 0, 5, 10);
            this.lbInfo.Size = new System.Drawing.Size(206, 73);
            this.lbInfo.TabIndex = 1;
            this.lbInfo.Text = "Выполнение простого расчета в программе \"StatUs\"";
            this.lbInfo.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pnMain
            // 
            this.pnMain.AutoSize = true;
            this.pnMain.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnMain.ColumnCount = 1;
            this.pnMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnMain.Controls.Add(this.pbIcon, 0, 1);
            this.pnMain.Controls.Add(this.lbInfo, 0, 2);
            this.pnMain.Controls.Add(this.lbTitle, 0, 0);
            this.pnMain.Location = new System.Drawing.Point(2, 0);
            this.pnMain.Margin = new System.Windows.Forms.Padding(0);
            this.pnMain.Name = "pnMain";
            this.pnMain.RowCount = 3;
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.Size = new System.Drawing.Size(216, 234);
            this.pnMain.TabIndex = 2;
            // 
            // pbIcon
            // 
            this.pbIcon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbIcon.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbIcon.ErrorImage = global::MelteRio.UI.Properties.Resources.Play;
            this.pbIcon.Image = ((System.Drawing.Image)(resources.GetObject("pbIcon.Image")));
            this.pbIcon.InitialImage = global::MelteRio.UI.Properties.Resources.Play;
            this.pbIcon.Location = new System.Drawing.Point(0, 35);
            this.pbIcon.Margin = new System.Windows.Forms.Padding(0);
            this.pbIcon.Name = "pbIcon";
            this.pbIcon.Padding = new System.Windows.Forms.Padding(10);
            this.pbIcon.Size = new System.Drawing.Size(216, 126);
            this.pbIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbIcon.TabIndex = 1;
            this.pbIcon.TabStop = false;
            // 
            // lbTitle
            // 
            this.lbTitle.AutoSize = true;
            this.lbTitle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbTitle.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbTitle.ForeColor = System.Drawing.Color.FromArgb(131, 224, 255);
            this.lbTitle.Location = new System.Drawing.Point(0, 0);
            this.lbTitle.Margin = new System.Windows.Forms.Padding(0);
            this.lbTitle.MaximumSize = new System.Drawing.Size(210, 0);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Padding = new System.Windows.Forms.Padding(5);
            this.lbTitle.Size = new System.Drawing.Size(210, 35);
            this.lbTitle.TabIndex = 2;
            this.lbTitle.Text = "Простой пример";
            this.lbTitle.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // VideosPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.Controls.Add(this.pnMain);
            this.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "VideosPanel";
            this.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.Size = new System.Drawing.Size(218, 234);
            this.pnMain.ResumeLayout(false);
            this.pnMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbIcon)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pbIcon;
        private System.Windows.Forms.Label lbInfo;
        private System.Windows.Forms.TableLayoutPanel pnMain;
        private System.Windows.Forms.ToolTip ttip;
        private System.Windows.Forms.Label lbTitle;
    }
}
