namespace StatUs.UI.Views.Settings.Calculation
{
    partial class CtrlNoExpireDate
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
            this.chbNoExpireDate = new System.Windows.Forms.CheckBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.nudExpireDateRemind = new MelteRio.Controls.FNumericUpDown();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudExpireDateRemind)).BeginInit();
            this.SuspendLayout();
            // 
            // chbNoExpireDate
            // 
            this.chbNoExpireDate.AutoSize = true;
            this.chbNoExpireDate.Location = new System.Drawing.Point(9, 9);
            this.chbNoExpireDate.Name = "chbNoExpireDate";
            this.chbNoExpireDate.Size = new System.Drawing.Size(544, 21);
            this.chbNoExpireDate.TabIndex = 16;
            this.chbNoExpireDate.Text = "Предупреждение об истечении срока действия лицензии в течении последних";
            this.chbNoExpireDate.UseVisualStyleBackColor = true;
            this.chbNoExpireDate.CheckedChanged += new System.EventHandler(this.chbNoExpireDate_CheckedChanged);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel1.Controls.Add(this.chbNoExpireDate);
            this.flowLayoutPanel1.Controls.Add(this.nudExpireDateRemind);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(6);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(800, 40);
            this.flowLayoutPanel1.TabIndex = 17;
            // 
            // nudExpireDateRemind
            // 
            this.nudExpireDateRemind.DecimalPlacesMax = 0;
            this.nudExpireDateRemind.Location = new System.Drawing.Point(558, 8);
            this.nudExpireDateRemind.Margin = new System.Windows.Forms.Padding(2);
            this.nudExpireDateRemind.MeasureUnit = "дней";
            this.nudExpireDateRemind.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudExpireDateRemind.Name = "nudExpireDateRemind";
            this.nudExpireDateRemind.Size = new System.Drawing.Size(100, 24);
            this.nudExpireDateRemind.TabIndex = 17;
            this.nudExpireDateRemind.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudExpireDateRemind.ValueChanged += new System.EventHandler(this.nudExpireDateRemind_ValueChanged);
            // 
            // CtrlNoExpireDate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Font = new System.Drawing.Font("Tahoma", 10F);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "CtrlNoExpireDate";
            this.Size = new System.Drawing.Size(800, 200);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudExpireDateRemind)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.CheckBox chbNoExpireDate;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private MelteRio.Controls.FNumericUpDown nudExpireDateRemind;
    }
}
