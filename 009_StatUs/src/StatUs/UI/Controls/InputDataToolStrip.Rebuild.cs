/*
 * Synchronises the toolbar with the current calculation data (`cData`), the model's view lists,
 * the schema editor and the undo manager. Most Rebuild methods first work out whether a drop-down
 * or button applies in the current state. Only when it does do they set checked flags, captions
 * and the drop-down image; `SetVisible` is called last with the same flag. `SetVisibleByFormType`
 * hides every top-level item except a fixed set and `visibleItems`. The click handlers turn user
 * choices into undo commands run through `undoManager`, skipping commands that would change
 * nothing, and send exceptions to `OnError`.
 */
using MelteRio.BL.Countries;
using MelteRio.Data;
using MelteRio.Data.Enums;
using MelteRio.Data.Filter;
using MelteRio.Services;
using StatUs.BL.Calculators.Steel.Ext;
using StatUs.UI.UndoRedo.Commands;
using StatUs.UI.UndoRedo.Commands.CommonData;
using System;
using System.Linq;
using System.Windows.Forms;

namespace StatUs.UI.Controls
{
    public partial class InputDataToolStrip : UserControl
    {
        /// <summary>
        /// Child items are only updated when the selector will be shown, so a hidden selector keeps
        /// whatever checks it had from an earlier rebuild.
        /// </summary>
        void RebuildBracketsSchema()
        {
            // Four conditions must all hold. The mode is not MaxVStep, the subsystem allows a
            // variable schema, there is no ceiling, and either several spans per floor are used or
            // the console profile is not Between. Example: Standard mode, variable schema,
            // ConsolesVProfile None, no ceiling gives visible. The same data with profile Between
            // and IsManyBeam false gives hidden.
            var visible = cData.CalcMode != CalcMode.MaxVStep
                && cData.SubSystemDB.IsVariableBracketsSchema 
                && (cData.ConsolesVProfile != ConsoleProfile.Between || cData.IsManyBeam) && !cData.IsCeiling;
            if (visible)
            {
                // The two items work as a radio pair driven by the single `AreAllWeightBrackets`
                // flag, so exactly one of them is checked.
                btBracketsSchemaAllWeight.Checked = cData.AreAllWeightBrackets;
                btBracketsSchemaOneWeight.Checked = !cData.AreAllWeightBrackets;
                btBracketsSchema.SetImageFromItem();
            }
            SetVisible(visible, btBracketsSchema);
        }
        void RebuildWashers()
        {
            // `WashersView` being null counts as zero washers, so a null or single-washer list
            // hides the selector. This condition reads the subsystem's own `AreAllWeightBrackets`,
            // not `cData.AreAllWeightBrackets` as the bracket schema does.
            var visible = (model.WashersView?.Length ?? 0) > 1 && cData.SubSystemDB.IsVariableWasherLocation && !cData.SubSystemDB.AreAllWeightBrackets;
            if (visible)
            {
                // Each item is checked only for its own `WasherLocation` value, so any other
                // location leaves both unchecked.
                btWasherLocationOnAll.Checked = cData.SubSystemDB.WasherLocation == WasherLocation.UnderBracketAll;
                btWasherLocationOnlyWeight.Checked = cData.SubSystemDB.WasherLocation == WasherLocation.UnderBracketWeight;
                btWasherLocation.SetImageFromItem();
            }
            SetVisible(visible, btWasherLocation);
        }
        void RebuildMomentWeightInVProfile()
        {
            // While the distribution flag is on, the toggle stays visible whatever the profiles
            // are. Otherwise it needs a vertical profile, no ceiling, and at least one vertical
            // profile with Hx > 0.
            var visible = cData.IsDistWeightToVProfile || (cData.HasVProfile && !cData.IsCeiling && model.VProfilesView.Any(p => p.Hx > 0));
            if (visible)
            {
                SetChecked(btIsMomentWeightInVProfile, cData.IsDistWeightToVProfile);
                // The warning service is called on every rebuild in which the toggle is visible,
                // not only when the flag changes.
                Services.WarningService.ShowDistWeightToVProfile(this, model);
            }
            SetVisible(visible, btIsMomentWeightInVProfile);
        }
        void RebuildExtenders()
        {
            // The toggle is hidden whenever the model offers no extenders. Its checked state comes
            // from the subsystem, not from `cData` directly.
            var visible = model.ExtendersView.Any();
            if(visible)
            {
                SetChecked(btIsExtenders, cData.SubSystemDB.IsExtenders);
            }
            SetVisible(visible, btIsExtenders);
        }
        void RebuildConsoles()
        {
            var visible = cData.CalcMode != CalcMode.MaxVStep;
            if(visible)
            {
                // `type` is a local copy used only for display; `cData.ConsolesVProfile` itself is
                // left unchanged. Example: Mini mode with Betwin is shown as Only. In many-beam
                // mode Betwin is shown as None. In both cases the any-console item ends up
                // unchecked.
                var type = cData.ConsolesVProfile;
                if (cData.CalcMode == CalcMode.Mini && type == ConsoleProfile.Betwin) type = ConsoleProfile.Only;
                if (cData.IsManyBeam && type == ConsoleProfile.Betwin) type = ConsoleProfile.None;
                btVProfileAnyConsole.Visible = cData.CalcMode != CalcMode.Mini;
                btVProfileBetweenFloor.Checked = type == ConsoleProfile.Between;
                btVProfileNoConsole.Checked = type == ConsoleProfile.None;
                btVProfileOnlyConsole.Checked = type == ConsoleProfile.Only;
                btVProfileAnyConsole.Checked = type == ConsoleProfile.Betwin;
                // In many-beam mode the only-console option is removed, and the next two captions
                // change meaning to span counts.
                btVProfileOnlyConsole.Visible = !cData.IsManyBeam;
                // Many-beam mode relabels the Between item as one span per floor and the None item
                // as several spans per floor.
                btVProfileBetweenFloor.Text = cData.IsManyBeam ? "Один пролёт на этаж" : "Крепление только в межэтажные перекрытия";
                btVProfileNoConsole.Text = cData.IsManyBeam ? "Несколько пролётов на этаж" : "Крепление в межэтажные перекрытия с возможными промежуточными кронштейнами";
                btVProfileConsole.SetImageFromItem();
                // The any-console item and its separator get their final visibility together. Both
                // are hidden in many-beam mode or Mini mode, matching the remapping of Betwin
                // above.
                btVProfileAnyConsole.Visible = sepVPConsole.Visible = !cData.IsManyBeam && cData.CalcMode != CalcMode.Mini;
            }
            SetVisible(visible, btVProfileConsole);
        }
        void RebuildInset()
        {
            // `CanManyBeam` alone decides whether the several-spans toggle appears.
            var visible = cData.CanManyBeam;
            if(visible)
            {
                SetChecked(btIsManyBeam, cData.IsManyBeam);
            }
            SetVisible(visible, btIsManyBeam);
        }
        void RebuildWall()
        {
            // Unlike the bracket schema, this selector does not require a variable bracket schema
            // in the subsystem. It shares the ceiling, MaxVStep and Between/many-beam conditions.
            var visible = (cData.IsManyBeam || cData.ConsolesVProfile != ConsoleProfile.Between) && cData.CalcMode != CalcMode.MaxVStep && !cData.IsCeiling;
            if (visible)
            {
                btWallSame.Checked = cData.IsSameWall;
                btWallDifferent.Checked = !cData.IsSameWall;
                btWall.SetImageFromItem();
            }
            SetVisible(visible, btWall);
        }
        void RebuildAnkers()
        {
            // Requires Professional edition or higher and at least one bracket whose wind anchors
            // outnumber its weight anchors. Example: `WindAnkerCount` 4 and `WeightAnkerCount` 2
            // on any bracket shows the toggle. Equal counts on every bracket hide it.
            var visible = Edition >= Edition.Professional && model.Brackets1View.Any(b => b.WindAnkerCount > b.WeightAnkerCount);
            if (visible)
            {
                SetChecked(btIsAnkerWind, cData.IsAnkerWind);
            }
            SetVisible(visible, btIsAnkerWind);
        }
        void RebuildCeiling()
        {
#pragma warning disable CS0612 // Используется устаревший тип или член
            // The ceiling toggle has no visibility rule here; `SetVisibleByFormType` always leaves
            // `btIsCeiling` visible.
            SetChecked(btIsCeiling, cData.IsCeiling);
#pragma warning restore CS0612 // Используется устаревший тип или член
        }
        void RebuildNoStandard()
        {
            var visible = Edition >= Edition.Professional && model.CanNoStandard;
            if (visible)
            {
                // Besides the check, the button image switches between two resources according to
                // `NoStandard`.
                btNoStandard.Image = cData.NoStandard ? Properties.Resources.ExclusiveDark : Properties.Resources.Exclusive;
                SetChecked(btNoStandard, cData.NoStandard);
            }
            SetVisible(visible, btNoStandard);
        }
        void RebuildUserParamBySnip()
        {
            // Shown only in Standard or MaxHStep mode and only for Professional edition or higher.
            var visible = (cData.CalcMode == CalcMode.Standard || cData.CalcMode == CalcMode.MaxHStep) && (Edition >= Edition.Professional);
            if (visible)
            {
                // The caption always shows the current percentage, e.g. 250 gives "250%". Only the
                // five preset values get a check, so any other value leaves every item unchecked
                // while the caption still shows it.
                btUserParamBySNIP.Text = string.Format("{0}%", cData.UserParamOfSNIP);
                bt95BySnip.Checked = cData.UserParamOfSNIP == 95;
                bt100BySnip.Checked = cData.UserParamOfSNIP == 100;
                bt250BySnip.Checked = cData.UserParamOfSNIP == 250;
                bt500BySnip.Checked = cData.UserParamOfSNIP == 500;
                bt1000BySnip.Checked = cData.UserParamOfSNIP == 1000;
                btUserParamBySNIP.SetImageFromItem();
            }
            SetVisible(visible, btUserParamBySNIP);
        }
        void RebuildSettingsCalculation()
        {
            // The view model of the active settings decides whether the caption says the settings
            // come from a file or shows their short name.
            var currentVM = new Services.SettingsCalculationViewModel(cData.SettingsCalculation);
            btSettings.Text = currentVM.IsFromFile ? "Из файла" : cData.SettingsCalculation.ShortName;
            // Items that are not `ToolStripMenuItem`, or whose `Tag` is not a
            // `SettingsCalculationViewModel`, are skipped untouched.
            foreach (var item in btSettings.DropDownItems)
            {
                var menuItem = item as ToolStripMenuItem;
                if (menuItem==null) continue;
                var settingsVM = menuItem.Tag as Services.SettingsCalculationViewModel;
                if (settingsVM == null) continue;
                // `IsCurrent` sets both the check and the caption prefix. The active entry reads
                // "Настройки", and every other entry offers "Применить настройки" (apply
                // settings).
                var isCurrent = settingsVM.IsCurrent(cData);
                menuItem.Checked = isCurrent;
                var prefix = isCurrent ? "Настройки" : "Применить настройки";
                if (settingsVM.IsFromFile)
                {
                    // A file-backed entry names the work form's file when a work form exists,
                    // otherwise it says "из схемы". The continue skips the `FullName` caption used
                    // for the other entries.
                    if (mainVM?.WorkForm != null)
                        menuItem.Text = prefix + " из файла \"" + mainVM.WorkForm.FileName + "\"";
                    else
                        menuItem.Text = prefix + " из схемы";

                    continue;
                }
                menuItem.Text = prefix + " \"" + settingsVM.Settings.FullName + "\"";
            }
        }
        void RebuildFilters()
        {
            // The on/off buttons appear only if some property or value filter exists, and then
            // exactly one of them is shown, depending on `IsFilters`. Example: filters exist and
            // `IsFilters` is false, so only `btFilterOn` is visible.
            var visible = cData.FiltersProperty.Any() || cData.FiltersValue.Any();
            btFilterOn.Visible = !cData.IsFilters && visible;
            btFiltersOff.Visible = cData.IsFilters && visible;
            btFilterExtenders.Visible = model.ExtendersView.Any();
            // The kind of each property filter is matched by its `Type` string, so a filter stored
            // with another spelling checks none of these items.
            btFilterProfiles.Checked = cData.FiltersProperty.Any(f => f.Type == "ProfileDB");
            btFilterBrackets.Checked = cData.FiltersProperty.Any(f => f.Type == "BracketDB");
            btFilterExtenders.Checked = cData.FiltersProperty.Any(f => f.Type == "ExtenderDB");
            // Arranging filter windows horizontally or vertically is enabled only when at least
            // two filter forms are visible.
            var visibleCount = GetVisibleFrmFilters().Length;
            btFilterWindowsHorizontal.Enabled = btFilterWindowsVertical.Enabled = visibleCount >= 2;
            SetChecked(btFilter, cData.IsFilters);

            // The warning depends on the largest row count among vertical profiles, horizontal
            // profiles and brackets. Example: 12, 8 and 25 rows give 25, above 20, so the warning
            // is shown unless the "Filter" entry of `already` is true.
            var maxRows = (new[] { model.VProfilesView.Length, model.HProfilesView.Length, model.Brackets1View.Length }).Max();
            if (!already["Filter"] && maxRows > 20)
            {
                Services.WarningService.ShowFilter(this);
            }
        }

        void RebuildCountry()
        {
            // The country selector is shown only when more than one country is available; with one
            // or none it stays hidden.
            var availableCountries = MelteRio.BL.Countries.CountryModel.AvailableCountries;
            var visible = availableCountries.Count > 1;
            if (visible)
            {
                Button(btRussia, Country.Russia);
                Button(btKazakhstan, Country.Kazakhstan);
                Button(btCanada, Country.Canada);
                btCountry.SetImageFromItem();
            }

            SetVisible(visible, btCountry);

            // The local function captures `availableCountries` and `cData`. It hides an
            // unavailable country's item and checks only the item of the current country.
            void Button(ToolStripMenuItem btn, Country country)
            {
                var av = availableCountries.Contains(country);
                btn.Visible = av;
                if(av)
                {
                    btn.Checked = cData.Country == country;
                }
            }
        }
        void RebuildCalcMode()
        {
            btCalcModeStandard.Checked = cData.CalcMode == CalcMode.Standard;
            btCalcModeMini.Checked = cData.CalcMode == CalcMode.Mini;
            btCalcModeOptimizer.Checked = cData.CalcMode == CalcMode.Optimizer;
            btCalcModeMaxVStep.Checked = cData.CalcMode == CalcMode.MaxVStep;
            // MaxVStep is offered only for Distributor edition or higher with all-weight brackets.
            // MaxHStep likewise needs Distributor edition and a horizontal profile.
            btCalcModeMaxVStep.Visible = Edition >= Edition.Distributor && cData.AreAllWeightBrackets;
            btCalcModeMaxHStep.Checked = cData.CalcMode == CalcMode.MaxHStep;
            btCalcModeMaxHStep.Visible = Edition >= Edition.Distributor && cData.HasHProfile;
            // With no top profiles in the model, the top-profile calculation is disabled and the
            // tooltip explains why. When profiles exist, the tooltip is cleared.
            var topProfileAvial = model.GetTopProfiles().Any();
            btCalculationTopProfile.Enabled = topProfileAvial;
            btCalculationTopProfile.ToolTipText = topProfileAvial ? "" : "Недоступно. В базе данных выбранного семейства нет ни одного облицовочного профиля";
            // The vertical-as-top and under-window calculations share one condition: at least one
            // vertical profile with `CanUnderWindow`.
            var underWindowAvial = model.VProfilesView.Any(p => p.CanUnderWindow);
            btCalculationVertAsTopProfile.Enabled = btCalculationUnderWindowProfile.Enabled = underWindowAvial;
            btCalculationVertAsTopProfile.ToolTipText = btCalculationUnderWindowProfile.ToolTipText = underWindowAvial ? "" : "Недоступно. В базе данных выбранного семейства нет ни одного профиля с заполненными полями Jx и Wx или не выбран материал каркаса";
            btCalcMode.SetImageFromItem();
            btCalcModeOptimizer.Checked = cData.CalcMode == CalcMode.Optimizer;
        }
        void RebuildFemFormula()
        {
            // Without an editor the method returns before touching anything, including
            // `lbFormulaVsFem`.
            if (Editor == null) return;
#pragma warning disable CS0612 // Используется устаревший тип или член
            var visible = iSchema != null;
#pragma warning restore CS0612 // Используется устаревший тип или член
            if (visible)
            {
#pragma warning disable CS0612 // Используется устаревший тип или член
                // The three items reflect `Editor.IsFem` (YesAndNo, No, Is). The selected one
                // names its method, and the other two read as an offer to recalculate
                // ("Пересчитать").
                btFemAndFormula.Checked = Editor.IsFem == IsNo<Fem>.YesAndNo;
#pragma warning restore CS0612 // Используется устаревший тип или член
#pragma warning disable CS0612 // Используется устаревший тип или член
                btFemFormula.Text = Editor.IsFem == IsNo<Fem>.YesAndNo ? "По формулам и методу конечных элементов" : "Пересчитать по формулам и методу конечных элементов";
#pragma warning restore CS0612 // Используется устаревший тип или член
#pragma warning disable CS0612 // Используется устаревший тип или член
                btFormula.Checked = Editor.IsFem == IsNo<Fem>.No;
#pragma warning restore CS0612 // Используется устаревший тип или член
#pragma warning disable CS0612 // Используется устаревший тип или член
                btFormula.Text = Editor.IsFem == IsNo<Fem>.No ? "По формулам" : "Пересчитать по формулам";
#pragma warning restore CS0612 // Используется устаревший тип или член
#pragma warning disable CS0612 // Используется устаревший тип или член
                btFem.Checked = Editor.IsFem == IsNo<Fem>.Is;
#pragma warning restore CS0612 // Используется устаревший тип или член
#pragma warning disable CS0612 // Используется устаревший тип или член
                btFem.Text = Editor.IsFem == IsNo<Fem>.Is ? "По методу конечных элементов" : "Пересчитать по методу конечных элементов";
#pragma warning restore CS0612 // Используется устаревший тип или член
#pragma warning disable CS0612 // Используется устаревший тип или член
                // The drop-down caption is a short label for the current method, e.g. Is gives
                // "МКЭ" and YesAndNo gives "Формулы+МКЭ".
                btFemFormula.Text = Editor.IsFem == IsNo<Fem>.YesAndNo ? "Формулы+МКЭ" : Editor.IsFem == IsNo<Fem>.Is ? "МКЭ" : "Формулы";
#pragma warning restore CS0612 // Используется устаревший тип или член
                // Enabled state and tooltip are reset on every rebuild before the mode checks, so
                // a previous disable does not persist.
                btFemFormula.Enabled = true;
                btFemFormula.ToolTipText = "Выберите способ расчёта";
                if (topVM != null)
                {
                    // The top-profile mode supports only formula calculation, so the selector is
                    // disabled. It is enabled again above on each rebuild in another mode.
                    if (topVM.TopData.TopMode == TopMode.TopProfile)
                    {
                        btFemFormula.Enabled = false;
                        btFemFormula.ToolTipText = "В выбранном режиме доступен только расчёт по формулам";
                    }
                }
            }
            SetVisible(visible, btFemFormula);
            // This check runs after the reset above. When the beam database has
            // `IsMaxBracketVStep`, the selector ends up disabled with the formula-only tooltip
            // even if the top-mode check left it enabled.
            var schema = schemaVM?.SchemaEditor?.Schema;
            if (schema != null)
            {
                if (schema.BeamDB.IsMaxBracketVStep)
                {
                    btFemFormula.Enabled = false;
                    btFemFormula.ToolTipText = "В выбранном режиме доступен только расчёт по формулам";
                }

#pragma warning disable CS0612 // Используется устаревший тип или член
                // The formula-versus-FEM percentage label is visible only when both methods are
                // calculated, and its text is refreshed whenever a schema exists.
                SetVisible(Editor.IsFem == IsNo<Fem>.YesAndNo, lbFormulaVsFem);
#pragma warning restore CS0612 // Используется устаревший тип или член
                lbFormulaVsFem.Text = $"{schema.Summary.FormulaVsFemPercent.Round(1)}%";
            }
            else lbFormulaVsFem.Visible = false;
        }
        void RebuildWindZone()
        {
            // A null `WindData` counts as having no angle zone and hides the selector, as does a
            // missing schema.
            var visible = iSchema != null && cData.WindData?.HasAngleZone == true;
            if (visible)
            {
                // Norm selects the ordinary zone; any other `WindZone` value is treated as the
                // angle zone. The selected item names its zone and the other offers to recalculate
                // the schema in that zone.
                if (iSchema.WindZone == WindZone.Norm)
                {
                    btNormZone.Checked = true;
                    btNormZone.Text = "Рядовая зона";
                    btAngleZone.Checked = false;
                    btAngleZone.Text = "Пересчитать схему в угловой зоне";
                }
                else
                {
                    btNormZone.Checked = false;
                    btNormZone.Text = "Пересчитать схему в рядовой зоне";
                    btAngleZone.Checked = true;
                    btAngleZone.Text = "Угловая зона";
                }
                btZone.SetImageFromItem();
            }
            SetVisible(visible, btZone);
        }
        void RebuildShowIce()
        {
            // Ice display options appear only with a schema and when the data needs ice loads.
            var visible = iSchema != null && cData.NeedIce;
            if (visible)
            {
                btShowIce.Visible = cData.NeedIce && iSchema != null;
#pragma warning disable CS0612 // Используется устаревший тип или член
                btShowIceYesAndNo.Checked = Editor.IsIce == IsNo<Ice>.YesAndNo;
#pragma warning restore CS0612 // Используется устаревший тип или член
#pragma warning disable CS0612 // Используется устаревший тип или член
                btShowIceNo.Checked = Editor.IsIce == IsNo<Ice>.No;
#pragma warning restore CS0612 // Используется устаревший тип или член
#pragma warning disable CS0612 // Используется устаревший тип или член
                btShowIceYes.Checked = Editor.IsIce == IsNo<Ice>.Is;
#pragma warning restore CS0612 // Используется устаревший тип или член
                btShowIce.SetImageFromItem();
            }
            SetVisible(visible, btShowIce);
        }
        void RebuildShowSeismic()
        {
            var visible = iSchema != null && cData.NeedSeismic;
            if (visible)
            {
                // Each item is checked only when `Editor.IsSeismic` equals the value it stands
                // for.
                btShowSeismicYesAndNo.Checked = Editor.IsSeismic == IsNo<Seismic>.All;
                btShowSeismicVertAndHor.Checked = Editor.IsSeismic == Seismic.VerticalAndHorizontal;
                btShowSeismicHor.Checked = Editor.IsSeismic == Seismic.Horizontal;
                btShowSeismicVert.Checked = Editor.IsSeismic == Seismic.Vertical;
                btShowSeismicNo.Checked = Editor.IsSeismic == IsNo<Seismic>.No;
                // The country's seismic normative decides which single-load options appear; the
                // horizontal option is also hidden for ceilings. The YesAndNo and No items get no
                // visibility change here.
                var snModel = countryModel.SeismicNormative;
                btShowSeismicVertAndHor.Visible = snModel.SeismicLoads.Contains(Seismic.VerticalAndHorizontal);
                btShowSeismicHor.Visible = snModel.SeismicLoads.Contains(Seismic.Horizontal) && !cData.IsCeiling;
                btShowSeismicVert.Visible = snModel.SeismicLoads.Contains(Seismic.Vertical);

                btShowSeismic.SetImageFromItem();
            }
            SetVisible(visible, btShowSeismic);
        }
        void RebuildShowShortDetailed()
        {
            // A null view model or null schema yields false, so the short/detailed selector is
            // hidden. Otherwise the beam database's `CanShort` decides.
            var visible = schemaVM?.SchemaEditor.Schema?.BeamDB.CanShort ?? false;
            if (visible)
            {
                var editor = schemaVM.SchemaEditor;
                btShort.Checked = editor.IsShort;
                btDetailed.Checked = !editor.IsShort;
                btShortDetailed.SetImageFromItem();
            }
            SetVisible(visible, btShortDetailed);
        }
        void RebuildShowSchemaMenu()
        {
            var visible = iSchema != null;
            if (visible)
            {
                // An active toggle is highlighted with a fixed blue background; an inactive one
                // takes the menu's own background.
                btIsShowValues.BackColor = Editor.IsShowValue ? System.Drawing.Color.FromArgb(0, 153, 255) : menu.BackColor;
                btIsShowBad.BackColor = Editor.IsShowBadValue ? System.Drawing.Color.FromArgb(0, 153, 255) : menu.BackColor;
            }
            // The values, bad-values, center and maximize buttons share one visibility: a schema
            // must exist.
            SetVisible(visible, btIsShowValues, btIsShowBad, btCenter, btMaximize);
        }
        void RebuildShowMZero()
        {
            var visible = schemaVM?.SchemaEditor.Schema != null;
            if (visible)
            {
                btMZeroShow.BackColor = schemaVM.SchemaEditor.IsShowMZero ? System.Drawing.Color.FromArgb(0, 153, 255) : menu.BackColor;
            }
            SetVisible(visible, btMZeroShow);
        }
        void RebuildUndoRedo()
        {
            // Undo and redo availability come straight from the undo manager after each command.
            btUndo.Enabled = undoManager.CanUndo;
            btRedo.Enabled = undoManager.CanRedo;
        }

        /// <summary>
        /// Only hides items and never shows them. The system, wind, responsibility, seismic,
        /// ceiling, non-standard, settings and country items, and anything in `visibleItems`, are
        /// left as they are. Exceptions are passed to `OnError`.
        /// </summary>
        void SetVisibleByFormType()
        {
            try
            {
                foreach (ToolStripItem item in menu.Items)
                {
                    if (item == btSystem) continue;
                    if (item == btWind) continue;
                    if (item == btWindPlusMinus) continue;
                    if (item == btIsResponsibility) continue;
                    if (item == btIsSeismic) continue;
                    if (item == btIsCeiling) continue;
                    if (item == btNoStandard) continue;
                    if (item == btSettings) continue;
                    if (item == btCountry) continue;
                    if (visibleItems.Contains(item)) continue;
                    item.Visible = false;
                }
            }
            catch (Exception error)
            {
                OnError(error);
            }
        }    

        #region СИСТЕМЫ
        /// <summary>
        /// Opens the systems dialog. A command is created only on OK with a non-empty id that
        /// differs from the current system. Running it through `undoManager` makes the change
        /// undoable. Cancel or the same id adds nothing to the undo history.
        /// </summary>
        private void btSystem_Click(object sender, EventArgs e)
        {
            try
            {
                using (var form = new StatUs.UI.Views.Data_base.SystemsForm())
                {
                    if (form.ShowDialog(this) == DialogResult.OK)
                    {
                        var systemId = form.SystemId;
                        if (!string.IsNullOrEmpty(systemId) && cData.SystemDB.Id != systemId)
                        {
                            var command = new SystemCmd(model, systemId);
                            undoManager.Execute(command);
                        }
                    }
                    // The warning check runs after the dialog whatever its result, including
                    // Cancel.
                    Warning<Services.Warning.WarningFrameAndAllWeight>();    
                }
            }
            catch (Exception error)
            {
                OnError(error);
            }
        }
        #endregion
        #region Промежуточный кронштейн в межэтажное перекрытие
        /// <summary>
        /// This handler and the two after it differ only in the mode they set. Each returns early
        /// when the mode is already set, so no empty command enters the undo history.
        /// </summary>
        private void btKnerNo_Click(object sender, EventArgs e)
        {
            try
            {
                var mode = IntermediateProfileMode.None;
                if (cData.IntermediateProfileMode == mode) return;
                var command = new IntermediaProfileModeCmd(cData, mode);
                undoManager.Execute(command);

            }
            catch (Exception error)
            {
                OnError(error);
            }
        }
        private void btKnerAll_Click(object sender, EventArgs e)
        {
            try
            {
                var mode = IntermediateProfileMode.All;
                if (cData.IntermediateProfileMode == mode) return;
                var command = new IntermediaProfileModeCmd(cData, mode);
                undoManager.Execute(command);

            }
            catch (Exception error)
            {
                OnError(error);
            }
        }
        private void btKnerIndividual_Click(object sender, EventArgs e)
        {
            try
            {
                var mode = IntermediateProfileMode.Individual;
                if (cData.IntermediateProfileMode == mode) return;
                var command = new IntermediaProfileModeCmd(cData, mode);
                undoManager.Execute(command);

            }
            catch (Exception error)
            {
                OnError(error);
            }
        }
        #endregion
    }
}
