namespace StatUs.UI.Views.Settings.Calculation
{
    partial class CtrlIsW_Heel_With_WasherComposition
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
            this.gbIsW_Heel_With_WasherSimple = new System.Windows.Forms.GroupBox();
            this.btIsW_Heel_With_WasherComposition = new System.Windows.Forms.RadioButton();
            this.btIsW_Heel_With_WasherSolid = new System.Windows.Forms.RadioButton();
            this.gbIsW_Heel_With_WasherSimple.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbIsW_Heel_With_WasherSimple
            // 
            this.gbIsW_Heel_With_WasherSimple.AutoSize = true;
            this.gbIsW_Heel_With_WasherSimple.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbIsW_Heel_With_WasherSimple.Controls.Add(this.btIsW_Heel_With_WasherComposition);
            this.gbIsW_Heel_With_WasherSimple.Controls.Add(this.btIsW_Heel_With_WasherSolid);
            this.gbIsW_Heel_With_WasherSimple.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbIsW_Heel_With_WasherSimple.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gbIsW_Heel_With_WasherSimple.Location = new System.Drawing.Point(0, 0);
            this.gbIsW_Heel_With_WasherSimple.Margin = new System.Windows.Forms.Padding(6);
            this.gbIsW_Heel_With_WasherSimple.Name = "gbIsW_Heel_With_WasherSimple";
            this.gbIsW_Heel_With_WasherSimple.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.gbIsW_Heel_With_WasherSimple.Size = new System.Drawing.Size(800, 123);
            this.gbIsW_Heel_With_WasherSimple.TabIndex = 15;
            this.gbIsW_Heel_With_WasherSimple.TabStop = false;
            this.gbIsW_Heel_With_WasherSimple.Text = "Предпочтительный способ расчёта момента сопротивления пяты кронштейна с шайбой";
            // 
            // btIsW_Heel_With_WasherComposition
            // 
            this.btIsW_Heel_With_WasherComposition.AutoSize = true;
            this.btIsW_Heel_With_WasherComposition.Dock = System.Windows.Forms.DockStyle.Top;
            this.btIsW_Heel_With_WasherComposition.FlatAppearance.BorderSize = 0;
            this.btIsW_Heel_With_WasherComposition.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(0, 153, 255);
            this.btIsW_Heel_With_WasherComposition.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DeepSkyBlue;
            this.btIsW_Heel_With_WasherComposition.FlatAppearance.MouseOverBackColor = System.Drawing.Color.SkyBlue;
            this.btIsW_Heel_With_WasherComposition.ForeColor = System.Drawing.Color.Black;
            this.btIsW_Heel_With_WasherComposition.Location = new System.Drawing.Point(3, 70);
            this.btIsW_Heel_With_WasherComposition.Margin = new System.Windows.Forms.Padding(2);
            this.btIsW_Heel_With_WasherComposition.MinimumSize = new System.Drawing.Size(0, 50);
            this.btIsW_Heel_With_WasherComposition.Name = "btIsW_Heel_With_WasherComposition";
            this.btIsW_Heel_With_WasherComposition.Padding = new System.Windows.Forms.Padding(6);
            this.btIsW_Heel_With_WasherComposition.Size = new System.Drawing.Size(794, 50);
            this.btIsW_Heel_With_WasherComposition.TabIndex = 0;
            this.btIsW_Heel_With_WasherComposition.TabStop = true;
            this.btIsW_Heel_With_WasherComposition.Text = "Момент сопротивления пяты кронштейна определяется сложением момента сопротиления пяты кронштейна плюс сумма моментов сопротилений шайб";
            this.btIsW_Heel_With_WasherComposition.UseVisualStyleBackColor = true;
            this.btIsW_Heel_With_WasherComposition.CheckedChanged += new System.EventHandler(this.btIsW_Heel_With_WasherComposition_CheckedChanged);
            // 
            // btIsW_Heel_With_WasherSolid
            // 
            this.btIsW_Heel_With_WasherSolid.Dock = System.Windows.Forms.DockStyle.Top;
            this.btIsW_Heel_With_WasherSolid.FlatAppearance.BorderSize = 0;
            this.btIsW_Heel_With_WasherSolid.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(0, 153, 255);
            this.btIsW_Heel_With_WasherSolid.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DeepSkyBlue;
            this.btIsW_Heel_With_WasherSolid.FlatAppearance.MouseOverBackColor = System.Drawing.Color.SkyBlue;
            this.btIsW_Heel_With_WasherSolid.ForeColor = System.Drawing.Color.Black;
            this.btIsW_Heel_With_WasherSolid.Location = new System.Drawing.Point(3, 20);
            this.btIsW_Heel_With_WasherSolid.Margin = new System.Windows.Forms.Padding(2);
            this.btIsW_Heel_With_WasherSolid.Name = "btIsW_Heel_With_WasherSolid";
            this.btIsW_Heel_With_WasherSolid.Padding = new System.Windows.Forms.Padding(6);
            this.btIsW_Heel_With_WasherSolid.Size = new System.Drawing.Size(794, 50);
            this.btIsW_Heel_With_WasherSolid.TabIndex = 28;
            this.btIsW_Heel_With_WasherSolid.TabStop = true;
            this.btIsW_Heel_With_WasherSolid.Text = "Момент сопротивления пяты кронштейна определяется от составного (целого) сечения пяты с шайбами";
            this.btIsW_Heel_With_WasherSolid.UseVisualStyleBackColor = true;
            this.btIsW_Heel_With_WasherSolid.CheckedChanged += new System.EventHandler(this.btIsW_Heel_With_WasherSolid_CheckedChanged);
            // 
            // CtrlIsW_Heel_With_WasherComposition
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.gbIsW_Heel_With_WasherSimple);
            this.Font = new System.Drawing.Font("Tahoma", 10F);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "IsW_Heel_With_WasherCompositionControl";
            this.Size = new System.Drawing.Size(800, 200);
            this.gbIsW_Heel_With_WasherSimple.ResumeLayout(false);
            this.gbIsW_Heel_With_WasherSimple.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox gbIsW_Heel_With_WasherSimple;
        private System.Windows.Forms.RadioButton btIsW_Heel_With_WasherComposition;
        private System.Windows.Forms.RadioButton btIsW_Heel_With_WasherSolid;
    }
}
