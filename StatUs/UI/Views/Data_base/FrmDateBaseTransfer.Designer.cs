namespace StatUs.UI.Views.Data_base
{
	partial class FrmDateBaseTransfer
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDateBaseTransfer));
			this.tvLeft = new System.Windows.Forms.TreeView();
			this.pnMain = new System.Windows.Forms.TableLayoutPanel();
			this.cbRight = new System.Windows.Forms.ComboBox();
			this.tvRight = new System.Windows.Forms.TreeView();
			this.pnMid = new System.Windows.Forms.TableLayoutPanel();
			this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			this.btToLeft = new System.Windows.Forms.Button();
			this.btToRight = new System.Windows.Forms.Button();
			this.cbLeft = new System.Windows.Forms.ComboBox();
			this.pnOkCancel = new System.Windows.Forms.TableLayoutPanel();
			this.btCancel = new System.Windows.Forms.Button();
			this.btOk = new System.Windows.Forms.Button();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.pnMain.SuspendLayout();
			this.pnMid.SuspendLayout();
			this.flowLayoutPanel1.SuspendLayout();
			this.pnOkCancel.SuspendLayout();
			this.SuspendLayout();
			// 
			// tvLeft
			// 
			this.tvLeft.BackColor = System.Drawing.Color.FromArgb(40, 40, 40);
			this.tvLeft.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tvLeft.CheckBoxes = true;
			this.tvLeft.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tvLeft.ForeColor = System.Drawing.Color.Gainsboro;
			this.tvLeft.LineColor = System.Drawing.Color.DarkGray;
			this.tvLeft.Location = new System.Drawing.Point(3, 38);
			this.tvLeft.Name = "tvLeft";
			this.tvLeft.Size = new System.Drawing.Size(365, 428);
			this.tvLeft.TabIndex = 0;
			this.tvLeft.BeforeCheck += new System.Windows.Forms.TreeViewCancelEventHandler(this.tv_BeforeCheck);
			this.tvLeft.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.tvLeft_AfterCheck);
			this.tvLeft.AfterCollapse += new System.Windows.Forms.TreeViewEventHandler(this.tv_UpdateState);
			this.tvLeft.AfterExpand += new System.Windows.Forms.TreeViewEventHandler(this.tv_UpdateState);
			this.tvLeft.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tv_UpdateState);
			// 
			// pnMain
			// 
			this.pnMain.ColumnCount = 3;
			this.pnMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.pnMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.pnMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.pnMain.Controls.Add(this.cbRight, 2, 0);
			this.pnMain.Controls.Add(this.tvRight, 2, 1);
			this.pnMain.Controls.Add(this.tvLeft, 0, 1);
			this.pnMain.Controls.Add(this.pnMid, 1, 0);
			this.pnMain.Controls.Add(this.cbLeft, 0, 0);
			this.pnMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnMain.Location = new System.Drawing.Point(0, 0);
			this.pnMain.Name = "pnMain";
			this.pnMain.RowCount = 2;
			this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.pnMain.Size = new System.Drawing.Size(770, 469);
			this.pnMain.TabIndex = 1;
			// 
			// cbRight
			// 
			this.cbRight.BackColor = System.Drawing.SystemColors.Window;
			this.cbRight.Dock = System.Windows.Forms.DockStyle.Top;
			this.cbRight.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbRight.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cbRight.FormattingEnabled = true;
			this.cbRight.Location = new System.Drawing.Point(402, 3);
			this.cbRight.Name = "cbRight";
			this.cbRight.Size = new System.Drawing.Size(365, 29);
			this.cbRight.TabIndex = 4;
			this.cbRight.SelectedIndexChanged += new System.EventHandler(this.cbRight_SelectedIndexChanged);
			// 
			// tvRight
			// 
			this.tvRight.BackColor = System.Drawing.Color.FromArgb(40, 40, 40);
			this.tvRight.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tvRight.CheckBoxes = true;
			this.tvRight.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tvRight.ForeColor = System.Drawing.Color.Gainsboro;
			this.tvRight.LineColor = System.Drawing.Color.DarkGray;
			this.tvRight.Location = new System.Drawing.Point(402, 38);
			this.tvRight.Name = "tvRight";
			this.tvRight.Size = new System.Drawing.Size(365, 428);
			this.tvRight.TabIndex = 2;
			this.tvRight.BeforeCheck += new System.Windows.Forms.TreeViewCancelEventHandler(this.tv_BeforeCheck);
			this.tvRight.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.tvRight_AfterCheck);
			this.tvRight.AfterCollapse += new System.Windows.Forms.TreeViewEventHandler(this.tv_UpdateState);
			this.tvRight.AfterExpand += new System.Windows.Forms.TreeViewEventHandler(this.tv_UpdateState);
			this.tvRight.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tv_UpdateState);
			// 
			// pnMid
			// 
			this.pnMid.AutoSize = true;
			this.pnMid.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.pnMid.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
			this.pnMid.ColumnCount = 1;
			this.pnMid.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.pnMid.Controls.Add(this.flowLayoutPanel1, 0, 1);
			this.pnMid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnMid.Location = new System.Drawing.Point(371, 0);
			this.pnMid.Margin = new System.Windows.Forms.Padding(0);
			this.pnMid.Name = "pnMid";
			this.pnMid.RowCount = 3;
			this.pnMain.SetRowSpan(this.pnMid, 2);
			this.pnMid.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.pnMid.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.pnMid.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.pnMid.Size = new System.Drawing.Size(28, 469);
			this.pnMid.TabIndex = 1;
			// 
			// flowLayoutPanel1
			// 
			this.flowLayoutPanel1.AutoSize = true;
			this.flowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.flowLayoutPanel1.Controls.Add(this.btToLeft);
			this.flowLayoutPanel1.Controls.Add(this.btToRight);
			this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 206);
			this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			this.flowLayoutPanel1.Size = new System.Drawing.Size(28, 56);
			this.flowLayoutPanel1.TabIndex = 0;
			// 
			// btToLeft
			// 
			this.btToLeft.AutoSize = true;
			this.btToLeft.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btToLeft.FlatAppearance.BorderSize = 0;
			this.btToLeft.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.flowLayoutPanel1.SetFlowBreak(this.btToLeft, true);
			this.btToLeft.Image = global::StatUs.UI.Properties.Resources.LeftIcon;
			this.btToLeft.Location = new System.Drawing.Point(3, 3);
			this.btToLeft.Name = "btToLeft";
			this.btToLeft.Size = new System.Drawing.Size(22, 22);
			this.btToLeft.TabIndex = 0;
			this.toolTip.SetToolTip(this.btToLeft, "Перенести выбранные элементы из правой базы данных в левую");
			this.btToLeft.UseVisualStyleBackColor = true;
			this.btToLeft.Click += new System.EventHandler(this.btToLeft_Click);
			// 
			// btToRight
			// 
			this.btToRight.AutoSize = true;
			this.btToRight.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btToRight.FlatAppearance.BorderSize = 0;
			this.btToRight.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btToRight.Image = global::StatUs.UI.Properties.Resources.RightIcon;
			this.btToRight.Location = new System.Drawing.Point(3, 31);
			this.btToRight.Name = "btToRight";
			this.btToRight.Size = new System.Drawing.Size(22, 22);
			this.btToRight.TabIndex = 1;
			this.toolTip.SetToolTip(this.btToRight, "Перенести выбранные элементы из левой базы данных в правую");
			this.btToRight.UseVisualStyleBackColor = true;
			this.btToRight.Click += new System.EventHandler(this.btToRight_Click);
			// 
			// cbLeft
			// 
			this.cbLeft.BackColor = System.Drawing.SystemColors.Window;
			this.cbLeft.Dock = System.Windows.Forms.DockStyle.Top;
			this.cbLeft.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbLeft.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cbLeft.FormattingEnabled = true;
			this.cbLeft.Location = new System.Drawing.Point(3, 3);
			this.cbLeft.Name = "cbLeft";
			this.cbLeft.Size = new System.Drawing.Size(365, 29);
			this.cbLeft.TabIndex = 3;
			this.cbLeft.SelectedIndexChanged += new System.EventHandler(this.cbLeft_SelectedIndexChanged);
			// 
			// pnOkCancel
			// 
			this.pnOkCancel.AutoSize = true;
			this.pnOkCancel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.pnOkCancel.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
			this.pnOkCancel.ColumnCount = 3;
			this.pnOkCancel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.pnOkCancel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.pnOkCancel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.pnOkCancel.Controls.Add(this.btCancel, 2, 0);
			this.pnOkCancel.Controls.Add(this.btOk, 1, 0);
			this.pnOkCancel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnOkCancel.Location = new System.Drawing.Point(0, 469);
			this.pnOkCancel.Name = "pnOkCancel";
			this.pnOkCancel.RowCount = 1;
			this.pnOkCancel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.pnOkCancel.Size = new System.Drawing.Size(770, 41);
			this.pnOkCancel.TabIndex = 20;
			// 
			// btCancel
			// 
			this.btCancel.AutoSize = true;
			this.btCancel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btCancel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btCancel.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
			this.btCancel.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(125, 192, 255);
			this.btCancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DimGray;
			this.btCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
			this.btCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btCancel.Location = new System.Drawing.Point(690, 4);
			this.btCancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.btCancel.Name = "btCancel";
			this.btCancel.Size = new System.Drawing.Size(77, 33);
			this.btCancel.TabIndex = 1;
			this.btCancel.Text = "Отмена";
			this.btCancel.UseVisualStyleBackColor = false;
			// 
			// btOk
			// 
			this.btOk.AutoSize = true;
			this.btOk.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btOk.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btOk.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
			this.btOk.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(125, 192, 255);
			this.btOk.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DimGray;
			this.btOk.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
			this.btOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btOk.Location = new System.Drawing.Point(610, 4);
			this.btOk.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.btOk.Name = "btOk";
			this.btOk.Size = new System.Drawing.Size(74, 33);
			this.btOk.TabIndex = 0;
			this.btOk.Text = "    Ok    ";
			this.btOk.UseVisualStyleBackColor = false;
			this.btOk.Click += new System.EventHandler(this.btOk_Click);
			// 
			// FrmDateBaseTransfer
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(40, 40, 40);
			this.ClientSize = new System.Drawing.Size(770, 510);
			this.Controls.Add(this.pnMain);
			this.Controls.Add(this.pnOkCancel);
			this.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.ForeColor = System.Drawing.Color.Gainsboro;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Margin = new System.Windows.Forms.Padding(4);
			this.Name = "FrmDateBaseTransfer";
			this.Text = "Перенос данных между разными базами";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmExportDateBase_FormClosed);
			this.pnMain.ResumeLayout(false);
			this.pnMain.PerformLayout();
			this.pnMid.ResumeLayout(false);
			this.pnMid.PerformLayout();
			this.flowLayoutPanel1.ResumeLayout(false);
			this.flowLayoutPanel1.PerformLayout();
			this.pnOkCancel.ResumeLayout(false);
			this.pnOkCancel.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.TreeView tvLeft;
		private System.Windows.Forms.TableLayoutPanel pnMain;
		private System.Windows.Forms.TreeView tvRight;
		private System.Windows.Forms.TableLayoutPanel pnMid;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
		private System.Windows.Forms.Button btToLeft;
		private System.Windows.Forms.Button btToRight;
		private System.Windows.Forms.ComboBox cbRight;
		private System.Windows.Forms.ComboBox cbLeft;
		private System.Windows.Forms.TableLayoutPanel pnOkCancel;
		private System.Windows.Forms.Button btCancel;
		private System.Windows.Forms.Button btOk;
		private System.Windows.Forms.ToolTip toolTip;
	}
}
