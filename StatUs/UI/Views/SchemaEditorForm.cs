/*
 * Runs a Windows Forms editor for one schema, with its input data, its result tables and an
 * interactive drawing. The constructor first checks the edition setting. It then copies the
 * vertical profile, horizontal profile, bracket and anchor lists out of the model and calls
 * LoadForm, ReloadOptimizer and Rebuild, in that order. LoadForm sets the toolbar, the result
 * columns and the combo lists from the schema's common data and its first bracket entry. It also
 * subscribes both UndoManager change events to Recalculate. When the form is first shown, the
 * result panels collapse if the drawing area is short, and the editor control is activated on a
 * background task.
 */
using MelteRio;
using MelteRio.BL.Calculators;
using MelteRio.BL.Model;
using MelteRio.BL.Services;
using MelteRio.Controls;
using MelteRio.Controls.FButton;
using MelteRio.Data;
using MelteRio.Services;
using MelteRio.Settings;
using MelteRio.UI;
using StatUs.UI.Controls;
using StatUs.UI.Controls.SchemaEditor;
using StatUs.UI.Services;
using StatUs.UI.UndoRedo;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace StatUs.UI.Views {
  /// <summary>
  /// Редактор схем
  /// </summary>
  public partial class SchemaEditorForm: Form, ISchemaEditor, IResultUsing {

    /// <summary>
    /// Light grey that the Shown handler paints over every cell of the optimal-bracket column.
    /// </summary>
    private static readonly Color greyColor = Color.FromArgb(225, 225, 225);

    private readonly bool isDebug;
    private readonly LoadPainter painter = new LoadPainter();
    /// <summary>
    /// Read once, when the form is constructed, from the current culture's number format.
    /// </summary>
    private readonly string defaultSeparator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
    private readonly InReport inReport;
    private readonly Model model;
    private readonly ProfileDB[] vProfiles;
    private readonly ProfileDB[] hProfiles;
    private readonly BracketDB[] brackets1;
    private readonly BracketDB[] brackets2;
    /// <summary>
    /// Union of both bracket lists, built in the constructor, and the source of the cbBrackets
    /// items.
    /// </summary>
    private readonly BracketDB[] allBrackets;
    private readonly List<Anker> ankers;
    /// <summary>
    /// Added as the first choice in both horizontal profile lists, but only when the schema has a
    /// vertical profile.
    /// </summary>
    private const string NONE = "Нет";

    private bool needReFem = true;
    private OptimizeSchemaManager optimizeManager;
    private bool needOptimize;
    private ReactionResultV2[][] reactRess;
    private Results[] ress;

    /// <summary>
    /// Starts with both the ice and no-ice variants selected; only the form itself can change it.
    /// </summary>
    public Ice IsIce { get; private set; } = IsNo<Ice>.YesAndNo;
    public Seismic IsSeismic { get; private set; } = IsNo<Seismic>.All;

    /// <summary>
    /// Read from the settings singleton on every access, so a settings change takes effect without
    /// reopening the form.
    /// </summary>
    private static bool IsAutoOptimize { get { return Settings<SettingsOptimization>.Instance.IsAutoOptimizeSchemaEditor; } }

    /// <summary> Показывать ли сокращенный вариант результата </summary>
    private bool isShort = true;

    /// <summary> Перестраиваться ли в данный момент форма </summary>
    private bool rebuilding;

    private bool isVProfile;

    /// <summary> Комбобоксы в ячейках </summary>
    private readonly List<ComboBox> comboCells = new List<ComboBox>();

    private Dictionary<string, double> density;

    private double k_work;

    /// <summary>
    /// Maps the schema's two flags to one value: both set gives YesAndNo, only NeedFem gives Is,
    /// and anything else gives No. For example, NeedFem false with NeedFormula true yields No.
    /// </summary>
    public Fem IsFem {
      get {
        return Schema.NeedFem && Schema.NeedFormula
          ? Fem.YesAndNo
          : Schema.NeedFem
          ? Fem.Is
          : Fem.No;
      }
    }

    /// <summary>
    /// Расчеты с анкерами 2 перекрытий
    /// </summary>
    private readonly Anker anker2, anker2Wind;

    public Schema Schema { get; set; }

    public UndoRedoManager UndoManager { get; } = new UndoRedoManager();

    private bool isSaved = true;

    /// <summary>
    /// Direct import of the user32 function; only the wrapper below calls it.
    /// </summary>
    [DllImport("user32.dll", EntryPoint = "LockWindowUpdate")]
    private static extern bool NativeLockWindowUpdate(IntPtr hWndLock);

    // Without user32 (Mono) the window just paints while it is rebuilt (as ParentForm).
    private static bool LockWindowUpdate(IntPtr hWndLock)
    {
      // Returns false when user32 or its entry point cannot be loaded, so rebuilding still works
      // without the lock; any other exception from the call still propagates.
      try { return NativeLockWindowUpdate(hWndLock); }
      catch (Exception ex) when (ex is EntryPointNotFoundException || ex is DllNotFoundException) { return false; }
    }

    /// <param name="inReport">Откуда берется редактируемая схема. Нужно для отображения подходящих настроек в панели инструментов</param>
    public SchemaEditorForm(Model model, Schema schema, InReport inReport, MelteRio.Data.EditorEnabled editorEnabled = null) {
      // A null argument means the default value IsNo<EditorEnabled>.Is.
      if (editorEnabled == null) {
        editorEnabled = IsNo<EditorEnabled>.Is;
      }
      // Below the Standard edition the constructor returns before InitializeComponent. The form
      // then has no child controls, and every readonly field keeps its default.
      if (Settings<SettingsGlobal>.Instance.Edition < Edition.Standard) {
        MessageService.Error("Ваша подписка не поддерживает Редактор схем." +
            "\nПродолжение невозможно");
        return;
      }

      InitializeComponent();

      // Any failure during setup is passed to Error instead of being thrown, so the caller still
      // receives a constructed form.
      try {
        // Usage statistics are recorded only when isDebug is false, keyed by the schema's country.
        if (!isDebug) {
          StatisticsManager.Add("Editor", schema.CommonData.Country);
        }

        this.inReport = inReport;
        Schema = schema;
        this.model = model;
        // ToArray takes snapshots of the model's views; later changes to those views do not reach
        // this form.
        vProfiles = model.VProfilesView.ToArray();
        hProfiles = model.HProfilesView.ToArray();
        brackets1 = model.Brackets1View.ToArray();
        brackets2 = model.Brackets2View.ToArray();
        // Keeps every entry of brackets1 and appends only those brackets2 entries whose Id is not
        // already present. With Ids 1,2 and 2,3 the result is 1,2,3, and the Id 2 entry comes from
        // brackets1.
        allBrackets = brackets1.Concat(brackets2.Where(br2 => !brackets1.Any(br1 => br1.Id == br2.Id))).ToArray();
        // Null entries are dropped so the WallText projection in LoadForm cannot hit a null
        // anchor.
        ankers = model.AnkersView.Where(a => a != null).ToList();
        anker2 = model.CommonData.Anker2;
        anker2Wind = model.CommonData.Anker2Wind;

        // These must run after the fields above are assigned, because LoadForm reads Schema, the
        // profile arrays and the anchor list.
        LoadForm(editorEnabled);
        ReloadOptimizer();
        Rebuild();
        
        // Runs once the form is on screen, when editorControl has its final height. The four
        // checks are independent but test the same condition, so all four panels collapse together
        // whenever the height is below 400.
        Shown += (s, e) => {
          for (int i = 0; i < dgvBrackets.RowCount; i++) {
            dgvBrackets[colOptimalBracket.Index, i].Style.BackColor = greyColor;
            painter.PaintSelection(dgvBrackets[colOptimalBracket.Index, i]);
          }
          if (editorControl.Height < 400) {
            btAnkers.Opened = dgvAnkers.Visible = false;
          }
          if (editorControl.Height < 400) {
            btBrackets.Opened = dgvBrackets.Visible = false;
          }
          if (editorControl.Height < 400) {
            btHProfile.Opened = dgvHProfile.Visible = false;
          }
          if (editorControl.Height < 400) {
            btVProfile.Opened = dgvVProfile.Visible = false;
          }

          WarningService.ShowStartSchemaEditor(this);

          // The activation runs on a separate task; this handler neither waits for it nor observes
          // its exceptions.
          new System.Threading.Tasks.Task(editorControl.Activate).Start();
        };
      }
      catch (Exception error2) {
        Error(error2);
      }
    }

    /// <summary>
    /// Forwards to the optimize manager's NeedPos. While no manager exists the getter returns -1
    /// and the setter does nothing.
    /// </summary>
    public int NeedOptimizePos {
      get {
        return (optimizeManager != null) ? optimizeManager.NeedPos : -1;
      }
      set {
        if (optimizeManager != null) {
          optimizeManager.NeedPos = value;
        }
      }
    }

    private void LoadForm(MelteRio.Data.EditorEnabled editorEnabled) {
      try {
        // isVProfile means that the schema has a vertical profile. When it is false (horizontal
        // systems), the vertical button relabels as a whole-schema view and spans both columns of pnResult.
        isVProfile = Schema.CommonData.HasVProfile;

        // A schema opened from a report offers the two save buttons; any other schema offers only
        // adding to the report.
        btAddToReport.Visible = inReport != InReport.Is;
        btSaveAs.Visible = btSaveInExist.Visible = inReport == InReport.Is;

        // Gives the collapsible section buttons the same height as the profile combo box so the
        // header rows line up.
        btBrackets.Height = btAnkers.Height = btHProfile.Height = btVProfile.Height = cbVProfile.Height;
        // Each lambda returns the controls tied to that section button; the bracket section may
        // also include the weight-bracket panel.
        btVProfile.OpeningControls = () => new Control[] { dgvVProfile };

        btVProfile.Text = isVProfile ? "Вертикальный профиль" : "Вертикальная схема";
        pnResult.SetColumnSpan(btVProfile, isVProfile ? 1 : 2);
        colVpStress.Visible = colVpDeflect.Visible = colVpMoment.Visible = colVpNz.Visible = cbVProfile.Visible
            = colVpMark.Visible = isVProfile;

        btSeismic.Visible = Settings<SettingsGlobal>.Instance.Modules.HasFlag(Modules.Seismic);
        btHProfile.OpeningControls = () => new Control[] { dgvHProfile };
        // Moving the selection in the bracket table refreshes the weight-bracket move buttons.
        dgvBrackets.SelectionChanged += (s, e) => { RebuildWeightBracketManipulationButtons(); };

        // The weight-bracket column and its up/down panel appear only when the schema has more
        // than one bracket and not all of them are weight brackets.
        if (Schema.CommonData.AreAllWeightBrackets || Schema.BracketCount == 1) {
          btBrackets.OpeningControls = () => new Control[] { dgvBrackets };
          colIsWeightBracket.Visible = false;
        }
        else {
          btBrackets.OpeningControls = () => new Control[] { dgvBrackets, pnWeightBracketManipulation };
          colIsWeightBracket.Visible = true;
        }
        btAnkers.OpeningControls = () => new Control[] { dgvAnkers };

        cbVProfile.Items.AddRange(vProfiles.Select(p => p.Name).ToArray());
        // With a single beam the profile-mark column is hidden, and the number and span columns
        // get fill weight 50 each to share the freed width.
        if (Schema.BeamDB.BeamCount > 1) {
          colVpMark.Visible = isVProfile;
          colVpMark.Items.AddRange(vProfiles.Select(p => p.Name).ToArray());
        } else {
          colVpMark.Visible = false;
          colVpNum.FillWeight = 50;
          colVpSpan.FillWeight = 50;
        }

        if (isVProfile) {
          cbHProfile.Items.Add(NONE);
        }
        cbHProfile.Items.AddRange(hProfiles.Select(p => p.Name).ToArray());
        if (isVProfile) {
          colHpName.Items.Add(NONE);
        }
        colHpName.Items.AddRange(hProfiles.Select(p => p.Name).ToArray());

        cbBrackets.Items.AddRange(allBrackets.Select(p => p.FullName).ToArray());

        // This local set shadows the field of the same name. It joins database and schema wall
        // texts without duplicates, so a wall text found only in the schema still exists as a
        // valid combo value in the grid.
        var ankers = new HashSet<string>(this.ankers.Select(a => a.WallText).ToList());

        foreach(var anker in Schema.Ankers) {
          if (anker != null) {
            ankers.Add(anker.WallText);
          }
        }

        colAnkerWall.DataSource = ankers.ToArray();

        var isRivetNotEmpty = Schema.RivetFrame != null;

        // Same approach for rivets: distinct database names, plus the schema's rivet frame name if
        // it is non-empty and not listed.
        var rivet = model.AllDBStorage.RivetsDB.Where(r => r != null).Select(a => a.Name).Distinct().ToList();

        if (isRivetNotEmpty && Schema.RivetFrame.Name.NoEmpty() && !rivet.Contains(Schema.RivetFrame.Name)) {
          rivet.Add(Schema.RivetFrame.Name);
        }
        colRivetBrackets.DataSource = colHpRivet.DataSource = rivet.ToArray();

        // The bracket rivet columns appear only when the schema has a rivet frame. These lines
        // read BracketsDB[0], so they need at least one bracket entry.
        colRivetBrackets.Visible = colRivetBracketsCount.Visible = isRivetNotEmpty;
        // Shear and crumple columns share one condition: either the weight or the wind force mode
        // is Shear.
        colRivetBracketsShear.Visible = colRivetBracketsCrumple.Visible =
            isRivetNotEmpty && (Schema.BracketsDB[0].RivetWeightForceMode == ForceMode.Shear || Schema.BracketsDB[0].RivetWindForceMode == ForceMode.Shear);
        colRivetBracketsTensile.Visible = isRivetNotEmpty &&
            (Schema.BracketsDB[0].RivetWeightForceMode == ForceMode.Tensile || Schema.BracketsDB[0].RivetWindForceMode == ForceMode.Tensile);
        // The percent columns need both a rivet frame and the setting that combines shear and
        // tensile.
        colHpRivetPercent.Visible = colRivetBracketsPercent.Visible =
            isRivetNotEmpty && Schema.CommonData.SettingsCalculation.IsRivetShearAndTensileTogether;

        if (isVProfile)
        {
          colHpRivet.Visible = colHpRivetCount.Visible = isRivetNotEmpty;
          colHpRivetShear.Visible = colHpRivetCrumple.Visible =
              isRivetNotEmpty && (Schema.BracketsDB[0].RivetWeightHProfileForceMode == ForceMode.Shear || Schema.BracketsDB[0].RivetWindHProfileForceMode == ForceMode.Shear);
          // Tensile is also shown when any beam result is marked as a horizontal profile; Max over
          // a bool sequence is true if any element is true.
          colHpRivetTensile.Visible = isRivetNotEmpty && (Schema.BracketsDB[0].RivetWeightHProfileForceMode == ForceMode.Tensile || Schema.BracketsDB[0].RivetWindHProfileForceMode == ForceMode.Tensile || Schema.BeamResult.IsHProfile.Max());
        }
        else
        {
          colHpRivet.Visible = colHpRivetCount.Visible = colHpRivetShear.Visible = colHpRivetCrumple.Visible = colHpRivetTensile.Visible = false;
        }
        // This assignment runs last for these five columns. They end up visible exactly when the
        // schema has a vertical profile and a rivet frame, whatever the force-mode checks above
        // decided.
        colHpRivet.Visible = colHpRivetCount.Visible = colHpRivetShear.Visible = colHpRivetCrumple.Visible = colHpRivetTensile.Visible = isVProfile&isRivetNotEmpty;

        colIsWeightBracket.HeaderText = Settings<SettingsDesign>.Instance.WeightBracketText.ToFirstUpper();
        colBracketStressHeel.Visible = Schema.CommonData.SettingsCalculation.IsBracketHeel;
        colBracketDeflect.Visible = !Schema.CommonData.SettingsCalculation.IgnoreBracketDeflect;

        // These overrides come after the earlier visibility settings, so for a ceiling they win.
        // For example, colVpMark set visible at the beam check is hidden again here.
        if (Schema.CommonData.IsCeiling) {
          colVpMark.Visible = colVpNz.Visible = colHpNz.Visible = colHpDeflectWeight.Visible = colIsWeightBracket.Visible = colBracketNz.Visible
          = colBracketDeflect.Visible = colAnkerNz.Visible = false;
        }

        // Without horizontal load the moment, horizontal-deflection and Ny columns of every table
        // are hidden.
        if (!Schema.CommonData.IsHorLoad) {
          colVpMoment.Visible = colVpDeflect.Visible = colHpNy.Visible = colHpDeflectWind.Visible = colBracketNy.Visible = colAnkerNy.Visible = false;
        }

        // Both undo manager events trigger a full Recalculate. They are subscribed before
        // LoadEditor and before the common data panel is built.
        UndoManager.SchemaEditorChanged += (s, e) => { Recalculate(); };
        UndoManager.CommonDataChanged += (s, e) => { Recalculate(); };
        LoadEditor(editorEnabled);

        // When the finite-element mode is off, or the schema comes without its FEM diagrams (the
        // work window's results are calculated without them), FemCalculator runs once on the
        // schema, so the picture shows the diagrams before the first recalculation.
        if (!Schema.NeedFem || Schema.FemGraphs == null) {
          new FemCalculator().Calculate(Schema);
        }

        btInputDataCollapse.OpeningControls = () => new Control[] { pnLeft };

        // Built last, with the same UndoManager instance the form uses.
        commonDataPanel.Build(model, this, UndoManager);
      } catch (Exception error2) {
        Error(error2);
      }
    }

    /// <summary>
    /// Only the form sets this value; callers read it after the editor closes.
    /// </summary>
    public EditorDialogResult EditorDialogResult {
      get;
      private set;
    }

    /// <summary>
    /// Второй вариант результата (одно он хранит в Shema)
    /// </summary>
    public Schema Schema2 {
      get;
      set;
    }

    /// <summary>
    /// Designer-managed child controls and grid columns, created by InitializeComponent.
    /// </summary>
    private IContainer components;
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
    private SchemaEditorControl editorControl;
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
    private FToolStripMenuItem btAllSeismic;
    private FToolStripMenuItem btVertSeismic;
    private FToolStripMenuItem btNoSeismic;
    private DataGridViewTextBoxColumn colVpNum;
    private DataGridViewTextBoxColumn colVpSpan;
    private DataGridViewComboBoxColumn colVpMark;
    private DataGridViewTextBoxColumn colVpNz;
    private DataGridViewTextBoxColumn colVpMoment;
    private DataGridViewTextBoxColumn colVpStress;
    private DataGridViewTextBoxColumn colVpDeflect;
    private ToolStripButton btCenter;
    private FToolStripMenuItem btHorSeismic;
    private DataGridViewTextBoxColumn Column2;
    private DataGridViewComboBoxColumn colBrackets;
    private DataGridViewCheckBoxColumn colIsWeightBracket;
    private DataGridViewTextBoxColumn colOptimalBracket;
    private DataGridViewTextBoxColumn colBracketNz;
    private DataGridViewTextBoxColumn colBracketNy;
    private DataGridViewTextBoxColumn colMX;
    private DataGridViewTextBoxColumn colMxNy;
    private DataGridViewTextBoxColumn colBracketStressConsole;
    private DataGridViewTextBoxColumn colBracketStressHeel;
    private DataGridViewTextBoxColumn colBracketDeflect;
    private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
    private DataGridViewComboBoxColumn colBracketsInDgvAnker;
    private DataGridViewComboBoxColumn colAnkerWall;
    private DataGridViewComboBoxColumn colAnkerText;
    private DataGridViewTextBoxColumn colAnkerNz;
    private DataGridViewTextBoxColumn colAnkerNy;
    private DataGridViewTextBoxColumn colAnkerNa;
    private DataGridViewComboBoxColumn colAnkerWindText;
    private DataGridViewTextBoxColumn colAnkerWindValue;
    private DataGridViewComboBoxColumn colRivetBrackets;
    private DataGridViewTextBoxColumn colRivetBracketsCount;
    private DataGridViewTextBoxColumn colRivetBracketsShear;
    private DataGridViewTextBoxColumn colRivetBracketsCrumple;
    private DataGridViewTextBoxColumn colRivetBracketsTensile;
    private DataGridViewTextBoxColumn colRivetBracketsPercent;
    private FButton btAddToReport;
    private DataGridViewTextBoxColumn colHpNum;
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
    private Panel pnVProfile;
    private FButton btInsets;
  }
}
