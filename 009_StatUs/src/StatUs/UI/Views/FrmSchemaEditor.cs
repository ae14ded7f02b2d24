/*
 * Opens a schema editor on copies of the caller's schema and common data, after licence, edition
 * and recalculation checks in the factory and constructor have passed. After the controls are
 * built, the constructor sets the copied schema and a new Model, then runs LoadForm, ReloadModel,
 * ReloadOptimizer and Rebuild in that order. LoadForm wires the panel buttons to the controls they
 * open, fills the inset lists, and subscribes Recalculate to both change events of the undo
 * manager. Once the form is shown, a handler shades the optimal-bracket cells, collapses the four
 * result grids when the drawing area is short, shows the start warnings, and activates the editor
 * control. The display switches have no fields of their own and read and write the editor control
 * directly.
 */
using MelteRio;
using MelteRio.BL.Calculators;
using MelteRio.BL.Model;
using MelteRio.BL.Web;
using MelteRio.BL.Web.Model.Statistics;
using StatUs.UI.Services;
using MelteRio.Controls;
using MelteRio.Controls.FButton;
using MelteRio.Controls.SchemaDi;
using MelteRio.Data;
using MelteRio.Drawing;
using MelteRio.Services;
using MelteRio.UI;
using StatUs.UI.UndoRedo;
using MelteRio.UI.Dialogs;
using MelteRio.WinCore.UI;
using StatUs.UI.Reports;
using MelteRio.Settings;
using MelteRio.Sqlite.Firebird.Firebird;
using MelteRio.Sqlite.Firebird.Firebird.Sqlite;
using StatUs.UI.Controls.SchemaEditor;
using StatUs.UI.Controls.SchemaEditor.GaugeTool;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using MelteRio.Interfaces.UI;
using StatUs.UI.Views.New;
using StatUs.UI.Controls;
using static MelteRio.BL.Calculators.LoadCalculator;

namespace StatUs.UI.Views
{
    public partial class FrmSchemaEditor : Form, ISchemaEditor, ISchemaEditorBase
    {
        /// <summary>
        /// LoadForm uses this to choose the save buttons: add-to-report is hidden when it equals
        /// InReport.One, and save-in-existing and save-as are shown only in that case.
        /// </summary>
        private readonly InReport inReport;
        /// <summary>
        /// Built in the constructor from the caller's model and the common data copied from the
        /// caller's schema, not from the copied schema's CommonData; LoadForm reads its InsetsView
        /// for the inset name lists.
        /// </summary>
        private readonly Model model;

        private  ProfileDB[] vProfiles;
        private  ProfileDB[] hProfiles;
        private  BracketDB[] brackets1;
        private  BracketDB[] brackets2;
        private  BracketDB[] allBrackets;
        private  List<Anker> ankers;

        /// <summary>
        /// Used by the Shown handler to paint a selection look onto each cell of the
        /// optimal-bracket column after its background is set to grey.
        /// </summary>
        private readonly LoadPainter painter = new LoadPainter();

        private const string NONE = "Нет";

        /// <summary>
        /// May be null, so NeedOptimizePos guards every access to it.
        /// </summary>
        private OptimizeSchemaManager optimizeManager;


        /// <summary>
        /// Read from the global optimization settings on every access rather than cached, so a
        /// change to the setting is picked up by the next read.
        /// </summary>
        private static bool IsAutoOptimize => Settings<SettingsOptimization>.Instance.IsAutoOptimizeSchemaEditor;
        public bool NeedOptimize { get; set; }

        /// <summary>
        /// Returns -1 while no optimize manager exists, and a value written then is dropped rather
        /// than stored.
        /// </summary>
        public int NeedOptimizePos
        {
            get => optimizeManager?.NeedPos ?? -1;
            set
            {
                if (optimizeManager != null)
                    optimizeManager.NeedPos = value;
            }
        }

        ReactionResultV2[][] reactRess;
        Results[] ress;
        Dictionary<string, double> density;

        Anker anker2;
        Anker anker2Wind;
        private double k_work;

        public Ice IsIce { get; set; } = IsNo<Ice>.YesAndNo;
        public Seismic IsSeismic { get; set; } = IsNo<Seismic>.All;
        public bool IsShort { get; set; } = true;
        /// <summary>
        /// Derived from two schema flags: with both NeedFem and NeedFormula set it yields YesAndNo,
        /// with only NeedFem it yields Is, and otherwise No, so NeedFormula alone also gives No.
        /// </summary>
        public Fem IsFem {
            get => Schema.NeedFem && Schema.NeedFormula ? IsNo<Fem>.YesAndNo: 
            Schema.NeedFem ? IsNo<Fem>.Is: IsNo<Fem>.No;
        } 
        /// <summary>
        /// The value lives in the editor control, so it can only be used after InitializeComponent
        /// has created that control.
        /// </summary>
        public bool IsShowMZero 
        { 
            get => editor.IsShowMZero; 
            set => editor.IsShowMZero = value;
        }
        public bool IsShowValue 
        { 
            get => editor.IsShowValue; 
            set => editor.IsShowValue = value;
        }
        public bool IsShowBadValue 
        { 
            get => editor.IsShowBadValue;
            set => editor.IsShowBadValue = value;
        }

        private MxNyMode MxNy;
        public Schema Schema { get; set; }


        /// <summary>
        /// Created with the form; LoadForm subscribes Recalculate to its SchemaEditorChanged and
        /// CommonDataChanged events, so every undoable edit of the schema or the common data
        /// triggers a recalculation.
        /// </summary>
        public UndoRedoManager UndoManager { get; } = new UndoRedoManager();
        /// <summary>
        /// Starts true because the copies match the caller's schema until an edit is made.
        /// </summary>
        private bool isSaved = true;

        public EditorDialogResult EditorDialogResult { get; private set; }
        public Schema Schema2 { get; set; }

        /// <summary>
        /// Captured once when the form is created from the current culture's number format, so a
        /// later culture change is not reflected.
        /// </summary>
        private readonly string defaultSeparator = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;

        private bool needReFem = true;

        /// <summary>
        /// Win32 LockWindowUpdate: passing a window handle suspends drawing of that window, and
        /// passing IntPtr.Zero resumes it.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "LockWindowUpdate")]
        private static extern bool LockWindowUpdate(IntPtr hWndLock);

        /// <summary>
        /// Private, so callers go through Factory. A null editorEnabled is replaced with
        /// IsNo&lt;EditorEnabled&gt;.Is because a default parameter value must be a compile-time
        /// constant.
        /// </summary>
        private FrmSchemaEditor(Model model, Schema schema, InReport inReport, EditorEnabled editorEnabled = null)
        {
            if (editorEnabled == null)
                editorEnabled = IsNo<EditorEnabled>.Is;

            // The licence and edition checks run before InitializeComponent, so on failure the
            // constructor returns before any control is created or any data is assigned.
            if (!LicenseService.CheckLicense())
            {
                return;
            }

            // Editions that compare below PERSONAL are rejected with an error message.
            if (MelteRio.Settings.Settings<SettingsGlobal>.Instance.Edition < Edition.PERSONAL)
            {
                MessageService.Error("Ваша подписка не поддерживает Редактор схем.\nПродолжение невозможно");
                return;
            }

            try
            {
                // Must come first in the try block, because LoadForm, Rebuild and the Shown
                // handler all use the designer-created controls.
                InitializeComponent();

                WebService.AddStatisticService(ServiceName.SchemaEditor);

                // The editor works only on the object returned here; the caller's schema is never
                // assigned to Schema.
                Schema schema1 = BinarySerializer.DeepCopy(schema);
                CommonData commonData = BinarySerializer.DeepCopy(schema.CommonData);
                Model model1 = new Model(model, commonData);

                this.inReport = inReport;

                this.Schema = schema1;
                this.model = model1;

                // Schema and model are assigned before this call because LoadForm reads
                // Schema.CommonData, Schema.BracketCount and model.InsetsView.
                LoadForm(editorEnabled);

                ReloadModel();
                ReloadOptimizer();

                Rebuild();

                // Runs after layout, so editor.Height reflects the final size of the form when the
                // grid collapse is decided.
                Shown += (s, e) =>
                {
                    // The background is set before PaintSelection so that every row's optimal cell
                    // gets both steps in that order.
                    for (int i = 0; i < dgvBrackets.RowCount; i++)
                    {
                        dgvBrackets[colBracketOptimal.Index, i].Style.BackColor = greyColor;
                        painter.PaintSelection(dgvBrackets[colBracketOptimal.Index, i]);
                    }

                    // Each of the four result grids and its toggle button is closed when the
                    // editor is shorter than 400 pixels; for example, at a height of 350 all four
                    // collapse, while at 400 all stay open.
                    if (editor.Height < 400)
                        btAnkers.Opened = dgvAnkers.Visible = false;
                    if (editor.Height < 400)
                        btBrackets.Opened = dgvBrackets.Visible = false;
                    if (editor.Height < 400)
                        btHProfile.Opened = dgvHProfile.Visible = false;
                    if (editor.Height < 400)
                        btVProfile.Opened = dgvVProfile.Visible= false;

                    WarningService.ShowStartSchemaEditor(this);

                    // The task is started and not awaited, so Shown returns without waiting for
                    // editor.Activate to finish.
                    new System.Threading.Tasks.Task(editor.Activate).Start();
                };
            }
            catch (Exception ex)
            {
                // Any exception during setup is passed to Error instead of propagating out of the
                // constructor.
                Error(ex);
            }
        }

        /// <summary>
        /// Returns null when the edition check fails or the schema is flagged NeedRecalculate; in
        /// the second case a message first asks the user to recalculate, so callers must check for
        /// null before showing the form.
        /// </summary>
        public static FrmSchemaEditor Factory(Model model, Schema schema, InReport inReport, Edition edition, EditorEnabled editorEnabled = null)
        {
            if (!LicenseService.CheckProfessional(edition, "Редактор схем"))
            {
                return null;
            }

            if (schema.NeedRecalculate)
            {
                MessageService.Message("Необходимо пересчитать схему в связи с выходом новой версии.\n" +
                    "\nЭто можно сделать при помощи соответствующей функции на верхней панели отчёта." +
                    "\nБыли внесены изменения, которые необходимы для корректного отображения схемы в редакторе или в отчёте MS Word." +
                    "\n\nПересчитайте схему и повторите попытку входа в редактор схем.");
                return null;
            }
            return new FrmSchemaEditor(model, schema, inReport, editorEnabled);
        }

        #region LoadForm
        /// <summary>
        /// Configures the controls for the current schema and reporting mode, builds the editor and
        /// the common-data panel, and fills the inset names; any exception goes to Error.
        /// </summary>
        private void LoadForm(EditorEnabled editorEnabled)
        {
            try
            {
                CommonData commonData = Schema.CommonData;

                btAddToReport.Visible = inReport != InReport.One;
                btSaveInExist.Visible = btSaveAs.Visible = inReport ==  InReport.One;

                // The four panel toggle buttons take the height of the vertical-profile combo box
                // so they line up with it.
                btBrackets.Height = btAnkers.Height = btVProfile.Height = btHProfile.Height = cbVProfile.Height;

                // The seismic menu appears only when the global settings include the Seismic
                // module flag.
                btSeismic.Visible = Settings<SettingsGlobal>.Instance.Modules.HasFlag(Modules.Seismic);

                // OpeningControls supplies the controls that a toggle button shows or hides; it is
                // a lambda, so the controls are fetched each time the button needs them.
                btHProfile.OpeningControls = () => new[] { dgvHProfile };
                // Each change of selection in the bracket grid rebuilds the weight-bracket
                // buttons.
                dgvBrackets.SelectionChanged += (s, e) => RebuildWeightBracketManipulationButtons();
                // When every bracket is a weight bracket, or the schema has only one bracket, the
                // weight checkbox column is hidden and the reorder panel is left out of what the
                // button opens.
                if (commonData.AreAllWeightBrackets || Schema.BracketCount == 1)
                {
                    btBrackets.OpeningControls = () => new[] { dgvBrackets };
                    colBracketIsWeight.Visible = false;
                }
                else
                {
                    btBrackets.OpeningControls = () => new Control[] { dgvBrackets, pnWeightBracketManipulation };
                    colBracketIsWeight.Visible = true;
                }
                btAnkers.OpeningControls = () => new[] { dgvAnkers };
                // Both handlers call the same Recalculate and ignore the event arguments.
                UndoManager.SchemaEditorChanged += (s, e) => Recalculate();
                UndoManager.CommonDataChanged += (s, e) => Recalculate();

                LoadEditor(editorEnabled);

                if (!Schema.NeedFem)
                {
                    FemCalculator femLoadCalculator = new FemCalculator();
                    femLoadCalculator.Calculate(Schema);
                }   

                btInputDataCollapse.OpeningControls = () => new[] { pnLeft };
                // The panel receives this form and the undo manager, so its edits are recorded in
                // the same undo history.
                commonDataPanel.Build(model, this, UndoManager);

                // The same name array fills the inset combo box and the grid's inset column, so
                // both list the names in the order of model.InsetsView.
                string[] insetNames = model.InsetsView.Select(i => i.Name).ToArray();

                cbInsets.Items.AddRange(insetNames);
                colInsetName.Items.AddRange(insetNames);
                
                // Called after the panel is filled so the button heights fit the inset controls.
                ControlMethods.AutoHeightButtons(pnInsets);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        #endregion

        private bool updating = false;
        private readonly List<ComboBox> comboCells = new List<ComboBox>();

        private IContainer components = null;
        private FlowLayoutPanel pnOkCancel;
        private ListView lvInput;
        private ColumnHeader colName;
        private ColumnHeader colValue;
        private TableLayoutPanel pnResult;
        private FButton btVProfile;
        private ComboBoxTextAlign cbVProfile;
        private DataGridView dgvVProfile;
        private DataGridView dgvBrackets;
        private FButton btBrackets;
        private DataGridView dgvHProfile;
        private ComboBoxTextAlign cbHProfile;
        private FButton btHProfile;
        private Panel pnValues;
        private FButton btCancel;
        private FButton btSaveInExist;
        private FButton lbNotation;
        private Panel pnBrakets;
        private FlowLayoutPanel pnWeightBracketManipulation;
        private Button btUpWeightBracket;
        private Button btDownWeightBracket;
        private ToolTip ttip;
        private Button btAllBest;
        private Button btCalculateOptimal;
        private Panel pnLeft;
        private Label progressBar;
        private DataGridView dgvAnkers;
        private FButton btAnkers;
        private DataGridView dgvDensity;
        private Label lbDensity;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private Panel pnDensityTitle;
        private Button btDensityCopy;
        private CtrlSchemaEditor editor;
        private Label lbOptimizeCount;
        private ToolStrip menu;
        private ToolStripButton btMaximize;
        private ToolStripButton btMZeroShow;
        private FToolStripSplitButton btPeriod;
        private FToolStripMenuItem btSummerWinter;
        private FToolStripMenuItem btSummer;
        private FToolStripMenuItem btWinter;
        private FToolStripSplitButton btCalcType;
        private FToolStripMenuItem btFormula;
        private FToolStripMenuItem btFem;
        private FToolStripSplitButton btZone;
        private FToolStripMenuItem btNormZone;
        private FToolStripMenuItem btAngleZone;
        private FToolStripSplitButton btShortDetailed;
        private FToolStripMenuItem btShort;
        private FToolStripMenuItem btDetailed;
        private FToolStripMenuItem btFemFormula;
        private FButton btInputDataCollapse;
        private ToolStripButton btUndo;
        private ToolStripButton btRedo;
        private ComboBoxTextAlign cbBrackets;
        private ToolStripButton btIsShowValues;
        private CommonDataPanel commonDataPanel;
        private ToolStripButton btIsShowBad;
        private FButton btSaveAs;
        private FToolStripSplitButton btSeismic;
        private FToolStripMenuItem btYesAndNoSeismic;
        private FToolStripMenuItem btVertSeismic;
        private FToolStripMenuItem btNoSeismic;
        private ToolStripButton btCenter;
        private FToolStripMenuItem btHorSeismic;
        private FButton btAddToReport;
        private Panel pnVProfile;
        private FButton btInsets;
        private ToolStripLabel lbFormulaVsFem;
        private ToolStripButton btFrame;
        private ToolStripButton btNoStandard;
        private FToolStripMenuItem btVertAndHorSeismic;
        private FTabControl tcLeft;
        private TabPage tpInput;
        private TabPage tpSettings;
        private TabPage tpInsets;
        private TableLayoutPanel pnInsets;
        private FNumericUpDown nudDistInsetToBracket;
        private FButton lbDistInsetToBracket;
        private FlowLayoutPanel pnAddDelete;
        private Button btAddInset;
        private Button btDeleteInset;
        private Button btClearInset;
        private FButton fButton1;
        private ComboBoxTextAlign cbInsets;
        private DataGridView dgvInsets;
        private CheckBox chbIsInsetAuto;
        private Splitter splitterLeft;
        private DataGridViewTextBoxColumn colHpPos;
        private DataGridViewComboBoxColumn colHpName;
        private DataGridViewTextBoxColumn colHpLength;
        private DataGridViewTextBoxColumn colHpNz;
        private DataGridViewTextBoxColumn colHpNy;
        private DataGridViewTextBoxColumn colHpStress;
        private DataGridViewTextBoxColumn colHpDeflectWeight;
        private DataGridViewTextBoxColumn colHpDeflectWind;
        private DataGridViewComboBoxColumn colHpRivet;
        private DataGridViewTextBoxColumn colHpRivetCount;
        private DataGridViewTextBoxColumn colHpRivetShear;
        private DataGridViewTextBoxColumn colHpRivetCrumple;
        private DataGridViewTextBoxColumn colHpRivetTensile;
        private DataGridViewTextBoxColumn colHpRivetPercent;
        private DataGridViewTextBoxColumn colVpPos;
        private DataGridViewTextBoxColumn colVpSpan;
        private DataGridViewComboBoxColumn colVpName;
        private DataGridViewTextBoxColumn colVpNz;
        private DataGridViewTextBoxColumn colVpMoment;
        private DataGridViewTextBoxColumn colVpStress;
        private DataGridViewTextBoxColumn colVpDeflect;
        private DataGridViewTextBoxColumn colAnkerPos;
        private DataGridViewComboBoxColumn colAnkerBracketName;
        private DataGridViewComboBoxColumn colAnkerWall;
        private DataGridViewComboBoxColumn colAnkerName;
        private DataGridViewTextBoxColumn colAnkerNz;
        private DataGridViewTextBoxColumn colAnkerNy;
        private DataGridViewTextBoxColumn colAnkerNa;
        private DataGridViewComboBoxColumn colAnkerWindName;
        private DataGridViewTextBoxColumn colAnkerWindValue;
        private DataGridViewComboBoxColumn colRivetBracketName;
        private DataGridViewTextBoxColumn colRivetBracketsCount;
        private DataGridViewTextBoxColumn colRivetBracketsShear;
        private DataGridViewTextBoxColumn colRivetBracketsCrumple;
        private DataGridViewTextBoxColumn colRivetBracketsTensile;
        private DataGridViewTextBoxColumn colRivetBracketsPercent;
        private DataGridViewTextBoxColumn colBracketPos;
        private DataGridViewComboBoxColumn colBracketName;
        /// <summary>
        /// Its visibility is set in LoadForm: it is hidden when all brackets are weight brackets or
        /// there is only one bracket.
        /// </summary>
        private DataGridViewCheckBoxColumn colBracketIsWeight;
        /// <summary>
        /// Every cell in this column is given a grey background and then the painter's selection
        /// style once the form is shown.
        /// </summary>
        private DataGridViewTextBoxColumn colBracketOptimal;
        private DataGridViewTextBoxColumn colBracketNz;
        private DataGridViewTextBoxColumn colBracketNy;
        private DataGridViewTextBoxColumn colBracketMxMax;
        private DataGridViewTextBoxColumn colBracketMxNyMax;
        private DataGridViewTextBoxColumn colBracketStressConsole;
        private DataGridViewTextBoxColumn colBracketStressHeel;
        private DataGridViewTextBoxColumn colBracketDeflect;
        private DataGridViewTextBoxColumn colInsetPos;
        private DataGridViewTextBoxColumn colInsetZ;
        /// <summary>
        /// Its items are filled in LoadForm from the model's inset view names, together with
        /// cbInsets.
        /// </summary>
        private DataGridViewComboBoxColumn colInsetName;
        private DataGridViewCheckBoxColumn colInsetIsWeight;
        private DataGridViewTextBoxColumn colInsetMoment;
        private DataGridViewTextBoxColumn colInsetStress;
    }
}
