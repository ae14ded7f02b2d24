using System;
using System.Drawing;
using System.Windows.Forms;

namespace StatUs.UI.Views
{
    public sealed partial class WorkForm
    {
        /// <summary>
        /// Sets up the input grids, each spanning both columns, plus the settings and report-data
        /// tabs.
        /// </summary>
        private void InitializeComponentPart8()
        {
            ListViewItem fItem = new ListViewItem(new[] { "ОБЩИЕ ДАННЫЕ" }, -1, Color.FromArgb(50, 153, 255), Color.Empty, null);
            ListViewItem sItem = new ListViewItem(new[] { "   Ветровой район", "I" }, -1);
            ListViewItem tItem = new ListViewItem("");
            ListViewItem forItem = new ListViewItem("");

            ((System.Windows.Forms.Control)(this.lbStepProfile)).Location = new System.Drawing.Point(0, 1122);
            this.lbStepProfile.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            ((System.Windows.Forms.Control)(this.lbStepProfile)).Name = "lbStepProfile";
            this.lbStepProfile.OpeningControls = null;
            ((System.Windows.Forms.Control)(this.lbStepProfile)).Size = new System.Drawing.Size(178, 23);
            ((System.Windows.Forms.Control)(this.lbStepProfile)).TabIndex = 0;
            ((System.Windows.Forms.Control)(this.lbStepProfile)).TabStop = false;
            ((System.Windows.Forms.Control)(this.lbStepProfile)).Text = "Шаг верт. профиля";
            this.lbStepProfile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbWindLand
            // 
            this.cbWindLand.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(222)))), ((int)(((byte)(252)))));
            this.cbWindLand.Dock = DockStyle.Top;
            this.cbWindLand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbWindLand.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.cbWindLand.FormattingEnabled = true;
            this.cbWindLand.FrontColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(222)))), ((int)(((byte)(252)))));
            this.cbWindLand.Items.AddRange(new object[] {
            "A",
            "B",
            "C"});
            ((System.Windows.Forms.Control)(this.cbWindLand)).Location = new System.Drawing.Point(179, 1670);
            this.cbWindLand.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            ((System.Windows.Forms.Control)(this.cbWindLand)).Name = "cbWindLand";
            this.cbWindLand.Size = new System.Drawing.Size(178, 24);
            ((System.Windows.Forms.Control)(this.cbWindLand)).TabIndex = 1060;
            this.cbWindLand.SelectedIndexChanged += new System.EventHandler(this.cbWindLand_SelectedIndexChanged);
            ((System.Windows.Forms.Control)(this.cbWindLand)).KeyDown += SelectableControls_KeyDown;
            // 
            // btWeight
            // 
            ((System.Windows.Forms.Control)(this.btWeight)).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(161)))), ((int)(((byte)(108)))));
            this.btWeight.BorderColor = System.Drawing.Color.Black;
            this.btWeight.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btWeight.Checked = false;
            ((System.Windows.Forms.Control)(this.btWeight)).Dock = System.Windows.Forms.DockStyle.Top;
            this.btWeight.EditButtonVisible = false;
            ((System.Windows.Forms.Control)(this.btWeight)).Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btWeight.Image = null;
            this.btWeight.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btWeight.IsProgressive = false;
            ((System.Windows.Forms.Control)(this.btWeight)).Location = new System.Drawing.Point(0, 1840);
            this.btWeight.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            ((System.Windows.Forms.Control)(this.btWeight)).Name = "btWeight";
            this.btWeight.OpeningControls = null;
            this.btWeight.OpenOnClick = true;
            ((System.Windows.Forms.Control)(this.btWeight)).Size = new System.Drawing.Size(178, 23);
            ((System.Windows.Forms.Control)(this.btWeight)).TabIndex = 0;
            ((System.Windows.Forms.Control)(this.btWeight)).TabStop = false;
            ((System.Windows.Forms.Control)(this.btWeight)).Text = "Вес облицовки";
            this.btWeight.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gridVProfiles
            // 
            this.gridVProfiles.AllowDrag = false;
            this.gridVProfiles.AutoSizeMinHeight = 10;
            this.gridVProfiles.AutoSizeMinWidth = 20;
            this.gridVProfiles.AutoStretchColumnsToFitWidth = false;
            this.gridVProfiles.AutoStretchRowsToFitHeight = false;
            ((System.Windows.Forms.Control)(this.gridVProfiles)).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.gridVProfiles.CellBackColor = System.Drawing.Color.White;
            this.pnCommonData.SetColumnSpan(this.gridVProfiles, 2);
            this.gridVProfiles.ContextMenuStyle = SourceGrid2.ContextMenuStyle.None;
            this.gridVProfiles.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridVProfiles.FocusStyle = SourceGrid2.FocusStyle.None;
            this.gridVProfiles.GridToolTipActive = true;
            this.gridVProfiles.IsAutoSizeHeight = false;
            this.gridVProfiles.Location = new System.Drawing.Point(0, 275);
            this.gridVProfiles.Margin = new System.Windows.Forms.Padding(0);
            ((System.Windows.Forms.Control)(this.gridVProfiles)).Name = "gridVProfiles";
            ((System.Windows.Forms.Control)(this.gridVProfiles)).Size = new System.Drawing.Size(358, 200);
            this.gridVProfiles.SpecialKeys = SourceGrid2.GridSpecialKeys.Default;
            ((System.Windows.Forms.Control)(this.gridVProfiles)).TabIndex = 1015;
            this.gridVProfiles.ValueChanged += new SourceGrid2.ValueChangedEventHandler(this.gridVProfiles_ValueChanged);
            // 
            // gridHProfiles1
            // 
            this.gridHProfiles1.AllowDrag = false;
            this.gridHProfiles1.AutoSizeMinHeight = 10;
            this.gridHProfiles1.AutoSizeMinWidth = 20;
            this.gridHProfiles1.AutoStretchColumnsToFitWidth = false;
            this.gridHProfiles1.AutoStretchRowsToFitHeight = false;
            ((System.Windows.Forms.Control)(this.gridHProfiles1)).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.gridHProfiles1.CellBackColor = System.Drawing.Color.White;
            this.pnCommonData.SetColumnSpan(this.gridHProfiles1, 2);
            this.gridHProfiles1.ContextMenuStyle = SourceGrid2.ContextMenuStyle.None;
            this.gridHProfiles1.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridHProfiles1.FocusStyle = SourceGrid2.FocusStyle.None;
            this.gridHProfiles1.GridToolTipActive = true;
            this.gridHProfiles1.IsAutoSizeHeight = false;
            this.gridHProfiles1.Location = new System.Drawing.Point(0, 1195);
            this.gridHProfiles1.Margin = new System.Windows.Forms.Padding(0);
            ((System.Windows.Forms.Control)(this.gridHProfiles1)).Name = "gridHProfiles1";
            ((System.Windows.Forms.Control)(this.gridHProfiles1)).Size = new System.Drawing.Size(358, 200);
            this.gridHProfiles1.SpecialKeys = SourceGrid2.GridSpecialKeys.Default;
            ((System.Windows.Forms.Control)(this.gridHProfiles1)).TabIndex = 1043;
            this.gridHProfiles1.ValueChanged += new SourceGrid2.ValueChangedEventHandler(this.gridHProfiles1_ValueChanged);
            // 
            // gridHProfiles2
            // 
            this.gridHProfiles2.AllowDrag = false;
            this.gridHProfiles2.AutoSizeMinHeight = 10;
            this.gridHProfiles2.AutoSizeMinWidth = 20;
            this.gridHProfiles2.AutoStretchColumnsToFitWidth = false;
            this.gridHProfiles2.AutoStretchRowsToFitHeight = false;
            ((System.Windows.Forms.Control)(this.gridHProfiles2)).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.gridHProfiles2.CellBackColor = System.Drawing.Color.White;
            this.pnCommonData.SetColumnSpan(this.gridHProfiles2, 2);
            this.gridHProfiles2.ContextMenuStyle = SourceGrid2.ContextMenuStyle.None;
            this.gridHProfiles2.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridHProfiles2.FocusStyle = SourceGrid2.FocusStyle.None;
            this.gridHProfiles2.GridToolTipActive = true;
            this.gridHProfiles2.IsAutoSizeHeight = false;
            this.gridHProfiles2.Location = new System.Drawing.Point(0, 1420);
            this.gridHProfiles2.Margin = new System.Windows.Forms.Padding(0);
            ((System.Windows.Forms.Control)(this.gridHProfiles2)).Name = "gridHProfiles2";
            ((System.Windows.Forms.Control)(this.gridHProfiles2)).Size = new System.Drawing.Size(358, 200);
            this.gridHProfiles2.SpecialKeys = SourceGrid2.GridSpecialKeys.Default;
            ((System.Windows.Forms.Control)(this.gridHProfiles2)).TabIndex = 1046;
            this.gridHProfiles2.ValueChanged += new SourceGrid2.ValueChangedEventHandler(this.gridHProfiles2_ValueChanged);
            // 
            // gridBrackets1
            // 
            this.gridBrackets1.AllowDrag = false;
            this.gridBrackets1.AutoSizeMinHeight = 10;
            this.gridBrackets1.AutoSizeMinWidth = 20;
            this.gridBrackets1.AutoStretchColumnsToFitWidth = false;
            this.gridBrackets1.AutoStretchRowsToFitHeight = false;
            ((System.Windows.Forms.Control)(this.gridBrackets1)).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.gridBrackets1.CellBackColor = System.Drawing.Color.Gainsboro;
            this.pnCommonData.SetColumnSpan(this.gridBrackets1, 2);
            this.gridBrackets1.ContextMenuStyle = SourceGrid2.ContextMenuStyle.None;
            this.gridBrackets1.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridBrackets1.FocusStyle = SourceGrid2.FocusStyle.None;
            this.gridBrackets1.GridToolTipActive = true;
            this.gridBrackets1.IsAutoSizeHeight = false;
            this.gridBrackets1.Location = new System.Drawing.Point(0, 3385);
            this.gridBrackets1.Margin = new System.Windows.Forms.Padding(0);
            ((System.Windows.Forms.Control)(this.gridBrackets1)).Name = "gridBrackets1";
            ((System.Windows.Forms.Control)(this.gridBrackets1)).Size = new System.Drawing.Size(358, 200);
            this.gridBrackets1.SpecialKeys = SourceGrid2.GridSpecialKeys.Default;
            ((System.Windows.Forms.Control)(this.gridBrackets1)).TabIndex = 1129;
            this.gridBrackets1.ValueChanged += new SourceGrid2.ValueChangedEventHandler(this.gridBrackets1_ValueChanged);
            // 
            // gridBrackets2
            // 
            this.gridBrackets2.AllowDrag = false;
            this.gridBrackets2.AutoSizeMinHeight = 10;
            this.gridBrackets2.AutoSizeMinWidth = 20;
            this.gridBrackets2.AutoStretchColumnsToFitWidth = false;
            this.gridBrackets2.AutoStretchRowsToFitHeight = false;
            ((System.Windows.Forms.Control)(this.gridBrackets2)).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.gridBrackets2.CellBackColor = System.Drawing.Color.White;
            this.pnCommonData.SetColumnSpan(this.gridBrackets2, 2);
            this.gridBrackets2.ContextMenuStyle = SourceGrid2.ContextMenuStyle.None;
            this.gridBrackets2.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridBrackets2.FocusStyle = SourceGrid2.FocusStyle.None;
            this.gridBrackets2.GridToolTipActive = true;
            this.gridBrackets2.IsAutoSizeHeight = false;
            this.gridBrackets2.Location = new System.Drawing.Point(0, 3658);
            this.gridBrackets2.Margin = new System.Windows.Forms.Padding(0);
            ((System.Windows.Forms.Control)(this.gridBrackets2)).Name = "gridBrackets2";
            ((System.Windows.Forms.Control)(this.gridBrackets2)).Size = new System.Drawing.Size(358, 200);
            this.gridBrackets2.SpecialKeys = SourceGrid2.GridSpecialKeys.Default;
            ((System.Windows.Forms.Control)(this.gridBrackets2)).TabIndex = 1142;
            this.gridBrackets2.ValueChanged += new SourceGrid2.ValueChangedEventHandler(this.gridBracket2_ValueChanged);
            // 
            // gridKnerIndividual
            // 
            this.gridKnerIndividual.AllowDrag = false;
            this.gridKnerIndividual.AutoSizeMinHeight = 10;
            this.gridKnerIndividual.AutoSizeMinWidth = 20;
            this.gridKnerIndividual.AutoStretchColumnsToFitWidth = false;
            this.gridKnerIndividual.AutoStretchRowsToFitHeight = false;
            ((System.Windows.Forms.Control)(this.gridKnerIndividual)).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.gridKnerIndividual.CellBackColor = System.Drawing.Color.White;
            this.pnCommonData.SetColumnSpan(this.gridKnerIndividual, 2);
            this.gridKnerIndividual.ContextMenuStyle = SourceGrid2.ContextMenuStyle.None;
            this.gridKnerIndividual.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridKnerIndividual.FocusStyle = SourceGrid2.FocusStyle.None;
            this.gridKnerIndividual.GridToolTipActive = true;
            this.gridKnerIndividual.IsAutoSizeHeight = false;
            this.gridKnerIndividual.Location = new System.Drawing.Point(0, 699);
            this.gridKnerIndividual.Margin = new System.Windows.Forms.Padding(0);
            ((System.Windows.Forms.Control)(this.gridKnerIndividual)).Name = "gridKnerIndividual";
            ((System.Windows.Forms.Control)(this.gridKnerIndividual)).Size = new System.Drawing.Size(358, 200);
            this.gridKnerIndividual.SpecialKeys = SourceGrid2.GridSpecialKeys.Default;
            ((System.Windows.Forms.Control)(this.gridKnerIndividual)).TabIndex = 1026;
            this.gridKnerIndividual.ValueChanged += new SourceGrid2.ValueChangedEventHandler(this.gridKnerIndividual_ValueChanged);
            // 
            // gridKnerAll
            // 
            this.gridKnerAll.AllowDrag = false;
            this.gridKnerAll.AutoSizeMinHeight = 10;
            this.gridKnerAll.AutoSizeMinWidth = 20;
            this.gridKnerAll.AutoStretchColumnsToFitWidth = false;
            this.gridKnerAll.AutoStretchRowsToFitHeight = false;
            ((System.Windows.Forms.Control)(this.gridKnerAll)).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.gridKnerAll.CellBackColor = System.Drawing.Color.White;
            this.pnCommonData.SetColumnSpan(this.gridKnerAll, 2);
            this.gridKnerAll.ContextMenuStyle = SourceGrid2.ContextMenuStyle.None;
            this.gridKnerAll.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridKnerAll.FocusStyle = SourceGrid2.FocusStyle.None;
            this.gridKnerAll.GridToolTipActive = true;
            this.gridKnerAll.IsAutoSizeHeight = false;
            this.gridKnerAll.Location = new System.Drawing.Point(0, 499);
            this.gridKnerAll.Margin = new System.Windows.Forms.Padding(0);
            ((System.Windows.Forms.Control)(this.gridKnerAll)).Name = "gridKnerAll";
            ((System.Windows.Forms.Control)(this.gridKnerAll)).Size = new System.Drawing.Size(358, 200);
            this.gridKnerAll.SpecialKeys = SourceGrid2.GridSpecialKeys.Default;
            ((System.Windows.Forms.Control)(this.gridKnerAll)).TabIndex = 1024;
            this.gridKnerAll.ValueChanged += new SourceGrid2.ValueChangedEventHandler(this.gridKnerAll_ValueChanged);
            // 
            // gridAnkers1
            // 
            this.gridAnkers1.AllowDrag = false;
            this.gridAnkers1.AutoSizeMinHeight = 10;
            this.gridAnkers1.AutoSizeMinWidth = 20;
            this.gridAnkers1.AutoStretchColumnsToFitWidth = false;
            this.gridAnkers1.AutoStretchRowsToFitHeight = false;
            ((System.Windows.Forms.Control)(this.gridAnkers1)).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.gridAnkers1.CellBackColor = System.Drawing.Color.Gainsboro;
            this.pnCommonData.SetColumnSpan(this.gridAnkers1, 2);
            this.gridAnkers1.ContextMenuStyle = SourceGrid2.ContextMenuStyle.None;
            this.gridAnkers1.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridAnkers1.FocusStyle = SourceGrid2.FocusStyle.None;
            this.gridAnkers1.GridToolTipActive = true;
            this.gridAnkers1.IsAutoSizeHeight = false;
            this.gridAnkers1.Location = new System.Drawing.Point(0, 2119);
            this.gridAnkers1.Margin = new System.Windows.Forms.Padding(0);
            ((System.Windows.Forms.Control)(this.gridAnkers1)).Name = "gridAnkers1";
            ((System.Windows.Forms.Control)(this.gridAnkers1)).Size = new System.Drawing.Size(358, 200);
            this.gridAnkers1.SpecialKeys = SourceGrid2.GridSpecialKeys.Default;
            ((System.Windows.Forms.Control)(this.gridAnkers1)).TabIndex = 1100;
            this.gridAnkers1.ValueChanged += new SourceGrid2.ValueChangedEventHandler(this.gridAnkers1_ValueChanged);
            // 
            // gridAnkers2
            // 
            this.gridAnkers2.AllowDrag = false;
            this.gridAnkers2.AutoSizeMinHeight = 10;
            this.gridAnkers2.AutoSizeMinWidth = 20;
            this.gridAnkers2.AutoStretchColumnsToFitWidth = false;
            this.gridAnkers2.AutoStretchRowsToFitHeight = false;
            ((System.Windows.Forms.Control)(this.gridAnkers2)).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.gridAnkers2.CellBackColor = System.Drawing.Color.White;
            this.pnCommonData.SetColumnSpan(this.gridAnkers2, 2);
            this.gridAnkers2.ContextMenuStyle = SourceGrid2.ContextMenuStyle.None;
            this.gridAnkers2.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridAnkers2.FocusStyle = SourceGrid2.FocusStyle.None;
            this.gridAnkers2.GridToolTipActive = true;
            this.gridAnkers2.IsAutoSizeHeight = false;
            this.gridAnkers2.Location = new System.Drawing.Point(0, 2594);
            this.gridAnkers2.Margin = new System.Windows.Forms.Padding(0);
            ((System.Windows.Forms.Control)(this.gridAnkers2)).Name = "gridAnkers2";
            ((System.Windows.Forms.Control)(this.gridAnkers2)).Size = new System.Drawing.Size(358, 200);
            this.gridAnkers2.SpecialKeys = SourceGrid2.GridSpecialKeys.Default;
            ((System.Windows.Forms.Control)(this.gridAnkers2)).TabIndex = 1200;
            this.gridAnkers2.ValueChanged += new SourceGrid2.ValueChangedEventHandler(this.gridAnkers2_ValueChanged);
            // 
            // gridAnkers1Wind
            // 
            this.gridAnkers1Wind.AllowDrag = false;
            this.gridAnkers1Wind.AutoSizeMinHeight = 10;
            this.gridAnkers1Wind.AutoSizeMinWidth = 20;
            this.gridAnkers1Wind.AutoStretchColumnsToFitWidth = false;
            this.gridAnkers1Wind.AutoStretchRowsToFitHeight = false;
            ((System.Windows.Forms.Control)(this.gridAnkers1Wind)).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.gridAnkers1Wind.CellBackColor = System.Drawing.Color.Gainsboro;
            this.pnCommonData.SetColumnSpan(this.gridAnkers1Wind, 2);
            this.gridAnkers1Wind.ContextMenuStyle = SourceGrid2.ContextMenuStyle.None;
            this.gridAnkers1Wind.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridAnkers1Wind.FocusStyle = SourceGrid2.FocusStyle.None;
            this.gridAnkers1Wind.GridToolTipActive = true;
            this.gridAnkers1Wind.IsAutoSizeHeight = false;
            this.gridAnkers1Wind.Location = new System.Drawing.Point(0, 2344);
            this.gridAnkers1Wind.Margin = new System.Windows.Forms.Padding(0);
            ((System.Windows.Forms.Control)(this.gridAnkers1Wind)).Name = "gridAnkers1Wind";
            ((System.Windows.Forms.Control)(this.gridAnkers1Wind)).Size = new System.Drawing.Size(358, 200);
            this.gridAnkers1Wind.SpecialKeys = SourceGrid2.GridSpecialKeys.Default;
            ((System.Windows.Forms.Control)(this.gridAnkers1Wind)).TabIndex = 1201;
            this.gridAnkers1Wind.ValueChanged += new SourceGrid2.ValueChangedEventHandler(this.gridAnkers1Wind_ValueChanged);
            // 
            // gridAnkers2Wind
            // 
            this.gridAnkers2Wind.AllowDrag = false;
            this.gridAnkers2Wind.AutoSizeMinHeight = 10;
            this.gridAnkers2Wind.AutoSizeMinWidth = 20;
            this.gridAnkers2Wind.AutoStretchColumnsToFitWidth = false;
            this.gridAnkers2Wind.AutoStretchRowsToFitHeight = false;
            ((System.Windows.Forms.Control)(this.gridAnkers2Wind)).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.gridAnkers2Wind.CellBackColor = System.Drawing.Color.White;
            this.pnCommonData.SetColumnSpan(this.gridAnkers2Wind, 2);
            this.gridAnkers2Wind.ContextMenuStyle = SourceGrid2.ContextMenuStyle.None;
            this.gridAnkers2Wind.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridAnkers2Wind.FocusStyle = SourceGrid2.FocusStyle.None;
            this.gridAnkers2Wind.GridToolTipActive = true;
            this.gridAnkers2Wind.IsAutoSizeHeight = false;
            this.gridAnkers2Wind.Location = new System.Drawing.Point(0, 2819);
            this.gridAnkers2Wind.Margin = new System.Windows.Forms.Padding(0);
            ((System.Windows.Forms.Control)(this.gridAnkers2Wind)).Name = "gridAnkers2Wind";
            ((System.Windows.Forms.Control)(this.gridAnkers2Wind)).Size = new System.Drawing.Size(358, 200);
            this.gridAnkers2Wind.SpecialKeys = SourceGrid2.GridSpecialKeys.Default;
            ((System.Windows.Forms.Control)(this.gridAnkers2Wind)).TabIndex = 1202;
            this.gridAnkers2Wind.ValueChanged += new SourceGrid2.ValueChangedEventHandler(this.gridAnkers2Wind_ValueChanged);
            // 
            // gridAlloySets
            // 
            this.gridAlloySets.AllowDrag = false;
            this.gridAlloySets.AutoSizeMinHeight = 10;
            this.gridAlloySets.AutoSizeMinWidth = 20;
            this.gridAlloySets.AutoStretchColumnsToFitWidth = false;
            this.gridAlloySets.AutoStretchRowsToFitHeight = false;
            ((System.Windows.Forms.Control)(this.gridAlloySets)).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.gridAlloySets.CellBackColor = System.Drawing.Color.White;
            this.pnCommonData.SetColumnSpan(this.gridAlloySets, 2);
            this.gridAlloySets.ContextMenuStyle = SourceGrid2.ContextMenuStyle.None;
            this.gridAlloySets.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridAlloySets.FocusStyle = SourceGrid2.FocusStyle.None;
            this.gridAlloySets.GridToolTipActive = true;
            this.gridAlloySets.IsAutoSizeHeight = false;
            this.gridAlloySets.Location = new System.Drawing.Point(0, 50);
            this.gridAlloySets.Margin = new System.Windows.Forms.Padding(0);
            ((System.Windows.Forms.Control)(this.gridAlloySets)).Name = "gridAlloySets";
            ((System.Windows.Forms.Control)(this.gridAlloySets)).Size = new System.Drawing.Size(358, 200);
            this.gridAlloySets.SpecialKeys = SourceGrid2.GridSpecialKeys.Default;
            ((System.Windows.Forms.Control)(this.gridAlloySets)).TabIndex = 1203;
            this.gridAlloySets.ValueChanged += new SourceGrid2.ValueChangedEventHandler(this.gridAlloySets_ValueChanged);
            // 
            // gridRivets
            // 
            this.gridRivets.AllowDrag = false;
            this.gridRivets.AutoSizeMinHeight = 10;
            this.gridRivets.AutoSizeMinWidth = 20;
            this.gridRivets.AutoStretchColumnsToFitWidth = false;
            this.gridRivets.AutoStretchRowsToFitHeight = false;
            ((System.Windows.Forms.Control)(this.gridRivets)).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.gridRivets.CellBackColor = System.Drawing.Color.White;
            this.pnCommonData.SetColumnSpan(this.gridRivets, 2);
            this.gridRivets.ContextMenuStyle = SourceGrid2.ContextMenuStyle.None;
            this.gridRivets.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridRivets.FocusStyle = SourceGrid2.FocusStyle.None;
            this.gridRivets.GridToolTipActive = true;
            this.gridRivets.IsAutoSizeHeight = false;
            this.gridRivets.Location = new System.Drawing.Point(0, 4227);
            this.gridRivets.Margin = new System.Windows.Forms.Padding(0);
            ((System.Windows.Forms.Control)(this.gridRivets)).Name = "gridRivets";
            ((System.Windows.Forms.Control)(this.gridRivets)).Size = new System.Drawing.Size(358, 200);
            this.gridRivets.SpecialKeys = SourceGrid2.GridSpecialKeys.Default;
            ((System.Windows.Forms.Control)(this.gridRivets)).TabIndex = 1204;
            this.gridRivets.ValueChanged += new SourceGrid2.ValueChangedEventHandler(this.gridRivets_ValueChanged);
            // 
            // gridFacing
            // 
            this.gridFacing.AllowDrag = false;
            this.gridFacing.AutoSizeMinHeight = 10;
            this.gridFacing.AutoSizeMinWidth = 20;
            this.gridFacing.AutoStretchColumnsToFitWidth = false;
            this.gridFacing.AutoStretchRowsToFitHeight = false;
            ((System.Windows.Forms.Control)(this.gridFacing)).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.gridFacing.CellBackColor = System.Drawing.Color.White;
            this.pnCommonData.SetColumnSpan(this.gridFacing, 2);
            this.gridFacing.ContextMenuStyle = SourceGrid2.ContextMenuStyle.None;
            this.gridFacing.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridFacing.FocusStyle = SourceGrid2.FocusStyle.None;
            this.gridFacing.GridToolTipActive = true;
            this.gridFacing.IsAutoSizeHeight = false;
            this.gridFacing.Location = new System.Drawing.Point(0, 1888);
            this.gridFacing.Margin = new System.Windows.Forms.Padding(0);
            ((System.Windows.Forms.Control)(this.gridFacing)).Name = "gridFacing";
            ((System.Windows.Forms.Control)(this.gridFacing)).Size = new System.Drawing.Size(358, 133);
            this.gridFacing.SpecialKeys = SourceGrid2.GridSpecialKeys.Default;
            ((System.Windows.Forms.Control)(this.gridFacing)).TabIndex = 1205;
            this.gridFacing.ValueChanged += new SourceGrid2.ValueChangedEventHandler(this.gridFacing_ValueChanged);
            // 
            // gridVPLength
            // 
            this.gridVPLength.AutoSizeMinHeight = 20;
            this.gridVPLength.AutoSizeMinWidth = 20;
            this.gridVPLength.AutoStretchColumnsToFitWidth = false;
            this.gridVPLength.AutoStretchRowsToFitHeight = false;
            ((System.Windows.Forms.Control)(this.gridVPLength)).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(75)))), ((int)(((byte)(75)))));
            this.pnCommonData.SetColumnSpan(this.gridVPLength, 2);
            this.gridVPLength.ContextMenuStyle = SourceGrid2.ContextMenuStyle.None;
            this.gridVPLength.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridVPLength.FocusStyle = SourceGrid2.FocusStyle.None;
            this.gridVPLength.GridToolTipActive = true;
            this.gridVPLength.IsAutoSizeHeight = false;
            this.gridVPLength.Location = new System.Drawing.Point(0, 3068);
            this.gridVPLength.Margin = new System.Windows.Forms.Padding(0);
            ((System.Windows.Forms.Control)(this.gridVPLength)).Name = "gridVPLength";
            ((System.Windows.Forms.Control)(this.gridVPLength)).Size = new System.Drawing.Size(358, 200);
            this.gridVPLength.SpecialKeys = SourceGrid2.GridSpecialKeys.Default;
            ((System.Windows.Forms.Control)(this.gridVPLength)).TabIndex = 1206;
            this.gridVPLength.Click += new System.EventHandler(this.gridVPLength_SelectionChanged);
            // 
            // gridVPLengthConsoles
            // 
            this.gridVPLengthConsoles.AutoSizeMinHeight = 20;
            this.gridVPLengthConsoles.AutoSizeMinWidth = 20;
            this.gridVPLengthConsoles.AutoStretchColumnsToFitWidth = false;
            this.gridVPLengthConsoles.AutoStretchRowsToFitHeight = false;
            ((System.Windows.Forms.Control)(this.gridVPLengthConsoles)).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.pnCommonData.SetColumnSpan(this.gridVPLengthConsoles, 2);
            this.gridVPLengthConsoles.ContextMenuStyle = SourceGrid2.ContextMenuStyle.None;
            this.gridVPLengthConsoles.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridVPLengthConsoles.FocusStyle = SourceGrid2.FocusStyle.None;
            this.gridVPLengthConsoles.GridToolTipActive = true;
            this.gridVPLengthConsoles.IsAutoSizeHeight = false;
            this.gridVPLengthConsoles.Location = new System.Drawing.Point(0, 3292);
            this.gridVPLengthConsoles.Margin = new System.Windows.Forms.Padding(0);
            ((System.Windows.Forms.Control)(this.gridVPLengthConsoles)).Name = "gridVPLengthConsoles";
            ((System.Windows.Forms.Control)(this.gridVPLengthConsoles)).Size = new System.Drawing.Size(358, 20);
            this.gridVPLengthConsoles.SpecialKeys = SourceGrid2.GridSpecialKeys.Default;
            ((System.Windows.Forms.Control)(this.gridVPLengthConsoles)).TabIndex = 1207;
            this.gridVPLengthConsoles.Click += new System.EventHandler(this.gridVPLengthConsoles_SelectionChanged);
            // 
            // pnStepHBrackets1
            // 
            this.pnStepHBrackets1.BackColor = System.Drawing.Color.White;
            this.pnStepHBrackets1.Controls.Add(this.tbStepHBrackets1);
            this.pnStepHBrackets1.Dock = DockStyle.Top;
            this.pnStepHBrackets1.ForeColor = System.Drawing.Color.Black;
            this.pnStepHBrackets1.Location = new System.Drawing.Point(179, 3585);
            this.pnStepHBrackets1.Margin = new Padding(0);
            this.pnStepHBrackets1.Name = "pnStepHBrackets1";
            this.pnStepHBrackets1.Padding = new Padding(0, 4, 0, 0);
            this.pnStepHBrackets1.Size = new Size(179, 23);
            this.pnStepHBrackets1.TabIndex = 1209;
            // 
            // tbStepHBrackets1
            // 
            this.tbStepHBrackets1.BorderStyle = BorderStyle.None;
            this.tbStepHBrackets1.Dock = DockStyle.Top;
            this.tbStepHBrackets1.Location = new System.Drawing.Point(0, 4);
            this.tbStepHBrackets1.Margin = new Padding(0);
            this.tbStepHBrackets1.Name = "tbStepHBrackets1";
            this.tbStepHBrackets1.Size = new Size(179, 16);
            this.tbStepHBrackets1.TabIndex = 1130;
            this.tbStepHBrackets1.TextAlign = HorizontalAlignment.Center;
            this.tbStepHBrackets1.WordWrap = false;
            this.tbStepHBrackets1.KeyDown += new KeyEventHandler(this.tbHProfile1Length_KeyDown);
            this.tbStepHBrackets1.Leave += new System.EventHandler(this.tbHProfile1Length_TextChanged);
            // 
            // tPageSettings
            // 
            this.tPageSettings.Controls.Add(this.lvSettings);
            this.tPageSettings.Location = new Point(4, 4);
            this.tPageSettings.Name = "tPageSettings";
            this.tPageSettings.Size = new Size(375, 642);
            this.tPageSettings.TabIndex = 2;
            this.tPageSettings.Text = "Настройки";
            // 
            // lvSettings
            // 
            this.lvSettings.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.lvSettings.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvSettings.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colName,
            this.colValue});
            this.lvSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvSettings.ForeColor = System.Drawing.Color.White;
            this.lvSettings.FullRowSelect = true;
            this.lvSettings.HeaderStyle = ColumnHeaderStyle.None;
            this.lvSettings.HideSelection = false;
            fItem.StateImageIndex = 0;
            this.lvSettings.Items.AddRange(new ListViewItem[] {
            fItem,
            sItem,
            tItem,
            forItem});
            this.lvSettings.LabelWrap = false;
            this.lvSettings.Location = new Point(0, 0);
            this.lvSettings.Margin = new Padding(4, 5, 4, 5);
            this.lvSettings.MultiSelect = false;
            this.lvSettings.Name = "lvSettings";
            this.lvSettings.ShowItemToolTips = true;
            this.lvSettings.Size = new Size(375, 642);
            this.lvSettings.TabIndex = 1;
            this.lvSettings.UseCompatibleStateImageBehavior = false;
            this.lvSettings.View = System.Windows.Forms.View.Details;
            // 
            // colName
            // 
            this.colName.Text = "Наименование";
            this.colName.Width = 220;
            // 
            // colValue
            // 
            this.colValue.Text = "Значение";
            this.colValue.TextAlign = HorizontalAlignment.Center;
            this.colValue.Width = 130;
            // 
            // tPageReportData
            // 
            this.tPageReportData.AutoScroll = true;
            this.tPageReportData.BackColor = Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.tPageReportData.Controls.Add(this.pnReportData);
            this.tPageReportData.ForeColor = Color.Black;
            this.tPageReportData.Location = new Point(4, 4);
            this.tPageReportData.Margin = new Padding(0);
            this.tPageReportData.Name = "tPageReportData";
            this.tPageReportData.Size = new Size(375, 642);
            this.tPageReportData.TabIndex = 1;
            this.tPageReportData.Text = "  Данные для отчета";
            // 
            // pnReportData
            // 
            this.pnReportData.AutoSize = true;
            this.pnReportData.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.pnReportData.BackColor = Color.FromArgb(60, 60, 60);
            this.pnReportData.ColumnCount = 2;
            this.pnReportData.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120F));
            this.pnReportData.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.pnReportData.Controls.Add(this.pnDescriptionSystem, 1, 4);
            this.pnReportData.Controls.Add(this.label5, 0, 4);
            this.pnReportData.Controls.Add(this.pnPost, 0, 6);
            this.pnReportData.Controls.Add(this.tbCityYear, 1, 10);
            this.pnReportData.Controls.Add(this.lbCityYear, 0, 10);
            this.pnReportData.Controls.Add(this.LogoOrganizationLb, 0, 9);
            this.pnReportData.Controls.Add(this.pnFacing, 1, 5);
            this.pnReportData.Controls.Add(this.tbCompany, 1, 8);
            this.pnReportData.Controls.Add(this.lbCompany, 0, 8);
            this.pnReportData.Controls.Add(this.tbAuthorName, 1, 7);
            this.pnReportData.Controls.Add(this.cbPostAuthor, 1, 6);
            this.pnReportData.Controls.Add(this.lbAuthorName, 0, 7);
            this.pnReportData.Controls.Add(this.tbObjectName, 1, 1);
            this.pnReportData.Controls.Add(this.lbFacingName, 0, 5);
            this.pnReportData.Controls.Add(this.cbSystemName, 1, 3);
            this.pnReportData.Controls.Add(this.cbResponsibilityReport, 1, 2);
            this.pnReportData.Controls.Add(this.lbSystemName, 0, 3);
            this.pnReportData.Controls.Add(this.lbResponsibility, 0, 2);
            this.pnReportData.Controls.Add(this.lbBuildingDistrict, 0, 0);
            this.pnReportData.Controls.Add(this.tbDistrictBuilding, 1, 0);
            this.pnReportData.Controls.Add(this.lbObjectName, 0, 1);
            this.pnReportData.Controls.Add(this.pnLogoCompany, 1, 9);
            this.pnReportData.Dock = DockStyle.Top;
            this.pnReportData.ForeColor = Color.White;
            this.pnReportData.Location = new Point(0, 0);
            this.pnReportData.Margin = new Padding(0);
            this.pnReportData.Name = "pnReportData";
            this.pnReportData.RowCount = 11;
            this.pnReportData.RowStyles.Add(new RowStyle());
            this.pnReportData.RowStyles.Add(new RowStyle());
            this.pnReportData.RowStyles.Add(new RowStyle());
            this.pnReportData.RowStyles.Add(new RowStyle());
            this.pnReportData.RowStyles.Add(new RowStyle());
            this.pnReportData.RowStyles.Add(new RowStyle());
            this.pnReportData.RowStyles.Add(new RowStyle());
            this.pnReportData.RowStyles.Add(new RowStyle());
            this.pnReportData.RowStyles.Add(new RowStyle());
            this.pnReportData.RowStyles.Add(new RowStyle());
            this.pnReportData.RowStyles.Add(new RowStyle());
            this.pnReportData.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.pnReportData.Size = new Size(375, 451);
            this.pnReportData.TabIndex = 6;
            // 
            // pnDescriptionSystem
            // 
            this.pnDescriptionSystem.BackColor = System.Drawing.Color.White;
            this.pnDescriptionSystem.Controls.Add(this.tbDescriptionSystem);
            this.pnDescriptionSystem.Controls.Add(this.cbDescriptionSystem);
            this.pnDescriptionSystem.Dock = DockStyle.Top;
            this.pnDescriptionSystem.Location = new System.Drawing.Point(120, 135);
            this.pnDescriptionSystem.Margin = new Padding(0, 1, 0, 0);
            this.pnDescriptionSystem.Name = "pnDescriptionSystem";
            this.pnDescriptionSystem.Size = new Size(255, 59);
            this.pnDescriptionSystem.TabIndex = 16;
            // 
            // tbDescriptionSystem
            // 
            this.tbDescriptionSystem.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.tbDescriptionSystem.BorderStyle = BorderStyle.None;
            this.tbDescriptionSystem.ForeColor = Color.DarkGray;
            this.tbDescriptionSystem.HasButton = true;
            this.tbDescriptionSystem.Location = new System.Drawing.Point(0, 0);
            this.tbDescriptionSystem.Margin = new Padding(1);
            this.tbDescriptionSystem.Multiline = true;
            this.tbDescriptionSystem.Name = "tbDescriptionSystem";
            this.tbDescriptionSystem.PlaceholderText = "Выберите дополнительное описание системы";
            this.tbDescriptionSystem.Size = new Size(238, 60);
            this.tbDescriptionSystem.TabIndex = 9;
            this.tbDescriptionSystem.Text = "Выберите дополнительное описание системы";
            this.tbDescriptionSystem.InnerButtonClick += new System.EventHandler(this.tbDescriptionSystem_InnerButtonClick);
            this.tbDescriptionSystem.FTextChanged += new System.EventHandler(this.tbDescriptionSystem_FSItextChanged);
            // 
            // cbDescriptionSystem
            // 
            this.cbDescriptionSystem.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cbDescriptionSystem.ForeColor = System.Drawing.Color.Black;
            this.cbDescriptionSystem.FormattingEnabled = true;
            this.cbDescriptionSystem.Items.AddRange(new object[] {
            "Крепление в межэтажные перекрытия",
            "Крепление по всей плоскости стены",
            "Горизонтально-вертикальная система",
            "Перекрёстная система",
            "Вертикальная система"});
            this.cbDescriptionSystem.Location = new System.Drawing.Point(-3, -3);
            this.cbDescriptionSystem.Name = "cbDescriptionSystem";
            this.cbDescriptionSystem.Placeholder = null;
            this.cbDescriptionSystem.Size = new Size(258, 24);
            this.cbDescriptionSystem.TabIndex = 8;
            this.cbDescriptionSystem.SelectionChangeCommitted += new System.EventHandler(this.cbDescriptionSystem_SelectionChangeCommitted);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(3, 137);
            this.label5.Margin = new Padding(3, 3, 3, 0);
            this.label5.Name = "label5";
            this.label5.Size = new Size(111, 48);
            this.label5.TabIndex = 16;
            this.label5.Text = "Дополнительное описание системы";
            // 
            // pnPost
            // 
            this.pnPost.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.pnPost.Controls.Add(this.btSavePersonalData);
            this.pnPost.Controls.Add(this.lbPost);
            this.pnPost.Dock = DockStyle.Top;
            this.pnPost.Location = new System.Drawing.Point(3, 257);
            this.pnPost.Name = "pnPost";
            this.pnPost.Size = new Size(114, 18);
            this.pnPost.TabIndex = 9;
            // 
            // lbPost
            // 
            this.lbPost.AutoSize = true;
            this.lbPost.Dock = DockStyle.Left;
            this.lbPost.Location = new System.Drawing.Point(0, 0);
            this.lbPost.Margin = new Padding(0);
            this.lbPost.Name = "lbPost";
            this.lbPost.Size = new Size(74, 16);
            this.lbPost.TabIndex = 0;
            this.lbPost.Text = "Должность";
            // 
            // tbCityYear
            // 
            this.tbCityYear.Dock = DockStyle.Top;
            this.tbCityYear.ForeColor = Color.DarkGray;
            this.tbCityYear.HasButton = false;
            this.tbCityYear.Location = new System.Drawing.Point(120, 428);
            this.tbCityYear.Margin = new Padding(0, 1, 0, 0);
            this.tbCityYear.Name = "tbCityYear";
            this.tbCityYear.PlaceholderText = "Введите город и год выпуска расчета";
            this.tbCityYear.Size = new Size(255, 23);
            this.tbCityYear.TabIndex = 2;
            this.tbCityYear.Text = "Введите город и год выпуска расчета";
            this.tbCityYear.FTextChanged += new System.EventHandler(this.tbCityYear_FSItextChanged);
            // 
            // lbCityYear
            // 
            this.lbCityYear.AutoSize = true;
            this.lbCityYear.Location = new System.Drawing.Point(3, 430);
            this.lbCityYear.Margin = new Padding(3, 3, 3, 0);
            this.lbCityYear.Name = "lbCityYear";
            this.lbCityYear.Size = new Size(77, 16);
            this.lbCityYear.TabIndex = 1;
            this.lbCityYear.Text = "Город и год";
            // 
            // LogoOrganizationLb
            // 
            this.LogoOrganizationLb.AutoSize = true;
            this.LogoOrganizationLb.Location = new System.Drawing.Point(3, 330);
            this.LogoOrganizationLb.Margin = new Padding(3, 3, 3, 0);
            this.LogoOrganizationLb.Name = "LogoOrganizationLb";
            this.LogoOrganizationLb.Size = new Size(82, 32);
            this.LogoOrganizationLb.TabIndex = 2;
            this.LogoOrganizationLb.Text = "Логотип организации";
            // 
            // pnFacing
            // 
            this.pnFacing.BackColor = System.Drawing.Color.White;
            this.pnFacing.Controls.Add(this.tbFacing);
            this.pnFacing.Controls.Add(this.cbFacingName);
            this.pnFacing.Dock = DockStyle.Top;
            this.pnFacing.Location = new System.Drawing.Point(120, 195);
            this.pnFacing.Margin = new Padding(0, 1, 0, 0);
            this.pnFacing.Name = "pnFacing";
            this.pnFacing.Size = new Size(255, 59);
            this.pnFacing.TabIndex = 15;
            // 
            // tbFacing
            // 
            this.tbFacing.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.tbFacing.BorderStyle = BorderStyle.None;
            this.tbFacing.ForeColor = Color.DarkGray;
            this.tbFacing.HasButton = false;
            this.tbFacing.Location = new System.Drawing.Point(0, 0);
            this.tbFacing.Margin = new Padding(1);
            this.tbFacing.Multiline = true;
            this.tbFacing.Name = "tbFacing";
            this.tbFacing.PlaceholderText = "Выберите название облицовки";
            this.tbFacing.Size = new Size(238, 60);
            this.tbFacing.TabIndex = 9;
            this.tbFacing.Text = "Выберите название облицовки";
            this.tbFacing.FTextChanged += new System.EventHandler(this.tbFacing_FSItextChanged);
            // 
            // cbFacingName
            // 
            this.cbFacingName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cbFacingName.ForeColor = System.Drawing.Color.Black;
            this.cbFacingName.FormattingEnabled = true;
            this.cbFacingName.Items.AddRange(new object[] {
            "Керамогранит",
            "Алюминиевые композитные кассеты",
            "Натуральный камень",
            "Травертин",
            "Плиты керамические",
            "Кассеты из оцинкованной стали",
            "Кассеты из алюминиевого листа",
            "Клинкерная плитка",
            "Фиброцементные панели",
            "Хризотилцементные плиты",
            "Rockpanel",
            "HPL-панели"});
            this.cbFacingName.Location = new System.Drawing.Point(-3, -3);
            this.cbFacingName.Name = "cbFacingName";
            this.cbFacingName.Placeholder = null;
            this.cbFacingName.Size = new Size(258, 24);
            this.cbFacingName.TabIndex = 8;
            this.cbFacingName.SelectionChangeCommitted += new System.EventHandler(this.cbFacing_SelectionChangeCommitted);
            // 
            // tbCompany
            // 
            this.tbCompany.Dock = DockStyle.Top;
            this.tbCompany.ForeColor = Color.DarkGray;
            this.tbCompany.HasButton = false;
            this.tbCompany.Location = new System.Drawing.Point(120, 304);
            this.tbCompany.Margin = new Padding(0, 1, 0, 0);
            this.tbCompany.Name = "tbCompany";
            this.tbCompany.PlaceholderText = "Введите название своей организации";
            this.tbCompany.Size = new Size(255, 23);
            this.tbCompany.TabIndex = 1;
            this.tbCompany.Text = "Введите название своей организации";
            this.tbCompany.FTextChanged += new System.EventHandler(this.tbCompany_FSItextChanged);
            // 
            // lbCompany
            // 
            this.lbCompany.AutoSize = true;
            this.lbCompany.Location = new System.Drawing.Point(3, 306);
            this.lbCompany.Margin = new Padding(3, 3, 3, 0);
            this.lbCompany.Name = "lbCompany";
            this.lbCompany.Size = new Size(84, 16);
            this.lbCompany.TabIndex = 0;
            this.lbCompany.Text = "Организация";
            // 
            // tbAuthorName
            // 
            this.tbAuthorName.Dock = DockStyle.Top;
            this.tbAuthorName.ForeColor = Color.DarkGray;
            this.tbAuthorName.HasButton = false;
            this.tbAuthorName.Location = new System.Drawing.Point(120, 280);
            this.tbAuthorName.Margin = new Padding(0, 1, 0, 0);
            this.tbAuthorName.Name = "tbAuthorName";
            this.tbAuthorName.PlaceholderText = "Введите свои фамилию, имя и отчество.";
            this.tbAuthorName.Size = new Size(255, 23);
            this.tbAuthorName.TabIndex = 3;
            this.tbAuthorName.Text = "Введите свои фамилию, имя и отчество.";
            this.tbAuthorName.FTextChanged += new System.EventHandler(this.tbNameAuthor_FSItextChanged);
            // 
            // cbPostAuthor
            // 
            this.cbPostAuthor.Dock = DockStyle.Top;
            this.cbPostAuthor.ForeColor = Color.DarkGray;
            this.cbPostAuthor.Items.AddRange(new object[] {
            "Инженер-конструктор",
            "Ведущий инженер-конструктор",
            "Руководитель проектной группы",
            "ГИП"});
            this.cbPostAuthor.Location = new System.Drawing.Point(120, 255);
            this.cbPostAuthor.Margin = new Padding(0, 1, 0, 0);
            this.cbPostAuthor.Name = "cbPostAuthor";
            this.cbPostAuthor.Placeholder = "Выберите свою должность";
            this.cbPostAuthor.Size = new Size(255, 24);
        }
    }
}
