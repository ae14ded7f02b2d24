/*
 * Keeps a toolbar of input-data buttons and menus in step with a calculation model and its
 * CommonData, for one of three hosts: the work form, the schema editor or the top schema editor.
 * Init stores the undo manager. A host-specific Reload stores its view model and picks the items
 * meant for that host, then calls Reload(model, cData). That overload builds the country model,
 * refills the edition and calculation-settings menus, and runs Rebuild, which reads cData into
 * checks, images and visibility group by group. Settings menu clicks go through the undo manager,
 * and their exceptions go to OnError.
 */
using MelteRio.BL.Countries;
using MelteRio.BL.Model;
using MelteRio.BL.Model.Other;
using MelteRio.Controls;
using MelteRio.Data;
using MelteRio.Data.Enums;
using MelteRio.Data.Interfaces;
using MelteRio.Drawing;
using MelteRio.Infrastructure.Editors;
using MelteRio.InputData;
using MelteRio.Services;
using MelteRio.Settings;
using MelteRio.Settings.Edit;
using MelteRio.Settings.Services;
using StatUs.UI.Controls.InputData;
using StatUs.UI.UndoRedo;
using StatUs.UI.UndoRedo.Commands.CommonData;
using StatUs.UI.UndoRedo.Commands.CommonData.ShowIce;
using StatUs.UI.UndoRedo.Commands.CommonData.ShowSeismic;
using StatUs.UI.UndoRedo.Commands.Ray.Consoles;
using StatUs.UI.UndoRedo.Commands.Ray.HProfiles;
using StatUs.UI.UndoRedo.Commands.Ray.MEditors;
using StatUs.UI.UndoRedo.Commands.Ray.System;
using StatUs.UI.UndoRedo.Commands.Ray.VProfile;
using StatUs.UI.UndoRedo.Commands.Schema;
using StatUs.UI.Views;
using StatUs.UI.Views.Data_base;
using StatUs.UI.Views.Settings;
using System;
using System.Linq;
using System.Windows.Forms;

namespace StatUs.UI.Controls
{
    public partial class InputDataToolStrip : UserControl
    {
        /// <summary>
        /// The host view models. Each host Reload overload sets one of them. Editor and iSchema try
        /// schemaVM first and fall back to topVM, so both are null when only the work form is
        /// loaded.
        /// </summary>
        WorkFormViewModel? mainVM;
        SchemaEditorViewModel? schemaVM;
        TopSchemaEditorViewModel? topVM;

        /// <summary>
        /// These are filled by Reload(model, cData). Most methods below use them with the
        /// null-forgiving operator, so that Reload must run before any rebuild step or menu
        /// handler.
        /// </summary>
        private MelteRio.BL.Model.Model? model;
        private CommonData? cData;
        private CountryModel? countryModel;
        private UndoRedoManager? undoManager;
        private readonly Already already = new Already();
        /// <summary>
        /// One filter form for each filter kind. Each is created once with the control and reused
        /// for every later opening.
        /// </summary>
        private readonly FrmFilter frmFilterProfiles = new FrmFilter();
        private readonly FrmFilter frmFilterBrackets = new FrmFilter();
        private readonly FrmFilter frmFilterExtenders = new FrmFilter();
        /// <summary>
        /// The items meant for the current host. The host Reload overloads replace this array
        /// before Reload(model, cData), so the set in use always matches the last host loaded.
        /// </summary>
        private ToolStripItem[]? visibleItems;

        private System.ComponentModel.IContainer? components = null;

        private ISchemaEditorBase? Editor => schemaVM?.SchemaEditor ?? topVM?.TopSchemaEditor;
        private ISchema? iSchema => schemaVM?.SchemaEditor?.Schema ?? topVM?.TopSchemaEditor?.TopSchema;
        /// <summary>
        /// The getter prefers the work form's edition and falls back to the global setting. The
        /// setter has no effect when there is no work form.
        /// </summary>
        private Edition Edition
        {
            get => mainVM?.WorkForm?.Edition ?? Settings<SettingsGlobal>.Instance.Edition;
            set
            {
                if (mainVM?.WorkForm != null)
                    mainVM.WorkForm.Edition = value;
            }
        }

        public InputDataToolStrip()
        {
            InitializeComponent();
        }

        public event EventHandler? Rebuilded;
        public event EventHandler? ChangeEdition;
        public event EventHandler? CenterClick;
        public event EventHandler? MaximizeClick;
        public event EventHandler<Exception>? Error;

        /// <summary>
        /// This must be called before any settings menu item is clicked, because the click handlers
        /// dereference undoManager without a null check.
        /// </summary>
        public void Init(UndoRedoManager undoManager)
        {
            this.undoManager = undoManager;
        }

        public void Reload(WorkFormViewModel workFormViewModel)
        {
            mainVM = workFormViewModel;
            // The work form set has the edition, calculation mode, wall, console and
            // SNIP-parameter buttons. It has no zone, display toggles, centering or undo/redo.
            visibleItems = new ToolStripItem[]
            {
                btSystem,
                btIsKner,
                btWind,
                btWindPlusMinus,
                btHasHProfile,
                btIce,
                btIsResponsibility,
                btIsSeismic,
                btIsFrame,
                btBracketsSchema,
                btWasherLocation,
                btIsMomentWeightInVProfile,
                btIsExtenders,
                btVProfileConsole,
                btIsManyBeam,
                btWall,
                btIsAnkerWind,
                btIsCeiling,
                btNoStandard,
                btUserParamBySNIP,
                btSettings,
                btFilter,
                btEdition,
                btCalcMode,
                btCountry,
            };
            Reload(workFormViewModel.Model, workFormViewModel.CommonData);
        }

        public void Reload(SchemaEditorViewModel schemaEditorViewModel)
        {
            schemaVM = schemaEditorViewModel;
            // The schema editor set drops edition, calculation mode, wall and console. It adds the
            // wind zone, formula/FEM, the display toggles, centering, maximize and undo/redo.
            visibleItems = new ToolStripItem[]
            {
                btSystem,
                btIsKner,
                btWind,
                btWindPlusMinus,
                btZone,
                btHasHProfile,
                btIce,
                btIsResponsibility,
                btIsSeismic,
                btIsFrame,
                btBracketsSchema,
                btWasherLocation,
                btIsMomentWeightInVProfile,
                btIsExtenders,
                btIsManyBeam,
                btIsAnkerWind,
                btIsCeiling,
                btNoStandard,
                btSettings,
                btFilter,
                btCountry,
                btFemFormula,
                lbFormulaVsFem,
                btShortDetailed,
                btShowSeismic,
                btShowIce,
                btIsShowValues,
                btIsShowBad,
                btMZeroShow,
                btCenter,
                btMaximize,
                btUndo,
                btRedo,
            };
            Reload(schemaEditorViewModel.Model, schemaEditorViewModel.CommonData);
        }

        public void Reload(TopSchemaEditorViewModel topSchemaEditorViewModel)
        {
            topVM = topSchemaEditorViewModel;

            // The top schema set uses btIsKnerTop and btIsWeight and leaves out the frame,
            // brackets, washers, extenders and many-beam buttons.
            visibleItems = new ToolStripItem[]
            {
                btSystem,
                btIsKnerTop,
                btWind,
                btWindPlusMinus,
                btZone,
                btIsWeight,
                btIce,
                btIsResponsibility,
                btIsSeismic,
                btIsCeiling,
                btNoStandard,
                btSettings,
                btCountry,
                btFemFormula,
                btShortDetailed,
                btShowSeismic,
                btShowIce,
                btIsShowValues,
                btIsShowBad,
                btCenter,
                btMaximize,
                btUndo,
                btRedo,
            };
            Reload(topSchemaEditorViewModel.Model, topSchemaEditorViewModel.CommonData);
        }
        /// <summary>
        /// The order matters here. countryModel must exist before Rebuild, because RebuildWind and
        /// RebuildIce dereference it. ReloadCalcSettings calls SetNormative on the new model before
        /// it builds the settings menu.
        /// </summary>
        public void Reload(MelteRio.BL.Model.Model model, CommonData cData)
        {
            this.model = model;
            this.cData = cData;
            countryModel = CountryModel.Factory(cData);

            ReloadGlobalSettings();
            ReloadDesignSettings();
            ReloadCalcSettings();
            Rebuild();
        }
        private void ReloadGlobalSettings()
        {
            // The edition picker shows only when the global edition is Edition._. The check marks
            // follow the effective Edition, which may come from the work form.
            btEdition.Visible = Settings<SettingsGlobal>.Instance.Edition == Edition._;
            btStandardEdition.Checked = Edition == Edition.Standard;
            btProfessionalEdition.Checked = Edition == Edition.Professional;
            btBusinessEdition.Checked = Edition == Edition.Business;
            btEdition.Text = Edition.ToString();

            Services.WarningService.ShowConsoleVariability(this, cData!);
            Services.WarningService.ShowMxMaxCommon(this);
            // These buttons are enabled when Edition compares at least equal to Professional in
            // the enum's order, so Business also enables them.
            btIsFrame.Enabled = btNoStandard.Enabled = btUserParamBySNIP.Enabled = Edition >= Edition.Professional;
        }
        private void ReloadDesignSettings()
        {
            RebuildAnkers();
        }
        private void ReloadCalcSettings()
        {
            // The dropdown is cleared first, so that repeated reloads, including the one after
            // editing, do not pile up duplicate items.
            btSettings.DropDownItems.Clear();
            model!.SetNormative();
            var settingsViewModels = Settings<SettingsCalculationList>.Instance.List.Select(s => new Services.SettingsCalculationViewModel(s)).ToList();

            // Если настройки не соответствую существующим в списке, то добавляем в список
            bool isExist = Settings<SettingsCalculationList>.Instance.List.Any(s => SettingsCalculationList.AreEqualsSettings(s, cData!.SettingsCalculation));
            if (!isExist)
            {
                // У текущей схемы нет настроек в списке, поэтому поместить нужно только в контекстное меню
                var clone = BinarySerializer.DeepCopy(cData!.SettingsCalculation);
                if (mainVM != null)
                {
                    clone.ShortName = "Настройки из файла";
                    clone.FullName = "Настройки из файла '" + mainVM.WorkForm?.FileName + "'";
                }
                else
                {
                    clone.ShortName = clone.FullName = "Настройки текущей схемы";
                }
                settingsViewModels.Insert(0, new Services.SettingsCalculationViewModel(clone));
            }

            // Each entry keeps its view model in Tag. A click applies those settings through
            // SettingsCalculateCmd in the undo manager, so the change can be undone.
            foreach (var vm in settingsViewModels)
            {
                FToolStripMenuItem tsmi = new FToolStripMenuItem()
                {
                    BackColor = System.Drawing.Color.FromArgb(50, 50, 50),
                    CheckOnClick = true,
                    DefaultForeColor = System.Drawing.Color.White,
                    ForeColor = System.Drawing.Color.White,
                    Image = StatUs.UI.Properties.Resources.Settings48,
                    ImageScaling = ToolStripItemImageScaling.None,
                    Size = new System.Drawing.Size(212, 54),
                    Text = vm.Settings.FullName,
                    Tag = vm,
                };
                btSettings.DropDownItems.Add(tsmi);
                tsmi.Click += (s2, e2) =>
                {
                    try
                    {
                        undoManager!.Execute(new SettingsCalculateCmd(cData!, vm.Settings));
                    }
                    catch (Exception exc)
                    {
                        OnError(exc);
                    }
                };
            }
            // A 1x1 separator splits the settings entries from the compare and edit actions.
            btSettings.DropDownItems.Add(new FToolStripSeparator()
            {
                BackColor = System.Drawing.SystemColors.ControlDarkDark,
                ForeColor = System.Drawing.SystemColors.Control,
                AutoSize = false,
                Size = new System.Drawing.Size(1, 1),
            });
            // Comparing needs at least two entries. For example, one saved entry plus the inserted
            // clone of the current settings gives two, so the item appears. The handler captures
            // this list, including any clone.
            if (settingsViewModels.Count > 1)
            {
                FToolStripMenuItem compare = new FToolStripMenuItem()
                {
                    BackColor = System.Drawing.Color.FromArgb(50, 50, 50),
                    CheckOnClick = false,
                    DefaultForeColor = System.Drawing.Color.White,
                    ForeColor = System.Drawing.Color.White,
                    Image = StatUs.UI.Properties.Resources.CompareSettings48,
                    ImageScaling = ToolStripItemImageScaling.None,
                    Size = new System.Drawing.Size(212, 54),
                    Text = "Сравнить настройки",
                    ToolTipText = "Перейти в окно сравнения групп настроек расчётов",
                };
                compare.Click += (sender, e) =>
                {
                    try
                    {
                        using (FrmCalcSettingsCompare frm = new FrmCalcSettingsCompare())
                        {
                            frm.Init(cData!, settingsViewModels.Select(s => s.Settings).ToList(), false);
                            frm.ShowDialog(this); // в методе окна происходит применение настроек.
                        }
                    }
                    catch (Exception exc)
                    {
                        OnError(exc);
                    }
                };
                btSettings.DropDownItems.Add(compare);
            }
            var edit = new FToolStripMenuItem()
            {
                BackColor = System.Drawing.Color.FromArgb(50, 50, 50),
                CheckOnClick = false,
                DefaultForeColor = System.Drawing.Color.White,
                ForeColor = System.Drawing.Color.White,
                Image = StatUs.UI.Properties.Resources.SettingsEdit48,
                ImageScaling = ToolStripItemImageScaling.None,
                Size = new System.Drawing.Size(212, 54),
                Text = "Редактировать настройки текущего расчёта",
                ToolTipText = "Редактировать настройки текущего расчёта",
            };
            edit.Click += (sender, e) =>
            {
                try
                {
                    // The dialog edits a deep copy, so a dialog that does not return Save leaves
                    // cData untouched. On Save the settings are applied through the undo manager.
                    // The menu is then rebuilt, so that edited settings matching no saved entry
                    // show up as the current-schema entry.
                    SettingsCalculationData newSettings = BinarySerializer.DeepCopy(cData!.SettingsCalculation);
                    using (FrmSettingsCalculationData frm = new FrmSettingsCalculationData(newSettings))
                    {
                        frm.ShowDialog(this);

                        if (frm.EditorDialogResult == EditorDialogResult.Save)
                        {
                            undoManager!.Execute(new SettingsCalculateCmd(cData!, frm.Settings));

                            ReloadCalcSettings();
                        }
                    }
                }
                catch (Exception exc)
                {
                    OnError(exc);
                }
            };
            btSettings.DropDownItems.Add(edit);

            // This is also called from Rebuild. It is called here because the edit handler reaches
            // only ReloadCalcSettings and not Rebuild.
            RebuildSettingsCalculation();
        }

        private void Rebuild()
        {
            // Skips all updates once the control is being torn down or is disposed.
            bool isDisposed = Disposing || IsDisposed;
            if (isDisposed)
                return;

            // The first step that throws ends the sequence, and later groups keep their old state.
            // The finally block still applies SetVisibleByFormType.
            try
            {
                RebuildSystem();
                RebuildKner();
                RebuildKnerTop();
                RebuildHProfiles();
                RebuildWind();
                RebuildWeight();
                RebuildIce();
                RebuildResponsibility();
                RebuildSeismic();
                RebuildFrame();
                RebuildBracketsSchema();
                RebuildWashers();
                RebuildMomentWeightInVProfile();
                RebuildExtenders();
                RebuildConsoles();
                RebuildInset();
                RebuildWall();
                RebuildAnkers();
                RebuildCeiling();
                RebuildNoStandard();
                RebuildUserParamBySnip();
                RebuildSettingsCalculation();
                RebuildFilters();
                RebuildCountry();
                RebuildCalcMode();
                RebuildFemFormula();
                RebuildWindZone();
                RebuildShowIce();
                RebuildShowSeismic();
                RebuildShowShortDetailed();
                RebuildShowSchemaMenu();
                RebuildShowMZero();
                RebuildUndoRedo();
            }
            catch (Exception exc)
            {
                OnError(exc);
            }
            finally
            {
                SetVisibleByFormType();
            }
        }

        private void RebuildSystem()
        {
            // The button image comes from the database storage for the SystemDB selected in cData.
            btSystem.Image = model!.AllDBStorage.GetImage<SystemDB>(cData!.SystemDB, true);
        }

        private void RebuildKner()
        {
            // The intermediate-profile menu matters only when a vertical profile exists. The
            // parent button counts as checked for any mode other than _none.
            bool visible = cData!.HasVProfile;
            if (visible)
            {
                IntermediateProfileMode mode = cData.IntermediateProfileMode;
                btKnerNo.Checked = mode == IntermediateProfileMode._none;
                btKnerAll.Checked = mode == IntermediateProfileMode._allHProfile;
                btKnerIndividual.Checked = mode == IntermediateProfileMode._eachHProfile;

                btIsKner.SetImageFromItem();
                SetChecked(btIsKner, mode != IntermediateProfileMode._none);
            }
            SetVisible(visible, btIsKner);
        }
        private void RebuildKnerTop()
        {
            // This applies only to the top schema host. The button is hidden while wind is off.
            if (topVM == null) return;
            bool visible = cData!.WindData.Mode != WindMode.Off;
            if (visible)
            {
                SetChecked(btIsKnerTop, topVM!.TopData.IsIntermediaWind);
            }
            SetVisible(visible, btIsKnerTop);
        }

        private void RebuildHProfiles()
        {
            var mode = cData!.HasHProfile;
            // The menu also shows when the subsystem forbids variable horizontal profiles but a
            // mode other than _none is already set, so that the current state stays visible.
            bool visible = cData!.SubSystemDB.IsVariableHProfile || mode != HProfilesMode._none;
            if (visible)
            {
                // кнопка «Отсутствуют»
                btHProfileNo.Checked = mode == HProfilesMode._none;
                // "None" can be chosen only when horizontal profiles are variable and the
                // calculation mode is not OnlyFlooring.
                btHProfileNo.Enabled = cData!.SubSystemDB.IsVariableHProfile
                    && cData.CalcMode != CalcMode.OnlyFlooring;

                btHProfileAll.Checked = mode == HProfilesMode._wallAndSections;
                btHProfile1.Checked = mode == HProfilesMode._wallSections;
                btHProfile2.Checked = mode == HProfilesMode._sections;
                btHProfileOnly.Checked = mode == HProfilesMode._wallSectionsOnly;
                btHProfileOnly1.Checked = mode == HProfilesMode._wallAndSectionsOnly;

                // Each other option is enabled if it is checked or profiles are variable. With a
                // fixed subsystem set to _sections, only btHProfile2 stays enabled, and "None" is
                // handled above.
                foreach (var item in btHasHProfile.DropDownItems)
                {
                    if (!(item is ToolStripMenuItem tsmi) || tsmi == btHProfileNo) continue;
                    tsmi.Enabled = tsmi.Checked | cData.SubSystemDB.IsVariableHProfile;
                }

                // The partial-section options btHProfile1 and btHProfile2 are hidden for a single
                // beam with _whichEach consoles, below Professional, or in OnlyClans mode.
                bool block = !cData.IsManyBeam
                    && cData.ConsolesVProfile == ConsoleProfile._whichEach;
                bool visible_b = Edition >= Edition.Professional
                    && cData.CalcMode != CalcMode.OnlyClans
                    && !block;
                SetVisible(visible_b, btHProfile1, btHProfile2);

                btHasHProfile.SetImageFromItem();
            }
            SetVisible(visible, btHasHProfile);
        }
        private void RebuildWind()
        {
            var wind = cData!.WindData;
            // The normative wind option is labeled with the country's load normative name, and its
            // tooltip repeats that name.
            btWindBySNiP.Text = countryModel!.LoadNormative.Name;
            btWindBySNiP.ToolTipText = $"Стандартный расчет ветровой нагрузки по {btWindBySNiP.Text}";

            // This local helper checks the option matching the current wind mode. It keeps the
            // option enabled if it is current, even when the country does not list that mode, so
            // the active choice never shows as disabled.
            void yc(FToolStripMenuItem btWind1, WindMode windMode)
            {
                btWind1.Checked = wind.Mode == windMode;
                btWind1.Enabled = btWind1.Checked || countryModel!.WindModes.Contains(windMode);
            }
            yc(btWindBySNiP, WindMode.Normative);
            yc(btWindCalc, WindMode.ByCalcCharacteristic);
            yc(btWindDeflect, WindMode.ByDeflectionDinamic);
            yc(btWindCalcAndDeflect, WindMode.CalcAndDeflection);
            yc(btWindCoefAero, WindMode.BySpread);
            yc(btWindOff, WindMode.Off);
            btWind.SetImageFromItem();

            // Plus/minus options appear only when the country offers more than one plus/minus mode
            // and wind is calculated. They stay hidden for Normative and Off.
            btWindPlusMinus.Visible = countryModel!.WindPlusMinusModes.Length > 1
                && (wind.Mode == WindMode.ByCalcCharacteristic
                || wind.Mode == WindMode.CalcAndDeflection
                || wind.Mode == WindMode.ByDeflectionDinamic
                || wind.Mode == WindMode.BySpread);
            btWindPlusAndMinus.Checked = wind.PlusMinusMode == WindPlusMinusMode._plusAndMinus;
            btWindPlusEqualMinus.Checked = wind.PlusMinusMode == WindPlusMinusMode._onlyPlus;
            btWindOnlyMinus.Checked = wind.PlusMinusMode == WindPlusMinusMode._onlyMinus;
            btWindPlusMinus.SetImageFromItem();
        }
        private void RebuildWeight()
        {
            // Weight exists only in the top schema host, which supplies TopData.
            if (topVM?.TopData == null) return;

            SetChecked(btIsWeight, topVM.TopData.IsWeight);
        }
        private void RebuildIce()
        {
            // Ice shows only when the country's calculation loads have the Ice flag. The three
            // checks never overlap: no ice, ice without details, or detailed ice.
            bool visible = countryModel!.CalculationLoads.HasFlag(MelteRio.Data.Enums.Load.Ice);
            if (visible)
            {
                IceData ice = cData!.IceData;
                btIceDetailed.Checked = cData.NeedIce && ice.IsDetailed;
                btIceIs.Checked = cData.NeedIce && ice.IsDetailed == false;
                btIceNo.Checked = cData.NeedIce == false;
                btIce.SetImageFromItem();
            }
            SetVisible(visible, btIce);
        }
        private void RebuildResponsibility()
        {
            SetChecked(btIsResponsibility, cData!.IsResponsibility);
        }
        private void RebuildSeismic()
        {
            // Visibility depends on the Seismic flag in the global Modules setting, not on cData.
            bool visible = Settings<SettingsGlobal>.Instance.Modules.HasFlag(Modules.Seismic);
            if (visible)
            {
                SetChecked(btIsSeismic, cData!.NeedSeismic);
            }
            SetVisible(visible, btIsSeismic);
        }

        private void RebuildFrame()
        {
            // Frame needs at least Professional and a model where the frame is variable. The image
            // swaps between dark and plain to mirror cData.IsFrame, along with the check state.
            bool visible = Edition >= Edition.Professional && model!.IsFrameVariable;
            if (visible)
            {
                btIsFrame.Image = cData!.IsFrame ? StatUs.UI.Properties.Resources.FrameDark : StatUs.UI.Properties.Resources.Frame;
                SetChecked(btIsFrame, cData.IsFrame);
            }
            SetVisible(visible, btIsFrame);
        }
    }
}
