using MelteRio.Controls;
using StatUs.BL;
using StatUs.Data;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MelteRio.UI
{
    public partial class WorkForm : Form, IWorkForm, IFormHasFile
    {
        /// <summary>
        /// Every control is created first because the property setup that follows refers to other
        /// controls.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WorkForm));
            this.cMenuSchema = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmiEditSchema = new MelteRio.UI.FToolStripMenuItem();
            this.cmiAddShemaToThisReport = new MelteRio.UI.FToolStripMenuItem();
            this.cmiAddSchemaToOtherReports = new MelteRio.UI.FToolStripMenuItem();
            this.cmiCalculateFromSchema = new MelteRio.UI.FToolStripMenuItem();
            this.cmiCalculateFromSchemaToNewFile = new MelteRio.UI.FToolStripMenuItem();
            this.cmiDensityCopy = new MelteRio.UI.FToolStripMenuItem();
            this.cmiRefreshColumn = new MelteRio.UI.FToolStripMenuItem();
            this.ttip = new System.Windows.Forms.ToolTip(this.components);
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
            this.dataGridViewTextBoxColumn17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBracket2Angle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPriceAnge = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colProjectEasyAngle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chbTopManySpans = new System.Windows.Forms.CheckBox();
            this.chbTopConsole100 = new System.Windows.Forms.CheckBox();
            this.chbTopConsole200 = new System.Windows.Forms.CheckBox();
            this.chbTopConsole300 = new System.Windows.Forms.CheckBox();
            this.chbTopConsole400 = new System.Windows.Forms.CheckBox();
            this.btReportToWord = new MelteRio.UI.FButton();
            this.btRecalculate = new MelteRio.UI.FButton();
            this.btReportToUp = new MelteRio.UI.FButton();
            this.btReportToDown = new MelteRio.UI.FButton();
            this.btReportDelete = new MelteRio.UI.FButton();
            this.btReportClear = new MelteRio.UI.FButton();
            this.btAnker2Wind = new MelteRio.UI.FButton();
            this.btAnker1Wind = new MelteRio.UI.FButton();
            this.nudIceAreaCoef = new FNumericUpDown();
            this.cbLeverSystem = new ComboBoxTextAlign();
            this.chbIsMinLever = new System.Windows.Forms.CheckBox();
            this.lbRivetTopCount = new MelteRio.UI.FButton();
            this.nudRivetTopCount = new FNumericUpDown();
            this.nudTopIntermediaWind = new FNumericUpDown();
            this.nudStepTopWeight = new FNumericUpDown();
            this.nudStepTopWind = new FNumericUpDown();
            this.nudLeverByHand = new FNumericUpDown();
            this.cbLeverName = new ComboBoxTextAlign();
            this.btSavePersonalData = new System.Windows.Forms.Button();
            this.btDeleteLogoCompany = new System.Windows.Forms.Button();
            this.pbLogoCompany = new System.Windows.Forms.PictureBox();
            this.menuCalculation = new System.Windows.Forms.ToolStrip();
            this.mbtSystem = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator3 = new MelteRio.UI.FToolStripSeparator();
            this.btIsIntermediateProfile = new System.Windows.Forms.ToolStripButton();
            this.mbtWindParam = new System.Windows.Forms.ToolStripSplitButton();
            this.miWindBySNiP = new MelteRio.UI.FToolStripMenuItem();
            this.miWindByUserCalc = new MelteRio.UI.FToolStripMenuItem();
            this.miWindByUserDeflect = new MelteRio.UI.FToolStripMenuItem();
            this.miWindByUserCoefAero = new MelteRio.UI.FToolStripMenuItem();
            this.btHasHProfile = new System.Windows.Forms.ToolStripSplitButton();
            this.miNoHProfile = new MelteRio.UI.FToolStripMenuItem();
            this.miAllHProfile = new MelteRio.UI.FToolStripMenuItem();
            this.miHProfileOnlyBracket1 = new MelteRio.UI.FToolStripMenuItem();
            this.miHProfileOnlyBracket2 = new MelteRio.UI.FToolStripMenuItem();
            this.miHProfileOnly = new MelteRio.UI.FToolStripMenuItem();
            this.btIsTopProfiles = new System.Windows.Forms.ToolStripButton();
            this.btIce = new System.Windows.Forms.ToolStripSplitButton();
            this.btIsIce = new MelteRio.UI.FToolStripMenuItem();
            this.btNoIce = new MelteRio.UI.FToolStripMenuItem();
            this.btIsResponsibility = new System.Windows.Forms.ToolStripButton();
            this.btFrame = new System.Windows.Forms.ToolStripButton();
            this.btBracketsSchemaChange = new System.Windows.Forms.ToolStripSplitButton();
            this.btAllWeightBrackets = new MelteRio.UI.FToolStripMenuItem();
            this.btOneWeightBrackets = new MelteRio.UI.FToolStripMenuItem();
            this.btConsoleChange = new System.Windows.Forms.ToolStripSplitButton();
            this.miBetweenFloor = new MelteRio.UI.FToolStripMenuItem();
            this.miNoConsole = new MelteRio.UI.FToolStripMenuItem();
            this.miOnlyConsole = new MelteRio.UI.FToolStripMenuItem();
            this.ToolStripSeparator10 = new MelteRio.UI.FToolStripSeparator();
            this.miAnyConsole = new MelteRio.UI.FToolStripMenuItem();
            this.btInsetProfile = new System.Windows.Forms.ToolStripSplitButton();
            this.btNoInsetProfile = new MelteRio.UI.FToolStripMenuItem();
            this.btInsetProfileLess10 = new MelteRio.UI.FToolStripMenuItem();
            this.btNoInsetProfileMore10 = new MelteRio.UI.FToolStripMenuItem();
            this.toolStripSeparator1 = new MelteRio.UI.FToolStripSeparator();
            this.btAnyInsetProfile = new MelteRio.UI.FToolStripMenuItem();
            this.mbtIsSameWallChange = new System.Windows.Forms.ToolStripSplitButton();
            this.miSameWall = new MelteRio.UI.FToolStripMenuItem();
            this.miDifferentWall = new MelteRio.UI.FToolStripMenuItem();
            this.btIsAnkerWind = new System.Windows.Forms.ToolStripButton();
            this.separatorBySNiP = new MelteRio.UI.FToolStripSeparator();
            this.lbNormative = new System.Windows.Forms.ToolStripLabel();
            this.lbUserParamBySNIP = new System.Windows.Forms.ToolStripComboBox();
            this.separatorOptimizer = new MelteRio.UI.FToolStripSeparator();
            this.btNoStandart = new System.Windows.Forms.ToolStripButton();
            this.btOptimizer = new System.Windows.Forms.ToolStripButton();
            this.btSettings = new System.Windows.Forms.ToolStripSplitButton();
            this.fToolStripMenuItem1 = new MelteRio.UI.FToolStripMenuItem();
            this.fToolStripMenuItem3 = new MelteRio.UI.FToolStripMenuItem();
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn3 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lbCalculatedCount = new System.Windows.Forms.Label();
            this.cMenuSelect = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmiSelectAll = new MelteRio.UI.FToolStripMenuItem();
            this.cmiClearAll = new MelteRio.UI.FToolStripMenuItem();
            this.pnResultsAndReportsMain = new System.Windows.Forms.Panel();
            this.ppcAllResultsAndAllError = new MelteRio.UI.PanelPageControl();
            this.pnNoActivated = new System.Windows.Forms.Panel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.lbActivatedHeader1 = new System.Windows.Forms.Label();
            this.lbActivatedHeader2 = new System.Windows.Forms.Label();
            this.lbNoInternet = new System.Windows.Forms.Label();
            this.lbRegisterComputer = new System.Windows.Forms.LinkLabel();
            this.lbActivationDemo = new System.Windows.Forms.LinkLabel();
            this.lbActivationWork = new System.Windows.Forms.LinkLabel();
            this.lbActivationVideo = new System.Windows.Forms.LinkLabel();
            this.pnAllResultMain = new System.Windows.Forms.Panel();
            this.ppcResultAndError = new MelteRio.UI.PanelPageControl();
            this.pnResultMain = new System.Windows.Forms.Panel();
            this.pnAngleResult = new System.Windows.Forms.Panel();
            this.lbAngleAreaDgvHeader = new MelteRio.UI.FButton();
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
            this.Column24 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBracket2Norm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPriceNorm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colProjectEasyNorm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lbNormalAreaDgvHeader = new MelteRio.UI.FButton();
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
            this.splitterResultsAndTopResults = new System.Windows.Forms.Splitter();
            this.pnTopResultsAndErrorMain = new System.Windows.Forms.Panel();
            this.ppcTopResult = new MelteRio.UI.PanelPageControl();
            this.pnTopResultsMain = new System.Windows.Forms.Panel();
            this.dgvTopResult2 = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn28 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn29 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn30 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn34 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDeflectSpanTopWeightAngle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDeflectSpanTopWindAngle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTop2RivetWeight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTop2RivetWind = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn40 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.splitterResultZone2 = new System.Windows.Forms.Splitter();
            this.pnTopResult1 = new System.Windows.Forms.Panel();
            this.dgvTopResult1 = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn25 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn26 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn27 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn31 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDeflectSpanTopWeightNorm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDeflectSpanTopWindNorm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTop1RivetWeight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTop1RivetWind = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn37 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnTopResultMenu = new System.Windows.Forms.FlowLayoutPanel();
            this.pnNoTopResult = new System.Windows.Forms.Panel();
            this.pnInNoTopResult = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lbNoTopResultBySNiPError = new System.Windows.Forms.LinkLabel();
            this.btTopResultShow = new MelteRio.UI.FButton();
            this.pnInvalidateDataError = new System.Windows.Forms.FlowLayoutPanel();
            this.lbErrorMain = new System.Windows.Forms.Label();
            this.lbVProfileError = new System.Windows.Forms.LinkLabel();
            this.lbStepVProfileError = new System.Windows.Forms.LinkLabel();
            this.lbIntermediaProfileError = new System.Windows.Forms.LinkLabel();
            this.lbResponsibilityError = new System.Windows.Forms.LinkLabel();
            this.lbHPofile1Error = new System.Windows.Forms.LinkLabel();
            this.lbHPofile2Error = new System.Windows.Forms.LinkLabel();
            this.lbTopProfileError = new System.Windows.Forms.LinkLabel();
            this.lbTopProfilesLoadError = new System.Windows.Forms.LinkLabel();
            this.lbTopWindError = new System.Windows.Forms.LinkLabel();
            this.lbTopIntermediaError = new System.Windows.Forms.LinkLabel();
            this.lbTopWeightError = new System.Windows.Forms.LinkLabel();
            this.lbWindError = new System.Windows.Forms.LinkLabel();
            this.lbWindDeflectError = new System.Windows.Forms.LinkLabel();
            this.lbCoefAeroError = new System.Windows.Forms.LinkLabel();
            this.lbWeightError = new System.Windows.Forms.LinkLabel();
            this.lbLeverError = new System.Windows.Forms.LinkLabel();
            this.lbSystemLeverDBError = new System.Windows.Forms.LinkLabel();
            this.lbLeverDBError = new System.Windows.Forms.LinkLabel();
            this.lbLeverDBByHandError = new System.Windows.Forms.LinkLabel();
            this.lbLenghtError = new System.Windows.Forms.LinkLabel();
            this.lbBracket1Error = new System.Windows.Forms.LinkLabel();
            this.lbStepHBrackets1Error = new System.Windows.Forms.LinkLabel();
            this.lbBracket2Error = new System.Windows.Forms.LinkLabel();
            this.lbStepHBrackets2Error = new System.Windows.Forms.LinkLabel();
            this.lbStepRivetOnHProfileError = new System.Windows.Forms.LinkLabel();
            this.splitterResultsAndReports = new System.Windows.Forms.Splitter();
            this.pnReportsMain = new System.Windows.Forms.Panel();
            this.ppcReport = new MelteRio.UI.PanelPageControl();
            this.pnReport = new System.Windows.Forms.Panel();
            this.dgvReport = new System.Windows.Forms.DataGridView();
            this.colIgnoreReport = new System.Windows.Forms.DataGridViewCheckBoxColumn();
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
            this.Column48 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column49 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column50 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column51 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVProfileStressReport = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVProfileDeflectReport = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDeflectVProfileConsoleReport = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHProfileReport = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column55 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column56 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column57 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colProjectEasyReport = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colReportInfo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.splitterReportAndTopReport = new System.Windows.Forms.Splitter();
            this.pnTopReport = new System.Windows.Forms.Panel();
            this.dgvTopReport = new System.Windows.Forms.DataGridView();
            this.colIgnoreTopReport = new System.Windows.Forms.DataGridViewCheckBoxColumn();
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
            this.btTopReportsShow = new MelteRio.UI.FButton();
            this.pnReportMenu = new System.Windows.Forms.FlowLayoutPanel();
            this.pnNoReports = new System.Windows.Forms.Panel();
            this.lbNoReport = new System.Windows.Forms.Label();
            this.btReportShow = new MelteRio.UI.FButton();
            this.btCommonDataCollapse = new MelteRio.UI.FButton();
            this.ppcOptimizerOrResultsAndReports = new MelteRio.UI.PanelPageControl();
            this.pnOptimizer = new System.Windows.Forms.Panel();
            this.optimizer = new MelteRio.UI.OptimizerUI();
            this.FToolStripMenuItem2 = new MelteRio.UI.FToolStripMenuItem();
            this.tcInputData = new MelteRio.Controls.FTabControl();
            this.tPageCommonData = new System.Windows.Forms.TabPage();
            this.tpnCommonData = new System.Windows.Forms.TableLayoutPanel();
            this.lbIceAreaCoef = new MelteRio.UI.FButton();
            this.nudInsulation = new FNumericUpDown();
            this.nudStepRivetOnHProfile = new FNumericUpDown();
            this.lbStepRivetOnHProfile = new MelteRio.UI.FButton();
            this.dgvLenthConsoles = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn49 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn50 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn51 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column38 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btLenthConsoles = new MelteRio.UI.FButton();
            this.lbNoAnker2Wind = new MelteRio.UI.FButton();
            this.lbNoAnker1Wind = new MelteRio.UI.FButton();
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
            this.dgvRivetTop = new System.Windows.Forms.DataGridView();
            this.dataGridViewCheckBoxColumn11 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn32 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn35 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn36 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btRivetTop = new MelteRio.UI.FButton();
            this.dgvRivetFrame = new System.Windows.Forms.DataGridView();
            this.dataGridViewCheckBoxColumn10 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column26 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btRivetFrame = new MelteRio.UI.FButton();
            this.cbIce = new ComboBoxTextAlign();
            this.lbIce = new MelteRio.UI.FButton();
            this.nudCoefAero = new FNumericUpDown();
            this.lbCoefAero = new MelteRio.UI.FButton();
            this.nudWindDeflect = new FNumericUpDown();
            this.lbWindDeflect = new MelteRio.UI.FButton();
            this.nudWind = new FNumericUpDown();
            this.lbWind = new MelteRio.UI.FButton();
            this.cbWasher = new ComboBoxTextAlign();
            this.lbWasher = new MelteRio.UI.FButton();
            this.chbTopIntermediaWind = new System.Windows.Forms.CheckBox();
            this.chbTopWeight = new System.Windows.Forms.CheckBox();
            this.chbTopWind = new System.Windows.Forms.CheckBox();
            this.dgvTopProfiles = new System.Windows.Forms.DataGridView();
            this.dataGridViewCheckBoxColumn9 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn24 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btTopProfiles = new MelteRio.UI.FButton();
            this.dgvHProfiles2 = new System.Windows.Forms.DataGridView();
            this.dataGridViewCheckBoxColumn8 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btHProfile2 = new MelteRio.UI.FButton();
            this.nudWeightCoef = new FNumericUpDown();
            this.lbWeightCoef = new MelteRio.UI.FButton();
            this.nudStepHBrackets2 = new FNumericUpDown();
            this.lbStepHBrackets2 = new MelteRio.UI.FButton();
            this.dgvHProfiles1 = new System.Windows.Forms.DataGridView();
            this.dataGridViewCheckBoxColumn7 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn23 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btHProfile1 = new MelteRio.UI.FButton();
            this.nudStepHBrackets1 = new FNumericUpDown();
            this.lbStepHBrackets1 = new MelteRio.UI.FButton();
            this.dgvVProfiles = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvBracket2 = new System.Windows.Forms.DataGridView();
            this.dataGridViewCheckBoxColumn4 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btBracket2 = new MelteRio.UI.FButton();
            this.dgvBracket1 = new System.Windows.Forms.DataGridView();
            this.Column4 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btBracket1 = new MelteRio.UI.FButton();
            this.dgvLenghtsVProfiles = new System.Windows.Forms.DataGridView();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btLenghtsVProfiles = new MelteRio.UI.FButton();
            this.dgvAnker2 = new System.Windows.Forms.DataGridView();
            this.dataGridViewCheckBoxColumn5 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btAnker2 = new MelteRio.UI.FButton();
            this.dgvAnker1 = new System.Windows.Forms.DataGridView();
            this.Column14 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btAnker1 = new MelteRio.UI.FButton();
            this.nudLever = new FNumericUpDown();
            this.nudStepVProfile = new FNumericUpDown();
            this.lbLever = new MelteRio.UI.FButton();
            this.nudWeight = new FNumericUpDown();
            this.dgvWeight = new System.Windows.Forms.DataGridView();
            this.Column29 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column30 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column31 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column28 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column32 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nudHeight = new FNumericUpDown();
            this.lbHeight = new MelteRio.UI.FButton();
            this.lbWindLand = new MelteRio.UI.FButton();
            this.cbWindDistrict = new ComboBoxTextAlign();
            this.lbWindDistrict = new MelteRio.UI.FButton();
            this.lbWindMain = new System.Windows.Forms.Label();
            this.btWindMain = new MelteRio.UI.FButton();
            this.nudResponsibility = new FNumericUpDown();
            this.dgvResponsibility = new System.Windows.Forms.DataGridView();
            this.dataGridViewCheckBoxColumn6 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btResponsibility = new MelteRio.UI.FButton();
            this.nudIntermediateProfile = new FNumericUpDown();
            this.dgvIntermediateProfile = new System.Windows.Forms.DataGridView();
            this.Column33 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column34 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column35 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btIntermediateProfile = new MelteRio.UI.FButton();
            this.cbVProfile = new ComboBoxTextAlign();
            this.btVProfile = new MelteRio.UI.FButton();
            this.cbSubsystem = new ComboBoxTextAlign();
            this.lbSubSystem = new MelteRio.UI.FButton();
            this.lbStepProfile = new MelteRio.UI.FButton();
            this.cbWindLand = new ComboBoxTextAlign();
            this.btWeight = new MelteRio.UI.FButton();
            this.pnSystemLever = new System.Windows.Forms.Panel();
            this.tPageReportData = new System.Windows.Forms.TabPage();
            this.pnReportData = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tbDescriptionSystem = new MelteRio.TextBoxPlaceholder();
            this.cbDescriptionSystem = new MelteRio.ComboBoxPlaceholder();
            this.label5 = new System.Windows.Forms.Label();
            this.pnPost = new System.Windows.Forms.Panel();
            this.lbPost = new System.Windows.Forms.Label();
            this.tbCityYear = new MelteRio.TextBoxPlaceholder();
            this.lbCityYear = new System.Windows.Forms.Label();
            this.LogoOrganizationLb = new System.Windows.Forms.Label();
            this.pnFacing = new System.Windows.Forms.Panel();
            this.tbFacing = new MelteRio.TextBoxPlaceholder();
            this.cbFacingName = new MelteRio.ComboBoxPlaceholder();
            this.tbCompany = new MelteRio.TextBoxPlaceholder();
            this.lbCompany = new System.Windows.Forms.Label();
            this.tbAuthorName = new MelteRio.TextBoxPlaceholder();
            this.cbPostAuthor = new MelteRio.ComboBoxPlaceholder();
            this.lbAuthorName = new System.Windows.Forms.Label();
            this.tbObjectName = new MelteRio.TextBoxPlaceholder();
            this.lbFacingName = new System.Windows.Forms.Label();
            this.cbSystemName = new MelteRio.ComboBoxPlaceholder();
            this.cbResponsibilityReport = new MelteRio.ComboBoxPlaceholder();
            this.lbSystemName = new System.Windows.Forms.Label();
            this.lbResponsibility = new System.Windows.Forms.Label();
            this.lbBuildingDistrict = new System.Windows.Forms.Label();
            this.tbDistrictBuilding = new MelteRio.TextBoxPlaceholder();
            this.lbObjectName = new System.Windows.Forms.Label();
            this.pnLogoCompany = new System.Windows.Forms.Panel();
            this.cMenuSchema.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvResult2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIceAreaCoef)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRivetTopCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTopIntermediaWind)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStepTopWeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStepTopWind)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLeverByHand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogoCompany)).BeginInit();
            this.menuCalculation.SuspendLayout();
            this.cMenuSelect.SuspendLayout();
            this.pnResultsAndReportsMain.SuspendLayout();
            this.ppcAllResultsAndAllError.SuspendLayout();
            this.pnNoActivated.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.pnAllResultMain.SuspendLayout();
            this.ppcResultAndError.SuspendLayout();
            this.pnResultMain.SuspendLayout();
            this.pnAngleResult.SuspendLayout();
            this.pnNormResult.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvResult1)).BeginInit();
            this.pnNoResult.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.pnTopResultsAndErrorMain.SuspendLayout();
            this.ppcTopResult.SuspendLayout();
            this.pnTopResultsMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTopResult2)).BeginInit();
            this.pnTopResult1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTopResult1)).BeginInit();
            this.pnTopResultMenu.SuspendLayout();
            this.pnNoTopResult.SuspendLayout();
            this.pnInNoTopResult.SuspendLayout();
            this.pnInvalidateDataError.SuspendLayout();
            this.pnReportsMain.SuspendLayout();
            this.ppcReport.SuspendLayout();
            this.pnReport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReport)).BeginInit();
            this.pnTopReport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTopReport)).BeginInit();
            this.pnReportMenu.SuspendLayout();
            this.pnNoReports.SuspendLayout();
            this.ppcOptimizerOrResultsAndReports.SuspendLayout();
            this.pnOptimizer.SuspendLayout();
            this.tcInputData.SuspendLayout();
            this.tPageCommonData.SuspendLayout();
            this.tpnCommonData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudInsulation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStepRivetOnHProfile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLenthConsoles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAnker2Wind)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAnker1Wind)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRivetTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRivetFrame)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCoefAero)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWindDeflect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWind)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTopProfiles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHProfiles2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWeightCoef)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStepHBrackets2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHProfiles1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStepHBrackets1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVProfiles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBracket2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBracket1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLenghtsVProfiles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAnker2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAnker1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLever)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStepVProfile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudResponsibility)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvResponsibility)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIntermediateProfile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvIntermediateProfile)).BeginInit();
            this.pnSystemLever.SuspendLayout();
            this.tPageReportData.SuspendLayout();
            this.pnReportData.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnPost.SuspendLayout();
            this.pnFacing.SuspendLayout();
            this.pnLogoCompany.SuspendLayout();
            this.SuspendLayout();
            // 
            // cMenuSchema
            // 
            this.cMenuSchema.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.cMenuSchema.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.cMenuSchema.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmiEditSchema,
            this.cmiAddShemaToThisReport,
            this.cmiAddSchemaToOtherReports,
            this.cmiCalculateFromSchema,
            this.cmiCalculateFromSchemaToNewFile,
            this.cmiDensityCopy,
            this.cmiRefreshColumn});
            this.cMenuSchema.Name = "ShemaContextMenu";
            this.cMenuSchema.Size = new System.Drawing.Size(411, 158);
            this.cMenuSchema.Opening += new System.ComponentModel.CancelEventHandler(this.cMenuSchema_Opening);
            // 
            // cmiEditSchema
            // 
            this.cmiEditSchema.DefaultForeColore = System.Drawing.Color.Empty;
            this.cmiEditSchema.Image = global::MelteRio.UI.Properties.Resources.Edit;
            this.cmiEditSchema.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.cmiEditSchema.Name = "cmiEditSchema";
            this.cmiEditSchema.Size = new System.Drawing.Size(410, 22);
            this.cmiEditSchema.Text = "Редактировать схему";
            this.cmiEditSchema.Click += new System.EventHandler(this.cmiEditSchema_Click);
            // 
            // cmiAddShemaToThisReport
            // 
            this.cmiAddShemaToThisReport.DefaultForeColore = System.Drawing.Color.Empty;
            this.cmiAddShemaToThisReport.Image = global::MelteRio.UI.Properties.Resources.Import;
            this.cmiAddShemaToThisReport.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.cmiAddShemaToThisReport.Name = "cmiAddShemaToThisReport";
            this.cmiAddShemaToThisReport.Size = new System.Drawing.Size(410, 22);
            this.cmiAddShemaToThisReport.Text = "Добавить схему в отчет текущего файла";
            this.cmiAddShemaToThisReport.Click += new System.EventHandler(this.cmiAddShemaToThisReport_Click);
            // 
            // cmiAddSchemaToOtherReports
            // 
            this.cmiAddSchemaToOtherReports.DefaultForeColore = System.Drawing.Color.Empty;
            this.cmiAddSchemaToOtherReports.Image = global::MelteRio.UI.Properties.Resources.Export;
            this.cmiAddSchemaToOtherReports.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.cmiAddSchemaToOtherReports.Name = "cmiAddSchemaToOtherReports";
            this.cmiAddSchemaToOtherReports.Size = new System.Drawing.Size(410, 22);
            this.cmiAddSchemaToOtherReports.Text = "Добавить схему в отчет другого файла ";
            this.cmiAddSchemaToOtherReports.Click += new System.EventHandler(this.cmiAddSchemaToOtherReports_Click);
            // 
            // cmiCalculateFromSchema
            // 
            this.cmiCalculateFromSchema.DefaultForeColore = System.Drawing.Color.Empty;
            this.cmiCalculateFromSchema.Image = global::MelteRio.UI.Properties.Resources.CalculationSchema;
            this.cmiCalculateFromSchema.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.cmiCalculateFromSchema.Name = "cmiCalculateFromSchema";
            this.cmiCalculateFromSchema.Size = new System.Drawing.Size(410, 22);
            this.cmiCalculateFromSchema.Text = "Пересчитать схему";
            this.cmiCalculateFromSchema.Click += new System.EventHandler(this.cmiCalculateFromSchema_Click);
            // 
            // cmiCalculateFromSchemaToNewFile
            // 
            this.cmiCalculateFromSchemaToNewFile.DefaultForeColore = System.Drawing.Color.Empty;
            this.cmiCalculateFromSchemaToNewFile.Image = global::MelteRio.UI.Properties.Resources.CalculationSchemaToNewFile;
            this.cmiCalculateFromSchemaToNewFile.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.cmiCalculateFromSchemaToNewFile.Name = "cmiCalculateFromSchemaToNewFile";
            this.cmiCalculateFromSchemaToNewFile.Size = new System.Drawing.Size(410, 22);
            this.cmiCalculateFromSchemaToNewFile.Text = "Пересчитать схему в новом файле";
            this.cmiCalculateFromSchemaToNewFile.Click += new System.EventHandler(this.cmiCalculateFromSchemaToNewFile_Click);
            // 
            // cmiDensityCopy
            // 
            this.cmiDensityCopy.DefaultForeColore = System.Drawing.Color.Empty;
            this.cmiDensityCopy.Image = global::MelteRio.UI.Properties.Resources.CloneFile;
            this.cmiDensityCopy.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.cmiDensityCopy.Name = "cmiDensityCopy";
            this.cmiDensityCopy.Size = new System.Drawing.Size(410, 22);
            this.cmiDensityCopy.Text = "Скопировать в буфер обмена расход элементов в схеме";
            this.cmiDensityCopy.Click += new System.EventHandler(this.cmiDensityCopy_Click);
            // 
            // cmiRefreshColumn
            // 
            this.cmiRefreshColumn.DefaultForeColore = System.Drawing.Color.Empty;
            this.cmiRefreshColumn.Image = global::MelteRio.UI.Properties.Resources.ColumnWidth;
            this.cmiRefreshColumn.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.cmiRefreshColumn.Name = "cmiRefreshColumn";
            this.cmiRefreshColumn.Size = new System.Drawing.Size(410, 22);
            this.cmiRefreshColumn.Text = "Все столбцы по размеру содержимого";
            this.cmiRefreshColumn.Click += new System.EventHandler(this.cmiRefreshColumn_Click);
            // 
            // ttip
            // 
            this.ttip.AutoPopDelay = 3000;
            this.ttip.InitialDelay = 500;
            this.ttip.ReshowDelay = 100;
            // 
            // dgvResult2
            // 
            this.dgvResult2.AllowUserToAddRows = false;
            this.dgvResult2.AllowUserToDeleteRows = false;
            this.dgvResult2.AllowUserToResizeColumns = false;
            this.dgvResult2.AllowUserToResizeRows = false;
            this.dgvResult2.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvResult2.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvResult2.BackgroundColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.dgvResult2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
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
            this.dataGridViewTextBoxColumn17,
            this.colBracket2Angle,
            this.colPriceAnge,
            this.colProjectEasyAngle});
            this.dgvResult2.ContextMenuStrip = this.cMenuSchema;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(235, 235, 235);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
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
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvResult2.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvResult2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvResult2.Size = new System.Drawing.Size(596, 292);
            this.dgvResult2.TabIndex = 18;
            this.ttip.SetToolTip(this.dgvResult2, "Задайте вручную расстояние от наружней грани вертикального профиля до наружней гр" +
        "ани облицовки");
            this.dgvResult2.VirtualMode = true;
            this.dgvResult2.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvResult_ColumnHeaderMouseClick);
            this.dgvResult2.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgvResult2_Scroll);
            this.dgvResult2.DragLeave += new System.EventHandler(this.dgvResultOrReport_DragLeave);
            this.dgvResult2.DoubleClick += new System.EventHandler(this.dgvResult2_DoubleClick);
            this.dgvResult2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgvResult2_MouseDown);
            this.dgvResult2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.dgvResultOrReport_MouseMove);
            this.dgvResult2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dgvResultOrReport_MouseUp);
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn9.HeaderText = "L";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.ReadOnly = true;
            this.dataGridViewTextBoxColumn9.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn9.ToolTipText = "Длина вертикальной направляющей, м";
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn10.HeaderText = "Схема ВП";
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.ReadOnly = true;
            this.dataGridViewTextBoxColumn10.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn10.ToolTipText = "Схема вертикального профиля";
            // 
            // dataGridViewTextBoxColumn11
            // 
            this.dataGridViewTextBoxColumn11.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn11.HeaderText = "Схема балки";
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            this.dataGridViewTextBoxColumn11.ReadOnly = true;
            this.dataGridViewTextBoxColumn11.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn11.ToolTipText = "Схема балки";
            // 
            // colHProfileSchemaAngle
            // 
            this.colHProfileSchemaAngle.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colHProfileSchemaAngle.HeaderText = "Схема ГП";
            this.colHProfileSchemaAngle.Name = "colHProfileSchemaAngle";
            this.colHProfileSchemaAngle.ReadOnly = true;
            this.colHProfileSchemaAngle.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colHProfileSchemaAngle.ToolTipText = "Схема горизонтального профиля";
            // 
            // colR1Angle
            // 
            this.colR1Angle.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colR1Angle.HeaderText = "Nа1";
            this.colR1Angle.Name = "colR1Angle";
            this.colR1Angle.ReadOnly = true;
            this.colR1Angle.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colR1Angle.ToolTipText = "Вырывающее усилие анкера главного кронштейна, кН";
            // 
            // colR1WindAngle
            // 
            this.colR1WindAngle.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colR1WindAngle.HeaderText = "Nа1в";
            this.colR1WindAngle.Name = "colR1WindAngle";
            this.colR1WindAngle.ReadOnly = true;
            this.colR1WindAngle.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colR1WindAngle.ToolTipText = "Вырывающее усилие ветрового анкера главного кронштейна, кН";
            // 
            // colR2Angle
            // 
            this.colR2Angle.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colR2Angle.HeaderText = "Nа2";
            this.colR2Angle.Name = "colR2Angle";
            this.colR2Angle.ReadOnly = true;
            this.colR2Angle.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colR2Angle.ToolTipText = "Вырывающее усилие анкера второстепенного кронштейна, кН";
            // 
            // colR2WindAngle
            // 
            this.colR2WindAngle.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colR2WindAngle.HeaderText = "Nа2в";
            this.colR2WindAngle.Name = "colR2WindAngle";
            this.colR2WindAngle.ReadOnly = true;
            this.colR2WindAngle.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colR2WindAngle.ToolTipText = "Вырывающее усилие ветрового анкера второстепенного кронштейна, кН";
            // 
            // colVProfileStressAngle
            // 
            this.colVProfileStressAngle.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colVProfileStressAngle.HeaderText = "σВП";
            this.colVProfileStressAngle.Name = "colVProfileStressAngle";
            this.colVProfileStressAngle.ReadOnly = true;
            this.colVProfileStressAngle.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colVProfileStressAngle.ToolTipText = "Напряжение вертикального профиля в процентах от допустимого";
            // 
            // colVProfileDeflectAngle
            // 
            this.colVProfileDeflectAngle.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colVProfileDeflectAngle.HeaderText = "fВП";
            this.colVProfileDeflectAngle.Name = "colVProfileDeflectAngle";
            this.colVProfileDeflectAngle.ReadOnly = true;
            this.colVProfileDeflectAngle.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colVProfileDeflectAngle.ToolTipText = "Прогиб пролета вертикального профиля в процентах от допустимого";
            // 
            // colDeflectVProfileConsoleAngle
            // 
            this.colDeflectVProfileConsoleAngle.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colDeflectVProfileConsoleAngle.HeaderText = "fВПк";
            this.colDeflectVProfileConsoleAngle.Name = "colDeflectVProfileConsoleAngle";
            this.colDeflectVProfileConsoleAngle.ReadOnly = true;
            this.colDeflectVProfileConsoleAngle.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDeflectVProfileConsoleAngle.ToolTipText = "Прогиб консоли вертикального профиля в процентах от допустимого";
            // 
            // colHProfile2
            // 
            this.colHProfile2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colHProfile2.HeaderText = "ГП";
            this.colHProfile2.Name = "colHProfile2";
            this.colHProfile2.ReadOnly = true;
            this.colHProfile2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colHProfile2.ToolTipText = "Напряжение горизонтального профиля в процентах от допустимого";
            // 
            // dataGridViewTextBoxColumn17
            // 
            this.dataGridViewTextBoxColumn17.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn17.HeaderText = "К1";
            this.dataGridViewTextBoxColumn17.Name = "dataGridViewTextBoxColumn17";
            this.dataGridViewTextBoxColumn17.ReadOnly = true;
            this.dataGridViewTextBoxColumn17.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn17.ToolTipText = "Напряжение главного кронштейна в процентах от допустимого";
            // 
            // colBracket2Angle
            // 
            this.colBracket2Angle.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colBracket2Angle.HeaderText = "К2";
            this.colBracket2Angle.Name = "colBracket2Angle";
            this.colBracket2Angle.ReadOnly = true;
            this.colBracket2Angle.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colBracket2Angle.ToolTipText = "Напряжение второстепенного кронштейна в процентах от допустимого";
            // 
            // colPriceAnge
            // 
            this.colPriceAnge.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colPriceAnge.HeaderText = "Цена";
            this.colPriceAnge.Name = "colPriceAnge";
            this.colPriceAnge.ReadOnly = true;
            this.colPriceAnge.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colPriceAnge.ToolTipText = "Условная цена глухого участка";
            // 
            // colProjectEasyAngle
            // 
            this.colProjectEasyAngle.HeaderText = "ПК";
            this.colProjectEasyAngle.Name = "colProjectEasyAngle";
            this.colProjectEasyAngle.ReadOnly = true;
            this.colProjectEasyAngle.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colProjectEasyAngle.ToolTipText = "Плотность кронштейнов, шт/м²";
            this.colProjectEasyAngle.Width = 56;
            // 
            // chbTopManySpans
            // 
            this.chbTopManySpans.AutoSize = true;
            this.chbTopManySpans.FlatAppearance.BorderSize = 0;
            this.chbTopManySpans.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.pnTopResultMenu.SetFlowBreak(this.chbTopManySpans, true);
            this.chbTopManySpans.ForeColor = System.Drawing.Color.Gainsboro;
            this.chbTopManySpans.Image = ((System.Drawing.Image)(resources.GetObject("chbTopManySpans.Image")));
            this.chbTopManySpans.Location = new System.Drawing.Point(0, 0);
            this.chbTopManySpans.Margin = new System.Windows.Forms.Padding(0);
            this.chbTopManySpans.Name = "chbTopManySpans";
            this.chbTopManySpans.Padding = new System.Windows.Forms.Padding(3);
            this.chbTopManySpans.Size = new System.Drawing.Size(53, 38);
            this.chbTopManySpans.TabIndex = 14;
            this.chbTopManySpans.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.ttip.SetToolTip(this.chbTopManySpans, "Показать многопролетные схемы горизонтальных профилей");
            this.chbTopManySpans.UseVisualStyleBackColor = true;
            this.chbTopManySpans.CheckedChanged += new System.EventHandler(this.chbTopManySpans_CheckedChanged);
            // 
            // chbTopConsole100
            // 
            this.chbTopConsole100.AutoSize = true;
            this.chbTopConsole100.FlatAppearance.BorderSize = 0;
            this.chbTopConsole100.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.pnTopResultMenu.SetFlowBreak(this.chbTopConsole100, true);
            this.chbTopConsole100.ForeColor = System.Drawing.Color.Gainsboro;
            this.chbTopConsole100.Image = ((System.Drawing.Image)(resources.GetObject("chbTopConsole100.Image")));
            this.chbTopConsole100.Location = new System.Drawing.Point(0, 38);
            this.chbTopConsole100.Margin = new System.Windows.Forms.Padding(0);
            this.chbTopConsole100.Name = "chbTopConsole100";
            this.chbTopConsole100.Padding = new System.Windows.Forms.Padding(3);
            this.chbTopConsole100.Size = new System.Drawing.Size(53, 38);
            this.chbTopConsole100.TabIndex = 11;
            this.chbTopConsole100.Text = "100";
            this.chbTopConsole100.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.ttip.SetToolTip(this.chbTopConsole100, "Показать схемы горизонтальных профилей с консолями 100мм");
            this.chbTopConsole100.UseVisualStyleBackColor = true;
            this.chbTopConsole100.CheckedChanged += new System.EventHandler(this.chbTopConsole100_CheckedChanged);
            // 
            // chbTopConsole200
            // 
            this.chbTopConsole200.AutoSize = true;
            this.chbTopConsole200.FlatAppearance.BorderSize = 0;
            this.chbTopConsole200.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.pnTopResultMenu.SetFlowBreak(this.chbTopConsole200, true);
            this.chbTopConsole200.ForeColor = System.Drawing.Color.Gainsboro;
            this.chbTopConsole200.Image = ((System.Drawing.Image)(resources.GetObject("chbTopConsole200.Image")));
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
            this.InitializeComponentPart7();
            this.InitializeComponentPart8();
            this.InitializeComponentPart9();
            this.InitializeComponentPart10();
        }
    }
}
