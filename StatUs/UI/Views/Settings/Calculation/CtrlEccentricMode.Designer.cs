namespace StatUs.UI.Views.Settings.Calculation
{
    partial class CtrlEccentricMode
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
            this.gbEccentric = new System.Windows.Forms.GroupBox();
            this.pnEccentricLimit = new System.Windows.Forms.FlowLayoutPanel();
            this.btEccentricYes = new System.Windows.Forms.RadioButton();
            this.btEccentricMiddle = new System.Windows.Forms.RadioButton();
            this.btEccentricMin = new System.Windows.Forms.RadioButton();
            this.btEccentricLimit = new System.Windows.Forms.RadioButton();
            this.nudEccentricLimit = new System.Windows.Forms.NumericUpDown();
            this.btEccentricNo = new System.Windows.Forms.RadioButton();
            this.gbEccentric.SuspendLayout();
            this.pnEccentricLimit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudEccentricLimit)).BeginInit();
            this.SuspendLayout();
            // 
            // gbEccentric
            // 
            this.gbEccentric.AutoSize = true;
            this.gbEccentric.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbEccentric.Controls.Add(this.pnEccentricLimit);
            this.gbEccentric.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbEccentric.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gbEccentric.Location = new System.Drawing.Point(0, 0);
            this.gbEccentric.Margin = new System.Windows.Forms.Padding(6);
            this.gbEccentric.Name = "gbEccentric";
            this.gbEccentric.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.gbEccentric.Size = new System.Drawing.Size(800, 208);
            this.gbEccentric.TabIndex = 11;
            this.gbEccentric.TabStop = false;
            this.gbEccentric.Text = "Учёт эксцентриситета от ветровой нагрузки";
            // 
            // pnEccentricLimit
            // 
            this.pnEccentricLimit.AutoSize = true;
            this.pnEccentricLimit.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnEccentricLimit.Controls.Add(this.btEccentricYes);
            this.pnEccentricLimit.Controls.Add(this.btEccentricMiddle);
            this.pnEccentricLimit.Controls.Add(this.btEccentricMin);
            this.pnEccentricLimit.Controls.Add(this.btEccentricLimit);
            this.pnEccentricLimit.Controls.Add(this.nudEccentricLimit);
            this.pnEccentricLimit.Controls.Add(this.btEccentricNo);
            this.pnEccentricLimit.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnEccentricLimit.ForeColor = System.Drawing.Color.Black;
            this.pnEccentricLimit.Location = new System.Drawing.Point(3, 20);
            this.pnEccentricLimit.Margin = new System.Windows.Forms.Padding(0);
            this.pnEccentricLimit.Name = "pnEccentricLimit";
            this.pnEccentricLimit.Size = new System.Drawing.Size(794, 185);
            this.pnEccentricLimit.TabIndex = 12;
            // 
            // btEccentricYes
            // 
            this.btEccentricYes.AutoSize = true;
            this.btEccentricYes.FlatAppearance.BorderSize = 0;
            this.btEccentricYes.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(0, 153, 255);
            this.btEccentricYes.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DeepSkyBlue;
            this.btEccentricYes.FlatAppearance.MouseOverBackColor = System.Drawing.Color.SkyBlue;
            this.pnEccentricLimit.SetFlowBreak(this.btEccentricYes, true);
            this.btEccentricYes.ForeColor = System.Drawing.Color.Black;
            this.btEccentricYes.Location = new System.Drawing.Point(2, 2);
            this.btEccentricYes.Margin = new System.Windows.Forms.Padding(2);
            this.btEccentricYes.Name = "btEccentricYes";
            this.btEccentricYes.Padding = new System.Windows.Forms.Padding(6);
            this.btEccentricYes.Size = new System.Drawing.Size(519, 33);
            this.btEccentricYes.TabIndex = 0;
            this.btEccentricYes.TabStop = true;
            this.btEccentricYes.Text = "Анкер в наиболее удалённом положении от консоли (наихудший случай)";
            this.btEccentricYes.UseVisualStyleBackColor = true;
            this.btEccentricYes.CheckedChanged += new System.EventHandler(this.btEccentricYes_CheckedChanged);
            // 
            // btEccentricMiddle
            // 
            this.btEccentricMiddle.AutoSize = true;
            this.btEccentricMiddle.FlatAppearance.BorderSize = 0;
            this.btEccentricMiddle.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(0, 153, 255);
            this.btEccentricMiddle.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DeepSkyBlue;
            this.btEccentricMiddle.FlatAppearance.MouseOverBackColor = System.Drawing.Color.SkyBlue;
            this.pnEccentricLimit.SetFlowBreak(this.btEccentricMiddle, true);
            this.btEccentricMiddle.ForeColor = System.Drawing.Color.Black;
            this.btEccentricMiddle.Location = new System.Drawing.Point(2, 39);
            this.btEccentricMiddle.Margin = new System.Windows.Forms.Padding(2);
            this.btEccentricMiddle.Name = "btEccentricMiddle";
            this.btEccentricMiddle.Padding = new System.Windows.Forms.Padding(6);
            this.btEccentricMiddle.Size = new System.Drawing.Size(299, 33);
            this.btEccentricMiddle.TabIndex = 28;
            this.btEccentricMiddle.TabStop = true;
            this.btEccentricMiddle.Text = "Анкер посередине овального отверстия";
            this.btEccentricMiddle.UseVisualStyleBackColor = true;
            this.btEccentricMiddle.CheckedChanged += new System.EventHandler(this.btEccentricMiddle_CheckedChanged);
            // 
            // btEccentricMin
            // 
            this.btEccentricMin.AutoSize = true;
            this.btEccentricMin.FlatAppearance.BorderSize = 0;
            this.btEccentricMin.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(0, 153, 255);
            this.btEccentricMin.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DeepSkyBlue;
            this.btEccentricMin.FlatAppearance.MouseOverBackColor = System.Drawing.Color.SkyBlue;
            this.pnEccentricLimit.SetFlowBreak(this.btEccentricMin, true);
            this.btEccentricMin.ForeColor = System.Drawing.Color.Black;
            this.btEccentricMin.Location = new System.Drawing.Point(2, 76);
            this.btEccentricMin.Margin = new System.Windows.Forms.Padding(2);
            this.btEccentricMin.Name = "btEccentricMin";
            this.btEccentricMin.Padding = new System.Windows.Forms.Padding(6);
            this.btEccentricMin.Size = new System.Drawing.Size(400, 33);
            this.btEccentricMin.TabIndex = 29;
            this.btEccentricMin.TabStop = true;
            this.btEccentricMin.Text = "Анкер в наиболее приближенном положении к консоли";
            this.btEccentricMin.UseVisualStyleBackColor = true;
            this.btEccentricMin.CheckedChanged += new System.EventHandler(this.btEccentricMin_CheckedChanged);
            // 
            // btEccentricLimit
            // 
            this.btEccentricLimit.AutoSize = true;
            this.btEccentricLimit.FlatAppearance.BorderSize = 0;
            this.btEccentricLimit.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(0, 153, 255);
            this.btEccentricLimit.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DeepSkyBlue;
            this.btEccentricLimit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.SkyBlue;
            this.btEccentricLimit.ForeColor = System.Drawing.Color.Black;
            this.btEccentricLimit.Location = new System.Drawing.Point(2, 113);
            this.btEccentricLimit.Margin = new System.Windows.Forms.Padding(2);
            this.btEccentricLimit.Name = "btEccentricLimit";
            this.btEccentricLimit.Padding = new System.Windows.Forms.Padding(6);
            this.btEccentricLimit.Size = new System.Drawing.Size(291, 33);
            this.btEccentricLimit.TabIndex = 1;
            this.btEccentricLimit.TabStop = true;
            this.btEccentricLimit.Text = "Задать максимальный эксцентриситет";
            this.btEccentricLimit.UseVisualStyleBackColor = true;
            this.btEccentricLimit.CheckedChanged += new System.EventHandler(this.btEccentricLimit_CheckedChanged);
            // 
            // nudEccentricLimit
            // 
            this.nudEccentricLimit.DecimalPlaces = 2;
            this.pnEccentricLimit.SetFlowBreak(this.nudEccentricLimit, true);
            this.nudEccentricLimit.Location = new System.Drawing.Point(301, 117);
            this.nudEccentricLimit.Margin = new System.Windows.Forms.Padding(6);
            this.nudEccentricLimit.Name = "nudEccentricLimit";
            this.nudEccentricLimit.Size = new System.Drawing.Size(90, 24);
            this.nudEccentricLimit.TabIndex = 2;
            this.nudEccentricLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudEccentricLimit.ValueChanged += new System.EventHandler(this.nudEccentricLimit_ValueChanged);
            // 
            // btEccentricNo
            // 
            this.btEccentricNo.AutoSize = true;
            this.btEccentricNo.FlatAppearance.BorderSize = 0;
            this.btEccentricNo.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(0, 153, 255);
            this.btEccentricNo.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DeepSkyBlue;
            this.btEccentricNo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.SkyBlue;
            this.pnEccentricLimit.SetFlowBreak(this.btEccentricNo, true);
            this.btEccentricNo.ForeColor = System.Drawing.Color.Black;
            this.btEccentricNo.Location = new System.Drawing.Point(2, 150);
            this.btEccentricNo.Margin = new System.Windows.Forms.Padding(2);
            this.btEccentricNo.Name = "btEccentricNo";
            this.btEccentricNo.Padding = new System.Windows.Forms.Padding(6);
            this.btEccentricNo.Size = new System.Drawing.Size(129, 33);
            this.btEccentricNo.TabIndex = 2;
            this.btEccentricNo.TabStop = true;
            this.btEccentricNo.Text = "Не учитывать";
            this.btEccentricNo.UseVisualStyleBackColor = true;
            this.btEccentricNo.CheckedChanged += new System.EventHandler(this.btEccentricNo_CheckedChanged);
            // 
            // CtrlEccentricMode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.gbEccentric);
            this.Font = new System.Drawing.Font("Tahoma", 10F);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "CtrlEccentricMode";
            this.Size = new System.Drawing.Size(800, 250);
            this.gbEccentric.ResumeLayout(false);
            this.gbEccentric.PerformLayout();
            this.pnEccentricLimit.ResumeLayout(false);
            this.pnEccentricLimit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudEccentricLimit)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox gbEccentric;
        private System.Windows.Forms.FlowLayoutPanel pnEccentricLimit;
        private System.Windows.Forms.RadioButton btEccentricYes;
        private System.Windows.Forms.RadioButton btEccentricMiddle;
        private System.Windows.Forms.RadioButton btEccentricMin;
        private System.Windows.Forms.RadioButton btEccentricLimit;
        private System.Windows.Forms.NumericUpDown nudEccentricLimit;
        private System.Windows.Forms.RadioButton btEccentricNo;
    }
}
