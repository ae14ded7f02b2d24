using System.Windows.Forms;

namespace StatUs.UI.Views
{
    partial class FrmBuildingDimensions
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmBuildingDimensions));
            this.pnOkCancel = new FlowLayoutPanel();
            this.btCancel = new System.Windows.Forms.Button();
            this.btOk = new System.Windows.Forms.Button();
            this.lbHeightUsed = new MelteRio.Controls.FButton.FButton();
            this.nudHeightUsed = new MelteRio.Controls.FNumericUpDown();
            this.lbWidthFacade = new MelteRio.Controls.FButton.FButton();
            this.pnMain = new System.Windows.Forms.TableLayoutPanel();
            this.nudWidthFacade = new MelteRio.Controls.FNumericUpDown();
            this.lbHeightBuilding = new MelteRio.Controls.FButton.FButton();
            this.nudHeightBuilding = new MelteRio.Controls.FNumericUpDown();
            this.pnOkCancel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudHeightUsed)).BeginInit();
            this.pnMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudWidthFacade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHeightBuilding)).BeginInit();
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
            this.pnOkCancel.Location = new System.Drawing.Point(0, 122);
            this.pnOkCancel.Name = "pnOkCancel";
            this.pnOkCancel.Padding = new Padding(3);
            this.pnOkCancel.Size = new System.Drawing.Size(384, 45);
            this.pnOkCancel.TabIndex = 2;
            // 
            // btCancel
            // 
            this.btCancel.AutoSize = true;
            this.btCancel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancel.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btCancel.Location = new System.Drawing.Point(294, 6);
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
            this.btOk.Location = new System.Drawing.Point(206, 6);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(82, 33);
            this.btOk.TabIndex = 0;
            this.btOk.Text = "    Ok    ";
            this.btOk.UseVisualStyleBackColor = false;
            // 
            // lbHeightUsed
            // 
            this.lbHeightUsed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.lbHeightUsed.BorderColor = System.Drawing.Color.Black;
            this.lbHeightUsed.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbHeightUsed.Checked = false;
            this.lbHeightUsed.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbHeightUsed.EditButtonVisible = false;
            this.lbHeightUsed.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbHeightUsed.Image = null;
            this.lbHeightUsed.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbHeightUsed.IsButton = false;
            this.lbHeightUsed.IsProgressive = false;
            this.lbHeightUsed.Location = new System.Drawing.Point(1, 29);
            this.lbHeightUsed.Margin = new Padding(1, 0, 1, 1);
            this.lbHeightUsed.Name = "lbHeightUsed";
            this.lbHeightUsed.OpeningControls = null;
            this.lbHeightUsed.Size = new System.Drawing.Size(190, 27);
            this.lbHeightUsed.TabIndex = 1179;
            this.lbHeightUsed.TabStop = false;
            this.lbHeightUsed.Text = "Высота применения";
            this.lbHeightUsed.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbHeightUsed.ToolTipText = "Высота верхней отметки схемы над уровнем земли";
            // 
            // nudHeightUsed
            // 
            this.nudHeightUsed.AutoSize = true;
            this.nudHeightUsed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.nudHeightUsed.DecimalPlacesMax = 3;
            this.nudHeightUsed.ForeColor = System.Drawing.Color.Gainsboro;
            this.nudHeightUsed.InterceptArrowKeys = false;
            this.nudHeightUsed.Location = new System.Drawing.Point(192, 29);
            this.nudHeightUsed.Margin = new Padding(0, 0, 1, 1);
            this.nudHeightUsed.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.nudHeightUsed.MeasureUnit = "м";
            this.nudHeightUsed.Name = "nudHeightUsed";
            this.nudHeightUsed.Size = new System.Drawing.Size(191, 27);
            this.nudHeightUsed.TabIndex = 20;
            this.nudHeightUsed.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudHeightUsed.ToolTipText = "Высота верхней отметки схемы над уровнем земли";
            this.nudHeightUsed.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            // 
            // lbWidthFacade
            // 
            this.lbWidthFacade.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.lbWidthFacade.BorderColor = System.Drawing.Color.Black;
            this.lbWidthFacade.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbWidthFacade.Checked = false;
            this.lbWidthFacade.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbWidthFacade.EditButtonVisible = false;
            this.lbWidthFacade.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbWidthFacade.Image = null;
            this.lbWidthFacade.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbWidthFacade.IsButton = false;
            this.lbWidthFacade.IsProgressive = false;
            this.lbWidthFacade.Location = new System.Drawing.Point(1, 1);
            this.lbWidthFacade.Margin = new Padding(1);
            this.lbWidthFacade.Name = "lbWidthFacade";
            this.lbWidthFacade.OpeningControls = null;
            this.lbWidthFacade.Size = new System.Drawing.Size(190, 27);
            this.lbWidthFacade.TabIndex = 1178;
            this.lbWidthFacade.TabStop = false;
            this.lbWidthFacade.Text = "Ширина фасада";
            this.lbWidthFacade.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbWidthFacade.ToolTipText = "Размер здания (без учета его стилобатной части) в направлении, перпендикулярном " +
    "расчетному направлению ветра (поперечный размер)";
            // 
            // pnMain
            // 
            this.pnMain.AutoSize = true;
            this.pnMain.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.pnMain.ColumnCount = 2;
            this.pnMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.pnMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.pnMain.Controls.Add(this.nudHeightBuilding, 1, 2);
            this.pnMain.Controls.Add(this.lbHeightBuilding, 0, 2);
            this.pnMain.Controls.Add(this.lbHeightUsed, 0, 1);
            this.pnMain.Controls.Add(this.nudWidthFacade, 1, 0);
            this.pnMain.Controls.Add(this.nudHeightUsed, 1, 1);
            this.pnMain.Controls.Add(this.lbWidthFacade, 0, 0);
            this.pnMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnMain.Location = new System.Drawing.Point(0, 0);
            this.pnMain.Name = "pnMain";
            this.pnMain.RowCount = 3;
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.Size = new System.Drawing.Size(384, 85);
            this.pnMain.TabIndex = 7;
            // 
            // nudWidthFacade
            // 
            this.nudWidthFacade.AutoSize = true;
            this.nudWidthFacade.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.nudWidthFacade.DecimalPlacesMax = 3;
            this.nudWidthFacade.ForeColor = System.Drawing.Color.Gainsboro;
            this.nudWidthFacade.InterceptArrowKeys = false;
            this.nudWidthFacade.Location = new System.Drawing.Point(192, 0);
            this.nudWidthFacade.Margin = new Padding(0, 0, 1, 1);
            this.nudWidthFacade.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.nudWidthFacade.MeasureUnit = "м";
            this.nudWidthFacade.Name = "nudWidthFacade";
            this.nudWidthFacade.Size = new System.Drawing.Size(191, 27);
            this.nudWidthFacade.TabIndex = 10;
            this.nudWidthFacade.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudWidthFacade.ToolTipText = "Размер здания (без учета его стилобатной части) в направлении, перпендикулярном " +
    "расчетному направлению ветра (поперечный размер)";
            this.nudWidthFacade.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            // 
            // lbHeightBuilding
            // 
            this.lbHeightBuilding.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.lbHeightBuilding.BorderColor = System.Drawing.Color.Black;
            this.lbHeightBuilding.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbHeightBuilding.Checked = false;
            this.lbHeightBuilding.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbHeightBuilding.EditButtonVisible = false;
            this.lbHeightBuilding.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbHeightBuilding.Image = null;
            this.lbHeightBuilding.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbHeightBuilding.IsButton = false;
            this.lbHeightBuilding.IsProgressive = false;
            this.lbHeightBuilding.Location = new System.Drawing.Point(1, 57);
            this.lbHeightBuilding.Margin = new Padding(1, 0, 1, 1);
            this.lbHeightBuilding.Name = "lbHeightBuilding";
            this.lbHeightBuilding.OpeningControls = null;
            this.lbHeightBuilding.Size = new System.Drawing.Size(190, 27);
            this.lbHeightBuilding.TabIndex = 1237;
            this.lbHeightBuilding.TabStop = false;
            this.lbHeightBuilding.Text = "Высота здания";
            this.lbHeightBuilding.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbHeightBuilding.ToolTipText = "";
            // 
            // nudHeightBuilding
            // 
            this.nudHeightBuilding.AutoSize = true;
            this.nudHeightBuilding.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.nudHeightBuilding.DecimalPlacesMax = 3;
            this.nudHeightBuilding.ForeColor = System.Drawing.Color.Gainsboro;
            this.nudHeightBuilding.InterceptArrowKeys = false;
            this.nudHeightBuilding.Location = new System.Drawing.Point(192, 57);
            this.nudHeightBuilding.Margin = new Padding(0, 0, 1, 1);
            this.nudHeightBuilding.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.nudHeightBuilding.MeasureUnit = "м";
            this.nudHeightBuilding.Name = "nudHeightBuilding";
            this.nudHeightBuilding.Size = new System.Drawing.Size(191, 27);
            this.nudHeightBuilding.TabIndex = 30;
            this.nudHeightBuilding.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudHeightBuilding.ToolTipText = "";
            this.nudHeightBuilding.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            // 
            // FrmBuildingDimensions
            // 
            this.AcceptButton = this.btOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.CancelButton = this.btCancel;
            this.ClientSize = new System.Drawing.Size(384, 167);
            this.Controls.Add(this.pnMain);
            this.Controls.Add(this.pnOkCancel);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ForeColor = System.Drawing.Color.Gainsboro;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(400, 47);
            this.Name = "FrmBuildingDimensions";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Габариты здания";
            this.FormClosing += FrmBuildingDimensions_FormClosing;
            this.pnOkCancel.ResumeLayout(false);
            this.pnOkCancel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudHeightUsed)).EndInit();
            this.pnMain.ResumeLayout(false);
            this.pnMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudWidthFacade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHeightBuilding)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private FlowLayoutPanel pnOkCancel;
        private System.Windows.Forms.Button btCancel;
        private System.Windows.Forms.Button btOk;
        private MelteRio.Controls.FButton.FButton lbWidthFacade;
        private System.Windows.Forms.TableLayoutPanel pnMain;
        private MelteRio.Controls.FNumericUpDown nudHeightUsed;
        private MelteRio.Controls.FButton.FButton lbHeightUsed;
        private MelteRio.Controls.FNumericUpDown nudHeightBuilding;
        private MelteRio.Controls.FButton.FButton lbHeightBuilding;
        private MelteRio.Controls.FNumericUpDown nudWidthFacade;
    }
}
