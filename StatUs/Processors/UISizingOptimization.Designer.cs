namespace STATUS.Processors
{
    partial class UISizingOptimization
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.CheckBox chklinear;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.CheckBox chkexp;
        private System.Windows.Forms.CheckBox chkpoly;
        private System.Windows.Forms.CheckBox chksummary;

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.chklinear = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.chksummary = new System.Windows.Forms.CheckBox();
            this.chkexp = new System.Windows.Forms.CheckBox();
            this.chkpoly = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // chklinear
            // 
            this.chklinear.AutoSize = true;
            this.chklinear.Checked = true;
            this.chklinear.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chklinear.Location = new System.Drawing.Point(9, 9);
            this.chklinear.Margin = new System.Windows.Forms.Padding(9);
            this.chklinear.Name = "chklinear";
            this.chklinear.Size = new System.Drawing.Size(75, 18);
            this.chklinear.TabIndex = 0;
            this.chklinear.Text = "Linear Fit";
            this.chklinear.UseVisualStyleBackColor = true;
            this.chklinear.CheckedChanged += new System.EventHandler(this.OptionsChanged);
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new System.Drawing.Point(0, 0);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(104, 24);
            this.checkBox2.TabIndex = 0;
            this.checkBox2.Text = "Polynomial Calibration Curve";
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.CheckedChanged += new System.EventHandler(this.OptionsChanged);
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.Location = new System.Drawing.Point(0, 0);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(104, 24);
            this.checkBox3.TabIndex = 0;
            this.checkBox3.Text = "Power Calibration Curve";
            this.checkBox3.UseVisualStyleBackColor = true;
            this.checkBox3.CheckedChanged += new System.EventHandler(this.OptionsChanged);
            // 
            // chksummary
            // 
            this.chksummary.AutoSize = true;
            this.chksummary.Checked = true;
            this.chksummary.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chksummary.Location = new System.Drawing.Point(9, 99);
            this.chksummary.Margin = new System.Windows.Forms.Padding(3, 3, 3, 9);
            this.chksummary.Name = "chksummary";
            this.chksummary.Size = new System.Drawing.Size(76, 18);
            this.chksummary.TabIndex = 3;
            this.chksummary.Text = "Summary";
            this.chksummary.UseVisualStyleBackColor = true;
            this.chksummary.CheckedChanged += new System.EventHandler(this.OptionsChanged);
            // 
            // chkexp
            // 
            this.chkexp.AutoSize = true;
            this.chkexp.Checked = true;
            this.chkexp.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkexp.Location = new System.Drawing.Point(9, 69);
            this.chkexp.Margin = new System.Windows.Forms.Padding(3, 3, 3, 9);
            this.chkexp.Name = "chkexp";
            this.chkexp.Size = new System.Drawing.Size(78, 18);
            this.chkexp.TabIndex = 2;
            this.chkexp.Text = "Power Fit";
            this.chkexp.UseVisualStyleBackColor = true;
            this.chkexp.CheckedChanged += new System.EventHandler(this.OptionsChanged);
            // 
            // chkpoly
            // 
            this.chkpoly.AutoSize = true;
            this.chkpoly.Checked = true;
            this.chkpoly.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkpoly.Location = new System.Drawing.Point(9, 39);
            this.chkpoly.Margin = new System.Windows.Forms.Padding(3, 3, 3, 9);
            this.chkpoly.Name = "chkpoly";
            this.chkpoly.Size = new System.Drawing.Size(99, 18);
            this.chkpoly.TabIndex = 1;
            this.chkpoly.Text = "Polynomial Fit";
            this.chkpoly.UseVisualStyleBackColor = true;
            this.chkpoly.CheckedChanged += new System.EventHandler(this.OptionsChanged);
            // 
            // UISizingOptimization
            // 
            this.Controls.Add(this.chksummary);
            this.Controls.Add(this.chkexp);
            this.Controls.Add(this.chklinear);
            this.Controls.Add(this.chkpoly);
            this.Name = "UISizingOptimization";
            this.Size = new System.Drawing.Size(282, 538);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
