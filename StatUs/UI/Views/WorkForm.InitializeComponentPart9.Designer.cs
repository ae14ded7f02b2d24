using System.Windows.Forms;

namespace StatUs.UI.Views {
    partial class WorkForm {

        private void InitializeComponentPart9() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WorkForm));
            this.cbPostAuthor.TabIndex = 4;
            this.cbPostAuthor.Text = "Выберите свою должность";
            this.cbPostAuthor.CalbetorTextChanged += new System.EventHandler(this.cbPostAuthor_FSItextChanged);
            // 
            // lbAuthorName
            // 
            this.lbAuthorName.AutoSize = true;
            this.lbAuthorName.Location = new System.Drawing.Point(3, 282);
            this.lbAuthorName.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lbAuthorName.Name = "lbAuthorName";
            this.lbAuthorName.Size = new System.Drawing.Size(90, 16);
            this.lbAuthorName.TabIndex = 2;
            this.lbAuthorName.Text = "Фамилия И.О.";
            // 
            // tbObjectName
            // 
            this.tbObjectName.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbObjectName.ForeColor = System.Drawing.Color.DarkGray;
            this.tbObjectName.HasButton = true;
            this.tbObjectName.Location = new System.Drawing.Point(120, 24);
            this.tbObjectName.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.tbObjectName.Multiline = true;
            this.tbObjectName.Name = "tbObjectName";
            this.tbObjectName.PlaceholderText = "Введите название объекта";
            this.tbObjectName.Size = new System.Drawing.Size(255, 60);
            this.tbObjectName.TabIndex = 3;
            this.tbObjectName.Text = "Введите название объекта";
            this.tbObjectName.InnerButtonClick += new System.EventHandler(this.tbNameObject_InnerButtonClick);
            this.tbObjectName.FTextChanged += new System.EventHandler(this.tbNameObject_FSItextChanged);
            // 
            // lbFacingName
            // 
            this.lbFacingName.AutoSize = true;
            this.lbFacingName.Location = new System.Drawing.Point(3, 197);
            this.lbFacingName.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lbFacingName.Name = "lbFacingName";
            this.lbFacingName.Size = new System.Drawing.Size(70, 32);
            this.lbFacingName.TabIndex = 2;
            this.lbFacingName.Text = "Материал облицовки";
            // 
            // cbSystemName
            // 
            this.cbSystemName.Dock = System.Windows.Forms.DockStyle.Top;
            this.cbSystemName.ForeColor = System.Drawing.Color.DarkGray;
            this.cbSystemName.FormattingEnabled = true;
            this.cbSystemName.Location = new System.Drawing.Point(120, 110);
            this.cbSystemName.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.cbSystemName.Name = "cbSystemName";
            this.cbSystemName.Placeholder = "Выберите название системы";
            this.cbSystemName.Size = new System.Drawing.Size(255, 24);
            this.cbSystemName.TabIndex = 7;
            this.cbSystemName.Text = "Выберите название системы";
            this.cbSystemName.CalbetorTextChanged += new System.EventHandler(this.cbNameSystem_FSItextChanged);
            // 
            // cbResponsibilityReport
            // 
            this.cbResponsibilityReport.Dock = System.Windows.Forms.DockStyle.Top;
            this.cbResponsibilityReport.ForeColor = System.Drawing.Color.DarkGray;
            this.cbResponsibilityReport.FormattingEnabled = true;
            this.cbResponsibilityReport.Items.AddRange(new object[] {
            "КС-1",
            "КС-2",
            "КС-3"});
            this.cbResponsibilityReport.Location = new System.Drawing.Point(120, 85);
            this.cbResponsibilityReport.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.cbResponsibilityReport.Name = "cbResponsibilityReport";
            this.cbResponsibilityReport.Placeholder = "Введите уровень ответственности здания";
            this.cbResponsibilityReport.Size = new System.Drawing.Size(255, 24);
            this.cbResponsibilityReport.TabIndex = 6;
            this.cbResponsibilityReport.Text = "Введите уровень ответственности здания";
            this.cbResponsibilityReport.SelectedIndexChanged += new System.EventHandler(this.cbResponsibilityReport_SelectedIndexChanged);
            // 
            // lbSystemName
            // 
            this.lbSystemName.AutoSize = true;
            this.lbSystemName.Location = new System.Drawing.Point(3, 112);
            this.lbSystemName.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lbSystemName.Name = "lbSystemName";
            this.lbSystemName.Size = new System.Drawing.Size(57, 16);
            this.lbSystemName.TabIndex = 0;
            this.lbSystemName.Text = "Система";
            // 
            // lbResponsibility
            // 
            this.lbResponsibility.AutoSize = true;
            this.lbResponsibility.Location = new System.Drawing.Point(3, 87);
            this.lbResponsibility.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lbResponsibility.Name = "lbResponsibility";
            this.lbResponsibility.Size = new System.Drawing.Size(109, 16);
            this.lbResponsibility.TabIndex = 5;
            this.lbResponsibility.Text = "Ответственность";
            // 
            // lbBuildingDistrict
            // 
            this.lbBuildingDistrict.AutoSize = true;
            this.lbBuildingDistrict.Location = new System.Drawing.Point(3, 3);
            this.lbBuildingDistrict.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lbBuildingDistrict.Name = "lbBuildingDistrict";
            this.lbBuildingDistrict.Size = new System.Drawing.Size(43, 16);
            this.lbBuildingDistrict.TabIndex = 0;
            this.lbBuildingDistrict.Text = "Район";
            // 
            // tbDistrictBuilding
            // 
            this.tbDistrictBuilding.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.tbDistrictBuilding.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.tbDistrictBuilding.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbDistrictBuilding.ForeColor = System.Drawing.Color.DarkGray;
            this.tbDistrictBuilding.HasButton = false;
            this.tbDistrictBuilding.Location = new System.Drawing.Point(120, 0);
            this.tbDistrictBuilding.Margin = new System.Windows.Forms.Padding(0);
            this.tbDistrictBuilding.Name = "tbDistrictBuilding";
            this.tbDistrictBuilding.PlaceholderText = "Введите район строительства";
            this.tbDistrictBuilding.Size = new System.Drawing.Size(255, 23);
            this.tbDistrictBuilding.TabIndex = 1;
            this.tbDistrictBuilding.Text = "Введите район строительства";
            this.tbDistrictBuilding.FTextChanged += new System.EventHandler(this.tbDistrictBuilding_FSItextChanged);
            // 
            // lbObjectName
            // 
            this.lbObjectName.AutoSize = true;
            this.lbObjectName.Location = new System.Drawing.Point(3, 26);
            this.lbObjectName.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lbObjectName.Name = "lbObjectName";
            this.lbObjectName.Size = new System.Drawing.Size(68, 32);
            this.lbObjectName.TabIndex = 2;
            this.lbObjectName.Text = "Название объекта";
            // 
            // pnLogoCompany
            // 
            this.pnLogoCompany.BackColor = System.Drawing.Color.White;
            this.pnLogoCompany.Controls.Add(this.btDeleteLogoCompany);
            this.pnLogoCompany.Controls.Add(this.pbLogoCompany);
            this.pnLogoCompany.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnLogoCompany.Location = new System.Drawing.Point(120, 327);
            this.pnLogoCompany.Margin = new System.Windows.Forms.Padding(0);
            this.pnLogoCompany.Name = "pnLogoCompany";
            this.pnLogoCompany.Size = new System.Drawing.Size(255, 100);
            this.pnLogoCompany.TabIndex = 17;
            // 
            // WorkForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.ClientSize = new System.Drawing.Size(1370, 749);
            this.Controls.Add(this.ppcMain);
            this.Controls.Add(this.btCommonDataCollapse);
            this.Controls.Add(this.splitterCommonData);
            this.Controls.Add(this.tcInputData);
            this.Controls.Add(this.menuCalculation);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "WorkForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "CalculateForm";
            this.menuSchema.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudDistWeightToVProfile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLeverExtenders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIceAreaCoef)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLeverByHand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogoCompany)).EndInit();
            this.menuCalculation.ResumeLayout(false);
            this.menuCalculation.PerformLayout();
            this.menuRecalculateAllReports.ResumeLayout(false);
            this.ppcMain.ResumeLayout(false);
            this.pnResultsAndReportsMain.ResumeLayout(false);
            this.ppcAllResultsAndAllError.ResumeLayout(false);
            this.pnInvalidateDataError.ResumeLayout(false);
            this.pnInvalidateDataError.PerformLayout();
            this.pnNoAnchoringRivetError.ResumeLayout(false);
            this.pnNoAnchoringRivetError.PerformLayout();
            this.pnVprofileConsoleError.ResumeLayout(false);
            this.pnVprofileConsoleError.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbNoConsoleError)).EndInit();
            this.pnAllResultMain.ResumeLayout(false);
            this.ppcResultAndError.ResumeLayout(false);
            this.pnResultMain.ResumeLayout(false);
            this.pnResultMain.PerformLayout();
            this.pnAngleResult.ResumeLayout(false);
            this.pnNormResult.ResumeLayout(false);
            this.pnNormResult.PerformLayout();
            this.pnNoResult.ResumeLayout(false);
            this.pnNoResult.PerformLayout();
            this.pnNoResultCalcSettings.ResumeLayout(false);
            this.pnNoResultCalcSettings.PerformLayout();
            this.pnNoResultNoStandart.ResumeLayout(false);
            this.pnNoResultNoStandart.PerformLayout();
            this.pnNoResultOptimizer.ResumeLayout(false);
            this.pnNoResultOptimizer.PerformLayout();
            this.pnNoResultBySNiP.ResumeLayout(false);
            this.pnNoResultBySNiP.PerformLayout();
            this.pnNoResultHProfile.ResumeLayout(false);
            this.pnNoResultHProfile.PerformLayout();
            this.pnMaxVStepResultMain.ResumeLayout(false);
            this.pnMaxVStepResultMain.PerformLayout();
            this.pnNoLisence.ResumeLayout(false);
            this.pnNoModules.ResumeLayout(false);
            this.pnReportsMain.ResumeLayout(false);
            this.pnReportsMain.PerformLayout();
            this.ppcReport.ResumeLayout(false);
            this.pnReport.ResumeLayout(false);
            this.tcReports.ResumeLayout(false);
            this.tpReports.ResumeLayout(false);
            this.tpTopReports.ResumeLayout(false);
            this.tpUnderWindowReports.ResumeLayout(false);
            this.pnReportMenu.ResumeLayout(false);
            this.pnNoReports.ResumeLayout(false);
            this.pnOptimizer.ResumeLayout(false);
            this.pnMiniResultMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMiniResult)).EndInit();
            this.pnMiniOk.ResumeLayout(false);
            this.menuCommonDataPanel.ResumeLayout(false);
            this.tcInputData.ResumeLayout(false);
            this.tPageCommonData.ResumeLayout(false);
            this.tPageCommonData.PerformLayout();
            this.pnCommonData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudSeismic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDistInsetToBracket)).EndInit();
            this.pnStepHBrackets2.ResumeLayout(false);
            this.pnStepHBrackets2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExtenders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBeamCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSpanCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLenthConsoles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLengthVProfiles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudInsulation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStepRivetOnHProfile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWindByUserPlus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWindByUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWeightCoef)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHProfiles2SpanCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHProfiles1SpanCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLever)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStepVProfile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudResponsibility)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIntermediate)).EndInit();
            this.pnStepHBrackets1.ResumeLayout(false);
            this.pnStepHBrackets1.PerformLayout();
            this.tPageSettings.ResumeLayout(false);
            this.tPageReportData.ResumeLayout(false);
            this.tPageReportData.PerformLayout();
            this.pnReportData.ResumeLayout(false);
            this.pnReportData.PerformLayout();
            this.pnDescriptionSystem.ResumeLayout(false);
            this.pnDescriptionSystem.PerformLayout();
            this.pnPost.ResumeLayout(false);
            this.pnPost.PerformLayout();
            this.pnFacing.ResumeLayout(false);
            this.pnFacing.PerformLayout();
            this.pnLogoCompany.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }



    }
}
