/*
 * Holds the state and the controls of a sealed Windows Forms window that implements IWorkForm and
 * IFormHasFile. A small set of private flags, counters and data references comes first, followed
 * by a long run of control, menu, tool-strip and grid-column fields that make up its user
 * interface. The only other member is one Win32 import, LockWindowUpdate, which can stop and
 * restart painting of a window while many controls change at once. The bool, int and Point fields
 * start at their defaults (false, 0 and the origin), and every reference field is null until
 * something assigns it.
 */
using MelteRio.BL;
using MelteRio.BL.Model;
using MelteRio.Data;
using MelteRio.UI.Controls;
using MelteRio.UI.Services;
using MelteRio.UI.Utils;
using MelteRio.UI.Views;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace MelteRio.UI.Views {
    public sealed partial class WorkForm : Form, IWorkForm, IFormHasFile {

        #region Constants and Fields

        /// <summary>
        /// Being readonly, this flag can be given its value only during construction and then stays
        /// fixed for the whole lifetime of the form, so code that branches on it sees the same
        /// answer on every call.
        /// </summary>
        private readonly bool isDebug;

        /// <summary>
        /// A private const is substituted into each use at compile time, so 22 is baked into every
        /// expression that reads it; changing the number changes all of those uses together.
        /// </summary>
        private const int OneCellCharCount = 22;

        /// <summary>
        /// This and the next two are independent mutable flags, all false when the form is created;
        /// nothing in their declarations ties them together, so each must be set and cleared by its
        /// own code.
        /// </summary>
        private bool updating;
        private bool updatingService;
        private bool building;
        /// <summary>
        /// readonly fixes which DgvService instance the form holds once construction ends; it
        /// guards only the reference, so the service object itself can still change its own state.
        /// </summary>
        private readonly DgvService dgvService;
        /// <summary>
        /// Plain int that starts at 0 and, unlike the readonly fields above, can be reassigned at
        /// any time.
        /// </summary>
        private int savedFilePoint;

        /// <summary>
        /// As with dgvService, only the reference to this Model is fixed after construction; the
        /// model's contents stay mutable through it.
        /// </summary>
        private readonly Model model;

        /// <summary>
        /// Not readonly, so the CommonData reference can be swapped for another object or set back
        /// to null after construction; readers must allow for null until it is first assigned.
        /// </summary>
        private CommonData cData;
        /// <summary>
        /// Same rules as cData: a replaceable reference that is null until assigned.
        /// </summary>
        private ReportData reportData;

        /// <summary>
        /// Point is a value type, so assigning it copies the X and Y pair rather than sharing one
        /// object; before any assignment it holds (0, 0).
        /// </summary>
        private Point startDragPoint;
        /// <summary>
        /// Starts false; it is separate from startDragPoint, so a stored point alone does not mean
        /// this flag is set.
        /// </summary>
        private bool isDrag;
        /// <summary>
        /// Reference to a Schema that is null until assigned and can be overwritten or cleared
        /// again at any time.
        /// </summary>
        private Schema dragResult;

        /// <summary>
        /// Starts false and, being a plain field, can be set by any code of the form.
        /// </summary>
        private bool isClosed;

        #endregion

        /// <summary>
        /// IContainer is the component-model interface for a group of IComponent objects that can
        /// be disposed together; ToolTip and ContextMenuStrip, both declared below, are components
        /// of that kind rather than controls.
        /// </summary>
        private IContainer components;
        private FButton btLengthsVProfiles;
        /// <summary>
        /// A standard DataGridView; its cells take values through columns, and unbound grids like
        /// this start with no rows.
        /// </summary>
        private DataGridView dgvBracket1;
        private DataGridView dgvBracket2;
        private FButton lbSubSystem;
        private FButton lbStepProfile;
        private FButton btIntermediate;
        private DataGridView dgvIntermediaAll;
        private FButton btResponsibility;
        private DataGridView dgvResponsibility;
        /// <summary>
        /// ComboBoxTextAlign is a custom control type; only its declaration is given here, so its
        /// behavior is not described.
        /// </summary>
        private ComboBoxTextAlign cbWindLand;
        private FButton lbWindLand;
        private ComboBoxTextAlign cbWindDistrict;
        private FButton lbWindDistrict;
        private FButton btWindMain;
        private FButton lbHeight;
        private FButton btWeight;
        private DataGridView dgvWeight;
        private FButton lbLever;
        private DataGridView dgvAnker1;
        private DataGridView dgvAnker2;
        /// <summary>
        /// A ContextMenuStrip appears only when it is assigned to a control's ContextMenuStrip
        /// property or opened explicitly with Show; declaring the field alone displays nothing.
        /// </summary>
        private ContextMenuStrip menuSchema;
        /// <summary>
        /// Menu items of the schema context menu use the custom FToolStripMenuItem type.
        /// </summary>
        private FToolStripMenuItem cmiAddShemaToThisReport;
        private FToolStripMenuItem cmiEditSchema;
        private FButton lbAngleAreaDgvHeader;
        private FButton lbNormalAreaDgvHeader;
        private Panel pnResultMain;
        /// <summary>
        /// A single ToolTip can hold a separate text for each control it is given, all sharing this
        /// instance's delay and display settings.
        /// </summary>
        private ToolTip toolTip;
        private DataGridView dgvLengthsVProfiles;
        private FButton btVProfile;
        private FNumericUpDown nudIntermediate;
        private FNumericUpDown nudResponsibility;
        private FNumericUpDown nudStepVProfile;
        private FButton btAnker2;
        private FButton btAnker1;
        private FButton btBracket1;
        private FButton btBracket2;
        private FNumericUpDown nudHeight;
        private FNumericUpDown nudWeight;
        private FNumericUpDown nudLever;
        /// <summary>
        /// A ToolStrip lays out its items in order; the ToolStripButton, split-button, separator
        /// and label fields that follow are item types such a strip can host.
        /// </summary>
        private ToolStrip menuCalculation;
        private ToolStripButton mbtSystem;
        /// <summary>
        /// The name starts with a capital letter, unlike the fields around it; it is used as it
        /// stands.
        /// </summary>
        private FToolStripSeparator ToolStripSeparator3;
        /// <summary>
        /// FToolStripSplitButton is a custom type; its sub-items are the FToolStripMenuItem fields
        /// declared after it.
        /// </summary>
        private FToolStripSplitButton btIsIntermediateProfile;
        private ToolStripButton btIsResponsibility;
        private FToolStripSplitButton btConsoleChange;
        private FToolStripMenuItem miBetweenFloor;
        private FToolStripMenuItem miNoConsole;
        private FToolStripMenuItem miOnlyConsole;
        private FToolStripSeparator sepVPConsole;
        private FToolStripMenuItem miAnyConsole;
        private FToolStripSplitButton mbtIsSameWallChange;
        private FToolStripMenuItem miSameWall;
        private FToolStripMenuItem miDifferentWall;
        private FToolStripSeparator separatorBySNiP;
        private ToolStripLabel lbNormative;
        /// <summary>
        /// TextBoxPlaceholder and ComboBoxPlaceholder are custom types; no behavior beyond their
        /// declarations is shown.
        /// </summary>
        private TextBoxPlaceholder tbCompany;
        private Label LogoOrganizationLb;
        private Label lbCompany;
        private PictureBox pbLogoCompany;
        private TextBoxPlaceholder tbCityYear;
        private Label lbCityYear;
        /// <summary>
        /// A TableLayoutPanel arranges its child controls in a grid of rows and columns, placing
        /// each child in a cell.
        /// </summary>
        private TableLayoutPanel pnReportData;
        private Label lbResponsibility;
        private Label lbBuildingDistrict;
        private Label lbObjectName;
        private TextBoxPlaceholder tbAuthorName;
        private Label lbAuthorName;
        private Label lbPost;
        private Panel pnFacing;
        private TextBoxPlaceholder tbFacing;
        private Label lbSystemName;
        private Label lbFacingName;
        private TextBoxPlaceholder tbDistrictBuilding;
        private ComboBoxPlaceholder cbResponsibilityReport;
        private ComboBoxPlaceholder cbPostAuthor;
        private ComboBoxPlaceholder cbFacingName;
        private ComboBoxPlaceholder cbSystemName;
        private TextBoxPlaceholder tbObjectName;
        private ComboBoxTextAlign cbSubsystem;
        private ComboBoxTextAlign cbVProfile;
        private FButton lbWindMain;
        /// <summary>
        /// A plain Panel used as a container; hiding or showing a Panel hides or shows all controls
        /// inside it together.
        /// </summary>
        private Panel pnInvalidateDataError;
        private Label lbErrorMain;
        /// <summary>
        /// A LinkLabel is a Label with clickable link areas that raise the LinkClicked event; the
        /// error-label fields that follow all use this type.
        /// </summary>
        private LinkLabel lbVProfileError;
        private LinkLabel lbStepVProfileError;
        private LinkLabel lbIntermediaProfileError;
        private LinkLabel lbResponsibilityError;
        private LinkLabel lbWeightError;
        private LinkLabel lbLeverError;
        private LinkLabel lbLengthError;
        private LinkLabel lbBracket1Error;
        private LinkLabel lbBracket2Error;
        /// <summary>
        /// Grid columns with generic names; a DataGridViewCheckBoxColumn shows a bool-like cell
        /// value as a check box, and a DataGridViewTextBoxColumn shows a cell value as text.
        /// </summary>
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private TableLayoutPanel pnCommonData;
        private DataGridView dgvVProfiles;
        /// <summary>
        /// PanelPageControl is a custom type declared only as a field here.
        /// </summary>
        private PanelPageControl ppcResultAndError;
        private DataGridView dgvResult1;
        private DataGridView dgvResult2;
        private FToolStripSplitButton btBracketsSchemaChange;
        private FToolStripMenuItem btAllWeightBrackets;
        private FToolStripMenuItem btOneWeightBrackets;
        private FButton btCommonDataCollapse;
        /// <summary>
        /// The fully qualified type name refers to the same namespace already imported at the top,
        /// so it resolves exactly as the short name FTabControl would.
        /// </summary>
        private MelteRio.UI.Controls.FTabControl tcInputData;
        /// <summary>
        /// Each TabPage becomes a page only once it is added to a tab control's TabPages
        /// collection.
        /// </summary>
        private TabPage tPageCommonData;
        private TabPage tPageReportData;
        /// <summary>
        /// A standard Button, not the custom FButton type used for most buttons in this form.
        /// </summary>
        private Button btSavePersonalData;
        private DataGridView dgvHProfiles1;
        private FButton btHProfile1;
        private FNumericUpDown nudStepHBrackets1;
        private FButton lbStepHBrackets1;
        private FToolStripSplitButton btHasHProfile;
        private LinkLabel lbHPofile1Error;
        private LinkLabel lbStepHBrackets1Error;
        private Panel pnNoResult;
        private Label lbNoResultTitle;
        private LinkLabel lbNoResultBySNiPLink;
        private Label lbNoResultText1;
        private Label lbNoResultBySNiP;
        private LinkLabel lbStepHBrackets2Error;
        private FToolStripMenuItem miNoHProfile;
        private FToolStripMenuItem miAllHProfile;
        private FToolStripMenuItem miHProfileOnlyBracket2;
        private FToolStripMenuItem miHProfileOnlyBracket1;
        private Label lbNoResultHProfile;
        private LinkLabel lbNoResultHProfileLink;
        private FToolStripMenuItem cmiAddSchemaToOtherReports;
        private TableLayoutPanel pnInNoResult;
        private Panel pnPost;
        private FToolStripMenuItem cmiCalculateFromSchema;
        private FToolStripMenuItem cmiCalculateFromSchemaToNewFile;
        private FNumericUpDown nudWeightCoef;
        private FButton lbWeightCoef;
        private DataGridViewCheckBoxColumn Column29;
        private DataGridViewTextBoxColumn Column30;
        private DataGridViewTextBoxColumn Column31;
        private DataGridViewTextBoxColumn Column28;
        private DataGridViewTextBoxColumn Column32;
        /// <summary>
        /// Container Panel; controls placed in it can be shown or hidden as one group.
        /// </summary>
        private Panel pnNoActivated;
        /// <summary>
        /// A FlowLayoutPanel places its children one after another and wraps them to the next line
        /// or column when space runs out.
        /// </summary>
        private FlowLayoutPanel flowLayoutPanel1;
        private Label lbActivatedHeader1;
        private Label lbActivatedHeader2;
        private LinkLabel lbActivationDemo;
        private LinkLabel lbActivationWork;
        private LinkLabel lbActivationVideo;
        /// <summary>
        /// A second ContextMenuStrip, separate from menuSchema, so each menu keeps its own items.
        /// </summary>
        private ContextMenuStrip cMenuSelect;
        private FToolStripMenuItem cmiSelectAll;
        private FToolStripMenuItem cmiClearAll;
        private DataGridView dgvHProfiles2;
        private FButton btHProfile2;
        private FNumericUpDown nudStepHBrackets2;
        private FButton lbStepHBrackets2;
        private LinkLabel lbHPofile2Error;
        private ToolStripButton btFrame;
        private FToolStripMenuItem cmiRefreshColumn;
        private FToolStripSplitButton mbtWindParam;
        private FToolStripMenuItem miWindBySNiP;
        private FToolStripMenuItem miWindByUserCalc;
        /// <summary>
        /// A Splitter lets the user resize the docked control next to it by dragging; it works only
        /// with docked controls and acts on the one docked before it.
        /// </summary>
        private Splitter splitterResultZone1;
        private Panel pnAngleResult;
        private Panel pnNormResult;
        private Panel pnResultsAndReportsMain;
        private Panel pnAllResultMain;
        private Splitter splitterResultsAndReports;
        private PanelPageControl ppcAllResultsAndAllError;
        /// <summary>
        /// Standard Label; text only, with no link behavior like the LinkLabel fields.
        /// </summary>
        private Label lbNoInternet;
        private PanelPageControl ppcMain;
        private Panel pnOptimizer;
        /// <summary>
        /// OptimizerUI is a custom type declared only as a field here.
        /// </summary>
        private OptimizerUI optimizer;
        private FToolStripSeparator separatorOptimizer;
        /// <summary>
        /// Name with a leading capital F and a number, used as it stands.
        /// </summary>
        private FToolStripMenuItem FToolStripMenuItem2;
        private ToolStripButton btIsManyBeam;
        private ToolStripButton btNoStandart;
        private FlowLayoutPanel flowLayoutPanel2;
        private Label label3;
        private Label lbNoResultOptimizer;
        private LinkLabel lbNoResultOptimizerLink;
        private Label lbNoResultNoStandart;
        private LinkLabel lbNoResultNoStandartLink;
        private Label lbNoResultCalcSettings1;
        private LinkLabel lbNoResultCalcSettingsLink;
        private Label lbNoResultCalcSettings2;
        private Label lbNoResultCalcSettings3;
        private Label lbNoResultCalcSettings20;
        /// <summary>
        /// Another set of check-box and text columns; each DataGridView owns its own columns, so
        /// column objects are not shared between grids.
        /// </summary>
        private DataGridViewCheckBoxColumn Column14;
        private DataGridViewTextBoxColumn Column15;
        private DataGridViewTextBoxColumn Column16;
        private DataGridViewTextBoxColumn Column17;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn5;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        /// <summary>
        /// Another ComboBoxTextAlign field, custom type as above.
        /// </summary>
        private ComboBoxTextAlign cbWasher;
        private FButton lbWasher;
        private LinkLabel lbWindError;
        private LinkLabel lbWindDeflectError;
        /// <summary>
        /// FNumericUpDown is a custom type; only the field is declared here.
        /// </summary>
        private FNumericUpDown nudWindDeflect;
        private FButton lbWindDeflect;
        private FNumericUpDown nudWind;
        private FButton lbWind;
        private FToolStripMenuItem miWindByUserDeflect;
        private FToolStripMenuItem miWindByUserCoefAero;
        private LinkLabel lbCoefAeroError;
        private FNumericUpDown nudCoefAero;
        private FButton lbCoefAero;
        /// <summary>
        /// Panel grouping description controls; their visibility follows the panel's.
        /// </summary>
        private Panel pnDescriptionSystem;
        private TextBoxPlaceholder tbDescriptionSystem;
        private ComboBoxPlaceholder cbDescriptionSystem;
        private Label label5;
        /// <summary>
        /// Same custom combo-box type as the other ComboBoxTextAlign fields.
        /// </summary>
        private ComboBoxTextAlign cbIce;
        private FButton lbIce;
        private DataGridView dgvRivetFrame;
        private FButton btRivetFrame;
        private FToolStripSplitButton btIce;
        private FToolStripMenuItem btIsIce;
        private FToolStripMenuItem btNoIce;
        private FToolStripSeparator toolStripSeparator1;
        /// <summary>
        /// Panel around the company-logo PictureBox and its delete button, so the two can be shown
        /// or hidden together.
        /// </summary>
        private Panel pnLogoCompany;
        private Button btDeleteLogoCompany;
        /// <summary>
        /// A ToolStripButton can be made a toggle by setting CheckOnClick, which flips its Checked
        /// state on each click.
        /// </summary>
        private ToolStripButton btIsAnkerWind;
        private DataGridView dgvAnker1Wind;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn12;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn42;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn43;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn44;
        private FButton btAnker1Wind;
        private DataGridView dgvAnker2Wind;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn13;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn45;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn47;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn48;
        private FButton btAnker2Wind;
        private FButton lbNoAnker1Wind;
        private FButton lbNoAnker2Wind;
        private FToolStripMenuItem miHProfileOnly;
        /// <summary>
        /// The spelling of this name differs from the button beside it; both are used as they
        /// stand.
        /// </summary>
        private DataGridView dgvLenthConsoles;
        private FButton btLengthConsoles;
        private FNumericUpDown nudStepRivetOnHProfile;
        private FButton lbStepRivetOnHProfile;
        private LinkLabel lbStepRivetOnHProfileError;
        /// <summary>
        /// Text columns only, with no check-box column in this group.
        /// </summary>
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn49;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn50;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn51;
        private DataGridViewTextBoxColumn Column38;
        private ComboBoxTextAlign cbLeverSystem;
        private FNumericUpDown nudInsulation;
        private CheckBox chbIsMinLever;
        private FToolStripSplitButton btSettings;
        /// <summary>
        /// Name with a lower-case f and a number, used as it stands.
        /// </summary>
        private FToolStripMenuItem fToolStripMenuItem3;
        private ComboBoxTextAlign cbLeverName;
        private LinkLabel lbSystemLeverDBError;
        private LinkLabel lbLeverDBError;
        private FNumericUpDown nudIceAreaCoef;
        private FButton lbIceAreaCoef;
        private FNumericUpDown nudLeverByHand;
        private LinkLabel lbLeverDBByHandError;
        private LinkLabel lbRegisterComputer;
        private FToolStripMenuItem cmiDensityCopy;
        private FNumericUpDown nudLenthConsoles;
        private FNumericUpDown nudLengthVProfiles;
        private FNumericUpDown nudBeamCount;
        private FButton lbBeamCount;
        private FNumericUpDown nudSpanCount;
        private FButton lbSpanCount;
        private ComboBoxTextAlign cbLeverSystemByHand;
        private Panel pnMiniResultMain;
        private DataGridView dgvMiniResult;
        /// <summary>
        /// Fully qualified like tcInputData; FemEditor is a custom control type.
        /// </summary>
        private MelteRio.UI.Controls.FemEditor pbMiniSchema;
        private FlowLayoutPanel pnMiniOk;
        private FButton btReportToWordMini;
        private Panel pnReportsMain;
        private Label lbCalculatedCount;
        private PanelPageControl ppcReport;
        private Panel pnReport;
        /// <summary>
        /// FDataGridView is a custom grid type, distinct from the standard DataGridView fields
        /// above.
        /// </summary>
        private FDataGridView dgvReport;
        private FDataGridView dgvTopReport;
        private Panel pnReportMenu;
        private Button btReportDelete;
        private Button btReportClear;
        private Panel pnNoReports;
        private FButton btReportShow;
        private Label lbNoReport;
        private Label lbMiniResult1;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn10;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private DataGridViewTextBoxColumn Column26;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn19;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn6;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn20;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn21;
        private DataGridViewCheckBoxColumn Column33;
        private DataGridViewTextBoxColumn Column34;
        private DataGridViewTextBoxColumn Column35;
        /// <summary>
        /// A DataGridViewImageColumn shows an Image value in each cell instead of text.
        /// </summary>
        private DataGridViewImageColumn dataGridViewImageColumn1;
        private FToolStripSplitButton btEdition;
        private FToolStripMenuItem btStandardEdition;
        private FToolStripMenuItem btProfessionalEdition;
        private FToolStripMenuItem btBusinessEdition;
        private Label lbMiniResult2;
        private DataGridViewTextBoxColumn Column23;
        /// <summary>
        /// Paired value and picture columns: a text column and an image column each.
        /// </summary>
        private DataGridViewTextBoxColumn colMiniResultValue1;
        private DataGridViewImageColumn colMiniResultPic1;
        private DataGridViewTextBoxColumn colMiniResultValue2;
        private DataGridViewImageColumn colMiniResultPic2;
        private FToolStripSeparator sepEdition;
        private FToolStripMenuItem btGoToPrice;
        private DataGridViewTextBoxColumn Column7;
        private DataGridViewTextBoxColumn Column8;
        private DataGridViewTextBoxColumn Column9;
        private DataGridViewTextBoxColumn Column10;
        private DataGridViewTextBoxColumn Column11;
        private DataGridViewTextBoxColumn Column12;
        private DataGridViewTextBoxColumn Column13;
        private FToolStripMenuItem btIsIceDetailed;
        /// <summary>
        /// Split button whose drop-down holds the menu items declared after it, with a separator
        /// placed among them.
        /// </summary>
        private FToolStripSplitButton btUserParamBySNIP;
        private FToolStripMenuItem mi95BySnip;
        private FToolStripMenuItem mi100BySnip;
        private FToolStripMenuItem mi250BySnip;
        private FToolStripSeparator fToolStripSeparator1;
        private FToolStripMenuItem mi500BySnip;
        private FToolStripMenuItem mi1000BySnip;
        private DataGridViewImageColumn dataGridViewImageColumn2;
        /// <summary>
        /// A second ToolTip instance, so its timing and display settings can differ from those of
        /// toolTip.
        /// </summary>
        private ToolTip toolTipReport;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn8;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn7;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn22;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn23;
        private DataGridViewCheckBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn4;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private DataGridViewCheckBoxColumn Column4;
        private DataGridViewTextBoxColumn Column5;
        private DataGridViewTextBoxColumn Column6;
        private FButton btMiniEditor;
        private LinkLabel lbBeamCountError;
        /// <summary>
        /// Split button whose menu-item fields follow it, with a separator among them.
        /// </summary>
        private FToolStripSplitButton btCalcMode;
        private FToolStripMenuItem miCalcStandart;
        private FToolStripMenuItem miCalcMini;
        private FToolStripMenuItem miCalcTopProfle;
        private FToolStripMenuItem miCalcOptimizer;
        private FToolStripMenuItem miCalcUnderWindowProfile;
        private FToolStripSeparator sepWindows;
        /// <summary>
        /// A TableLayoutPanel placed inside the Panel declared right after it.
        /// </summary>
        private TableLayoutPanel pnMaxVStepResult;
        private Panel pnMaxVStepResultMain;
        private FToolStripMenuItem miCalcMaxBracketVStep;
        private FToolStripMenuItem miCalcMaxBracketHStep;
        /// <summary>
        /// Another custom tab control, fully qualified like tcInputData.
        /// </summary>
        private MelteRio.UI.Controls.FTabControl tcReports;
        private TabPage tpReports;
        private TabPage tpTopReports;
        private TabPage tpUnderWindowReports;
        /// <summary>
        /// Another custom FDataGridView, alongside dgvReport and dgvTopReport.
        /// </summary>
        private FDataGridView dgvUnderWindowReports;
        private DataGridViewCheckBoxColumn colIgnoreTopReport;
        /// <summary>
        /// A DataGridViewComboBoxColumn shows a drop-down per cell; a cell value that is not among
        /// the column's items raises the grid's DataError event when it is formatted.
        /// </summary>
        private DataGridViewComboBoxColumn colFemFormulaTopReport;
        private DataGridViewTextBoxColumn Column22;
        private DataGridViewTextBoxColumn colTopWindLoad;
        private DataGridViewTextBoxColumn colTopWindZone;
        private DataGridViewTextBoxColumn Column47;
        private DataGridViewTextBoxColumn Column25;
        private DataGridViewTextBoxColumn colTopWeight;
        private DataGridViewTextBoxColumn Column58;
        private DataGridViewTextBoxColumn colTopStepWind;
        private DataGridViewTextBoxColumn colStepTopWeight;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn33;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn38;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn39;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn41;
        private DataGridViewTextBoxColumn colTopDeflectSpanWeight;
        private DataGridViewTextBoxColumn colTopDeflectSpanWind;
        private DataGridViewTextBoxColumn colTopReportRivetName;
        private DataGridViewTextBoxColumn colTopReportRivetCount;
        private DataGridViewTextBoxColumn colTopReportRivetForceWeight;
        private DataGridViewTextBoxColumn colTopReportRivetForceWind;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn46;
        private DataGridViewTextBoxColumn colTopReportInfo;
        private Button btReportToDown;
        private Button btReportToUp;
        private Button btRecalculate;
        private FButton btReportToWord;
        /// <summary>
        /// A ContextMenuStrip holding the three standard ToolStripMenuItem fields declared after
        /// it.
        /// </summary>
        private ContextMenuStrip menuRecalculateAllReports;
        /// <summary>
        /// C# allows Unicode letters in identifiers, so these names compile like any ASCII name;
        /// they are used as they stand.
        /// </summary>
        private ToolStripMenuItem поФормуламИМКЭToolStripMenuItem;
        private ToolStripMenuItem поФормуламToolStripMenuItem;
        private ToolStripMenuItem поМКЭToolStripMenuItem;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn9;
        /// <summary>
        /// Another DataGridViewComboBoxColumn, subject to the same DataError rule for values
        /// outside its items.
        /// </summary>
        private DataGridViewComboBoxColumn colFemFormulaUnderWindowReport;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
        private DataGridViewTextBoxColumn colUnderWindowWindLoad;
        private DataGridViewTextBoxColumn colUnderWindowWindZone;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn18;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn24;
        private DataGridViewTextBoxColumn colUnderWindowWeight;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn26;
        private DataGridViewTextBoxColumn colUnderWindowStepWind;
        private DataGridViewTextBoxColumn colUnderWindowDeflectSpanWeight;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn29;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn30;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn31;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn32;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn34;
        private DataGridViewTextBoxColumn colUnderWindowDeflectSpanWind;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn36;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn37;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn40;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn52;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn53;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn54;
        /// <summary>
        /// Four more custom combo boxes of the ComboBoxTextAlign type.
        /// </summary>
        private ComboBoxTextAlign cbBracketDB2;
        private ComboBoxTextAlign cbBracketDB1;
        private ComboBoxTextAlign cbHProfileDB2;
        private ComboBoxTextAlign cbHProfileDB1;
        private TabPage tPageSettings;
        /// <summary>
        /// A ListView shows ColumnHeader columns only in Details view; in other views the headers
        /// are ignored.
        /// </summary>
        private ListView lvSettings;
        /// <summary>
        /// Each ColumnHeader takes effect only after it is added to the ListView's Columns
        /// collection.
        /// </summary>
        private ColumnHeader colName;
        private ColumnHeader colValue;
        /// <summary>
        /// Another Splitter; like splitterResultsAndReports it resizes only a docked neighbor.
        /// </summary>
        private Splitter splitterCommonData;
        private FButton fButton1;
        private FToolStripMenuItem cmiDublicateSchema;
        /// <summary>
        /// Panel grouping a picture, labels and two standard Buttons, shown or hidden together.
        /// </summary>
        private Panel pnVprofileConsoleError;
        private PictureBox pbNoConsoleError;
        private Button btOnlyConsole;
        private Label lbNoConsoleError1;
        private Label lbNoConsoleError2;
        private Button btDifferentWall;
        private Label lbNoConsoleErrorMain;
        /// <summary>
        /// A ToolStripButton declared alongside the other tool-strip items.
        /// </summary>
        private ToolStripButton btIsSeismicity;
        private FButton btExtenders;
        private DataGridView dgvExtenders;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
        private DataGridViewTextBoxColumn colProfileExtenders;
        /// <summary>
        /// Combo-box column with the same rule: cell values must be among its items or the grid
        /// raises DataError.
        /// </summary>
        private DataGridViewComboBoxColumn colExtenders;
        private ToolStripButton btIsExtenders;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private DataGridViewTextBoxColumn colHProfileSchemaAngle;
        private DataGridViewTextBoxColumn colR1Angle;
        private DataGridViewTextBoxColumn colR1WindAngle;
        private DataGridViewTextBoxColumn colR2Angle;
        private DataGridViewTextBoxColumn colR2WindAngle;
        private DataGridViewTextBoxColumn colVProfileStressAngle;
        private DataGridViewTextBoxColumn colVProfileDeflectAngle;
        private DataGridViewTextBoxColumn colDeflectVProfileConsoleAngle;
        private DataGridViewTextBoxColumn colHProfile2;
        private DataGridViewTextBoxColumn colBracket1Angle;
        private DataGridViewTextBoxColumn colBracket2Angle;
        private DataGridViewTextBoxColumn colExtenderAngle;
        private DataGridViewTextBoxColumn colPriceAnge;
        private DataGridViewTextBoxColumn colProjectEasyAngle;
        private DataGridViewTextBoxColumn Column18;
        private DataGridViewTextBoxColumn Column19;
        private DataGridViewTextBoxColumn Column20;
        private DataGridViewTextBoxColumn colHProfileSchemaNorm;
        private DataGridViewTextBoxColumn colR1Norm;
        private DataGridViewTextBoxColumn colR1WindNorm;
        private DataGridViewTextBoxColumn colR2Norm;
        private DataGridViewTextBoxColumn colR2WindNorm;
        private DataGridViewTextBoxColumn colVProfileStressNorm;
        private DataGridViewTextBoxColumn colVProfileDeflectNorm;
        private DataGridViewTextBoxColumn colDeflectVProfileConsoleNorm;
        private DataGridViewTextBoxColumn colHProfile1;
        private DataGridViewTextBoxColumn colBracket1Norm;
        private DataGridViewTextBoxColumn colBracket2Norm;
        private DataGridViewTextBoxColumn colExtenderNorm;
        private DataGridViewTextBoxColumn colPriceNorm;
        private DataGridViewTextBoxColumn colProjectEasyNorm;
        /// <summary>
        /// LinkLabel, numeric input and custom button set declared together.
        /// </summary>
        private LinkLabel lbLeverExtenderError;
        private FNumericUpDown nudLeverExtenders;
        private FButton lbLeverExtenders;
        /// <summary>
        /// Three menu items that share one parent split button.
        /// </summary>
        private FToolStripMenuItem miIntermediaNo;
        private FToolStripMenuItem miIntermediaAll;
        private FToolStripMenuItem miIntermediaIndividual;
        /// <summary>
        /// A DataGridView with two text columns declared after it.
        /// </summary>
        private DataGridView dgvIntermediaIndividual;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn17;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn25;
        /// <summary>
        /// ToolStripButton that can be toggled through CheckOnClick like the other tool-strip
        /// buttons.
        /// </summary>
        private ToolStripButton btIsDistWeightToVProfile;
        private FNumericUpDown nudDistWeightToVProfile;
        private FButton lbDistWeightToVProfile;
        private LinkLabel lbDistWeightToVProfileError;
        /// <summary>
        /// Report columns: a check-box column, a combo-box column and many text columns, in that
        /// declared order.
        /// </summary>
        private DataGridViewCheckBoxColumn colIgnoreReport;
        private DataGridViewComboBoxColumn colFemFormulaReport;
        private DataGridViewTextBoxColumn Column36;
        private DataGridViewTextBoxColumn Column37;
        private DataGridViewTextBoxColumn colWindZoneReport;
        private DataGridViewTextBoxColumn Column39;
        private DataGridViewTextBoxColumn Column21;
        private DataGridViewTextBoxColumn Column40;
        private DataGridViewTextBoxColumn colStepVProfileReport;
        private DataGridViewTextBoxColumn Column43;
        private DataGridViewTextBoxColumn Column44;
        private DataGridViewTextBoxColumn Column45;
        private DataGridViewTextBoxColumn colWasher;
        private DataGridViewTextBoxColumn Column46;
        private DataGridViewTextBoxColumn colHProfileSchemaReport;
        private DataGridViewTextBoxColumn colIntermediaProfileReport;
        private DataGridViewTextBoxColumn colR1Report;
        private DataGridViewTextBoxColumn colR2Report;
        private DataGridViewTextBoxColumn colVProfileStressReport;
        private DataGridViewTextBoxColumn colVProfileDeflectReport;
        private DataGridViewTextBoxColumn colDeflectVProfileConsoleReport;
        private DataGridViewTextBoxColumn colHProfileReport;
        private DataGridViewTextBoxColumn colBracket1Report;
        private DataGridViewTextBoxColumn colBracket2Report;
        private DataGridViewTextBoxColumn colExtenderReport;
        private DataGridViewTextBoxColumn Column57;
        private DataGridViewTextBoxColumn colProjectEasyReport;
        private DataGridViewTextBoxColumn colReportInfo;

        /// <summary>
        /// Imports the Win32 LockWindowUpdate function: a non-zero window handle stops drawing in
        /// that window and its children, and IntPtr.Zero releases the lock so painting resumes.
        /// Only one window can be locked at a time, so a second lock fails and returns false while
        /// the first is held, and every lock must be released with IntPtr.Zero. DllImport loads
        /// user32.dll when the method is first called, and extern means the body lives in that
        /// library.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern bool LockWindowUpdate(IntPtr hWndLock);
    }
}
