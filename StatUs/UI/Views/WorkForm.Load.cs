/*
 * Sets up a calculation work window: the constructor builds a fresh Model, caches its common and
 * report data, subscribes to settings and data-store reloads, hooks undo notifications, and wires
 * controls, grids and menus. Every reload subscription goes through Reload, which does nothing
 * before the window handle exists or after closing, and reports each action's failure separately.
 * A new file also gets the saved panel states and personal report fields, and all views are
 * rebuilt; a cloned file is auto-saved at once. The edition decides which buttons and panels show,
 * and the calculation-settings menu lists the settings sets plus the file's own set when it
 * matches none of them.
 */
using MelteRio.BL.Model;
using MelteRio.Controls;
using MelteRio.Controls.FButton;
using MelteRio.Data;
using MelteRio.Data.Enums;
using MelteRio.Services;
using MelteRio.Settings;
using MelteRio.UI;
using MelteRio.UI.Services;
using SourceGrid2;
using StatUs.UI.Controls;
using StatUs.UI.Services;
using StatUs.UI.UndoRedo;
using StatUs.UI.UndoRedo.Commands.CommonData;
using StatUs.UI.UndoRedo.Commands.ReportData;
using StatUs.UI.UndoRedo.Commands.Reports;
using StatUs.UI.Views.Data_base;
using StatUs.UI.Views.Settings;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace StatUs.UI.Views
{
    public sealed partial class WorkForm : Form, IWorkForm, IHasModel, IFormHasFile
    {
        public Model Model { get; }
        /// <summary>
        /// Calls Factory with the current cData on every read, so after undo or a reload replaces
        /// cData the country rules follow it; the weight section's opening lambda reads it each
        /// time it runs.
        /// </summary>
        private MelteRio.BL.Countries.CountryModel CountryModel
        {
            get
            {
                return MelteRio.BL.Countries.CountryModel.Factory(cData);
            }
        }
        /// <summary>
        /// Each event starts with an empty handler, so it can be raised without a null check.
        /// </summary>
        public event EventHandler Rebuilded = (a, b) => { };
        public event EventHandler<Schema[]> AddingReportsToOtherFile = (a, b) => { };
        public event EventHandler<TopSchema> AddingTopReportToOtherFile = (a, b) => { };
        public event EventHandler<TopSchema> AddingUnderWindowReportToOtherFile = (a, b) => { };
        public event EventHandler<Schema> CalculatingFromSchemaToNewFile = (a, b) => { };
        public event EventHandler<DuplicateEventArgs> DuplicateFormConflictReport = new EventHandler<DuplicateEventArgs>((a, b) => { });
        /// <summary>
        /// Executes the undoable commands; LoadUndo turns its change events into rebuilds and
        /// auto-saves.
        /// </summary>
        readonly UndoRedoManager undoManager = new UndoRedoManager();
        int savedFilePoint = 0;
        /// <summary>
        /// Counts undoable actions since the last auto-save; the Changed handler raises it before
        /// asking AutoSaveService.CanSave and resets it to 0 only after a save.
        /// </summary>
        int actionCountAfterAutoSave = 0;
        public Edition Edition { get => edition; set => edition = value; }
        /// <summary>
        /// Checked by Reload and ReloadCalcSettings so that settings events arriving after the form
        /// closes are ignored.
        /// </summary>
        bool isClosed = false;
        bool isAlreadyFilterWarning = false;
        readonly FrmFilter frmFilterProfiles = new FrmFilter();
        readonly FrmFilter frmFilterBrackets = new FrmFilter();
        readonly FrmFilter frmFilterExtenders = new FrmFilter();
        private IContainer components = null;

        public WorkForm(string fileName, FileCategory fileCategory)
        {
            try
            {
                // building stays true for the whole construction, and the finally block clears it
                // even when a step throws and Error handles the exception.
                building = true;
                InitializeComponent();
                // Only direct children of pnCommonData are visited, so a NumericUpDown nested
                // inside another container keeps its designer maximum.
                foreach (Control c in pnCommonData.Controls)
                {
                    var nud = c as NumericUpDown;
                    if (nud != null) nud.Maximum = 999999; 
                }
                tbDistrictBuilding.AutoCompleteCustomSource.AddRange(StatUs.UI.Properties.Resources.DistrictBuildings_ru_Ru.Split('\n'));
                FileName = fileName;
                // A new file shows only its name without extension as the title; the other
                // categories show the fileName string as given.
                Text = fileCategory == FileCategory.New ? Path.GetFileNameWithoutExtension(fileName) : fileName;
                
                Model = new Model();
                // model, cData and reportData are cached references into the new Model; cData is
                // reassigned later when undo replaces the common data.
                model = Model;
                cData = model.CommonData;
                reportData = Model.ReportData;
                Model.ReportProgressChanged += ProgressReportChange;

                // The design settings are applied once right away, because the Reloaded
                // subscription only fires on later reloads.
                Settings<SettingsDesign>.Instance.Reloaded += (s, e) => Reload(ReloadDesignSettings);
                ReloadDesignSettings();
                Settings<SettingsCalculationList>.Instance.Reloaded += (s, e) => Reload(ReloadCalcSettings);
                Settings<SettingsReportList>.Instance.Reloaded += (s, e) => Reload(ReloadReportToWordButtons);
                Settings<SettingsCommon>.Instance.Reloaded += (s, e) => Reload(Calculate);
                // Invoke runs the edition and license handler on the form's own thread, and passes
                // the event args so it can compare old and new settings.
                Settings<SettingsGlobal>.Instance.Reloaded += (s, e) => Reload(() => Invoke(new Action(() => ReloadGlobalSettings(e))));
                
                // Reload runs these in order, so the model reloads before Rebuild; if Model.Reload
                // throws, Error reports it and Rebuild still runs.
                Dal.Reloaded += (s, e) => Reload(() => Model.Reload(), Rebuild);

                // Must be created before LoadDgvMethods, which binds grid events to this service's
                // handlers.
                dgvService = new DgvService(Model, null, this);
                // A report schema counts as selected in gridReports exactly when its IgnoreReport
                // flag is false.
                gridReports.IsSelected = schema => !schema.IgnoreReport;
                LoadUndo();
                ControlMethods.AutoHeightButtons(pnCommonData);

                // Opening controls are assigned before the new-file branch applies the saved
                // Opened states to the same buttons.
                SetOpeningControls();
                CreateLbCalculatedCount();
                ReloadGlobalSettings();
                LoadDgvMethods();
                LoadModulesProblem();
                ReloadReportToWordButtons();
                // Set before the clone auto-save below, which passes FileCategory to
                // AutoSaveService.
                FileCategory = fileCategory;
                // Only new files load the saved panel states and personal report fields and
                // rebuild everything here; other categories skip this branch.
                if (fileCategory == FileCategory.New)
                {
                    LoadVisibleControlState();

                    LoadPersonalData();
                    Rebuild();
                    RebuildReportData();
                    RebuildReports();
                }
                if (fileCategory == FileCategory.Clone)
                {
                    // A clone is written to auto-save right away under the Clone category.
                    AutoSaveService.Save(GetFile(), FileCategory);
                }
                // Runs for every category, so the settings menu always reflects the file's
                // calculation settings.
                ReloadCalcSettings();
            }
            catch (Exception exp)
            {
                // Exceptions are reported, not rethrown, so the constructor still returns a form
                // even if a step failed.
                Error(exp);
            }
            finally
            {
                building = false;
            }
        }

        /// <summary>
        /// Runs the actions in the given order. It returns without doing anything while the handle
        /// is not created or after the form is closed, and it skips null entries. Each action has
        /// its own try block: for example, if the first of two actions throws, Error gets the
        /// exception and the second still runs.
        /// </summary>
        void Reload(params Action[] actions)
        {
            if (!this.IsHandleCreated)
                return;
            if (isClosed)
                return;
            foreach (var action in actions)
            {
                try
                {
                    if (action == null)
                        continue;
                    action();
                }
                catch (Exception exp)
                {
                    Error(exp);
                }
            }
        }
        /// <summary>
        /// With null args everything is refreshed. Otherwise it refreshes only when the license
        /// status or the edition changed, and copies the edition only in the second case. For
        /// example, old Demo and new Standard sets Edition to Standard, then updates the controls
        /// and recalculates.
        /// </summary>
        void ReloadGlobalSettings(Settings<SettingsGlobal>.SettingsReloadEventArgs e)
        {
            if (e == null || e.OldSettings.IsSuccessLicense != e.NewSettings.IsSuccessLicense
                || e.OldSettings.Edition != e.NewSettings.Edition)
            {
                if (e != null && e.OldSettings.Edition != e.NewSettings.Edition)
                    Edition = e.NewSettings.Edition;
                ReloadGlobalSettings();
                Calculate();
            }
        }
        void ReloadGlobalSettings()
        {
            var global = Settings<SettingsGlobal>.Instance;

            licenseProblemView.Rebuild(Calculate);

            // btEdition follows the global edition, while the three checked buttons and the rest
            // of this method follow this form's Edition.
            btEdition.Visible = global.Edition == Edition.Demo;
            btStandardEdition.Checked = Edition == Edition.Standard;
            btProfessionalEdition.Checked = Edition == Edition.Professional;
            btBusinessEdition.Checked = Edition == Edition.Business;
            btEdition.Text = Edition.ToString();

            WarningService.ShowConsoleVariability(this, cData);
            WarningService.ShowMxMaxCommon(this);
            // Schema menu items appear only from Standard upward; all edition gates here compare
            // Edition with >=.
            foreach (ToolStripMenuItem item in menuSchema.Items)
            {
                item.Visible = Edition >= Edition.Standard;
            }
            pnNoResultOptimizer.Visible = miCalcOptimizer.Visible = separatorSettings.Visible = Edition >= Edition.Business;
            // The chained assignment leaves the Professional-or-higher flag in the local edition,
            // which the next line reuses.
            var edition = btNoStandard.Visible = pnNoResultNoStandart.Visible = btFrame.Visible = Edition >= Edition.Professional;
            pnNoResultBySNiP.Visible = btUserParamBySNIP.Visible = separatorBySNiP.Visible = edition;
            // Below Professional the responsibility button still shows when
            // SettingsCommon.IsResponsibilityInStandard is set.
            btIsResponsibility.Visible = Edition >= Edition.Professional || Settings<SettingsCommon>.Instance.IsResponsibilityInStandard;
            btCommonDataCollapse.Visible = splitterResultsAndReports.Visible =
                btIce.Visible = miAnyConsole.Visible = Edition >= Edition.Standard;
            // The ice area coefficient needs all three conditions: ice mode not Off, detailed ice
            // data, and at least Standard.
            lbIceAreaCoef.Visible = nudIceAreaCoef.Visible = cData.IceData.Mode != IceMode.Off
                 && cData.IceData.IsDetailed && Edition >= Edition.Standard;
            // Uses the global settings edition rather than this form's Edition.
            btMiniEditor.Visible = Settings<SettingsGlobal>.Instance.Edition >= Edition.Professional;
        }
        void ReloadDesignSettings()
        {
            RebuildAnkers();
            RebuildBrackets();
            RebuildLever();
            // {0} is the plural weight-bracket text and {1} the plural wind-bracket text, both
            // lowercased; for example "A" and "B" give "Кронштейны: Все a/ a и b".
            btBracketsSchemaChange.ToolTipText = MelteRio.SB.F("Кронштейны: Все {0}/ {0} и {1}",
                Settings<SettingsDesign>.Instance.WeightBracketTextMany.ToLower(),
                Settings<SettingsDesign>.Instance.WindBracketTextMany.ToLower());
            btAllWeightBrackets.Text = @"Все " + Settings<SettingsDesign>.Instance.WeightBracketTextMany.ToLower();
            btOneWeightBrackets.Text = @"Один " + Settings<SettingsDesign>.Instance.WeightBracketText.ToLower()
                + @", остальные " + Settings<SettingsDesign>.Instance.WindBracketTextMany.ToLower();
            
            // Only in the one-color theme are direct children of pnCommonData recolored; when the
            // theme is off, nothing here resets the colors.
            if (Settings<SettingsColors>.Instance.IsOneColorMainTheme)
            {
                foreach (Control control in pnCommonData.Controls)
                {
                    {
                        var c = control as FButton;
                        if (c != null)
                        {
                            c.BackColor = SystemColors.ControlLight;
                        }
                    }
                    {
                        var c = control as ComboBoxTextAlign;
                        if (c != null)
                            c.BackColor = c.FrontColor = Color.White;
                    }
                    {
                        var c = control as FNumericUpDown;
                        if (c != null)
                            c.BackColor = Color.White;
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the settings dropdown from scratch: it clears it, adds one checkable item per
        /// settings set, a separator, an optional compare item and an edit item, then refreshes the
        /// settings views.
        /// </summary>
        void ReloadCalcSettings()
        {
            if (isClosed)
                return;
            btSettings.DropDownItems.Clear();
            Model.SetNormative();
            var settingsViewModels = Settings<SettingsCalculationList>.Instance.List.Select(s => new SettingsCalculationViewModel(s)).ToList();
            // True when the file's current settings equal none of the listed sets; the file's own
            // settings are then put first, so a list of one set gives two entries.
            var firstNotEq = !Settings<SettingsCalculationList>.Instance.List.Any(s => SettingsCalculationList.AreEqualsSettings(s, cData.SettingsCalculation));
            if (firstNotEq)
            {
                var newDefault = BinarySerializer.DeepCopy(cData.SettingsCalculation);
                newDefault.ShortName = "Настройки из файла";
                newDefault.FullName = "Настройки из файла '" + FileName + "'";
                settingsViewModels.Insert(0, new SettingsCalculationViewModel(cData.SettingsCalculation));
            }
            foreach (var vm in settingsViewModels)
            {
                var item = new FToolStripMenuItem
                {
                    BackColor = Color.FromArgb(50, 50, 50),
                    CheckOnClick = true,
                    DefaultForeColor = Color.White,
                    ForeColor = Color.White,
                    Image = Properties.Resources.Settings48,
                    ImageScaling = ToolStripItemImageScaling.None,
                    Size = new Size(212, 54),
                    Text = vm.Settings.FullName,
                    Tag = vm,
                };
                btSettings.DropDownItems.Add(item);
                // Each item's lambda captures that iteration's vm. Clicking sends the change
                // through undoManager, so it can be undone and raises CommonDataChanged.
                item.Click += (s2, e2) =>
                {
                    try
                    {
                        undoManager.Execute(new SettingsCalculateCmd(vm.Settings, cData));
                    }
                    catch (Exception exp)
                    {
                        Error(exp);
                    }
                };
            }
            btSettings.DropDownItems.Add(new FToolStripSeparator
            {
                BackColor = SystemColors.ControlDarkDark,
                ForeColor = SystemColors.Control,
                AutoSize = false,
                Size = new Size(1, 1),
            });
            // Comparing only makes sense with at least two sets; the dialog gets the settings
            // captured when this menu was built.
            if (settingsViewModels.Count > 1)
            {
                var compareSettings = new FToolStripMenuItem()
                {
                    BackColor = Color.FromArgb(50, 50, 50),
                    CheckOnClick = false,
                    DefaultForeColor = Color.White,
                    ForeColor = Color.White,
                    Image = Properties.Resources.CompareSettings48,
                    ImageScaling = ToolStripItemImageScaling.None,
                    Size = new Size(212, 54),
                    Text = "Сравнить настройки",
                    ToolTipText = "Перейти в окно сравнения групп настроек расчётов",
                };
                compareSettings.Click += (sender, e) =>
                {
                    try
                    {
                        using (var frm = new FrmSettingsCalculationCompare())
                        {
                            frm.Init(cData, settingsViewModels.Select(s => s.Settings).ToList());
                            frm.ShowDialog(this);
                        }
                    }
                    catch (Exception exp)
                    {
                        Error(exp);
                    }
                };
                btSettings.DropDownItems.Add(compareSettings);
            }
            var editCurrentHeader = new FToolStripMenuItem()
            {
                BackColor = Color.FromArgb(50, 50, 50),
                CheckOnClick = false,
                DefaultForeColor = Color.White,
                ForeColor = Color.White,
                Image = Properties.Resources.SettingsEdit48,
                ImageScaling = ToolStripItemImageScaling.None,
                Size = new Size(212, 54),
                Text = "Редактировать настройки текущего расчёта",
                ToolTipText = "Редактировать настройки текущего расчёта",
            };
            editCurrentHeader.Click += (sender, e) =>
            {
                try
                {
                    // The editor works on a deep copy, so closing without Save leaves cData
                    // unchanged. On Save the command applies the edited settings and the menu is
                    // rebuilt by calling this method again.
                    var cpy = BinarySerializer.DeepCopy(cData.SettingsCalculation);
                    using (var frm = new FrmSettingsCalculationData(cpy))
                    {
                        frm.ShowDialog(this);
                        if (frm.EditorDialogResult == EditorDialogResult.Save)
                        {
                            undoManager.Execute(new SettingsCalculateCmd(frm.Settings, cData));
                            ReloadCalcSettings();
                        }
                    }
                }
                catch (Exception exp)
                {
                    Error(exp);
                }
            };
            btSettings.DropDownItems.Add(editCurrentHeader);
            RebuildSettingsCalculation();
            // Refills the lvSettings list view from the current common data after the menu is
            // rebuilt.
            new SettingViewFiller(lvSettings).Rebuild(cData);
        }
        void LoadUndo()
        {
            // cData is read again from model.CommonData before rebuilding, because undo or redo
            // can replace that object.
            undoManager.CommonDataChanged += (s, e) => { cData = model.CommonData; Rebuild(); };
            undoManager.ReportDataChanged += (s, e) => RebuildReportData();
            undoManager.ReportsChanged += (s, e) => RebuildReports();
            undoManager.Changed += (s, e) =>
            {
                try
                {
                    // With the pre-increment the first action after a save is counted as 1; the
                    // counter resets only when a save actually happens.
                    if (AutoSaveService.CanSave(++actionCountAfterAutoSave))
                    {
                        AutoSaveService.Save(GetFile(), FileCategory);
                        actionCountAfterAutoSave = 0;
                    }
                }
                catch (Exception exp)
                {
                    Error(exp);
                }
            };
        }
        void LoadVisibleControlState()
        {
            // Loads the stored panel open states into the model and applies them to the buttons.
            Model.VisibleControlState = VisibleControlState.Load();
            SetVisibleControlState();
        }
        void LoadPersonalData()
        {
            // Only author, post, company, logo and city-year are copied from the stored "Report"
            // app-data file; the other report fields keep their defaults, and nothing changes when
            // the file is absent.
            if (BinarySerializer.AppDataFileExists("Report"))
            {
                var report = BinarySerializer.LoadFromAppData<ReportData>("Report");
                reportData.AuthorName = report.AuthorName;
                reportData.PostAuthor = report.PostAuthor;
                reportData.Company = report.Company;
                reportData.LogoCompany = report.LogoCompany;
                reportData.CityYear = report.CityYear;
            }
        }
        void SetVisibleControlState()
        {
            var v = Model.VisibleControlState;
            // Without a stored state the buttons keep their designer Opened values.
            if (v == null)
                return;
            btMaterials.Opened = v.MaterialsOpened;
            btVProfile.Opened = v.VProfilesOpened;
            btIntermediate.Opened = v.IntermediaProfileOpened;

            btResponsibility.Opened = v.ResponsibilityOpened;
            btHProfile1.Opened = v.HProfiles1Opened;
            btHProfile2.Opened = v.HProfiles2Opened;
            btWindMain.Opened = v.WindOpened;
            btWeight.Opened = v.WeightOpened;
            btLengthsVProfiles.Opened = v.LengthsOpened;
            btLengthConsoles.Opened = v.LengthConsolesOpened;
            btAnker1.Opened = v.Anker1Opened;
            btAnker1Wind.Opened = v.Anker1WindOpened;
            btAnker2.Opened = v.Anker2Opened;
            btAnker2Wind.Opened = v.Anker2WindOpened;
            btBracket1.Opened = v.Bracket1Opened;
            btBracket2.Opened = v.Bracket2Opened;
            btExtenders.Opened = v.ExtenderOpened;
            btRivetFrame.Opened = v.RivetFrameOpened;
            btReportShow.Opened = v.ReportOpened;
        }
        /// <summary>
        /// Each button gets a lambda, so its control set is built when it is requested; the weight
        /// button's set depends on CountryModel.HasWeightCoef at that moment.
        /// </summary>
        void SetOpeningControls()
        {
            btCommonDataCollapse.OpeningControls = () => new Control[] { tcInputData, splitterCommonData };
            btMaterials.OpeningControls = () => new Control[] { gridAlloySets };
            btVProfile.OpeningControls = () => new Control[] { gridVProfiles };
            btResponsibility.OpeningControls = () => new Control[] { gridResponsibility };
            btHProfile1.OpeningControls = () => new Control[] { gridHProfiles1 };
            btHProfile2.OpeningControls = () => new Control[] { gridHProfiles2 };
            btWindMain.OpeningControls = () => new Control[] { lbWindDistrict, cbWindDistrict, lbWindLand, cbWindLand };
            btWeight.OpeningControls = () =>
            {
                return CountryModel.HasWeightCoef ?
                new Control[] { lbWeightCoef, nudWeightCoef, pnFacing }
                :
                new Control[] { pnFacing };
            };
            btAnker1.OpeningControls = () => new Control[] { gridAnkers1 };
            btAnker1Wind.OpeningControls = () => new Control[] { gridAnkers1Wind };
            btAnker2.OpeningControls = () => new Control[] { gridAnkers2 };
            btAnker2Wind.OpeningControls = () => new Control[] { gridAnkers2Wind };
            btLengthsVProfiles.OpeningControls = () => new Control[] { gridVPLength };
            btLengthConsoles.OpeningControls = () => new Control[] { gridVPLengthConsoles };
            btBracket1.OpeningControls = () => new Control[] { gridBrackets1 };
            btBracket2.OpeningControls = () => new Control[] { gridBrackets2 };
            btExtenders.OpeningControls = () => new Control[] { dgvExtenders };
            btReportShow.OpeningControls = () => new Control[] { ppcReport, splitterResultsAndReports };
            btRivetFrame.OpeningControls = () => new Control[] { gridRivets };
        }
        void CreateLbCalculatedCount()
        {
            // The count label is placed inside the report button, docked to its right edge;
            // BringToFront puts it first in the docking order.
            btReportShow.Controls.Add(lbCalculatedCount);
            lbCalculatedCount.Dock = DockStyle.Right;
            lbCalculatedCount.BringToFront();
            lbCalculatedCount.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 204);
        }
        void LoadDgvMethods()
        {
            // Extender and mini-result cell values come from dgvService on demand through
            // CellValueNeeded.
            dgvExtenders.CellValueNeeded += dgvService.dgvExtenders_CellValueNeeded;
            dgvExtenders.DataError += dgvService.dgv_DataError;
            // Changing the selection in any of the three report grids, or switching the report
            // tab, refreshes the report buttons.
            gridReports.Selection.SelectionChange += (s, e) => RebuildReportButtons();
            gridTopReports.Selection.SelectionChange += (s, e) => RebuildReportButtons();
            gridUnderWindowReports.Selection.SelectionChange += (s, e) => RebuildReportButtons();
            tcReports.SelectedIndexChanged += (s, e) => RebuildReportButtons();
            // A report dropped onto a grid is added to that grid's list: plain, top or
            // under-window.
            gridReports.DragDropping += (s, report) => AddReport(report);
            gridTopReports.DragDropping += (s, report) => AddTopReport(report);
            gridUnderWindowReports.DragDropping += (s, report) => AddUnderWindowReport(report);
            dgvMiniResult.CellValueNeeded += dgvService.dgvMiniResult_CellValueNeeded;
        }
    }
}
