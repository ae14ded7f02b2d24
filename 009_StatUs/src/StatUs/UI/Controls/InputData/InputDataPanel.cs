/*
 * A WinForms panel that lays out labels, numeric boxes, combo boxes and grids in pnMain and fills
 * them from a Model and its CommonData. Init stores the undo manager and attaches to each expander
 * button the controls it shows when opened. One of the Reload overloads then picks the view model
 * and the list of controls that fit that schema kind. All overloads end in Reload(Model,
 * CommonData), which builds the country model and calls Rebuild. Rebuild refreshes every section
 * in a fixed order while drawing is locked and the updating flag is set, and reports any exception
 * through the Error event rather than throwing it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MelteRio.Data;
using MelteRio.BL;
using MelteRio.BL.Model;
using System.ComponentModel.DataAnnotations;
using MelteRio.Data.Enums;
using MelteRio.BL.Countries;
using MelteRio.Controls;
using StatUs.UI.Controls.Grids;
using StatUs.UI.Views;
using MelteRio.UI;
using StatUs.UI.UndoRedo;
using MelteRio.Settings;
using System.Runtime.InteropServices;
using System.ComponentModel;
using MelteRio.UI.Windows;
using Optimizer.BL;


namespace StatUs.UI.Controls.InputData
{
    public partial class InputDataPanel : UserControl
    {
        private WorkFormViewModel mainVM;
        private SchemaEditorViewModel schemaVM;
        private TopSchemaEditorViewModel topVM;
        /// <summary>
        /// Uses the schema editor when a SchemaEditorViewModel was loaded, and otherwise the top
        /// schema editor; it yields null when neither view model is set.
        /// </summary>
        private ISchemaEditorBase Editor => schemaVM?.SchemaEditor ?? topVM?.TopSchemaEditor;
        /// <summary>
        /// Reads the edition from the work form when there is one, and otherwise from the global
        /// settings. The setter does nothing without a work form, so a set value can differ from
        /// the next get.
        /// </summary>
        private Edition Edition {
            get => mainVM?.WorkForm?.Edition ?? Settings<SettingsGlobal>.Instance.Edition;
            set { if (mainVM?.WorkForm != null) mainVM.WorkForm.Edition = value; }
        }
        /// <summary>
        /// The model being edited, stored by Reload(Model, CommonData) and read by every Rebuild
        /// step.
        /// </summary>
        private Model model;
        /// <summary>
        /// Starts as the CommonData passed to Reload, but Rebuild replaces it with
        /// model.CommonData, so later steps read the model's own data.
        /// </summary>
        private CommonData cData;
        /// <summary>
        /// Built from the CommonData given to Reload. The weight button's opening list reads it, so
        /// it must be set before that button is used.
        /// </summary>
        private CountryModel countryModel;
        private UndoRedoManager undoManager;
        /// <summary>
        /// True while Rebuild refills the controls and reset to false in its finally block. Its
        /// initial value is true, so the panel counts as updating until the first Rebuild
        /// completes.
        /// </summary>
        private bool updating = true;
        /// <summary>
        /// Set by the Reload overloads that take a view model to the controls that belong to that
        /// schema kind. Reload(Model, CommonData) leaves it as it was.
        /// </summary>
        private Control[] visibleItems;
        private CalculationStatus calculationStatus;

        private System.ComponentModel.IContainer components = null;
        private TableLayoutPanel pnMain;
        private FNumericUpDown nudStepHBrackets1;
        private MelteRio.Controls.FButton.FButton lbStepHBrackets1;
        private MelteRio.Controls.FButton.FButton lbHBracketsSchema1;
        private MelteRio.Controls.FButton.FButton lbHBracketsSchema2;
        private FNumericUpDown nudStepHBrackets2;
        private MelteRio.Controls.FButton.FButton lbStepHBrackets2;
        private FNumericUpDown nudFacingElementHeight;
        private MelteRio.Controls.FButton.FButton lbFacingElementHeight;
        private GridBracketWidths gridBracketWidths;
        private ComboBoxTextAlign cbBracketWidths;
        private MelteRio.Controls.FButton.FButton btBracketWidths;
        private FNumericUpDown nudWindCoefAeroPlus;
        private MelteRio.Controls.FButton.FButton lbWindCoefAeroPlus;
        private FNumericUpDown nudWindCoefAero;
        private MelteRio.Controls.FButton.FButton lbWindCoefAero;
        private FNumericUpDown nudWindDeflectPlus;
        private MelteRio.Controls.FButton.FButton lbWindDeflectPlus;
        private FNumericUpDown nudWindDeflect;
        private MelteRio.Controls.FButton.FButton lbWindDeflect;
        private MelteRio.Controls.FButton.FButton lbHeightMain;
        private FNumericUpDown nudHeightBuilding;
        private MelteRio.Controls.FButton.FButton lbHeightBuilding;
        private MelteRio.Controls.FButton.FButton btHeightMain;
        private FNumericUpDown nudWidthFacade;
        private MelteRio.Controls.FButton.FButton lbWidthFacade;
        private TabControl tcFacing;
        private TabPage tpFacing;
        private GridFacing gridFacing;
        private TabPage tpScenarioFacing;
        private GridScenarioFacing gridScenarioFacing;
        private GridProfiles gridHProfiles2;
        private FNumericUpDown nudSeismic;
        private FNumericUpDown nudDistInsetToBracket;
        private MelteRio.Controls.FButton.FButton lbDistInsetToBracket;
        private ComboBoxTextAlign cbInset;
        private MelteRio.Controls.FButton.FButton lbInset;
        private MelteRio.Controls.FButton.FButton btHBracketsSchema2;
        private MelteRio.Controls.FButton.FButton lbHProfile1SpanCount;
        private GridResponsibility gridResponsibility;
        private ComboBoxTextAlign cbAlloyFrameSet;
        private MelteRio.Controls.FButton.FButton btAlloySetFrame;
        private MelteRio.Controls.FButton.FButton btSeismic;
        private FNumericUpDown nudDistVProfileToFacingMassCenter;
        private MelteRio.Controls.FButton.FButton lbDistVProfileToFacingMassCenter;
        private DataGridView dgvExtenders;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
        private DataGridViewTextBoxColumn colProfileExtenders;
        private DataGridViewComboBoxColumn colExtenders;
        private MelteRio.Controls.FButton.FButton btExtenders;
        private ComboBoxTextAlign cbBracketDB2;
        private ComboBoxTextAlign cbBracketDB1;
        private ComboBoxTextAlign cbHProfile2;
        private ComboBoxTextAlign cbHProfile1;
        private FNumericUpDown nudBeamCount;
        private MelteRio.Controls.FButton.FButton lbBeamCount;
        private FNumericUpDown nudSpanCount;
        private MelteRio.Controls.FButton.FButton lbSpanCount;
        private FNumericUpDown nudVPLengthConsoles;
        private FNumericUpDown nudLengthVProfiles;
        private FNumericUpDown nudIceAreaCoef;
        private MelteRio.Controls.FButton.FButton lbIceAreaCoef;
        private MelteRio.Controls.FButton.FButton btVPLengthConsoles;
        private MelteRio.Controls.FButton.FButton lbNoAnker2Wind;
        private MelteRio.Controls.FButton.FButton lbNoAnker1Wind;
        private MelteRio.Controls.FButton.FButton btAnker2Wind;
        private MelteRio.Controls.FButton.FButton btAnker1Wind;
        private MelteRio.Controls.FButton.FButton btRivetFrame;
        private ComboBoxTextAlign cbIceDistrict;
        private MelteRio.Controls.FButton.FButton lbIce;
        private FNumericUpDown nudWindCalcPlus;
        private MelteRio.Controls.FButton.FButton lbWindCalcPlus;
        private FNumericUpDown nudWindCalc;
        private MelteRio.Controls.FButton.FButton lbWindCalc;
        private ComboBoxTextAlign cbWasher;
        private MelteRio.Controls.FButton.FButton lbWasher;
        private MelteRio.Controls.FButton.FButton btHProfile2;
        private FNumericUpDown nudWeightCoef;
        private MelteRio.Controls.FButton.FButton lbWeightCoef;
        private FNumericUpDown nudHProfiles2SpanCount;
        private MelteRio.Controls.FButton.FButton lbHProfile2SpanCount;
        private MelteRio.Controls.FButton.FButton btHProfile1;
        private FNumericUpDown nudHProfiles1SpanCount;
        private MelteRio.Controls.FButton.FButton btHBracketsSchema1;
        private MelteRio.Controls.FButton.FButton btBracket2;
        private MelteRio.Controls.FButton.FButton btBracket1;
        private MelteRio.Controls.FButton.FButton btLengthsVProfiles;
        private MelteRio.Controls.FButton.FButton btAnker2;
        private MelteRio.Controls.FButton.FButton btAnker1;
        private FNumericUpDown nudDistWallToFacing;
        private FNumericUpDown nudStepVProfile;
        private MelteRio.Controls.FButton.FButton lbDistWallToFacing;
        private FNumericUpDown nudWeight;
        private FNumericUpDown nudHeight;
        private MelteRio.Controls.FButton.FButton lbHeight;
        private MelteRio.Controls.FButton.FButton lbWindLand;
        private ComboBoxTextAlign cbWindDistrict;
        private MelteRio.Controls.FButton.FButton lbWindDistrict;
        private MelteRio.Controls.FButton.FButton lbWindMain;
        private MelteRio.Controls.FButton.FButton btWindMain;
        private FNumericUpDown nudResponsibility;
        private MelteRio.Controls.FButton.FButton btResponsibility;
        private FNumericUpDown nudKner;
        private MelteRio.Controls.FButton.FButton btKner;
        private ComboBoxTextAlign cbVProfile;
        private MelteRio.Controls.FButton.FButton btVProfile;
        private ComboBoxTextAlign cbSubsystem;
        private MelteRio.Controls.FButton.FButton lbSubSystem;
        private MelteRio.Controls.FButton.FButton lbStepProfile;
        private ComboBoxTextAlign cbWindLand;
        private MelteRio.Controls.FButton.FButton btWeight;
        private GridProfiles gridVProfiles;
        private GridProfiles gridHProfiles1;
        private GridBrackets gridBrackets1;
        private GridBrackets gridBrackets2;
        private GridKnerIndividual gridKnerIndividual;
        private GridKnerAll gridKnerAll;
        private GridAnkers gridAnkers1;
        private GridAnkers gridAnkers2;
        private GridAnkers gridAnkers1Wind;
        private GridAnkers gridAnkers2Wind;
        private GridAlloySets gridAlloyFrameSets;
        private GridRivets gridRivets;
        private GridLengthsVProfiles gridLengthsVProfiles;
        private GridLengthsVProfileConsoles gridVPLengthConsoles;
        private ContextMenuStrip menu;
        private ToolStripMenuItem miExpandAll;
        private ToolStripMenuItem miCollapseAll;
        private ToolTip toolTip;
        private MelteRio.Controls.FButton.FButton btAlloySetsTop;
        private MelteRio.Controls.FButton.FButton btTopProfiles;
        private ComboBoxTextAlign cbTopProfile;
        private GridProfiles gridTopProfiles;
        private GridKnerAll gridKnerTop;
        private FNumericUpDown nudKnerTop;
        private MelteRio.Controls.FButton.FButton btKnerTop;
        private MelteRio.Controls.FButton.FButton lbStepTopWind;
        private FNumericUpDown nudStepTopWind;
        private MelteRio.Controls.FButton.FButton lbStepTopWeight;
        private FNumericUpDown nudStepTopWeight;
        private GridRivets gridTopRivet;
        private MelteRio.Controls.FButton.FButton btTopRivet;
        private GridAlloySets gridAlloyTopSets;
        private ComboBoxTextAlign cbAlloyTopSet;

        /// <summary>
        /// Win32 call that stops one window from repainting; passing IntPtr.Zero releases the lock.
        /// Rebuild uses it to hide the many control changes it makes.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern bool LockWindowUpdate(IntPtr hWndLock);

        public InputDataPanel()
        {
            InitializeComponent();

            // Raises the Maximum of each direct child of pnMain that is a NumericUpDown to 999999.
            // Controls nested deeper are not reached, and the as-cast skips every other control
            // type.
            foreach (Control control in pnMain.Controls) {
                var nud = control as NumericUpDown;
                if (nud != null)
                    nud.Maximum = 999999;
            }

            CommonDataPanelService.SetHeightButtons(pnMain);
        }

        public event EventHandler Rebuilded;

        /// <summary>
        /// Raised from Rebuild's catch block through OnError, so callers learn of rebuild failures
        /// here instead of from an exception.
        /// </summary>
        public event EventHandler<Exception> Error;

        /// <summary>
        /// Must run before any expander button is toggled, because the OpeningControls delegates
        /// that tell each button what to show are assigned here.
        /// </summary>
        public void Init(UndoRedoManager undoManager)
        {
            this.undoManager = undoManager;
            SetOpeningControls();
        }

        /// <summary>
        /// Stores the work form view model, which also makes Edition read and write through its
        /// work form. It uses the same frame-schema control list as the schema editor. schemaVM and
        /// topVM are left unchanged.
        /// </summary>
        public void Reload(WorkFormViewModel workFormViewModel)
        {
            mainVM = workFormViewModel;
            SetVisibleItemsForSchema();
            Reload(mainVM.Model, mainVM.CommonData);
        }

        /// <summary>
        /// Only schemaVM is set here. If topVM was set earlier it stays set, and
        /// RebuildAlloyTopSets keeps using it.
        /// </summary>
        public void Reload(SchemaEditorViewModel schemaEditorViewModel)
        {
            schemaVM = schemaEditorViewModel;
            SetVisibleItemsForSchema();
            Reload(schemaEditorViewModel.Model, schemaEditorViewModel.CommonData);
        }

        /// <summary>
        /// Replaces visibleItems with the frame-schema controls. These are frame alloy sets,
        /// vertical and horizontal profiles, the intermediate-profile group with inset, ankers and
        /// their wind variants, profile lengths and consoles, span and beam counts, brackets with
        /// their horizontal schemas, washers, extenders and frame rivets, plus the wind, height,
        /// ice, seismic, weight and facing groups shared with the top schema.
        /// </summary>
        private void SetVisibleItemsForSchema()
        {
            visibleItems = new Control[] {
                this.lbSubSystem, this.cbSubsystem,
                this.btAlloySetFrame, this.cbAlloyFrameSet, this.gridAlloyFrameSets,
                this.btVProfile, this.cbVProfile, this.gridVProfiles,
                this.btKner, this.nudKner, this.gridKnerAll, this.gridKnerIndividual, this.lbInset, this.cbInset, this.lbDistInsetToBracket, this.nudDistInsetToBracket,
                this.btResponsibility, this.nudResponsibility, this.gridResponsibility,
                this.lbStepProfile, this.nudStepVProfile,
                this.btHProfile1, this.cbHProfile1, this.gridHProfiles1, this.btHProfile2, this.cbHProfile2, this.gridHProfiles2,
                this.btWindMain, this.lbWindMain, this.lbWindDistrict, this.cbWindDistrict, this.lbWindLand, this.cbWindLand,
                this.lbWindCoefAero, this.nudWindCoefAero, this.lbWindCoefAeroPlus, this.nudWindCoefAeroPlus, 
                this.lbWindCalc, this.nudWindCalc, this.lbWindCalcPlus, this.nudWindCalcPlus, 
                this.lbWindDeflect, this.nudWindDeflect, this.lbWindDeflectPlus, this.nudWindDeflectPlus, 
                this.btHeightMain, this.lbHeightMain,
                this.lbWidthFacade, this.nudWidthFacade, this.lbHeight, this.nudHeight, this.lbHeightBuilding, this.nudHeightBuilding,
                this.lbIce, this.cbIceDistrict, this.lbIceAreaCoef, this.nudIceAreaCoef, 
                this.btSeismic, this.nudSeismic, 
                this.btWeight, this.nudWeight, this.lbWeightCoef, this.nudWeightCoef,
                this.tcFacing, 
                this.lbDistWallToFacing, this.nudDistWallToFacing, 
                this.lbDistVProfileToFacingMassCenter, this.nudDistVProfileToFacingMassCenter, 
                this.lbFacingElementHeight, this.nudFacingElementHeight,
                this.btAnker1, this.gridAnkers1, this.btAnker1Wind, this.gridAnkers1Wind, this.lbNoAnker1Wind,
                this.btAnker2, this.gridAnkers2, this.btAnker2Wind, this.gridAnkers2Wind, this.lbNoAnker2Wind,
                this.btLengthsVProfiles, this.nudLengthVProfiles, this.gridLengthsVProfiles,
                this.btVPLengthConsoles, this.nudVPLengthConsoles, this.gridVPLengthConsoles,
                this.lbSpanCount, this.nudSpanCount, this.lbBeamCount, this.nudBeamCount,
                this.btBracketWidths, this.cbBracketWidths, this.gridBracketWidths, 
                this.btBracket1, this.cbBracketDB1, this.gridBrackets1,
                this.btHBracketsSchema1, this.lbHBracketsSchema1, this.lbHProfile1SpanCount, this.nudHProfiles1SpanCount, this.lbStepHBrackets1, this.nudStepHBrackets1,
                this.btBracket2, this.cbBracketDB2, this.gridBrackets2,
                this.btHBracketsSchema2, this.lbHBracketsSchema2, this.lbHProfile2SpanCount, this.nudHProfiles2SpanCount, this.lbStepHBrackets2, this.nudStepHBrackets2,
                this.lbWasher, this.cbWasher, this.btExtenders, this.dgvExtenders, this.btRivetFrame, this.gridRivets
            };
        }

        /// <summary>
        /// Sets the top-schema control list and then loads. Compared with the frame list it swaps
        /// in the top alloy sets, top profiles, top intermediate-profile group, wind and weight
        /// steps and top rivets. It drops vertical and horizontal profiles, ankers, lengths, beam
        /// count, brackets, washers and extenders.
        /// </summary>
        public void Reload(TopSchemaEditorViewModel topSchemaEditorViewModel)
        {
            topVM = topSchemaEditorViewModel;
            visibleItems = new Control[] {
                this.lbSubSystem, this.cbSubsystem,
                this.btAlloySetsTop, this.cbAlloyTopSet, this.gridAlloyTopSets,
                this.btTopProfiles, this.cbTopProfile, this.gridTopProfiles,
                this.btKnerTop, this.nudKnerTop, this.gridKnerTop,
                this.btResponsibility, this.nudResponsibility, this.gridResponsibility,
                this.lbStepTopWind, this.nudStepTopWind,
                this.btWindMain, this.lbWindMain, this.lbWindDistrict, this.cbWindDistrict, this.lbWindLand, this.cbWindLand,
                this.lbWindCoefAero, this.nudWindCoefAero, this.lbWindCoefAeroPlus, this.nudWindCoefAeroPlus, 
                this.lbWindCalc, this.nudWindCalc, this.lbWindCalcPlus, this.nudWindCalcPlus, 
                this.lbWindDeflect, this.nudWindDeflect, this.lbWindDeflectPlus, this.nudWindDeflectPlus, 
                this.btHeightMain, this.lbHeightMain,
                this.lbWidthFacade, this.nudWidthFacade, this.lbHeight, this.nudHeight, this.lbHeightBuilding, this.nudHeightBuilding,
                this.lbIce, this.cbIceDistrict, this.lbIceAreaCoef, this.nudIceAreaCoef, 
                this.btSeismic, this.nudSeismic, 
                this.lbStepTopWeight, this.nudStepTopWeight, 
                this.btWeight, this.nudWeight, this.lbWeightCoef, this.nudWeightCoef,
                this.tcFacing,
                this.lbSpanCount, this.nudSpanCount, 
                this.btTopRivet, this.gridTopRivet
            };
            Reload(topSchemaEditorViewModel.Model, topSchemaEditorViewModel.CommonData);
        }

        /// <summary>
        /// Order matters here. countryModel is built from the cData argument before anything is
        /// rebuilt, so it reflects that argument even if it differs from model.CommonData. Rebuild
        /// then runs last and replaces this.cData with the model's copy.
        /// </summary>
        public void Reload(Model model, CommonData cData)
        {
            this.model = model;
            this.cData = cData;
            this.countryModel = CountryModel.Factory(cData);
            ReloadDesignSettings();
            Rebuild();
        }

        /// <summary>
        /// Runs RebuildLever and RebuildAnkers, which Rebuild also calls, so a Reload runs them
        /// twice. These first calls sit outside Rebuild's try block, so an exception from them
        /// reaches the caller rather than the Error event.
        /// </summary>
        private void ReloadDesignSettings()
        {
            RebuildLever();
            RebuildAnkers();
        }
        
        /// <summary>
        /// Applies a saved layout. Each expander's Opened flag is copied from the state, and the
        /// calc mode is restored within what the edition allows. A null state leaves everything
        /// unchanged. The method writes to cData, so it must follow a Reload.
        /// </summary>
        public void SetVisibleControlState(VisibleControlState state)
        {
			if (state == null) return;
            this.btAlloySetFrame.Opened = state.MaterialsOpened;
            this.btVProfile.Opened = state.VProfilesOpened;
            this.btKner.Opened = state.IntermediaProfileOpened;
            this.btResponsibility.Opened = state.ResponsibilityOpened;
            this.btHProfile1.Opened = state.HProfiles1Opened;
            this.btHProfile2.Opened = state.HProfiles2Opened;
            this.btWindMain.Opened = state.WindOpened;
            this.btHeightMain.Opened = state.HeightOpened;
            this.btWeight.Opened = state.WeightOpened;
            this.btLengthsVProfiles.Opened = state.LengthsOpened;
            this.btVPLengthConsoles.Opened = state.LengthConsolesOpened;
            this.btAnker1.Opened = state.Anker1Opened;
            this.btAnker1Wind.Opened = state.Anker1WindOpened;
            this.btAnker2.Opened = state.Anker2Opened;
            this.btAnker2Wind.Opened = state.Anker2WindOpened;
            this.btBracketWidths.Opened = state.BracketWidthsOpened;
            this.btBracket1.Opened = state.Bracket1Opened;
            this.btBracket2.Opened = state.Bracket2Opened;
            this.btExtenders.Opened = state.ExtenderOpened;
            this.btRivetFrame.Opened = state.RivetFrameOpened;

            // Single calculation is accepted in every edition. The two multi modes are accepted
            // only when the edition is not Simple. For example, a Simple edition given LineMulti
            // keeps whatever cData.CalcMode already held, and any other CalcMode value is ignored
            // in the same way.
            if (state.CalcMode == CalcMode.Calc) {
                this.cData.CalcMode = CalcMode.Calc;
            }

			if (state.CalcMode == CalcMode.LineMulti && Edition != Edition.Simple) {
				this.cData.CalcMode = CalcMode.LineMulti;
			}

			if (state.CalcMode == CalcMode.ColumnMulti && Edition != Edition.Simple) {
				this.cData.CalcMode = CalcMode.ColumnMulti;
			}
		}

        /// <summary>
        /// Each button gets a factory rather than a fixed array, so the list is built again every
        /// time it is asked for and can depend on the current state.
        /// </summary>
        private void SetOpeningControls()
        {
            this.btAlloySetFrame.OpeningControls = () => new Control[] { this.gridAlloyFrameSets };
            this.btAlloySetsTop.OpeningControls = () => new Control[] { this.gridAlloyTopSets };
            this.btKnerTop.OpeningControls = () => new Control[] { this.gridKnerTop };
            this.btVProfile.OpeningControls = () => new Control[] { this.gridVProfiles };
            this.btTopProfiles.OpeningControls = () => new Control[] { this.gridTopProfiles };
            this.btResponsibility.OpeningControls = () => new Control[] { this.gridResponsibility };
            this.btHProfile1.OpeningControls = () => new Control[] { this.gridHProfiles1 };
            this.btHProfile2.OpeningControls = () => new Control[] { this.gridHProfiles2 };
            // The wind button opens only the district and terrain pickers. The coefficient,
            // calculated and deflection rows are not in its list, so opening or closing it does
            // not affect them.
            this.btWindMain.OpeningControls = () => new Control[] { this.lbWindDistrict, this.cbWindDistrict, this.lbWindLand, this.cbWindLand};            
            this.btHeightMain.OpeningControls = () => new Control[] { this.lbWidthFacade, this.nudWidthFacade, this.lbHeight, this.nudHeight, this.lbHeightBuilding, this.nudHeightBuilding };
            // Decided at call time from countryModel. When the country has a weight coefficient,
            // the coefficient label and box open together with the facing tabs; otherwise only
            // tcFacing does.
            this.btWeight.OpeningControls = () => {
				if (countryModel.HasWeightCoef) {
					return new Control[] { this.lbWeightCoef, this.nudWeightCoef, this.tcFacing };
				} else {
					return new Control[] { this.tcFacing };
				}
			};
            this.btAnker1.OpeningControls = () => new Control[] { this.gridAnkers1 };
            this.btAnker1Wind.OpeningControls = () => new Control[] { this.gridAnkers1Wind };
            this.btAnker2.OpeningControls = () => new Control[] { this.gridAnkers2 };
            this.btAnker2Wind.OpeningControls = () => new Control[] { this.gridAnkers2Wind };
            this.btLengthsVProfiles.OpeningControls = () => new Control[] { this.gridLengthsVProfiles };
            this.btVPLengthConsoles.OpeningControls = () => new Control[] { this.gridVPLengthConsoles };
            this.btBracketWidths.OpeningControls = () => new Control[] { this.gridBracketWidths };
            this.btBracket1.OpeningControls = () => new Control[] { this.gridBrackets1 };
            this.btHBracketsSchema1.OpeningControls = () => new Control[] { this.lbHProfile1SpanCount, this.nudHProfiles1SpanCount, this.lbStepHBrackets1, this.nudStepHBrackets1 };
            this.btHBracketsSchema2.OpeningControls = () => new Control[] { this.lbHProfile2SpanCount, this.nudHProfiles2SpanCount, this.lbStepHBrackets2, this.nudStepHBrackets2 };
            this.btBracket2.OpeningControls = () => new Control[] { this.gridBrackets2 };
            this.btExtenders.OpeningControls = () => new Control[] { this.dgvExtenders };
            this.btRivetFrame.OpeningControls = () => new Control[] { this.gridRivets };
            this.btTopRivet.OpeningControls = () => new Control[] { this.gridTopRivet };
        }

        /// <summary>
        /// Refreshes every section from the model. It returns at once while the control is
        /// disposing or disposed. Reading this.Handle creates the window handle if it does not
        /// exist yet. The finally block always clears updating, applies the form-type visibility
        /// and releases the draw lock, even when a step throws.
        /// </summary>
        public void Rebuild()
        {
            if (this.Disposing) return;
            if (this.IsDisposed) return;
            updating = true;

            try {

                LockWindowUpdate(this.Handle);

                using (new UpdateControlService(this.pnMain)) {
                    // Taken before any step runs so all of them read the model's current
                    // CommonData rather than the one passed to Reload.
                    this.cData = this.model.CommonData;

                    // Steps run in a fixed order. RebuildLever and RebuildAnkers run after wind,
                    // ice and weight. An exception in any step skips the steps after it and goes
                    // to OnError.
                    RebuildSubsystems();
                    RebuildKnerVProfile();
                    RebuildKnerTopProfile();
                    RebuildResponsibility();
                    RebuildSeismic();
                    RebuildDistWeightToVProfile();
                    RebuildConsoles();
                    RebuildInset();
                    RebuildAlloyFrameSets();
                    RebuildAlloyTopSets();
                    RebuildVProfiles();
                    RebuildTopProfiles();
                    RebuildHProfiles();
                    RebuildWind();
                    RebuildIce();
                    RebuildWeight();
                    RebuildLever();
                    RebuildAnkers();
                    RebuildLengthVProfiles();
                    RebuildBrackets();
                    RebuildExtenders();
                    RebuildWashers();
                    RebuildRivetFrame();
                    RebuildRivetTop();
                    RebuildInnerButtons();
                }
            } catch (Exception ex) {
                // The exception is handed to OnError and not rethrown, so the caller continues as
                // if Rebuild returned normally.
                OnError(ex);
            } finally {
                updating = false;
                SetVisibleByFormType();
                LockWindowUpdate(IntPtr.Zero);
            }
        }

        private void RebuildSubsystems()
        {
            // The picker is shown when the count is anything but one, including zero. Three
            // subsystems fill and show it; exactly one hides it and leaves its items as they were.
            // When it is shown, the current subsystem's name is read from cData.SubSystemDB.
            bool visible = model.SubSystemsView.Length != 1;
            if (visible) {
                this.cbSubsystem.Items.Clear();
                this.cbSubsystem.Items.AddRange(model.SubSystemsView.Select(s => s.Name).ToArray());
                this.cbSubsystem.Text = cData.SubSystemDB.Name;
            }
            SetVisible(visible, this.lbSubSystem, this.cbSubsystem);
        }

        private void RebuildAlloyFrameSets()
        {
            // Shown only when there is more than one set to choose from. The ?. lets an unset
            // frame set leave the combo text null instead of throwing.
            bool visible = model.AlloyFrameSetsDBView.Length > 1;
            if (visible) {
                this.cbAlloyFrameSet.Items.Clear();
                this.cbAlloyFrameSet.Items.AddRange(model.AlloyFrameSetsDBView.Select(p => p.Name).ToArray());
                this.cbAlloyFrameSet.Text = cData.SubSystemDB.AlloyFrameSetDB?.Name;
                // The predicate marks the grid row whose set equals the current frame set, using
                // AlloySetDB.Equals so that a null current set matches no row.
                this.gridAlloyFrameSets.Reload(model.AlloyFrameSetsDBView, (i, pos) => AlloySetDB.Equals(cData.SubSystemDB.AlloyFrameSetDB, i));
            }
            SetVisible(visible, this.btAlloySetFrame, this.cbAlloyFrameSet);
            // The grid needs both conditions: the section must be visible and its expander opened.
            SetVisible(visible && this.btAlloySetFrame.Opened, this.gridAlloyFrameSets);
        }

        private void RebuildAlloyTopSets()
        {
            var modelTop = topVM?.ModelTop;
            var topData = topVM?.TopData;
            // Without a top view model the method returns before SetVisible, so these controls
            // keep whatever visibility they already had.
            if (modelTop == null || topData == null) return;
            // A null view is treated like a single entry: the section is hidden and the grid is
            // not reloaded.
            bool visible = modelTop.AlloyTopSetsDBView != null && modelTop.AlloyTopSetsDBView.Length > 1;
            if (visible) {
                this.cbAlloyTopSet.Items.Clear();
                this.cbAlloyTopSet.Items.AddRange(modelTop.AlloyTopSetsDBView.Select(p => p.Name).ToArray());
                this.cbAlloyTopSet.Text = topData.AlloyTopSetDB?.Name;
                this.gridAlloyTopSets.Reload(modelTop.AlloyTopSetsDBView, (i, pos) => AlloySetDB.Equals(topData.AlloyTopSetDB, i));
            }
            SetVisible(visible, this.btAlloySetsTop, this.cbAlloyTopSet);
            SetVisible(visible && this.btAlloySetsTop.Opened, this.gridAlloyTopSets);
        }

        private void RebuildVProfiles()
        {
            // The whole vertical-profile section, including the step box, depends on
            // cData.HasVProfile and not on how many profiles the view holds.
            bool visible = cData.HasVProfile;
            if (visible) {
                this.cbVProfile.Items.Clear();
                this.cbVProfile.Items.AddRange(model.VProfilesView.Select(p => p.Name).ToArray());
                // The combo text comes from the calculated list. It is empty when none are
                // calculated. It is the first name when exactly one is calculated or the mode is
                // Calc. Otherwise it is a fixed text marking several profiles. For example, three
                // calculated profiles show the fixed text in LineMulti and the first profile's
                // name in Calc.
                if (!model.VProfilesCalc.Any()) this.cbVProfile.Text = "";
                else if (model.VProfilesCalc.Length == 1 || cData.CalcMode == CalcMode.Calc)
                    this.cbVProfile.Text = model.VProfilesCalc[0].Name;
                else this.cbVProfile.Text = "Различные";
                // Rows are marked by membership in VProfilesCalc, so every calculated profile is
                // checked in the grid, not only the one named in the combo.
                this.gridVProfiles.Reload(model.VProfilesView, (pr, pos) => model.VProfilesCalc.Contains(pr));
                // The step is cast from its stored type to decimal. A value outside the box's
                // Minimum..Maximum range makes the setter throw, and Rebuild then reports it
                // through Error and skips the remaining steps.
                this.nudStepVProfile.Value = (decimal)cData.StepVProfile;
            }
            SetVisible(visible, this.btVProfile, this.cbVProfile, this.lbStepProfile, this.nudStepVProfile);
            // Like the alloy grid, the profile grid appears only when the section is visible and
            // its expander is open.
            SetVisible(visible && this.btVProfile.Opened, this.gridVProfiles);
        }
    }
}
