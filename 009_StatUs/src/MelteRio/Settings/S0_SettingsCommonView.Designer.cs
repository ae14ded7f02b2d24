namespace MelteRio.Settings
{
    partial class S0_SettingsCommonView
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btToDefault = new System.Windows.Forms.Button();
            this.tTip = new System.Windows.Forms.ToolTip(this.components);
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.nudResultLimit = new System.Windows.Forms.NumericUpDown();
            this.pnMain = new System.Windows.Forms.TableLayoutPanel();
            this.chbIsDensityVisible = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.nudRecentFilesCount = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.chbIsProjectEasyVisible = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudResultLimit)).BeginInit();
            this.pnMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudRecentFilesCount)).BeginInit();
            this.SuspendLayout();
            // 
            // btToDefault
            // 
            this.btToDefault.AutoSize = true;
            this.btToDefault.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btToDefault.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btToDefault.FlatAppearance.BorderSize = 0;
            this.btToDefault.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btToDefault.Location = new System.Drawing.Point(0, 368);
            this.btToDefault.MaximumSize = new System.Drawing.Size(133, 0);
            this.btToDefault.Name = "btToDefault";
            this.btToDefault.Size = new System.Drawing.Size(133, 22);
            this.btToDefault.TabIndex = 7;
            this.btToDefault.Text = "По умолчанию";
            this.btToDefault.UseVisualStyleBackColor = false;
            this.btToDefault.Click += new System.EventHandler(this.btToDefault_Click);
            // 
            // tTip
            // 
            this.tTip.AutoPopDelay = 7000;
            this.tTip.InitialDelay = 500;
            this.tTip.ReshowDelay = 100;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::MelteRio.UI.Properties.Resources.info24;
            this.pictureBox2.InitialImage = global::MelteRio.UI.Properties.Resources.info24;
            this.pictureBox2.Location = new System.Drawing.Point(422, 31);
            this.pictureBox2.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(16, 16);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox2.TabIndex = 15;
            this.pictureBox2.TabStop = false;
            this.tTip.SetToolTip(this.pictureBox2, "Максимальное количество расчетов, отображаемое в каждой из расчетных таблиц.\r\nНапр" +
        "имер, при значении параметра, равном 100, будет отображаться только 100 первых с" +
        "хем. ");
            // 
            // nudResultLimit
            // 
            this.nudResultLimit.Location = new System.Drawing.Point(296, 29);
            this.nudResultLimit.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudResultLimit.Name = "nudResultLimit";
            this.nudResultLimit.Size = new System.Drawing.Size(120, 20);
            this.nudResultLimit.TabIndex = 13;
            this.nudResultLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudResultLimit.ValueChanged += new System.EventHandler(this.nudResultLimit_ValueChanged);
            // 
            // pnMain
            // 
            this.pnMain.AutoSize = true;
            this.pnMain.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnMain.ColumnCount = 3;
            this.pnMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnMain.Controls.Add(this.chbIsDensityVisible, 0, 3);
            this.pnMain.Controls.Add(this.pictureBox2, 2, 1);
            this.pnMain.Controls.Add(this.nudResultLimit, 1, 1);
            this.pnMain.Controls.Add(this.label2, 0, 1);
            this.pnMain.Controls.Add(this.nudRecentFilesCount, 1, 0);
            this.pnMain.Controls.Add(this.label1, 0, 0);
            this.pnMain.Controls.Add(this.chbIsProjectEasyVisible, 0, 2);
            this.pnMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnMain.Location = new System.Drawing.Point(0, 0);
            this.pnMain.Name = "pnMain";
            this.pnMain.RowCount = 4;
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.Size = new System.Drawing.Size(600, 98);
            this.pnMain.TabIndex = 10;
            // 
            // chbIsDensityVisible
            // 
            this.chbIsDensityVisible.AutoSize = true;
            this.pnMain.SetColumnSpan(this.chbIsDensityVisible, 3);
            this.chbIsDensityVisible.Location = new System.Drawing.Point(3, 78);
            this.chbIsDensityVisible.Name = "chbIsDensityVisible";
            this.chbIsDensityVisible.Size = new System.Drawing.Size(268, 17);
            this.chbIsDensityVisible.TabIndex = 17;
            this.chbIsDensityVisible.Text = "Показывать расход системы в редакторе схем";
            this.chbIsDensityVisible.UseVisualStyleBackColor = true;
            this.chbIsDensityVisible.CheckedChanged += new System.EventHandler(this.chbIsDensityVisible_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 31);
            this.label2.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(287, 13);
            this.label2.TabIndex = 12;
            this.label2.Text = "Максимальное количество схем в расчетных таблицах";
            // 
            // nudRecentFilesCount
            // 
            this.nudRecentFilesCount.Location = new System.Drawing.Point(296, 3);
            this.nudRecentFilesCount.Name = "nudRecentFilesCount";
            this.nudRecentFilesCount.Size = new System.Drawing.Size(120, 20);
            this.nudRecentFilesCount.TabIndex = 11;
            this.nudRecentFilesCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudRecentFilesCount.ValueChanged += new System.EventHandler(this.nudRecentFilesCount_ValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 5);
            this.label1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(260, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Количество файлов в списке последних расчетов";
            // 
            // chbIsProjectEasyVisible
            // 
            this.chbIsProjectEasyVisible.AutoSize = true;
            this.pnMain.SetColumnSpan(this.chbIsProjectEasyVisible, 3);
            this.chbIsProjectEasyVisible.Location = new System.Drawing.Point(3, 55);
            this.chbIsProjectEasyVisible.Name = "chbIsProjectEasyVisible";
            this.chbIsProjectEasyVisible.Size = new System.Drawing.Size(561, 17);
            this.chbIsProjectEasyVisible.TabIndex = 16;
            this.chbIsProjectEasyVisible.Text = "Показывать в расчетных таблицах и таблицах отчета столбцы с величиной плотности к" +
    "ронштейнов схем";
            this.chbIsProjectEasyVisible.UseVisualStyleBackColor = true;
            this.chbIsProjectEasyVisible.CheckedChanged += new System.EventHandler(this.chbIsProjectEasyVisible_CheckedChanged);
            // 
            // S0_SettingsCommonView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.pnMain);
            this.Controls.Add(this.btToDefault);
            this.Name = "S0_SettingsCommonView";
            this.Size = new System.Drawing.Size(600, 390);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudResultLimit)).EndInit();
            this.pnMain.ResumeLayout(false);
            this.pnMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudRecentFilesCount)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btToDefault;
        private System.Windows.Forms.ToolTip tTip;
        private System.Windows.Forms.TableLayoutPanel pnMain;
        private System.Windows.Forms.NumericUpDown nudRecentFilesCount;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown nudResultLimit;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.CheckBox chbIsProjectEasyVisible;
        private System.Windows.Forms.CheckBox chbIsDensityVisible;
    }
}
