namespace MelteRio.UI.Settings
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
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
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
            this.chbNoMxMax = new System.Windows.Forms.CheckBox();
            this.chbNoMxMaxDifferent = new System.Windows.Forms.CheckBox();
            this.gbMx = new System.Windows.Forms.GroupBox();
            this.gbDemo = new System.Windows.Forms.GroupBox();
            this.chbNoCanChangeEdition = new System.Windows.Forms.CheckBox();
            this.chbNoStartSchemaEditor = new System.Windows.Forms.CheckBox();
            this.gbFem = new System.Windows.Forms.GroupBox();
            this.chbNoFemAndFormulaInReport = new System.Windows.Forms.CheckBox();
            this.chbNoFemExtraDefend = new System.Windows.Forms.CheckBox();
            this.chbNoWeightBracketPos = new System.Windows.Forms.CheckBox();
            this.chbNoDistWeightToVProfile = new System.Windows.Forms.CheckBox();
            this.chbNoExpireDate = new System.Windows.Forms.CheckBox();
            this.gbFrame.SuspendLayout();
            this.gbFileConvert.SuspendLayout();
            this.gbMx.SuspendLayout();
            this.gbDemo.SuspendLayout();
            this.gbFem.SuspendLayout();
            this.SuspendLayout();
            // 
            // btToDefault
            // 
            this.btToDefault.AutoSize = true;
            this.btToDefault.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btToDefault.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btToDefault.FlatAppearance.BorderSize = 0;
            this.btToDefault.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btToDefault.Location = new System.Drawing.Point(0, 716);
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
            this.chbNoFrame.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chbNoFrame.Location = new System.Drawing.Point(3, 16);
            this.chbNoFrame.Name = "chbNoFrame";
            this.chbNoFrame.Padding = new System.Windows.Forms.Padding(5);
            this.chbNoFrame.Size = new System.Drawing.Size(744, 27);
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
            this.chbNoFrameAndAllWeight.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chbNoFrameAndAllWeight.Location = new System.Drawing.Point(3, 43);
            this.chbNoFrameAndAllWeight.Name = "chbNoFrameAndAllWeight";
            this.chbNoFrameAndAllWeight.Padding = new System.Windows.Forms.Padding(5);
            this.chbNoFrameAndAllWeight.Size = new System.Drawing.Size(744, 27);
            this.chbNoFrameAndAllWeight.TabIndex = 9;
            this.chbNoFrameAndAllWeight.Text = "Предупреждение об использовании кронштейнов - ферм в сочетании со схемами, в кот" +
    "орых все кронштейны несущие";
            this.tTip.SetToolTip(this.chbNoFrameAndAllWeight, "Предупреждение, появляющееся при активации использования кронштейнов-ферм в случае" +
        " использования всех несущих кронштейнов");
            this.chbNoFrameAndAllWeight.UseVisualStyleBackColor = true;
            this.chbNoFrameAndAllWeight.CheckedChanged += new System.EventHandler(this.chbNoFrameAndAllWeight_CheckedChanged);
            // 
            // chbIgnoreBracketDeflectInReport
            // 
            this.chbIgnoreBracketDeflectInReport.AutoSize = true;
            this.chbIgnoreBracketDeflectInReport.Dock = System.Windows.Forms.DockStyle.Top;
            this.chbIgnoreBracketDeflectInReport.Location = new System.Drawing.Point(0, 554);
            this.chbIgnoreBracketDeflectInReport.Name = "chbIgnoreBracketDeflectInReport";
            this.chbIgnoreBracketDeflectInReport.Padding = new System.Windows.Forms.Padding(5);
            this.chbIgnoreBracketDeflectInReport.Size = new System.Drawing.Size(750, 27);
            this.chbIgnoreBracketDeflectInReport.TabIndex = 15;
            this.chbIgnoreBracketDeflectInReport.Tag = "Full Version Only";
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
            this.chbResultLimit.Location = new System.Drawing.Point(0, 419);
            this.chbResultLimit.Name = "chbResultLimit";
            this.chbResultLimit.Padding = new System.Windows.Forms.Padding(5);
            this.chbResultLimit.Size = new System.Drawing.Size(750, 27);
            this.chbResultLimit.TabIndex = 10;
            this.chbResultLimit.Tag = "Full Version Only";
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
            this.gbFrame.ForeColor = System.Drawing.Color.RoyalBlue;
            this.gbFrame.Location = new System.Drawing.Point(0, 73);
            this.gbFrame.Name = "gbFrame";
            this.gbFrame.Size = new System.Drawing.Size(750, 73);
            this.gbFrame.TabIndex = 11;
            this.gbFrame.TabStop = false;
            this.gbFrame.Text = "Кронштейны-фермы";
            // 
            // chbLever
            // 
            this.chbLever.AutoSize = true;
            this.chbLever.Dock = System.Windows.Forms.DockStyle.Top;
            this.chbLever.Location = new System.Drawing.Point(0, 446);
            this.chbLever.Name = "chbLever";
            this.chbLever.Padding = new System.Windows.Forms.Padding(5);
            this.chbLever.Size = new System.Drawing.Size(750, 27);
            this.chbLever.TabIndex = 12;
            this.chbLever.Text = "Предупреждение о большом вылете";
            this.chbLever.UseVisualStyleBackColor = true;
            this.chbLever.CheckedChanged += new System.EventHandler(this.chbLever_CheckedChanged);
            // 
            // chbConsoleVariability
            // 
            this.chbConsoleVariability.AutoSize = true;
            this.chbConsoleVariability.Dock = System.Windows.Forms.DockStyle.Top;
            this.chbConsoleVariability.Location = new System.Drawing.Point(0, 500);
            this.chbConsoleVariability.Name = "chbConsoleVariability";
            this.chbConsoleVariability.Padding = new System.Windows.Forms.Padding(5);
            this.chbConsoleVariability.Size = new System.Drawing.Size(750, 27);
            this.chbConsoleVariability.TabIndex = 13;
            this.chbConsoleVariability.Text = "Предупреждение о применении схем без консолей";
            this.chbConsoleVariability.UseVisualStyleBackColor = true;
            this.chbConsoleVariability.CheckedChanged += new System.EventHandler(this.chbConsoleVariability_CheckedChanged);
            // 
            // chbProfileInset
            // 
            this.chbProfileInset.AutoSize = true;
            this.chbProfileInset.Dock = System.Windows.Forms.DockStyle.Top;
            this.chbProfileInset.Location = new System.Drawing.Point(0, 527);
            this.chbProfileInset.Name = "chbProfileInset";
            this.chbProfileInset.Padding = new System.Windows.Forms.Padding(5);
            this.chbProfileInset.Size = new System.Drawing.Size(750, 27);
            this.chbProfileInset.TabIndex = 14;
            this.chbProfileInset.Tag = "Full Version Only";
            this.chbProfileInset.Text = "Предупреждение о применении межэтажных схем, связанных вставками в многопролетную" +
    " схему";
            this.chbProfileInset.UseVisualStyleBackColor = true;
            this.chbProfileInset.CheckedChanged += new System.EventHandler(this.chbProfileInset_CheckedChanged);
            // 
            // chbFileConvertedOpen
            // 
            this.chbFileConvertedOpen.AutoSize = true;
            this.chbFileConvertedOpen.Dock = System.Windows.Forms.DockStyle.Top;
            this.chbFileConvertedOpen.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chbFileConvertedOpen.Location = new System.Drawing.Point(3, 16);
            this.chbFileConvertedOpen.Name = "chbFileConvertedOpen";
            this.chbFileConvertedOpen.Padding = new System.Windows.Forms.Padding(5);
            this.chbFileConvertedOpen.Size = new System.Drawing.Size(744, 27);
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
            this.gbFileConvert.ForeColor = System.Drawing.Color.RoyalBlue;
            this.gbFileConvert.Location = new System.Drawing.Point(0, 219);
            this.gbFileConvert.Name = "gbFileConvert";
            this.gbFileConvert.Size = new System.Drawing.Size(750, 100);
            this.gbFileConvert.TabIndex = 12;
            this.gbFileConvert.TabStop = false;
            this.gbFileConvert.Text = "Преобразование файла, созданного в более ранних версиях";
            // 
            // chbNoRecalculateReports
            // 
            this.chbNoRecalculateReports.AutoSize = true;
            this.chbNoRecalculateReports.Dock = System.Windows.Forms.DockStyle.Top;
            this.chbNoRecalculateReports.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chbNoRecalculateReports.Location = new System.Drawing.Point(3, 70);
            this.chbNoRecalculateReports.Name = "chbNoRecalculateReports";
            this.chbNoRecalculateReports.Padding = new System.Windows.Forms.Padding(5);
            this.chbNoRecalculateReports.Size = new System.Drawing.Size(744, 27);
            this.chbNoRecalculateReports.TabIndex = 17;
            this.chbNoRecalculateReports.Text = "Предупреждение о необходимости пересчета схем в отчете";
            this.chbNoRecalculateReports.UseVisualStyleBackColor = true;
            this.chbNoRecalculateReports.CheckedChanged += new System.EventHandler(this.chbNoRecalculateReports_CheckedChanged);
            // 
            // chbFileConvertedSave
            // 
            this.chbFileConvertedSave.AutoSize = true;
            this.chbFileConvertedSave.Dock = System.Windows.Forms.DockStyle.Top;
            this.chbFileConvertedSave.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chbFileConvertedSave.Location = new System.Drawing.Point(3, 43);
            this.chbFileConvertedSave.Name = "chbFileConvertedSave";
            this.chbFileConvertedSave.Padding = new System.Windows.Forms.Padding(5);
            this.chbFileConvertedSave.Size = new System.Drawing.Size(744, 27);
            this.chbFileConvertedSave.TabIndex = 16;
            this.chbFileConvertedSave.Text = "Предупреждение при сохранении";
            this.chbFileConvertedSave.UseVisualStyleBackColor = true;
            this.chbFileConvertedSave.CheckedChanged += new System.EventHandler(this.chbFileConvertedSave_CheckedChanged);
            // 
            // chbNoUserPrice
            // 
            this.chbNoUserPrice.AutoSize = true;
            this.chbNoUserPrice.Dock = System.Windows.Forms.DockStyle.Top;
            this.chbNoUserPrice.Location = new System.Drawing.Point(0, 581);
            this.chbNoUserPrice.Name = "chbNoUserPrice";
            this.chbNoUserPrice.Padding = new System.Windows.Forms.Padding(5);
            this.chbNoUserPrice.Size = new System.Drawing.Size(750, 27);
            this.chbNoUserPrice.TabIndex = 16;
            this.chbNoUserPrice.Tag = "Full Version Only";
            this.chbNoUserPrice.Text = "Предупреждение об отсутствии возможности использовать цены в рублях";
            this.chbNoUserPrice.UseVisualStyleBackColor = true;
            this.chbNoUserPrice.CheckedChanged += new System.EventHandler(this.chbNoUserPrice_CheckedChanged);
            // 
            // chbIsIce
            // 
            this.chbIsIce.AutoSize = true;
            this.chbIsIce.Dock = System.Windows.Forms.DockStyle.Top;
            this.chbIsIce.Location = new System.Drawing.Point(0, 473);
            this.chbIsIce.Name = "chbIsIce";
            this.chbIsIce.Padding = new System.Windows.Forms.Padding(5);
            this.chbIsIce.Size = new System.Drawing.Size(750, 27);
            this.chbIsIce.TabIndex = 17;
            this.chbIsIce.Tag = "Full Version Only";
            this.chbIsIce.Text = "Предупреждение о необходимости учитывать гололедную нагрузку при высоте здания бо" +
    "лее 100м";
            this.chbIsIce.UseVisualStyleBackColor = true;
            this.chbIsIce.CheckedChanged += new System.EventHandler(this.chbIsIce_CheckedChanged);
            // 
            // chbNoDemoReport
            // 
            this.chbNoDemoReport.AutoSize = true;
            this.chbNoDemoReport.Dock = System.Windows.Forms.DockStyle.Top;
            this.chbNoDemoReport.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chbNoDemoReport.Location = new System.Drawing.Point(3, 16);
            this.chbNoDemoReport.Name = "chbNoDemoReport";
            this.chbNoDemoReport.Padding = new System.Windows.Forms.Padding(5);
            this.chbNoDemoReport.Size = new System.Drawing.Size(744, 27);
            this.chbNoDemoReport.TabIndex = 18;
            this.chbNoDemoReport.Text = "Предупреждение о выводе отчета в формате pdf для Demo - версии";
            this.chbNoDemoReport.UseVisualStyleBackColor = true;
            this.chbNoDemoReport.CheckedChanged += new System.EventHandler(this.chbNoReportDemo_CheckedChanged);
            // 
            // chbNoConsoleSize
            // 
            this.chbNoConsoleSize.AutoSize = true;
            this.chbNoConsoleSize.Dock = System.Windows.Forms.DockStyle.Top;
            this.chbNoConsoleSize.Location = new System.Drawing.Point(0, 608);
            this.chbNoConsoleSize.Name = "chbNoConsoleSize";
            this.chbNoConsoleSize.Padding = new System.Windows.Forms.Padding(5);
            this.chbNoConsoleSize.Size = new System.Drawing.Size(750, 27);
            this.chbNoConsoleSize.TabIndex = 19;
            this.chbNoConsoleSize.Text = "Предупреждение о большом размере консоли";
            this.chbNoConsoleSize.UseVisualStyleBackColor = true;
            this.chbNoConsoleSize.CheckedChanged += new System.EventHandler(this.chbNoDemoCalculateCount_CheckedChanged);
            // 
            // chbNoMxMax
            // 
            this.chbNoMxMax.AutoSize = true;
            this.chbNoMxMax.Dock = System.Windows.Forms.DockStyle.Top;
            this.chbNoMxMax.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chbNoMxMax.Location = new System.Drawing.Point(3, 16);
            this.chbNoMxMax.Name = "chbNoMxMax";
            this.chbNoMxMax.Padding = new System.Windows.Forms.Padding(5);
            this.chbNoMxMax.Size = new System.Drawing.Size(744, 27);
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
            this.chbNoMxMaxDifferent.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chbNoMxMaxDifferent.Location = new System.Drawing.Point(3, 43);
            this.chbNoMxMaxDifferent.Name = "chbNoMxMaxDifferent";
            this.chbNoMxMaxDifferent.Padding = new System.Windows.Forms.Padding(5);
            this.chbNoMxMaxDifferent.Size = new System.Drawing.Size(744, 27);
            this.chbNoMxMaxDifferent.TabIndex = 22;
            this.chbNoMxMaxDifferent.Text = "Предупреждение о применении кронштейнов с особыми требованиями по несущей способо" +
    "ности и кронштейнов без этих требований";
            this.chbNoMxMaxDifferent.UseVisualStyleBackColor = true;
            this.chbNoMxMaxDifferent.CheckedChanged += new System.EventHandler(this.chbNoMxMaxDifferent_CheckedChanged);
            // 
            // gbMx
            // 
            this.gbMx.AutoSize = true;
            this.gbMx.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbMx.Controls.Add(this.chbNoMxMaxDifferent);
            this.gbMx.Controls.Add(this.chbNoMxMax);
            this.gbMx.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbMx.ForeColor = System.Drawing.Color.RoyalBlue;
            this.gbMx.Location = new System.Drawing.Point(0, 146);
            this.gbMx.Name = "gbMx";
            this.gbMx.Size = new System.Drawing.Size(750, 73);
            this.gbMx.TabIndex = 23;
            this.gbMx.TabStop = false;
            this.gbMx.Text = "Кронштейны с особыми требованиями по несущей способоности ";
            // 
            // gbDemo
            // 
            this.gbDemo.AutoSize = true;
            this.gbDemo.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbDemo.Controls.Add(this.chbNoCanChangeEdition);
            this.gbDemo.Controls.Add(this.chbNoDemoReport);
            this.gbDemo.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbDemo.ForeColor = System.Drawing.Color.RoyalBlue;
            this.gbDemo.Location = new System.Drawing.Point(0, 0);
            this.gbDemo.Name = "gbDemo";
            this.gbDemo.Size = new System.Drawing.Size(750, 73);
            this.gbDemo.TabIndex = 24;
            this.gbDemo.TabStop = false;
            this.gbDemo.Text = "Demo - версия";
            // 
            // chbNoCanChangeEdition
            // 
            this.chbNoCanChangeEdition.AutoSize = true;
            this.chbNoCanChangeEdition.Dock = System.Windows.Forms.DockStyle.Top;
            this.chbNoCanChangeEdition.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chbNoCanChangeEdition.Location = new System.Drawing.Point(3, 43);
            this.chbNoCanChangeEdition.Name = "chbNoCanChangeEdition";
            this.chbNoCanChangeEdition.Padding = new System.Windows.Forms.Padding(5);
            this.chbNoCanChangeEdition.Size = new System.Drawing.Size(744, 27);
            this.chbNoCanChangeEdition.TabIndex = 19;
            this.chbNoCanChangeEdition.Text = "Предупреждение о возможности применения различных видов подписки в Demo - версии" +
    "\r\n";
            this.chbNoCanChangeEdition.UseVisualStyleBackColor = true;
            this.chbNoCanChangeEdition.CheckedChanged += new System.EventHandler(this.chbNoCanChangeEdition_CheckedChanged);
            // 
            // chbNoStartSchemaEditor
            // 
            this.chbNoStartSchemaEditor.AutoSize = true;
            this.chbNoStartSchemaEditor.Dock = System.Windows.Forms.DockStyle.Top;
            this.chbNoStartSchemaEditor.Location = new System.Drawing.Point(0, 635);
            this.chbNoStartSchemaEditor.Name = "chbNoStartSchemaEditor";
            this.chbNoStartSchemaEditor.Padding = new System.Windows.Forms.Padding(5);
            this.chbNoStartSchemaEditor.Size = new System.Drawing.Size(750, 27);
            this.chbNoStartSchemaEditor.TabIndex = 26;
            this.chbNoStartSchemaEditor.Text = "Стартовая подсказка о возможностях редактора схем";
            this.chbNoStartSchemaEditor.UseVisualStyleBackColor = true;
            this.chbNoStartSchemaEditor.CheckedChanged += new System.EventHandler(this.chbNoStartSchemaEditor_CheckedChanged);
            // 
            // gbFem
            // 
            this.gbFem.AutoSize = true;
            this.gbFem.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbFem.Controls.Add(this.chbNoFemAndFormulaInReport);
            this.gbFem.Controls.Add(this.chbNoFemExtraDefend);
            this.gbFem.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbFem.ForeColor = System.Drawing.Color.RoyalBlue;
            this.gbFem.Location = new System.Drawing.Point(0, 319);
            this.gbFem.Name = "gbFem";
            this.gbFem.Size = new System.Drawing.Size(750, 73);
            this.gbFem.TabIndex = 27;
            this.gbFem.TabStop = false;
            this.gbFem.Text = "Метод конечных элементов";
            // 
            // chbNoFemAndFormulaInReport
            // 
            this.chbNoFemAndFormulaInReport.AutoSize = true;
            this.chbNoFemAndFormulaInReport.Dock = System.Windows.Forms.DockStyle.Top;
            this.chbNoFemAndFormulaInReport.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chbNoFemAndFormulaInReport.Location = new System.Drawing.Point(3, 43);
            this.chbNoFemAndFormulaInReport.Name = "chbNoFemAndFormulaInReport";
            this.chbNoFemAndFormulaInReport.Padding = new System.Windows.Forms.Padding(5);
            this.chbNoFemAndFormulaInReport.Size = new System.Drawing.Size(744, 27);
            this.chbNoFemAndFormulaInReport.TabIndex = 27;
            this.chbNoFemAndFormulaInReport.Text = "Предупреждение о сложности вывода отчёта по формулам и по методу конечных элемето" +
    "в одновременно";
            this.chbNoFemAndFormulaInReport.UseVisualStyleBackColor = true;
            this.chbNoFemAndFormulaInReport.CheckedChanged += new System.EventHandler(this.chbNoFemAndFormulaInReport_CheckedChanged);
            // 
            // chbNoFemExtraDefend
            // 
            this.chbNoFemExtraDefend.AutoSize = true;
            this.chbNoFemExtraDefend.Dock = System.Windows.Forms.DockStyle.Top;
            this.chbNoFemExtraDefend.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chbNoFemExtraDefend.Location = new System.Drawing.Point(3, 16);
            this.chbNoFemExtraDefend.Name = "chbNoFemExtraDefend";
            this.chbNoFemExtraDefend.Padding = new System.Windows.Forms.Padding(5);
            this.chbNoFemExtraDefend.Size = new System.Drawing.Size(744, 27);
            this.chbNoFemExtraDefend.TabIndex = 26;
            this.chbNoFemExtraDefend.Text = "Предупреждение о дополнительной защите при прохождении экспертизы по методу конеч" +
    "ных элеметов";
            this.chbNoFemExtraDefend.UseVisualStyleBackColor = true;
            this.chbNoFemExtraDefend.CheckedChanged += new System.EventHandler(this.chbNoFemExtraDefend_CheckedChanged);
            // 
            // chbNoWeightBracketPos
            // 
            this.chbNoWeightBracketPos.AutoSize = true;
            this.chbNoWeightBracketPos.Dock = System.Windows.Forms.DockStyle.Top;
            this.chbNoWeightBracketPos.Location = new System.Drawing.Point(0, 662);
            this.chbNoWeightBracketPos.Name = "chbNoWeightBracketPos";
            this.chbNoWeightBracketPos.Padding = new System.Windows.Forms.Padding(5);
            this.chbNoWeightBracketPos.Size = new System.Drawing.Size(750, 27);
            this.chbNoWeightBracketPos.TabIndex = 28;
            this.chbNoWeightBracketPos.Text = "Предупреждение о потере устойчивости при изменении позиции несущего кронштейна";
            this.chbNoWeightBracketPos.UseVisualStyleBackColor = true;
            this.chbNoWeightBracketPos.CheckedChanged += new System.EventHandler(this.ChbNoWeightBracketPos_CheckedChanged);
            // 
            // chbNoDistWeightToVProfile
            // 
            this.chbNoDistWeightToVProfile.AutoSize = true;
            this.chbNoDistWeightToVProfile.Dock = System.Windows.Forms.DockStyle.Top;
            this.chbNoDistWeightToVProfile.Location = new System.Drawing.Point(0, 689);
            this.chbNoDistWeightToVProfile.Name = "chbNoDistWeightToVProfile";
            this.chbNoDistWeightToVProfile.Padding = new System.Windows.Forms.Padding(5);
            this.chbNoDistWeightToVProfile.Size = new System.Drawing.Size(750, 27);
            this.chbNoDistWeightToVProfile.TabIndex = 29;
            this.chbNoDistWeightToVProfile.Text = "Предупреждение о профилях, исключённых из расчёта при учёте момента от вертикально" +
    "й нагрузки на вертиальный профиль";
            this.chbNoDistWeightToVProfile.UseVisualStyleBackColor = true;
            this.chbNoDistWeightToVProfile.CheckedChanged += new System.EventHandler(this.chbNoDistWeightToVProfile_CheckedChanged);
            // 
            // chbNoExpireDate
            // 
            this.chbNoExpireDate.AutoSize = true;
            this.chbNoExpireDate.Dock = System.Windows.Forms.DockStyle.Top;
            this.chbNoExpireDate.Location = new System.Drawing.Point(0, 392);
            this.chbNoExpireDate.Name = "chbNoExpireDate";
            this.chbNoExpireDate.Padding = new System.Windows.Forms.Padding(5);
            this.chbNoExpireDate.Size = new System.Drawing.Size(750, 27);
            this.chbNoExpireDate.TabIndex = 30;
            this.chbNoExpireDate.Tag = "Full Version Only";
            this.chbNoExpireDate.Text = "Предупреждение об истечении срока действия лицензии в течении последних 7 дней";
            this.chbNoExpireDate.UseVisualStyleBackColor = true;
            this.chbNoExpireDate.CheckedChanged += new System.EventHandler(this.chbNoExpireDate_CheckedChanged);
            // 
            // SettingsMessagesView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.chbNoDistWeightToVProfile);
            this.Controls.Add(this.chbNoWeightBracketPos);
            this.Controls.Add(this.chbNoStartSchemaEditor);
            this.Controls.Add(this.chbNoConsoleSize);
            this.Controls.Add(this.chbNoUserPrice);
            this.Controls.Add(this.chbIgnoreBracketDeflectInReport);
            this.Controls.Add(this.chbProfileInset);
            this.Controls.Add(this.chbConsoleVariability);
            this.Controls.Add(this.chbIsIce);
            this.Controls.Add(this.chbLever);
            this.Controls.Add(this.chbResultLimit);
            this.Controls.Add(this.chbNoExpireDate);
            this.Controls.Add(this.gbFem);
            this.Controls.Add(this.gbFileConvert);
            this.Controls.Add(this.gbMx);
            this.Controls.Add(this.gbFrame);
            this.Controls.Add(this.btToDefault);
            this.Controls.Add(this.gbDemo);
            this.Name = "SettingsMessagesView";
            this.Size = new System.Drawing.Size(750, 700);
            this.gbFrame.ResumeLayout(false);
            this.gbFrame.PerformLayout();
            this.gbFileConvert.ResumeLayout(false);
            this.gbFileConvert.PerformLayout();
            this.gbMx.ResumeLayout(false);
            this.gbMx.PerformLayout();
            this.gbDemo.ResumeLayout(false);
            this.gbDemo.PerformLayout();
            this.gbFem.ResumeLayout(false);
            this.gbFem.PerformLayout();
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
		private System.Windows.Forms.CheckBox chbNoMxMax;
		private System.Windows.Forms.CheckBox chbNoMxMaxDifferent;
		private System.Windows.Forms.GroupBox gbMx;
		private System.Windows.Forms.GroupBox gbDemo;
		private System.Windows.Forms.CheckBox chbNoCanChangeEdition;
		private System.Windows.Forms.CheckBox chbNoStartSchemaEditor;
		private System.Windows.Forms.GroupBox gbFem;
		private System.Windows.Forms.CheckBox chbNoFemExtraDefend;
		private System.Windows.Forms.CheckBox chbNoFemAndFormulaInReport;
		private System.Windows.Forms.CheckBox chbNoWeightBracketPos;
		private System.Windows.Forms.CheckBox chbNoDistWeightToVProfile;
		private System.Windows.Forms.CheckBox chbNoExpireDate;
	}
}
