namespace StatUs.UI.Views.Settings.Calculation
{
    partial class ArmWeightAnkerCaseControl
    {
        /// <summary> 
        /// Требуется переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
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
        /// Обязательный метод для поддержки конструктора - не изменяйте 
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbArmWeightAnker = new System.Windows.Forms.GroupBox();
            this.btHelpArmWeightAnker = new System.Windows.Forms.Button();
            this.pbArmWeightAnker = new System.Windows.Forms.PictureBox();
            this.pnArmWeightAnkerSelect = new System.Windows.Forms.Panel();
            this.btArmWeightAnker2 = new System.Windows.Forms.RadioButton();
            this.btArmWeightAnker1 = new System.Windows.Forms.RadioButton();
            this.btArmWeightAnker0 = new System.Windows.Forms.RadioButton();
            this.gbArmWeightAnker.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbArmWeightAnker)).BeginInit();
            this.pnArmWeightAnkerSelect.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbArmWeightAnker
            // 
            this.gbArmWeightAnker.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbArmWeightAnker.Controls.Add(this.btHelpArmWeightAnker);
            this.gbArmWeightAnker.Controls.Add(this.pbArmWeightAnker);
            this.gbArmWeightAnker.Controls.Add(this.pnArmWeightAnkerSelect);
            this.gbArmWeightAnker.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbArmWeightAnker.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gbArmWeightAnker.Location = new System.Drawing.Point(0, 0);
            this.gbArmWeightAnker.Margin = new System.Windows.Forms.Padding(2);
            this.gbArmWeightAnker.Name = "gbArmWeightAnker";
            this.gbArmWeightAnker.Size = new System.Drawing.Size(800, 299);
            this.gbArmWeightAnker.TabIndex = 4;
            this.gbArmWeightAnker.TabStop = false;
            this.gbArmWeightAnker.Text = "Плечо весового анкера для кронштейнов с несколькими анкерами";
            // 
            // btHelpArmWeightAnker
            // 
            this.btHelpArmWeightAnker.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btHelpArmWeightAnker.AutoSize = true;
            this.btHelpArmWeightAnker.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btHelpArmWeightAnker.BackColor = System.Drawing.Color.White;
            this.btHelpArmWeightAnker.FlatAppearance.BorderSize = 0;
            this.btHelpArmWeightAnker.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btHelpArmWeightAnker.Image = global::StatUs.UI.Properties.Resources.HelpIcon;
            this.btHelpArmWeightAnker.Location = new System.Drawing.Point(767, 24);
            this.btHelpArmWeightAnker.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btHelpArmWeightAnker.Name = "btHelpArmWeightAnker";
            this.btHelpArmWeightAnker.Size = new System.Drawing.Size(22, 22);
            this.btHelpArmWeightAnker.TabIndex = 2;
            this.btHelpArmWeightAnker.UseVisualStyleBackColor = false;
            this.btHelpArmWeightAnker.Click += new System.EventHandler(this.btHelpArmWeightAnker_Click);
            // 
            // pbArmWeightAnker
            // 
            this.pbArmWeightAnker.BackColor = System.Drawing.Color.White;
            this.pbArmWeightAnker.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pbArmWeightAnker.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbArmWeightAnker.Location = new System.Drawing.Point(263, 20);
            this.pbArmWeightAnker.Margin = new System.Windows.Forms.Padding(2);
            this.pbArmWeightAnker.Name = "pbArmWeightAnker";
            this.pbArmWeightAnker.Size = new System.Drawing.Size(534, 276);
            this.pbArmWeightAnker.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbArmWeightAnker.TabIndex = 0;
            this.pbArmWeightAnker.TabStop = false;
            // 
            // pnArmWeightAnkerSelect
            // 
            this.pnArmWeightAnkerSelect.Controls.Add(this.btArmWeightAnker2);
            this.pnArmWeightAnkerSelect.Controls.Add(this.btArmWeightAnker1);
            this.pnArmWeightAnkerSelect.Controls.Add(this.btArmWeightAnker0);
            this.pnArmWeightAnkerSelect.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnArmWeightAnkerSelect.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnArmWeightAnkerSelect.Location = new System.Drawing.Point(3, 20);
            this.pnArmWeightAnkerSelect.Margin = new System.Windows.Forms.Padding(2);
            this.pnArmWeightAnkerSelect.Name = "pnArmWeightAnkerSelect";
            this.pnArmWeightAnkerSelect.Size = new System.Drawing.Size(260, 276);
            this.pnArmWeightAnkerSelect.TabIndex = 1;
            // 
            // btArmWeightAnker2
            // 
            this.btArmWeightAnker2.Dock = System.Windows.Forms.DockStyle.Top;
            this.btArmWeightAnker2.FlatAppearance.BorderSize = 0;
            this.btArmWeightAnker2.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            this.btArmWeightAnker2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DeepSkyBlue;
            this.btArmWeightAnker2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.SkyBlue;
            this.btArmWeightAnker2.Location = new System.Drawing.Point(0, 128);
            this.btArmWeightAnker2.Margin = new System.Windows.Forms.Padding(2);
            this.btArmWeightAnker2.Name = "btArmWeightAnker2";
            this.btArmWeightAnker2.Padding = new System.Windows.Forms.Padding(6);
            this.btArmWeightAnker2.Size = new System.Drawing.Size(260, 64);
            this.btArmWeightAnker2.TabIndex = 2;
            this.btArmWeightAnker2.TabStop = true;
            this.btArmWeightAnker2.Text = "Расчётное расстояние\r\n(L1^2 + L3^2) / L3";
            this.btArmWeightAnker2.UseVisualStyleBackColor = true;
            this.btArmWeightAnker2.CheckedChanged += new System.EventHandler(this.btArmWeightAnker2_CheckedChanged);
            this.btArmWeightAnker2.MouseEnter += new System.EventHandler(this.RebuildArmWeightAnkerImage);
            this.btArmWeightAnker2.MouseLeave += new System.EventHandler(this.RebuildArmWeightAnkerImage);
            // 
            // btArmWeightAnker1
            // 
            this.btArmWeightAnker1.Dock = System.Windows.Forms.DockStyle.Top;
            this.btArmWeightAnker1.FlatAppearance.BorderSize = 0;
            this.btArmWeightAnker1.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            this.btArmWeightAnker1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DeepSkyBlue;
            this.btArmWeightAnker1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.SkyBlue;
            this.btArmWeightAnker1.Location = new System.Drawing.Point(0, 64);
            this.btArmWeightAnker1.Margin = new System.Windows.Forms.Padding(2);
            this.btArmWeightAnker1.Name = "btArmWeightAnker1";
            this.btArmWeightAnker1.Padding = new System.Windows.Forms.Padding(6);
            this.btArmWeightAnker1.Size = new System.Drawing.Size(260, 64);
            this.btArmWeightAnker1.TabIndex = 1;
            this.btArmWeightAnker1.TabStop = true;
            this.btArmWeightAnker1.Text = "Расстояние от оси анкера до нижнего края кронштейна (L3)";
            this.btArmWeightAnker1.UseVisualStyleBackColor = true;
            this.btArmWeightAnker1.CheckedChanged += new System.EventHandler(this.btArmWeightAnker1_CheckedChanged);
            this.btArmWeightAnker1.MouseEnter += new System.EventHandler(this.RebuildArmWeightAnkerImage);
            this.btArmWeightAnker1.MouseLeave += new System.EventHandler(this.RebuildArmWeightAnkerImage);
            // 
            // btArmWeightAnker0
            // 
            this.btArmWeightAnker0.Dock = System.Windows.Forms.DockStyle.Top;
            this.btArmWeightAnker0.FlatAppearance.BorderSize = 0;
            this.btArmWeightAnker0.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            this.btArmWeightAnker0.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DeepSkyBlue;
            this.btArmWeightAnker0.FlatAppearance.MouseOverBackColor = System.Drawing.Color.SkyBlue;
            this.btArmWeightAnker0.Location = new System.Drawing.Point(0, 0);
            this.btArmWeightAnker0.Margin = new System.Windows.Forms.Padding(2);
            this.btArmWeightAnker0.Name = "btArmWeightAnker0";
            this.btArmWeightAnker0.Padding = new System.Windows.Forms.Padding(6);
            this.btArmWeightAnker0.Size = new System.Drawing.Size(260, 64);
            this.btArmWeightAnker0.TabIndex = 0;
            this.btArmWeightAnker0.TabStop = true;
            this.btArmWeightAnker0.Text = "Расстояние между анкерами (L2)";
            this.btArmWeightAnker0.UseVisualStyleBackColor = true;
            this.btArmWeightAnker0.CheckedChanged += new System.EventHandler(this.btArmWeightAnker0_CheckedChanged);
            this.btArmWeightAnker0.MouseEnter += new System.EventHandler(this.RebuildArmWeightAnkerImage);
            this.btArmWeightAnker0.MouseLeave += new System.EventHandler(this.RebuildArmWeightAnkerImage);
            // 
            // ArmWeightAnkerCaseControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.gbArmWeightAnker);
            this.Font = new System.Drawing.Font("Tahoma", 10F);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ArmWeightAnkerCaseControl";
            this.Size = new System.Drawing.Size(800, 299);
            this.gbArmWeightAnker.ResumeLayout(false);
            this.gbArmWeightAnker.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbArmWeightAnker)).EndInit();
            this.pnArmWeightAnkerSelect.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.GroupBox gbArmWeightAnker;
        private System.Windows.Forms.Button btHelpArmWeightAnker;
        private System.Windows.Forms.PictureBox pbArmWeightAnker;
        private System.Windows.Forms.Panel pnArmWeightAnkerSelect;
        private System.Windows.Forms.RadioButton btArmWeightAnker2;
        private System.Windows.Forms.RadioButton btArmWeightAnker1;
        private System.Windows.Forms.RadioButton btArmWeightAnker0;
    }
}
