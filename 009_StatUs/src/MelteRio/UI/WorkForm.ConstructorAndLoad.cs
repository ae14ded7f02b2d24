/*
 * Builds the file-editing form: a constructor wires the model, settings, undo-redo, grids and
 * optimizer together, and a set of rebuild methods push the model's common data back into the
 * controls. The constructor creates the Model and caches its CommonData and ReportData, subscribes
 * to four settings singletons, and prepares the control layout. For project files it also restores
 * saved panel state and personal report data, then runs the rebuilds. Every later change from
 * settings menus, the optimizer or undo/redo goes through the UndoRedoManager. The manager's
 * change events call the matching Rebuild method, so the UI is refreshed from the model rather
 * than edited directly.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using MelteRio.BL;
using MelteRio.Services;
using MelteRio.Settings;
using MelteRio.Data;
using System.Linq;
using MelteRio.UI.Properties;
using System.IO;
using MelteRio.UndoRedo;

namespace MelteRio.UI
{
    /// <summary>
    /// Форма работы с файлами
    /// </summary>   
    public partial class WorkForm : Form, IWorkForm, IFormHasFile
    {
        #region Поля, конструктор
        /// <summary>
        /// Starts true and is cleared only in RebuildCommonData's finally block, together with
        /// updating.
        /// </summary>
        bool updatingSubsystem = true;

        private readonly IMessageService messageService = new MessageService();
        private readonly WarningService warningService = new WarningService();
        private readonly BinarySerializer serializer = new BinarySerializer();
        private readonly FileConverter fileConverter = new FileConverter();
        private readonly UndoRedoManager undoManager = new UndoRedoManager();

        /// <summary>
        /// Each event starts with an empty delegate, so it can be raised directly, as Rebuilded is,
        /// without a null check.
        /// </summary>
        public event EventHandler Rebuilded = delegate { };
        public event EventHandler<MainResult> AddingSchemaToOtherFile = delegate { };
        public event EventHandler<TopProfileResult> AddingTopReportToOtherFile = delegate { };
        public event EventHandler<MainResult> CalculatingFromSchemaToNewFile = delegate { };
        public event EventHandler<DuplicateEventArgs> DublicateFormConflictReport = delegate { };

        /// <summary>
        /// Order matters here: cData must be assigned before ReloadCalcSettings reads
        /// cData.SettingsCalculation, and dgvService must exist before LoadDgvMethods hooks its
        /// handlers. Any exception is passed to ReportException, which can leave the form only
        /// partly initialized.
        /// </summary>
        public WorkForm(string fileName, FileCategory fileCategory)
        {
            try
            {
                InitializeComponent();

                FileName = fileName;
                // Report files show only the bare file name in the caption, so "C:\a\b.rep"
                // becomes "b". Other categories show fileName as given.
                Text = fileCategory == FileCategory.ReportFile ?
                    Path.GetFileNameWithoutExtension(fileName) : fileName;
                
                model = new Model();
                cData = model.CommonData;
                reportData = model.ReportData;
                model.ReportProgressChanged += ProgressReportChange;

                // Subscribing and then calling the handler at once applies the current design
                // settings now and again on every later reload.
                Settings<SettingsDesign>.Instance.Reloaded += ReloadDesignSettings;
                ReloadDesignSettings(this, EventArgs.Empty);
                Settings<SettingsCalculation>.Instance.Reloaded += CalcSettingsReloaded;
                Settings<SettingsCalculationList>.Instance.Reloaded += CalcSettingsReloaded;
                // Called directly rather than through CalcSettingsReloaded, so no CalculateAsync
                // is started during construction.
                ReloadCalcSettings(this, EventArgs.Empty);               
                Settings<SettingsGlobal>.Instance.Reloaded += GlobalSettingsReloaded;
                // The settings objects are shared instances, so the handlers are removed on close.
                // Otherwise the closed form would stay referenced and keep reacting to reloads.
                FormClosed += (s, e) =>
                {
                    Settings<SettingsDesign>.Instance.Reloaded -= ReloadDesignSettings;
                    Settings<SettingsCalculation>.Instance.Reloaded -= CalcSettingsReloaded;
                    Settings<SettingsCalculationList>.Instance.Reloaded -= CalcSettingsReloaded;
                    Settings<SettingsGlobal>.Instance.Reloaded -= GlobalSettingsReloaded;
                };

                dgvService = new DgvService(model);
                LoadUndo(); 
                SetHeightButtons();
                SetOpeningControls();
                SetLenghtVProfileTable();
                CreateLbCalculatedCount();
                ReloadBySettings();
                LoadDgvMethods();
                LoadOptimizer();
                FileCategory = fileCategory;

                // Only project files restore panel state and personal data and run the full
                // rebuild. LoadVisibleControlState comes first so that a stored system is in the
                // model before RebuildCommonData reads it.
                if (fileCategory == FileCategory.ProjectFile)
                {
                    LoadVisibleControlState();
                    // Personal report fields are copied only when a saved "Report" app-data file
                    // exists, so the defaults remain otherwise.
                    if (serializer.AppDataFileExists(("Report")))
                    {
                        LoadPersonalData();
                    }
                    RebuildCommonData();
                    RebuildReportData();
                    RebuildReportsDgv();
                }
            }
            catch (Exception ex) { ReportException(ex); }
        }
        #endregion

        #region Настройки
        /// <summary>
        /// True for the Master edition. ReloadBySettings and the length tables use it to hide
        /// multi-select and normative features.
        /// </summary>
        bool IsShortEdition =>
            Settings<SettingsGlobal>.Instance.Edition == Edition.Master;
        /// <summary>
        /// The second bracket block applies only when the brackets differ and the vertical-profile
        /// consoles are not Top.
        /// </summary>
        bool Bracket2Visible =>
            !cData.IsSameBrackets && cData.SubSystemDB.ConsolesVProfile != ConsoleProfile.Top;
            /// <summary>
            /// &amp;&amp; binds tighter than ||, so this reads IsHProfile1 || (IsSameBrackets
            /// &amp;&amp; IsHProfile2).
            /// </summary>
            bool StepBracket1Visible =>
                cData.IsHProfile1 || cData.IsSameBrackets && cData.IsHProfile2;

        void ReloadDesignSettings(object sender, EventArgs e)
        {
            RebuildAnkers();
            RebuildBrackets();

            // {0} appears twice, so the plural weight-bracket text fills both slots and the plural
            // wind-bracket text fills {1}, all lower-cased.
            btBracketsSchemaChange.ToolTipText = SB.F("Кронштейны: Все {0}/ {0} и {1}",
                Settings<SettingsDesign>.Instance.WeightBracketTextMany.ToLower(),
                Settings<SettingsDesign>.Instance.WindBracketTextMany.ToLower());
            btAllWeightBrackets.Text = "Все "
                + Settings<SettingsDesign>.Instance.WeightBracketTextMany.ToLower();
            btOneWeightBrackets.Text = "Один " + Settings<SettingsDesign>.Instance.WeightBracketText.ToLower() + 
                ", остальные " + Settings<SettingsDesign>.Instance.WindBracketTextMany.ToLower();
        }

        /// <summary>
        /// A change of calculation settings alters results, so the reload is followed by a
        /// recalculation.
        /// </summary>
        private void CalcSettingsReloaded(object sender, EventArgs e)
        {
            ReloadCalcSettings(sender, e);
            CalculateAsync();
        }

        /// <summary>
        /// Global settings change edition and activation visibility, so the controls are reset and
        /// results recalculated.
        /// </summary>
        private void GlobalSettingsReloaded(object sender, EventArgs e)
        {
            ReloadBySettings();
            CalculateAsync();
        }

        /// <summary>
        /// Refreshes the settings drop-down from SettingsCalculationList. It also sets the 400
        /// console check box from cData, which must already be assigned.
        /// </summary>
        void ReloadCalcSettings(object sender, EventArgs e)
        {
            chbTopConsole400.Visible = cData.SettingsCalculation.IsConsole400;

            var settingsList = Settings<SettingsCalculationList>.Instance;
            // With a single settings set there is nothing to choose from, so the button is hidden.
            btSettings.Visible = settingsList.List.Count > 1;
            btSettings.Text = settingsList.Current.ShortName;
            // Clearing before refilling keeps repeated reloads from adding duplicate items.
            btSettings.DropDownItems.Clear();
            foreach (var settings in settingsList.List)
            {
                var item = new FToolStripMenuItem
                {
                    BackColor = Color.FromArgb(50, 50, 50),
                    CheckOnClick = true,
                    DefaultForeColore = Color.White,
                    ForeColor = Color.White,
                    Image = Resources.Settings48,
                    ImageScaling = ToolStripItemImageScaling.None,
                    Size = new Size(212, 54),
                    Text = settings.FullName
                };
                btSettings.DropDownItems.Add(item);
                // Each item captures its own settings variable, since foreach gives each pass a
                // new variable. Selecting a set goes through the undo manager, so the change can
                // be undone.
                item.Click += (s, e2) =>
                {
                    undoManager.Execute(new SettingsCalculateCmd(cData, settings));
                };
            }
        }
        #endregion

        #region Undo-Redo
        /// <summary>
        /// Maps the undo manager's notifications onto UI rebuilds. Anchor and rivet changes raise
        /// Rebuilded here, while common-data changes raise it in RebuildCommonData's finally block.
        /// </summary>
        void LoadUndo()
        {
            undoManager.CommonDataChanged += (s, e) => { RebuildCommonData(); };
            undoManager.ReportDataChanged += (s, e) => { RebuildReportData(); };
            undoManager.ReportsChanged += (s, e) => { RebuildReportsDgv(); };

            undoManager.AnkersChanged += (s, e) =>
            {
                RebuildAnkers();
                Rebuilded(this, EventArgs.Empty);
            };
            undoManager.RivetsChanged += (s, e) =>
            {
                RebuildRivetBrackets();
                Rebuilded(this, EventArgs.Empty);
            };
        }
        #endregion

        #region Загрузка данных
        /// <summary>
        /// Loads the saved panel state, applies it, and rebuilds the model's system from a stored
        /// id. An empty or null id leaves the model's system unchanged.
        /// </summary>
        void LoadVisibleControlState()
        {
            controlsState = VisibleControlState.Load();
            SetVisibleControlState();
            if (!string.IsNullOrEmpty(controlsState.SystemId))
            {
                model.RebuildSystem(controlsState.SystemId, null);
            }
        }

        /// <summary>
        /// Загрузка из приложения пользовательских данных для блоков 
        /// Отчета и Информации о фасаде
        /// </summary>
        void LoadPersonalData()
        {
            // Only the five author and company fields are copied, and every other field of
            // reportData keeps its value.
            var savedData = serializer.LoadFromAppData<ReportData>("Report");
            reportData.AuthorName = savedData.AuthorName;
            reportData.PostAuthor = savedData.PostAuthor;
            reportData.Company = savedData.Company;
            reportData.LogoCompany = savedData.LogoCompany;
            reportData.CityYear = savedData.CityYear;
        }

        /// <summary>
        /// Установка сохраненного состояния видимости панелей
        /// </summary>
        void SetVisibleControlState()
        {
            // Only the buttons with a flag in VisibleControlState are restored. btTopReportsShow,
            // btRivetTop, btCommonDataCollapse and lbLever keep their designer defaults.
            VisibleControlState state = controlsState;

            btVProfile.Opened = state.VProfilesOpened;
            btIntermediateProfile.Opened = state.IntermediaProfileOpened;
            btResponsibility.Opened = state.ResponsibilityOpened;
            btTopProfiles.Opened = state.TopProfilesOpened;
            btHProfile1.Opened = state.HProfiles1Opened;
            btHProfile2.Opened = state.HProfiles2Opened;
            btWindMain.Opened = state.WindOpened;
            btWeight.Opened = state.WeightOpened;
            btLenghtsVProfiles.Opened = state.LenghtsOpened;
            btLenthConsoles.Opened = state.LenthConsolesOpened;
            btAnker1.Opened = state.Anker1Opened;
            btAnker1Wind.Opened = state.Anker1WindOpened;
            btAnker2.Opened = state.Anker2Opened;
            btAnker2Wind.Opened = state.Anker2WindOpened;
            btBracket1.Opened = state.Bracket1Opened;
            btBracket2.Opened = state.Bracket2Opened;
            btRivetFrame.Opened = state.RivetFrameOpened;
            btReportShow.Opened = state.ReportOpened;
            btTopResultShow.Opened = state.TopResultOpened;
        }
        #endregion

        #region Настройка контролов
        void SetHeightButtons()
        {
            // The chained assignment runs right to left, so every control in the first group takes
            // cbSubsystem's height.
            lbSubSystem.Height = btVProfile.Height =
                lbWindDistrict.Height = lbWindLand.Height = lbWasher.Height = 
                lbIce.Height = cbSubsystem.Height;

            // Every control in the second group takes nudStepVProfile's height.
            btIntermediateProfile.Height = btResponsibility.Height = lbStepProfile.Height = btWeight.Height =
                lbWeightCoef.Height = lbLever.Height = lbHeight.Height = btWindMain.Height =
                lbWindMain.Height = lbStepHBrackets1.Height = lbStepHBrackets2.Height =
                chbTopWind.Height = chbTopWeight.Height = lbWind.Height = lbWindDeflect.Height =
                lbRivetTopCount.Height = lbStepRivetOnHProfile.Height = nudStepVProfile.Height;
        }

        void SetOpeningControls()
        {
            // Assigns the controls that each toggle button or label governs.
            btCommonDataCollapse.OpeningControls = new Control[] { tcInputData };
            btVProfile.OpeningControls = new Control[] { dgvVProfiles };
            btIntermediateProfile.OpeningControls = new Control[] { dgvIntermediateProfile };
            btResponsibility.OpeningControls = new Control[] { dgvResponsibility };
            btHProfile1.OpeningControls = new Control[] { dgvHProfiles1 };
            btHProfile2.OpeningControls = new Control[] { dgvHProfiles2 };
            btTopProfiles.OpeningControls = new Control[] { dgvTopProfiles };
            btRivetTop.OpeningControls = new Control[] { dgvRivetTop };
            btWindMain.OpeningControls = new Control[] { lbWindDistrict, cbWindDistrict, lbWindLand, cbWindLand };
            btWeight.OpeningControls = new Control[] { lbWeightCoef, nudWeightCoef, dgvWeight };
            btAnker1.OpeningControls = new Control[] { dgvAnker1 };
            btAnker1Wind.OpeningControls = new Control[] { dgvAnker1Wind };
            btAnker2.OpeningControls = new Control[] { dgvAnker2 };
            btAnker2Wind.OpeningControls = new Control[] { dgvAnker2Wind };
            btLenghtsVProfiles.OpeningControls = new Control[] { dgvLenghtsVProfiles };
            btLenthConsoles.OpeningControls = new Control[] { dgvLenthConsoles };
            btBracket1.OpeningControls = new Control[] { dgvBracket1 };
            btBracket2.OpeningControls = new Control[] { dgvBracket2 };
            // The report, top-result and top-report panes list their splitters as well, so pane
            // and splitter are governed together.
            btReportShow.OpeningControls = new Control[] { ppcReport, splitterResultsAndReports };
            btTopResultShow.OpeningControls = new Control[] { ppcTopResult, splitterResultsAndTopResults };
            btTopReportsShow.OpeningControls = new Control[] { dgvTopReport, splitterReportAndTopReport };
            btRivetFrame.OpeningControls = new Control[] { dgvRivetFrame };
            lbLever.OpeningControls = new Control[] { chbIsMinLever, nudInsulation, cbLeverSystem, cbLeverName };
        }

        /// <summary>
        /// Настройка длин стоек
        /// </summary>
        void SetLenghtVProfileTable()
        {
            #region Первый столбец
            // Ten rows and i from 0 to 69 give a 10×7 grid: column i/10, row i%10. For example,
            // i=27 goes to column 2, row 7 with value 2.7. Only 0.3 to 6.0 get values, and the
            // cells for i 0–2 and 61–69 are greyed out with no value.
            dgvLenghtsVProfiles.RowCount = 10;
            for (int i = 0; i < 70; i++)
            {
                if (i >= 3 && i <= 60)
                    dgvLenghtsVProfiles[i / 10, i % 10].Value = i / 10.0;
                else
                    dgvLenghtsVProfiles[i / 10, i % 10].Style.BackColor = Color.Gray;
            }
            // The Ctrl/Shift hint is shown only outside the Master edition, because
            // ReloadBySettings turns off MultiSelect there.
            if (!IsShortEdition)
            {
                for (int i = 0; i < dgvLenghtsVProfiles.RowCount; i++)
                {
                    foreach (DataGridViewCell item in dgvLenghtsVProfiles.Rows[i].Cells)
                    {
                        item.ToolTipText = "Для выбора нескольких длин " +
                            "используйте вспомогательные клавиши Ctrl и Shift";
                    }
                }
            }
            #endregion

            #region Второй столбец
            // The flag stays set after this method returns. In the shown code only
            // RebuildCommonData's finally block clears it.
            updating = true;
            dgvLenthConsoles.RowCount = 1;
            for (int i = 0; i < dgvLenthConsoles.ColumnCount; i++)
            {
                // A single row of console lengths: column 0 holds 0.1, column 4 holds 0.5, and so
                // on in steps of 0.1.
                dgvLenthConsoles[i, 0].Value = (i + 1) / 10.0;
            }
            if (!IsShortEdition)
            {
                foreach (DataGridViewCell item in dgvLenthConsoles.Rows[0].Cells)
                {
                    item.ToolTipText = "Для выбора нескольких длин " +
                        "используйте вспомогательные клавиши Ctrl и Shift";
                }
            }
            #endregion
        }

        /// <summary>
        /// Создание расчетного количества
        /// </summary>
        void CreateLbCalculatedCount()
        {
            // The count label is placed inside btReportShow and docked to its right edge.
            // BringToFront puts it first in the button's z-order, so it is drawn over the button's
            // other children.
            btReportShow.Controls.Add(lbCalculatedCount);
            lbCalculatedCount.Dock = DockStyle.Right;
            lbCalculatedCount.BringToFront();
            lbCalculatedCount.Font = new Font("Tahoma", 9.75f, FontStyle.Regular,
                GraphicsUnit.Point, ((byte)(204)));
        }

        /// <summary>
        /// Перестановка Видимости контролов
        /// </summary>
        void ReloadBySettings()
        {
            // Normative and schema-editing items are visible only outside the Master edition.
            lbNormative.Visible = lbUserParamBySNIP.Visible = separatorBySNiP.Visible =
                lbNoResultBySNiP.Visible = lbNoResultBySNiPLink.Visible =
                cmiEditSchema.Visible = cmiDensityCopy.Visible = !IsShortEdition;
            
            // lbNoResultBySNiP and lbNoResultBySNiPLink are assigned again here with the same
            // value. Multi-select on the length grid follows the edition.
            cMenuSelect.Enabled = lbNoResultBySNiP.Visible = lbNoResultBySNiPLink.Visible =
                btFrame.Visible = dgvLenghtsVProfiles.MultiSelect = btNoStandart.Visible = 
                lbNoResultNoStandart.Visible = lbNoResultNoStandartLink.Visible = !IsShortEdition;

            var settings = Settings<SettingsGlobal>.Instance;
            // The labels depend on IsWebConnect and IsNotFoundComputer. With a connection, a known
            // computer and no demo used, the demo and work activation labels show and the
            // registration label stays hidden. Without a connection only the video label is hidden
            // and lbNoInternet shows.
            lbRegisterComputer.Visible = settings.IsNotFoundComputer && settings.IsWebConnect;
            lbActivationDemo.Visible = !settings.DemoUsed && !settings.IsNotFoundComputer &&
                settings.IsWebConnect;
            lbActivationWork.Visible = !settings.IsNotFoundComputer && settings.IsWebConnect;
            lbActivationVideo.Visible = settings.IsWebConnect;
            lbNoInternet.Visible = !settings.IsWebConnect;

            warningService.ShowConsoleVariability(this, cData);

            // The optimizer and its related labels appear only in the Db, Dp and Pt editions.
            bool visibleOptimizer = settings.Edition == Edition.Db || settings.Edition == Edition.Dp ||
                settings.Edition == Edition.Pt;
            btOptimizer.Visible = separatorOptimizer.Visible = 
                lbNoResultOptimizer.Visible = lbNoResultOptimizerLink.Visible = visibleOptimizer;
        }

        /// <summary>
        /// The grids get their cell values from dgvService through CellValueNeeded. dgvRivetFrame
        /// is served by the rivet-brackets handler.
        /// </summary>
        void LoadDgvMethods()
        {
            dgvVProfiles.CellValueNeeded += dgvService.dgvVProfiles_CellValueNeeded;
            dgvIntermediateProfile.CellValueNeeded 
                += dgvService.dgvIntermediateProfile_CellValueNeeded;
            dgvResponsibility.CellValueNeeded 
                += dgvService.dgvResponsibility_CellValueNeeded;
            dgvHProfiles1.CellValueNeeded += dgvService.dgvHProfiles1_CellValueNeeded;
            dgvHProfiles2.CellValueNeeded += dgvService.dgvHProfiles2_CellValueNeeded;
            dgvTopProfiles.CellValueNeeded += dgvService.dgvTopProfiles_CellValueNeeded;
            dgvRivetTop.CellValueNeeded += dgvService.dgvRivetTop_CellValueNeeded;
            dgvWeight.CellValueNeeded += dgvService.dgvWeight_CellValueNeeded;
            dgvAnker1.CellValueNeeded += dgvService.dgvAnker1_CellValueNeeded;
            dgvAnker2.CellValueNeeded += dgvService.dgvAnker2_CellValueNeeded;
            dgvAnker1Wind.CellValueNeeded += dgvService.dgvAnker1Wind_CellValueNeeded;
            dgvAnker2Wind.CellValueNeeded += dgvService.dgvAnker2Wind_CellValueNeeded;
            dgvBracket1.CellValueNeeded += dgvService.dgvBracket1_CellValueNeeded;
            dgvBracket2.CellValueNeeded += dgvService.dgvBracket2_CellValueNeeded;
            dgvRivetFrame.CellValueNeeded += dgvService.dgvRivetBrackets_CellValueNeeded;
            dgvResult1.CellValueNeeded += dgvService.dgvResult1_CellValueNeeded;
            dgvResult2.CellValueNeeded += dgvService.dgvResult2_CellValueNeeded;
            dgvTopResult1.CellValueNeeded += dgvService.dgvTopResult1_CellValueNeeded;
            dgvTopResult2.CellValueNeeded += dgvService.dgvTopResult2_CellValueNeeded;
            dgvReport.CellValueNeeded += dgvService.dgvReport_CellValueNeeded;
            dgvTopReport.CellValueNeeded += dgvService.dgvTopReport_CellValueNeeded;
            // Adding or removing rows in either report grid refreshes the report manipulation
            // buttons.
            dgvReport.RowsAdded += (s, e) => { RebuildManipulationReportButtons(); };
            dgvReport.RowsRemoved += (s, e) => { RebuildManipulationReportButtons(); };
            dgvTopReport.RowsAdded += (s, e) => { RebuildManipulationReportButtons(); };
            dgvTopReport.RowsRemoved += (s, e) => { RebuildManipulationReportButtons(); };
        }

        /// <summary>
        /// Each optimizer callback turns the string it receives into an undoable command on
        /// model.CommonData, so optimizer choices can be undone like manual edits.
        /// </summary>
        void LoadOptimizer()
        {
            optimizer.VProfileChange = (str) =>
            {
                // The current selection is kept, minus any id that appears in the view list, and
                // then the new id is appended. For example, ids {A, B, C} with B and C in
                // VProfilesView and new id D give {A, D}.
                var newIds = new List<string>();
                newIds.AddRange(model.CommonData.VProfilesId);
                foreach (var profile in model.VProfilesView)
                    if (newIds.Contains(profile.Id))
                        newIds.Remove(profile.Id);
                newIds.Add(str);
                VProfilesCmd cmd = new VProfilesCmd(model.CommonData, newIds);
                undoManager.Execute(cmd);
            };
            // An equal step returns early, so no command with no change is pushed onto the undo
            // stack.
            optimizer.StepVProfileChange = (str) =>
            {
                var newStep = str.ToDouble();
                if (model.CommonData.StepVProfile == newStep)
                    return;
                StepVprofileCmd cmd = new StepVprofileCmd(model.CommonData, newStep);
                undoManager.Execute(cmd);
            };
            // Both horizontal-profile callbacks filter against the same HProfilesView list and
            // differ only in their id list and command.
            optimizer.HProfile1Change = (str) => 
            {
                var newIds = new List<string>();
                newIds.AddRange(model.CommonData.HProfiles1Id);
                foreach (var profile in model.HProfilesView)
                    if (newIds.Contains(profile.Id))
                        newIds.Remove(profile.Id);
                newIds.Add(str);
                HProfiles1Cmd cmd = new HProfiles1Cmd(model.CommonData, newIds);
                undoManager.Execute(cmd);
            };
            optimizer.HProfile2Change = (str) =>
            {
                var newIds = new List<string>();
                newIds.AddRange(model.CommonData.HProfiles2Id);
                foreach (var profile in model.HProfilesView)
                    if (newIds.Contains(profile.Id))
                        newIds.Remove(profile.Id);
                newIds.Add(str);
                HProfiles2Cmd cmd = new HProfiles2Cmd(model.CommonData, newIds);
                undoManager.Execute(cmd);
            };
            // As with the steps, an unchanged height creates no undo entry.
            optimizer.HeightsChange = (str) =>
            {
                var height = str.ToDouble();
                if (model.CommonData.Height == height)
                    return;
                HeightCmd cmd = new HeightCmd(model.CommonData, height);
                undoManager.Execute(cmd);
            };
            // Unlike the other callbacks this has no equality check. It always executes and
            // replaces the length selection with the single given length.
            optimizer.LenghtsVProfilesChange = (str) =>
            {
                var lenghts = new List<double> { str.ToDouble() };
                LenghtsCmd cmd = new LenghtsCmd(model.CommonData, lenghts);
                undoManager.Execute(cmd);
            };
            // The same keep, filter and append rule as for profiles, filtered against
            // Brackets1View.
            optimizer.Brackets1Change = (str) =>
            {
                var newIds = new List<string>();
                newIds.AddRange(model.CommonData.Brackets1Id);
                foreach (var profile in model.Brackets1View)
                    if (newIds.Contains(profile.Id))
                        newIds.Remove(profile.Id);
                newIds.Add(str);
                var cmd = new Bracket1Cmd(model.CommonData, newIds);
                undoManager.Execute(cmd);
            };
            optimizer.StepsHBrackets1Change = (str) =>
            {
                var newStep = str.ToDouble();
                if (model.CommonData.StepHBrackets1 == newStep)
                    return;
                var cmd = new StepHBrackets1Cmd(model.CommonData, newStep);
                undoManager.Execute(cmd);
            };
            // The same rule for the second bracket set, filtered against Brackets2View.
            optimizer.Brackets2Change = (str) =>
            {
                var newIds = new List<string>();
                newIds.AddRange(model.CommonData.Brackets2Id);
                foreach (var profile in model.Brackets2View)
                    if (newIds.Contains(profile.Id))
                        newIds.Remove(profile.Id);
                newIds.Add(str);
                var cmd = new Bracket2Cmd(model.CommonData, newIds);
                undoManager.Execute(cmd);
            };
            optimizer.StepsHBrackets2Change = (str) =>
            {
                var newStep = str.ToDouble();
                if (model.CommonData.StepHBrackets2 == newStep)
                    return;
                var cmd = new StepHBrackets2Cmd(model.CommonData, newStep);
                undoManager.Execute(cmd);
            };
        }
        #endregion

        #region Обновление UI        
        /// <summary>
        /// Re-reads cData from the model and refreshes every common-data control while updating is
        /// set. The finally block clears both flags and raises Rebuilded even when a step throws.
        /// </summary>
        void RebuildCommonData()
        {
            updating = true;
            try
            {
                cData = model.CommonData;
                // Anchors are rebuilt right after cData is taken from the model.
                RebuildAnkers();
                RebuildSystem();
                RebuildSubsystems();
                // The recalculation is started here, before the profile, wind, weight and bracket
                // controls below are refreshed.
                CalculateAsync();
                RebuildIntermediateProfile();
                RebuildTopProfiles();
                RebuildResponsibility();
                RebuildFrame();
                RebuildBracketsSchema();
                RebuildConsoles();
                RebuildWall();
                RebuildUserParamBySNIP();
                RebuildNoStandart();
                RebuildSettingsCalculation();

                RebuildVProfiles();
                RebuildHProfiles();
                RebuildWind();
                // If Height lies outside nudHeight's Minimum..Maximum range, the NumericUpDown
                // throws. The catch reports it, and every rebuild step after this line is skipped.
                nudHeight.Value = (decimal)cData.Height;
                RebuildIce();
                RebuildWeight();
                RebuildLever();
                RebuildLenghtVProfiles();
                RebuildBrackets();
                RebuildWashers();

                RebuildRivetBrackets();

                RebuildSystemTexts();
            }
            catch (Exception ex) { ReportException(ex); }
            finally { updating = updatingSubsystem = false;Rebuilded(this, EventArgs.Empty); }
        }

        void RebuildSystem()
        {
            // The system button shows the logo of the system currently held in cData.
            mbtSystem.Image = cData.SystemDB.Logo;
        }
        #endregion
    }
}
