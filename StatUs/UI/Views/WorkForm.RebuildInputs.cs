/*
 * Copies the current data (cData) and the Model's view lists into the form's menus, combo boxes,
 * grids and numeric fields, one Rebuild method per input group. Each method recomputes the whole
 * state of its group: visibility, checked items, texts and the selected grid rows. Grids are
 * refilled with Reload and a per-row predicate that marks rows equal to or contained in the
 * current selection. A grid or detail row is shown only when its expander button is Opened, so
 * collapsing a section hides it without losing its contents. The methods share the fields
 * isAlreadyFilterWarning and updating, and RebuildLever writes to cData as well as reading it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MelteRio.BL;
using MelteRio.BL.Countries;
using MelteRio.BL.Services;
using MelteRio.Controls;
using MelteRio.Data;
using MelteRio.Data.Enums;
using MelteRio.Data.Filter;
using MelteRio.UI;
using MelteRio.UI.Services;
using StatUs.UI.Controls;
using StatUs.UI.Services;
using StatUs.UI.Views.Data_base;
using WarningService = StatUs.UI.Services.WarningService;

namespace StatUs.UI.Views
{
    public sealed partial class WorkForm : Form, IWorkForm, IHasModel, IFormHasFile
    {
        /// <summary>
        /// Both the on and off menu items are hidden when there are no property or value filters;
        /// otherwise exactly one of them shows, depending on whether filtering is active. The three
        /// type checks compare the filter Type string exactly, so a filter with any other type
        /// leaves all three unchecked.
        /// </summary>
        private void RebuildFilters()
        {
            var hasFilter = cData.FiltersProperty.Any() || cData.FiltersValue.Any();
            miFilterOn.Visible = !cData.IsFilters && hasFilter;
            miFiltersOff.Visible = cData.IsFilters && hasFilter;
            miFilterExtenders.Visible = Model.ExtendersView.Any();
            miFilterProfiles.Checked = cData.FiltersProperty.Any(f => f.Type == "ProfileDB");
            miFilterBrackets.Checked = cData.FiltersProperty.Any(f => f.Type == "BracketDB");
            miFilterExtenders.Checked = cData.FiltersProperty.Any(f => f.Type == "ExtenderDB");
            FrmFilter[] frmFilters = GetVisibleFrmFilters();
            // Arranging filter windows horizontally or vertically needs at least two visible
            // filter windows; with zero or one, both commands are disabled.
            miFilterWindowsHorizontal.Enabled = miFilterWindowsVertical.Enabled = frmFilters.Length >= 2;
            SetChecked(btFilter, cData.IsFilters);
            // The warning appears only once per form instance, because this method never resets
            // the flag. It fires when filters are off and any of the three views has more than 20
            // items, for example 21 vertical profiles. The flag is set before the dialog is shown,
            // so a rebuild triggered while the dialog is open does not show it a second time.
            if (!isAlreadyFilterWarning && !cData.IsFilters && (Model.VProfilesView.Length > 20 || Model.HProfilesView.Length > 20 || Model.Brackets1View.Length > 20))
            {
                isAlreadyFilterWarning = true;
                WarningService.ShowFilter(this);
            }
        }

        private void RebuildCountry()
        {
            // The country button is hidden when zero or one country is available, because there is
            // nothing to switch to.
            List<Country> availableCountries = CountryModel.AvailableCountries;
            btCountry.Visible = availableCountries.Count > 1;
            // The three item updates share one state value passed by ref. The button image is
            // taken from the items only after all three updates have run.
            var countryState = new CountryMenuState { availableCountries = availableCountries, owner = this };
            UpdateCountryMenuItem(btRussia, Country.Russia, ref countryState);
            UpdateCountryMenuItem(btKazakhstan, Country.Kazakhstan, ref countryState);
            UpdateCountryMenuItem(btCanada, Country.Canada, ref countryState);
            btCountry.SetImageFromItem();
        }

        private void RebuildSubsystems()
        {
            // The list is refilled from scratch on every rebuild, and the text is then set to the
            // current subsystem's name. The label and combo are hidden only when exactly one
            // subsystem exists; an empty view still shows them.
            cbSubsystem.Items.Clear();
            cbSubsystem.Items.AddRange(Model.SubSystemsView.Select(s => s.Name).ToArray());
            cbSubsystem.Text = cData.SubSystemDB.Name;
            lbSubSystem.Visible = cbSubsystem.Visible = !(Model.SubSystemsView.Length == 1);
        }

        private void RebuildMaterials()
        {
            // The materials section appears only when there are two or more alloy frame sets. With
            // one or none it is hidden completely, grid included.
            if (Model.AlloyFrameSetsDBView.Length > 1)
            {
                cbMaterials.Items.Clear();
                cbMaterials.Items.AddRange(Model.AlloyFrameSetsDBView.Select(p => p.Name).ToArray());
                // Null-conditional: a subsystem with no alloy frame set leaves the combo text
                // null, and the grid predicate then compares each row against null.
                cbMaterials.Text = cData.SubSystemDB.AlloyFrameSetDB?.Name;
                gridAlloySets.Reload(Model.AlloyFrameSetsDBView, (i, pos) => AlloySetDB.Equals(cData.SubSystemDB.AlloyFrameSetDB, i));
                btMaterials.Visible = cbMaterials.Visible = true;
                gridAlloySets.Visible = btMaterials.Opened;
            }
            else
            {
                btMaterials.Visible = cbMaterials.Visible = gridAlloySets.Visible = false;
            }
        }

        private void RebuildVProfiles()
        {
            // When cData has no vertical profile, the whole section is hidden, including the step
            // field, and none of its values are refreshed.
            if (cData.HasVProfile)
            {
                cbVProfile.Items.Clear();
                cbVProfile.Items.AddRange(Model.VProfilesView.Select(p => p.Name).ToArray());
                // No calculated profile gives an empty box; one profile shows its name; several show
                // "Различные" (various).
                if (!Model.VProfilesCalc.Any())
                    cbVProfile.Text = "";
                else if (Model.VProfilesCalc.Length == 1)
                    cbVProfile.Text = Model.VProfilesCalc[0].Name;
                else
                    cbVProfile.Text = "Различные";
                // A row is marked when it is among the calculated profiles, so several rows can be
                // marked at once. The position argument is not used.
                gridVProfiles.Reload(Model.VProfilesView, (pr, pos) => Model.VProfilesCalc.Contains(pr));
                btVProfile.Visible = cbVProfile.Visible = lbStepProfile.Visible = nudStepVProfile.Visible = true;
                gridVProfiles.Visible = btVProfile.Opened;
                // The step field is refreshed on every rebuild from cData.StepVProfile, cast from
                // its stored type to decimal.
                nudStepVProfile.Value = (decimal)cData.StepVProfile;
            }
            else
            {
                btVProfile.Visible = cbVProfile.Visible = gridVProfiles.Visible = lbStepProfile.Visible = nudStepVProfile.Visible = false;
            }
        }

        private void RebuildHProfiles()
        {
            HProfilesMode hProfileMode = cData.HasHProfile;
            // The mode button stays visible when the subsystem allows variable horizontal
            // profiles, or when a mode other than None is already set.
            btHasHProfile.Visible = cData.SubSystemDB.IsVariableHProfile || hProfileMode != HProfilesMode.None;
            miNoHProfile.Checked = hProfileMode == HProfilesMode.None;
            miNoHProfile.Enabled = cData.SubSystemDB.IsVariableHProfile;
            miAllHProfile.Checked = hProfileMode == HProfilesMode.All;
            miHProfileOnlyBracket1.Checked = hProfileMode == HProfilesMode.HP1;
            miHProfileOnlyBracket2.Checked = hProfileMode == HProfilesMode.HP2;
            miHProfileOnly.Checked = hProfileMode == HProfilesMode.OnlyHProfiles;
            // Non-menu entries in the drop-down, such as separators, are skipped. In a subsystem
            // without variable horizontal profiles, only the checked item stays enabled, which
            // locks the current mode.
            foreach (var item in btHasHProfile.DropDownItems)
            {
                var miVariants = item as ToolStripMenuItem;
                if (miVariants == null)
                    continue;
                miVariants.Enabled = miVariants.Checked || cData.SubSystemDB.IsVariableHProfile;
            }
            // Bracket1 and Bracket2 only variants are hidden for a single beam with two consoles
            // and below the Professional edition.
            bool isHenX = !cData.IsManyBeam && cData.ConsolesVProfile == ConsoleProfile.OnlyConsole;
            bool canShowMenu = Edition >= MelteRio.Settings.Edition.Professional && !isHenX;
            miHProfileOnlyBracket2.Visible = miHProfileOnlyBracket1.Visible = canShowMenu;
            btHasHProfile.SetImageFromItem();
            // The state service decides whether each of the two horizontal-profile sections is
            // visible and what its button says. Everything below follows that state.
            var state = HProfilesStateService.GetState(cData);
            btHProfile1.Visible = state.HP1Visibility;
            gridHProfiles1.Visible = state.HP1Visibility && btHProfile1.Opened;
            // The column span is read before the section is filled. The side combo is shown only
            // when the button spans a single column, so a wider button hides it even when the
            // section is visible.
            int columnSpan = ColumnSpan(btHProfile1);
            if (state.HP1Visibility)
            {
                btHProfile1.Text = state.HP1Text;
                cbHProfileDB1.Items.Clear();
                cbHProfileDB1.Items.AddRange(Model.HProfilesView.Select(i => i.Name).ToArray());
                // More than one calculated profile shows "Различные". One shows its name, and none
                // gives null through FirstOrDefault, which leaves the combo empty.
                cbHProfileDB1.Text = Model.HProfiles1CalcCount > 1 ? "Различные" : Model.HProfiles1Calc.FirstOrDefault()?.Name;
                pnCommonData.SetColumnSpan(btHProfile1, columnSpan);
                // The second predicate passes each row's NoStandard flag to the grid alongside the
                // selection test.
                gridHProfiles1.Reload(Model.HProfilesView, (pr, pos) => Model.HProfiles1Calc.Contains(pr), (pr, pos) => pr.NoStandard);
            }
            cbHProfileDB1.Visible = state.HP1Visibility && columnSpan == 1;

            // The second section repeats the first one's steps, keyed on the button's visibility,
            // which was just set from state.HP2Visibility.
            btHProfile2.Visible = state.HP2Visibility;
            gridHProfiles2.Visible = btHProfile2.Visible && btHProfile2.Opened;
            int columnSpan2 = ColumnSpan(btHProfile2);
            if (btHProfile2.Visible)
            {
                btHProfile2.Text = state.HP2Text;
                cbHProfileDB2.Items.Clear();
                cbHProfileDB2.Items.AddRange(Model.HProfilesView.Select(i => i.Name).ToArray());
                cbHProfileDB2.Text = Model.HProfiles2CalcCount > 1 ? "Различные" : Model.HProfiles2Calc.FirstOrDefault()?.Name;
                pnCommonData.SetColumnSpan(btHProfile2, columnSpan2);
                gridHProfiles2.Reload(Model.HProfilesView, (pr, pos) => Model.HProfiles2Calc.Contains(pr), (pr, pos) => pr.NoStandard);
            }
            cbHProfileDB2.Visible = btHProfile2.Visible && columnSpan2 == 1;
            // The rivet step label and field are hidden unconditionally on every rebuild.
            lbStepRivetOnHProfile.Visible = nudStepRivetOnHProfile.Visible = false;
        }

        private void RebuildWind()
        {
            var wind = cData.WindData;
            // The standard mode's menu text is the name of the country's normative, and the
            // tooltip is built from that same text.
            miWindBySNiP.Text = ((Normative)CountryModel.LoadNormative).Name;
            miWindBySNiP.ToolTipText = "Стандартный расчет ветровой нагрузки по " + miWindBySNiP.Text;
            var windState = new WindMenuState { owner = this, wind = wind };
            // The five mode items share one state value passed by ref. ByUserWindCalcAndDeflect
            // has no item here, although the plus/minus check below includes it.
            UpdateWindModeMenuItem(miWindBySNiP, WindMode.BySNIP, ref windState);
            UpdateWindModeMenuItem(miWindByUserCalc, WindMode.ByUserWindCalc, ref windState);
            UpdateWindModeMenuItem(miWindByUserDeflect, WindMode.ByUserWindDeflect, ref windState);
            UpdateWindModeMenuItem(miWindByUserCoefAero, WindMode.ByUserCoefAero, ref windState);
            UpdateWindModeMenuItem(miWindOff, WindMode.Off, ref windState);
            mbtWindParam.SetImageFromItem();
            // The plus/minus menu needs more than one plus/minus mode for the country and a
            // user-entered wind mode. In the standard and Off modes it is hidden.
            miWindPlusMinus.Visible = CountryModel.WindPlusMinusModes.Length > 1 &&
                                      (wind.Mode == WindMode.ByUserWindCalc || wind.Mode == WindMode.ByUserWindCalcAndDeflect ||
                                       wind.Mode == WindMode.ByUserWindDeflect || wind.Mode == WindMode.ByUserCoefAero);
            miWindPlusAndMinus.Checked = wind.PlusMinusMode == WindPlusMinusMode.PlusAndMinus;
            miWindPlusEqualMinus.Checked = wind.PlusMinusMode == WindPlusMinusMode.PlusEqualMinus;
            miWindOnlyMinus.Checked = wind.PlusMinusMode == WindPlusMinusMode.OnlyMinus;
            miWindPlusMinus.SetImageFromItem();
            // The district and terrain apply to the code-based and aerodynamic-coefficient modes;
            // the user fields show the minus (and plus) value of the chosen user mode, as the
            // wind commands keep it in WindData.
            bool isSnipOrCoefAero = wind.Mode == WindMode.BySNIP || wind.Mode == WindMode.ByUserCoefAero;
            btWindMain.Visible = lbWindMain.Visible = isSnipOrCoefAero;
            // District and terrain editors need both a mode that uses them and an opened main
            // button. The label above still summarises them as "district terrain".
            lbWindLand.Visible = cbWindLand.Visible = lbWindDistrict.Visible = cbWindDistrict.Visible = isSnipOrCoefAero && btWindMain.Opened;
            lbWindMain.Text = $"{wind.District} {wind.Land}";
            cbWindDistrict.Text = wind.District.ToString();
            cbWindLand.Text = wind.Land.ToString();
            // Only the three user modes that have a menu item show the user fields. BySNIP, Off
            // and ByUserWindCalcAndDeflect hide them.
            bool isUser = wind.Mode == WindMode.ByUserWindCalc || wind.Mode == WindMode.ByUserWindDeflect || wind.Mode == WindMode.ByUserCoefAero;
            lbWindByUser.Visible = nudWindByUser.Visible = isUser;
            // The plus field appears only in PlusAndMinus mode. In the other plus/minus modes only
            // the single value is edited.
            lbWindByUserPlus.Visible = nudWindByUserPlus.Visible = isUser && wind.PlusMinusMode == WindPlusMinusMode.PlusAndMinus;
            // The fields keep WindData's units, as the top editor's: kN/m² for a pressure, none for a coefficient.
            nudWindByUser.MeasureUnit = nudWindByUserPlus.MeasureUnit = wind.Mode == WindMode.ByUserCoefAero ? "" : "кН/м²";
            // At most one of these three blocks runs, and they cover exactly the modes in isUser.
            // The fields are therefore filled only when they are visible; in other modes they keep
            // their old values while hidden.
            if (wind.Mode == WindMode.ByUserWindCalc)
            {
                nudWindByUser.Value = (decimal)wind.InputWindCalc;
                nudWindByUserPlus.Value = (decimal)wind.InputWindCalc_Plus;
            }
            if (wind.Mode == WindMode.ByUserWindDeflect)
            {
                nudWindByUser.Value = (decimal)wind.InputWindNorm;
                nudWindByUserPlus.Value = (decimal)wind.InputWindNorm_Plus;
            }
            if (wind.Mode == WindMode.ByUserCoefAero)
            {
                nudWindByUser.Value = (decimal)wind.InputCoefAero;
                nudWindByUserPlus.Value = (decimal)wind.InputCoefAero_Plus;
            }
            // Height is refreshed in every wind mode, including Off.
            nudHeight.Value = (decimal)cData.Height;
        }

        private void RebuildWeight()
        {
            // The grid marks the row equal to cData's current facing, and the two fields below
            // show that facing's weight and weight coefficient.
            gridFacing.Reload(cData, Model.FacingsView, (i, pos) => FacingDB.Equals(cData.FacingDB, i));
            nudWeight.Value = (decimal)cData.FacingDB.Weight;
            nudWeightCoef.Value = (decimal)cData.FacingDB.WeightCoef;
            // The coefficient row needs both an opened weight button and a country that uses a
            // weight coefficient. The facing panel follows the button alone.
            lbWeightCoef.Visible = nudWeightCoef.Visible = btWeight.Opened && CountryModel.HasWeightCoef;
            pnFacing.Visible = btWeight.Opened;
        }

        private void RebuildLever()
        {
            // LeverMode is forced to Manual, so the grids' width column stays shown.
            cData.LeverData.LeverMode = LeverMode.Manual;
            nudLever.Value = (decimal)cData.LeverData.DistWallToFacing;
            LeverMode leverMode = cData.LeverData.LeverMode;
            gridBrackets1.NoShowWidth = gridBrackets2.NoShowWidth = leverMode != LeverMode.Manual;

            // The minimal lever: the insulation and a lever of the subsystem's lever line. The design
            // settings' reload calls this outside Rebuild, so the guard is raised here too.
            var prev = updating;
            // The previous flag value is restored instead of being cleared, so a caller that
            // already set updating keeps it after this method returns.
            updating = true;
            // Chained assignment: the checkbox state, the insulation field's Enabled flag and the
            // lever combo's visibility all follow the subsystem's IsMinLever.
            chbIsMinLever.Checked = nudInsulation.Enabled = cbLever.Visible = cData.SubSystemDB.IsMinLever;
            nudInsulation.Value = (decimal)cData.InsulationLever;
            cbLever.Items.Clear();
            cbLever.Items.AddRange(Model.LeversView.Select(l => l.Name).ToArray());
            // Array.IndexOf returns -1 when the subsystem's lever is not in the view, and that
            // clears the combo's selection.
            cbLever.SelectedIndex = Array.IndexOf(Model.LeversView, cData.SubSystemDB.LeverDB);
            updating = prev;
        }

        private void RebuildAnkers()
        {
            // The wind-anchor toggle needs the Professional edition or higher and at least one
            // bracket in the view whose wind anchor count exceeds its weight anchor count.
            btIsAnkerWind.Visible = Edition >= MelteRio.Settings.Edition.Professional && Model.Brackets1View.Any(b => b.WindAnkerCount > b.WeightAnkerCount);
            SetChecked(btIsAnkerWind, cData.IsAnkerWind);
            #region Анкерные кронштейны

            var isAnker2 = cData.IsAnker2;
            var state = BracketsStateService.GetState(cData);

            // The label shows "-" without an anchor, the force in kN when ForceMax is positive
            // (ForceMax 4 gives "4 кН"), and "∞ кН" when ForceMax is zero or negative.
            string anker1Text = cData.Anker1 == null ? "-" :
                cData.Anker1.ForceMax > 0 ? $"{cData.Anker1.ForceMax} кН" : "∞ кН";
            // With a second anchor, the first button names its parent, looked up in
            // BracketsStateService.Parents by the state's B1Text. Without one it uses a fixed
            // word.
            btAnker1.Text = "Анкер " + (isAnker2 ? BracketsStateService.Parents[state.B1Text] : "кронштейна") + " " + anker1Text;
            gridAnkers1.Reload(Model.AnkersView, (anker, pos) => Anker.Equals(cData.Anker1, anker));
            gridAnkers1.Visible = btAnker1.Opened;

            // The second anchor's button and grid exist only when cData.IsAnker2 is set. Its text
            // and grid are refreshed only in that case.
            btAnker2.Visible = isAnker2;
            gridAnkers2.Visible = isAnker2 && btAnker2.Opened;
            if (isAnker2)
            {
                string anker2Text = cData.Anker2 == null ? "-" :
                    cData.Anker2.ForceMax > 0 ? $"{cData.Anker2.ForceMax} кН" : "∞ кН";
                btAnker2.Text = "Анкер " + BracketsStateService.Parents[state.B2Text] + " " + anker2Text;
                gridAnkers2.Reload(Model.AnkersView, (anker, pos) => Anker.Equals(cData.Anker2, anker));
            }

            #endregion

            #region Анкерные ветровые кронштейны

            // The wind-anchor section is built only when wind anchors are switched on; otherwise
            // all six of its controls are hidden below.
            if (cData.IsAnkerWind)
            {
                string anker1Wind = cData.Anker1Wind == null ? "-" : cData.Anker1Wind.ForceMax > 0 ? $"{cData.Anker1Wind.ForceMax} кН" : "∞ кН";
                btAnker1Wind.Text = "Ветровой анкер несущего кронштейна " + anker1Wind; btAnker1Wind.Visible = true;
                if (cData.Anker1 != null)
                {
                    // Wind-anchor choices are limited to anchors with the same WallText as the
                    // chosen weight anchor.
                    Anker[] ankers = Model.AnkersView.Where(a => a.WallText == cData.Anker1.WallText).ToArray();
                    gridAnkers1Wind.Reload(ankers, (anker, pos) => Anker.Equals(cData.Anker1Wind, anker));
                    // OpeningControls is reassigned on each rebuild, so the expander opens the
                    // grid when a weight anchor exists and the "no anchor" label when it does not.
                    btAnker1Wind.OpeningControls = () => new Control[] { gridAnkers1Wind };
                    gridAnkers1Wind.Visible = btAnker1Wind.Opened;
                    lbNoAnker1Wind.Visible = false;
                }
                else
                {
                    // Without a weight anchor no wind list can be filtered. The label takes the
                    // grid's place and follows the button's Opened state.
                    btAnker1Wind.OpeningControls = () => new Control[] { lbNoAnker1Wind };
                    lbNoAnker1Wind.Visible = btAnker1Wind.Opened;
                    gridAnkers1Wind.Visible = false;
                }

                // The second wind anchor needs both a second weight anchor and
                // cData.AreAllWeightBrackets; failing either hides all three of its controls.
                if (isAnker2 && cData.AreAllWeightBrackets)
                {
                    string anker2Wind = cData.Anker2Wind == null ? "-" : cData.Anker2Wind.ForceMax > 0 ? $"{cData.Anker2Wind.ForceMax} кН" : "∞ кН";
                    btAnker2Wind.Text = "Ветровой анкер несущего кронштейна " + anker2Wind; btAnker2Wind.Visible = true;

                    if (cData.Anker2 != null)
                    {
                        // This matches the first wind anchor's filter, using the second weight
                        // anchor's WallText.
                        Anker[] ankers = Model.AnkersView.Where(a => a.WallText == cData.Anker2.WallText).ToArray();
                        gridAnkers2Wind.Reload(ankers, (anker, pos) => Anker.Equals(cData.Anker2Wind, anker));
                        btAnker2Wind.OpeningControls = () => new Control[] { gridAnkers2Wind };
                        gridAnkers2Wind.Visible = btAnker2Wind.Opened;
                        lbNoAnker2Wind.Visible = false;
                    }
                    else
                    {
                        btAnker2Wind.OpeningControls = () => new Control[] { lbNoAnker2Wind };
                        lbNoAnker2Wind.Visible = btAnker2Wind.Opened;
                        gridAnkers2Wind.Visible = false;
                    }
                }
                else
                {
                    btAnker2Wind.Visible = gridAnkers2Wind.Visible = lbNoAnker2Wind.Visible = false;
                }
            }
            else
            {
                btAnker1Wind.Visible = gridAnkers1Wind.Visible = btAnker2Wind.Visible = gridAnkers2Wind.Visible = lbNoAnker1Wind.Visible = lbNoAnker2Wind.Visible = false;
            }

            #endregion
        }
    }
}
