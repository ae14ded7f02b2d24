using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using SourceGrid2;
using SourceGrid2.Cells.Real;
using SourceGrid2.Cells.Virtual;
using SourceGrid2.Cells.Editors;
using SourceGrid2.Cells.Controllers;

using SG2 = SourceGrid2;

namespace StatUs.UI.Controls.InputData
{
    public partial class InputDataPanel : UserControl
    {
        private void InitializeComponentPart5()
        {
            this.gridKnerAll.Location = new System.Drawing.Point(0, 612);
            this.gridKnerAll.Margin = new System.Windows.Forms.Padding(0);
            this.gridKnerAll.Name = "gridKnerAll";
            this.gridKnerAll.Size = new System.Drawing.Size(248, 123);
            this.gridKnerAll.SpecialKeys = SG2.GridSpecialKeys.Default;
            this.gridKnerAll.TabIndex = 1024;
            this.gridKnerAll.ValueChanged += new SourceGrid2.ValueChangedEventHandler(this.gridKnerAll_ValueChanged);

            // 
            // gridAnkers1
            // 
            this.gridAnkers1.AllowDrag = false;
            this.gridAnkers1.AutoSizeMinHeight = 10;
            this.gridAnkers1.AutoSizeMinWidth = 20;
            this.gridAnkers1.AutoStretchColumnsToFitWidth = false;
            this.gridAnkers1.AutoStretchRowsToFitHeight = false;
            this.gridAnkers1.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.gridAnkers1.BorderColor = System.Drawing.Color.Black;
            this.gridAnkers1.CellBackColor = System.Drawing.Color.Gainsboro;
            this.pnMain.SetColumnSpan(this.gridAnkers1, 2);
            this.gridAnkers1.ContextMenuStyle = SG2.ContextMenuStyle.None;
            this.gridAnkers1.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridAnkers1.FocusStyle = SG2.FocusStyle.None;
            this.gridAnkers1.GridToolTipActive = true;
            this.gridAnkers1.IsAutoSizeHeight = false;
            this.gridAnkers1.Location = new System.Drawing.Point(0, 2194);
            this.gridAnkers1.Margin = new System.Windows.Forms.Padding(0);
            this.gridAnkers1.Name = "gridAnkers1";
            this.gridAnkers1.Size = new System.Drawing.Size(248, 123);
            this.gridAnkers1.SpecialKeys = SG2.GridSpecialKeys.Default;
            this.gridAnkers1.TabIndex = 1100;
            this.gridAnkers1.ValueChanged += new SourceGrid2.ValueChangedEventHandler(this.gridAnkers1_ValueChanged);

            // 
            // gridAnkers2
            // 
            this.gridAnkers2.AllowDrag = false;
            this.gridAnkers2.AutoSizeMinHeight = 10;
            this.gridAnkers2.AutoSizeMinWidth = 20;
            this.gridAnkers2.AutoStretchColumnsToFitWidth = false;
            this.gridAnkers2.AutoStretchRowsToFitHeight = false;
            this.gridAnkers2.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.gridAnkers2.BorderColor = System.Drawing.Color.Black;
            this.gridAnkers2.CellBackColor = System.Drawing.Color.White;
            this.pnMain.SetColumnSpan(this.gridAnkers2, 2);
            this.gridAnkers2.ContextMenuStyle = SG2.ContextMenuStyle.None;
            this.gridAnkers2.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridAnkers2.FocusStyle = SG2.FocusStyle.None;
            this.gridAnkers2.GridToolTipActive = true;
            this.gridAnkers2.IsAutoSizeHeight = false;
            this.gridAnkers2.Location = new System.Drawing.Point(0, 2519);
            this.gridAnkers2.Margin = new System.Windows.Forms.Padding(0);
            this.gridAnkers2.Name = "gridAnkers2";
            this.gridAnkers2.Size = new System.Drawing.Size(248, 123);
            this.gridAnkers2.SpecialKeys = SG2.GridSpecialKeys.Default;
            this.gridAnkers2.TabIndex = 1200;
            this.gridAnkers2.ValueChanged += new SourceGrid2.ValueChangedEventHandler(this.gridAnkers2_ValueChanged);

            // 
            // gridAnkers1Wind
            // 
            this.gridAnkers1Wind.AllowDrag = false;
            this.gridAnkers1Wind.AutoSizeMinHeight = 10;
            this.gridAnkers1Wind.AutoSizeMinWidth = 20;
            this.gridAnkers1Wind.AutoStretchColumnsToFitWidth = false;
            this.gridAnkers1Wind.AutoStretchRowsToFitHeight = false;
            this.gridAnkers1Wind.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.gridAnkers1Wind.BorderColor = System.Drawing.Color.Black;
            this.gridAnkers1Wind.CellBackColor = System.Drawing.Color.Gainsboro;
            this.pnMain.SetColumnSpan(this.gridAnkers1Wind, 2);
            this.gridAnkers1Wind.ContextMenuStyle = SG2.ContextMenuStyle.None;
            this.gridAnkers1Wind.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridAnkers1Wind.FocusStyle = SG2.FocusStyle.None;
            this.gridAnkers1Wind.GridToolTipActive = true;
            this.gridAnkers1Wind.IsAutoSizeHeight = false;
            this.gridAnkers1Wind.Location = new System.Drawing.Point(0, 2341);
            this.gridAnkers1Wind.Margin = new System.Windows.Forms.Padding(0);
            this.gridAnkers1Wind.Name = "gridAnkers1Wind";
            this.gridAnkers1Wind.Size = new System.Drawing.Size(248, 123);
            this.gridAnkers1Wind.SpecialKeys = SG2.GridSpecialKeys.Default;
            this.gridAnkers1Wind.TabIndex = 1101;
            this.gridAnkers1Wind.ValueChanged += new SourceGrid2.ValueChangedEventHandler(this.gridAnkers1Wind_ValueChanged);

            // 
            // gridAnkers2Wind
            // 
            this.gridAnkers2Wind.AllowDrag = false;
            this.gridAnkers2Wind.AutoSizeMinHeight = 10;
            this.gridAnkers2Wind.AutoSizeMinWidth = 20;
            this.gridAnkers2Wind.AutoStretchColumnsToFitWidth = false;
            this.gridAnkers2Wind.AutoStretchRowsToFitHeight = false;
            this.gridAnkers2Wind.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.gridAnkers2Wind.BorderColor = System.Drawing.Color.Black;
            this.gridAnkers2Wind.CellBackColor = System.Drawing.Color.White;
            this.pnMain.SetColumnSpan(this.gridAnkers2Wind, 2);
            this.gridAnkers2Wind.ContextMenuStyle = SG2.ContextMenuStyle.None;
            this.gridAnkers2Wind.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridAnkers2Wind.FocusStyle = SG2.FocusStyle.None;
            this.gridAnkers2Wind.GridToolTipActive = true;
            this.gridAnkers2Wind.IsAutoSizeHeight = false;
            this.gridAnkers2Wind.Location = new System.Drawing.Point(0, 2666);
            this.gridAnkers2Wind.Margin = new System.Windows.Forms.Padding(0);
            this.gridAnkers2Wind.Name = "gridAnkers2Wind";
            this.gridAnkers2Wind.Size = new System.Drawing.Size(248, 123);
            this.gridAnkers2Wind.SpecialKeys = SG2.GridSpecialKeys.Default;
            this.gridAnkers2Wind.TabIndex = 1202;
            this.gridAnkers2Wind.ValueChanged += new SourceGrid2.ValueChangedEventHandler(this.gridAnkers2Wind_ValueChanged);

            // 
            // gridAlloyFrameSets
            // 
            this.gridAlloyFrameSets.AllowDrag = false;
            this.gridAlloyFrameSets.AutoSizeMinHeight = 10;
            this.gridAlloyFrameSets.AutoSizeMinWidth = 20;
            this.gridAlloyFrameSets.AutoStretchColumnsToFitWidth = false;
            this.gridAlloyFrameSets.AutoStretchRowsToFitHeight = false;
            this.gridAlloyFrameSets.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.gridAlloyFrameSets.BorderColor = System.Drawing.Color.Black;
            this.gridAlloyFrameSets.CellBackColor = System.Drawing.Color.White;
            this.pnMain.SetColumnSpan(this.gridAlloyFrameSets, 2);
            this.gridAlloyFrameSets.ContextMenuStyle = SG2.ContextMenuStyle.None;
            this.gridAlloyFrameSets.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridAlloyFrameSets.FocusStyle = SG2.FocusStyle.None;
            this.gridAlloyFrameSets.GridToolTipActive = true;
            this.gridAlloyFrameSets.IsAutoSizeHeight = false;
            this.gridAlloyFrameSets.Location = new System.Drawing.Point(0, 50);
            this.gridAlloyFrameSets.Margin = new System.Windows.Forms.Padding(0);
            this.gridAlloyFrameSets.Name = "gridAlloyFrameSets";
            this.gridAlloyFrameSets.Size = new System.Drawing.Size(248, 123);
            this.gridAlloyFrameSets.SpecialKeys = SG2.GridSpecialKeys.Default;
            this.gridAlloyFrameSets.TabIndex = 1007;
            this.gridAlloyFrameSets.ValueChanged += new SourceGrid2.ValueChangedEventHandler(this.gridAlloyFrameSet_ValueChanged);

            // 
            // gridRivets
            // 
            this.gridRivets.AllowDrag = false;
            this.gridRivets.AutoSizeMinHeight = 10;
            this.gridRivets.AutoSizeMinWidth = 20;
            this.gridRivets.AutoStretchColumnsToFitWidth = false;
            this.gridRivets.AutoStretchRowsToFitHeight = false;
            this.gridRivets.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.gridRivets.BorderColor = System.Drawing.Color.Black;
            this.gridRivets.CellBackColor = System.Drawing.Color.White;
            this.pnMain.SetColumnSpan(this.gridRivets, 2);
            this.gridRivets.ContextMenuStyle = SG2.ContextMenuStyle.None;
            this.gridRivets.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridRivets.FocusStyle = SG2.FocusStyle.None;
            this.gridRivets.GridToolTipActive = true;
            this.gridRivets.IsAutoSizeHeight = false;
            this.gridRivets.Location = new System.Drawing.Point(0, 3920);
            this.gridRivets.Margin = new System.Windows.Forms.Padding(0);
            this.gridRivets.Name = "gridRivets";
            this.gridRivets.Size = new System.Drawing.Size(248, 123);
            this.gridRivets.SpecialKeys = SG2.GridSpecialKeys.Default;
            this.gridRivets.TabIndex = 1500;
            this.gridRivets.ValueChanged += new SourceGrid2.ValueChangedEventHandler(this.gridRivets_ValueChanged);

            // 
            // gridLengthsVProfiles
            // 
            this.gridLengthsVProfiles.AutoSizeMinHeight = 20;
            this.gridLengthsVProfiles.AutoSizeMinWidth = 20;
            this.gridLengthsVProfiles.AutoStretchColumnsToFitWidth = false;
            this.gridLengthsVProfiles.AutoStretchRowsToFitHeight = false;
            this.gridLengthsVProfiles.BackColor = System.Drawing.Color.FromArgb(75, 75, 75);
            this.pnMain.SetColumnSpan(this.gridLengthsVProfiles, 2);
            this.gridLengthsVProfiles.ContextMenuStyle = SG2.ContextMenuStyle.None;
            this.gridLengthsVProfiles.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridLengthsVProfiles.FocusStyle = SG2.FocusStyle.None;
            this.gridLengthsVProfiles.GridToolTipActive = true;
            this.gridLengthsVProfiles.IsAutoSizeHeight = false;
            this.gridLengthsVProfiles.Location = new System.Drawing.Point(0, 2844);
            this.gridLengthsVProfiles.Margin = new System.Windows.Forms.Padding(0);
            this.gridLengthsVProfiles.Name = "gridLengthsVProfiles";
            this.gridLengthsVProfiles.Size = new System.Drawing.Size(248, 200);
            this.gridLengthsVProfiles.SpecialKeys = SG2.GridSpecialKeys.Default;
            this.gridLengthsVProfiles.TabIndex = 1206;
            this.gridLengthsVProfiles.Click += new System.EventHandler(this.gridVPLength_SelectionChanged);

            // 
            // gridVPLengthConsoles
            // 
            this.gridVPLengthConsoles.AutoSizeMinHeight = 20;
            this.gridVPLengthConsoles.AutoSizeMinWidth = 20;
            this.gridVPLengthConsoles.AutoStretchColumnsToFitWidth = false;
            this.gridVPLengthConsoles.AutoStretchRowsToFitHeight = false;
            this.gridVPLengthConsoles.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.pnMain.SetColumnSpan(this.gridVPLengthConsoles, 2);
            this.gridVPLengthConsoles.ContextMenuStyle = SG2.ContextMenuStyle.None;
            this.gridVPLengthConsoles.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridVPLengthConsoles.FocusStyle = SG2.FocusStyle.None;
            this.gridVPLengthConsoles.GridToolTipActive = true;
            this.gridVPLengthConsoles.IsAutoSizeHeight = false;
            this.gridVPLengthConsoles.Location = new System.Drawing.Point(0, 3068);
            this.gridVPLengthConsoles.Margin = new System.Windows.Forms.Padding(0);
            this.gridVPLengthConsoles.Name = "gridVPLengthConsoles";
            this.gridVPLengthConsoles.Size = new System.Drawing.Size(248, 20);
            this.gridVPLengthConsoles.SpecialKeys = SG2.GridSpecialKeys.Default;
            this.gridVPLengthConsoles.TabIndex = 1220;
            this.gridVPLengthConsoles.Click += new System.EventHandler(this.gridVPLengthConsoles_SelectionChanged);

            // 
            // menu
            // 
            this.menu.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miExpandAll,
            this.miCollapseAll});
            this.menu.Name = "menuCommonDataPanel";
            this.menu.Size = new System.Drawing.Size(200, 48);
            this.miExpandAll.Click += new System.EventHandler(this.miExpandAll_Click);

            // 
            // miExpandAll
            // 
            this.miExpandAll.Name = "miExpandAll";
            this.miExpandAll.Size = new System.Drawing.Size(199, 22);
            this.miExpandAll.Text = "Развернуть все панели";

            // 
            // miCollapseAll
            // 
            this.miCollapseAll.Name = "miCollapseAll";
            this.miCollapseAll.Size = new System.Drawing.Size(199, 22);
            this.miCollapseAll.Text = "Свернуть все панели";
            this.miCollapseAll.Click += new System.EventHandler(this.miCollapseAll_Click);

            // 
            // InputDataPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.ContextMenuStrip = this.menu;
            this.Controls.Add(this.pnMain);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "InputDataPanel";
            this.Size = new System.Drawing.Size(248, 800);
            this.pnMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudStepTopWeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStepTopWind)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudKnerTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStepHBrackets1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStepHBrackets2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFacingElementHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWindCoefAeroPlus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWindCoefAero)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWindDeflectPlus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWindDeflect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHeightBuilding)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWidthFacade)).EndInit();
            this.tcFacing.ResumeLayout(false);
            this.tpFacing.ResumeLayout(false);
            this.tpScenarioFacing.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudSeismic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDistInsetToBracket)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDistVProfileToFacingMassCenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExtenders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBeamCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSpanCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudVPLengthConsoles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLengthVProfiles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIceAreaCoef)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWindCalcPlus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWindCalc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWeightCoef)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHProfiles2SpanCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHProfiles1SpanCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDistWallToFacing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStepVProfile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudResponsibility)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudKner)).EndInit();
            this.menu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
