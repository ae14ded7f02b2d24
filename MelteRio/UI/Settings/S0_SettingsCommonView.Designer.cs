namespace MelteRio.UI.Settings
{
	partial class S0_SettingsCommonView
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components;
		
		/// <summary>
		/// Disposes resources used by the control.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
		    this.components = new System.ComponentModel.Container();
		    this.btToDefault = new System.Windows.Forms.Button();
		    this.tTip = new System.Windows.Forms.ToolTip(this.components);
		    this.helpBtResultLimit = new System.Windows.Forms.PictureBox();
		    this.nudResultLimit = new System.Windows.Forms.NumericUpDown();
		    this.chbIsDensityVisible = new System.Windows.Forms.CheckBox();
		    this.lbResultLimit = new System.Windows.Forms.Label();
		    this.nudRecentFilesCount = new System.Windows.Forms.NumericUpDown();
		    this.label1 = new System.Windows.Forms.Label();
		    this.chbIsProjectEasyVisible = new System.Windows.Forms.CheckBox();
		    this.lbConsolesVProfile = new System.Windows.Forms.Label();
		    this.btConsolesVProfile = new System.Windows.Forms.Button();
		    this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
		    this.chbIsResponsibility = new System.Windows.Forms.CheckBox();
		    ((System.ComponentModel.ISupportInitialize)(this.helpBtResultLimit)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.nudResultLimit)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.nudRecentFilesCount)).BeginInit();
		    this.flowLayoutPanel1.SuspendLayout();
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
		    // helpBtResultLimit
		    // 
		    this.flowLayoutPanel1.SetFlowBreak(this.helpBtResultLimit, true);
		    this.helpBtResultLimit.Image = global::MelteRio.UI.Properties.Resources.info24;
		    this.helpBtResultLimit.InitialImage = global::MelteRio.UI.Properties.Resources.info24;
		    this.helpBtResultLimit.Location = new System.Drawing.Point(425, 38);
		    this.helpBtResultLimit.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
		    this.helpBtResultLimit.Name = "helpBtResultLimit";
		    this.helpBtResultLimit.Size = new System.Drawing.Size(16, 16);
		    this.helpBtResultLimit.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
		    this.helpBtResultLimit.TabIndex = 15;
		    this.helpBtResultLimit.TabStop = false;
		    this.helpBtResultLimit.Tag = "Full Version Only";
		    this.tTip.SetToolTip(this.helpBtResultLimit, "Максимальное количество расчетов, отображаемое в каждой из расчетных таблиц.\r\nНапр" +
		        "имер, при значении параметра, равном 100, будет отображаться только 100 первых с" +
		        "хем. ");
		    // 
		    // nudResultLimit
		    // 
		    this.nudResultLimit.Location = new System.Drawing.Point(299, 36);
		    this.nudResultLimit.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
		    this.nudResultLimit.Maximum = new decimal(new int[] {
		            1000,
		            0,
		            0,
		            0});
		    this.nudResultLimit.Name = "nudResultLimit";
		    this.nudResultLimit.Size = new System.Drawing.Size(120, 20);
		    this.nudResultLimit.TabIndex = 13;
		    this.nudResultLimit.Tag = "Full Version Only";
		    this.nudResultLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		    this.nudResultLimit.ValueChanged += new System.EventHandler(this.nudResultLimit_ValueChanged);
		    // 
		    // chbIsDensityVisible
		    // 
		    this.chbIsDensityVisible.AutoSize = true;
		    this.flowLayoutPanel1.SetFlowBreak(this.chbIsDensityVisible, true);
		    this.chbIsDensityVisible.Location = new System.Drawing.Point(6, 89);
		    this.chbIsDensityVisible.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
		    this.chbIsDensityVisible.Name = "chbIsDensityVisible";
		    this.chbIsDensityVisible.Size = new System.Drawing.Size(268, 17);
		    this.chbIsDensityVisible.TabIndex = 17;
		    this.chbIsDensityVisible.Tag = "Full Version Only";
		    this.chbIsDensityVisible.Text = "Показывать расход системы в редакторе схем";
		    this.chbIsDensityVisible.UseVisualStyleBackColor = true;
		    this.chbIsDensityVisible.CheckedChanged += new System.EventHandler(this.chbIsDensityVisible_CheckedChanged);
		    // 
		    // lbResultLimit
		    // 
		    this.lbResultLimit.AutoSize = true;
		    this.lbResultLimit.Location = new System.Drawing.Point(6, 39);
		    this.lbResultLimit.Margin = new System.Windows.Forms.Padding(3, 8, 3, 0);
		    this.lbResultLimit.Name = "lbResultLimit";
		    this.lbResultLimit.Size = new System.Drawing.Size(287, 13);
		    this.lbResultLimit.TabIndex = 12;
		    this.lbResultLimit.Tag = "Full Version Only";
		    this.lbResultLimit.Text = "Максимальное количество схем в расчетных таблицах";
		    // 
		    // nudRecentFilesCount
		    // 
		    this.flowLayoutPanel1.SetFlowBreak(this.nudRecentFilesCount, true);
		    this.nudRecentFilesCount.Location = new System.Drawing.Point(272, 8);
		    this.nudRecentFilesCount.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
		    this.nudRecentFilesCount.Name = "nudRecentFilesCount";
		    this.nudRecentFilesCount.Size = new System.Drawing.Size(120, 20);
		    this.nudRecentFilesCount.TabIndex = 11;
		    this.nudRecentFilesCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		    this.nudRecentFilesCount.ValueChanged += new System.EventHandler(this.nudRecentFilesCount_ValueChanged);
		    // 
		    // label1
		    // 
		    this.label1.AutoSize = true;
		    this.label1.Location = new System.Drawing.Point(6, 11);
		    this.label1.Margin = new System.Windows.Forms.Padding(3, 8, 3, 0);
		    this.label1.Name = "label1";
		    this.label1.Size = new System.Drawing.Size(260, 13);
		    this.label1.TabIndex = 0;
		    this.label1.Text = "Количество файлов в списке последних расчетов";
		    // 
		    // chbIsProjectEasyVisible
		    // 
		    this.chbIsProjectEasyVisible.AutoSize = true;
		    this.flowLayoutPanel1.SetFlowBreak(this.chbIsProjectEasyVisible, true);
		    this.chbIsProjectEasyVisible.Location = new System.Drawing.Point(6, 64);
		    this.chbIsProjectEasyVisible.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
		    this.chbIsProjectEasyVisible.Name = "chbIsProjectEasyVisible";
		    this.chbIsProjectEasyVisible.Size = new System.Drawing.Size(561, 17);
		    this.chbIsProjectEasyVisible.TabIndex = 16;
		    this.chbIsProjectEasyVisible.Tag = "Full Version Only";
		    this.chbIsProjectEasyVisible.Text = "Показывать в расчетных таблицах и таблицах отчета столбцы с величиной плотности " +
		        "кронштейнов схем";
		    this.chbIsProjectEasyVisible.UseVisualStyleBackColor = true;
		    this.chbIsProjectEasyVisible.CheckedChanged += new System.EventHandler(this.chbIsProjectEasyVisible_CheckedChanged);
		    // 
		    // lbConsolesVProfile
		    // 
		    this.lbConsolesVProfile.AutoSize = true;
		    this.lbConsolesVProfile.Location = new System.Drawing.Point(6, 144);
		    this.lbConsolesVProfile.Margin = new System.Windows.Forms.Padding(3, 10, 3, 4);
		    this.lbConsolesVProfile.Name = "lbConsolesVProfile";
		    this.lbConsolesVProfile.Size = new System.Drawing.Size(301, 13);
		    this.lbConsolesVProfile.TabIndex = 7;
		    this.lbConsolesVProfile.Text = "Список консолей вертикального профиля по умолчанию: ";
		    // 
		    // btConsolesVProfile
		    // 
		    this.btConsolesVProfile.AutoSize = true;
		    this.btConsolesVProfile.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		    this.flowLayoutPanel1.SetFlowBreak(this.btConsolesVProfile, true);
		    this.btConsolesVProfile.Location = new System.Drawing.Point(313, 139);
		    this.btConsolesVProfile.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
		    this.btConsolesVProfile.Name = "btConsolesVProfile";
		    this.btConsolesVProfile.Size = new System.Drawing.Size(94, 23);
		    this.btConsolesVProfile.TabIndex = 8;
		    this.btConsolesVProfile.Text = "Редактировать";
		    this.btConsolesVProfile.UseVisualStyleBackColor = true;
		    this.btConsolesVProfile.Click += new System.EventHandler(this.btConsolesVProfile_Click);
		    // 
		    // flowLayoutPanel1
		    // 
		    this.flowLayoutPanel1.Controls.Add(this.label1);
		    this.flowLayoutPanel1.Controls.Add(this.nudRecentFilesCount);
		    this.flowLayoutPanel1.Controls.Add(this.lbResultLimit);
		    this.flowLayoutPanel1.Controls.Add(this.nudResultLimit);
		    this.flowLayoutPanel1.Controls.Add(this.helpBtResultLimit);
		    this.flowLayoutPanel1.Controls.Add(this.chbIsProjectEasyVisible);
		    this.flowLayoutPanel1.Controls.Add(this.chbIsDensityVisible);
		    this.flowLayoutPanel1.Controls.Add(this.chbIsResponsibility);
		    this.flowLayoutPanel1.Controls.Add(this.lbConsolesVProfile);
		    this.flowLayoutPanel1.Controls.Add(this.btConsolesVProfile);
		    this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
		    this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
		    this.flowLayoutPanel1.Name = "flowLayoutPanel1";
		    this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(3);
		    this.flowLayoutPanel1.Size = new System.Drawing.Size(600, 368);
		    this.flowLayoutPanel1.TabIndex = 13;
		    // 
		    // chbIsResponsibility
		    // 
		    this.chbIsResponsibility.AutoSize = true;
		    this.flowLayoutPanel1.SetFlowBreak(this.chbIsResponsibility, true);
		    this.chbIsResponsibility.Location = new System.Drawing.Point(6, 114);
		    this.chbIsResponsibility.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
		    this.chbIsResponsibility.Name = "chbIsResponsibility";
		    this.chbIsResponsibility.Size = new System.Drawing.Size(299, 17);
		    this.chbIsResponsibility.TabIndex = 18;
		    this.chbIsResponsibility.Tag = "Full Version Only";
		    this.chbIsResponsibility.Text = "Расчёт зданий повышенного уровня ответственности";
		    this.tTip.SetToolTip(this.chbIsResponsibility, "Добавить возможность расчёта зданий повышенного уровня ответственности");
		    this.chbIsResponsibility.UseVisualStyleBackColor = true;
		    this.chbIsResponsibility.CheckedChanged += new System.EventHandler(this.ChbIsResponsibility_CheckedChanged);
		    // 
		    // S0_SettingsCommonView
		    // 
		    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		    this.AutoScroll = true;
		    this.BackColor = System.Drawing.SystemColors.Control;
		    this.Controls.Add(this.flowLayoutPanel1);
		    this.Controls.Add(this.btToDefault);
		    this.Name = "S0_SettingsCommonView";
		    this.Size = new System.Drawing.Size(600, 390);
		    ((System.ComponentModel.ISupportInitialize)(this.helpBtResultLimit)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.nudResultLimit)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.nudRecentFilesCount)).EndInit();
		    this.flowLayoutPanel1.ResumeLayout(false);
		    this.flowLayoutPanel1.PerformLayout();
		    this.ResumeLayout(false);
		    this.PerformLayout();
		}
		
	    private System.Windows.Forms.Button btToDefault;
	    private System.Windows.Forms.ToolTip tTip;
	    private System.Windows.Forms.NumericUpDown nudRecentFilesCount;
	    private System.Windows.Forms.Label label1;
	    private System.Windows.Forms.NumericUpDown nudResultLimit;
	    private System.Windows.Forms.Label lbResultLimit;
	    private System.Windows.Forms.PictureBox helpBtResultLimit;
	    private System.Windows.Forms.CheckBox chbIsProjectEasyVisible;
	    private System.Windows.Forms.CheckBox chbIsDensityVisible;
	    private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
	    private System.Windows.Forms.Label lbConsolesVProfile;
	    private System.Windows.Forms.Button btConsolesVProfile;
	    private System.Windows.Forms.CheckBox chbIsResponsibility;
	}
}
