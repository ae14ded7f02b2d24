/*
 * A Windows Forms window for editing and calculating a horizontal facing-profile schema, in normal
 * top mode or in under-window mode. It works on a deep copy of the model's common data and points
 * ModelTop at that copy. The constructor makes the copy and defers the real setup to the Shown
 * event. That handler runs LoadForm (wires the grids, menus and undo events), then Recalculate,
 * then a start-up warning, and starts the schema editor's Activate on a separate task. Rebuild
 * refreshes every panel, grid, menu and result view from cData and TopData. It does this with
 * window painting locked and with the updating flag raised.
 */
using MelteRio.Controls;
using StatUs.UI.Properties;
using StatUs.UI.Services;
using MelteRio.UI.Services;
using static MelteRio.Data.Dal;
using StatUs.UI.UndoRedo;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Windows.Forms;
using MelteRio.BL.Calculators;
using MelteRio.BL.Countries;
using MelteRio.BL.Model;
using MelteRio.BL.Services;
using MelteRio.Data;
using MelteRio.Settings;
using StatUs.UI.Controls.SchemaEditor;
using MelteRio.Services;
using MelteRio.Controls.PanelPageControl;

namespace StatUs.UI.Views
{
    public partial class TopSchemaEditorForm : Form, ITopSchemaEditor, IResultUsing
    {
        /// <summary>
        /// ModelTop.MainModel; the storage lists (rivets, facings) and DgvService are read from it.
        /// </summary>
        readonly MelteRio.BL.Model.Model model;

        /// <summary>
        /// Filled once by ReloadCommonData through ??, so later reloads keep the same working copy
        /// instead of copying again.
        /// </summary>
        MelteRio.Data.CommonData cData;
        /// <summary>
        /// Rebuilt from cData on every ReloadCommonData; HasWeightCoef decides whether the weight
        /// coefficient controls appear.
        /// </summary>
        MelteRio.BL.Countries.CountryModel countryModel;
        /// <summary>
        /// Only the two-argument constructor sets this to InReport.Is; otherwise it keeps the
        /// enum's default value.
        /// </summary>
        readonly InReport inReport;
        readonly TopMode topMode;
        /// <summary>
        /// Its CommonDataChanged and SchemaEditorChanged events trigger Recalculate, and
        /// CanUndo/CanRedo enable the toolbar buttons in Rebuild.
        /// </summary>
        readonly UndoRedoManager undoManager = new UndoRedoManager();
        DgvService dgvService;
        readonly LoadPainter painter = new LoadPainter();
        TopResults[] topRess;
        /// <summary>
        /// True for the whole of Rebuild; the finally block there clears it even when a step
        /// throws.
        /// </summary>
        bool updating;
        /// <summary> Последний расчёт по текущим данным дал схему (без него сохранять нечего) </summary>
        bool isCalculated;
        /// <summary>
        /// The current culture's decimal separator, captured once when the form is constructed.
        /// </summary>
        readonly string defaultSeparator = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;

        FlowLayoutPanel pnOkCancel;
        ListView lvInput;
        ColumnHeader colName;
        ColumnHeader colValue;
        TableLayoutPanel pnResults;
        MelteRio.Controls.FButton.FButton btProfile;
        DataGridView dgvProfileResults;
        MelteRio.Controls.FButton.FButton btCancel;
        MelteRio.Controls.FButton.FButton btSaveInExist;
        MelteRio.Controls.FButton.FButton lbNotation;
        ToolTip ttip;
        Panel pnLeft;
        DataGridView dgvRivetResults;
        MelteRio.Controls.FButton.FButton btRivets;
        SchemaEditorControl schemaEditorControl;
        ToolStrip menu;
        ToolStripButton btMaximize;
        FToolStripSplitButton btCalcType;
        FToolStripMenuItem btFormula;
        FToolStripMenuItem btFem;
        FToolStripSplitButton btZone;
        FToolStripMenuItem btNormZone;
        FToolStripMenuItem btAngleZone;
        FToolStripMenuItem btFemFormula;
        MelteRio.Controls.FButton.FButton btInputDataCollapse;
        ToolStripButton btUndo;
        ToolStripButton btRedo;
        MelteRio.Controls.PanelPageControl.PanelPageControl ppcResultsOrNoData;
        Panel pnResultMain;
        Panel pnNoDataMain;
        System.Windows.Forms.Label lbErrorMain;
        LinkLabel lbTopProfileError;
        LinkLabel lbTopProfilesLoadError;
        LinkLabel lbTopWindError;
        LinkLabel lbTopIntermediaError;
        LinkLabel lbTopWeightError;
        LinkLabel lbWindByUserError;
        LinkLabel lbWindByUserPlusError;
        LinkLabel lbWeightError;
        TableLayoutPanel pnCommonData;
        MelteRio.Controls.FButton.FButton lbRivetTopCount;
        FNumericUpDown nudRivetTopCount;
        DataGridView dgvRivetTopInput;
        DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn11;
        DataGridViewTextBoxColumn dataGridViewTextBoxColumn32;
        DataGridViewTextBoxColumn dataGridViewTextBoxColumn35;
        DataGridViewTextBoxColumn dataGridViewTextBoxColumn36;
        MelteRio.Controls.FButton.FButton btRivetTopInput;
        FNumericUpDown nudWindByUserPlus;
        MelteRio.Controls.FButton.FButton lbWindByUserPlus;
        FNumericUpDown nudWindByUser;
        MelteRio.Controls.FButton.FButton lbWindByUser;
        FNumericUpDown nudStepTopWeight;
        MelteRio.Controls.FButton.FButton lbTopWeight;
        FNumericUpDown nudStepTopWind;
        MelteRio.Controls.FButton.FButton lbTopWind;
        DataGridView dgvTopProfilesInput;
        DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn9;
        DataGridViewTextBoxColumn dataGridViewTextBoxColumn18;
        DataGridViewTextBoxColumn dataGridViewTextBoxColumn24;
        MelteRio.Controls.FButton.FButton btProfilesInput;
        FNumericUpDown nudWeightCoef;
        MelteRio.Controls.FButton.FButton lbWeightCoef;
        FNumericUpDown nudWeight;
        FNumericUpDown nudHeight;
        MelteRio.Controls.FButton.FButton lbHeight;
        MelteRio.Controls.FButton.FButton lbWindMain;
        MelteRio.Controls.FButton.FButton btWindMain;
        MelteRio.Controls.FButton.FButton btWeight;
        FlowLayoutPanel pnNoData;
        TableLayoutPanel pnHelp;
        PictureBox pbWindHelp;
        System.Windows.Forms.Label label2;
        System.Windows.Forms.Label label1;
        PictureBox pbWeightHelp;
        Splitter splitter1;
        ToolStripButton btIsWind;
        ToolStripButton btIsIntermedia;
        System.Windows.Forms.Label lbHelpTitle;
        Panel pnHelpMain;
        MelteRio.Controls.FButton.FButton btIntermediateProfile;
        FNumericUpDown nudIntermediateProfile;
        DataGridView dgvIntermediateProfile;
        DataGridViewCheckBoxColumn Column33;
        DataGridViewTextBoxColumn Column34;
        DataGridViewTextBoxColumn Column35;
        MelteRio.Controls.FButton.FButton btLengthsVProfiles;
        FNumericUpDown nudLength;
        MelteRio.Controls.FButton.FButton btLengthConsoles;
        FNumericUpDown nudLenthConsoles;
        MelteRio.Controls.FButton.FButton lbSpanCount;
        FNumericUpDown nudSpanCount;
        ComboBoxTextAlign cbProfile;
        LinkLabel lbLengthError;
        PictureBox pictureBox3;
        System.Windows.Forms.Label label3;
        ToolStripButton btIsShowValues;
        ToolStripButton btIsShowBad;
        MelteRio.Controls.FButton.FButton btSaveAs;
        DataGridViewTextBoxColumn colPrNum;
        DataGridViewTextBoxColumn colPrSpan;
        DataGridViewTextBoxColumn colPrMz;
        DataGridViewTextBoxColumn colPrMy;
        DataGridViewTextBoxColumn colPrStress;
        DataGridViewTextBoxColumn colPrFz;
        DataGridViewTextBoxColumn colPrFy;
        DataGridViewTextBoxColumn colRivetNum;
        DataGridViewTextBoxColumn colRivetShear;
        DataGridViewTextBoxColumn colRivetCrumple;
        DataGridViewTextBoxColumn colRivetTensile;
        FToolStripSplitButton btPeriod;
        FToolStripMenuItem btSummerWinter;
        FToolStripMenuItem btSummer;
        FToolStripMenuItem btWinter;
        FToolStripSplitButton btSeismic;
        FToolStripMenuItem btAllSeismic;
        FToolStripMenuItem btVertSeismic;
        FToolStripMenuItem btNoSeismic;
        ToolStripButton btCenter;
        FToolStripMenuItem btHorSeismic;
        LinkLabel lbMaterialError;
        DataGridView dgvMaterials;
        ComboBoxTextAlign cbMaterials;
        MelteRio.Controls.FButton.FButton btMaterials;
        DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        MelteRio.Controls.FButton.FButton lbWindDistrict;
        ComboBoxTextAlign cbWindDistrict;
        MelteRio.Controls.FButton.FButton lbWindLand;
        ComboBoxTextAlign cbWindLand;
        ToolStripButton btIsWeight;
        ToolStripButton btIsCeiling;
        MelteRio.Controls.FButton.FButton btAddToReport;
        LinkLabel lbHeightError;
        Panel pnNoLicense;
        StatUs.UI.Controls.LicenseProblemControl licenseProblemControl;
        StatUs.UI.Controls.Grids.GridFacing gridFacing;

        public ModelTop ModelTop { get; }
        public TopData TopData { get; private set; }
        public MelteRio.Data.Fem IsFem
        {
            get
            {
                // Both flags set gives YesAndNo, NeedFem alone gives Is, and neither or
                // NeedFormula alone gives No; TopSchema must already be set when this is read.
                if (TopSchema.NeedFem && TopSchema.NeedFormula) return MelteRio.Data.Fem.YesAndNo;
                return TopSchema.NeedFem ? MelteRio.Data.Fem.Is : MelteRio.Data.Fem.No;
            }
        }
        public Ice IsIce { get; private set; } = Ice.YesAndNo;

        /// <summary> Зона ветра показываемой схемы: результат модели в рядовой или угловой зоне </summary>
        public WindZone WindZone
        {
            // With no schema the zone reads as Normal.
            get => TopSchema?.WindZone ?? WindZone.Normal;
            // Setting Normal, or any zone while Result2 is null, selects Result1. So setting
            // another zone when Result2 is missing leaves the getter reporting Result1's zone
            // rather than the requested one.
            set => TopSchema = value == WindZone.Normal || ModelTop.Result2 == null ? ModelTop.Result1 : ModelTop.Result2;
        }
        public Seismic IsSeismic { get; private set; } = Seismic.All;
        public BeamDB BeamDB { get; set; }
        public TopSchema TopSchema { get; set; }
        public EditorDialogResult EditorDialogResult { get; private set; }

        /// <summary>
        /// Chaining runs the model-only constructor first, so ReloadCommonData there copies
        /// ModelTop.CommonData: the work window builds the model on the schema's own data.
        /// </summary>
        public TopSchemaEditorForm(ModelTop model, TopSchema topSchema) : this(model)
        {
            // InReport.Is makes LoadForm show the two save buttons and hide the add-to-report
            // button, and titles the window with the second prefix.
            this.inReport = InReport.Is;
            this.TopSchema = topSchema;
            // The beam database comes from the edited schema, so TopSchema must not be null here.
            this.BeamDB = TopSchema.BeamDB;
        }

        readonly List<System.Windows.Forms.ComboBox> comboCells = new List<System.Windows.Forms.ComboBox>();

        public TopSchemaEditorForm(ModelTop modelTop)
        {
            try
            {
                // All set-up is inside one try; any exception is handed to Error, and the
                // statements after the failing one are skipped.
                InitializeComponent();

                topMode = modelTop.TopMode;
                // Editing requires the Professional edition or higher, and is never allowed in
                // under-window mode.
                schemaEditorControl.CanEdit = Settings<SettingsGlobal>.Instance.Edition >= MelteRio.Settings.Edition.Professional && topMode != TopMode.UnderWindow;

                ModelTop = modelTop;
                model = ModelTop.MainModel;

                // cData is still null at this point, so this call makes the working copy and sets
                // TopData, which LoadControls reads later.
                ReloadCommonData();

                // Usage statistics are recorded with the copy's country except when isDebug is
                // set.
                if (!isDebug)
                    MelteRio.Services.StatisticsManager.Add("TopEditor", cData.Country);

                // Set-up waits for the first showing of the form. LoadForm must run before
                // Recalculate, because it rebuilds ModelTop, creates DgvService and fills the
                // lists the results depend on.
                Shown += (s, e) =>
                {
                    LoadForm();

                    Recalculate();

                    WarningService.ShowStartSchemaEditor(this);

                    // Activate runs on a thread-pool task, so the Shown handler returns without
                    // waiting for it.
                    new Task(schemaEditorControl.Activate).Start();
                };

            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private void LoadForm()
        {
            try
            {
                // Runs before anything below reads ModelTop's views (ProfilesView,
                // AlloyTopSetsDBView) to fill controls.
                ModelTop.Rebuild();

                // Report mode Is offers the two save buttons; every other mode offers only adding
                // to the report.
                btAddToReport.Visible = inReport != MelteRio.Data.InReport.Is;
                btSaveInExist.Visible = btSaveAs.Visible = inReport == MelteRio.Data.InReport.Is;

                // The first word is used only for InReport.No; Is and any other value get the
                // second one.
                var str = inReport == MelteRio.Data.InReport.No ? "Расчёт" : "Редактор";
                Text = topMode == TopMode.UnderWindow ? str + " схемы горизонтального профиля над/под окнами в межэтажных системах" : str + " схемы горизонтального облицовочного профиля";

                if (topMode == TopMode.UnderWindow)
                {
                    pbWeightHelp.Image = Resources.H_Weight_UnderWindow;
                    pbWindHelp.Image = Resources.H_Wind_UnderWindow;
                    // Zero width collapses the third help column in under-window mode.
                    pnHelp.ColumnStyles[2].Width = 0;
                }

                // The seismic menu appears only when the global settings include the Seismic
                // module flag.
                btSeismic.Visible = Settings<SettingsGlobal>.Instance.Modules.HasFlag(Modules.Seismic);

                // The four input grids get their cell contents from DgvService handlers. The
                // Rebuild methods therefore only adjust RowCount and call Invalidate to refresh
                // them.
                dgvService = new DgvService(model, ModelTop);

                dgvMaterials.CellValueNeeded += dgvService.dgvTopMaterials_CellValueNeeded;
                dgvTopProfilesInput.CellValueNeeded += dgvService.dgvTopProfiles_CellValueNeeded;
                dgvIntermediateProfile.CellValueNeeded += dgvService.dgvTopIntermediate_CellValueNeeded;
                dgvRivetTopInput.CellValueNeeded += dgvService.dgvRivetTop_CellValueNeeded;

                // Filled once here; RebuildProfilesInput clears and refills this list on every
                // rebuild.
                cbProfile.Items.AddRange(ModelTop.ProfilesView.Select(p => p.Name).ToArray());

                LoadControls();

                // Hooked once here, because the Shown handler that calls LoadForm runs only on the
                // first showing.
                undoManager.CommonDataChanged += (s, e) => Recalculate();
                undoManager.SchemaEditorChanged += (s, e) => Recalculate();

                LoadEditor();

                // The initial schema gets a FEM calculation when it needs FEM or the mode is
                // under-window. TopSchema is null unless the two-argument constructor or the
                // property set it.
                if (TopSchema != null && (TopSchema.NeedFem || topMode == TopMode.UnderWindow))
                    new FemCalculator().Calculate(TopSchema);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private void LoadControls()
        {
            // Heights are matched to the neighbouring combo box or numeric field so the rows line
            // up.
            btMaterials.Height = cbMaterials.Height;
            btProfile.Height = cbProfile.Height;
            lbTopWind.Height = lbTopWeight.Height = nudStepTopWind.Height;

            // The control lists are lambdas, so they are built when a section is opened.
            // btWeight's lambda reads the current countryModel, which changes on every
            // ReloadCommonData.
            btProfile.OpeningControls = () => new[]{dgvProfileResults};
            btIntermediateProfile.OpeningControls = () => new[]{dgvIntermediateProfile};
            btWindMain.OpeningControls = () => new Control[]{lbWindDistrict, cbWindDistrict, lbWindLand, cbWindLand};
            btRivets.OpeningControls = () => new[]{dgvRivetResults};
            btInputDataCollapse.OpeningControls = () => new[]{pnLeft};
            btMaterials.OpeningControls = () => new[]{dgvMaterials};
            btProfilesInput.OpeningControls = () => new[] { dgvTopProfilesInput };
            btRivetTopInput.OpeningControls = () => new[] { dgvRivetTopInput };
            btWeight.OpeningControls = () => countryModel.HasWeightCoef ? new Control[] { lbWeightCoef, nudWeightCoef, gridFacing } : new Control[] { gridFacing };

            // The help area takes half the height of the results/no-data page control.
            pnHelpMain.Height = ppcResultsOrNoData.Height / 2;

            // Same visibility rule as RebuildRivetsInput: a rivet database is set and the mode is
            // not under-window.
            btRivets.Visible = dgvRivetResults.Visible = TopData.RivetDB != null && topMode != TopMode.UnderWindow;
            
            // Open or closed states of the collapsible sections are restored from
            // ModelTop.VisibleControlState.
            btMaterials.Opened = ModelTop.VisibleControlState.TopMaterialsOpened;
            btProfilesInput.Opened = ModelTop.VisibleControlState.TopProfilesOpened;
            btIntermediateProfile.Opened = ModelTop.VisibleControlState.TopIntermedia;
            btWindMain.Opened = ModelTop.VisibleControlState.WindOpened;
            btWeight.Opened = ModelTop.VisibleControlState.TopWeight;
            btRivetTopInput.Opened = ModelTop.VisibleControlState.TopRivet;
        }

        private void LoadEditor()
        {
            // Console add/remove/zero and span-count changes in the editor are routed to this
            // form's handlers.
            schemaEditorControl.AddingConsole1 += Editor_AddingConsole1;
            schemaEditorControl.AddingConsole2 += Editor_AddingConsole2;
            schemaEditorControl.RemovingConsole1 += Editor_RemovingConsole1;
            schemaEditorControl.RemovingConsole2 += Editor_RemovingConsole2;
            schemaEditorControl.ZeroingConsole1 += Editor_ZeroingConsole1;
            schemaEditorControl.ZeroingConsole2 += Editor_ZeroingConsole2;
            schemaEditorControl.ChangingSpanCount += (s, spanCount) => Editor_ChangingSpanCount(spanCount);

            // Only drop-down items of split buttons are collected; plain toolbar buttons are not
            // included.
            var toolStripItems = new List<ToolStripMenuItem>();
            foreach (var item in menu.Items)
            {
                if (item is ToolStripSplitButton button)
                {
                    // Every drop-down item must be a ToolStripMenuItem, or this cast throws
                    // InvalidCastException.
                    foreach (ToolStripMenuItem subItem in button.DropDownItems)
                        toolStripItems.Add(subItem);
                }
            }
            schemaEditorControl.NoFocusedMenuItem = toolStripItems.ToArray();
        }

        private void Rebuild()
        {
            try
            {
                // Painting is suspended for the whole rebuild; the finally block always unlocks
                // with IntPtr.Zero and clears updating.
                updating = true;

                LockWindowUpdate(Handle);

                // cData already exists here, so this only refreshes countryModel and TopData and
                // re-points ModelTop at the copy.
                ReloadCommonData();

                SetChecked(btIsCeiling, cData.IsCeiling);
                // A NumericUpDown throws ArgumentOutOfRangeException when the assigned value lies
                // outside its Minimum..Maximum, and that is caught by Error below.
                nudLength.Value = (decimal)TopData.Length;
                nudHeight.Value = (decimal)cData.Height;

                RebuildMaterials();
                RebuildProfilesInput();
                RebuildWind();
                RebuildIntermediateProfile();
                RebuildWeight();
                RebuildRivetsInput();
                RebuildResults();
                RebuildMenu();

                // The input summary list view is refilled from the working data.
                new SettingViewFiller(lvInput).RebuildTop(cData);

                RebuildNotation();
                schemaEditorControl.Reload(this, repaint: false);
                RebuildProfileResult();
                RebuildRivetsResult();

                // Button states are taken after all panels are refreshed and reflect the undo
                // manager's current stacks.
                btUndo.Enabled = undoManager.CanUndo;
                btRedo.Enabled = undoManager.CanRedo;
            }
            catch (Exception ex)
            {
                Error(ex);
            }
            finally
            {
                LockWindowUpdate(IntPtr.Zero);
                updating = false;
            }
        }

        private void ReloadCommonData()
        {
            // The editor works on one copy of the model's data, made at its start: its commands
            // change it and each calculation starts from it (the schemas get copies of their own),
            // so undo and redo restore the input and the results.
            cData = cData ?? BinarySerializer.DeepCopy(ModelTop.CommonData);
            // A new country model is built from the copy on every call, so country-dependent rules
            // follow the current data.
            countryModel = CountryModel.Factory(cData);

            // Under-window mode edits cData.UnderWindowData; every other mode edits cData.TopData.
            TopData = topMode == TopMode.UnderWindow ? cData.UnderWindowData : cData.TopData;

            // ModelTop is pointed at the working copy, so its rebuilds and calculations use the
            // edited values.
            ModelTop.CommonData = cData;
            ModelTop.TopData = TopData;
        }

        private void RebuildMaterials()
        {
            // The materials selector appears only with at least two alloy sets; with zero or one
            // set, all three material controls are hidden.
            if (ModelTop.AlloyTopSetsDBView.Length > 1)
            {
                cbMaterials.Items.Clear();
                cbMaterials.Items.AddRange(ModelTop.AlloyTopSetsDBView.Select(p => p.Name).ToArray());
                cbMaterials.Text = TopData.AlloyTopSetDB?.Name;

                // RowCount is changed only when the set count differs, which avoids resetting the
                // grid on every rebuild.
                if (dgvMaterials.RowCount != ModelTop.AlloyTopSetsDBView.Length)
                    dgvMaterials.RowCount = ModelTop.AlloyTopSetsDBView.Length;

                dgvMaterials.SetAutoHeight();
                dgvMaterials.Invalidate();

                btMaterials.Visible = cbMaterials.Visible = true;
                // The grid follows the section's open state even though the button and combo box
                // are always shown here.
                dgvMaterials.Visible = btMaterials.Opened;
            }
            else
                btMaterials.Visible = cbMaterials.Visible = dgvMaterials.Visible = false;
        }

        private void RebuildProfilesInput()
        {
            // Rows are reset to zero and recreated only when the profile count changes. Tooltips
            // (profile text, a line break, then the alloy text) are then assigned to every cell.
            // An unchanged count keeps the old tooltips.
            if (dgvTopProfilesInput.RowCount != ModelTop.ProfilesView.Length)
            {
                dgvTopProfilesInput.RowCount = 0;
                dgvTopProfilesInput.RowCount = ModelTop.ProfilesView.Length;
                for (int i = 0; i < dgvTopProfilesInput.RowCount; i++)
                    foreach (System.Windows.Forms.DataGridViewCell cell in dgvTopProfilesInput.Rows[i].Cells)
                    {
                        var profileDB = ModelTop.ProfilesView[i];
                        cell.ToolTipText = $"{profileDB.Text}{"\nСплав: "}{profileDB.AlloyDB.Text}";
                    }
            }
            dgvTopProfilesInput.SetAutoHeight();
            dgvTopProfilesInput.Invalidate();
            dgvTopProfilesInput.Visible = btProfilesInput.Opened;

            cbProfile.Items.Clear();
            cbProfile.Items.AddRange(ModelTop.ProfilesView.Select(p => p.Name).ToArray());
            // With no calculated profile the combo text becomes null, which shows empty text.
            cbProfile.Text = ModelTop.ProfileCalc?.Name;
        }

        private void RebuildIntermediateProfile()
        {
            var windData = cData.WindData;
            // Intermediate wind is offered only when wind is enabled, the mode is not
            // under-window, and wind is not off (WindMode.Off).
            btIsIntermedia.Visible = TopData.IsWind && topMode != TopMode.UnderWindow && windData.Mode != WindMode.Off;

            // The value is written even when intermediate wind is off and its controls are hidden.
            nudIntermediateProfile.Value = (decimal)TopData.IntermediateWindValue;

            SetChecked(btIsIntermedia, TopData.IsIntermediaWind);
            // Label and value show only when intermediate wind is on; the grid also needs its
            // section opened.
            btIntermediateProfile.Visible = nudIntermediateProfile.Visible = TopData.IsIntermediaWind;
            dgvIntermediateProfile.Visible = TopData.IsIntermediaWind && btIntermediateProfile.Opened;

            if (TopData.IsIntermediaWind)
            {
                // The grid has one row per IntermediateTopDB entry; row heights are recomputed
                // only when that count changes.
                if (dgvIntermediateProfile.RowCount != IntermediateTopDB.Length)
                {
                    dgvIntermediateProfile.RowCount = IntermediateTopDB.Length;
                    dgvIntermediateProfile.SetAutoHeight();
                }
                dgvIntermediateProfile.Invalidate();
            }
        }

        private void RebuildWind()
        {
            var windData = cData.WindData;
            // With wind off (WindMode.Off) the wind toggle is hidden and shown unchecked, even if
            // TopData.IsWind is true.
            var check = TopData.IsWind && windData.Mode != WindMode.Off;
            SetChecked(btIsWind, check);
            btIsWind.Visible = windData.Mode != WindMode.Off;
            // The wind step field shows only when the toggle is effectively checked.
            lbTopWind.Visible = nudStepTopWind.Visible = check && windData.Mode != WindMode.Off;
            nudStepTopWind.Value = (decimal)TopData.StepWind;

            // A new service instance receives all wind controls on each rebuild and fills them
            // from cData.
            var windPanelService = new Controls.WindPanelService(btWindMain, lbWindMain, lbWindDistrict, cbWindDistrict, lbWindLand, cbWindLand,
                lbWindByUser, nudWindByUser, lbWindByUserPlus, nudWindByUserPlus, lbWindByUserError, lbWindByUserPlusError);
            windPanelService.Rebuild(cData);
        }

        private void RebuildWeight()
        {
            // The weight step, facing weight and section button appear only when weight load is
            // enabled.
            lbTopWeight.Visible = nudStepTopWeight.Visible = TopData.IsWeight;
            nudStepTopWeight.Value = (decimal)TopData.StepWeight;
            SetChecked(btIsWeight, TopData.IsWeight);
            btWeight.Visible = nudWeight.Visible = TopData.IsWeight;
            // The coefficient also needs an opened weight section and a country model that has a
            // weight coefficient.
            lbWeightCoef.Visible = nudWeightCoef.Visible = TopData.IsWeight && btWeight.Opened && countryModel.HasWeightCoef;
            gridFacing.Visible = TopData.IsWeight && btWeight.Opened;

            // The predicate marks as selected the facing equal to cData.FacingDB.
            gridFacing.Reload(cData, model.FacingsView, (i, pos) => FacingDB.Equals(cData.FacingDB, i), null);
            nudStepTopWeight.Value = (decimal)TopData.StepWeight;
            // Facing weight and coefficient are read from cData.FacingDB, so that value must not
            // be null here.
            nudWeight.Value = (decimal)cData.FacingDB.Weight;
            nudWeightCoef.Value = (decimal)cData.FacingDB.WeightCoef;
        }

        private void RebuildRivetsInput()
        {
            // Rivet inputs exist only when TopData has a rivet database and the mode is not
            // under-window.
            var visible = TopData.RivetDB != null && topMode != TopMode.UnderWindow;
            if (visible)
            {
                // One row per rivet in storage; tooltips are reassigned only when that count
                // changes.
                if (dgvRivetTopInput.RowCount != model.AllDBStorage.RivetsDB.Count)
                {
                    dgvRivetTopInput.RowCount = model.AllDBStorage.RivetsDB.Count;
                    for (int i = 0; i < model.AllDBStorage.RivetsDB.Count; i++)
                        foreach (System.Windows.Forms.DataGridViewCell cell in dgvRivetTopInput.Rows[i].Cells)
                            cell.ToolTipText = model.AllDBStorage.RivetsDB[i].Text;
                }
                dgvRivetTopInput.SetAutoHeight();
                dgvRivetTopInput.Invalidate();

                // The count is set only when the rivet inputs are visible.
                nudRivetTopCount.Value = (decimal)TopData.RivetCount;
            }
            lbRivetTopCount.Visible = nudRivetTopCount.Visible = btRivetTopInput.Visible = visible;
            dgvRivetTopInput.Visible = visible && btRivetTopInput.Opened;
        }

        /// <summary>
        /// Native call that stops a window from redrawing; passing IntPtr.Zero releases the lock.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "LockWindowUpdate")]
        static extern bool NativeLockWindowUpdate(IntPtr hWndLock);

        // Without user32 (Mono) the window just paints while it is rebuilt (as ParentForm).
        static bool LockWindowUpdate(IntPtr hWndLock)
        {
            // Returns the native result, or false when the library or its entry point is missing;
            // any other exception propagates to the caller.
            try { return NativeLockWindowUpdate(hWndLock); }
            catch (Exception ex) when (ex is EntryPointNotFoundException || ex is DllNotFoundException) { return false; }
        }

    }
}
