using System;
using System.Windows.Forms;
using MelteRio.UI.Controls;
using FSIcore;

namespace MelteRio.UI.Views
{
    public sealed partial class WorkForm : Form, IWorkForm, IFormHasFile
    {
        /// <summary>
        /// Creates every control and suspends layout before the Part2 to Part11 calls run.
        /// </summary>
        private void InitializeComponent()
        {

            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.menuSchema = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmiEditSchema = new FToolStripMenuItem();
            this.cmiAddShemaToThisReport = new FToolStripMenuItem();
            this.cmiAddSchemaToOtherReports = new FToolStripMenuItem();
            this.cmiDublicateSchema = new FToolStripMenuItem();
            this.cmiCalculateFromSchema = new FToolStripMenuItem();
            this.cmiCalculateFromSchemaToNewFile = new FToolStripMenuItem();
            this.cmiDensityCopy = new FToolStripMenuItem();
            this.cmiRefreshColumn = new FToolStripMenuItem();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.dgvResult2 = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHProfileSchemaAngle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colR1Angle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colR1WindAngle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colR2Angle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colR2WindAngle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVProfileStressAngle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVProfileDeflectAngle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDeflectVProfileConsoleAngle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHProfile2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBracket1Angle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBracket2Angle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colExtenderAngle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPriceAnge = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colProjectEasyAngle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btExtenders = new FButton();
            this.cbLeverSystemByHand = new ComboBoxTextAlign();
            this.lbBeamCount = new FButton();
            this.nudIceAreaCoef = new FNumericUpDown();
            this.cbLeverSystem = new ComboBoxTextAlign();
            this.chbIsMinLever = new System.Windows.Forms.CheckBox();
            this.btAnker2Wind = new FButton();
            this.btAnker1Wind = new FButton();
            this.cbLeverName = new ComboBoxTextAlign();
            this.nudLeverByHand = new FNumericUpDown();
            this.lbLeverExtenders = new FButton();
            this.nudLeverExtenders = new FNumericUpDown();
            this.btReportToWordMini = new FButton();
            this.fButton1 = new FButton();
            this.btMiniEditor = new FButton();
            this.btSavePersonalData = new System.Windows.Forms.Button();
            this.btDeleteLogoCompany = new System.Windows.Forms.Button();
            this.pbLogoCompany = new System.Windows.Forms.PictureBox();
            this.nudDistWeightToVProfile = new FNumericUpDown();
            this.lbDistWeightToVProfile = new FButton();
            this.menuCalculation = new System.Windows.Forms.ToolStrip();
            this.mbtSystem = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator3 = new FToolStripSeparator();
            this.btIsIntermediateProfile = new FToolStripSplitButton();
            this.miIntermediaNo = new FToolStripMenuItem();
            this.miIntermediaAll = new FToolStripMenuItem();
            this.miIntermediaIndividual = new FToolStripMenuItem();
            this.mbtWindParam = new FToolStripSplitButton();
            this.miWindBySNiP = new FToolStripMenuItem();
            this.miWindByUserCalc = new FToolStripMenuItem();
            this.miWindByUserDeflect = new FToolStripMenuItem();
            this.miWindByUserCoefAero = new FToolStripMenuItem();
            this.btHasHProfile = new FToolStripSplitButton();
            this.miNoHProfile = new FToolStripMenuItem();
            this.miAllHProfile = new FToolStripMenuItem();
            this.miHProfileOnlyBracket1 = new FToolStripMenuItem();
            this.miHProfileOnlyBracket2 = new FToolStripMenuItem();
            this.miHProfileOnly = new FToolStripMenuItem();
            this.btIce = new FToolStripSplitButton();
            this.btIsIce = new FToolStripMenuItem();
            this.btIsIceDetailed = new FToolStripMenuItem();
            this.btNoIce = new FToolStripMenuItem();
            this.btIsResponsibility = new System.Windows.Forms.ToolStripButton();
            this.btIsDistWeightToVProfile = new System.Windows.Forms.ToolStripButton();
            this.btIsSeismicity = new System.Windows.Forms.ToolStripButton();
            this.btFrame = new System.Windows.Forms.ToolStripButton();
            this.btBracketsSchemaChange = new FToolStripSplitButton();
            this.btAllWeightBrackets = new FToolStripMenuItem();
            this.btOneWeightBrackets = new FToolStripMenuItem();
            this.btIsExtenders = new System.Windows.Forms.ToolStripButton();
            this.btConsoleChange = new FToolStripSplitButton();
            this.miOnlyConsole = new FToolStripMenuItem();
            this.miBetweenFloor = new FToolStripMenuItem();
            this.miNoConsole = new FToolStripMenuItem();
            this.sepVPConsole = new FToolStripSeparator();
            this.miAnyConsole = new FToolStripMenuItem();
            this.btIsManyBeam = new System.Windows.Forms.ToolStripButton();
            this.mbtIsSameWallChange = new FToolStripSplitButton();
            this.miSameWall = new FToolStripMenuItem();
            this.miDifferentWall = new FToolStripMenuItem();
            this.btIsAnkerWind = new System.Windows.Forms.ToolStripButton();
            this.btNoStandart = new System.Windows.Forms.ToolStripButton();
            this.separatorBySNiP = new FToolStripSeparator();
            this.lbNormative = new System.Windows.Forms.ToolStripLabel();
            this.btUserParamBySNIP = new FToolStripSplitButton();
            this.mi95BySnip = new FToolStripMenuItem();
            this.mi100BySnip = new FToolStripMenuItem();
            this.fToolStripSeparator1 = new FToolStripSeparator();
            this.mi250BySnip = new FToolStripMenuItem();
            this.mi500BySnip = new FToolStripMenuItem();
            this.mi1000BySnip = new FToolStripMenuItem();
            this.separatorOptimizer = new FToolStripSeparator();
            this.btSettings = new FToolStripSplitButton();
            this.fToolStripMenuItem3 = new FToolStripMenuItem();
            this.btEdition = new FToolStripSplitButton();
            this.btStandardEdition = new FToolStripMenuItem();
            this.btProfessionalEdition = new FToolStripMenuItem();
            this.btBusinessEdition = new FToolStripMenuItem();
            this.sepEdition = new FToolStripSeparator();
            this.btGoToPrice = new FToolStripMenuItem();
            this.btCalcMode = new FToolStripSplitButton();
            this.miCalcMini = new FToolStripMenuItem();
            this.miCalcMaxBracketVStep = new FToolStripMenuItem();
            this.miCalcMaxBracketHStep = new FToolStripMenuItem();
            this.miCalcStandart = new FToolStripMenuItem();
            this.miCalcOptimizer = new FToolStripMenuItem();
            this.sepWindows = new FToolStripSeparator();
            this.miCalcTopProfle = new FToolStripMenuItem();
            this.miCalcUnderWindowProfile = new FToolStripMenuItem();
            this.toolStripSeparator1 = new FToolStripSeparator();
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn3 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cMenuSelect = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmiSelectAll = new FToolStripMenuItem();
            this.cmiClearAll = new FToolStripMenuItem();
            this.ppcMain = new PanelPageControl();
            this.pnResultsAndReportsMain = new System.Windows.Forms.Panel();
            this.ppcAllResultsAndAllError = new PanelPageControl();
            this.pnInvalidateDataError = new System.Windows.Forms.Panel();
            this.pnVprofileConsoleError = new System.Windows.Forms.Panel();
            this.btDifferentWall = new System.Windows.Forms.Button();
            this.lbNoConsoleError2 = new System.Windows.Forms.Label();
            this.btOnlyConsole = new System.Windows.Forms.Button();
            this.lbNoConsoleError1 = new System.Windows.Forms.Label();
            this.pbNoConsoleError = new System.Windows.Forms.PictureBox();
            this.lbNoConsoleErrorMain = new System.Windows.Forms.Label();
            this.lbLeverExtenderError = new System.Windows.Forms.LinkLabel();
            this.lbStepRivetOnHProfileError = new System.Windows.Forms.LinkLabel();
            this.lbStepHBrackets2Error = new System.Windows.Forms.LinkLabel();
            this.lbBracket2Error = new System.Windows.Forms.LinkLabel();
            this.lbStepHBrackets1Error = new System.Windows.Forms.LinkLabel();
            this.lbBracket1Error = new System.Windows.Forms.LinkLabel();
            this.lbBeamCountError = new System.Windows.Forms.LinkLabel();
            this.lbLengthError = new System.Windows.Forms.LinkLabel();
            this.lbLeverDBByHandError = new System.Windows.Forms.LinkLabel();
            this.lbLeverDBError = new System.Windows.Forms.LinkLabel();
            this.lbSystemLeverDBError = new System.Windows.Forms.LinkLabel();
            this.lbLeverError = new System.Windows.Forms.LinkLabel();
            this.lbWeightError = new System.Windows.Forms.LinkLabel();
            this.lbCoefAeroError = new System.Windows.Forms.LinkLabel();
            this.lbWindDeflectError = new System.Windows.Forms.LinkLabel();
            this.lbWindError = new System.Windows.Forms.LinkLabel();
            this.lbHPofile2Error = new System.Windows.Forms.LinkLabel();
            this.lbHPofile1Error = new System.Windows.Forms.LinkLabel();
            this.lbResponsibilityError = new System.Windows.Forms.LinkLabel();
            this.lbIntermediaProfileError = new System.Windows.Forms.LinkLabel();
            this.lbDistWeightToVProfileError = new System.Windows.Forms.LinkLabel();
            this.lbStepVProfileError = new System.Windows.Forms.LinkLabel();
            this.lbVProfileError = new System.Windows.Forms.LinkLabel();
            this.lbErrorMain = new System.Windows.Forms.Label();
            this.pnAllResultMain = new System.Windows.Forms.Panel();
            this.ppcResultAndError = new PanelPageControl();
            this.pnResultMain = new System.Windows.Forms.Panel();
            this.pnAngleResult = new System.Windows.Forms.Panel();
            this.lbAngleAreaDgvHeader = new FButton();
            this.splitterResultZone1 = new System.Windows.Forms.Splitter();
            this.pnNormResult = new System.Windows.Forms.Panel();
            this.dgvResult1 = new System.Windows.Forms.DataGridView();
            this.Column18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHProfileSchemaNorm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colR1Norm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colR1WindNorm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colR2Norm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colR2WindNorm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVProfileStressNorm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVProfileDeflectNorm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDeflectVProfileConsoleNorm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHProfile1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBracket1Norm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBracket2Norm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colExtenderNorm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPriceNorm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colProjectEasyNorm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lbNormalAreaDgvHeader = new FButton();
            this.pnNoResult = new System.Windows.Forms.Panel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.lbNoResultTitle = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lbNoResultText1 = new System.Windows.Forms.Label();
            this.lbNoResultHProfile = new System.Windows.Forms.Label();
            this.lbNoResultHProfileLink = new System.Windows.Forms.LinkLabel();
            this.lbNoResultBySNiP = new System.Windows.Forms.Label();
            this.lbNoResultBySNiPLink = new System.Windows.Forms.LinkLabel();
            this.lbNoResultOptimizer = new System.Windows.Forms.Label();
            this.lbNoResultOptimizerLink = new System.Windows.Forms.LinkLabel();
            this.lbNoResultNoStandart = new System.Windows.Forms.Label();
            this.lbNoResultNoStandartLink = new System.Windows.Forms.LinkLabel();
            this.lbNoResultCalcSettings1 = new System.Windows.Forms.Label();
            this.lbNoResultCalcSettings2 = new System.Windows.Forms.Label();
            this.lbNoResultCalcSettings3 = new System.Windows.Forms.Label();
            this.lbNoResultCalcSettings20 = new System.Windows.Forms.Label();
            this.lbNoResultCalcSettingsLink = new System.Windows.Forms.LinkLabel();
            this.pnInNoResult = new System.Windows.Forms.TableLayoutPanel();
            this.pnMaxVStepResultMain = new System.Windows.Forms.Panel();
            this.pnMaxVStepResult = new System.Windows.Forms.TableLayoutPanel();
            this.pnNoActivated = new System.Windows.Forms.Panel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.lbActivatedHeader1 = new System.Windows.Forms.Label();
            this.lbActivatedHeader2 = new System.Windows.Forms.Label();
            this.lbNoInternet = new System.Windows.Forms.Label();
            this.lbRegisterComputer = new System.Windows.Forms.LinkLabel();
            this.lbActivationDemo = new System.Windows.Forms.LinkLabel();
            this.lbActivationWork = new System.Windows.Forms.LinkLabel();
            this.lbActivationVideo = new System.Windows.Forms.LinkLabel();
            this.splitterResultsAndReports = new System.Windows.Forms.Splitter();
            this.pnReportsMain = new System.Windows.Forms.Panel();
            this.lbCalculatedCount = new System.Windows.Forms.Label();
            this.ppcReport = new PanelPageControl();
            this.pnReport = new System.Windows.Forms.Panel();
            this.tcReports = new MelteRio.UI.Controls.FTabControl();
            this.tpReports = new System.Windows.Forms.TabPage();
            this.dgvReport = new FDataGridView();
            this.colIgnoreReport = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colFemFormulaReport = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Column36 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column37 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWindZoneReport = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column39 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column40 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStepVProfileReport = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column43 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column44 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column45 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWasher = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column46 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHProfileSchemaReport = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIntermediaProfileReport = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colR1Report = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colR2Report = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVProfileStressReport = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVProfileDeflectReport = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDeflectVProfileConsoleReport = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHProfileReport = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBracket1Report = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBracket2Report = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colExtenderReport = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column57 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colProjectEasyReport = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colReportInfo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tpTopReports = new System.Windows.Forms.TabPage();
            this.dgvTopReport = new FDataGridView();
            this.colIgnoreTopReport = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colFemFormulaTopReport = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Column22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTopWindLoad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTopWindZone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column47 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column25 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTopWeight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column58 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTopStepWind = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStepTopWeight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn33 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn38 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn39 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn41 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTopDeflectSpanWeight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTopDeflectSpanWind = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTopReportRivetName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTopReportRivetCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTopReportRivetForceWeight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTopReportRivetForceWind = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn46 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTopReportInfo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tpUnderWindowReports = new System.Windows.Forms.TabPage();
            this.dgvUnderWindowReports = new FDataGridView();
            this.dataGridViewCheckBoxColumn9 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colFemFormulaUnderWindowReport = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dataGridViewTextBoxColumn14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUnderWindowWindLoad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUnderWindowWindZone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn24 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUnderWindowWeight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn26 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUnderWindowStepWind = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUnderWindowDeflectSpanWeight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn29 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn30 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn31 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn32 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn34 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUnderWindowDeflectSpanWind = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn36 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn37 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn40 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn52 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn53 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn54 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnReportMenu = new System.Windows.Forms.Panel();
            this.btReportClear = new System.Windows.Forms.Button();
            this.btReportDelete = new System.Windows.Forms.Button();
            this.btReportToDown = new System.Windows.Forms.Button();
            this.btReportToUp = new System.Windows.Forms.Button();
            this.btRecalculate = new System.Windows.Forms.Button();
            this.btReportToWord = new FButton();
            this.pnNoReports = new System.Windows.Forms.Panel();
            this.lbNoReport = new System.Windows.Forms.Label();
            this.btReportShow = new FButton();
            this.pnOptimizer = new System.Windows.Forms.Panel();
            this.optimizer = new MelteRio.OptimizerUI();
            this.pnMiniResultMain = new System.Windows.Forms.Panel();
            this.pbMiniSchema = new MelteRio.UI.Controls.FemEditor();
            this.lbMiniResult1 = new System.Windows.Forms.Label();
            this.lbMiniResult2 = new System.Windows.Forms.Label();
            this.dgvMiniResult = new System.Windows.Forms.DataGridView();
            this.Column23 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMiniResultValue1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMiniResultPic1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.colMiniResultValue2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMiniResultPic2 = new System.Windows.Forms.DataGridViewImageColumn();
            this.pnMiniOk = new System.Windows.Forms.FlowLayoutPanel();
            this.btCommonDataCollapse = new FButton();
            this.FToolStripMenuItem2 = new FToolStripMenuItem();
            this.toolTipReport = new System.Windows.Forms.ToolTip(this.components);
            this.menuRecalculateAllReports = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.поФормуламИМКЭToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.поФормуламToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.поМКЭToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.splitterCommonData = new System.Windows.Forms.Splitter();
            this.tcInputData = new MelteRio.UI.Controls.FTabControl();
            this.tPageCommonData = new System.Windows.Forms.TabPage();
            this.pnCommonData = new System.Windows.Forms.TableLayoutPanel();
            this.dgvIntermediaIndividual = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn25 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvExtenders = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colProfileExtenders = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colExtenders = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.cbBracketDB2 = new ComboBoxTextAlign();
            this.cbBracketDB1 = new ComboBoxTextAlign();
            this.cbHProfileDB2 = new ComboBoxTextAlign();
            this.cbHProfileDB1 = new ComboBoxTextAlign();
            this.nudBeamCount = new FNumericUpDown();
            this.nudSpanCount = new FNumericUpDown();
            this.lbSpanCount = new FButton();
            this.nudLenthConsoles = new FNumericUpDown();
            this.nudLengthVProfiles = new FNumericUpDown();
            this.lbIceAreaCoef = new FButton();
            this.nudInsulation = new FNumericUpDown();
            this.nudStepRivetOnHProfile = new FNumericUpDown();
            this.lbStepRivetOnHProfile = new FButton();
            this.dgvLenthConsoles = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn49 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn50 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn51 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column38 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btLengthConsoles = new FButton();
            this.lbNoAnker2Wind = new FButton();
            this.lbNoAnker1Wind = new FButton();
            this.dgvAnker2Wind = new System.Windows.Forms.DataGridView();
            this.dataGridViewCheckBoxColumn13 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn45 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn47 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn48 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvAnker1Wind = new System.Windows.Forms.DataGridView();
            this.dataGridViewCheckBoxColumn12 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn42 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn43 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn44 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvRivetFrame = new System.Windows.Forms.DataGridView();
            this.dataGridViewCheckBoxColumn10 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column26 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btRivetFrame = new FButton();
            this.cbIce = new ComboBoxTextAlign();
            this.lbIce = new FButton();
            this.nudCoefAero = new FNumericUpDown();
            this.lbCoefAero = new FButton();
            this.nudWindDeflect = new FNumericUpDown();
            this.lbWindDeflect = new FButton();
            this.nudWind = new FNumericUpDown();
            this.lbWind = new FButton();
            this.cbWasher = new ComboBoxTextAlign();
            this.lbWasher = new FButton();
            this.dgvHProfiles2 = new System.Windows.Forms.DataGridView();
            this.dataGridViewCheckBoxColumn8 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btHProfile2 = new FButton();
            this.nudWeightCoef = new FNumericUpDown();
            this.lbWeightCoef = new FButton();
            this.nudStepHBrackets2 = new FNumericUpDown();
            this.lbStepHBrackets2 = new FButton();
            this.dgvHProfiles1 = new System.Windows.Forms.DataGridView();
            this.dataGridViewCheckBoxColumn7 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn23 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btHProfile1 = new FButton();
            this.nudStepHBrackets1 = new FNumericUpDown();
            this.lbStepHBrackets1 = new FButton();
            this.dgvVProfiles = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvBracket2 = new System.Windows.Forms.DataGridView();
            this.dataGridViewCheckBoxColumn4 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btBracket2 = new FButton();
            this.dgvBracket1 = new System.Windows.Forms.DataGridView();
            this.Column4 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btBracket1 = new FButton();
            this.dgvLengthsVProfiles = new System.Windows.Forms.DataGridView();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btLengthsVProfiles = new FButton();
            this.dgvAnker2 = new System.Windows.Forms.DataGridView();
            this.dataGridViewCheckBoxColumn5 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btAnker2 = new FButton();
            this.dgvAnker1 = new System.Windows.Forms.DataGridView();
            this.Column14 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btAnker1 = new FButton();
            this.nudLever = new FNumericUpDown();
            this.nudStepVProfile = new FNumericUpDown();
            this.lbLever = new FButton();
            this.nudWeight = new FNumericUpDown();
            this.dgvWeight = new System.Windows.Forms.DataGridView();
            this.Column29 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column30 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column31 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column28 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column32 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nudHeight = new FNumericUpDown();
            this.lbHeight = new FButton();
            this.lbWindLand = new FButton();
            this.cbWindDistrict = new ComboBoxTextAlign();
            this.lbWindDistrict = new FButton();
            this.lbWindMain = new FButton();
            this.btWindMain = new FButton();
            this.nudResponsibility = new FNumericUpDown();
            this.dgvResponsibility = new System.Windows.Forms.DataGridView();
            this.dataGridViewCheckBoxColumn6 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btResponsibility = new FButton();
            this.nudIntermediate = new FNumericUpDown();
            this.dgvIntermediaAll = new System.Windows.Forms.DataGridView();
            this.Column33 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column34 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column35 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btIntermediate = new FButton();
            this.cbVProfile = new ComboBoxTextAlign();
            this.btVProfile = new FButton();
            this.cbSubsystem = new ComboBoxTextAlign();
            this.lbSubSystem = new FButton();
            this.lbStepProfile = new FButton();
            this.cbWindLand = new ComboBoxTextAlign();
            this.btWeight = new FButton();
            this.tPageSettings = new System.Windows.Forms.TabPage();
            this.lvSettings = new System.Windows.Forms.ListView();
            this.colName = new System.Windows.Forms.ColumnHeader();
            this.colValue = new System.Windows.Forms.ColumnHeader();
            this.tPageReportData = new System.Windows.Forms.TabPage();
            this.pnReportData = new System.Windows.Forms.TableLayoutPanel();
            this.pnDescriptionSystem = new System.Windows.Forms.Panel();
            this.tbDescriptionSystem = new TextBoxPlaceholder();
            this.cbDescriptionSystem = new ComboBoxPlaceholder();
            this.label5 = new System.Windows.Forms.Label();
            this.pnPost = new System.Windows.Forms.Panel();
            this.lbPost = new System.Windows.Forms.Label();
            this.tbCityYear = new TextBoxPlaceholder();
            this.lbCityYear = new System.Windows.Forms.Label();
            this.LogoOrganizationLb = new System.Windows.Forms.Label();
            this.pnFacing = new System.Windows.Forms.Panel();
            this.tbFacing = new TextBoxPlaceholder();
            this.cbFacingName = new ComboBoxPlaceholder();
            this.tbCompany = new TextBoxPlaceholder();
            this.lbCompany = new System.Windows.Forms.Label();
            this.tbAuthorName = new TextBoxPlaceholder();
            this.cbPostAuthor = new ComboBoxPlaceholder();
            this.lbAuthorName = new System.Windows.Forms.Label();
            this.tbObjectName = new TextBoxPlaceholder();
            this.lbFacingName = new System.Windows.Forms.Label();
            this.cbSystemName = new ComboBoxPlaceholder();
            this.cbResponsibilityReport = new ComboBoxPlaceholder();
            this.lbSystemName = new System.Windows.Forms.Label();
            this.lbResponsibility = new System.Windows.Forms.Label();
            this.lbBuildingDistrict = new System.Windows.Forms.Label();
            this.tbDistrictBuilding = new TextBoxPlaceholder();
            this.lbObjectName = new System.Windows.Forms.Label();
            this.pnLogoCompany = new System.Windows.Forms.Panel();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn2 = new System.Windows.Forms.DataGridViewImageColumn();
            this.menuSchema.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvResult2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIceAreaCoef)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLeverByHand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLeverExtenders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogoCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDistWeightToVProfile)).BeginInit();
            this.menuCalculation.SuspendLayout();
            this.cMenuSelect.SuspendLayout();
            this.ppcMain.SuspendLayout();
            this.pnResultsAndReportsMain.SuspendLayout();
            this.ppcAllResultsAndAllError.SuspendLayout();
            this.pnInvalidateDataError.SuspendLayout();
            this.pnVprofileConsoleError.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbNoConsoleError)).BeginInit();
            this.pnAllResultMain.SuspendLayout();
            this.ppcResultAndError.SuspendLayout();
            this.pnResultMain.SuspendLayout();
            this.pnAngleResult.SuspendLayout();
            this.pnNormResult.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvResult1)).BeginInit();
            this.pnNoResult.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.pnMaxVStepResultMain.SuspendLayout();
            this.pnNoActivated.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.pnReportsMain.SuspendLayout();
            this.ppcReport.SuspendLayout();
            this.pnReport.SuspendLayout();
            this.tcReports.SuspendLayout();
            this.tpReports.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReport)).BeginInit();
            this.tpTopReports.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTopReport)).BeginInit();
            this.tpUnderWindowReports.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUnderWindowReports)).BeginInit();
            this.pnReportMenu.SuspendLayout();
            this.pnNoReports.SuspendLayout();
            this.pnOptimizer.SuspendLayout();
            this.pnMiniResultMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMiniResult)).BeginInit();
            this.pnMiniOk.SuspendLayout();
            this.menuRecalculateAllReports.SuspendLayout();
            this.tcInputData.SuspendLayout();
            this.tPageCommonData.SuspendLayout();
            this.pnCommonData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvIntermediaIndividual)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExtenders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBeamCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSpanCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLenthConsoles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLengthVProfiles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudInsulation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStepRivetOnHProfile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLenthConsoles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAnker2Wind)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAnker1Wind)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRivetFrame)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCoefAero)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWindDeflect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWind)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHProfiles2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWeightCoef)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStepHBrackets2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHProfiles1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStepHBrackets1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVProfiles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBracket2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBracket1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLengthsVProfiles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAnker2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAnker1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLever)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStepVProfile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudResponsibility)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvResponsibility)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIntermediate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvIntermediaAll)).BeginInit();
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
            this.cmiDensityCopy,
            this.cmiRefreshColumn});
            this.menuSchema.Name = "ShemaContextMenu";
            this.menuSchema.Size = new System.Drawing.Size(411, 180);
            this.menuSchema.Opening += new System.ComponentModel.CancelEventHandler(this.cMenuSchema_Opening);
            // 
            // cmiEditSchema
            // 
            this.cmiEditSchema.DefaultForeColore = System.Drawing.Color.Empty;
            this.cmiEditSchema.Image = global::MelteRio.UI.Properties.Resources.Edit;
            this.cmiEditSchema.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.cmiEditSchema.Name = "cmiEditSchema";
            this.cmiEditSchema.Size = new System.Drawing.Size(410, OneCellCharCount);
            this.cmiEditSchema.Text = "Редактировать схему";
            this.cmiEditSchema.Click += new System.EventHandler(this.cmiEditSchema_Click);
            // 
            // cmiAddShemaToThisReport
            // 
            this.cmiAddShemaToThisReport.DefaultForeColore = System.Drawing.Color.Empty;
            this.cmiAddShemaToThisReport.Image = global::MelteRio.UI.Properties.Resources.Import;
            this.cmiAddShemaToThisReport.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.cmiAddShemaToThisReport.Name = "cmiAddShemaToThisReport";
            this.cmiAddShemaToThisReport.Size = new System.Drawing.Size(410, OneCellCharCount);
            this.cmiAddShemaToThisReport.Text = "Добавить схему в отчет текущего файла";
            this.cmiAddShemaToThisReport.Click += new System.EventHandler(this.cmiAddShemaToThisReport_Click);
            // 
            // cmiAddSchemaToOtherReports
            // 
            this.cmiAddSchemaToOtherReports.DefaultForeColore = System.Drawing.Color.Empty;
            this.cmiAddSchemaToOtherReports.Image = global::MelteRio.UI.Properties.Resources.Export;
            this.cmiAddSchemaToOtherReports.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.cmiAddSchemaToOtherReports.Name = "cmiAddSchemaToOtherReports";
            this.cmiAddSchemaToOtherReports.Size = new System.Drawing.Size(410, OneCellCharCount);
            this.cmiAddSchemaToOtherReports.Text = "Добавить схему в отчет другого файла ";
            this.cmiAddSchemaToOtherReports.Click += new System.EventHandler(this.cmiAddSchemaToOtherReports_Click);
            // 
            // cmiDublicateSchema
            // 
            this.cmiDublicateSchema.DefaultForeColore = System.Drawing.Color.Empty;
            this.cmiDublicateSchema.Image = global::MelteRio.UI.Properties.Resources.CloneFile;
            this.cmiDublicateSchema.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.cmiDublicateSchema.Name = "cmiDublicateSchema";
            this.cmiDublicateSchema.Size = new System.Drawing.Size(410, OneCellCharCount);
            this.cmiDublicateSchema.Text = "Дублироать схему";
            this.cmiDublicateSchema.Click += new System.EventHandler(this.cmiDublicateSchema_Click);
            // 
            // cmiCalculateFromSchema
            // 
            this.cmiCalculateFromSchema.DefaultForeColore = System.Drawing.Color.Empty;
            this.cmiCalculateFromSchema.Image = global::MelteRio.UI.Properties.Resources.CalculationSchema;
            this.cmiCalculateFromSchema.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.cmiCalculateFromSchema.Name = "cmiCalculateFromSchema";
            this.cmiCalculateFromSchema.Size = new System.Drawing.Size(410, OneCellCharCount);
            this.cmiCalculateFromSchema.Text = "Пересчитать схему";
            this.cmiCalculateFromSchema.ToolTipText = "Вернуть все исходные данные из схемы и запустить расчёт";
            this.cmiCalculateFromSchema.Click += new System.EventHandler(this.cmiCalculateFromSchema_Click);
            // 
            // cmiCalculateFromSchemaToNewFile
            // 
            this.cmiCalculateFromSchemaToNewFile.DefaultForeColore = System.Drawing.Color.Empty;
            this.cmiCalculateFromSchemaToNewFile.Image = global::MelteRio.UI.Properties.Resources.CalculationSchemaToNewFile;
            this.cmiCalculateFromSchemaToNewFile.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.cmiCalculateFromSchemaToNewFile.Name = "cmiCalculateFromSchemaToNewFile";
            this.cmiCalculateFromSchemaToNewFile.Size = new System.Drawing.Size(410, OneCellCharCount);
            this.cmiCalculateFromSchemaToNewFile.Text = "Пересчитать схему в новом файле";
            this.cmiCalculateFromSchemaToNewFile.Click += new System.EventHandler(this.cmiCalculateFromSchemaToNewFile_Click);
            // 
            // cmiDensityCopy
            // 
            this.cmiDensityCopy.DefaultForeColore = System.Drawing.Color.Empty;
            this.cmiDensityCopy.Image = global::MelteRio.UI.Properties.Resources.expense;
            this.cmiDensityCopy.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.cmiDensityCopy.Name = "cmiDensityCopy";
            this.cmiDensityCopy.Size = new System.Drawing.Size(410, OneCellCharCount);
            this.cmiDensityCopy.Text = "Скопировать в буфер обмена расход элементов в схеме";
            this.cmiDensityCopy.Click += new System.EventHandler(this.cmiDensityCopy_Click);
            // 
            // cmiRefreshColumn
            // 
            this.cmiRefreshColumn.DefaultForeColore = System.Drawing.Color.Empty;
            this.cmiRefreshColumn.Image = global::MelteRio.UI.Properties.Resources.ColumnWidth;
            this.cmiRefreshColumn.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.cmiRefreshColumn.Name = "cmiRefreshColumn";
            this.cmiRefreshColumn.Size = new System.Drawing.Size(410, OneCellCharCount);
            this.cmiRefreshColumn.Text = "Все столбцы по размеру содержимого";
            this.cmiRefreshColumn.Click += new System.EventHandler(this.cmiRefreshColumn_Click);
            // 
            // dgvResult2
            // 
            this.dgvResult2.AllowUserToAddRows = false;
            this.dgvResult2.AllowUserToDeleteRows = false;
            this.dgvResult2.AllowUserToResizeColumns = false;
            this.dgvResult2.AllowUserToResizeRows = false;
            this.dgvResult2.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvResult2.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvResult2.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.dgvResult2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9.75F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvResult2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvResult2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvResult2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn9,
            this.dataGridViewTextBoxColumn10,
            this.dataGridViewTextBoxColumn11,
            this.colHProfileSchemaAngle,
            this.colR1Angle,
            this.colR1WindAngle,
            this.colR2Angle,
            this.colR2WindAngle,
            this.colVProfileStressAngle,
            this.colVProfileDeflectAngle,
            this.colDeflectVProfileConsoleAngle,
            this.colHProfile2,
            this.colBracket1Angle,
            this.colBracket2Angle,
            this.colExtenderAngle,
            this.colPriceAnge,
            this.colProjectEasyAngle});
            this.dgvResult2.ContextMenuStrip = this.menuSchema;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 9.75F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvResult2.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvResult2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvResult2.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvResult2.GridColor = System.Drawing.Color.Black;
            this.dgvResult2.Location = new System.Drawing.Point(0, 23);
            this.dgvResult2.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.dgvResult2.MultiSelect = false;
            this.dgvResult2.Name = "dgvResult2";
            this.dgvResult2.ReadOnly = true;
            this.dgvResult2.RowHeadersVisible = false;
            this.dgvResult2.RowHeadersWidth = 51;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvResult2.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvResult2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvResult2.Size = new System.Drawing.Size(466, 345);
            this.dgvResult2.TabIndex = 18;
            this.toolTip.SetToolTip(this.dgvResult2, "Задайте вручную расстояние от наружней грани вертикального профиля до наружней гр" +
        "ани облицовки");
            this.dgvResult2.VirtualMode = true;
            this.dgvResult2.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvResult2_CellDoubleClick);
            this.dgvResult2.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvResult2_CellMouseDown);
            this.dgvResult2.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvResult_ColumnHeaderMouseClick);
            this.dgvResult2.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgvResult2_Scroll);
            this.dgvResult2.DragLeave += new System.EventHandler(this.dgvResultOrReport_DragLeave);
            this.dgvResult2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.dgvResultOrReport_MouseMove);
            this.dgvResult2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dgvResultOrReport_MouseUp);
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.HeaderText = "L";
            this.dataGridViewTextBoxColumn9.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.ReadOnly = true;
            this.dataGridViewTextBoxColumn9.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn9.ToolTipText = "Длина вертикальной направляющей, м";
            this.dataGridViewTextBoxColumn9.Width = 20;
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.HeaderText = "Схема Верт.";
            this.dataGridViewTextBoxColumn10.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.ReadOnly = true;
            this.dataGridViewTextBoxColumn10.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn10.ToolTipText = "Марка вертикального профиля и кронштейнов";
            this.dataGridViewTextBoxColumn10.Width = 85;
            // 
            // dataGridViewTextBoxColumn11
            // 
            this.dataGridViewTextBoxColumn11.HeaderText = "Схема балки";
            this.dataGridViewTextBoxColumn11.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            this.dataGridViewTextBoxColumn11.ReadOnly = true;
            this.dataGridViewTextBoxColumn11.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn11.ToolTipText = "Схема расположения кронштейнов по вертикали";
            this.dataGridViewTextBoxColumn11.Width = 88;
            // 
            // colHProfileSchemaAngle
            // 
            this.colHProfileSchemaAngle.HeaderText = "Схема Гор.";
            this.colHProfileSchemaAngle.MinimumWidth = 6;
            this.colHProfileSchemaAngle.Name = "colHProfileSchemaAngle";
            this.colHProfileSchemaAngle.ReadOnly = true;
            this.colHProfileSchemaAngle.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colHProfileSchemaAngle.ToolTipText = "Марка горизонтального профиля и шаг кронштейнов по горизонтали";
            this.colHProfileSchemaAngle.Width = 79;
            // 
            // colR1Angle
            // 
            this.colR1Angle.HeaderText = "Nа1";
            this.colR1Angle.MinimumWidth = 6;
            this.colR1Angle.Name = "colR1Angle";
            this.colR1Angle.ReadOnly = true;
            this.colR1Angle.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colR1Angle.ToolTipText = "Вырывающее усилие анкера главного кронштейна, кН";
            this.colR1Angle.Width = 36;
            // 
            // colR1WindAngle
            // 
            this.colR1WindAngle.HeaderText = "Nа1в";
            this.colR1WindAngle.MinimumWidth = 6;
            this.colR1WindAngle.Name = "colR1WindAngle";
            this.colR1WindAngle.ReadOnly = true;
            this.colR1WindAngle.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colR1WindAngle.ToolTipText = "Вырывающее усилие ветрового анкера главного кронштейна, кН";
            this.colR1WindAngle.Width = 43;
            // 
            // colR2Angle
            // 
            this.colR2Angle.HeaderText = "Nа2";
            this.colR2Angle.MinimumWidth = 6;
            this.colR2Angle.Name = "colR2Angle";
            this.colR2Angle.ReadOnly = true;
            this.colR2Angle.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colR2Angle.ToolTipText = "Вырывающее усилие анкера второстепенного кронштейна, кН";
            this.colR2Angle.Width = 36;
            // 
            // colR2WindAngle
            // 
            this.colR2WindAngle.HeaderText = "Nа2в";
            this.colR2WindAngle.MinimumWidth = 6;
            this.colR2WindAngle.Name = "colR2WindAngle";
            this.colR2WindAngle.ReadOnly = true;
            this.colR2WindAngle.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colR2WindAngle.ToolTipText = "Вырывающее усилие ветрового анкера второстепенного кронштейна, кН";
            this.colR2WindAngle.Width = 43;
            // 
            // colVProfileStressAngle
            // 
            this.colVProfileStressAngle.HeaderText = "σВП";
            this.colVProfileStressAngle.MinimumWidth = 6;
            this.colVProfileStressAngle.Name = "colVProfileStressAngle";
            this.colVProfileStressAngle.ReadOnly = true;
            this.colVProfileStressAngle.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colVProfileStressAngle.ToolTipText = "Напряжение вертикального профиля в процентах от допустимого";
            this.colVProfileStressAngle.Width = 37;
            // 
            // colVProfileDeflectAngle
            // 
            this.colVProfileDeflectAngle.HeaderText = "fВП";
            this.colVProfileDeflectAngle.MinimumWidth = 6;
            this.colVProfileDeflectAngle.Name = "colVProfileDeflectAngle";
            this.colVProfileDeflectAngle.ReadOnly = true;
            this.colVProfileDeflectAngle.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colVProfileDeflectAngle.ToolTipText = "Прогиб пролета вертикального профиля в процентах от допустимого";
            this.colVProfileDeflectAngle.Width = 33;
            // 
            // colDeflectVProfileConsoleAngle
            // 
            this.colDeflectVProfileConsoleAngle.HeaderText = "fВПк";
            this.colDeflectVProfileConsoleAngle.MinimumWidth = 6;
            this.colDeflectVProfileConsoleAngle.Name = "colDeflectVProfileConsoleAngle";
            this.colDeflectVProfileConsoleAngle.ReadOnly = true;
            this.colDeflectVProfileConsoleAngle.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDeflectVProfileConsoleAngle.ToolTipText = "Прогиб консоли вертикального профиля в процентах от допустимого";
            this.colDeflectVProfileConsoleAngle.Width = 39;
            // 
            // colHProfile2
            // 
            this.colHProfile2.HeaderText = "ГП";
            this.colHProfile2.MinimumWidth = 6;
            this.colHProfile2.Name = "colHProfile2";
            this.colHProfile2.ReadOnly = true;
            this.colHProfile2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colHProfile2.ToolTipText = "Напряжение горизонтального профиля в процентах от допустимого";
            this.colHProfile2.Width = 29;
            // 
            // colBracket1Angle
            // 
            this.colBracket1Angle.HeaderText = "К1";
            this.colBracket1Angle.MinimumWidth = 6;
            this.colBracket1Angle.Name = "colBracket1Angle";
            this.colBracket1Angle.ReadOnly = true;
            this.colBracket1Angle.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colBracket1Angle.ToolTipText = "Нагрузка на главный кронштейн в процентах от допустимого";
            this.colBracket1Angle.Width = 28;
            // 
            // colBracket2Angle
            // 
            this.colBracket2Angle.HeaderText = "К2";
            this.colBracket2Angle.MinimumWidth = 6;
            this.colBracket2Angle.Name = "colBracket2Angle";
            this.colBracket2Angle.ReadOnly = true;
            this.colBracket2Angle.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colBracket2Angle.ToolTipText = "Нагрузка на второстепенный кронштейн в процентах от допустимого";
            this.colBracket2Angle.Width = 28;
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
            InitializeComponentPart6();
            InitializeComponentPart7();
            InitializeComponentPart8();
            InitializeComponentPart9();
            InitializeComponentPart10();
            InitializeComponentPart11();
        }
    }
}
