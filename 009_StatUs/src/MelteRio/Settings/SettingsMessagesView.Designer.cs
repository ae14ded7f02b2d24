namespace MelteRio.Settings
{
    partial class SettingsMessagesView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingsMessagesView));
            this.btToDefault = new System.Windows.Forms.Button();
            this.chbNoFrame = new System.Windows.Forms.CheckBox();
            this.tTip = new System.Windows.Forms.ToolTip(this.components);
            this.chbNoFrameAndAllWeight = new System.Windows.Forms.CheckBox();
            this.chbIgnoreBracketDeflectInReport = new System.Windows.Forms.CheckBox();
            this.chbResultLimit = new System.Windows.Forms.CheckBox();
            this.gbFrame = new System.Windows.Forms.GroupBox();
            this.chbLever = new System.Windows.Forms.CheckBox();
            this.chbConsoleVariability = new System.Windows.Forms.CheckBox();
            this.chbProfileInset = new System.Windows.Forms.CheckBox();
            this.chbFileConvertedOpen = new System.Windows.Forms.CheckBox();
            this.gbFileConvert = new System.Windows.Forms.GroupBox();
            this.chbNoRecalculateReports = new System.Windows.Forms.CheckBox();
            this.chbFileConvertedSave = new System.Windows.Forms.CheckBox();
            this.chbNoUserPrice = new System.Windows.Forms.CheckBox();
            this.chbIsIce = new System.Windows.Forms.CheckBox();
            this.chbNoDemoReport = new System.Windows.Forms.CheckBox();
            this.chbNoConsoleSize = new System.Windows.Forms.CheckBox();
            this.chbNoBadRivetTopProfile = new System.Windows.Forms.CheckBox();
            this.chbNoMxMax = new System.Windows.Forms.CheckBox();
            this.chbNoMxMaxDifferent = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.gbFrame.SuspendLayout();
            this.gbFileConvert.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btToDefault
            // 
            this.btToDefault.AutoSize = true;
            this.btToDefault.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btToDefault.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btToDefault.FlatAppearance.BorderSize = 0;
            this.btToDefault.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btToDefault.Location = new System.Drawing.Point(0, 578);
            this.btToDefault.MaximumSize = new System.Drawing.Size(133, 0);
            this.btToDefault.Name = "btToDefault";
            this.btToDefault.Size = new System.Drawing.Size(133, 22);
            this.btToDefault.TabIndex = 7;
            this.btToDefault.Text = "По умолчанию";
            this.btToDefault.UseVisualStyleBackColor = false;
            this.btToDefault.Click += new System.EventHandler(this.btToDefault_Click);
            // 
            // chbNoFrame
            // 
            this.chbNoFrame.AutoSize = true;
            this.chbNoFrame.Dock = System.Windows.Forms.DockStyle.Top;
            this.chbNoFrame.Location = new System.Drawing.Point(3, 16);
            this.chbNoFrame.Name = "chbNoFrame";
            this.chbNoFrame.Padding = new System.Windows.Forms.Padding(5);
            this.chbNoFrame.Size = new System.Drawing.Size(794, 27);
            this.chbNoFrame.TabIndex = 8;
            this.chbNoFrame.Text = "Предупреждение об использовании кронштейнов - ферм";
            this.tTip.SetToolTip(this.chbNoFrame, "Предупреждение, появляющееся при активации использования кронштейнов-ферм");
            this.chbNoFrame.UseVisualStyleBackColor = true;
            this.chbNoFrame.CheckedChanged += new System.EventHandler(this.chbNoFrame_CheckedChanged);
            // 
            // chbNoFrameAndAllWeight
            // 
            this.chbNoFrameAndAllWeight.AutoSize = true;
            this.chbNoFrameAndAllWeight.Dock = System.Windows.Forms.DockStyle.Top;
            this.chbNoFrameAndAllWeight.Location = new System.Drawing.Point(3, 43);
            this.chbNoFrameAndAllWeight.Name = "chbNoFrameAndAllWeight";
            this.chbNoFrameAndAllWeight.Padding = new System.Windows.Forms.Padding(5);
            this.chbNoFrameAndAllWeight.Size = new System.Drawing.Size(794, 40);
            this.chbNoFrameAndAllWeight.TabIndex = 9;
            this.chbNoFrameAndAllWeight.Text = "Предупреждение об использовании кронштейнов - ферм в сочетании \r\nсо схемами, в ко" +
    "торых все кронштейны несущие";
            this.tTip.SetToolTip(this.chbNoFrameAndAllWeight, "Предупреждение, появляющееся при активации использования кронштейнов-ферм в случае" +
        " использования всех несущих кронштейнов");
            this.chbNoFrameAndAllWeight.UseVisualStyleBackColor = true;
            this.chbNoFrameAndAllWeight.CheckedChanged += new System.EventHandler(this.chbNoFrameAndAllWeight_CheckedChanged);
            // 
            // chbIgnoreBracketDeflectInReport
            // 
            this.chbIgnoreBracketDeflectInReport.AutoSize = true;
            this.chbIgnoreBracketDeflectInReport.Dock = System.Windows.Forms.DockStyle.Top;
            this.chbIgnoreBracketDeflectInReport.Location = new System.Drawing.Point(0, 321);
            this.chbIgnoreBracketDeflectInReport.Name = "chbIgnoreBracketDeflectInReport";
            this.chbIgnoreBracketDeflectInReport.Padding = new System.Windows.Forms.Padding(5);
            this.chbIgnoreBracketDeflectInReport.Size = new System.Drawing.Size(800, 27);
            this.chbIgnoreBracketDeflectInReport.TabIndex = 15;
            this.chbIgnoreBracketDeflectInReport.Text = "Предупреждение при открытии файла о схемах в отчете, у которых посчитан/не посчита" +
    "н прогиб кронштейнов";
            this.tTip.SetToolTip(this.chbIgnoreBracketDeflectInReport, resources.GetString("chbIgnoreBracketDeflectInReport.ToolTip"));
            this.chbIgnoreBracketDeflectInReport.UseVisualStyleBackColor = true;
            this.chbIgnoreBracketDeflectInReport.CheckedChanged += new System.EventHandler(this.chbIgnoreBracketDeflectInReport_CheckedChanged);
            // 
            // chbResultLimit
            // 
            this.chbResultLimit.AutoSize = true;
            this.chbResultLimit.Dock = System.Windows.Forms.DockStyle.Top;
            this.chbResultLimit.Location = new System.Drawing.Point(0, 186);
            this.chbResultLimit.Name = "chbResultLimit";
            this.chbResultLimit.Padding = new System.Windows.Forms.Padding(5);
            this.chbResultLimit.Size = new System.Drawing.Size(800, 27);
            this.chbResultLimit.TabIndex = 10;
            this.chbResultLimit.Text = "Предупреждение об ограничении количества отображаемых схем";
            this.chbResultLimit.UseVisualStyleBackColor = true;
            this.chbResultLimit.CheckedChanged += new System.EventHandler(this.chbResultLimit_CheckedChanged);
            // 
            // gbFrame
            // 
            this.gbFrame.AutoSize = true;
            this.gbFrame.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbFrame.Controls.Add(this.chbNoFrameAndAllWeight);
            this.gbFrame.Controls.Add(this.chbNoFrame);
            this.gbFrame.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbFrame.Location = new System.Drawing.Point(0, 0);
            this.gbFrame.Name = "gbFrame";
            this.gbFrame.Size = new System.Drawing.Size(800, 86);
            this.gbFrame.TabIndex = 11;
            this.gbFrame.TabStop = false;
            this.gbFrame.Text = "Фермы";
            // 
            // chbLever
            // 
            this.chbLever.AutoSize = true;
            this.chbLever.Dock = System.Windows.Forms.DockStyle.Top;
            this.chbLever.Location = new System.Drawing.Point(0, 213);
            this.chbLever.Name = "chbLever";
            this.chbLever.Padding = new System.Windows.Forms.Padding(5);
            this.chbLever.Size = new System.Drawing.Size(800, 27);
            this.chbLever.TabIndex = 12;
            this.chbLever.Text = "Предупреждение о большом вылете";
            this.chbLever.UseVisualStyleBackColor = true;
            this.chbLever.CheckedChanged += new System.EventHandler(this.chbLever_CheckedChanged);
            // 
            // chbConsoleVariability
            // 
            this.chbConsoleVariability.AutoSize = true;
            this.chbConsoleVariability.Dock = System.Windows.Forms.DockStyle.Top;
            this.chbConsoleVariability.Location = new System.Drawing.Point(0, 267);
            this.chbConsoleVariability.Name = "chbConsoleVariability";
            this.chbConsoleVariability.Padding = new System.Windows.Forms.Padding(5);
            this.chbConsoleVariability.Size = new System.Drawing.Size(800, 27);
            this.chbConsoleVariability.TabIndex = 13;
            this.chbConsoleVariability.Text = "Предупреждение о применении схем без консолей";
            this.chbConsoleVariability.UseVisualStyleBackColor = true;
            this.chbConsoleVariability.CheckedChanged += new System.EventHandler(this.chbConsoleVariability_CheckedChanged);
            // 
            // chbProfileInset
            // 
            this.chbProfileInset.AutoSize = true;
            this.chbProfileInset.Dock = System.Windows.Forms.DockStyle.Top;
            this.chbProfileInset.Location = new System.Drawing.Point(0, 294);
            this.chbProfileInset.Name = "chbProfileInset";
            this.chbProfileInset.Padding = new System.Windows.Forms.Padding(5);
            this.chbProfileInset.Size = new System.Drawing.Size(800, 27);
            this.chbProfileInset.TabIndex = 14;
            this.chbProfileInset.Text = "Предупреждение о применении межэтажных схем, связанных вставками в многопролетну" +
    "ю схему";
            this.chbProfileInset.UseVisualStyleBackColor = true;
            this.chbProfileInset.CheckedChanged += new System.EventHandler(this.chbProfileInset_CheckedChanged);
            // 
            // chbFileConvertedOpen
            // 
            this.chbFileConvertedOpen.AutoSize = true;
            this.chbFileConvertedOpen.Dock = System.Windows.Forms.DockStyle.Top;
            this.chbFileConvertedOpen.Location = new System.Drawing.Point(3, 16);
            this.chbFileConvertedOpen.Name = "chbFileConvertedOpen";
            this.chbFileConvertedOpen.Padding = new System.Windows.Forms.Padding(5);
            this.chbFileConvertedOpen.Size = new System.Drawing.Size(794, 27);
            this.chbFileConvertedOpen.TabIndex = 15;
            this.chbFileConvertedOpen.Text = "Предупреждение при открытии";
            this.chbFileConvertedOpen.UseVisualStyleBackColor = true;
            this.chbFileConvertedOpen.CheckedChanged += new System.EventHandler(this.chbFileConverted_CheckedChanged);
            // 
            // gbFileConvert
            // 
            this.gbFileConvert.AutoSize = true;
            this.gbFileConvert.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbFileConvert.Controls.Add(this.chbNoRecalculateReports);
            this.gbFileConvert.Controls.Add(this.chbFileConvertedSave);
            this.gbFileConvert.Controls.Add(this.chbFileConvertedOpen);
            this.gbFileConvert.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbFileConvert.Location = new System.Drawing.Point(0, 86);
            this.gbFileConvert.Name = "gbFileConvert";
            this.gbFileConvert.Size = new System.Drawing.Size(800, 100);
            this.gbFileConvert.TabIndex = 12;
            this.gbFileConvert.TabStop = false;
            this.gbFileConvert.Text = "Преобразование файла, созданного в более ранних версиях";
            // 
            // chbNoRecalculateReports
            // 
            this.chbNoRecalculateReports.AutoSize = true;
            this.chbNoRecalculateReports.Dock = System.Windows.Forms.DockStyle.Top;
            this.chbNoRecalculateReports.Location = new System.Drawing.Point(3, 70);
            this.chbNoRecalculateReports.Name = "chbNoRecalculateReports";
            this.chbNoRecalculateReports.Padding = new System.Windows.Forms.Padding(5);
            this.chbNoRecalculateReports.Size = new System.Drawing.Size(794, 27);
            this.chbNoRecalculateReports.TabIndex = 17;
            this.chbNoRecalculateReports.Text = "Предупреждение о необходимости пересчета схем в отчете";
            this.chbNoRecalculateReports.UseVisualStyleBackColor = true;
            this.chbNoRecalculateReports.CheckedChanged += new System.EventHandler(this.chbNoRecalculateReports_CheckedChanged);
            // 
            // chbFileConvertedSave
            // 
            this.chbFileConvertedSave.AutoSize = true;
            this.chbFileConvertedSave.Dock = System.Windows.Forms.DockStyle.Top;
            this.chbFileConvertedSave.Location = new System.Drawing.Point(3, 43);
            this.chbFileConvertedSave.Name = "chbFileConvertedSave";
            this.chbFileConvertedSave.Padding = new System.Windows.Forms.Padding(5);
            this.chbFileConvertedSave.Size = new System.Drawing.Size(794, 27);
            this.chbFileConvertedSave.TabIndex = 16;
            this.chbFileConvertedSave.Text = "Предупреждение при сохранении";
            this.chbFileConvertedSave.UseVisualStyleBackColor = true;
            this.chbFileConvertedSave.CheckedChanged += new System.EventHandler(this.chbFileConvertedSave_CheckedChanged);
            // 
            // chbNoUserPrice
            // 
            this.chbNoUserPrice.AutoSize = true;
            this.chbNoUserPrice.Dock = System.Windows.Forms.DockStyle.Top;
            this.chbNoUserPrice.Location = new System.Drawing.Point(0, 348);
            this.chbNoUserPrice.Name = "chbNoUserPrice";
            this.chbNoUserPrice.Padding = new System.Windows.Forms.Padding(5);
            this.chbNoUserPrice.Size = new System.Drawing.Size(800, 27);
            this.chbNoUserPrice.TabIndex = 16;
            this.chbNoUserPrice.Text = "Предупреждение об отсутствии возможности использовать цены в рублях";
            this.chbNoUserPrice.UseVisualStyleBackColor = true;
            this.chbNoUserPrice.CheckedChanged += new System.EventHandler(this.chbNoUserPrice_CheckedChanged);
            // 
            // chbIsIce
            // 
            this.chbIsIce.AutoSize = true;
            this.chbIsIce.Dock = System.Windows.Forms.DockStyle.Top;
            this.chbIsIce.Location = new System.Drawing.Point(0, 240);
            this.chbIsIce.Name = "chbIsIce";
            this.chbIsIce.Padding = new System.Windows.Forms.Padding(5);
            this.chbIsIce.Size = new System.Drawing.Size(800, 27);
            this.chbIsIce.TabIndex = 17;
            this.chbIsIce.Text = "Предупреждение о необходимости учитывать гололедную нагрузку при высоте здания бо" +
    "лее 100м";
            this.chbIsIce.UseVisualStyleBackColor = true;
            this.chbIsIce.CheckedChanged += new System.EventHandler(this.chbIsIce_CheckedChanged);
            // 
            // chbNoDemoReport
            // 
            this.chbNoDemoReport.AutoSize = true;
            this.chbNoDemoReport.Dock = System.Windows.Forms.DockStyle.Top;
            this.chbNoDemoReport.Location = new System.Drawing.Point(0, 375);
            this.chbNoDemoReport.Name = "chbNoDemoReport";
            this.chbNoDemoReport.Padding = new System.Windows.Forms.Padding(5);
            this.chbNoDemoReport.Size = new System.Drawing.Size(800, 27);
            this.chbNoDemoReport.TabIndex = 18;
            this.chbNoDemoReport.Text = "Предупреждение о выводе отчета в формате pdf для демо версии\r\n";
            this.chbNoDemoReport.UseVisualStyleBackColor = true;
            this.chbNoDemoReport.CheckedChanged += new System.EventHandler(this.chbNoReportDemo_CheckedChanged);
            // 
            // chbNoConsoleSize
            // 
            this.chbNoConsoleSize.AutoSize = true;
            this.chbNoConsoleSize.Dock = System.Windows.Forms.DockStyle.Top;
            this.chbNoConsoleSize.Location = new System.Drawing.Point(0, 402);
            this.chbNoConsoleSize.Name = "chbNoConsoleSize";
            this.chbNoConsoleSize.Padding = new System.Windows.Forms.Padding(5);
            this.chbNoConsoleSize.Size = new System.Drawing.Size(800, 27);
            this.chbNoConsoleSize.TabIndex = 19;
            this.chbNoConsoleSize.Text = "Предупреждение о большом размере консоли";
            this.chbNoConsoleSize.UseVisualStyleBackColor = true;
            this.chbNoConsoleSize.CheckedChanged += new System.EventHandler(this.chbNoDemoCalculateCount_CheckedChanged);
            // 
            // chbNoBadRivetTopProfile
            // 
            this.chbNoBadRivetTopProfile.AutoSize = true;
            this.chbNoBadRivetTopProfile.Dock = System.Windows.Forms.DockStyle.Top;
            this.chbNoBadRivetTopProfile.Location = new System.Drawing.Point(0, 429);
            this.chbNoBadRivetTopProfile.Name = "chbNoBadRivetTopProfile";
            this.chbNoBadRivetTopProfile.Padding = new System.Windows.Forms.Padding(5);
            this.chbNoBadRivetTopProfile.Size = new System.Drawing.Size(800, 27);
            this.chbNoBadRivetTopProfile.TabIndex = 20;
            this.chbNoBadRivetTopProfile.Text = "Рекомендация расчета заклепок в многопролетных схемах облицовочного горизонтальн" +
    "ого профиля";
            this.chbNoBadRivetTopProfile.UseVisualStyleBackColor = true;
            this.chbNoBadRivetTopProfile.CheckedChanged += new System.EventHandler(this.chbNoBadRivetTopProfile_CheckedChanged);
            // 
            // chbNoMxMax
            // 
            this.chbNoMxMax.AutoSize = true;
            this.chbNoMxMax.Dock = System.Windows.Forms.DockStyle.Top;
            this.chbNoMxMax.Location = new System.Drawing.Point(3, 16);
            this.chbNoMxMax.Name = "chbNoMxMax";
            this.chbNoMxMax.Padding = new System.Windows.Forms.Padding(5);
            this.chbNoMxMax.Size = new System.Drawing.Size(794, 27);
            this.chbNoMxMax.TabIndex = 21;
            this.chbNoMxMax.Text = "Предупреждение о применении кронштейнов с особыми требованиями по несущей способо" +
    "ности";
            this.chbNoMxMax.UseVisualStyleBackColor = true;
            this.chbNoMxMax.CheckedChanged += new System.EventHandler(this.chbNoMxMax_CheckedChanged);
            // 
            // chbNoMxMaxDifferent
            // 
            this.chbNoMxMaxDifferent.AutoSize = true;
            this.chbNoMxMaxDifferent.Dock = System.Windows.Forms.DockStyle.Top;
            this.chbNoMxMaxDifferent.Location = new System.Drawing.Point(3, 43);
            this.chbNoMxMaxDifferent.Name = "chbNoMxMaxDifferent";
            this.chbNoMxMaxDifferent.Padding = new System.Windows.Forms.Padding(5);
            this.chbNoMxMaxDifferent.Size = new System.Drawing.Size(794, 27);
            this.chbNoMxMaxDifferent.TabIndex = 22;
            this.chbNoMxMaxDifferent.Text = "Предупреждение о применении кронштейнов с особыми требованиями по несущей способо" +
    "ности и кронштейнов без этих требований";
            this.chbNoMxMaxDifferent.UseVisualStyleBackColor = true;
            this.chbNoMxMaxDifferent.CheckedChanged += new System.EventHandler(this.chbNoMxMaxDifferent_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.AutoSize = true;
            this.groupBox1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBox1.Controls.Add(this.chbNoMxMaxDifferent);
            this.groupBox1.Controls.Add(this.chbNoMxMax);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 456);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(800, 73);
            this.groupBox1.TabIndex = 23;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Кронштейны с особыми требованиями по несущей способоности ";
            // 
            // SettingsMessagesView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.chbNoBadRivetTopProfile);
            this.Controls.Add(this.chbNoConsoleSize);
            this.Controls.Add(this.chbNoDemoReport);
            this.Controls.Add(this.chbNoUserPrice);
            this.Controls.Add(this.chbIgnoreBracketDeflectInReport);
            this.Controls.Add(this.chbProfileInset);
            this.Controls.Add(this.chbConsoleVariability);
            this.Controls.Add(this.chbIsIce);
            this.Controls.Add(this.chbLever);
            this.Controls.Add(this.chbResultLimit);
            this.Controls.Add(this.gbFileConvert);
            this.Controls.Add(this.gbFrame);
            this.Controls.Add(this.btToDefault);
            this.Name = "SettingsMessagesView";
            this.Size = new System.Drawing.Size(800, 600);
            this.gbFrame.ResumeLayout(false);
            this.gbFrame.PerformLayout();
            this.gbFileConvert.ResumeLayout(false);
            this.gbFileConvert.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btToDefault;
        private System.Windows.Forms.CheckBox chbNoFrame;
        private System.Windows.Forms.ToolTip tTip;
        private System.Windows.Forms.CheckBox chbNoFrameAndAllWeight;
        private System.Windows.Forms.CheckBox chbResultLimit;
        private System.Windows.Forms.GroupBox gbFrame;
        private System.Windows.Forms.CheckBox chbLever;
        private System.Windows.Forms.CheckBox chbConsoleVariability;
        private System.Windows.Forms.CheckBox chbProfileInset;
        private System.Windows.Forms.CheckBox chbFileConvertedOpen;
        private System.Windows.Forms.GroupBox gbFileConvert;
        private System.Windows.Forms.CheckBox chbFileConvertedSave;
        private System.Windows.Forms.CheckBox chbIgnoreBracketDeflectInReport;
        private System.Windows.Forms.CheckBox chbNoUserPrice;
        private System.Windows.Forms.CheckBox chbNoRecalculateReports;
        private System.Windows.Forms.CheckBox chbIsIce;
        private System.Windows.Forms.CheckBox chbNoDemoReport;
        private System.Windows.Forms.CheckBox chbNoConsoleSize;
        private System.Windows.Forms.CheckBox chbNoBadRivetTopProfile;
        private System.Windows.Forms.CheckBox chbNoMxMax;
        private System.Windows.Forms.CheckBox chbNoMxMaxDifferent;
        private System.Windows.Forms.GroupBox groupBox1;

    }
}
