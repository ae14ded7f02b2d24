using System;
using System.Data;
using System.Collections.Generic;
using System.Text;
using System.Drawing;
using System.Windows.Forms;

using Common.Data;
using MelteRio.UI;
using MelteRio.Controls;
using StatUs.UI.Controls;
using StatUs.UI.Controls.Grids;
using StatUs.UI.Controls.SchemaEditor;
using StatUs.UI.Properties;

namespace StatUs.UI.Views
{
    public sealed partial class WorkForm : Form, IWorkForm,
        IFormHasFile
    {
        /// <summary>
        /// Creates every control and suspends layout before any property setup, so the Part calls
        /// that follow see all fields assigned; keep this order.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StatUs.UI.Views.WorkForm));
            this.menuSchema = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmiEditSchema = new MelteRio.Controls.FToolStripMenuItem();
            this.cmiAddShemaToThisReport = new MelteRio.Controls.FToolStripMenuItem();
            this.cmiAddSchemaToOtherReports = new MelteRio.Controls.FToolStripMenuItem();
            this.cmiDublicateSchema = new MelteRio.Controls.FToolStripMenuItem();
            this.cmiCalculateFromSchema = new MelteRio.Controls.FToolStripMenuItem();
            this.cmiCalculateFromSchemaToNewFile = new MelteRio.Controls.FToolStripMenuItem();
            this.cmiDensityCopy = new MelteRio.Controls.FToolStripMenuItem();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.btReportToWordMini = new MelteRio.Controls.FButton.FButton();
            this.btMiniEditor = new MelteRio.Controls.FButton.FButton();
            this.lbDistInsetToBracket = new MelteRio.Controls.FButton.FButton();
            this.lbHProfile1SpanCount = new MelteRio.Controls.FButton.FButton();
            this.nudDistWeightToVProfile = new MelteRio.Controls.FNumericUpDown();
            this.lbDistWeightToVProfile = new MelteRio.Controls.FButton.FButton();
            this.nudLeverExtenders = new MelteRio.Controls.FNumericUpDown();
            this.lbLeverExtenders = new MelteRio.Controls.FButton.FButton();
            this.btExtenders = new MelteRio.Controls.FButton.FButton();
            this.cbLever = new MelteRio.Controls.ComboBoxTextAlign();
            this.lbBeamCount = new MelteRio.Controls.FButton.FButton();
            this.nudIceAreaCoef = new MelteRio.Controls.FNumericUpDown();
            this.chbIsMinLever = new System.Windows.Forms.CheckBox();
            this.btAnker2Wind = new MelteRio.Controls.FButton.FButton();
            this.btAnker1Wind = new MelteRio.Controls.FButton.FButton();
            this.lbHProfile2SpanCount = new MelteRio.Controls.FButton.FButton();
            this.nudLeverByHand = new MelteRio.Controls.FNumericUpDown();
            this.btSavePersonalData = new System.Windows.Forms.Button();
            this.btDeleteLogoCompany = new System.Windows.Forms.Button();
            this.pbLogoCompany = new System.Windows.Forms.PictureBox();
            this.menuCalculation = new System.Windows.Forms.ToolStrip();
            this.mbtSystem = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator3 = new MelteRio.Controls.FToolStripSeparator();
            this.btIsIntermediateProfile = new MelteRio.Controls.FToolStripSplitButton();
            this.miIntermediaNo = new MelteRio.Controls.FToolStripMenuItem();
            this.miIntermediaAll = new MelteRio.Controls.FToolStripMenuItem();
            this.miIntermediaIndividual = new MelteRio.Controls.FToolStripMenuItem();
            this.mbtWindParam = new MelteRio.Controls.FToolStripSplitButton();
            this.miWindBySNiP = new MelteRio.Controls.FToolStripMenuItem();
            this.miWindByUserCalc = new MelteRio.Controls.FToolStripMenuItem();
            this.miWindByUserDeflect = new MelteRio.Controls.FToolStripMenuItem();
            this.miWindByUserCoefAero = new MelteRio.Controls.FToolStripMenuItem();
            this.miWindOff = new MelteRio.Controls.FToolStripMenuItem();
            this.miWindPlusMinus = new MelteRio.Controls.FToolStripSplitButton();
            this.miWindPlusAndMinus = new MelteRio.Controls.FToolStripMenuItem();
            this.miWindPlusEqualMinus = new MelteRio.Controls.FToolStripMenuItem();
            this.miWindOnlyMinus = new MelteRio.Controls.FToolStripMenuItem();
            this.btHasHProfile = new MelteRio.Controls.FToolStripSplitButton();
            this.miNoHProfile = new MelteRio.Controls.FToolStripMenuItem();
            this.miAllHProfile = new MelteRio.Controls.FToolStripMenuItem();
            this.miHProfileOnlyBracket1 = new MelteRio.Controls.FToolStripMenuItem();
            this.miHProfileOnlyBracket2 = new MelteRio.Controls.FToolStripMenuItem();
            this.miHProfileOnly = new MelteRio.Controls.FToolStripMenuItem();
            this.btIce = new MelteRio.Controls.FToolStripSplitButton();
            this.btIsIce = new MelteRio.Controls.FToolStripMenuItem();
            this.btIsIceDetailed = new MelteRio.Controls.FToolStripMenuItem();
            this.btNoIce = new MelteRio.Controls.FToolStripMenuItem();
            this.btIsResponsibility = new System.Windows.Forms.ToolStripButton();
            this.btIsDistWeightToVProfile = new System.Windows.Forms.ToolStripButton();
            this.btIsSeismic = new System.Windows.Forms.ToolStripButton();
            this.btFrame = new System.Windows.Forms.ToolStripButton();
            this.btBracketsSchemaChange = new MelteRio.Controls.FToolStripSplitButton();
            this.btAllWeightBrackets = new MelteRio.Controls.FToolStripMenuItem();
            this.btOneWeightBrackets = new MelteRio.Controls.FToolStripMenuItem();
            this.btIsExtenders = new System.Windows.Forms.ToolStripButton();
            this.btConsoleChange = new MelteRio.Controls.FToolStripSplitButton();
            this.miOnlyConsole = new MelteRio.Controls.FToolStripMenuItem();
            this.miBetweenFloor = new MelteRio.Controls.FToolStripMenuItem();
            this.miNoConsole = new MelteRio.Controls.FToolStripMenuItem();
            this.sepVPConsole = new MelteRio.Controls.FToolStripSeparator();
            this.miAnyConsole = new MelteRio.Controls.FToolStripMenuItem();
            this.btIsManyBeam = new System.Windows.Forms.ToolStripButton();
            this.mbtIsSameWallChange = new MelteRio.Controls.FToolStripSplitButton();
            this.miSameWall = new MelteRio.Controls.FToolStripMenuItem();
            this.miDifferentWall = new MelteRio.Controls.FToolStripMenuItem();
            this.btIsAnkerWind = new System.Windows.Forms.ToolStripButton();
            this.btIsCeiling = new System.Windows.Forms.ToolStripButton();
            this.btNoStandard = new System.Windows.Forms.ToolStripButton();
            this.separatorBySNiP = new MelteRio.Controls.FToolStripSeparator();
            this.lbUserParamBySNIP = new System.Windows.Forms.ToolStripLabel();
            this.btUserParamBySNIP = new MelteRio.Controls.FToolStripSplitButton();
            this.mi95BySnip = new MelteRio.Controls.FToolStripMenuItem();
            this.mi100BySnip = new MelteRio.Controls.FToolStripMenuItem();
            this.fToolStripSeparator1 = new MelteRio.Controls.FToolStripSeparator();
            this.mi250BySnip = new MelteRio.Controls.FToolStripMenuItem();
            this.mi500BySnip = new MelteRio.Controls.FToolStripMenuItem();
            this.mi1000BySnip = new MelteRio.Controls.FToolStripMenuItem();
            this.separatorSettings = new MelteRio.Controls.FToolStripSeparator();
            this.btSettings = new MelteRio.Controls.FToolStripSplitButton();
            this.fToolStripMenuItem3 = new MelteRio.Controls.FToolStripMenuItem();
            this.btFilter = new MelteRio.Controls.FToolStripSplitButton();
            this.miFilterOn = new MelteRio.Controls.FToolStripMenuItem();
            this.miFiltersOff = new MelteRio.Controls.FToolStripMenuItem();
            this.miFilterProfiles = new MelteRio.Controls.FToolStripMenuItem();
            this.miFilterBrackets = new MelteRio.Controls.FToolStripMenuItem();
            this.miFilterExtenders = new MelteRio.Controls.FToolStripMenuItem();
            this.separatorFilters = new MelteRio.Controls.FToolStripSeparator();
            this.miFilterWindowsHorizontal = new MelteRio.Controls.FToolStripMenuItem();
            this.miFilterWindowsVertical = new MelteRio.Controls.FToolStripMenuItem();
            this.btEdition = new MelteRio.Controls.FToolStripSplitButton();
            this.btStandardEdition = new MelteRio.Controls.FToolStripMenuItem();
            this.btProfessionalEdition = new MelteRio.Controls.FToolStripMenuItem();
            this.btBusinessEdition = new MelteRio.Controls.FToolStripMenuItem();
            this.sepEdition = new MelteRio.Controls.FToolStripSeparator();
            this.btGoToPrice = new MelteRio.Controls.FToolStripMenuItem();
            this.btCalcMode = new MelteRio.Controls.FToolStripSplitButton();
            this.miCalcMini = new MelteRio.Controls.FToolStripMenuItem();
            this.miCalcMaxBracketVStep = new MelteRio.Controls.FToolStripMenuItem();
            this.miCalcMaxBracketHStep = new MelteRio.Controls.FToolStripMenuItem();
            this.miCalcStandart = new MelteRio.Controls.FToolStripMenuItem();
            this.miCalcOptimizer = new MelteRio.Controls.FToolStripMenuItem();
            this.sepWindows = new MelteRio.Controls.FToolStripSeparator();
            this.miCalcTopProfile = new MelteRio.Controls.FToolStripMenuItem();
            this.miCalcVertAsTopProfile = new MelteRio.Controls.FToolStripMenuItem();
            this.miCalcUnderWindowProfile = new MelteRio.Controls.FToolStripMenuItem();
            this.btCountry = new MelteRio.Controls.FToolStripSplitButton();
            this.btRussia = new MelteRio.Controls.FToolStripMenuItem();
            this.btKazakhstan = new MelteRio.Controls.FToolStripMenuItem();
            this.btCanada = new MelteRio.Controls.FToolStripMenuItem();
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn3 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolTipReport = new System.Windows.Forms.ToolTip(this.components);
            this.btReportClear = new System.Windows.Forms.Button();
            this.btReportDelete = new System.Windows.Forms.Button();
            this.btReportToDown = new System.Windows.Forms.Button();
            this.btReportToUp = new System.Windows.Forms.Button();
            this.btRecalculate = new System.Windows.Forms.Button();
            this.btReportToWord = new MelteRio.Controls.FButton.FButton();
            this.menuRecalculateAllReports = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.miFormulaAndFEM = new System.Windows.Forms.ToolStripMenuItem();
            this.miFormula = new System.Windows.Forms.ToolStripMenuItem();
            this.miFEM = new System.Windows.Forms.ToolStripMenuItem();
            this.splitterCommonData = new System.Windows.Forms.Splitter();
            this.ppcMain = new MelteRio.Controls.PanelPageControl.PanelPageControl();
            this.pnResultsAndReportsMain = new System.Windows.Forms.Panel();
            this.ppcAllResultsAndAllError = new MelteRio.Controls.PanelPageControl.PanelPageControl();
            this.pnInvalidateDataError = new System.Windows.Forms.Panel();
            this.pnNoAnchoringRivetError = new System.Windows.Forms.Panel();
            this.btNoAnchoringRivetError = new System.Windows.Forms.LinkLabel();
            this.lbNoAnchoringRivetError = new System.Windows.Forms.Label();
            this.pnVprofileConsoleError = new System.Windows.Forms.Panel();
            this.btDifferentWall = new System.Windows.Forms.Button();
            this.lbDifferentWallError = new System.Windows.Forms.Label();
            this.btOnlyConsole = new System.Windows.Forms.Button();
            this.lbNoConsoleError = new System.Windows.Forms.Label();
            this.pbNoConsoleError = new System.Windows.Forms.PictureBox();
            this.lbNoConsoleErrorMain = new System.Windows.Forms.Label();
            this.lbLeverExtenderError = new System.Windows.Forms.LinkLabel();
            this.lbStepRivetOnHProfileError = new System.Windows.Forms.LinkLabel();
            this.lbStepHBrackets2Error = new System.Windows.Forms.LinkLabel();
            this.lbBracket2Error = new System.Windows.Forms.LinkLabel();
            this.lbStepHBrackets1Error = new System.Windows.Forms.LinkLabel();
            this.lbBracket1Error = new System.Windows.Forms.LinkLabel();
            this.lbBeamCountError = new System.Windows.Forms.LinkLabel();
            this.lbInsetCalcError = new System.Windows.Forms.LinkLabel();
            this.lbSpanCountError = new System.Windows.Forms.LinkLabel();
            this.lbLengthError = new System.Windows.Forms.LinkLabel();
            this.lbLeverDBByHandError = new System.Windows.Forms.LinkLabel();
            this.lbLeverDBError = new System.Windows.Forms.LinkLabel();
            this.lbLeverError = new System.Windows.Forms.LinkLabel();
            this.lbWeightError = new System.Windows.Forms.LinkLabel();
            this.lbHeightError = new System.Windows.Forms.LinkLabel();
            this.lbWindByUserPlusError = new System.Windows.Forms.LinkLabel();
            this.lbWindByUserError = new System.Windows.Forms.LinkLabel();
            this.lbHPofile2Error = new System.Windows.Forms.LinkLabel();
            this.lbHPofile1Error = new System.Windows.Forms.LinkLabel();
            this.lbSeismicError = new System.Windows.Forms.LinkLabel();
            this.lbResponsibilityError = new System.Windows.Forms.LinkLabel();
            this.lbIntermediaProfileError = new System.Windows.Forms.LinkLabel();
            this.lbDistWeightToVProfileError = new System.Windows.Forms.LinkLabel();
            this.lbStepVProfileError = new System.Windows.Forms.LinkLabel();
            this.lbVProfileError = new System.Windows.Forms.LinkLabel();
            this.lbMaterialsError = new System.Windows.Forms.LinkLabel();
            this.lbErrorMain = new System.Windows.Forms.Label();
            this.pnAllResultMain = new System.Windows.Forms.Panel();
            this.ppcResultAndError = new MelteRio.Controls.PanelPageControl.PanelPageControl();
            this.pnResultMain = new System.Windows.Forms.Panel();
            this.pnAngleResult = new System.Windows.Forms.Panel();
            this.gridResults2 = new StatUs.UI.Controls.Grids.GridResults();
            this.lbAngleAreaDgvHeader = new MelteRio.Controls.FButton.FButton();
            this.splitterResultZone1 = new System.Windows.Forms.Splitter();
            this.pnNormResult = new System.Windows.Forms.Panel();
            this.gridResults1 = new StatUs.UI.Controls.Grids.GridResults();
            this.lbNormalAreaDgvHeader = new MelteRio.Controls.FButton.FButton();
            this.pnNoResult = new System.Windows.Forms.Panel();
            this.pnNoResultCalcSettings = new System.Windows.Forms.FlowLayoutPanel();
            this.lbNoResultCalcSettings1 = new System.Windows.Forms.Label();
            this.lbNoResultCalcSettings2 = new System.Windows.Forms.Label();
            this.lbNoResultCalcSettings3 = new System.Windows.Forms.Label();
            this.lbNoResultCalcSettings20 = new System.Windows.Forms.Label();
            this.lbNoResultCalcSettingsLink = new System.Windows.Forms.LinkLabel();
            this.pnNoResultNoStandart = new System.Windows.Forms.FlowLayoutPanel();
            this.lbNoResultNoStandart = new System.Windows.Forms.Label();
            this.lbNoResultNoStandartLink = new System.Windows.Forms.LinkLabel();
            this.pnNoResultOptimizer = new System.Windows.Forms.FlowLayoutPanel();
            this.lbNoResultOptimizer = new System.Windows.Forms.Label();
            this.lbNoResultOptimizerLink = new System.Windows.Forms.LinkLabel();
            this.pnNoResultBySNiP = new System.Windows.Forms.FlowLayoutPanel();
            this.lbNoResultBySNiP = new System.Windows.Forms.Label();
            this.lbNoResultBySNiPLink = new System.Windows.Forms.LinkLabel();
            this.pnNoResultHProfile = new System.Windows.Forms.FlowLayoutPanel();
            this.lbNoResultHProfile = new System.Windows.Forms.Label();
            this.lbNoResultHProfileLink = new System.Windows.Forms.LinkLabel();
            this.lbNoResultText1 = new System.Windows.Forms.Label();
            this.lbNoResultText0 = new System.Windows.Forms.Label();
            this.lbNoResultTitle = new System.Windows.Forms.Label();
            this.pnMaxVStepResultMain = new System.Windows.Forms.Panel();
            this.pnMaxVStepResult = new System.Windows.Forms.TableLayoutPanel();
            this.pnNoLisence = new System.Windows.Forms.Panel();
            this.licenseProblemView = new StatUs.UI.Controls.LicenseProblemControl();
            this.pnNoModules = new System.Windows.Forms.Panel();
            this.modulesProblemControl = new StatUs.UI.Controls.ModulesProblemControl();
            this.splitterResultsAndReports = new System.Windows.Forms.Splitter();
            this.pnReportsMain = new System.Windows.Forms.Panel();
            this.lbCalculatedCount = new System.Windows.Forms.Label();
            this.ppcReport = new MelteRio.Controls.PanelPageControl.PanelPageControl();
            this.pnReport = new System.Windows.Forms.Panel();
            this.tcReports = new MelteRio.Controls.FTabControl();
            this.tpReports = new System.Windows.Forms.TabPage();
            this.gridReports = new StatUs.UI.Controls.Grids.GridReports();
            this.tpTopReports = new System.Windows.Forms.TabPage();
            this.gridTopReports = new StatUs.UI.Controls.Grids.GridTopReports();
            this.tpUnderWindowReports = new System.Windows.Forms.TabPage();
            this.gridUnderWindowReports = new StatUs.UI.Controls.Grids.GridTopReports();
            this.pnReportMenu = new System.Windows.Forms.Panel();
            this.pnNoReports = new System.Windows.Forms.Panel();
            this.lbNoReport = new System.Windows.Forms.Label();
            this.btReportShow = new MelteRio.Controls.FButton.FButton();
            this.pnOptimizer = new System.Windows.Forms.Panel();
            LoadOptimizer(); // the optimizer with the handlers that apply its proposals
            this.pnMiniResultMain = new System.Windows.Forms.Panel();
            this.pbMiniSchema = new StatUs.UI.Controls.SchemaEditor.SchemaEditorControl();
            this.lbMiniResult1 = new System.Windows.Forms.Label();
            this.lbMiniResult2 = new System.Windows.Forms.Label();
            this.dgvMiniResult = new System.Windows.Forms.DataGridView();
            this.Column23 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMiniResultValue1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMiniResultPic1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.colMiniResultValue2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMiniResultPic2 = new System.Windows.Forms.DataGridViewImageColumn();
            this.pnMiniOk = new System.Windows.Forms.FlowLayoutPanel();
            this.btCommonDataCollapse = new MelteRio.Controls.FButton.FButton();
            this.toolStripSeparator1 = new MelteRio.Controls.FToolStripSeparator();
            this.FToolStripMenuItem2 = new MelteRio.Controls.FToolStripMenuItem();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn2 = new System.Windows.Forms.DataGridViewImageColumn();
            this.menuCommonDataPanel = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.miExpandAllCData = new System.Windows.Forms.ToolStripMenuItem();
            this.miCollapseAllCData = new System.Windows.Forms.ToolStripMenuItem();
            this.tcInputData = new MelteRio.Controls.FTabControl();
            this.tPageCommonData = new MelteRio.Controls.FTabPage();
            this.pnCommonData = new System.Windows.Forms.TableLayoutPanel();
            this.nudSeismic = new MelteRio.Controls.FNumericUpDown();
            this.cbBracketPrice = new MelteRio.Controls.ComboBoxTextAlign();
            this.lbBracketPrice = new MelteRio.Controls.FButton.FButton();
            this.nudDistInsetToBracket = new MelteRio.Controls.FNumericUpDown();
            this.cbInset = new MelteRio.Controls.ComboBoxTextAlign();
            this.lbInset = new MelteRio.Controls.FButton.FButton();
            this.pnStepHBrackets2 = new System.Windows.Forms.Panel();
            this.tbStepHBrackets2 = new System.Windows.Forms.TextBox();
            this.lbStepHBrackets2 = new MelteRio.Controls.FButton.FButton();
            this.gridResponsibility = new StatUs.UI.Controls.Grids.GridResponsibility();
            this.cbMaterials = new MelteRio.Controls.ComboBoxTextAlign();
            this.btMaterials = new MelteRio.Controls.FButton.FButton();
            this.btSeismic = new MelteRio.Controls.FButton.FButton();
            this.dgvExtenders = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colProfileExtenders = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colExtenders = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.cbBracketDB2 = new MelteRio.Controls.ComboBoxTextAlign();
            this.cbBracketDB1 = new MelteRio.Controls.ComboBoxTextAlign();
            this.cbHProfileDB2 = new MelteRio.Controls.ComboBoxTextAlign();
            this.cbHProfileDB1 = new MelteRio.Controls.ComboBoxTextAlign();
            this.nudBeamCount = new MelteRio.Controls.FNumericUpDown();
            this.nudSpanCount = new MelteRio.Controls.FNumericUpDown();
            this.lbSpanCount = new MelteRio.Controls.FButton.FButton();
            this.nudLenthConsoles = new MelteRio.Controls.FNumericUpDown();
            this.nudLengthVProfiles = new MelteRio.Controls.FNumericUpDown();
            this.lbIceAreaCoef = new MelteRio.Controls.FButton.FButton();
            this.nudInsulation = new MelteRio.Controls.FNumericUpDown();
            this.nudStepRivetOnHProfile = new MelteRio.Controls.FNumericUpDown();
            this.lbStepRivetOnHProfile = new MelteRio.Controls.FButton.FButton();
            this.btLengthConsoles = new MelteRio.Controls.FButton.FButton();
            this.lbNoAnker2Wind = new MelteRio.Controls.FButton.FButton();
            this.lbNoAnker1Wind = new MelteRio.Controls.FButton.FButton();
            this.btRivetFrame = new MelteRio.Controls.FButton.FButton();
            this.cbIce = new MelteRio.Controls.ComboBoxTextAlign();
            this.lbIce = new MelteRio.Controls.FButton.FButton();
            this.nudWindByUserPlus = new MelteRio.Controls.FNumericUpDown();
            this.lbWindByUserPlus = new MelteRio.Controls.FButton.FButton();
            this.nudWindByUser = new MelteRio.Controls.FNumericUpDown();
            this.lbWindByUser = new MelteRio.Controls.FButton.FButton();
            this.cbWasher = new MelteRio.Controls.ComboBoxTextAlign();
            this.lbWasher = new MelteRio.Controls.FButton.FButton();
            this.btHProfile2 = new MelteRio.Controls.FButton.FButton();
            this.nudWeightCoef = new MelteRio.Controls.FNumericUpDown();
            this.lbWeightCoef = new MelteRio.Controls.FButton.FButton();
            this.nudHProfiles2SpanCount = new MelteRio.Controls.FNumericUpDown();
            this.btHProfile1 = new MelteRio.Controls.FButton.FButton();
            this.nudHProfiles1SpanCount = new MelteRio.Controls.FNumericUpDown();
            this.lbStepHBrackets1 = new MelteRio.Controls.FButton.FButton();
            this.btBracket2 = new MelteRio.Controls.FButton.FButton();
            this.btBracket1 = new MelteRio.Controls.FButton.FButton();
            this.btLengthsVProfiles = new MelteRio.Controls.FButton.FButton();
            this.btAnker2 = new MelteRio.Controls.FButton.FButton();
            this.btAnker1 = new MelteRio.Controls.FButton.FButton();
            this.nudLever = new MelteRio.Controls.FNumericUpDown();
            this.nudStepVProfile = new MelteRio.Controls.FNumericUpDown();
            this.lbLever = new MelteRio.Controls.FButton.FButton();
            this.nudWeight = new MelteRio.Controls.FNumericUpDown();
            this.nudHeight = new MelteRio.Controls.FNumericUpDown();
            this.lbHeight = new MelteRio.Controls.FButton.FButton();
            this.lbWindLand = new MelteRio.Controls.FButton.FButton();
            this.cbWindDistrict = new MelteRio.Controls.ComboBoxTextAlign();
            this.lbWindDistrict = new MelteRio.Controls.FButton.FButton();
            this.lbWindMain = new MelteRio.Controls.FButton.FButton();
            this.btWindMain = new MelteRio.Controls.FButton.FButton();
            this.nudResponsibility = new MelteRio.Controls.FNumericUpDown();
            this.btResponsibility = new MelteRio.Controls.FButton.FButton();
            this.nudIntermediate = new MelteRio.Controls.FNumericUpDown();
            this.btIntermediate = new MelteRio.Controls.FButton.FButton();
            this.cbVProfile = new MelteRio.Controls.ComboBoxTextAlign();
            this.btVProfile = new MelteRio.Controls.FButton.FButton();
            this.cbSubsystem = new MelteRio.Controls.ComboBoxTextAlign();
            this.lbSubSystem = new MelteRio.Controls.FButton.FButton();
            this.lbStepProfile = new MelteRio.Controls.FButton.FButton();
            this.cbWindLand = new MelteRio.Controls.ComboBoxTextAlign();
            this.btWeight = new MelteRio.Controls.FButton.FButton();
            this.gridVProfiles = new StatUs.UI.Controls.Grids.GridProfiles();
            this.gridHProfiles1 = new StatUs.UI.Controls.Grids.GridProfiles();
            this.gridHProfiles2 = new StatUs.UI.Controls.Grids.GridProfiles();
            this.gridBrackets1 = new StatUs.UI.Controls.Grids.GridBrackets();
            this.gridBrackets2 = new StatUs.UI.Controls.Grids.GridBrackets();
            this.gridKnerIndividual = new StatUs.UI.Controls.Grids.GridKnerIndividual();
            this.gridKnerAll = new StatUs.UI.Controls.Grids.GridKnerAll();
            this.gridAnkers1 = new StatUs.UI.Controls.Grids.GridAnkers();
            this.gridAnkers2 = new StatUs.UI.Controls.Grids.GridAnkers();
            this.gridAnkers1Wind = new StatUs.UI.Controls.Grids.GridAnkers();
            this.gridAnkers2Wind = new StatUs.UI.Controls.Grids.GridAnkers();
            this.gridAlloySets = new StatUs.UI.Controls.Grids.GridAlloySets();
            this.gridRivets = new StatUs.UI.Controls.Grids.GridRivets();
            this.gridFacing = new StatUs.UI.Controls.Grids.GridFacing();
            this.gridVPLength = new StatUs.UI.Controls.Grids.GridLengthsVProfiles();
            this.gridVPLengthConsoles = new StatUs.UI.Controls.Grids.GridLengthsVProfileConsoles();
            this.pnStepHBrackets1 = new System.Windows.Forms.Panel();
            this.tbStepHBrackets1 = new System.Windows.Forms.TextBox();
            this.tPageSettings = new System.Windows.Forms.TabPage();
            this.lvSettings = new System.Windows.Forms.ListView();
            this.colName = new System.Windows.Forms.ColumnHeader();
            this.colValue = new System.Windows.Forms.ColumnHeader();
            this.tPageReportData = new System.Windows.Forms.TabPage();
            this.pnReportData = new System.Windows.Forms.TableLayoutPanel();
            this.pnDescriptionSystem = new System.Windows.Forms.Panel();
            this.tbDescriptionSystem = new MelteRio.Controls.TextBoxPlaceholder();
            this.cbDescriptionSystem = new MelteRio.Controls.ComboBoxPlaceholder();
            this.label5 = new System.Windows.Forms.Label();
            this.pnPost = new System.Windows.Forms.Panel();
            this.lbPost = new System.Windows.Forms.Label();
            this.tbCityYear = new MelteRio.Controls.TextBoxPlaceholder();
            this.lbCityYear = new System.Windows.Forms.Label();
            this.LogoOrganizationLb = new System.Windows.Forms.Label();
            this.pnFacing = new System.Windows.Forms.Panel();
            this.tbFacing = new MelteRio.Controls.TextBoxPlaceholder();
            this.cbFacingName = new MelteRio.Controls.ComboBoxPlaceholder();
            this.tbCompany = new MelteRio.Controls.TextBoxPlaceholder();
            this.lbCompany = new System.Windows.Forms.Label();
            this.tbAuthorName = new MelteRio.Controls.TextBoxPlaceholder();
            this.cbPostAuthor = new MelteRio.Controls.ComboBoxPlaceholder();
            this.lbAuthorName = new System.Windows.Forms.Label();
            this.tbObjectName = new MelteRio.Controls.TextBoxPlaceholder();
            this.lbFacingName = new System.Windows.Forms.Label();
            this.cbSystemName = new MelteRio.Controls.ComboBoxPlaceholder();
            this.cbResponsibilityReport = new MelteRio.Controls.ComboBoxPlaceholder();
            this.lbSystemName = new System.Windows.Forms.Label();
            this.lbResponsibility = new System.Windows.Forms.Label();
            this.lbBuildingDistrict = new System.Windows.Forms.Label();
            this.tbDistrictBuilding = new MelteRio.Controls.TextBoxPlaceholder();
            this.lbObjectName = new System.Windows.Forms.Label();
            this.pnLogoCompany = new System.Windows.Forms.Panel();
            this.menuSchema.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDistWeightToVProfile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLeverExtenders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIceAreaCoef)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLeverByHand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogoCompany)).BeginInit();
            this.menuCalculation.SuspendLayout();
            this.menuRecalculateAllReports.SuspendLayout();
            this.ppcMain.SuspendLayout();
            this.pnResultsAndReportsMain.SuspendLayout();
            this.ppcAllResultsAndAllError.SuspendLayout();
            this.pnInvalidateDataError.SuspendLayout();
            this.pnNoAnchoringRivetError.SuspendLayout();
            this.pnVprofileConsoleError.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbNoConsoleError)).BeginInit();
            this.pnAllResultMain.SuspendLayout();
            this.ppcResultAndError.SuspendLayout();
            this.pnResultMain.SuspendLayout();
            this.pnAngleResult.SuspendLayout();
            this.pnNormResult.SuspendLayout();
            this.pnNoResult.SuspendLayout();
            this.pnNoResultCalcSettings.SuspendLayout();
            this.pnNoResultNoStandart.SuspendLayout();
            this.pnNoResultOptimizer.SuspendLayout();
            this.pnNoResultBySNiP.SuspendLayout();
            this.pnNoResultHProfile.SuspendLayout();
            this.pnMaxVStepResultMain.SuspendLayout();
            this.pnNoLisence.SuspendLayout();
            this.pnNoModules.SuspendLayout();
            this.pnReportsMain.SuspendLayout();
            this.ppcReport.SuspendLayout();
            this.pnReport.SuspendLayout();
            this.tcReports.SuspendLayout();
            this.tpReports.SuspendLayout();
            this.tpTopReports.SuspendLayout();
            this.tpUnderWindowReports.SuspendLayout();
            this.pnReportMenu.SuspendLayout();
            this.pnNoReports.SuspendLayout();
            this.pnOptimizer.SuspendLayout();
            this.pnMiniResultMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMiniResult)).BeginInit();
            this.pnMiniOk.SuspendLayout();
            this.menuCommonDataPanel.SuspendLayout();
            this.tcInputData.SuspendLayout();
            this.tPageCommonData.SuspendLayout();
            this.pnCommonData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSeismic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDistInsetToBracket)).BeginInit();
            this.pnStepHBrackets2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExtenders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBeamCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSpanCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLenthConsoles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLengthVProfiles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudInsulation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStepRivetOnHProfile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWindByUserPlus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWindByUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWeightCoef)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHProfiles2SpanCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHProfiles1SpanCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLever)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStepVProfile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudResponsibility)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIntermediate)).BeginInit();
            this.pnStepHBrackets1.SuspendLayout();
            this.tPageSettings.SuspendLayout();
            this.tPageReportData.SuspendLayout();
            this.pnReportData.SuspendLayout();
            this.pnDescriptionSystem.SuspendLayout();
            this.pnPost.SuspendLayout();
            this.pnFacing.SuspendLayout();
            this.pnLogoCompany.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuSchema
            // 
            this.menuSchema.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.menuSchema.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.menuSchema.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmiEditSchema,
            this.cmiAddShemaToThisReport,
            this.cmiAddSchemaToOtherReports,
            this.cmiDublicateSchema,
            this.cmiCalculateFromSchema,
            this.cmiCalculateFromSchemaToNewFile,
            this.cmiDensityCopy});
            this.menuSchema.Name = "ShemaContextMenu";
            this.menuSchema.Size = new System.Drawing.Size(411, 158);
            this.menuSchema.Opening += new System.ComponentModel.CancelEventHandler(this.cMenuSchema_Opening);
            // 
            // cmiEditSchema
            // 
            this.cmiEditSchema.DefaultForeColore = System.Drawing.Color.Empty;
            this.cmiEditSchema.Image = global::StatUs.UI.Properties.Resources.EditIcon;
            this.cmiEditSchema.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.cmiEditSchema.Name = "cmiEditSchema";
            this.cmiEditSchema.Size = new System.Drawing.Size(410, ONE_CELL_CHAR_COUNT);
            this.cmiEditSchema.Text = "Редактировать схему";
            this.cmiEditSchema.Click += new System.EventHandler(this.cmiEditSchema_Click);
            // 
            // cmiAddShemaToThisReport
            // 
            this.cmiAddShemaToThisReport.DefaultForeColore = System.Drawing.Color.Empty;
            this.cmiAddShemaToThisReport.Image = global::StatUs.UI.Properties.Resources.ImportIcon;
            this.cmiAddShemaToThisReport.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.cmiAddShemaToThisReport.Name = "cmiAddShemaToThisReport";
            this.cmiAddShemaToThisReport.Size = new System.Drawing.Size(410, ONE_CELL_CHAR_COUNT);
            this.cmiAddShemaToThisReport.Text = "Добавить схему в отчет текущего файла";
            this.cmiAddShemaToThisReport.Click += new System.EventHandler(this.cmiAddShemaToThisReport_Click);
            // 
            // cmiAddSchemaToOtherReports
            // 
            this.cmiAddSchemaToOtherReports.DefaultForeColore = System.Drawing.Color.Empty;
            this.cmiAddSchemaToOtherReports.Image = global::StatUs.UI.Properties.Resources.ExportIcon;
            this.cmiAddSchemaToOtherReports.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.cmiAddSchemaToOtherReports.Name = "cmiAddSchemaToOtherReports";
            this.cmiAddSchemaToOtherReports.Size = new System.Drawing.Size(410, ONE_CELL_CHAR_COUNT);
            this.cmiAddSchemaToOtherReports.Text = "Добавить схему в отчет другого файла ";
            this.cmiAddSchemaToOtherReports.Click += new System.EventHandler(this.cmiAddSchemaToOtherReports_Click);
            // 
            // cmiDublicateSchema
            // 
            this.cmiDublicateSchema.DefaultForeColore = System.Drawing.Color.Empty;
            this.cmiDublicateSchema.Image = global::StatUs.UI.Properties.Resources.CloneFileIcon;
            this.cmiDublicateSchema.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.cmiDublicateSchema.Name = "cmiDublicateSchema";
            this.cmiDublicateSchema.Size = new System.Drawing.Size(410, ONE_CELL_CHAR_COUNT);
            this.cmiDublicateSchema.Text = "Дублироать схему";
            this.cmiDublicateSchema.Click += new System.EventHandler(this.cmiDuplicateSchema_Click);
            // 
            // cmiCalculateFromSchema
            // 
            this.cmiCalculateFromSchema.DefaultForeColore = System.Drawing.Color.Empty;
            this.cmiCalculateFromSchema.Image = global::StatUs.UI.Properties.Resources.CalculationSchemaIcon;
            this.cmiCalculateFromSchema.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.cmiCalculateFromSchema.Name = "cmiCalculateFromSchema";
            this.cmiCalculateFromSchema.Size = new System.Drawing.Size(410, ONE_CELL_CHAR_COUNT);
            this.cmiCalculateFromSchema.Text = "Пересчитать схему";
            this.cmiCalculateFromSchema.ToolTipText = "Вернуть все исходные данные из схемы и запустить расчёт";
            this.cmiCalculateFromSchema.Click += new System.EventHandler(this.cmiCalculateFromSchema_Click);
            // 
            // cmiCalculateFromSchemaToNewFile
            // 
            this.cmiCalculateFromSchemaToNewFile.DefaultForeColore = System.Drawing.Color.Empty;
            this.cmiCalculateFromSchemaToNewFile.Image = global::StatUs.UI.Properties.Resources.CalculationSchemaToNewFileIcon;
            this.cmiCalculateFromSchemaToNewFile.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.cmiCalculateFromSchemaToNewFile.Name = "cmiCalculateFromSchemaToNewFile";
            this.cmiCalculateFromSchemaToNewFile.Size = new System.Drawing.Size(410, ONE_CELL_CHAR_COUNT);
            this.cmiCalculateFromSchemaToNewFile.Text = "Пересчитать схему в новом файле";
            this.cmiCalculateFromSchemaToNewFile.Click += new System.EventHandler(this.cmiCalculateFromSchemaToNewFile_Click);
            // 
            // cmiDensityCopy
            // 
            this.cmiDensityCopy.DefaultForeColore = System.Drawing.Color.Empty;
            this.cmiDensityCopy.Image = global::StatUs.UI.Properties.Resources.expense;
            this.cmiDensityCopy.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.cmiDensityCopy.Name = "cmiDensityCopy";
            this.cmiDensityCopy.Size = new System.Drawing.Size(410, ONE_CELL_CHAR_COUNT);
            this.cmiDensityCopy.Text = "Скопировать в буфер обмена расход элементов в схеме";
            this.cmiDensityCopy.Click += new System.EventHandler(this.cmiDensityCopy_Click);
            // 
            // btReportToWordMini
            // 
            this.btReportToWordMini.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.btReportToWordMini.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btReportToWordMini.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.btReportToWordMini.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.btReportToWordMini.Checked = false;
            this.btReportToWordMini.EditButtonVisible = false;
            this.btReportToWordMini.ForeColor = System.Drawing.Color.LightGray;
            this.btReportToWordMini.Image = global::StatUs.UI.Properties.Resources.WordIcon;
            this.btReportToWordMini.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btReportToWordMini.IsProgressive = false;
            this.btReportToWordMini.Location = new System.Drawing.Point(787, 3);
            this.btReportToWordMini.Name = "btReportToWordMini";
            this.btReportToWordMini.OpeningControls = null;
            this.btReportToWordMini.Size = new System.Drawing.Size(180, 40);
            this.btReportToWordMini.TabIndex = 10;
            this.btReportToWordMini.Text = "Оформить отчет Word";
            this.btReportToWordMini.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip.SetToolTip(this.btReportToWordMini, "Оформить отчет в формате Word");
            this.btReportToWordMini.Click += new System.EventHandler(this.btReportToWord_ClickAsync);
            // 
            // btMiniEditor
            // 
            this.btMiniEditor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.btMiniEditor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btMiniEditor.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.btMiniEditor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.btMiniEditor.Checked = false;
            this.btMiniEditor.EditButtonVisible = false;
            this.btMiniEditor.ForeColor = System.Drawing.Color.LightGray;
            this.btMiniEditor.Image = global::StatUs.UI.Properties.Resources.Edit_32;
            this.btMiniEditor.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btMiniEditor.IsProgressive = false;
            this.btMiniEditor.Location = new System.Drawing.Point(641, 3);
            this.btMiniEditor.Name = "btMiniEditor";
            this.btMiniEditor.OpeningControls = null;
            this.btMiniEditor.Size = new System.Drawing.Size(140, 40);
            this.btMiniEditor.TabIndex = 11;
            this.btMiniEditor.Text = "Редактировать";
            this.btMiniEditor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip.SetToolTip(this.btMiniEditor, "Редактировать размер отдельных пролетов, положение несущего кронштейна и другие " +
        "параметры в отдельном окне");
            this.btMiniEditor.Click += new System.EventHandler(this.btMiniEditor_Click);
            // 
            // lbDistInsetToBracket
            // 
            this.lbDistInsetToBracket.BackColor = System.Drawing.SystemColors.ControlLight;
            this.lbDistInsetToBracket.BorderColor = System.Drawing.Color.Black;
            this.lbDistInsetToBracket.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbDistInsetToBracket.Checked = false;
            this.lbDistInsetToBracket.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbDistInsetToBracket.EditButtonVisible = false;
            this.lbDistInsetToBracket.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbDistInsetToBracket.Image = null;
            this.lbDistInsetToBracket.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbDistInsetToBracket.IsButton = false;
            this.lbDistInsetToBracket.IsProgressive = false;
            this.lbDistInsetToBracket.Location = new System.Drawing.Point(0, 924);
            this.lbDistInsetToBracket.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.lbDistInsetToBracket.Name = "lbDistInsetToBracket";
            this.lbDistInsetToBracket.OpeningControls = null;
            this.lbDistInsetToBracket.Size = new System.Drawing.Size(178, 23);
            this.lbDistInsetToBracket.TabIndex = 1213;
            this.lbDistInsetToBracket.TabStop = false;
            this.lbDistInsetToBracket.Text = "Расст от вставки до кроншт.";
            this.lbDistInsetToBracket.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip.SetToolTip(this.lbDistInsetToBracket, "Расстояние от вставки до кронштейна");
            // 
            // lbHProfile1SpanCount
            // 
            this.lbHProfile1SpanCount.BackColor = System.Drawing.Color.DarkGray;
            this.lbHProfile1SpanCount.BorderColor = System.Drawing.Color.Black;
            this.lbHProfile1SpanCount.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbHProfile1SpanCount.Checked = false;
            this.lbHProfile1SpanCount.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbHProfile1SpanCount.EditButtonVisible = false;
            this.lbHProfile1SpanCount.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbHProfile1SpanCount.Image = null;
            this.lbHProfile1SpanCount.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbHProfile1SpanCount.IsButton = false;
            this.lbHProfile1SpanCount.IsProgressive = false;
            this.lbHProfile1SpanCount.Location = new System.Drawing.Point(0, 3609);
            this.lbHProfile1SpanCount.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.lbHProfile1SpanCount.Name = "lbHProfile1SpanCount";
            this.lbHProfile1SpanCount.OpeningControls = null;
            this.lbHProfile1SpanCount.Size = new System.Drawing.Size(178, 23);
            this.lbHProfile1SpanCount.TabIndex = 1208;
            this.lbHProfile1SpanCount.TabStop = false;
            this.lbHProfile1SpanCount.Text = "Кол-во пролётов гор. пр.";
            this.lbHProfile1SpanCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip.SetToolTip(this.lbHProfile1SpanCount, "Количество пролётов горизонтального профиля");
            // 
            // nudDistWeightToVProfile
            // 
            this.nudDistWeightToVProfile.DecimalPlacesMax = 3;
            this.nudDistWeightToVProfile.Dock = System.Windows.Forms.DockStyle.Top;
            this.nudDistWeightToVProfile.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.nudDistWeightToVProfile.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudDistWeightToVProfile.InterceptArrowKeys = false;
            this.nudDistWeightToVProfile.Location = new System.Drawing.Point(179, 1146);
            this.nudDistWeightToVProfile.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.nudDistWeightToVProfile.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudDistWeightToVProfile.MeasureUnit = "м";
            this.nudDistWeightToVProfile.Name = "nudDistWeightToVProfile";
            this.nudDistWeightToVProfile.Size = new System.Drawing.Size(178, 23);
            this.nudDistWeightToVProfile.TabIndex = 1041;
            this.nudDistWeightToVProfile.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip.SetToolTip(this.nudDistWeightToVProfile, "Расстояние от оси весовой нагрузки до наружней грани вертикального профиля");
            this.nudDistWeightToVProfile.ValueChanged += new System.EventHandler(this.nudDistWeightToVProfile_ValueChanged);
            // 
            // lbDistWeightToVProfile
            // 
            this.lbDistWeightToVProfile.BackColor = System.Drawing.SystemColors.ControlLight;
            this.lbDistWeightToVProfile.BorderColor = System.Drawing.Color.Black;
            this.lbDistWeightToVProfile.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbDistWeightToVProfile.Checked = false;
            this.lbDistWeightToVProfile.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbDistWeightToVProfile.EditButtonVisible = false;
            this.lbDistWeightToVProfile.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbDistWeightToVProfile.Image = null;
            this.lbDistWeightToVProfile.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbDistWeightToVProfile.IsButton = false;
            this.lbDistWeightToVProfile.IsProgressive = false;
            this.lbDistWeightToVProfile.Location = new System.Drawing.Point(0, 1146);
            this.lbDistWeightToVProfile.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.lbDistWeightToVProfile.Name = "lbDistWeightToVProfile";
            this.lbDistWeightToVProfile.OpeningControls = null;
            this.lbDistWeightToVProfile.Size = new System.Drawing.Size(178, 23);
            this.lbDistWeightToVProfile.TabIndex = 1196;
            this.lbDistWeightToVProfile.TabStop = false;
            this.lbDistWeightToVProfile.Text = "Смещение верт. нагрузки";
            this.lbDistWeightToVProfile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip.SetToolTip(this.lbDistWeightToVProfile, "Расстояние от оси весовой нагрузки до наружней грани вертикального профиля");
            // 
            // nudLeverExtenders
            // 
            this.nudLeverExtenders.BackColor = System.Drawing.SystemColors.Control;
            this.nudLeverExtenders.DecimalPlacesMax = 3;
            this.nudLeverExtenders.Dock = System.Windows.Forms.DockStyle.Top;
            this.nudLeverExtenders.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.nudLeverExtenders.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudLeverExtenders.InterceptArrowKeys = false;
            this.nudLeverExtenders.Location = new System.Drawing.Point(179, 4178);
            this.nudLeverExtenders.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.nudLeverExtenders.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudLeverExtenders.MeasureUnit = "м";
            this.nudLeverExtenders.Name = "nudLeverExtenders";
            this.nudLeverExtenders.Size = new System.Drawing.Size(178, 23);
            this.nudLeverExtenders.TabIndex = 1170;
            this.nudLeverExtenders.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip.SetToolTip(this.nudLeverExtenders, "Расстояние от оси вертикальной нагрузки до места крепления удлинителя к кронштей" +
        "ну");
            this.nudLeverExtenders.ValueChanged += new System.EventHandler(this.nudLeverExtenders_ValueChanged);
            this.nudLeverExtenders.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SelectableControls_KeyDown);
            // 
            // lbLeverExtenders
            // 
            this.lbLeverExtenders.BackColor = System.Drawing.Color.DarkGray;
            this.lbLeverExtenders.BorderColor = System.Drawing.Color.Black;
            this.lbLeverExtenders.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbLeverExtenders.Checked = false;
            this.lbLeverExtenders.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbLeverExtenders.EditButtonVisible = false;
            this.lbLeverExtenders.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbLeverExtenders.Image = null;
            this.lbLeverExtenders.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbLeverExtenders.IsButton = false;
            this.lbLeverExtenders.IsProgressive = false;
            this.lbLeverExtenders.Location = new System.Drawing.Point(0, 4178);
            this.lbLeverExtenders.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.lbLeverExtenders.Name = "lbLeverExtenders";
            this.lbLeverExtenders.OpeningControls = null;
            this.lbLeverExtenders.Size = new System.Drawing.Size(178, 23);
            this.lbLeverExtenders.TabIndex = 1193;
            this.lbLeverExtenders.TabStop = false;
            this.lbLeverExtenders.Text = "Плечо нагрузки на удл.";
            this.lbLeverExtenders.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip.SetToolTip(this.lbLeverExtenders, "Расстояние от оси вертикальной нагрузки до места крепления удлинителя к кронштей" +
        "ну");
            // 
            // btExtenders
            // 
            this.btExtenders.BackColor = System.Drawing.Color.DarkGray;
            this.btExtenders.BorderColor = System.Drawing.Color.Black;
            this.btExtenders.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btExtenders.Checked = false;
            this.pnCommonData.SetColumnSpan(this.btExtenders, 2);
            this.btExtenders.Dock = System.Windows.Forms.DockStyle.Top;
            this.btExtenders.EditButtonVisible = false;
            this.btExtenders.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btExtenders.ForeColor = System.Drawing.Color.Black;
            this.btExtenders.Image = null;
            this.btExtenders.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btExtenders.IsProgressive = false;
            this.btExtenders.Location = new System.Drawing.Point(0, 3956);
            this.btExtenders.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.btExtenders.Name = "btExtenders";
            this.btExtenders.OpeningControls = null;
            this.btExtenders.OpenOnClick = true;
            this.btExtenders.Size = new System.Drawing.Size(357, 24);
            this.btExtenders.TabIndex = 1191;
            this.btExtenders.TabStop = false;
            this.btExtenders.Text = "Удлинители";
            this.btExtenders.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip.SetToolTip(this.btExtenders, "Выберите анкер несущего кронштейна на заполнении стены, воспринимающий только ве" +
        "тровую нагрузку. Это все анкера, кроме верхних.");
            // 
            // cbLever
            // 
            this.cbLever.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(189)))));
            this.cbLever.Dock = System.Windows.Forms.DockStyle.Top;
            this.cbLever.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLever.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.cbLever.FormattingEnabled = true;
            this.cbLever.FrontColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(189)))));
            this.cbLever.Location = new System.Drawing.Point(0, 2069);
            this.cbLever.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.cbLever.Name = "cbLever";
            this.cbLever.Size = new System.Drawing.Size(178, 24);
            this.cbLever.TabIndex = 1186;
            this.cbLever.Text = "Выберите систему";
            this.cbLever.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip.SetToolTip(this.cbLever, "Выберите систему для автоматического подсчета вылета");
            this.cbLever.Visible = false;
            this.cbLever.SelectedIndexChanged += new System.EventHandler(this.cbLever_SelectedIndexChanged);
            // 
            // lbBeamCount
            // 
            this.lbBeamCount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(194)))), ((int)(((byte)(231)))));
            this.lbBeamCount.BorderColor = System.Drawing.Color.Black;
            this.lbBeamCount.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbBeamCount.Checked = false;
            this.lbBeamCount.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbBeamCount.EditButtonVisible = false;
            this.lbBeamCount.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbBeamCount.Image = null;
            this.lbBeamCount.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbBeamCount.IsButton = false;
            this.lbBeamCount.IsProgressive = false;
            this.lbBeamCount.Location = new System.Drawing.Point(0, 3336);
            this.lbBeamCount.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.lbBeamCount.Name = "lbBeamCount";
            this.lbBeamCount.OpeningControls = null;
            this.lbBeamCount.Size = new System.Drawing.Size(178, 23);
            this.lbBeamCount.TabIndex = 1184;
            this.lbBeamCount.TabStop = false;
            this.lbBeamCount.Text = "Кол-во этажей";
            this.lbBeamCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip.SetToolTip(this.lbBeamCount, "Укажите количество профилей, соединенных между собой в одну многопролетную схему" +
        "");
            // 
            // nudIceAreaCoef
            // 
            this.nudIceAreaCoef.BackColor = System.Drawing.Color.PaleTurquoise;
            this.nudIceAreaCoef.DecimalPlacesMax = 2;
            this.nudIceAreaCoef.Dock = System.Windows.Forms.DockStyle.Top;
            this.nudIceAreaCoef.InterceptArrowKeys = false;
            this.nudIceAreaCoef.Location = new System.Drawing.Point(179, 1792);
            this.nudIceAreaCoef.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.nudIceAreaCoef.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudIceAreaCoef.MeasureUnit = "";
            this.nudIceAreaCoef.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudIceAreaCoef.Name = "nudIceAreaCoef";
            this.nudIceAreaCoef.Size = new System.Drawing.Size(178, 23);
            this.nudIceAreaCoef.TabIndex = 1076;
            this.nudIceAreaCoef.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip.SetToolTip(this.nudIceAreaCoef, resources.GetString("nudIceAreaCoef.ToolTip"));
            this.nudIceAreaCoef.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudIceAreaCoef.Visible = false;
            this.nudIceAreaCoef.ValueChanged += new System.EventHandler(this.nudIceAreaCoef_ValueChanged);
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
            this.InitializeComponentPart7();
            this.InitializeComponentPart8();
            this.InitializeComponentPart9();
        }
    }
}
