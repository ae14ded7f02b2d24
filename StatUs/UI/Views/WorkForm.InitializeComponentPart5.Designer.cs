using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Resources;
using System.Windows.Forms;
using MelteRio;
using System.Security.Cryptography;
using MelteRio.UI;
using SourceGrid2;

namespace StatUs.UI.Views{
	/// <summary>
	/// Главная форма программы где отображаются схемы
	/// </summary>
	public sealed partial class WorkForm : Form, IWorkForm, IFormHasFile {

        /// <summary>
        /// Report grid and empty-report label share drag handlers, so schemes drop in whether the
        /// report is empty or not.
        /// </summary>
        private void InitializeComponentPart5()
        {
            this.lbNoResultCalcSettingsLink.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbNoResultCalcSettingsLink.AutoSize = true;
            this.lbNoResultCalcSettingsLink.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbNoResultCalcSettingsLink.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbNoResultCalcSettingsLink.Location = new System.Drawing.Point(547, 37);
            this.lbNoResultCalcSettingsLink.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.lbNoResultCalcSettingsLink.Name = "lbNoResultCalcSettingsLink";
            this.lbNoResultCalcSettingsLink.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.lbNoResultCalcSettingsLink.Size = new System.Drawing.Size(138, 28);
            this.lbNoResultCalcSettingsLink.TabIndex = 20;
            this.lbNoResultCalcSettingsLink.TabStop = true;
            this.lbNoResultCalcSettingsLink.Text = "настройки расчета";
            this.lbNoResultCalcSettingsLink.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbNoResultCalcSettingsLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbNoResultCalcSettingsLink_LinkClicked);

            this.pnNoResultNoStandart.AutoSize = true;
            this.pnNoResultNoStandart.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnNoResultNoStandart.Controls.Add(this.lbNoResultNoStandart);
            this.pnNoResultNoStandart.Controls.Add(this.lbNoResultNoStandartLink);
            this.pnNoResultNoStandart.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnNoResultNoStandart.Location = new System.Drawing.Point(0, 180);
            this.pnNoResultNoStandart.Name = "pnNoResultNoStandart";
            this.pnNoResultNoStandart.Size = new System.Drawing.Size(970, 34);
            this.pnNoResultNoStandart.TabIndex = 27;
            // 
            // lbNoResultNoStandart
            // 
            this.lbNoResultNoStandart.AutoSize = true;
            this.lbNoResultNoStandart.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbNoResultNoStandart.ForeColor = System.Drawing.Color.White;
            this.lbNoResultNoStandart.Location = new System.Drawing.Point(3, 3);
            this.lbNoResultNoStandart.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.lbNoResultNoStandart.Name = "lbNoResultNoStandart";
            this.lbNoResultNoStandart.Padding = new System.Windows.Forms.Padding(5, 5, 0, 5);
            this.lbNoResultNoStandart.Size = new System.Drawing.Size(97, 28);
            this.lbNoResultNoStandart.TabIndex = 19;
            this.lbNoResultNoStandart.Text = "- примените";
            // 
            // lbNoResultNoStandartLink
            // 
            this.lbNoResultNoStandartLink.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbNoResultNoStandartLink.AutoSize = true;
            this.pnNoResultNoStandart.SetFlowBreak(this.lbNoResultNoStandartLink, true);
            this.lbNoResultNoStandartLink.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbNoResultNoStandartLink.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbNoResultNoStandartLink.Location = new System.Drawing.Point(100, 3);
            this.lbNoResultNoStandartLink.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.lbNoResultNoStandartLink.Name = "lbNoResultNoStandartLink";
            this.lbNoResultNoStandartLink.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.lbNoResultNoStandartLink.Size = new System.Drawing.Size(178, 28);
            this.lbNoResultNoStandartLink.TabIndex = 18;
            this.lbNoResultNoStandartLink.TabStop = true;
            this.lbNoResultNoStandartLink.Text = "нестандартные решения";
            this.lbNoResultNoStandartLink.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbNoResultNoStandartLink.Click += new System.EventHandler(this.btNoStandard_Click);
                        // 
            // pnNoResultOptimizer
            // 
            this.pnNoResultOptimizer.AutoSize = true;
            this.pnNoResultOptimizer.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnNoResultOptimizer.Controls.Add(this.lbNoResultOptimizer);
            this.pnNoResultOptimizer.Controls.Add(this.lbNoResultOptimizerLink);
            this.pnNoResultOptimizer.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnNoResultOptimizer.Location = new System.Drawing.Point(0, 146);
            this.pnNoResultOptimizer.Name = "pnNoResultOptimizer";
            this.pnNoResultOptimizer.Size = new System.Drawing.Size(970, 34);
            this.pnNoResultOptimizer.TabIndex = 25;
            // 
            // lbNoResultOptimizer
            // 
            this.lbNoResultOptimizer.AutoSize = true;
            this.lbNoResultOptimizer.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbNoResultOptimizer.ForeColor = System.Drawing.Color.White;
            this.lbNoResultOptimizer.Location = new System.Drawing.Point(3, 3);
            this.lbNoResultOptimizer.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.lbNoResultOptimizer.Name = "lbNoResultOptimizer";
            this.lbNoResultOptimizer.Padding = new System.Windows.Forms.Padding(5, 5, 0, 5);
            this.lbNoResultOptimizer.Size = new System.Drawing.Size(97, 28);
            this.lbNoResultOptimizer.TabIndex = 17;
            this.lbNoResultOptimizer.Text = "- примените";
            // 
            // lbNoResultOptimizerLink
            // 
            this.lbNoResultOptimizerLink.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbNoResultOptimizerLink.AutoSize = true;
            this.pnNoResultOptimizer.SetFlowBreak(this.lbNoResultOptimizerLink, true);
            this.lbNoResultOptimizerLink.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbNoResultOptimizerLink.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbNoResultOptimizerLink.Location = new System.Drawing.Point(100, 3);
            this.lbNoResultOptimizerLink.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.lbNoResultOptimizerLink.Name = "lbNoResultOptimizerLink";
            this.lbNoResultOptimizerLink.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.lbNoResultOptimizerLink.Size = new System.Drawing.Size(183, 28);
            this.lbNoResultOptimizerLink.TabIndex = 16;
            this.lbNoResultOptimizerLink.TabStop = true;
            this.lbNoResultOptimizerLink.Text = "визуальный оптимизатор";
            this.lbNoResultOptimizerLink.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbNoResultOptimizerLink.Click += new System.EventHandler(this.MiOptimizer_Click);
            // 
            // pnNoResultBySNiP
            // 
            this.pnNoResultBySNiP.AutoSize = true;
            this.pnNoResultBySNiP.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnNoResultBySNiP.Controls.Add(this.lbNoResultBySNiP);
            this.pnNoResultBySNiP.Controls.Add(this.lbNoResultBySNiPLink);
            this.pnNoResultBySNiP.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnNoResultBySNiP.Location = new System.Drawing.Point(0, 112);
            this.pnNoResultBySNiP.Name = "pnNoResultBySNiP";
            this.pnNoResultBySNiP.Size = new System.Drawing.Size(970, 34);
            this.pnNoResultBySNiP.TabIndex = 26;
            // 
            // lbNoResultBySNiP
            // 
            this.lbNoResultBySNiP.AutoSize = true;
            this.lbNoResultBySNiP.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbNoResultBySNiP.ForeColor = System.Drawing.Color.White;
            this.lbNoResultBySNiP.Location = new System.Drawing.Point(3, 3);
            this.lbNoResultBySNiP.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.lbNoResultBySNiP.Name = "lbNoResultBySNiP";
            this.lbNoResultBySNiP.Padding = new System.Windows.Forms.Padding(5, 5, 0, 5);
            this.lbNoResultBySNiP.Size = new System.Drawing.Size(166, 28);
            this.lbNoResultBySNiP.TabIndex = 12;
            this.lbNoResultBySNiP.Text = "- увеличьте параметр";
            // 
            // lbNoResultBySNiPLink
            // 
            this.lbNoResultBySNiPLink.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbNoResultBySNiPLink.AutoSize = true;
            this.pnNoResultBySNiP.SetFlowBreak(this.lbNoResultBySNiPLink, true);
            this.lbNoResultBySNiPLink.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbNoResultBySNiPLink.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbNoResultBySNiPLink.Location = new System.Drawing.Point(169, 3);
            this.lbNoResultBySNiPLink.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.lbNoResultBySNiPLink.Name = "lbNoResultBySNiPLink";
            this.lbNoResultBySNiPLink.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.lbNoResultBySNiPLink.Size = new System.Drawing.Size(78, 28);
            this.lbNoResultBySNiPLink.TabIndex = 10;
            this.lbNoResultBySNiPLink.TabStop = true;
            this.lbNoResultBySNiPLink.Text = "\"по СНиП\"";
            this.lbNoResultBySNiPLink.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbNoResultBySNiPLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbNoResultBySNiPError_LinkClicked);
            // 
            // pnNoResultHProfile
            // 
            this.pnNoResultHProfile.AutoSize = true;
            this.pnNoResultHProfile.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnNoResultHProfile.Controls.Add(this.lbNoResultHProfile);
            this.pnNoResultHProfile.Controls.Add(this.lbNoResultHProfileLink);
            this.pnNoResultHProfile.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnNoResultHProfile.Location = new System.Drawing.Point(0, 84);
            this.pnNoResultHProfile.Name = "pnNoResultHProfile";
            this.pnNoResultHProfile.Size = new System.Drawing.Size(970, 28);
            this.pnNoResultHProfile.TabIndex = 25;
            // 
            // lbNoResultHProfile
            // 
            this.lbNoResultHProfile.AutoSize = true;
            this.lbNoResultHProfile.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbNoResultHProfile.ForeColor = System.Drawing.Color.White;
            this.lbNoResultHProfile.Location = new System.Drawing.Point(0, 0);
            this.lbNoResultHProfile.Margin = new System.Windows.Forms.Padding(0);
            this.lbNoResultHProfile.Name = "lbNoResultHProfile";
            this.lbNoResultHProfile.Padding = new System.Windows.Forms.Padding(5, 5, 0, 5);
            this.lbNoResultHProfile.Size = new System.Drawing.Size(97, 28);
            this.lbNoResultHProfile.TabIndex = 14;
            this.lbNoResultHProfile.Text = "- примените";
            // 
            // lbNoResultHProfileLink
            // 
            this.lbNoResultHProfileLink.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbNoResultHProfileLink.AutoSize = true;
            this.pnNoResultHProfile.SetFlowBreak(this.lbNoResultHProfileLink, true);
            this.lbNoResultHProfileLink.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbNoResultHProfileLink.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbNoResultHProfileLink.Location = new System.Drawing.Point(97, 0);
            this.lbNoResultHProfileLink.Margin = new System.Windows.Forms.Padding(0);
            this.lbNoResultHProfileLink.Name = "lbNoResultHProfileLink";
            this.lbNoResultHProfileLink.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.lbNoResultHProfileLink.Size = new System.Drawing.Size(299, 28);
            this.lbNoResultHProfileLink.TabIndex = 13;
            this.lbNoResultHProfileLink.TabStop = true;
            this.lbNoResultHProfileLink.Text = "горизонтальные профили на перекрытиях";
            this.lbNoResultHProfileLink.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbNoResultHProfileLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbNoResultHProfileError_LinkClicked);
            // 
            // lbNoResultText1
            // 
            this.lbNoResultText1.AutoSize = true;
            this.lbNoResultText1.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbNoResultText1.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbNoResultText1.ForeColor = System.Drawing.Color.White;
            this.lbNoResultText1.Location = new System.Drawing.Point(0, 56);
            this.lbNoResultText1.Margin = new System.Windows.Forms.Padding(0);
            this.lbNoResultText1.Name = "lbNoResultText1";
            this.lbNoResultText1.Padding = new System.Windows.Forms.Padding(5, 5, 0, 5);
            this.lbNoResultText1.Size = new System.Drawing.Size(213, 28);
            this.lbNoResultText1.TabIndex = 11;
            this.lbNoResultText1.Text = "- измените исходные данные";
            // 
            // lbNoResultText0
            // 
            this.lbNoResultText0.AutoSize = true;
            this.lbNoResultText0.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbNoResultText0.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbNoResultText0.ForeColor = System.Drawing.Color.White;
            this.lbNoResultText0.Location = new System.Drawing.Point(0, 28);
            this.lbNoResultText0.Margin = new System.Windows.Forms.Padding(0);
            this.lbNoResultText0.Name = "lbNoResultText0";
            this.lbNoResultText0.Padding = new System.Windows.Forms.Padding(5, 5, 0, 5);
            this.lbNoResultText0.Size = new System.Drawing.Size(388, 28);
            this.lbNoResultText0.TabIndex = 15;
            this.lbNoResultText0.Text = "Попробуйте выполнить одно из следующих действий:";
            // 
            // lbNoResultTitle
            // 
            this.lbNoResultTitle.AutoSize = true;
            this.lbNoResultTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbNoResultTitle.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbNoResultTitle.ForeColor = System.Drawing.Color.DeepPink;
            this.lbNoResultTitle.Location = new System.Drawing.Point(0, 0);
            this.lbNoResultTitle.Margin = new System.Windows.Forms.Padding(0);
            this.lbNoResultTitle.Name = "lbNoResultTitle";
            this.lbNoResultTitle.Padding = new System.Windows.Forms.Padding(5, 5, 0, 5);
            this.lbNoResultTitle.Size = new System.Drawing.Size(418, 28);
            this.lbNoResultTitle.TabIndex = 9;
            this.lbNoResultTitle.Text = "Выбранным параметрам не соответствует ни одна схема.";
            //
            //pnMaxVStepResultMain
            //
            this.pnMaxVStepResultMain.AutoScroll = true;
            this.pnMaxVStepResultMain.Controls.Add(this.pnMaxVStepResult);
            this.pnMaxVStepResultMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnMaxVStepResultMain.Location = new System.Drawing.Point(0, 0);
            this.pnMaxVStepResultMain.Name = "pnMaxVStepResultMain";
            this.pnMaxVStepResultMain.Size = new System.Drawing.Size(969, 368);
            this.pnMaxVStepResultMain.TabIndex = 0;
            // 
            // pnMaxVStepResult
            // 
            this.pnMaxVStepResult.AutoSize = true;
            this.pnMaxVStepResult.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnMaxVStepResult.BackColor = System.Drawing.Color.Transparent;
            this.pnMaxVStepResult.ColumnCount = 2;
            this.pnMaxVStepResult.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnMaxVStepResult.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnMaxVStepResult.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnMaxVStepResult.Location = new System.Drawing.Point(0, 0);
            this.pnMaxVStepResult.Name = "pnMaxVStepResult";
            this.pnMaxVStepResult.RowCount = 1;
            this.pnMaxVStepResult.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMaxVStepResult.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnMaxVStepResult.Size = new System.Drawing.Size(969, 0);
            this.pnMaxVStepResult.TabIndex = 0;
            // 
            // pnNoLisence
            // 
            this.pnNoLisence.AutoScroll = true;
            this.pnNoLisence.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.pnNoLisence.Controls.Add(this.licenseProblemView);
            this.pnNoLisence.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnNoLisence.Location = new System.Drawing.Point(0, 0);
            this.pnNoLisence.Name = "pnNoLisence";
            this.pnNoLisence.Size = new System.Drawing.Size(969, 368);
            this.pnNoLisence.TabIndex = 0;
            // 
            // licenseProblemView
            // 
            this.licenseProblemView.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.licenseProblemView.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.licenseProblemView.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.licenseProblemView.ForeColor = System.Drawing.Color.Gainsboro;
            this.licenseProblemView.Location = new System.Drawing.Point(0, 0);
            this.licenseProblemView.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.licenseProblemView.Name = "licenseProblemView";
            this.licenseProblemView.Size = new System.Drawing.Size(911, 459);
            this.licenseProblemView.TabIndex = 0;
            //
            //pnNoModules
            //
            this.pnNoModules.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.pnNoModules.Controls.Add(this.modulesProblemControl);
            this.pnNoModules.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnNoModules.Location = new System.Drawing.Point(0, 0);
            this.pnNoModules.Name = "pnNoModules";
            this.pnNoModules.Size = new System.Drawing.Size(969, 368);
            this.pnNoModules.TabIndex = 0;
            // 
            // modulesProblemControl
            // 
            this.modulesProblemControl.AutoScroll = true;
            this.modulesProblemControl.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.modulesProblemControl.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.modulesProblemControl.ForeColor = System.Drawing.Color.Gainsboro;
            this.modulesProblemControl.Location = new System.Drawing.Point(0, 0);
            this.modulesProblemControl.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.modulesProblemControl.Name = "modulesProblemControl";
            this.modulesProblemControl.Size = new System.Drawing.Size(862, 595);
            this.modulesProblemControl.TabIndex = 0;

            //
            //splitterResultsAndReports
            //
            this.splitterResultsAndReports.BackColor = System.Drawing.Color.FromArgb(75, 75, 75);
            this.splitterResultsAndReports.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitterResultsAndReports.Location = new System.Drawing.Point(0, 368);
            this.splitterResultsAndReports.MinExtra = 100;
            this.splitterResultsAndReports.MinSize = 100;
            this.splitterResultsAndReports.Name = "splitterResultsAndReports";
            this.splitterResultsAndReports.Size = new System.Drawing.Size(970, 3);
            this.splitterResultsAndReports.TabIndex = 0;
            this.splitterResultsAndReports.TabStop = false;
            //
            //pnReportsMain
            //
            this.pnReportsMain.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnReportsMain.Controls.Add(this.lbCalculatedCount);
            this.pnReportsMain.Controls.Add(this.ppcReport);
            this.pnReportsMain.Controls.Add(this.btReportShow);
            this.pnReportsMain.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnReportsMain.Location = new System.Drawing.Point(0, 371);
            this.pnReportsMain.Name = "pnReportsMain";
            this.pnReportsMain.Size = new System.Drawing.Size(970, 300);
            this.pnReportsMain.TabIndex = 0;
            //
            //lbCalculatedCount
            //
            this.lbCalculatedCount.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right;
            this.lbCalculatedCount.AutoSize = true;
            this.lbCalculatedCount.BackColor = Color.Transparent;
            this.lbCalculatedCount.Location = new global::System.Drawing.Point(955, 1);
            this.lbCalculatedCount.Name = "lbCalculatedCount";
            this.lbCalculatedCount.Size = new global::System.Drawing.Size(0, 16);
            this.lbCalculatedCount.TabIndex = 24;
            this.lbCalculatedCount.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            //
            //ppcReport
            //
            this.ppcReport.Controls.Add(this.pnReport);
            this.ppcReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ppcReport.Location = new System.Drawing.Point(0, 23);
            this.ppcReport.Name = "ppcReport";
            this.ppcReport.PanelPages = new System.Windows.Forms.Panel[] {
        this.pnReport,
        this.pnNoReports};
            this.ppcReport.SelectedIndex = 0;
            this.ppcReport.SelectedPanel = this.pnReport;
            this.ppcReport.Size = new System.Drawing.Size(970, 277);
            this.ppcReport.TabIndex = 3;
            // 
            // pnReport
            // 
            this.pnReport.AutoScroll = true;
            this.pnReport.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.pnReport.Controls.Add(this.tcReports);
            this.pnReport.Controls.Add(this.pnReportMenu);
            this.pnReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnReport.Location = new System.Drawing.Point(0, 0);
            this.pnReport.Name = "pnReport";
            this.pnReport.Size = new System.Drawing.Size(970, 277);
            this.pnReport.TabIndex = 2;
            this.gridReports.DragDrop += new DragEventHandler(dgvReport_DragDrop);
            this.gridReports.DragEnter += new DragEventHandler(dgvReport_DragEnter);
            // 
            // tcReports
            // 
            this.tcReports.Controls.Add(this.tpReports);
            this.tcReports.Controls.Add(this.tpTopReports);
            this.tcReports.Controls.Add(this.tpUnderWindowReports);
            this.tcReports.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcReports.HotTrack = true;
            this.tcReports.Location = new System.Drawing.Point(0, 0);
            this.tcReports.Margin = new System.Windows.Forms.Padding(0);
            this.tcReports.MyBackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.tcReports.Name = "tcReports";
            this.tcReports.Padding = new System.Drawing.Point(0, 0);
            this.tcReports.SelectedIndex = 0;
            this.tcReports.Size = new System.Drawing.Size(930, 277);
            this.tcReports.TabIndex = 24;
            // 
            // tpReports
            // 
            this.tpReports.Controls.Add(this.gridReports);
            this.tpReports.Location = new System.Drawing.Point(4, 25);
            this.tpReports.Margin = new System.Windows.Forms.Padding(0);
            this.tpReports.Name = "tpReports";
            this.tpReports.Size = new System.Drawing.Size(922, 248);
            this.tpReports.TabIndex = 0;
            this.tpReports.Text = "  Монтажные схемы";
            this.tpReports.UseVisualStyleBackColor = true;
            // 
            // gridReports
            // 
            this.gridReports.AllowDrag = true;
            this.gridReports.AllowDrop = true;
            this.gridReports.AutoSizeMinHeight = 10;
            this.gridReports.AutoSizeMinWidth = 20;
            this.gridReports.AutoStretchColumnsToFitWidth = false;
            this.gridReports.AutoStretchRowsToFitHeight = false;
            this.gridReports.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.gridReports.CellBackColor = System.Drawing.Color.White;
            this.gridReports.ContextMenuStrip = this.menuSchema;
            this.gridReports.ContextMenuStyle = SourceGrid2.ContextMenuStyle.None;
            this.gridReports.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridReports.FocusStyle = SourceGrid2.FocusStyle.None;
            this.gridReports.GridToolTipActive = true;
            this.gridReports.IsAutoSizeHeight = false;
            this.gridReports.Location = new System.Drawing.Point(0, 0);
            this.gridReports.Margin = new System.Windows.Forms.Padding(0);
            this.gridReports.Name = "gridReports";
            this.gridReports.Size = new System.Drawing.Size(922, 248);
            this.gridReports.SpecialKeys = SourceGrid2.GridSpecialKeys.Default;
            this.gridReports.TabIndex = 14;
            this.gridReports.ValueChanged += new SourceGrid2.ValueChangedEventHandler(this.gridReports_ValueChanged);
            this.gridReports.DoubleClick += new System.EventHandler(this.gridReports_CellDoubleClick);
            //
            //tpTopReports
            //
            this.tpTopReports.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.tpTopReports.Controls.Add(this.gridTopReports);
            this.tpTopReports.Location = new System.Drawing.Point(4, 25);
            this.tpTopReports.Margin = new System.Windows.Forms.Padding(0);
            this.tpTopReports.Name = "tpTopReports";
            this.tpTopReports.Size = new System.Drawing.Size(922, 248);
            this.tpTopReports.TabIndex = 1;
            this.tpTopReports.Text = "  Облицовочный профиль";
            // 
            // gridTopReports
            // 
            this.gridTopReports.AllowDrag = true;
            this.gridTopReports.AllowDrop = true;
            this.gridTopReports.AutoSizeMinHeight = 20;
            this.gridTopReports.AutoSizeMinWidth = 20;
            this.gridTopReports.AutoStretchColumnsToFitWidth = false;
            this.gridTopReports.AutoStretchRowsToFitHeight = false;
            this.gridTopReports.CellBackColor = System.Drawing.Color.White;
            this.gridTopReports.ContextMenuStrip = this.menuSchema;
            this.gridTopReports.ContextMenuStyle = SourceGrid2.ContextMenuStyle.None;
            this.gridTopReports.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTopReports.FocusStyle = SourceGrid2.FocusStyle.None;
            this.gridTopReports.GridToolTipActive = true;
            this.gridTopReports.IsAutoSizeHeight = false;
            this.gridTopReports.Location = new System.Drawing.Point(0, 0);
            this.gridTopReports.Margin = new System.Windows.Forms.Padding(0);
            this.gridTopReports.Name = "gridTopReports";
            this.gridTopReports.Size = new System.Drawing.Size(922, 248);
            this.gridTopReports.SpecialKeys = SourceGrid2.GridSpecialKeys.Default;
            this.gridTopReports.TabIndex = 0;
            this.gridTopReports.ValueChanged += new SourceGrid2.ValueChangedEventHandler(this.gridTopReports_ValueChanged);
            this.gridTopReports.DoubleClick += new System.EventHandler(this.gridTopReports_CellDoubleClick);
            // 
            // tpUnderWindowReports
            // 
            this.tpUnderWindowReports.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.tpUnderWindowReports.Controls.Add(this.gridUnderWindowReports);
            this.tpUnderWindowReports.Location = new System.Drawing.Point(4, 25);
            this.tpUnderWindowReports.Margin = new System.Windows.Forms.Padding(0);
            this.tpUnderWindowReports.Name = "tpUnderWindowReports";
            this.tpUnderWindowReports.Size = new System.Drawing.Size(922, 248);
            this.tpUnderWindowReports.TabIndex = 2;
            this.tpUnderWindowReports.Text = "  Горизонтальный профиль под/над окнами";
            // 
            // gridUnderWindowReports
            // 
            this.gridUnderWindowReports.AllowDrag = true;
            this.gridUnderWindowReports.AllowDrop = true;
            this.gridUnderWindowReports.AutoSizeMinHeight = 20;
            this.gridUnderWindowReports.AutoSizeMinWidth = 20;
            this.gridUnderWindowReports.AutoStretchColumnsToFitWidth = false;
            this.gridUnderWindowReports.AutoStretchRowsToFitHeight = false;
            this.gridUnderWindowReports.CellBackColor = System.Drawing.Color.White;
            this.gridUnderWindowReports.ContextMenuStrip = this.menuSchema;
            this.gridUnderWindowReports.ContextMenuStyle = SourceGrid2.ContextMenuStyle.None;
            this.gridUnderWindowReports.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridUnderWindowReports.FocusStyle = SourceGrid2.FocusStyle.None;
            this.gridUnderWindowReports.GridToolTipActive = true;
            this.gridUnderWindowReports.IsAutoSizeHeight = false;
            this.gridUnderWindowReports.Location = new System.Drawing.Point(0, 0);
            this.gridUnderWindowReports.Margin = new System.Windows.Forms.Padding(0);
            this.gridUnderWindowReports.Name = "gridUnderWindowReports";
            this.gridUnderWindowReports.Size = new System.Drawing.Size(922, 248);
            this.gridUnderWindowReports.SpecialKeys = SourceGrid2.GridSpecialKeys.Default;
            this.gridUnderWindowReports.TabIndex = 0;
            this.gridUnderWindowReports.ValueChanged += new SourceGrid2.ValueChangedEventHandler(this.gridUnderWindowReports_ValueChanged);
            this.gridUnderWindowReports.DoubleClick += new System.EventHandler(this.gridUnderWindowReports_CellDoubleClick);
            // 
            // pnReportMenu
            // 
            this.pnReportMenu.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.pnReportMenu.Controls.Add(this.btReportClear);
            this.pnReportMenu.Controls.Add(this.btReportDelete);
            this.pnReportMenu.Controls.Add(this.btReportToDown);
            this.pnReportMenu.Controls.Add(this.btReportToUp);
            this.pnReportMenu.Controls.Add(this.btRecalculate);
            this.pnReportMenu.Controls.Add(this.btReportToWord);
            this.pnReportMenu.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnReportMenu.Location = new System.Drawing.Point(930, 0);
            this.pnReportMenu.Margin = new System.Windows.Forms.Padding(0);
            this.pnReportMenu.Name = "pnReportMenu";
            this.pnReportMenu.Size = new System.Drawing.Size(40, 277);
            this.pnReportMenu.TabIndex = 3;
            //
            //pnNoReports
            //
            this.pnNoReports.Controls.Add(this.lbNoReport);
            this.pnNoReports.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnNoReports.Location = new System.Drawing.Point(0, 0);
            this.pnNoReports.Name = "pnNoReports";
            this.pnNoReports.Size = new System.Drawing.Size(969, 277);
            this.pnNoReports.TabIndex = 0;
            //
            //lbNoReport
            //
            this.lbNoReport.AllowDrop = true;
            this.lbNoReport.BackColor = Color.Transparent;
            this.lbNoReport.ContextMenuStrip = this.menuSchema;
            this.lbNoReport.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.lbNoReport.Font = new global::System.Drawing.Font("Segoe UI", 12f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbNoReport.ForeColor = global::System.Drawing.Color.DeepSkyBlue;
            this.lbNoReport.Location = new global::System.Drawing.Point(0, 0);
            this.lbNoReport.Margin = new global::System.Windows.Forms.Padding(3);
            this.lbNoReport.Name = "lbNoReport";
            this.lbNoReport.Size = new global::System.Drawing.Size(969, 277);
            this.lbNoReport.TabIndex = 1;
            this.lbNoReport.Text = "Для добавления схемы в отчет перетащите ее из таблиц с расчетами в эту область\r\nили используйте контекстное меню таблиц с расчетами";
            this.lbNoReport.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            this.lbNoReport.DragDrop += new DragEventHandler(this.dgvReport_DragDrop);
            this.lbNoReport.DragEnter += new DragEventHandler(this.dgvReport_DragEnter);
            //
            //btReportShow
            //
            this.btReportShow.BackColor = Color.LightGray;
            this.btReportShow.BorderColor = Color.Black;
            this.btReportShow.Checked = false;
            this.btReportShow.Cursor = System.Windows.Forms.Cursors.Default;
            this.btReportShow.Dock = System.Windows.Forms.DockStyle.Top;
            this.btReportShow.EditButtonVisible = false;
            this.btReportShow.Font = new global::System.Drawing.Font("Tahoma", 9.75f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btReportShow.ForeColor = global::System.Drawing.Color.Black;
            this.btReportShow.Image = null;
            this.btReportShow.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.btReportShow.IsProgressive = false;
            this.btReportShow.Location = new global::System.Drawing.Point(0, 0);
            this.btReportShow.MinimumSize = new global::System.Drawing.Size(500, 0);
            this.btReportShow.Name = "btReportShow";
            this.btReportShow.OpeningControls = null;
            this.btReportShow.OpenOnClick = true;
            this.btReportShow.Size = new global::System.Drawing.Size(970, 23);
            this.btReportShow.TabIndex = 1;
            this.btReportShow.Text = "Отчет";
            this.btReportShow.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.btReportShow.Click += new global::System.EventHandler(this.btReportShow_Click);
            //
            //pnOptimizer
            //
            this.pnOptimizer.BackColor = System.Drawing.Color.Transparent;
            this.pnOptimizer.Controls.Add(this.optimizer);
            this.pnOptimizer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnOptimizer.Font = new global::System.Drawing.Font("Tahoma", 9.75f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.pnOptimizer.Location = new global::System.Drawing.Point(0, 0);
            this.pnOptimizer.Margin = new global::System.Windows.Forms.Padding(0);
            this.pnOptimizer.Name = "pnOptimizer";
            this.pnOptimizer.Size = new global::System.Drawing.Size(972, 671);
            this.pnOptimizer.TabIndex = 0;
            //
            //optimizer
            //
            this.optimizer.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.optimizer.Brackets1AxisTitle = null;
            this.optimizer.Brackets1ShortAxisTitle = null;
            this.optimizer.Brackets1Title = null;
            this.optimizer.Brackets2AxisTitle = null;
            this.optimizer.Brackets2ShortAxisTitle = null;
            this.optimizer.Brackets2Title = null;
            this.optimizer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.optimizer.FrozenOptions = MelteRio.OptimizerOptions.None;
            this.optimizer.HProfiles1AxisTitle = null;
            this.optimizer.HProfiles1ShortAxisTitle = null;
            this.optimizer.HProfiles1Title = null;
            this.optimizer.HProfiles2AxisTitle = null;
            this.optimizer.HProfiles2ShortAxisTitle = null;
            this.optimizer.HProfiles2Title = null;
            this.optimizer.IsAllWeight = false;
            this.optimizer.Location = new System.Drawing.Point(0, 0);
            this.optimizer.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.optimizer.Name = "optimizer";
            this.optimizer.Size = new global::System.Drawing.Size(972, 671);
            this.optimizer.StepHBrackets1AxisTitle = null;
            this.optimizer.StepHBrackets1ShortAxisTitle = null;
            this.optimizer.StepHBrackets1Title = null;
            this.optimizer.StepHBrackets2AxisTitle = null;
            this.optimizer.StepHBrackets2ShortAxisTitle = null;
            this.optimizer.StepHBrackets2Title = null;
            this.optimizer.TabIndex = 0;
            this.optimizer.WorkOptions = MelteRio.OptimizerOptions.None;
            //
            //pnMiniResultMain
            //
            this.pnMiniResultMain.AutoScroll = true;
            this.pnMiniResultMain.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.pnMiniResultMain.Controls.Add(this.pbMiniSchema);
            this.pnMiniResultMain.Controls.Add(this.lbMiniResult1);
            this.pnMiniResultMain.Controls.Add(this.lbMiniResult2);
            this.pnMiniResultMain.Controls.Add(this.dgvMiniResult);
            this.pnMiniResultMain.Controls.Add(this.pnMiniOk);
            this.pnMiniResultMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnMiniResultMain.Font = new global::System.Drawing.Font("Tahoma", 9.75f);
            this.pnMiniResultMain.Location = new global::System.Drawing.Point(0, 0);
            this.pnMiniResultMain.Name = "pnMiniResultMain";
            this.pnMiniResultMain.Size = new global::System.Drawing.Size(970, 671);
            this.pnMiniResultMain.TabIndex = 0;
            //
            //pbMiniSchema
            //
            this.pbMiniSchema.AllowDrop = true;
            this.pbMiniSchema.CanEdit = false;
            this.pbMiniSchema.CanZoom = false;
            this.pbMiniSchema.ChangingBeamNum = -1;
            this.pbMiniSchema.ChangingBracketPos = -1;
            this.pbMiniSchema.Cursor = System.Windows.Forms.Cursors.Default;
            this.pbMiniSchema.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbMiniSchema.IsClosed = false;
            this.pbMiniSchema.IsShowBad = false;
            this.pbMiniSchema.IsShowInsets = false;
            this.pbMiniSchema.IsShowJx = true;
            this.pbMiniSchema.IsShowMZero = false;
            this.pbMiniSchema.IsShowValue = false;
            this.pbMiniSchema.Location = new global::System.Drawing.Point(0, 0);
            this.pbMiniSchema.Name = "pbMiniSchema";
            this.pbMiniSchema.NoFocusedControls = null;
            this.pbMiniSchema.NoFocusedMenuItem = null;
            this.pbMiniSchema.Size = new global::System.Drawing.Size(970, 365);
            this.pbMiniSchema.TabIndex = 0;
            this.pbMiniSchema.TabStop = false;
            //
            //lbMiniResult1
            //
            this.lbMiniResult1.BackColor = Color.LightGreen;
            this.lbMiniResult1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbMiniResult1.Font = new global::System.Drawing.Font("Tahoma", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbMiniResult1.Location = new global::System.Drawing.Point(0, 365);
            this.lbMiniResult1.Name = "lbMiniResult1";
            this.lbMiniResult1.Padding = new global::System.Windows.Forms.Padding(5);
            this.lbMiniResult1.Size = new global::System.Drawing.Size(970, 30);
            this.lbMiniResult1.TabIndex = 13;
            this.lbMiniResult1.Text = "Нагрузки на схему и выполнение требований прочности";
            this.lbMiniResult1.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            //
            //lbMiniResult2
            //
            this.lbMiniResult2.BackColor = Color.FromArgb(221, 98, 98);
            this.lbMiniResult2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbMiniResult2.Font = new global::System.Drawing.Font("Tahoma", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbMiniResult2.Location = new global::System.Drawing.Point(0, 395);
            this.lbMiniResult2.Name = "lbMiniResult2";
            this.lbMiniResult2.Padding = new global::System.Windows.Forms.Padding(5);
            this.lbMiniResult2.Size = new global::System.Drawing.Size(970, 30);
            this.lbMiniResult2.TabIndex = 16;
            this.lbMiniResult2.Text = "Требования прочности в угловой зоне не выполняются!!!";
            this.lbMiniResult2.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            //
            //dgvMiniResult
            //
            this.dgvMiniResult.AllowUserToAddRows = false;
            this.dgvMiniResult.AllowUserToDeleteRows = false;
            this.dgvMiniResult.AllowUserToResizeColumns = false;
            this.dgvMiniResult.AllowUserToResizeRows = false;
            this.dgvMiniResult.AutoSizeColumnsMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvMiniResult.AutoSizeRowsMode = global::System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvMiniResult.BackgroundColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.dgvMiniResult.BorderStyle = global::System.Windows.Forms.BorderStyle.None;
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle10 = new global::System.Windows.Forms.DataGridViewCellStyle();
            DataGridViewCellStyle10.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            DataGridViewCellStyle10.BackColor = System.Drawing.Color.FromArgb(60, 60, 60);
            DataGridViewCellStyle10.Font = new global::System.Drawing.Font("Tahoma", 9.75f);
            DataGridViewCellStyle10.ForeColor = System.Drawing.Color.White;
            DataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.FromArgb(60, 60, 60);
            DataGridViewCellStyle10.SelectionForeColor = System.Drawing.Color.White;
            DataGridViewCellStyle10.WrapMode = global::System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMiniResult.ColumnHeadersDefaultCellStyle = DataGridViewCellStyle10;
            this.dgvMiniResult.ColumnHeadersHeightSizeMode = global::System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMiniResult.Columns.AddRange(new global::System.Windows.Forms.DataGridViewColumn[] {
            this.Column23,
            this.colMiniResultValue1,
            this.colMiniResultPic1,
            this.colMiniResultValue2,
            this.colMiniResultPic2});
            this.dgvMiniResult.ContextMenuStrip = this.menuSchema;
            this.dgvMiniResult.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dgvMiniResult.EditMode = global::System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvMiniResult.EnableHeadersVisualStyles = false;
            this.dgvMiniResult.GridColor = System.Drawing.Color.White;
            this.dgvMiniResult.Location = new global::System.Drawing.Point(0, 425);
            this.dgvMiniResult.Name = "dgvMiniResult";
            this.dgvMiniResult.ReadOnly = true;
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle11 = new global::System.Windows.Forms.DataGridViewCellStyle();
            DataGridViewCellStyle11.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            DataGridViewCellStyle11.Font = new global::System.Drawing.Font("Tahoma", 9.75f);
            DataGridViewCellStyle11.WrapMode = global::System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMiniResult.RowHeadersDefaultCellStyle = DataGridViewCellStyle11;
            this.dgvMiniResult.RowHeadersVisible = false;
            this.dgvMiniResult.RowHeadersWidth = 51;
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle12 = new global::System.Windows.Forms.DataGridViewCellStyle();
            DataGridViewCellStyle12.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            DataGridViewCellStyle12.ForeColor = System.Drawing.Color.White;
            DataGridViewCellStyle12.SelectionBackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            DataGridViewCellStyle12.SelectionForeColor = System.Drawing.Color.White;
            this.dgvMiniResult.RowsDefaultCellStyle = DataGridViewCellStyle12;
            this.dgvMiniResult.RowTemplate.Height = 28;
            this.dgvMiniResult.Size = new global::System.Drawing.Size(970, 200);
            this.dgvMiniResult.TabIndex = 2;
            this.dgvMiniResult.VirtualMode = true;
            //
            //Column23
            //
            this.Column23.HeaderText = "Параметр";
            this.Column23.MinimumWidth = 100;
            this.Column23.Name = "Column23";
            this.Column23.ReadOnly = true;
            this.Column23.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            //
            //colMiniResultValue1
            //
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle13 = new global::System.Windows.Forms.DataGridViewCellStyle();
            DataGridViewCellStyle13.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colMiniResultValue1.DefaultCellStyle = DataGridViewCellStyle13;
            this.colMiniResultValue1.HeaderText = "Значение";
            this.colMiniResultValue1.MinimumWidth = 100;
            this.colMiniResultValue1.Name = "colMiniResultValue1";
            this.colMiniResultValue1.ReadOnly = true;
            this.colMiniResultValue1.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            //
            //colMiniResultPic1
            //
            this.colMiniResultPic1.HeaderText = "Требования выполнены";
            this.colMiniResultPic1.Image = global::StatUs.UI.Properties.Resources.CheckIcon;
            this.colMiniResultPic1.MinimumWidth = 100;
            this.colMiniResultPic1.Name = "colMiniResultPic1";
            this.colMiniResultPic1.ReadOnly = true;
            this.colMiniResultPic1.ToolTipText = "Показывает, выполняются ли требования прочности";
            this.colMiniResultPic1.Width = 140;
            //
            //colMiniResultValue2
            //
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle14 = new global::System.Windows.Forms.DataGridViewCellStyle();
            DataGridViewCellStyle14.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colMiniResultValue2.DefaultCellStyle = DataGridViewCellStyle14;
            this.colMiniResultValue2.HeaderText = "Значение в угловой зоне";
            this.colMiniResultValue2.MinimumWidth = 100;
            this.colMiniResultValue2.Name = "colMiniResultValue2";
            this.colMiniResultValue2.ReadOnly = true;
            this.colMiniResultValue2.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colMiniResultValue2.Width = 122;
            //
            //colMiniResultPic2
            //
            this.colMiniResultPic2.HeaderText = "Требования выполнены в угловой зоне";
            this.colMiniResultPic2.Image = global::StatUs.UI.Properties.Resources.CheckIcon;
            this.colMiniResultPic2.MinimumWidth = 100;
            this.colMiniResultPic2.Name = "colMiniResultPic2";
            this.colMiniResultPic2.ReadOnly = true;
            this.colMiniResultPic2.ToolTipText = "Показывает, выполняются ли требования прочности";
            this.colMiniResultPic2.Width = 199;
            //
            //pnMiniOk
            //
            this.pnMiniOk.BackColor = System.Drawing.Color.FromArgb(40, 40, 40);
            this.pnMiniOk.Controls.Add(this.btReportToWordMini);
            this.pnMiniOk.Controls.Add(this.btMiniEditor);
            this.pnMiniOk.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnMiniOk.FlowDirection = global::System.Windows.Forms.FlowDirection.RightToLeft;
            this.pnMiniOk.Location = new System.Drawing.Point(0, 625);
            this.pnMiniOk.Name = "pnMiniOk";
            this.pnMiniOk.Size = new System.Drawing.Size(970, 46);
            this.pnMiniOk.TabIndex = 3;
            //
            //btCommonDataCollapse
            //
            this.btCommonDataCollapse.BackColor = System.Drawing.Color.LightGray;
            this.btCommonDataCollapse.BorderColor = System.Drawing.Color.Black;
            this.btCommonDataCollapse.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btCommonDataCollapse.Checked = false;
            this.btCommonDataCollapse.CollapseDirection = MelteRio.Controls.FButton.FButton.CollapseDirectionEnum.Right;
            this.btCommonDataCollapse.Dock = System.Windows.Forms.DockStyle.Left;
            this.btCommonDataCollapse.EditButtonVisible = false;
            this.btCommonDataCollapse.Image = null;
            this.btCommonDataCollapse.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btCommonDataCollapse.IsProgressive = false;
            this.btCommonDataCollapse.Location = new System.Drawing.Point(388, 78);
            this.btCommonDataCollapse.Name = "btCommonDataCollapse";
            this.btCommonDataCollapse.OpeningControls = null;
            this.btCommonDataCollapse.OpenOnClick = true;
            this.btCommonDataCollapse.Size = new System.Drawing.Size(12, 671);
            this.btCommonDataCollapse.TabIndex = 18;
            this.btCommonDataCollapse.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //toolStripSeparator1
            //
            this.toolStripSeparator1.AutoSize = false;
            this.toolStripSeparator1.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.toolStripSeparator1.ForeColor = System.Drawing.SystemColors.Control;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(177, 1);
            //
            //FToolStripMenuItem2
            //
            this.FToolStripMenuItem2.DefaultForeColore = System.Drawing.Color.Empty;
            this.FToolStripMenuItem2.Name = "FToolStripMenuItem2";
            this.FToolStripMenuItem2.Size = new System.Drawing.Size(301, ONE_CELL_CHAR_COUNT);
            this.FToolStripMenuItem2.Text = " ";
            //
            //dataGridViewImageColumn1
            //
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle36 = new global::System.Windows.Forms.DataGridViewCellStyle();
            DataGridViewCellStyle36.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewImageColumn1.DefaultCellStyle = DataGridViewCellStyle36;
            this.dataGridViewImageColumn1.HeaderText = "Требования выполнены";
            this.dataGridViewImageColumn1.Image = global::StatUs.UI.Properties.Resources.CheckIcon;
            this.dataGridViewImageColumn1.MinimumWidth = 100;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.ReadOnly = true;
            this.dataGridViewImageColumn1.ToolTipText = "Показывает, выполняются ли требования прочности";
            this.dataGridViewImageColumn1.Width = 140;
            //
            //dataGridViewImageColumn2
            //
            this.dataGridViewImageColumn2.HeaderText = "Требования выполнены в угловой зоне";
            this.dataGridViewImageColumn2.Image = global::StatUs.UI.Properties.Resources.CheckIcon;
            this.dataGridViewImageColumn2.MinimumWidth = 100;
            this.dataGridViewImageColumn2.Name = "dataGridViewImageColumn2";
            this.dataGridViewImageColumn2.ReadOnly = true;
            this.dataGridViewImageColumn2.ToolTipText = "Показывает, выполняются ли требования прочности";
            this.dataGridViewImageColumn2.Width = 199;
            //
            //menuCommonDataPanel
            //
            this.menuCommonDataPanel.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuCommonDataPanel.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.miExpandAllCData,
            this.miCollapseAllCData});
            this.menuCommonDataPanel.Name = "menuCommonDataPanel";
            this.menuCommonDataPanel.Size = new System.Drawing.Size(200, 48);
            //
            //miExpandAllCData
            //
            this.miExpandAllCData.Name = "miExpandAllCData";
            this.miExpandAllCData.Size = new System.Drawing.Size(199, ONE_CELL_CHAR_COUNT);
            this.miExpandAllCData.Text = "Развернуть все панели";
            this.miExpandAllCData.Click += new System.EventHandler(this.miExpandAllCData_Click);
            //
            //miCollapseAllCData
            //
            this.miCollapseAllCData.Name = "miCollapseAllCData";
            this.miCollapseAllCData.Size = new System.Drawing.Size(199, ONE_CELL_CHAR_COUNT);
            this.miCollapseAllCData.Text = "Свернуть все панели";
            this.miCollapseAllCData.Click += new System.EventHandler(this.miCollapseAllCData_Click);
            //
            //tcInputData
            //
            this.tcInputData.Alignment = System.Windows.Forms.TabAlignment.Bottom;
            this.tcInputData.Controls.Add(this.tPageCommonData);
            this.tcInputData.Controls.Add(this.tPageSettings);
            this.tcInputData.Controls.Add(this.tPageReportData);
            this.tcInputData.Dock = System.Windows.Forms.DockStyle.Left;
            this.tcInputData.Location = new System.Drawing.Point(0, 78);
            this.tcInputData.Margin = new System.Windows.Forms.Padding(0);
            this.tcInputData.MyBackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.tcInputData.Name = "tcInputData";
            this.tcInputData.Padding = new System.Drawing.Point(0, 0);
            this.tcInputData.SelectedIndex = 0;
            this.tcInputData.Size = new System.Drawing.Size(383, 671);
            this.tcInputData.TabIndex = 18;
            //
            //tPageCommonData
            //
            this.tPageCommonData.AutoScroll = true;
            this.tPageCommonData.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.tPageCommonData.ContextMenuStrip = this.menuCommonDataPanel;
            this.tPageCommonData.Controls.Add(this.pnCommonData);
            this.tPageCommonData.Location = new System.Drawing.Point(4, 4);
            this.tPageCommonData.Margin = new System.Windows.Forms.Padding(0);
            this.tPageCommonData.Name = "tPageCommonData";
            this.tPageCommonData.Size = new System.Drawing.Size(375, 642);
            this.tPageCommonData.TabIndex = 0;
            this.tPageCommonData.Text = "Расчётные данные";
            // 
            // pnCommonData
            // 
            this.pnCommonData.AutoSize = true;
            this.pnCommonData.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnCommonData.BackColor = System.Drawing.Color.Transparent;
            this.pnCommonData.ColumnCount = 2;
            this.pnCommonData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.pnCommonData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.pnCommonData.Controls.Add(this.nudSeismic, 1, 26);
            this.pnCommonData.Controls.Add(this.cbBracketPrice, 0, 57);
            this.pnCommonData.Controls.Add(this.lbBracketPrice, 0, 57);
            this.pnCommonData.Controls.Add(this.nudDistInsetToBracket, 1, 9);
            this.pnCommonData.Controls.Add(this.lbDistInsetToBracket, 0, 9);
            this.pnCommonData.Controls.Add(this.cbInset, 1, 8);
            this.pnCommonData.Controls.Add(this.lbInset, 0, 8);
            this.pnCommonData.Controls.Add(this.pnStepHBrackets2, 1, 55);
            this.pnCommonData.Controls.Add(this.lbStepHBrackets2, 0, 55);
            this.pnCommonData.Controls.Add(this.lbHProfile1SpanCount, 0, 52);
            this.pnCommonData.Controls.Add(this.gridResponsibility, 0, 11);
            this.pnCommonData.Controls.Add(this.cbMaterials, 1, 1);
            this.pnCommonData.Controls.Add(this.btMaterials, 0, 1);
            this.pnCommonData.Controls.Add(this.btSeismic, 0, 26);
            this.pnCommonData.Controls.Add(this.nudDistWeightToVProfile, 1, 13);
            this.pnCommonData.Controls.Add(this.lbDistWeightToVProfile, 0, 13);
            this.pnCommonData.Controls.Add(this.nudLeverExtenders, 1, 61);
            this.pnCommonData.Controls.Add(this.lbLeverExtenders, 0, 61);
            this.pnCommonData.Controls.Add(this.dgvExtenders, 0, 60);
            this.pnCommonData.Controls.Add(this.btExtenders, 0, 59);
            this.pnCommonData.Controls.Add(this.cbBracketDB2, 1, 53);
            this.pnCommonData.Controls.Add(this.cbBracketDB1, 1, 49);
            this.pnCommonData.Controls.Add(this.cbHProfileDB2, 1, 16);
            this.pnCommonData.Controls.Add(this.cbHProfileDB1, 1, 14);
            this.pnCommonData.Controls.Add(this.cbLever, 0, 32);
            this.pnCommonData.Controls.Add(this.nudBeamCount, 1, 48);
            this.pnCommonData.Controls.Add(this.lbBeamCount, 0, 48);
            this.pnCommonData.Controls.Add(this.nudSpanCount, 1, 47);
            this.pnCommonData.Controls.Add(this.lbSpanCount, 0, 47);
            this.pnCommonData.Controls.Add(this.nudLenthConsoles, 1, 45);
            this.pnCommonData.Controls.Add(this.nudLengthVProfiles, 1, 43);
            this.pnCommonData.Controls.Add(this.nudIceAreaCoef, 1, 25);
            this.pnCommonData.Controls.Add(this.lbIceAreaCoef, 0, 25);
            this.pnCommonData.Controls.Add(this.nudInsulation, 1, 31);
            this.pnCommonData.Controls.Add(this.chbIsMinLever, 0, 31);
            this.pnCommonData.Controls.Add(this.nudStepRivetOnHProfile, 1, 64);
            this.pnCommonData.Controls.Add(this.lbStepRivetOnHProfile, 0, 64);
            this.pnCommonData.Controls.Add(this.btLengthConsoles, 0, 45);
            this.pnCommonData.Controls.Add(this.lbNoAnker2Wind, 0, 42);
            this.pnCommonData.Controls.Add(this.lbNoAnker1Wind, 0, 37);
            this.pnCommonData.Controls.Add(this.btAnker2Wind, 0, 40);
            this.pnCommonData.Controls.Add(this.btAnker1Wind, 0, 35);
            this.pnCommonData.Controls.Add(this.btRivetFrame, 0, 62);
            this.pnCommonData.Controls.Add(this.cbIce, 1, 24);
            this.pnCommonData.Controls.Add(this.lbIce, 0, 24);
            this.pnCommonData.Controls.Add(this.nudWindByUserPlus, 1, ONE_CELL_CHAR_COUNT);
            this.pnCommonData.Controls.Add(this.lbWindByUserPlus, 0, ONE_CELL_CHAR_COUNT);
            this.pnCommonData.Controls.Add(this.nudWindByUser, 1, 21);
            this.pnCommonData.Controls.Add(this.lbWindByUser, 0, 21);
            this.pnCommonData.Controls.Add(this.cbWasher, 1, 58);
            this.pnCommonData.Controls.Add(this.lbWasher, 0, 58);
            this.pnCommonData.Controls.Add(this.btHProfile2, 0, 16);
            this.pnCommonData.Controls.Add(this.nudWeightCoef, 1, 28);
            this.pnCommonData.Controls.Add(this.lbWeightCoef, 0, 28);
            this.pnCommonData.Controls.Add(this.nudHProfiles2SpanCount, 1, 56);
            this.pnCommonData.Controls.Add(this.lbHProfile2SpanCount, 0, 56);
            this.pnCommonData.Controls.Add(this.btHProfile1, 0, 14);
            this.pnCommonData.Controls.Add(this.nudHProfiles1SpanCount, 1, 52);
            this.pnCommonData.Controls.Add(this.lbStepHBrackets1, 0, 51);
            this.pnCommonData.Controls.Add(this.btBracket2, 0, 53);
            this.pnCommonData.Controls.Add(this.btBracket1, 0, 49);
            this.pnCommonData.Controls.Add(this.btLengthsVProfiles, 0, 43);
            this.pnCommonData.Controls.Add(this.btAnker2, 0, 38);
            this.pnCommonData.Controls.Add(this.btAnker1, 0, 33);
            this.pnCommonData.Controls.Add(this.nudLever, 1, 30);
            this.pnCommonData.Controls.Add(this.nudStepVProfile, 1, 12);
            this.pnCommonData.Controls.Add(this.lbLever, 0, 30);
            this.pnCommonData.Controls.Add(this.nudWeight, 1, 27);
            this.pnCommonData.Controls.Add(this.nudHeight, 1, 23);
            this.pnCommonData.Controls.Add(this.lbHeight, 0, 23);
            this.pnCommonData.Controls.Add(this.lbWindLand, 0, 20);
            this.pnCommonData.Controls.Add(this.cbWindDistrict, 1, 19);
            this.pnCommonData.Controls.Add(this.lbWindDistrict, 0, 19);
            this.pnCommonData.Controls.Add(this.lbWindMain, 1, 18);
            this.pnCommonData.Controls.Add(this.btWindMain, 0, 18);
            this.pnCommonData.Controls.Add(this.nudResponsibility, 1, 10);
            this.pnCommonData.Controls.Add(this.btResponsibility, 0, 10);
            this.pnCommonData.Controls.Add(this.nudIntermediate, 1, 5);
            this.pnCommonData.Controls.Add(this.btIntermediate, 0, 5);
            this.pnCommonData.Controls.Add(this.cbVProfile, 1, 3);
            this.pnCommonData.Controls.Add(this.btVProfile, 0, 3);
            this.pnCommonData.Controls.Add(this.cbSubsystem, 1, 0);
            this.pnCommonData.Controls.Add(this.lbSubSystem, 0, 0);
            this.pnCommonData.Controls.Add(this.lbStepProfile, 0, 12);
            this.pnCommonData.Controls.Add(this.cbWindLand, 1, 20);
            this.pnCommonData.Controls.Add(this.btWeight, 0, 27);
            this.pnCommonData.Controls.Add(this.nudLeverByHand, 1, 32);
            this.pnCommonData.Controls.Add(this.gridVProfiles, 0, 4);
        }
    }
}
