using StatUs.UI.Controls.Grids;
using StatUs.UI.Properties;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using SourceGrid2;

namespace StatUs.UI.Views
{
    partial class FrmRecalculateReports : Form, IFrmRecalculateReports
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

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRecalculateReports));
            this.pnOkCancel = new System.Windows.Forms.TableLayoutPanel();
            this.btCancel = new System.Windows.Forms.Button();
            this.btOk = new System.Windows.Forms.Button();
            this.btOld = new MelteRio.Controls.FButton.FButton();
            this.splitterOldNew = new System.Windows.Forms.Splitter();
            this.btNew = new MelteRio.Controls.FButton.FButton();
            this.splitterNewCompare = new System.Windows.Forms.Splitter();
            this.btCompare = new MelteRio.Controls.FButton.FButton();
            this.pnFill = new System.Windows.Forms.Panel();
            this.gridCompare = new StatUs.UI.Controls.Grids.GridReports();
            this.gridNew = new StatUs.UI.Controls.Grids.GridReports();
            this.gridOld = new StatUs.UI.Controls.Grids.GridReports();
            this.pnMain = new System.Windows.Forms.Panel();
            this.splitterLeft = new System.Windows.Forms.Splitter();
            this.pnLeft = new System.Windows.Forms.Panel();
            this.menu = new System.Windows.Forms.ToolStrip();
            this.btSystem = new System.Windows.Forms.ToolStripButton();
            this.btWind = new MelteRio.Controls.FToolStripSplitButton();
            this.btWindBySNiP = new MelteRio.Controls.FToolStripMenuItem();
            this.btWindCalc = new MelteRio.Controls.FToolStripMenuItem();
            this.btWindDeflect = new MelteRio.Controls.FToolStripMenuItem();
            this.btWindCalcAndDeflect = new MelteRio.Controls.FToolStripMenuItem();
            this.btWindCoefAero = new MelteRio.Controls.FToolStripMenuItem();
            this.btWindOff = new MelteRio.Controls.FToolStripMenuItem();
            this.btWindPlusMinus = new MelteRio.Controls.FToolStripSplitButton();
            this.btWindPlusAndMinus = new MelteRio.Controls.FToolStripMenuItem();
            this.btWindPlusEqualMinus = new MelteRio.Controls.FToolStripMenuItem();
            this.btWindOnlyMinus = new MelteRio.Controls.FToolStripMenuItem();
            this.btIsKner = new MelteRio.Controls.FToolStripSplitButton();
            this.btKnerNo = new MelteRio.Controls.FToolStripMenuItem();
            this.btKnerAll = new MelteRio.Controls.FToolStripMenuItem();
            this.btKnerIndividual = new MelteRio.Controls.FToolStripMenuItem();
            this.btIsKnerTop = new System.Windows.Forms.ToolStripButton();
            this.btIsWeight = new System.Windows.Forms.ToolStripButton();
            this.btHasHProfile = new MelteRio.Controls.FToolStripSplitButton();
            this.btHProfileNo = new MelteRio.Controls.FToolStripMenuItem();
            this.btHProfileAll = new MelteRio.Controls.FToolStripMenuItem();
            this.btHProfile1 = new MelteRio.Controls.FToolStripMenuItem();
            this.btHProfile2 = new MelteRio.Controls.FToolStripMenuItem();
            this.btHProfileOnly = new MelteRio.Controls.FToolStripMenuItem();
            this.btHProfileOnly1 = new MelteRio.Controls.FToolStripMenuItem();
            this.btIce = new MelteRio.Controls.FToolStripSplitButton();
            this.btIceIs = new MelteRio.Controls.FToolStripMenuItem();
            this.btIceDetailed = new MelteRio.Controls.FToolStripMenuItem();
            this.btIceNo = new MelteRio.Controls.FToolStripMenuItem();
            this.btIsResponsibility = new System.Windows.Forms.ToolStripButton();
            this.btIsSeismic = new System.Windows.Forms.ToolStripButton();
            this.btIsFrame = new System.Windows.Forms.ToolStripButton();
            this.btBracketsSchema = new MelteRio.Controls.FToolStripSplitButton();
            this.btBracketsSchemaAllWeight = new MelteRio.Controls.FToolStripMenuItem();
            this.btBracketsSchemaOneWeight = new MelteRio.Controls.FToolStripMenuItem();
            this.btWasherLocation = new MelteRio.Controls.FToolStripSplitButton();
            this.btWasherLocationOnAll = new MelteRio.Controls.FToolStripMenuItem();
            this.btWasherLocationOnlyWeight = new MelteRio.Controls.FToolStripMenuItem();
            this.btIsMomentWeightInVProfile = new System.Windows.Forms.ToolStripButton();
            this.btIsExtenders = new System.Windows.Forms.ToolStripButton();
            this.btVProfileConsole = new MelteRio.Controls.FToolStripSplitButton();
            this.btVProfileOnlyConsole = new MelteRio.Controls.FToolStripMenuItem();
            this.btVProfileBetweenFloor = new MelteRio.Controls.FToolStripMenuItem();
            this.btVProfileNoConsole = new MelteRio.Controls.FToolStripMenuItem();
            this.sepVPConsole = new MelteRio.Controls.FToolStripSeparator();
            this.btVProfileAnyConsole = new MelteRio.Controls.FToolStripMenuItem();
            this.btIsManyBeam = new System.Windows.Forms.ToolStripButton();
            this.btWall = new MelteRio.Controls.FToolStripSplitButton();
            this.btWallSame = new MelteRio.Controls.FToolStripMenuItem();
            this.btWallDifferent = new MelteRio.Controls.FToolStripMenuItem();
            this.btIsAnkerWind = new System.Windows.Forms.ToolStripButton();
            this.btIsCeiling = new System.Windows.Forms.ToolStripButton();
            this.btNoStandard = new System.Windows.Forms.ToolStripButton();
            this.btFemFormula = new MelteRio.Controls.FToolStripSplitButton();
            this.btFemAndFormula = new MelteRio.Controls.FToolStripMenuItem();
            this.btFormula = new MelteRio.Controls.FToolStripMenuItem();
            this.btFem = new MelteRio.Controls.FToolStripMenuItem();
            this.lbFormulaVsFem = new System.Windows.Forms.ToolStripLabel();
            this.btZone = new MelteRio.Controls.FToolStripSplitButton();
            this.btNormZone = new MelteRio.Controls.FToolStripMenuItem();
            this.btAngleZone = new MelteRio.Controls.FToolStripMenuItem();
            this.btUserParamBySNIP = new MelteRio.Controls.FToolStripSplitButton();
            this.bt95BySnip = new MelteRio.Controls.FToolStripMenuItem();
            this.bt100BySnip = new MelteRio.Controls.FToolStripMenuItem();
            this.sepBy100Snip = new MelteRio.Controls.FToolStripSeparator();
            this.bt250BySnip = new MelteRio.Controls.FToolStripMenuItem();
            this.bt500BySnip = new MelteRio.Controls.FToolStripMenuItem();
            this.bt1000BySnip = new MelteRio.Controls.FToolStripMenuItem();
            this.btSettings = new MelteRio.Controls.FToolStripSplitButton();
            this.btSettingCalculationTest = new MelteRio.Controls.FToolStripMenuItem();
            this.btFilter = new MelteRio.Controls.FToolStripSplitButton();
            this.btFilterOn = new MelteRio.Controls.FToolStripMenuItem();
            this.btFiltersOff = new MelteRio.Controls.FToolStripMenuItem();
            this.btFilterProfiles = new MelteRio.Controls.FToolStripMenuItem();
            this.btFilterBrackets = new MelteRio.Controls.FToolStripMenuItem();
            this.btFilterExtenders = new MelteRio.Controls.FToolStripMenuItem();
            this.separatorFilters = new MelteRio.Controls.FToolStripSeparator();
            this.btFilterWindowsHorizontal = new MelteRio.Controls.FToolStripMenuItem();
            this.btFilterWindowsVertical = new MelteRio.Controls.FToolStripMenuItem();
            this.btEdition = new MelteRio.Controls.FToolStripSplitButton();
            this.btStandardEdition = new MelteRio.Controls.FToolStripMenuItem();
            this.btProfessionalEdition = new MelteRio.Controls.FToolStripMenuItem();
            this.btBusinessEdition = new MelteRio.Controls.FToolStripMenuItem();
            this.sepEdition = new MelteRio.Controls.FToolStripSeparator();
            this.btGoToPrice = new MelteRio.Controls.FToolStripMenuItem();
            this.btCalcMode = new MelteRio.Controls.FToolStripSplitButton();
            this.btCalcModeMini = new MelteRio.Controls.FToolStripMenuItem();
            this.btCalcModeMaxVStep = new MelteRio.Controls.FToolStripMenuItem();
            this.btCalcModeMaxHStep = new MelteRio.Controls.FToolStripMenuItem();
            this.btCalcModeStandard = new MelteRio.Controls.FToolStripMenuItem();
            this.btCalcModeOptimizer = new MelteRio.Controls.FToolStripMenuItem();
            this.sepCalcMode = new MelteRio.Controls.FToolStripSeparator();
            this.btCalculationTopProfile = new MelteRio.Controls.FToolStripMenuItem();
            this.btCalculationVertAsTopProfile = new MelteRio.Controls.FToolStripMenuItem();
            this.btCalculationUnderWindowProfile = new MelteRio.Controls.FToolStripMenuItem();
            this.btCountry = new MelteRio.Controls.FToolStripSplitButton();
            this.btRussia = new MelteRio.Controls.FToolStripMenuItem();
            this.btKazakhstan = new MelteRio.Controls.FToolStripMenuItem();
            this.btCanada = new MelteRio.Controls.FToolStripMenuItem();
            this.btMaximize = new System.Windows.Forms.ToolStripButton();
            this.btCenter = new System.Windows.Forms.ToolStripButton();
            this.btMZeroShow = new System.Windows.Forms.ToolStripButton();
            this.btIsShowBad = new System.Windows.Forms.ToolStripButton();
            this.btIsShowValues = new System.Windows.Forms.ToolStripButton();
            this.btShowSeismic = new MelteRio.Controls.FToolStripSplitButton();
            this.btShowSeismicYesAndNo = new MelteRio.Controls.FToolStripMenuItem();
            this.btShowSeismicVertAndHor = new MelteRio.Controls.FToolStripMenuItem();
            this.btShowSeismicHor = new MelteRio.Controls.FToolStripMenuItem();
            this.btShowSeismicVert = new MelteRio.Controls.FToolStripMenuItem();
            this.btShowSeismicNo = new MelteRio.Controls.FToolStripMenuItem();
            this.btShowIce = new MelteRio.Controls.FToolStripSplitButton();
            this.btShowIceYesAndNo = new MelteRio.Controls.FToolStripMenuItem();
            this.btShowIceNo = new MelteRio.Controls.FToolStripMenuItem();
            this.btShowIceYes = new MelteRio.Controls.FToolStripMenuItem();
            this.btUndo = new System.Windows.Forms.ToolStripButton();
            this.btRedo = new System.Windows.Forms.ToolStripButton();
            this.btShortDetailed = new MelteRio.Controls.FToolStripSplitButton();
            this.btShort = new MelteRio.Controls.FToolStripMenuItem();
            this.btDetailed = new MelteRio.Controls.FToolStripMenuItem();
            this.pnOkCancel.SuspendLayout();
            this.pnFill.SuspendLayout();
            this.pnMain.SuspendLayout();
            this.menu.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnOkCancel
            // 
            this.pnOkCancel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnOkCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.pnOkCancel.ColumnCount = 3;
            this.pnOkCancel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnOkCancel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnOkCancel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnOkCancel.Controls.Add(this.btCancel, 2, 0);
            this.pnOkCancel.Controls.Add(this.btOk, 1, 0);
            this.pnOkCancel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnOkCancel.Location = new System.Drawing.Point(0, 717);
            this.pnOkCancel.Margin = new System.Windows.Forms.Padding(5);
            this.pnOkCancel.Name = "pnOkCancel";
            this.pnOkCancel.RowCount = 1;
            this.pnOkCancel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnOkCancel.Size = new System.Drawing.Size(984, 44);
            this.pnOkCancel.TabIndex = 20;
            // 
            // btCancel
            // 
            this.btCancel.AutoSize = true;
            this.btCancel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancel.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btCancel.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btCancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DimGray;
            this.btCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btCancel.Location = new System.Drawing.Point(905, 6);
            this.btCancel.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(74, 32);
            this.btCancel.TabIndex = 1;
            this.btCancel.Text = "Отмена";
            this.btCancel.UseVisualStyleBackColor = false;
            // 
            // btOk
            // 
            this.btOk.AutoSize = true;
            this.btOk.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btOk.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btOk.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btOk.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DimGray;
            this.btOk.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btOk.Location = new System.Drawing.Point(794, 6);
            this.btOk.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(101, 32);
            this.btOk.TabIndex = 0;
            this.btOk.Text = "Применить";
            this.btOk.UseVisualStyleBackColor = false;
            // 
            // btOld
            // 
            this.btOld.BorderColor = System.Drawing.Color.Black;
            this.btOld.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btOld.Checked = false;
            this.btOld.Dock = System.Windows.Forms.DockStyle.Top;
            this.btOld.EditButtonVisible = false;
            this.btOld.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btOld.Image = null;
            this.btOld.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btOld.IsProgressive = false;
            this.btOld.Location = new System.Drawing.Point(0, 0);
            this.btOld.Name = "btOld";
            this.btOld.OpeningControls = null;
            this.btOld.OpenOnClick = true;
            this.btOld.Size = new System.Drawing.Size(429, 32);
            this.btOld.TabIndex = 6;
            this.btOld.Text = "До пересчёта";
            this.btOld.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btOld.ToolTipText = "";
            // 
            // splitterOldNew
            // 
            this.splitterOldNew.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(75)))), ((int)(((byte)(75)))));
            this.splitterOldNew.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitterOldNew.Location = new System.Drawing.Point(0, 232);
            this.splitterOldNew.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.splitterOldNew.Name = "splitterOldNew";
            this.splitterOldNew.Size = new System.Drawing.Size(429, 5);
            this.splitterOldNew.TabIndex = 22;
            this.splitterOldNew.TabStop = false;
            // 
            // btNew
            // 
            this.btNew.BorderColor = System.Drawing.Color.Black;
            this.btNew.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btNew.Checked = false;
            this.btNew.Dock = System.Windows.Forms.DockStyle.Top;
            this.btNew.EditButtonVisible = false;
            this.btNew.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btNew.Image = null;
            this.btNew.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btNew.IsProgressive = false;
            this.btNew.Location = new System.Drawing.Point(0, 237);
            this.btNew.Name = "btNew";
            this.btNew.OpeningControls = null;
            this.btNew.OpenOnClick = true;
            this.btNew.Size = new System.Drawing.Size(429, 32);
            this.btNew.TabIndex = 7;
            this.btNew.Text = "После пересчёта";
            this.btNew.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btNew.ToolTipText = "";
            // 
            // splitterNewCompare
            // 
            this.splitterNewCompare.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(75)))), ((int)(((byte)(75)))));
            this.splitterNewCompare.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitterNewCompare.Location = new System.Drawing.Point(0, 469);
            this.splitterNewCompare.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.splitterNewCompare.Name = "splitterNewCompare";
            this.splitterNewCompare.Size = new System.Drawing.Size(429, 5);
            this.splitterNewCompare.TabIndex = 31;
            this.splitterNewCompare.TabStop = false;
            // 
            // btCompare
            // 
            this.btCompare.BorderColor = System.Drawing.Color.Black;
            this.btCompare.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btCompare.Checked = false;
            this.btCompare.Dock = System.Windows.Forms.DockStyle.Top;
            this.btCompare.EditButtonVisible = false;
            this.btCompare.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btCompare.Image = null;
            this.btCompare.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btCompare.IsProgressive = false;
            this.btCompare.Location = new System.Drawing.Point(0, 474);
            this.btCompare.Name = "btCompare";
            this.btCompare.OpeningControls = null;
            this.btCompare.OpenOnClick = true;
            this.btCompare.Size = new System.Drawing.Size(429, 32);
            this.btCompare.TabIndex = 7;
            this.btCompare.Text = "Разница, %";
            this.btCompare.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btCompare.ToolTipText = "";
            // 
            // pnFill
            // 
            this.pnFill.Controls.Add(this.gridCompare);
            this.pnFill.Controls.Add(this.btCompare);
            this.pnFill.Controls.Add(this.splitterNewCompare);
            this.pnFill.Controls.Add(this.gridNew);
            this.pnFill.Controls.Add(this.btNew);
            this.pnFill.Controls.Add(this.splitterOldNew);
            this.pnFill.Controls.Add(this.gridOld);
            this.pnFill.Controls.Add(this.btOld);
            this.pnFill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnFill.Location = new System.Drawing.Point(555, 0);
            this.pnFill.Name = "pnFill";
            this.pnFill.Size = new System.Drawing.Size(429, 646);
            this.pnFill.TabIndex = 6;
            // 
            // gridCompare
            // 
            this.gridCompare.AllowDrag = true;
            this.gridCompare.AutoSizeMinHeight = 20;
            this.gridCompare.AutoSizeMinWidth = 20;
            this.gridCompare.AutoStretchColumnsToFitWidth = false;
            this.gridCompare.AutoStretchRowsToFitHeight = false;
            this.gridCompare.BorderColor = System.Drawing.Color.Black;
            this.gridCompare.CellBackColor = System.Drawing.Color.White;
            this.gridCompare.Compare = null;
            this.gridCompare.ContextMenuStyle = SourceGrid2.ContextMenuStyle.None;
            this.gridCompare.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCompare.FocusStyle = SourceGrid2.FocusStyle.None;
            this.gridCompare.GridToolTipActive = true;
            this.gridCompare.IsAutoSizeHeight = false;
            this.gridCompare.IsCompare = true;
            this.gridCompare.IsSelected = null;
            this.gridCompare.Location = new System.Drawing.Point(0, 506);
            this.gridCompare.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridCompare.Name = "gridCompare";
            this.gridCompare.ReadOnly = true;
            this.gridCompare.Size = new System.Drawing.Size(429, 140);
            this.gridCompare.SpecialKeys = SourceGrid2.GridSpecialKeys.Default;
            this.gridCompare.TabIndex = 22;
            this.gridCompare.DoubleClick += new System.EventHandler(this.gridNew_CellDoubleClick);
            // 
            // gridNew
            // 
            this.gridNew.AllowDrag = true;
            this.gridNew.AutoSizeMinHeight = 20;
            this.gridNew.AutoSizeMinWidth = 20;
            this.gridNew.AutoStretchColumnsToFitWidth = false;
            this.gridNew.AutoStretchRowsToFitHeight = false;
            this.gridNew.BorderColor = System.Drawing.Color.Black;
            this.gridNew.CellBackColor = System.Drawing.Color.White;
            this.gridNew.Compare = null;
            this.gridNew.ContextMenuStyle = SourceGrid2.ContextMenuStyle.None;
            this.gridNew.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridNew.FocusStyle = SourceGrid2.FocusStyle.None;
            this.gridNew.GridToolTipActive = true;
            this.gridNew.IsAutoSizeHeight = false;
            this.gridNew.IsCompare = true;
            this.gridNew.IsSelected = null;
            this.gridNew.Location = new System.Drawing.Point(0, 269);
            this.gridNew.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridNew.Name = "gridNew";
            this.gridNew.ReadOnly = true;
            this.gridNew.Size = new System.Drawing.Size(429, 200);
            this.gridNew.SpecialKeys = SourceGrid2.GridSpecialKeys.Default;
            this.gridNew.TabIndex = 22;
            this.gridNew.DoubleClick += new System.EventHandler(this.gridNew_CellDoubleClick);
            // 
            // gridOld
            // 
            this.gridOld.AllowDrag = true;
            this.gridOld.AutoSizeMinHeight = 20;
            this.gridOld.AutoSizeMinWidth = 20;
            this.gridOld.AutoStretchColumnsToFitWidth = false;
            this.gridOld.AutoStretchRowsToFitHeight = false;
            this.gridOld.BorderColor = System.Drawing.Color.Black;
            this.gridOld.CellBackColor = System.Drawing.Color.White;
            this.gridOld.Compare = null;
            this.gridOld.ContextMenuStyle = SourceGrid2.ContextMenuStyle.None;
            this.gridOld.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridOld.FocusStyle = SourceGrid2.FocusStyle.None;
            this.gridOld.GridToolTipActive = true;
            this.gridOld.IsAutoSizeHeight = false;
            this.gridOld.IsCompare = true;
            this.gridOld.IsSelected = null;
            this.gridOld.Location = new System.Drawing.Point(0, 32);
            this.gridOld.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridOld.Name = "gridOld";
            this.gridOld.ReadOnly = true;
            this.gridOld.Size = new System.Drawing.Size(429, 200);
            this.gridOld.SpecialKeys = SourceGrid2.GridSpecialKeys.Default;
            this.gridOld.TabIndex = 21;
            this.gridOld.ValueChanged += new SourceGrid2.ValueChangedEventHandler(this.gridOld_ValueChanged);
            this.gridOld.DoubleClick += new System.EventHandler(this.gridOld_CellDoubleClick);
            // 
            // pnMain
            // 
            this.pnMain.Controls.Add(this.pnFill);
            this.pnMain.Controls.Add(this.splitterLeft);
            this.pnMain.Controls.Add(this.pnLeft);
            this.pnMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnMain.Location = new System.Drawing.Point(0, 71);
            this.pnMain.Name = "pnMain";
            this.pnMain.Size = new System.Drawing.Size(984, 646);
            this.pnMain.TabIndex = 6;
            // 
            // splitterLeft
            // 
            this.splitterLeft.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(75)))), ((int)(((byte)(75)))));
            this.splitterLeft.Location = new System.Drawing.Point(550, 0);
            this.splitterLeft.Name = "splitterLeft";
            this.splitterLeft.Size = new System.Drawing.Size(5, 646);
            this.splitterLeft.TabIndex = 6;
            this.splitterLeft.TabStop = false;
            // 
            // pnLeft
            // 
            this.pnLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnLeft.Location = new System.Drawing.Point(0, 0);
            this.pnLeft.Name = "pnLeft";
            this.pnLeft.Size = new System.Drawing.Size(550, 646);
            this.pnLeft.TabIndex = 21;
            // 
            // menu
            // 
            this.menu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.menu.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.menu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.menu.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btSystem,
            this.btWind,
            this.btWindPlusMinus,
            this.btIsKner,
            this.btIsKnerTop,
            this.btIsWeight,
            this.btHasHProfile,
            this.btIce,
            this.btIsResponsibility,
            this.btIsSeismic,
            this.btIsFrame,
            this.btBracketsSchema,
            this.btWasherLocation,
            this.btIsMomentWeightInVProfile,
            this.btIsExtenders,
            this.btVProfileConsole,
            this.btIsManyBeam,
            this.btWall,
            this.btIsAnkerWind,
            this.btIsCeiling,
            this.btNoStandard,
            this.btFemFormula,
            this.lbFormulaVsFem,
            this.btZone,
            this.btUserParamBySNIP,
            this.btSettings,
            this.btFilter,
            this.btEdition,
            this.btCalcMode,
            this.btCountry,
            this.btMaximize,
            this.btCenter,
            this.btMZeroShow,
            this.btIsShowBad,
            this.btIsShowValues,
            this.btShowSeismic,
            this.btShowIce,
            this.btUndo,
            this.btRedo,
            this.btShortDetailed});
            this.menu.Location = new System.Drawing.Point(0, 0);
            this.menu.Name = "menu";
            this.menu.Size = new System.Drawing.Size(984, 71);
            this.menu.TabIndex = 21;
            this.menu.Text = "menu";
            // 
            // btSystem
            // 
            this.btSystem.ForeColor = System.Drawing.Color.White;
            this.btSystem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btSystem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btSystem.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.btSystem.Name = "btSystem";
            this.btSystem.Size = new System.Drawing.Size(61, 71);
            this.btSystem.Text = "Система";
            this.btSystem.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btSystem.ToolTipText = "Выберите навесную фасадную систему";
            // 
            // btWind
            // 
            this.btWind.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btWind.DefaultForeColor = System.Drawing.Color.White;
            this.btWind.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btWindBySNiP,
            this.btWindCalc,
            this.btWindDeflect,
            this.btWindCalcAndDeflect,
            this.btWindCoefAero,
            this.btWindOff});
            this.btWind.ForeColor = System.Drawing.Color.White;
            this.btWind.Image = Properties.Resources.WindCalculated;
            this.btWind.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btWind.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btWind.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btWind.Name = "btWind";
            this.btWind.Size = new System.Drawing.Size(64, 69);
            this.btWind.Text = "Ветер";
            this.btWind.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btWind.ToolTipText = "Ветровая нагрузка: по нормативу/ по результатам исследований";
            // 
            // btWindBySNiP
            // 
            this.btWindBySNiP.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btWindBySNiP.DefaultForeColor = System.Drawing.Color.White;
            this.btWindBySNiP.ForeColor = System.Drawing.Color.White;
            this.btWindBySNiP.Image = Properties.Resources.WindCalculated;
            this.btWindBySNiP.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btWindBySNiP.Name = "btWindBySNiP";
            this.btWindBySNiP.Size = new System.Drawing.Size(356, 54);
            this.btWindBySNiP.Text = "По СП 20.13330";
            this.btWindBySNiP.ToolTipText = "Стандартный расчет ветровой нагрузки по СП 20.13330";
            // 
            // btWindCalc
            // 
            this.btWindCalc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btWindCalc.DefaultForeColor = System.Drawing.Color.White;
            this.btWindCalc.ForeColor = System.Drawing.Color.White;
            this.btWindCalc.Image = Properties.Resources.WindFixed;
            this.btWindCalc.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btWindCalc.Name = "btWindCalc";
            this.btWindCalc.Size = new System.Drawing.Size(356, 54);
            this.btWindCalc.Text = "По расчётному значению";
            this.btWindCalc.ToolTipText = "Расчётная ветровая нагрузка принимается на основании испытаний или компьютерного " +
"моделирования.\r\nНормативная ветровая нагрузка определяется путем деления расчётно" +
"й нагрузки на коэффициенты надежности.";
            // 
            // btWindDeflect
            // 
            this.btWindDeflect.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btWindDeflect.DefaultForeColor = System.Drawing.Color.White;
            this.btWindDeflect.ForeColor = System.Drawing.Color.White;
            this.btWindDeflect.Image = Properties.Resources.WindFixedDeflect;
            this.btWindDeflect.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btWindDeflect.Name = "btWindDeflect";
            this.btWindDeflect.Size = new System.Drawing.Size(356, 54);
            this.btWindDeflect.Text = "По нормативному значению";
            // 
            // btWindCalcAndDeflect
            // 
            this.btWindCalcAndDeflect.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btWindCalcAndDeflect.DefaultForeColor = System.Drawing.Color.White;
            this.btWindCalcAndDeflect.ForeColor = System.Drawing.Color.White;
            this.btWindCalcAndDeflect.Image = Properties.Resources.WindFixedCalcAndDeflect;
            this.btWindCalcAndDeflect.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btWindCalcAndDeflect.Name = "btWindCalcAndDeflect";
            this.btWindCalcAndDeflect.Size = new System.Drawing.Size(356, 54);
            this.btWindCalcAndDeflect.Text = "По расчётному и нормативному значению";
            // 
            // btWindCoefAero
            // 
            this.btWindCoefAero.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btWindCoefAero.DefaultForeColor = System.Drawing.Color.White;
            this.btWindCoefAero.ForeColor = System.Drawing.Color.White;
            this.btWindCoefAero.Image = Properties.Resources.WindFixedCoefAero;
            this.btWindCoefAero.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btWindCoefAero.Name = "btWindCoefAero";
            this.btWindCoefAero.Size = new System.Drawing.Size(356, 54);
            this.btWindCoefAero.Text = "По аэродинамическому коэффициенту";
            this.btWindCoefAero.ToolTipText = "Ветровая нагрузка рассчитывается по привычной формуле, но аэродинамический коэф" +
"фициент принимается на основании испытаний или компьютерного моделирования";
            // 
            // btWindOff
            // 
            this.btWindOff.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btWindOff.DefaultForeColor = System.Drawing.Color.White;
            this.btWindOff.ForeColor = System.Drawing.Color.White;
            this.btWindOff.Image = Properties.Resources.WindOff;
            this.btWindOff.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btWindOff.Name = "btWindOff";
            this.btWindOff.Size = new System.Drawing.Size(356, 54);
            this.btWindOff.Text = "Без ветра";
            this.btWindOff.ToolTipText = "Расчёт без учёта ветровой нагрузки";
            // 
            // btWindPlusMinus
            // 
            this.btWindPlusMinus.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btWindPlusMinus.DefaultForeColor = System.Drawing.Color.White;
            this.btWindPlusMinus.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btWindPlusAndMinus,
            this.btWindPlusEqualMinus,
            this.btWindOnlyMinus});
            this.btWindPlusMinus.ForeColor = System.Drawing.Color.White;
            this.btWindPlusMinus.Image = Properties.Resources.WindPlusAndMinus;
            this.btWindPlusMinus.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btWindPlusMinus.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btWindPlusMinus.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btWindPlusMinus.Name = "btWindPlusMinus";
            this.btWindPlusMinus.Size = new System.Drawing.Size(71, 69);
            this.btWindPlusMinus.Text = "Ветер+-";
            this.btWindPlusMinus.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btWindPlusMinus.ToolTipText = "Ветровая нагрузка: отрицательная/положительная";
            // 
            // btWindPlusAndMinus
            // 
            this.btWindPlusAndMinus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btWindPlusAndMinus.DefaultForeColor = System.Drawing.Color.White;
            this.btWindPlusAndMinus.ForeColor = System.Drawing.Color.White;
            this.btWindPlusAndMinus.Image = Properties.Resources.WindPlusAndMinus;
            this.btWindPlusAndMinus.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btWindPlusAndMinus.Name = "btWindPlusAndMinus";
            this.btWindPlusAndMinus.Size = new System.Drawing.Size(342, 54);
            this.btWindPlusAndMinus.Text = "Отрицательное и положительное";
            this.btWindPlusAndMinus.ToolTipText = "Учитывать и отрицательное давление ветра и положительное. \r\nПри этом эти два зн" +
"ачения не равны численно друг другу";
            // 
            // btWindPlusEqualMinus
            // 
            this.btWindPlusEqualMinus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btWindPlusEqualMinus.DefaultForeColor = System.Drawing.Color.White;
            this.btWindPlusEqualMinus.ForeColor = System.Drawing.Color.White;
            this.btWindPlusEqualMinus.Image = Properties.Resources.WindPlusEqualMinus;
            this.btWindPlusEqualMinus.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btWindPlusEqualMinus.Name = "btWindPlusEqualMinus";
            this.btWindPlusEqualMinus.Size = new System.Drawing.Size(342, 54);
            this.btWindPlusEqualMinus.Text = "Отрицательное равно положительному";
            this.btWindPlusEqualMinus.ToolTipText = "Учитывать и отрицательное давление ветра и положительное. \r\nПри этом эти два зна" +
"чения численно равны друг другу";
            // 
            // btWindOnlyMinus
            // 
            this.btWindOnlyMinus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btWindOnlyMinus.DefaultForeColor = System.Drawing.Color.White;
            this.btWindOnlyMinus.ForeColor = System.Drawing.Color.White;
            this.btWindOnlyMinus.Image = Properties.Resources.WindOnlyMinus;
            this.btWindOnlyMinus.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btWindOnlyMinus.Name = "btWindOnlyMinus";
            this.btWindOnlyMinus.Size = new System.Drawing.Size(342, 54);
            this.btWindOnlyMinus.Text = "Только отрицательное";
            this.btWindOnlyMinus.ToolTipText = "Учитывать только отрицательное давление ветра";
            // 
            // btIsKner
            // 
            this.btIsKner.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btIsKner.DefaultForeColor = System.Drawing.Color.White;
            this.btIsKner.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btKnerNo,
            this.btKnerAll,
            this.btKnerIndividual});
            this.btIsKner.ForeColor = System.Drawing.Color.White;
            this.btIsKner.Image = Properties.Resources.NoIntermediaProfileIcon;
            this.btIsKner.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btIsKner.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btIsKner.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btIsKner.Name = "btIsKner";
            this.btIsKner.Size = new System.Drawing.Size(64, 69);
            this.btIsKner.Text = " Кнер ";
            this.btIsKner.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btIsKner.ToolTipText = resources.GetString("btIsKner.ToolTipText");
            // 
            // btKnerNo
            // 
            this.btKnerNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btKnerNo.DefaultForeColor = System.Drawing.Color.White;
            this.btKnerNo.ForeColor = System.Drawing.Color.White;
            this.btKnerNo.Image = Properties.Resources.NoIntermediaProfileIcon;
            this.btKnerNo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btKnerNo.Name = "btKnerNo";
            this.btKnerNo.Size = new System.Drawing.Size(461, 54);
            this.btKnerNo.Text = "Без промежуточных профилей";
            // 
            // btKnerAll
            // 
            this.btKnerAll.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btKnerAll.DefaultForeColor = System.Drawing.Color.White;
            this.btKnerAll.ForeColor = System.Drawing.Color.White;
            this.btKnerAll.Image = Properties.Resources.IntermediaProfileIcon;
            this.btKnerAll.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btKnerAll.Name = "btKnerAll";
            this.btKnerAll.Size = new System.Drawing.Size(461, 54);
            this.btKnerAll.Text = "Один коэффициент неразрезности для всех схем в расчёте";
            // 
            // btKnerIndividual
            // 
            this.btKnerIndividual.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btKnerIndividual.DefaultForeColor = System.Drawing.Color.White;
            this.btKnerIndividual.ForeColor = System.Drawing.Color.White;
            this.btKnerIndividual.Image = Properties.Resources.IntermediaProfileIcon;
            this.btKnerIndividual.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btKnerIndividual.Name = "btKnerIndividual";
            this.btKnerIndividual.Size = new System.Drawing.Size(461, 54);
            this.btKnerIndividual.Text = "Для каждого профиля свой коэффициент неразрезности";
            // 
            // btIsKnerTop
            // 
            this.btIsKnerTop.ForeColor = System.Drawing.Color.White;
            this.btIsKnerTop.Image = Properties.Resources.IntermediaTop;
            this.btIsKnerTop.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btIsKnerTop.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btIsKnerTop.Name = "btIsKnerTop";
            this.btIsKnerTop.Size = new System.Drawing.Size(56, 68);
            this.btIsKnerTop.Text = "  Кнер  ";
            this.btIsKnerTop.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btIsKnerTop.ToolTipText = "Укажите является ли профиль промежуточным и назначьте при необходимости коэффици" +
"ент неразрезности.\r\nНеобходимо в случае крепления одной плиты облицовки на три и" +
" более горизонтальных профиля";
            // 
            // btIsWeight
            // 
            this.btIsWeight.ForeColor = System.Drawing.Color.White;
            this.btIsWeight.Image = Properties.Resources.Weight48;
            this.btIsWeight.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btIsWeight.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btIsWeight.Name = "btIsWeight";
            this.btIsWeight.Size = new System.Drawing.Size(56, 68);
            this.btIsWeight.Text = "   Вес   ";
            this.btIsWeight.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btIsWeight.ToolTipText = "Укажите действует ли на профиль весовая нагрузка";
            this.btIsWeight.Click += new System.EventHandler(this.btIsWeight_Click);
            // 
            // btHasHProfile
            // 
            this.btHasHProfile.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btHasHProfile.DefaultForeColor = System.Drawing.Color.White;
            this.btHasHProfile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btHProfileNo,
            this.btHProfileAll,
            this.btHProfile1,
            this.btHProfile2,
            this.btHProfileOnly,
            this.btHProfileOnly1});
            this.btHasHProfile.ForeColor = System.Drawing.Color.White;
            this.btHasHProfile.Image = Properties.Resources.NoHProfileBottomIcon;
            this.btHasHProfile.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btHasHProfile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btHasHProfile.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btHasHProfile.Name = "btHasHProfile";
            this.btHasHProfile.Size = new System.Drawing.Size(64, 69);
            this.btHasHProfile.Text = "Тип";
            this.btHasHProfile.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btHasHProfile.ToolTipText = "Тип системы";
            // 
            // btHProfileNo
            // 
            this.btHProfileNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btHProfileNo.DefaultForeColor = System.Drawing.Color.White;
            this.btHProfileNo.ForeColor = System.Drawing.Color.White;
            this.btHProfileNo.Image = Properties.Resources.NoHProfileBottomIcon;
            this.btHProfileNo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btHProfileNo.Name = "btHProfileNo";
            this.btHProfileNo.Size = new System.Drawing.Size(747, 54);
            this.btHProfileNo.Text = "Вертикальная система (без горизонтальных профилей)";
            this.btHProfileNo.ToolTipText = "Вертикальный профиль крепится к кронштейнам напрямую, без горизонтальных профилей" +
"";
            // 
            // btHProfileAll
            // 
            this.btHProfileAll.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btHProfileAll.DefaultForeColor = System.Drawing.Color.White;
            this.btHProfileAll.ForeColor = System.Drawing.Color.White;
            this.btHProfileAll.Image = Properties.Resources.AllHProfileBottomIcon;
            this.btHProfileAll.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btHProfileAll.Name = "btHProfileAll";
            this.btHProfileAll.Size = new System.Drawing.Size(747, 54);
            this.btHProfileAll.Text = "Горизонтально-вертикальная система (гор. профили на всех кронштейнах)";
            this.btHProfileAll.ToolTipText = "Вертикальный профиль крепится к  горизонтальным профилям, которые в свою очередь" +
" крепятся к кронштейнам";
            // 
            // btHProfile1
            // 
            this.btHProfile1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btHProfile1.DefaultForeColor = System.Drawing.Color.White;
            this.btHProfile1.ForeColor = System.Drawing.Color.White;
            this.btHProfile1.Image = Properties.Resources.OnlyWeightHProfileBottomIcon;
            this.btHProfile1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btHProfile1.Name = "btHProfile1";
            this.btHProfile1.Size = new System.Drawing.Size(747, 54);
            this.btHProfile1.Text = "Комбинированная горизонтально-вертикальная система. Горизонтальные профили тольк" +
"о на перекрытиях";
            this.btHProfile1.ToolTipText = "На перекрытиях вертикальный профиль крепится к кронштейнам через горизонтальный " +
"профиль\r\nНа заполнении вертикальный профиль крепится напрямую к кронштейнам";
            // 
            // btHProfile2
            // 
            this.btHProfile2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btHProfile2.DefaultForeColor = System.Drawing.Color.White;
            this.btHProfile2.ForeColor = System.Drawing.Color.White;
            this.btHProfile2.Image = Properties.Resources.AllExceptWeightHProfileBottomIcon;
            this.btHProfile2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btHProfile2.Name = "btHProfile2";
            this.btHProfile2.Size = new System.Drawing.Size(747, 54);
            this.btHProfile2.Text = "Комбинированная горизонтально-вертикальная система. Горизонтальные профили тольк" +
"о на заполнении";
            this.btHProfile2.ToolTipText = "На перекрытиях вертикальный профиль крепится напрямую к кронштейнам\r\nНа заполнени" +
"и вертикальный профиль крепится к кронштейнам через горизонтальный профиль";
            // 
            // btHProfileOnly
            // 
            this.btHProfileOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btHProfileOnly.DefaultForeColor = System.Drawing.Color.White;
            this.btHProfileOnly.ForeColor = System.Drawing.Color.White;
            this.btHProfileOnly.Image = Properties.Resources.OnlyHProfileBottomIcon;
            this.btHProfileOnly.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btHProfileOnly.Name = "btHProfileOnly";
            this.btHProfileOnly.Size = new System.Drawing.Size(747, 54);
            this.btHProfileOnly.Text = "Горизонтальная система (без вертикальных профилей)";
            this.btHProfileOnly.ToolTipText = "Облицовка крепится напрямую к горизонтальному профилю, который в свою очередь кр" +
"епится к кронштейнам. Без вертикальных профилей.";
            // 
            // btHProfileOnly1
            // 
            this.btHProfileOnly1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btHProfileOnly1.DefaultForeColor = System.Drawing.Color.White;
            this.btHProfileOnly1.ForeColor = System.Drawing.Color.White;
            this.btHProfileOnly1.Image = Properties.Resources.OnlyHProfile1;
            this.btHProfileOnly1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btHProfileOnly1.Name = "btHProfileOnly1";
            this.btHProfileOnly1.Size = new System.Drawing.Size(747, 54);
            this.btHProfileOnly1.Text = "Комбинированная горизонтальная система (без вертикальных профилей)";
            this.btHProfileOnly1.ToolTipText = "Облицовка крепится напрямую к горизонтальному профилю на перекрытии, на заполнен" +
"ии облицовка крепится к кронштейнам напрямую.";
            // 
            // btIce
            // 
            this.btIce.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btIce.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btIce.DefaultForeColor = System.Drawing.Color.White;
            this.btIce.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btIceIs,
            this.btIceDetailed,
            this.btIceNo});
            this.btIce.ForeColor = System.Drawing.Color.White;
            this.btIce.Image = Properties.Resources.SummerWinter48;
            this.btIce.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btIce.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btIce.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btIce.Name = "btIce";
            this.btIce.Size = new System.Drawing.Size(67, 69);
            this.btIce.Text = "Период";
            this.btIce.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btIce.ToolTipText = "Выполнять расчет в летний и зимний период";
            // 
            // btIceIs
            // 
            this.btIceIs.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btIceIs.DefaultForeColor = System.Drawing.Color.White;
            this.btIceIs.ForeColor = System.Drawing.Color.White;
            this.btIceIs.Image = Properties.Resources.SummerWinter48;
            this.btIceIs.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btIceIs.Name = "btIceIs";
            this.btIceIs.Size = new System.Drawing.Size(797, 54);
            this.btIceIs.Text = "Расчет летнего и зимнего периода (с учетом гололёдной нагрузки)";
            this.btIceIs.ToolTipText = "Расчёт на наихудшее из сочетаний \"вес+ветер\" или \"вес+ветер+гололёд\"";
            // 
            // btIceDetailed
            // 
            this.btIceDetailed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btIceDetailed.DefaultForeColor = System.Drawing.Color.White;
            this.btIceDetailed.ForeColor = System.Drawing.Color.White;
            this.btIceDetailed.Image = Properties.Resources.SummerWinter48;
            this.btIceDetailed.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btIceDetailed.Name = "btIceDetailed";
            this.btIceDetailed.Size = new System.Drawing.Size(797, 54);
            this.btIceDetailed.Text = "Расчет летнего и зимнего периода (с учетом гололёдной нагрузки) с указанием коэ" +
"ффициента покрытия гололёдом";
            this.btIceDetailed.ToolTipText = resources.GetString("btIceDetailed.ToolTipText");
            // 
            // btIceNo
            // 
            this.btIceNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btIceNo.DefaultForeColor = System.Drawing.Color.White;
            this.btIceNo.ForeColor = System.Drawing.Color.White;
            this.btIceNo.Image = Properties.Resources.Summer48;
            this.btIceNo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btIceNo.Name = "btIceNo";
            this.btIceNo.Size = new System.Drawing.Size(797, 54);
            this.btIceNo.Text = "Расчет только летнего периода (без учета гололёдной нагрузки)";
            this.btIceNo.ToolTipText = "Расчёт только на сочетание\"вес+ветер\"";
            // 
            // btIsResponsibility
            // 
            this.btIsResponsibility.ForeColor = System.Drawing.Color.White;
            this.btIsResponsibility.Image = Properties.Resources.ResponsibilityIcon;
            this.btIsResponsibility.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btIsResponsibility.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btIsResponsibility.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btIsResponsibility.Name = "btIsResponsibility";
            this.btIsResponsibility.Size = new System.Drawing.Size(77, 69);
            this.btIsResponsibility.Text = "Ответств…";
            this.btIsResponsibility.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btIsResponsibility.ToolTipText = "Здание повышенной ответственности";
            // 
            // btIsSeismic
            // 
            this.btIsSeismic.ForeColor = System.Drawing.Color.White;
            this.btIsSeismic.Image = Properties.Resources.Seismic;
            this.btIsSeismic.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btIsSeismic.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btIsSeismic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btIsSeismic.Name = "btIsSeismic";
            this.btIsSeismic.Size = new System.Drawing.Size(68, 69);
            this.btIsSeismic.Text = "Сейсмика";
            this.btIsSeismic.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btIsSeismic.ToolTipText = "Сейсмические воздействия";
            this.btIsSeismic.Click += new System.EventHandler(this.btIsSeismic_Click);
            // 
            // btIsFrame
            // 
            this.btIsFrame.ForeColor = System.Drawing.Color.White;
            this.btIsFrame.Image = Properties.Resources.Frame;
            this.btIsFrame.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btIsFrame.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btIsFrame.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btIsFrame.Name = "btIsFrame";
            this.btIsFrame.Size = new System.Drawing.Size(77, 69);
            this.btIsFrame.Text = "   Фермы   ";
            this.btIsFrame.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btIsFrame.ToolTipText = "Добавить в исходные данные для расчета кронштейны-фермы";
            // 
            // btBracketsSchema
            // 
            this.btBracketsSchema.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btBracketsSchema.DefaultForeColor = System.Drawing.Color.White;
            this.btBracketsSchema.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btBracketsSchemaAllWeight,
            this.btBracketsSchemaOneWeight});
            this.btBracketsSchema.ForeColor = System.Drawing.Color.White;
            this.btBracketsSchema.Image = Properties.Resources.AllWeightBracketsSchema;
            this.btBracketsSchema.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btBracketsSchema.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btBracketsSchema.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btBracketsSchema.Name = "btBracketsSchema";
            this.btBracketsSchema.Size = new System.Drawing.Size(73, 69);
            this.btBracketsSchema.Text = "Кронш…";
            this.btBracketsSchema.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btBracketsSchema.ToolTipText = "Кронштейны: Все несущие/ несущие и опорные";
            // 
            // btBracketsSchemaAllWeight
            // 
            this.btBracketsSchemaAllWeight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btBracketsSchemaAllWeight.Checked = true;
            this.btBracketsSchemaAllWeight.CheckOnClick = true;
            this.btBracketsSchemaAllWeight.CheckState = System.Windows.Forms.CheckState.Checked;
            this.btBracketsSchemaAllWeight.DefaultForeColor = System.Drawing.Color.White;
            this.btBracketsSchemaAllWeight.ForeColor = System.Drawing.Color.White;
            this.btBracketsSchemaAllWeight.Image = Properties.Resources.AllWeightBracketsSchema;
            this.btBracketsSchemaAllWeight.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btBracketsSchemaAllWeight.Name = "btBracketsSchemaAllWeight";
            this.btBracketsSchemaAllWeight.Size = new System.Drawing.Size(259, 54);
            this.btBracketsSchemaAllWeight.Text = "Все несущие";
            // 
            // btBracketsSchemaOneWeight
            // 
            this.btBracketsSchemaOneWeight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btBracketsSchemaOneWeight.CheckOnClick = true;
            this.btBracketsSchemaOneWeight.DefaultForeColor = System.Drawing.Color.White;
            this.btBracketsSchemaOneWeight.ForeColor = System.Drawing.Color.White;
            this.btBracketsSchemaOneWeight.Image = Properties.Resources.OneWeightBracketsSchema;
            this.btBracketsSchemaOneWeight.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btBracketsSchemaOneWeight.Name = "btBracketsSchemaOneWeight";
            this.btBracketsSchemaOneWeight.Size = new System.Drawing.Size(259, 54);
            this.btBracketsSchemaOneWeight.Text = "Один несущий и опорные";
            // 
            // btWasherLocation
            // 
            this.btWasherLocation.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btWasherLocation.DefaultForeColor = System.Drawing.Color.White;
            this.btWasherLocation.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btWasherLocationOnAll,
            this.btWasherLocationOnlyWeight});
            this.btWasherLocation.ForeColor = System.Drawing.Color.White;
            this.btWasherLocation.Image = Properties.Resources.WasherOnAll;
            this.btWasherLocation.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btWasherLocation.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btWasherLocation.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btWasherLocation.Name = "btWasherLocation";
            this.btWasherLocation.Size = new System.Drawing.Size(66, 69);
            this.btWasherLocation.Text = "Шайбы";
            this.btWasherLocation.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btWasherLocation.ToolTipText = "Шайбы только на всех кронштейнах или только на несущих";
            // 
            // btWasherLocationOnAll
            // 
            this.btWasherLocationOnAll.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btWasherLocationOnAll.Checked = true;
            this.btWasherLocationOnAll.CheckOnClick = true;
            this.btWasherLocationOnAll.CheckState = System.Windows.Forms.CheckState.Checked;
            this.btWasherLocationOnAll.DefaultForeColor = System.Drawing.Color.White;
            this.btWasherLocationOnAll.ForeColor = System.Drawing.Color.White;
            this.btWasherLocationOnAll.Image = Properties.Resources.WasherOnAll;
            this.btWasherLocationOnAll.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btWasherLocationOnAll.Name = "btWasherLocationOnAll";
            this.btWasherLocationOnAll.Size = new System.Drawing.Size(347, 54);
            this.btWasherLocationOnAll.Text = "Шайбы только на всех кронштейнах";
            // 
            // btWasherLocationOnlyWeight
            // 
            this.btWasherLocationOnlyWeight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btWasherLocationOnlyWeight.CheckOnClick = true;
            this.btWasherLocationOnlyWeight.DefaultForeColor = System.Drawing.Color.White;
            this.btWasherLocationOnlyWeight.ForeColor = System.Drawing.Color.White;
            this.btWasherLocationOnlyWeight.Image = Properties.Resources.WasherOnWeight;
            this.btWasherLocationOnlyWeight.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btWasherLocationOnlyWeight.Name = "btWasherLocationOnlyWeight";
            this.btWasherLocationOnlyWeight.Size = new System.Drawing.Size(347, 54);
            this.btWasherLocationOnlyWeight.Text = "Шайбы только на несущих кронштейнах";
            // 
            // btIsMomentWeightInVProfile
            // 
            this.btIsMomentWeightInVProfile.ForeColor = System.Drawing.Color.White;
            this.btIsMomentWeightInVProfile.Image = Properties.Resources.DistWeightToVProfile;
            this.btIsMomentWeightInVProfile.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btIsMomentWeightInVProfile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btIsMomentWeightInVProfile.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btIsMomentWeightInVProfile.Name = "btIsMomentWeightInVProfile";
            this.btIsMomentWeightInVProfile.Size = new System.Drawing.Size(69, 69);
            this.btIsMomentWeightInVProfile.Text = "Момент...";
            this.btIsMomentWeightInVProfile.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btIsMomentWeightInVProfile.ToolTipText = "Расчёт с учётом момента от весовой нагрузки на вертикальный профиль";
            // 
            // btIsExtenders
            // 
            this.btIsExtenders.ForeColor = System.Drawing.Color.White;
            this.btIsExtenders.Image = Properties.Resources.IsExtenders;
            this.btIsExtenders.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btIsExtenders.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btIsExtenders.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btIsExtenders.Name = "btIsExtenders";
            this.btIsExtenders.Size = new System.Drawing.Size(81, 68);
            this.btIsExtenders.Text = "Удлинители";
            this.btIsExtenders.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btIsExtenders.ToolTipText = "Применять удлинители";
            // 
            // btVProfileConsole
            // 
            this.btVProfileConsole.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btVProfileConsole.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btVProfileConsole.DefaultForeColor = System.Drawing.Color.White;
            this.btVProfileConsole.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btVProfileOnlyConsole,
            this.btVProfileBetweenFloor,
            this.btVProfileNoConsole,
            this.sepVPConsole,
            this.btVProfileAnyConsole});
            this.btVProfileConsole.ForeColor = System.Drawing.Color.White;
            this.btVProfileConsole.Image = Properties.Resources.AnyConsoleIcon;
            this.btVProfileConsole.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btVProfileConsole.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btVProfileConsole.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btVProfileConsole.Name = "btVProfileConsole";
            this.btVProfileConsole.Size = new System.Drawing.Size(64, 68);
            this.btVProfileConsole.Text = "Схема";
            this.btVProfileConsole.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btVProfileConsole.ToolTipText = "Выбор вертикальных направляющих по типу сопряжения:\r\n-Крепление только в межэтажные перекрытия" +
"\r\n-Крепление только без консолей\r\n-Крепление только с консолями\r\n-Не важно";
            // 
            // btVProfileOnlyConsole
            // 
            this.btVProfileOnlyConsole.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btVProfileOnlyConsole.DefaultForeColor = System.Drawing.Color.White;
            this.btVProfileOnlyConsole.ForeColor = System.Drawing.Color.White;
            this.btVProfileOnlyConsole.Image = Properties.Resources.OnlyConsoleIcon;
            this.btVProfileOnlyConsole.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btVProfileOnlyConsole.Name = "btVProfileOnlyConsole";
            this.btVProfileOnlyConsole.Size = new System.Drawing.Size(624, 54);
            this.btVProfileOnlyConsole.Text = "Стандартные схемы";
            this.btVProfileOnlyConsole.ToolTipText = "Схемы, в которых направляющие крепятся к различным кронштейнам независимо друг от" +
" друга";
            // 
            // btVProfileBetweenFloor
            // 
            this.btVProfileBetweenFloor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btVProfileBetweenFloor.DefaultForeColor = System.Drawing.Color.White;
            this.btVProfileBetweenFloor.ForeColor = System.Drawing.Color.White;
            this.btVProfileBetweenFloor.Image = Properties.Resources.BetweenFloorConsoleIcon;
            this.btVProfileBetweenFloor.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btVProfileBetweenFloor.Name = "btVProfileBetweenFloor";
            this.btVProfileBetweenFloor.Size = new System.Drawing.Size(624, 54);
            this.btVProfileBetweenFloor.Text = "Крепление только в межэтажные перекрытия";
            this.btVProfileBetweenFloor.ToolTipText = "Однопролётные схемы со стыковкой профилей на одном кронштейне";
            // 
            // btVProfileNoConsole
            // 
            this.btVProfileNoConsole.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btVProfileNoConsole.DefaultForeColor = System.Drawing.Color.White;
            this.btVProfileNoConsole.ForeColor = System.Drawing.Color.White;
            this.btVProfileNoConsole.Image = Properties.Resources.NoConsoleIcon;
            this.btVProfileNoConsole.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btVProfileNoConsole.Name = "btVProfileNoConsole";
            this.btVProfileNoConsole.Size = new System.Drawing.Size(624, 54);
            this.btVProfileNoConsole.Text = "Крепление в межэтажные перекрытия с возможными промежуточными кронштейнами";
            this.btVProfileNoConsole.ToolTipText = "Одно- и более- пролётные схемы со стыковкой профилей на одном кронштейне";
            // 
            // sepVPConsole
            // 
            this.sepVPConsole.AutoSize = false;
            this.sepVPConsole.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.sepVPConsole.ForeColor = System.Drawing.SystemColors.Control;
            this.sepVPConsole.Name = "sepVPConsole";
            this.sepVPConsole.Size = new System.Drawing.Size(621, 1);
            // 
            // btVProfileAnyConsole
            // 
            this.btVProfileAnyConsole.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btVProfileAnyConsole.Checked = true;
            this.btVProfileAnyConsole.CheckState = System.Windows.Forms.CheckState.Checked;
            this.btVProfileAnyConsole.DefaultForeColor = System.Drawing.Color.White;
            this.btVProfileAnyConsole.ForeColor = System.Drawing.Color.White;
            this.btVProfileAnyConsole.Image = Properties.Resources.AnyConsoleIcon;
            this.btVProfileAnyConsole.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btVProfileAnyConsole.Name = "btVProfileAnyConsole";
            this.btVProfileAnyConsole.Size = new System.Drawing.Size(624, 54);
            this.btVProfileAnyConsole.Text = "Все схемы";
            // 
            // btIsManyBeam
            // 
            this.btIsManyBeam.ForeColor = System.Drawing.Color.White;
            this.btIsManyBeam.Image = Properties.Resources.ProfileInset;
            this.btIsManyBeam.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btIsManyBeam.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btIsManyBeam.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btIsManyBeam.Name = "btIsManyBeam";
            this.btIsManyBeam.Size = new System.Drawing.Size(67, 68);
            this.btIsManyBeam.Text = "Соедин...";
            this.btIsManyBeam.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btIsManyBeam.ToolTipText = "Межэтажные схемы, связанные вставками в многопролетную схему";
            // 
            // btWall
            // 
            this.btWall.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btWall.DefaultForeColor = System.Drawing.Color.White;
            this.btWall.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btWallSame,
            this.btWallDifferent});
            this.btWall.ForeColor = System.Drawing.Color.White;
            this.btWall.Image = Properties.Resources.SameWallIcon;
            this.btWall.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btWall.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btWall.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btWall.Name = "btWall";
            this.btWall.Size = new System.Drawing.Size(64, 68);
            this.btWall.Text = "Стена";
            this.btWall.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btWall.ToolTipText = "Стена: однородная/из различных материалов";
            // 
            // btWallSame
            // 
            this.btWallSame.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btWallSame.CheckOnClick = true;
            this.btWallSame.DefaultForeColor = System.Drawing.Color.White;
            this.btWallSame.ForeColor = System.Drawing.Color.White;
            this.btWallSame.Image = Properties.Resources.SameWallIcon;
            this.btWallSame.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btWallSame.Name = "btWallSame";
            this.btWallSame.Size = new System.Drawing.Size(263, 54);
            this.btWallSame.Text = "Однородная стена";
            // 
            // btWallDifferent
            // 
            this.btWallDifferent.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btWallDifferent.Checked = true;
            this.btWallDifferent.CheckOnClick = true;
            this.btWallDifferent.CheckState = System.Windows.Forms.CheckState.Checked;
            this.btWallDifferent.DefaultForeColor = System.Drawing.Color.White;
            this.btWallDifferent.ForeColor = System.Drawing.Color.White;
            this.btWallDifferent.Image = Properties.Resources.DifferentWallIcon;
            this.btWallDifferent.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btWallDifferent.Name = "btWallDifferent";
            this.btWallDifferent.Size = new System.Drawing.Size(263, 54);
            this.btWallDifferent.Text = "Из различных материалов";
            // 
            // btIsAnkerWind
            // 
            this.btIsAnkerWind.ForeColor = System.Drawing.Color.White;
            this.btIsAnkerWind.Image = Properties.Resources.IsAnkerWind;
            this.btIsAnkerWind.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btIsAnkerWind.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btIsAnkerWind.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btIsAnkerWind.Name = "btIsAnkerWind";
            this.btIsAnkerWind.Size = new System.Drawing.Size(74, 68);
            this.btIsAnkerWind.Text = "Ветр.анк…";
            this.btIsAnkerWind.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btIsAnkerWind.ToolTipText = "Применять различные анкера на одном кронштейне";
            // 
            // btIsCeiling
            // 
            this.btIsCeiling.ForeColor = System.Drawing.Color.White;
            this.btIsCeiling.Image = Properties.Resources.Ceiling;
            this.btIsCeiling.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btIsCeiling.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btIsCeiling.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btIsCeiling.Name = "btIsCeiling";
            this.btIsCeiling.Size = new System.Drawing.Size(60, 68);
            this.btIsCeiling.Text = "Потолок";
            this.btIsCeiling.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btIsCeiling.ToolTipText = "Расчёт потолка";
            // 
            // btNoStandard
            // 
            this.btNoStandard.ForeColor = System.Drawing.Color.White;
            this.btNoStandard.Image = Properties.Resources.Exclusive;
            this.btNoStandard.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btNoStandard.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btNoStandard.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btNoStandard.Name = "btNoStandard";
            this.btNoStandard.Size = new System.Drawing.Size(65, 68);
            this.btNoStandard.Text = "Нестан...";
            this.btNoStandard.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btNoStandard.ToolTipText = "Добавить в исходные данные нестандартные решения";
            // 
            // btFemFormula
            // 
            this.btFemFormula.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btFemFormula.DefaultForeColor = System.Drawing.Color.White;
            this.btFemFormula.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btFemAndFormula,
            this.btFormula,
            this.btFem});
            this.btFemFormula.ForeColor = System.Drawing.Color.White;
            this.btFemFormula.Image = Properties.Resources.Formula48;
            this.btFemFormula.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btFemFormula.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btFemFormula.Name = "btFemFormula";
            this.btFemFormula.Size = new System.Drawing.Size(111, 68);
            this.btFemFormula.Text = "Формулы+МКЭ";
            this.btFemFormula.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btFemFormula.ToolTipText = "Выберите способ расчёта";
            // 
            // btFemAndFormula
            // 
            this.btFemAndFormula.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btFemAndFormula.Checked = true;
            this.btFemAndFormula.CheckState = System.Windows.Forms.CheckState.Checked;
            this.btFemAndFormula.DefaultForeColor = System.Drawing.Color.White;
            this.btFemAndFormula.ForeColor = System.Drawing.Color.White;
            this.btFemAndFormula.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btFemAndFormula.Name = "btFemAndFormula";
            this.btFemAndFormula.Size = new System.Drawing.Size(478, 22);
            this.btFemAndFormula.Text = "По формулам и по методу конечных элементов (нужен перерасчёт)";
            // 
            // btFormula
            // 
            this.btFormula.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btFormula.DefaultForeColor = System.Drawing.Color.White;
            this.btFormula.ForeColor = System.Drawing.Color.White;
            this.btFormula.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btFormula.Name = "btFormula";
            this.btFormula.Size = new System.Drawing.Size(478, 22);
            this.btFormula.Text = "По формулам (нужен перерасчёт)";
            // 
            // btFem
            // 
            this.btFem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btFem.DefaultForeColor = System.Drawing.Color.White;
            this.btFem.ForeColor = System.Drawing.Color.White;
            this.btFem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btFem.Name = "btFem";
            this.btFem.Size = new System.Drawing.Size(478, 22);
            this.btFem.Text = "Только по методу конечных элементов";
            // 
            // lbFormulaVsFem
            // 
            this.lbFormulaVsFem.ForeColor = System.Drawing.Color.White;
            this.lbFormulaVsFem.Name = "lbFormulaVsFem";
            this.lbFormulaVsFem.Size = new System.Drawing.Size(107, 16);
            this.lbFormulaVsFem.Text = "Формулы vs МКЭ";
            this.lbFormulaVsFem.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.lbFormulaVsFem.ToolTipText = "Разница в процентах между значениями, полученными по формулам и значениями, полу" +
"ченными методом конечных элементов";
            // 
            // btZone
            // 
            this.btZone.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btZone.DefaultForeColor = System.Drawing.Color.White;
            this.btZone.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btNormZone,
            this.btAngleZone});
            this.btZone.ForeColor = System.Drawing.Color.White;
            this.btZone.Image = Properties.Resources.Norm48;
            this.btZone.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btZone.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btZone.Name = "btZone";
            this.btZone.Size = new System.Drawing.Size(64, 68);
            this.btZone.Text = "Зона";
            this.btZone.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btNormZone
            // 
            this.btNormZone.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btNormZone.DefaultForeColor = System.Drawing.Color.White;
            this.btNormZone.ForeColor = System.Drawing.Color.White;
            this.btNormZone.Image = Properties.Resources.Norm48;
            this.btNormZone.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btNormZone.Name = "btNormZone";
            this.btNormZone.Size = new System.Drawing.Size(157, 54);
            this.btNormZone.Text = "Рядовая";
            // 
            // btAngleZone
            // 
            this.btAngleZone.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btAngleZone.DefaultForeColor = System.Drawing.Color.White;
            this.btAngleZone.ForeColor = System.Drawing.Color.White;
            this.btAngleZone.Image = Properties.Resources.Angle48;
            this.btAngleZone.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btAngleZone.Name = "btAngleZone";
            this.btAngleZone.Size = new System.Drawing.Size(157, 54);
            this.btAngleZone.Text = "Угловая";
            // 
            // btUserParamBySNIP
            // 
            this.btUserParamBySNIP.BackColor = System.Drawing.Color.LightSkyBlue;
            this.btUserParamBySNIP.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btUserParamBySNIP.DefaultForeColor = System.Drawing.Color.White;
            this.btUserParamBySNIP.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bt95BySnip,
            this.bt100BySnip,
            this.sepBy100Snip,
            this.bt250BySnip,
            this.bt500BySnip,
            this.bt1000BySnip});
            this.btUserParamBySNIP.ForeColor = System.Drawing.Color.White;
            this.btUserParamBySNIP.Image = Properties.Resources.BySNIP100;
            this.btUserParamBySNIP.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btUserParamBySNIP.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btUserParamBySNIP.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btUserParamBySNIP.Name = "btUserParamBySNIP";
            this.btUserParamBySNIP.Size = new System.Drawing.Size(64, 68);
            this.btUserParamBySNIP.Text = "100%";
            this.btUserParamBySNIP.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btUserParamBySNIP.ToolTipText = "Показывать схемы, нагрузки для которых в рядовой зоне не превышают допустимые (9" +
"5% или 100%)\r\nИли показывать схемы, нагрузки для которых превышают допустимые в " +
"5 раз (500%) в 10 раз (1000%)";
            // 
            // bt95BySnip
            // 
            this.bt95BySnip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.bt95BySnip.DefaultForeColor = System.Drawing.Color.White;
            this.bt95BySnip.ForeColor = System.Drawing.Color.White;
            this.bt95BySnip.Image = Properties.Resources.BySNIP95;
            this.bt95BySnip.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bt95BySnip.Name = "bt95BySnip";
            this.bt95BySnip.Size = new System.Drawing.Size(148, 54);
            this.bt95BySnip.Text = "95%";
            this.bt95BySnip.ToolTipText = "Показывать схемы, нагрузки для которых в рядовой зоне не превышают допустимые и " +
"имеют запас прочности 5%";
            // 
            // bt100BySnip
            // 
            this.bt100BySnip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.bt100BySnip.Checked = true;
            this.bt100BySnip.CheckState = System.Windows.Forms.CheckState.Checked;
            this.bt100BySnip.DefaultForeColor = System.Drawing.Color.White;
            this.bt100BySnip.ForeColor = System.Drawing.Color.White;
            this.bt100BySnip.Image = Properties.Resources.BySNIP100;
            this.bt100BySnip.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bt100BySnip.Name = "bt100BySnip";
            this.bt100BySnip.Size = new System.Drawing.Size(148, 54);
            this.bt100BySnip.Text = "100%";
            this.bt100BySnip.ToolTipText = "Показывать схемы, нагрузки для которых в рядовой зоне не превышают допустимые";
            // 
            // sepBy100Snip
            // 
            this.sepBy100Snip.AutoSize = false;
            this.sepBy100Snip.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.sepBy100Snip.ForeColor = System.Drawing.SystemColors.Control;
            this.sepBy100Snip.Name = "sepBy100Snip";
            this.sepBy100Snip.Size = new System.Drawing.Size(145, 1);
            // 
            // bt250BySnip
            // 
            this.bt250BySnip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.bt250BySnip.DefaultForeColor = System.Drawing.Color.White;
            this.bt250BySnip.ForeColor = System.Drawing.Color.White;
            this.bt250BySnip.Image = Properties.Resources.BySNIP250;
            this.bt250BySnip.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bt250BySnip.Name = "bt250BySnip";
            this.bt250BySnip.Size = new System.Drawing.Size(148, 54);
            this.bt250BySnip.Text = "250%";
            this.bt250BySnip.ToolTipText = "Показывать схемы, нагрузки для которых в рядовой зоне превышают допустимые до 2." +
"5 раз";
            // 
            // bt500BySnip
            // 
            this.bt500BySnip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.bt500BySnip.DefaultForeColor = System.Drawing.Color.White;
            this.bt500BySnip.ForeColor = System.Drawing.Color.White;
            this.bt500BySnip.Image = Properties.Resources.BySNIP500;
            this.bt500BySnip.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bt500BySnip.Name = "bt500BySnip";
            this.bt500BySnip.Size = new System.Drawing.Size(148, 54);
            this.bt500BySnip.Text = "500%";
            this.bt500BySnip.ToolTipText = "Показывать схемы, нагрузки для которых в рядовой зоне превышают допустимые до 5 " +
"раз";
            // 
            // bt1000BySnip
            // 
            this.bt1000BySnip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.bt1000BySnip.DefaultForeColor = System.Drawing.Color.White;
            this.bt1000BySnip.ForeColor = System.Drawing.Color.White;
            this.bt1000BySnip.Image = Properties.Resources.BySNIP1000;
            this.bt1000BySnip.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bt1000BySnip.Name = "bt1000BySnip";
            this.bt1000BySnip.Size = new System.Drawing.Size(148, 54);
            this.bt1000BySnip.Text = "1000%";
            this.bt1000BySnip.ToolTipText = "Показывать схемы, нагрузки для которых в рядовой зоне превышают допустимые до 10" +
" раз";
            // 
            // btSettings
            // 
            this.btSettings.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btSettings.DefaultForeColor = System.Drawing.Color.White;
            this.btSettings.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btSettingCalculationTest});
            this.btSettings.ForeColor = System.Drawing.Color.White;
            this.btSettings.Image = Properties.Resources.Settings48;
            this.btSettings.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btSettings.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btSettings.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btSettings.Name = "btSettings";
            this.btSettings.Size = new System.Drawing.Size(64, 68);
            this.btSettings.Text = "Max";
            this.btSettings.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btSettings.ToolTipText = "Применить настройки";
            // 
            // btSettingCalculationTest
            // 
            this.btSettingCalculationTest.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btSettingCalculationTest.Checked = true;
            this.btSettingCalculationTest.CheckOnClick = true;
            this.btSettingCalculationTest.CheckState = System.Windows.Forms.CheckState.Checked;
            this.btSettingCalculationTest.DefaultForeColor = System.Drawing.Color.White;
            this.btSettingCalculationTest.ForeColor = System.Drawing.Color.White;
            this.btSettingCalculationTest.Image = Properties.Resources.Settings48;
            this.btSettingCalculationTest.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btSettingCalculationTest.Name = "btSettingCalculationTest";
            this.btSettingCalculationTest.Size = new System.Drawing.Size(196, 54);
            this.btSettingCalculationTest.Text = "Максимальные";
            // 
            // btFilter
            // 
            this.btFilter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btFilter.DefaultForeColor = System.Drawing.Color.White;
            this.btFilter.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btFilterOn,
            this.btFiltersOff,
            this.btFilterProfiles,
            this.btFilterBrackets,
            this.btFilterExtenders,
            this.separatorFilters,
            this.btFilterWindowsHorizontal,
            this.btFilterWindowsVertical});
            this.btFilter.ForeColor = System.Drawing.Color.White;
            this.btFilter.Image = Properties.Resources.Filter48;
            this.btFilter.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btFilter.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btFilter.Name = "btFilter";
            this.btFilter.Size = new System.Drawing.Size(68, 68);
            this.btFilter.Text = "Фильтр";
            this.btFilter.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btFilter.ToolTipText = "Фильтр";
            // 
            // btFilterOn
            // 
            this.btFilterOn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btFilterOn.DefaultForeColor = System.Drawing.Color.White;
            this.btFilterOn.ForeColor = System.Drawing.Color.White;
            this.btFilterOn.Image = Properties.Resources.Filter48;
            this.btFilterOn.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btFilterOn.Name = "btFilterOn";
            this.btFilterOn.Size = new System.Drawing.Size(370, 54);
            this.btFilterOn.Text = "Включить все фильтры";
            // 
            // btFiltersOff
            // 
            this.btFiltersOff.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btFiltersOff.DefaultForeColor = System.Drawing.Color.White;
            this.btFiltersOff.ForeColor = System.Drawing.Color.White;
            this.btFiltersOff.Image = Properties.Resources.Filter48_NoEnabled;
            this.btFiltersOff.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btFiltersOff.Name = "btFiltersOff";
            this.btFiltersOff.Size = new System.Drawing.Size(370, 54);
            this.btFiltersOff.Text = "Выключить все фильтры";
            // 
            // btFilterProfiles
            // 
            this.btFilterProfiles.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btFilterProfiles.DefaultForeColor = System.Drawing.Color.White;
            this.btFilterProfiles.ForeColor = System.Drawing.Color.White;
            this.btFilterProfiles.Image = Properties.Resources.Filter48;
            this.btFilterProfiles.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btFilterProfiles.Name = "btFilterProfiles";
            this.btFilterProfiles.Size = new System.Drawing.Size(370, 54);
            this.btFilterProfiles.Text = "Фильтр профилей";
            // 
            // btFilterBrackets
            // 
            this.btFilterBrackets.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btFilterBrackets.DefaultForeColor = System.Drawing.Color.White;
            this.btFilterBrackets.ForeColor = System.Drawing.Color.White;
            this.btFilterBrackets.Image = Properties.Resources.Filter48;
            this.btFilterBrackets.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btFilterBrackets.Name = "btFilterBrackets";
            this.btFilterBrackets.Size = new System.Drawing.Size(370, 54);
            this.btFilterBrackets.Text = "Фильтр кронштейнов";
            // 
            // btFilterExtenders
            // 
            this.btFilterExtenders.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btFilterExtenders.DefaultForeColor = System.Drawing.Color.White;
            this.btFilterExtenders.ForeColor = System.Drawing.Color.White;
            this.btFilterExtenders.Image = Properties.Resources.Filter48;
            this.btFilterExtenders.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btFilterExtenders.Name = "btFilterExtenders";
            this.btFilterExtenders.Size = new System.Drawing.Size(370, 54);
            this.btFilterExtenders.Text = "Фильтр удлинителей";
            // 
            // separatorFilters
            // 
            this.separatorFilters.AutoSize = false;
            this.separatorFilters.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(75)))), ((int)(((byte)(75)))));
            this.separatorFilters.ForeColor = System.Drawing.SystemColors.ControlText;
            this.separatorFilters.Name = "separatorFilters";
            this.separatorFilters.Size = new System.Drawing.Size(367, 2);
            // 
            // btFilterWindowsHorizontal
            // 
            this.btFilterWindowsHorizontal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btFilterWindowsHorizontal.DefaultForeColor = System.Drawing.Color.White;
            this.btFilterWindowsHorizontal.ForeColor = System.Drawing.Color.White;
            this.btFilterWindowsHorizontal.Image = Properties.Resources.WindowsHorizontal;
            this.btFilterWindowsHorizontal.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btFilterWindowsHorizontal.Name = "btFilterWindowsHorizontal";
            this.btFilterWindowsHorizontal.Size = new System.Drawing.Size(370, 54);
            this.btFilterWindowsHorizontal.Text = "Расположить окна фильтров горизонтально";
            // 
            // btFilterWindowsVertical
            // 
            this.btFilterWindowsVertical.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btFilterWindowsVertical.DefaultForeColor = System.Drawing.Color.White;
            this.btFilterWindowsVertical.ForeColor = System.Drawing.Color.White;
            this.btFilterWindowsVertical.Image = Properties.Resources.WindowsVertical;
            this.btFilterWindowsVertical.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btFilterWindowsVertical.Name = "btFilterWindowsVertical";
            this.btFilterWindowsVertical.Size = new System.Drawing.Size(370, 54);
            this.btFilterWindowsVertical.Text = "Расположить окна фильтров вертикально";
            // 
            // btEdition
            // 
            this.btEdition.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btEdition.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btEdition.DefaultForeColor = System.Drawing.Color.White;
            this.btEdition.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btStandardEdition,
            this.btProfessionalEdition,
            this.btBusinessEdition,
            this.sepEdition,
            this.btGoToPrice});
            this.btEdition.ForeColor = System.Drawing.Color.White;
            this.btEdition.Image = Properties.Resources.Version;
            this.btEdition.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btEdition.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btEdition.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btEdition.Name = "btEdition";
            this.btEdition.Size = new System.Drawing.Size(64, 68);
            this.btEdition.Text = "Demo";
            this.btEdition.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btEdition.ToolTipText = "Применить версию подписки";
            // 
            // btStandardEdition
            // 
            this.btStandardEdition.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btStandardEdition.CheckOnClick = true;
            this.btStandardEdition.DefaultForeColor = System.Drawing.Color.White;
            this.btStandardEdition.ForeColor = System.Drawing.Color.White;
            this.btStandardEdition.Image = Properties.Resources.Version;
            this.btStandardEdition.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btStandardEdition.Name = "btStandardEdition";
            this.btStandardEdition.Size = new System.Drawing.Size(330, 54);
            this.btStandardEdition.Text = "Standard";
            // 
            // btProfessionalEdition
            // 
            this.btProfessionalEdition.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btProfessionalEdition.CheckOnClick = true;
            this.btProfessionalEdition.DefaultForeColor = System.Drawing.Color.White;
            this.btProfessionalEdition.ForeColor = System.Drawing.Color.White;
            this.btProfessionalEdition.Image = Properties.Resources.Version;
            this.btProfessionalEdition.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btProfessionalEdition.Name = "btProfessionalEdition";
            this.btProfessionalEdition.Size = new System.Drawing.Size(330, 54);
            this.btProfessionalEdition.Text = "Professional";
            // 
            // btBusinessEdition
            // 
            this.btBusinessEdition.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btBusinessEdition.Checked = true;
            this.btBusinessEdition.CheckOnClick = true;
            this.btBusinessEdition.CheckState = System.Windows.Forms.CheckState.Checked;
            this.btBusinessEdition.DefaultForeColor = System.Drawing.Color.White;
            this.btBusinessEdition.ForeColor = System.Drawing.Color.White;
            this.btBusinessEdition.Image = Properties.Resources.Version;
            this.btBusinessEdition.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btBusinessEdition.Name = "btBusinessEdition";
            this.btBusinessEdition.Size = new System.Drawing.Size(330, 54);
            this.btBusinessEdition.Text = "Business";
            // 
            // sepEdition
            // 
            this.sepEdition.AutoSize = false;
            this.sepEdition.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.sepEdition.ForeColor = System.Drawing.SystemColors.Control;
            this.sepEdition.Name = "sepEdition";
            this.sepEdition.Size = new System.Drawing.Size(327, 1);
            // 
            // btGoToPrice
            // 
            this.btGoToPrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btGoToPrice.DefaultForeColor = System.Drawing.Color.White;
            this.btGoToPrice.ForeColor = System.Drawing.Color.White;
            this.btGoToPrice.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btGoToPrice.Name = "btGoToPrice";
            this.btGoToPrice.Size = new System.Drawing.Size(330, 54);
            this.btGoToPrice.Text = "Перейти к таблице сравнения версий";
            // 
            // btCalcMode
            // 
            this.btCalcMode.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btCalcMode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btCalcMode.DefaultForeColor = System.Drawing.Color.White;
            this.btCalcMode.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btCalcModeMini,
            this.btCalcModeMaxVStep,
            this.btCalcModeMaxHStep,
            this.btCalcModeStandard,
            this.btCalcModeOptimizer,
            this.sepCalcMode,
            this.btCalculationTopProfile,
            this.btCalculationVertAsTopProfile,
            this.btCalculationUnderWindowProfile});
            this.btCalcMode.ForeColor = System.Drawing.Color.White;
            this.btCalcMode.Image = Properties.Resources.CalculateTables;
            this.btCalcMode.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btCalcMode.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btCalcMode.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btCalcMode.Name = "btCalcMode";
            this.btCalcMode.Size = new System.Drawing.Size(64, 68);
            this.btCalcMode.Tag = "";
            this.btCalcMode.Text = "Режим";
            this.btCalcMode.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btCalcMode.ToolTipText = "Выберите рабочее окно расчёта";
            // 
            // btCalcModeMini
            // 
            this.btCalcModeMini.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btCalcModeMini.CheckOnClick = true;
            this.btCalcModeMini.DefaultForeColor = System.Drawing.Color.White;
            this.btCalcModeMini.ForeColor = System.Drawing.Color.White;
            this.btCalcModeMini.Image = Properties.Resources.Mini;
            this.btCalcModeMini.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btCalcModeMini.Name = "btCalcModeMini";
            this.btCalcModeMini.Size = new System.Drawing.Size(794, 54);
            this.btCalcModeMini.Text = "Мини-режим (одна схема)";
            // 
            // btCalcModeMaxVStep
            // 
            this.btCalcModeMaxVStep.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btCalcModeMaxVStep.CheckOnClick = true;
            this.btCalcModeMaxVStep.DefaultForeColor = System.Drawing.Color.White;
            this.btCalcModeMaxVStep.ForeColor = System.Drawing.Color.White;
            this.btCalcModeMaxVStep.Image = Properties.Resources.MaxBracketsStep;
            this.btCalcModeMaxVStep.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btCalcModeMaxVStep.Name = "btCalcModeMaxVStep";
            this.btCalcModeMaxVStep.Size = new System.Drawing.Size(794, 54);
            this.btCalcModeMaxVStep.Text = "Определение верт. шага кронштейнов";
            // 
            // btCalcModeMaxHStep
            // 
            this.btCalcModeMaxHStep.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btCalcModeMaxHStep.CheckOnClick = true;
            this.btCalcModeMaxHStep.DefaultForeColor = System.Drawing.Color.White;
            this.btCalcModeMaxHStep.ForeColor = System.Drawing.Color.White;
            this.btCalcModeMaxHStep.Image = Properties.Resources.MaxBracketsHStep;
            this.btCalcModeMaxHStep.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btCalcModeMaxHStep.Name = "btCalcModeMaxHStep";
            this.btCalcModeMaxHStep.Size = new System.Drawing.Size(794, 54);
            this.btCalcModeMaxHStep.Text = "Определение гор. шага кронштейнов";
            this.btCalcModeMaxHStep.ToolTipText = "Помогает определить максимальный шаг кронштейнов по горизонтали";
            this.btCalcModeMaxHStep.Visible = false;
            // 
            // btCalcModeStandard
            // 
            this.btCalcModeStandard.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btCalcModeStandard.CheckOnClick = true;
            this.btCalcModeStandard.DefaultForeColor = System.Drawing.Color.White;
            this.btCalcModeStandard.ForeColor = System.Drawing.Color.White;
            this.btCalcModeStandard.Image = Properties.Resources.CalculateTables;
            this.btCalcModeStandard.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btCalcModeStandard.Name = "btCalcModeStandard";
            this.btCalcModeStandard.Size = new System.Drawing.Size(794, 54);
            this.btCalcModeStandard.Text = "Табличный режим (список схем)";
            // 
            // btCalcModeOptimizer
            // 
            this.btCalcModeOptimizer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btCalcModeOptimizer.Checked = true;
            this.btCalcModeOptimizer.CheckOnClick = true;
            this.btCalcModeOptimizer.CheckState = System.Windows.Forms.CheckState.Checked;
            this.btCalcModeOptimizer.DefaultForeColor = System.Drawing.Color.White;
            this.btCalcModeOptimizer.ForeColor = System.Drawing.Color.White;
            this.btCalcModeOptimizer.Image = Properties.Resources.Optimizer;
            this.btCalcModeOptimizer.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btCalcModeOptimizer.Name = "btCalcModeOptimizer";
            this.btCalcModeOptimizer.Size = new System.Drawing.Size(794, 54);
            this.btCalcModeOptimizer.Text = "Визуальный оптимизатор";
            // 
            // sepCalcMode
            // 
            this.sepCalcMode.AutoSize = false;
            this.sepCalcMode.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.sepCalcMode.ForeColor = System.Drawing.SystemColors.Control;
            this.sepCalcMode.Name = "sepCalcMode";
            this.sepCalcMode.Size = new System.Drawing.Size(791, 1);
            // 
            // btCalculationTopProfile
            // 
            this.btCalculationTopProfile.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btCalculationTopProfile.DefaultForeColor = System.Drawing.Color.White;
            this.btCalculationTopProfile.ForeColor = System.Drawing.Color.White;
            this.btCalculationTopProfile.Image = Properties.Resources.OneTopProfileLight;
            this.btCalculationTopProfile.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btCalculationTopProfile.Name = "btCalculationTopProfile";
            this.btCalculationTopProfile.Size = new System.Drawing.Size(794, 54);
            this.btCalculationTopProfile.Text = "Расчёт горизонтального облицовочного профиля";
            // 
            // btCalculationVertAsTopProfile
            // 
            this.btCalculationVertAsTopProfile.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btCalculationVertAsTopProfile.DefaultForeColor = System.Drawing.Color.White;
            this.btCalculationVertAsTopProfile.ForeColor = System.Drawing.Color.White;
            this.btCalculationVertAsTopProfile.Image = Properties.Resources.VProfileAsTop;
            this.btCalculationVertAsTopProfile.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btCalculationVertAsTopProfile.Name = "btCalculationVertAsTopProfile";
            this.btCalculationVertAsTopProfile.Size = new System.Drawing.Size(794, 54);
            this.btCalculationVertAsTopProfile.Text = "Расчёт вертикального профиля, применяемого в качестве горизонтального облицовочно" +
"го профиля";
            // 
            // btCalculationUnderWindowProfile
            // 
            this.btCalculationUnderWindowProfile.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btCalculationUnderWindowProfile.DefaultForeColor = System.Drawing.Color.White;
            this.btCalculationUnderWindowProfile.ForeColor = System.Drawing.Color.White;
            this.btCalculationUnderWindowProfile.Image = Properties.Resources.UnderWindowProfile;
            this.btCalculationUnderWindowProfile.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btCalculationUnderWindowProfile.Name = "btCalculationUnderWindowProfile";
            this.btCalculationUnderWindowProfile.Size = new System.Drawing.Size(794, 54);
            this.btCalculationUnderWindowProfile.Text = "Расчёт вертикального профиля, применяемого в качестве горизонтального, под/над окн" +
"ами в межэтажных схемах";
            // 
            // btCountry
            // 
            this.btCountry.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btCountry.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btCountry.DefaultForeColor = System.Drawing.Color.White;
            this.btCountry.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btRussia,
            this.btKazakhstan,
            this.btCanada});
            this.btCountry.ForeColor = System.Drawing.Color.White;
            this.btCountry.Image = Properties.Resources.RU;
            this.btCountry.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btCountry.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btCountry.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btCountry.Name = "btCountry";
            this.btCountry.Size = new System.Drawing.Size(66, 68);
            this.btCountry.Text = "Страна";
            this.btCountry.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btCountry.ToolTipText = "Выберите страну";
            // 
            // btRussia
            // 
            this.btRussia.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btRussia.Checked = true;
            this.btRussia.CheckOnClick = true;
            this.btRussia.CheckState = System.Windows.Forms.CheckState.Checked;
            this.btRussia.DefaultForeColor = System.Drawing.Color.White;
            this.btRussia.ForeColor = System.Drawing.Color.White;
            this.btRussia.Image = Properties.Resources.RU;
            this.btRussia.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btRussia.Name = "btRussia";
            this.btRussia.Size = new System.Drawing.Size(167, 54);
            this.btRussia.Text = "Россия";
            // 
            // btKazakhstan
            // 
            this.btKazakhstan.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btKazakhstan.Checked = true;
            this.btKazakhstan.CheckOnClick = true;
            this.btKazakhstan.CheckState = System.Windows.Forms.CheckState.Checked;
            this.btKazakhstan.DefaultForeColor = System.Drawing.Color.White;
            this.btKazakhstan.ForeColor = System.Drawing.Color.White;
            this.btKazakhstan.Image = Properties.Resources.KZ;
            this.btKazakhstan.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btKazakhstan.Name = "btKazakhstan";
            this.btKazakhstan.Size = new System.Drawing.Size(167, 54);
            this.btKazakhstan.Text = "Казахстан";
            // 
            // btCanada
            // 
            this.btCanada.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btCanada.Checked = true;
            this.btCanada.CheckOnClick = true;
            this.btCanada.CheckState = System.Windows.Forms.CheckState.Checked;
            this.btCanada.DefaultForeColor = System.Drawing.Color.White;
            this.btCanada.ForeColor = System.Drawing.Color.White;
            this.btCanada.Image = Properties.Resources.CA;
            this.btCanada.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btCanada.Name = "btCanada";
            this.btCanada.Size = new System.Drawing.Size(167, 54);
            this.btCanada.Text = "Канада";
            // 
            // btMaximize
            // 
            this.btMaximize.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btMaximize.ForeColor = System.Drawing.Color.White;
            this.btMaximize.Image = Properties.Resources.Maximize48;
            this.btMaximize.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btMaximize.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btMaximize.Name = "btMaximize";
            this.btMaximize.Size = new System.Drawing.Size(69, 68);
            this.btMaximize.Text = " Развер...";
            this.btMaximize.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btCenter
            // 
            this.btCenter.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btCenter.ForeColor = System.Drawing.Color.White;
            this.btCenter.Image = Properties.Resources.Center48;
            this.btCenter.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btCenter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btCenter.Name = "btCenter";
            this.btCenter.Size = new System.Drawing.Size(52, 68);
            this.btCenter.Text = " Центр";
            this.btCenter.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btCenter.ToolTipText = "Центрировать (двойной клик колёсиком мыши)";
            // 
            // btMZeroShow
            // 
            this.btMZeroShow.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btMZeroShow.ForeColor = System.Drawing.Color.White;
            this.btMZeroShow.Image = Properties.Resources.MZero48;
            this.btMZeroShow.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btMZeroShow.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btMZeroShow.Name = "btMZeroShow";
            this.btMZeroShow.Size = new System.Drawing.Size(52, 68);
            this.btMZeroShow.Text = "M₀";
            this.btMZeroShow.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btMZeroShow.ToolTipText = "Показать координаты точек нулевых моментов";
            // 
            // btIsShowBad
            // 
            this.btIsShowBad.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btIsShowBad.ForeColor = System.Drawing.Color.White;
            this.btIsShowBad.Image = Properties.Resources.ShowBadValue48;
            this.btIsShowBad.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btIsShowBad.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btIsShowBad.Name = "btIsShowBad";
            this.btIsShowBad.Size = new System.Drawing.Size(53, 68);
            this.btIsShowBad.Text = "Прев...";
            this.btIsShowBad.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btIsShowBad.ToolTipText = "Подсвечивать нагрузки, превышающие допустимые";
            this.btIsShowBad.Visible = false;
            // 
            // btIsShowValues
            // 
            this.btIsShowValues.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btIsShowValues.ForeColor = System.Drawing.Color.White;
            this.btIsShowValues.Image = Properties.Resources.ShowValue48;
            this.btIsShowValues.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btIsShowValues.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btIsShowValues.Name = "btIsShowValues";
            this.btIsShowValues.Size = new System.Drawing.Size(52, 68);
            this.btIsShowValues.Text = "Знач...";
            this.btIsShowValues.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btIsShowValues.ToolTipText = "Показать значения нагрузок на эпюрах";
            // 
            // btShowSeismic
            // 
            this.btShowSeismic.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btShowSeismic.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btShowSeismic.DefaultForeColor = System.Drawing.Color.White;
            this.btShowSeismic.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btShowSeismicYesAndNo,
            this.btShowSeismicVertAndHor,
            this.btShowSeismicHor,
            this.btShowSeismicVert,
            this.btShowSeismicNo});
            this.btShowSeismic.ForeColor = System.Drawing.Color.Black;
            this.btShowSeismic.Image = Properties.Resources.SeismicYesNo;
            this.btShowSeismic.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btShowSeismic.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btShowSeismic.Name = "btShowSeismic";
            this.btShowSeismic.Size = new System.Drawing.Size(80, 68);
            this.btShowSeismic.Text = "Сейсмика";
            this.btShowSeismic.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btShowSeismicYesAndNo
            // 
            this.btShowSeismicYesAndNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btShowSeismicYesAndNo.Checked = true;
            this.btShowSeismicYesAndNo.CheckState = System.Windows.Forms.CheckState.Checked;
            this.btShowSeismicYesAndNo.DefaultForeColor = System.Drawing.Color.White;
            this.btShowSeismicYesAndNo.ForeColor = System.Drawing.Color.White;
            this.btShowSeismicYesAndNo.Image = Properties.Resources.SeismicYesNo;
            this.btShowSeismicYesAndNo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btShowSeismicYesAndNo.Name = "btShowSeismicYesAndNo";
            this.btShowSeismicYesAndNo.Size = new System.Drawing.Size(528, 54);
            this.btShowSeismicYesAndNo.Text = "Показать наихудшие нагрузки с учётом сейсмики и без учёта сейсмики";
            this.btShowSeismicYesAndNo.ToolTipText = resources.GetString("btShowSeismicYesAndNo.ToolTipText");
            // 
            // btShowSeismicVertAndHor
            // 
            this.btShowSeismicVertAndHor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btShowSeismicVertAndHor.Checked = true;
            this.btShowSeismicVertAndHor.CheckState = System.Windows.Forms.CheckState.Checked;
            this.btShowSeismicVertAndHor.DefaultForeColor = System.Drawing.Color.White;
            this.btShowSeismicVertAndHor.ForeColor = System.Drawing.Color.White;
            this.btShowSeismicVertAndHor.Image = Properties.Resources.Seismic;
            this.btShowSeismicVertAndHor.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btShowSeismicVertAndHor.Name = "btShowSeismicVertAndHor";
            this.btShowSeismicVertAndHor.Size = new System.Drawing.Size(528, 54);
            this.btShowSeismicVertAndHor.Text = "Показать нагрузки при расчёте сейсмики";
            this.btShowSeismicVertAndHor.ToolTipText = "Показать нагрузки с учётом сейсмической нагрузки";
            // 
            // btShowSeismicHor
            // 
            this.btShowSeismicHor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btShowSeismicHor.DefaultForeColor = System.Drawing.Color.White;
            this.btShowSeismicHor.ForeColor = System.Drawing.Color.White;
            this.btShowSeismicHor.Image = Properties.Resources.SeismicHor;
            this.btShowSeismicHor.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btShowSeismicHor.Name = "btShowSeismicHor";
            this.btShowSeismicHor.Size = new System.Drawing.Size(528, 54);
            this.btShowSeismicHor.Text = "Показать нагрузки при расчёте горизонтальной сейсмики";
            this.btShowSeismicHor.ToolTipText = "Показать нагрузки с учётом сейсмической нагрузки, направленной горизонтально";
            // 
            // btShowSeismicVert
            // 
            this.btShowSeismicVert.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btShowSeismicVert.DefaultForeColor = System.Drawing.Color.White;
            this.btShowSeismicVert.ForeColor = System.Drawing.Color.White;
            this.btShowSeismicVert.Image = Properties.Resources.SeismicVert;
            this.btShowSeismicVert.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btShowSeismicVert.Name = "btShowSeismicVert";
            this.btShowSeismicVert.Size = new System.Drawing.Size(528, 54);
            this.btShowSeismicVert.Text = "Показать нагрузки при расчёте вертикальной  сейсмики";
            this.btShowSeismicVert.ToolTipText = "Показать нагрузки с учётом сейсмической нагрузки, направленной вертикально";
            // 
            // btShowSeismicNo
            // 
            this.btShowSeismicNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btShowSeismicNo.DefaultForeColor = System.Drawing.Color.White;
            this.btShowSeismicNo.ForeColor = System.Drawing.Color.White;
            this.btShowSeismicNo.Image = Properties.Resources.SeismicNo;
            this.btShowSeismicNo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btShowSeismicNo.Name = "btShowSeismicNo";
            this.btShowSeismicNo.Size = new System.Drawing.Size(528, 54);
            this.btShowSeismicNo.Text = "Показать нагрузки при расчёте без учёта сейсмики";
            this.btShowSeismicNo.ToolTipText = "Показать нагрузки без учёта сейсмики";
            // 
            // btShowIce
            // 
            this.btShowIce.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btShowIce.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btShowIce.DefaultForeColor = System.Drawing.Color.White;
            this.btShowIce.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btShowIceYesAndNo,
            this.btShowIceNo,
            this.btShowIceYes});
            this.btShowIce.ForeColor = System.Drawing.Color.White;
            this.btShowIce.Image = Properties.Resources.SummerWinter48;
            this.btShowIce.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btShowIce.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btShowIce.Name = "btShowIce";
            this.btShowIce.Size = new System.Drawing.Size(67, 68);
            this.btShowIce.Text = "Период";
            this.btShowIce.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btShowIceYesAndNo
            // 
            this.btShowIceYesAndNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btShowIceYesAndNo.Checked = true;
            this.btShowIceYesAndNo.CheckState = System.Windows.Forms.CheckState.Checked;
            this.btShowIceYesAndNo.DefaultForeColor = System.Drawing.Color.White;
            this.btShowIceYesAndNo.ForeColor = System.Drawing.Color.White;
            this.btShowIceYesAndNo.Image = Properties.Resources.SummerWinter48;
            this.btShowIceYesAndNo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btShowIceYesAndNo.Name = "btShowIceYesAndNo";
            this.btShowIceYesAndNo.Size = new System.Drawing.Size(475, 54);
            this.btShowIceYesAndNo.Text = "Показать максимальные нагрузки в летний и зимний периоды";
            this.btShowIceYesAndNo.ToolTipText = "Показать максимальные нагрузки между летним и зимним периодом (для каждого элемен" +
"та в отдельности)";
            // 
            // btShowIceNo
            // 
            this.btShowIceNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btShowIceNo.DefaultForeColor = System.Drawing.Color.White;
            this.btShowIceNo.ForeColor = System.Drawing.Color.White;
            this.btShowIceNo.Image = Properties.Resources.Summer48;
            this.btShowIceNo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btShowIceNo.Name = "btShowIceNo";
            this.btShowIceNo.Size = new System.Drawing.Size(475, 54);
            this.btShowIceNo.Text = "Показать нагрузки в летний период";
            this.btShowIceNo.ToolTipText = "Показать нагрузки в летний период";
            // 
            // btShowIceYes
            // 
            this.btShowIceYes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btShowIceYes.DefaultForeColor = System.Drawing.Color.White;
            this.btShowIceYes.ForeColor = System.Drawing.Color.White;
            this.btShowIceYes.Image = Properties.Resources.Winter48;
            this.btShowIceYes.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btShowIceYes.Name = "btShowIceYes";
            this.btShowIceYes.Size = new System.Drawing.Size(475, 54);
            this.btShowIceYes.Text = "Показать нагрузки в зимний период";
            this.btShowIceYes.ToolTipText = "Показать нагрузки в зимний период";
            // 
            // btUndo
            // 
            this.btUndo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btUndo.Image = Properties.Resources.UndoIcon;
            this.btUndo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btUndo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btUndo.Name = "btUndo";
            this.btUndo.Size = new System.Drawing.Size(23, 20);
            this.btUndo.ToolTipText = "Отменить действие";
            // 
            // btRedo
            // 
            this.btRedo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btRedo.Image = Properties.Resources.RedoIcon;
            this.btRedo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btRedo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btRedo.Name = "btRedo";
            this.btRedo.Size = new System.Drawing.Size(23, 20);
            this.btRedo.ToolTipText = "Повторить действие";
            // 
            // btShortDetailed
            // 
            this.btShortDetailed.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btShortDetailed.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btShortDetailed.DefaultForeColor = System.Drawing.Color.White;
            this.btShortDetailed.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btShort,
            this.btDetailed});
            this.btShortDetailed.ForeColor = System.Drawing.Color.White;
            this.btShortDetailed.Image = Properties.Resources.ShowShort48;
            this.btShortDetailed.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btShortDetailed.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btShortDetailed.Name = "btShortDetailed";
            this.btShortDetailed.Size = new System.Drawing.Size(64, 68);
            this.btShortDetailed.Text = "Вид";
            this.btShortDetailed.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btShort
            // 
            this.btShort.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btShort.Checked = true;
            this.btShort.CheckState = System.Windows.Forms.CheckState.Checked;
            this.btShort.DefaultForeColor = System.Drawing.Color.White;
            this.btShort.ForeColor = System.Drawing.Color.White;
            this.btShort.Image = Properties.Resources.ShowShort48;
            this.btShort.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btShort.Name = "btShort";
            this.btShort.Size = new System.Drawing.Size(524, 54);
            this.btShort.Text = "Кратко (будут скрыты средние эелементы с одинаковыми нагрузками)";
            // 
            // btDetailed
            // 
            this.btDetailed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btDetailed.DefaultForeColor = System.Drawing.Color.White;
            this.btDetailed.ForeColor = System.Drawing.Color.White;
            this.btDetailed.Image = Properties.Resources.ShowDetailed48;
            this.btDetailed.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btDetailed.Name = "btDetailed";
            this.btDetailed.Size = new System.Drawing.Size(524, 54);
            this.btDetailed.Text = "Подробно (будут отображены все элементы)";
            // 
            // FrmRecalculateReports
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.ClientSize = new System.Drawing.Size(984, 761);
            this.Controls.Add(this.pnMain);
            this.Controls.Add(this.menu);
            this.Controls.Add(this.pnOkCancel);
            this.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ForeColor = System.Drawing.Color.Gainsboro;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "FrmRecalculateReports";
            this.Text = "Пересчёт всех схем в отчёте";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmRecalculateReports_FormClosing);
            this.pnOkCancel.ResumeLayout(false);
            this.pnOkCancel.PerformLayout();
            this.pnFill.ResumeLayout(false);
            this.pnMain.ResumeLayout(false);
            this.menu.ResumeLayout(false);
            this.menu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        private System.Windows.Forms.TableLayoutPanel pnOkCancel;
        private System.Windows.Forms.Button btCancel;
        private System.Windows.Forms.Button btOk;
        private MelteRio.Controls.FButton.FButton btOld;
        private Controls.Grids.GridReports gridOld;
        private System.Windows.Forms.Splitter splitterOldNew;
        private MelteRio.Controls.FButton.FButton btNew;
        private Controls.Grids.GridReports gridNew;
        private System.Windows.Forms.Splitter splitterNewCompare;
        private MelteRio.Controls.FButton.FButton btCompare;
        private Controls.Grids.GridReports gridCompare;
        private System.Windows.Forms.Panel pnFill;
        private System.Windows.Forms.Panel pnMain;
        private System.Windows.Forms.Splitter splitterLeft;
        private System.Windows.Forms.Panel pnLeft;
        private System.Windows.Forms.ToolStrip menu;
        private System.Windows.Forms.ToolStripButton btSystem;
        private MelteRio.Controls.FToolStripSplitButton btWind;
        private MelteRio.Controls.FToolStripMenuItem btWindBySNiP;
        private MelteRio.Controls.FToolStripMenuItem btWindCalc;
        private MelteRio.Controls.FToolStripMenuItem btWindDeflect;
        private MelteRio.Controls.FToolStripMenuItem btWindCalcAndDeflect;
        private MelteRio.Controls.FToolStripMenuItem btWindCoefAero;
        private MelteRio.Controls.FToolStripMenuItem btWindOff;
        private MelteRio.Controls.FToolStripSplitButton btWindPlusMinus;
        private MelteRio.Controls.FToolStripMenuItem btWindPlusAndMinus;
        private MelteRio.Controls.FToolStripMenuItem btWindPlusEqualMinus;
        private MelteRio.Controls.FToolStripMenuItem btWindOnlyMinus;
        private MelteRio.Controls.FToolStripSplitButton btIsKner;
        private MelteRio.Controls.FToolStripMenuItem btKnerNo;
        private MelteRio.Controls.FToolStripMenuItem btKnerAll;
        private MelteRio.Controls.FToolStripMenuItem btKnerIndividual;
        private System.Windows.Forms.ToolStripButton btIsKnerTop;
        private System.Windows.Forms.ToolStripButton btIsWeight;
        private MelteRio.Controls.FToolStripSplitButton btHasHProfile;
        private MelteRio.Controls.FToolStripMenuItem btHProfileNo;
        private MelteRio.Controls.FToolStripMenuItem btHProfileAll;
        private MelteRio.Controls.FToolStripMenuItem btHProfile1;
        private MelteRio.Controls.FToolStripMenuItem btHProfile2;
        private MelteRio.Controls.FToolStripMenuItem btHProfileOnly;
        private MelteRio.Controls.FToolStripMenuItem btHProfileOnly1;
        private MelteRio.Controls.FToolStripSplitButton btIce;
        private MelteRio.Controls.FToolStripMenuItem btIceIs;
        private MelteRio.Controls.FToolStripMenuItem btIceDetailed;
        private MelteRio.Controls.FToolStripMenuItem btIceNo;
        private System.Windows.Forms.ToolStripButton btIsResponsibility;
        private System.Windows.Forms.ToolStripButton btIsSeismic;
        private System.Windows.Forms.ToolStripButton btIsFrame;
        private MelteRio.Controls.FToolStripSplitButton btBracketsSchema;
        private MelteRio.Controls.FToolStripMenuItem btBracketsSchemaAllWeight;
        private MelteRio.Controls.FToolStripMenuItem btBracketsSchemaOneWeight;
        private MelteRio.Controls.FToolStripSplitButton btWasherLocation;
        private MelteRio.Controls.FToolStripMenuItem btWasherLocationOnAll;
        private MelteRio.Controls.FToolStripMenuItem btWasherLocationOnlyWeight;
        private System.Windows.Forms.ToolStripButton btIsMomentWeightInVProfile;
        private System.Windows.Forms.ToolStripButton btIsExtenders;
        private MelteRio.Controls.FToolStripSplitButton btVProfileConsole;
        private MelteRio.Controls.FToolStripMenuItem btVProfileOnlyConsole;
        private MelteRio.Controls.FToolStripMenuItem btVProfileBetweenFloor;
        private MelteRio.Controls.FToolStripMenuItem btVProfileNoConsole;
        private MelteRio.Controls.FToolStripSeparator sepVPConsole;
        private MelteRio.Controls.FToolStripMenuItem btVProfileAnyConsole;
        private System.Windows.Forms.ToolStripButton btIsManyBeam;
        private MelteRio.Controls.FToolStripSplitButton btWall;
        private MelteRio.Controls.FToolStripMenuItem btWallSame;
        private MelteRio.Controls.FToolStripMenuItem btWallDifferent;
        private System.Windows.Forms.ToolStripButton btIsAnkerWind;
        private System.Windows.Forms.ToolStripButton btIsCeiling;
        private System.Windows.Forms.ToolStripButton btNoStandard;
        private MelteRio.Controls.FToolStripSplitButton btFemFormula;
        private MelteRio.Controls.FToolStripMenuItem btFemAndFormula;
        private MelteRio.Controls.FToolStripMenuItem btFormula;
        private MelteRio.Controls.FToolStripMenuItem btFem;
        private System.Windows.Forms.ToolStripLabel lbFormulaVsFem;
        private MelteRio.Controls.FToolStripSplitButton btZone;
        private MelteRio.Controls.FToolStripMenuItem btNormZone;
        private MelteRio.Controls.FToolStripMenuItem btAngleZone;
        private MelteRio.Controls.FToolStripSplitButton btUserParamBySNIP;
        private MelteRio.Controls.FToolStripMenuItem bt95BySnip;
        private MelteRio.Controls.FToolStripMenuItem bt100BySnip;
        private MelteRio.Controls.FToolStripSeparator sepBy100Snip;
        private MelteRio.Controls.FToolStripMenuItem bt250BySnip;
        private MelteRio.Controls.FToolStripMenuItem bt500BySnip;
        private MelteRio.Controls.FToolStripMenuItem bt1000BySnip;
        private MelteRio.Controls.FToolStripSplitButton btSettings;
        private MelteRio.Controls.FToolStripMenuItem btSettingCalculationTest;
        private MelteRio.Controls.FToolStripSplitButton btFilter;
        private MelteRio.Controls.FToolStripMenuItem btFilterOn;
        private MelteRio.Controls.FToolStripMenuItem btFiltersOff;
        private MelteRio.Controls.FToolStripMenuItem btFilterProfiles;
        private MelteRio.Controls.FToolStripMenuItem btFilterBrackets;
        private MelteRio.Controls.FToolStripMenuItem btFilterExtenders;
        private MelteRio.Controls.FToolStripSeparator separatorFilters;
        private MelteRio.Controls.FToolStripMenuItem btFilterWindowsHorizontal;
        private MelteRio.Controls.FToolStripMenuItem btFilterWindowsVertical;
        private MelteRio.Controls.FToolStripSplitButton btEdition;
        private MelteRio.Controls.FToolStripMenuItem btStandardEdition;
        private MelteRio.Controls.FToolStripMenuItem btProfessionalEdition;
        private MelteRio.Controls.FToolStripMenuItem btBusinessEdition;
        private MelteRio.Controls.FToolStripSeparator sepEdition;
        private MelteRio.Controls.FToolStripMenuItem btGoToPrice;
        private MelteRio.Controls.FToolStripSplitButton btCalcMode;
        private MelteRio.Controls.FToolStripMenuItem btCalcModeMini;
        private MelteRio.Controls.FToolStripMenuItem btCalcModeMaxVStep;
        private MelteRio.Controls.FToolStripMenuItem btCalcModeMaxHStep;
        private MelteRio.Controls.FToolStripMenuItem btCalcModeStandard;
        private MelteRio.Controls.FToolStripMenuItem btCalcModeOptimizer;
        private MelteRio.Controls.FToolStripSeparator sepCalcMode;
        private MelteRio.Controls.FToolStripMenuItem btCalculationTopProfile;
        private MelteRio.Controls.FToolStripMenuItem btCalculationVertAsTopProfile;
        private MelteRio.Controls.FToolStripMenuItem btCalculationUnderWindowProfile;
        private MelteRio.Controls.FToolStripSplitButton btCountry;
        private MelteRio.Controls.FToolStripMenuItem btRussia;
        private MelteRio.Controls.FToolStripMenuItem btKazakhstan;
        private MelteRio.Controls.FToolStripMenuItem btCanada;
        private System.Windows.Forms.ToolStripButton btMaximize;
        private System.Windows.Forms.ToolStripButton btCenter;
        private System.Windows.Forms.ToolStripButton btMZeroShow;
        private System.Windows.Forms.ToolStripButton btIsShowBad;
        private System.Windows.Forms.ToolStripButton btIsShowValues;
        private MelteRio.Controls.FToolStripSplitButton btShowSeismic;
        private MelteRio.Controls.FToolStripMenuItem btShowSeismicYesAndNo;
        private MelteRio.Controls.FToolStripMenuItem btShowSeismicVertAndHor;
        private MelteRio.Controls.FToolStripMenuItem btShowSeismicHor;
        private MelteRio.Controls.FToolStripMenuItem btShowSeismicVert;
        private MelteRio.Controls.FToolStripMenuItem btShowSeismicNo;
        private MelteRio.Controls.FToolStripSplitButton btShowIce;
        private MelteRio.Controls.FToolStripMenuItem btShowIceYesAndNo;
        private MelteRio.Controls.FToolStripMenuItem btShowIceNo;
        private MelteRio.Controls.FToolStripMenuItem btShowIceYes;
        private System.Windows.Forms.ToolStripButton btUndo;
        private System.Windows.Forms.ToolStripButton btRedo;
        private MelteRio.Controls.FToolStripSplitButton btShortDetailed;
        private MelteRio.Controls.FToolStripMenuItem btShort;
        private MelteRio.Controls.FToolStripMenuItem btDetailed;
    }
}
