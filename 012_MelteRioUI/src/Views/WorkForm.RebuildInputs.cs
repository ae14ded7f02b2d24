/*
 * Partial methods of the work form that copy the current calculation data (cData) and the view
 * lists in model into the form's controls: horizontal profiles, wind, facing weight, lever and
 * anchors. Each Rebuild method reads the current modes and sets the Checked, Visible, Text and
 * Items of menu items, buttons, combos and grids. Collapsible buttons expose an Opened flag, and
 * detail controls are shown only while their button is opened. Grids get their RowCount matched to
 * a model list and are then invalidated so they repaint. RebuildLever calls SetMinLeverText, which
 * builds the lever label and its tooltip from per-profile minimum levers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MelteRio.Settings;
using MelteRio.BL.Model;
using MelteRio.Data;
using MelteRio.BL.Calculators;
using MelteRio.BL.Services;
using MelteRio.UI.Services;

namespace MelteRio.UI.Views
{
    public sealed partial class WorkForm : Form, IWorkForm, IFormHasFile
    {
        #region Построение UI по Model

        /// <summary>
        /// Syncs the horizontal profile mode menu and up to two profile panels (button, combo,
        /// grid). HProfilesHelper.GetState decides each panel's visibility and caption from the
        /// mode, the same-wall flag, the all-weight-brackets flag and the AndVariant console
        /// profile.
        /// </summary>
        private void RebuildHProfiles()
        {
            HProfilesMode hProfilesMode = cData.HasHProfile;
            // The mode button also stays visible on a subsystem without variable profiles whenever
            // profiles are in use, so the current mode can still be seen.
            btHasHProfile.Visible = cData.SubSystemDB.IsVariableHProfile || hProfilesMode != HProfilesMode.NoHProfiles;
            // Each menu item is compared against the single mode value, so at most one of these
            // items is checked.
            miNoHProfile.Checked = hProfilesMode == HProfilesMode.NoHProfiles;
            miAllHProfile.Checked = hProfilesMode == HProfilesMode.AllHProfiles;
            miHProfileOnlyBracket1.Checked = hProfilesMode == HProfilesMode.HProfileOnlyBracket1;
            miHProfileOnlyBracket2.Checked = hProfilesMode == HProfilesMode.HProfileOnlyBracket2;
            miHProfileOnly.Checked = hProfilesMode == HProfilesMode.HProfileOnly;

            bool isConsoleProfileAndVariant = cData.ConsolesVProfile == ConsoleProfile.AndVariant;
            // The per-bracket options need edition Start or higher and a variable-profile
            // subsystem, and are hidden in Facade mode and for the AndVariant console profile.
            miHProfileOnlyBracket1.Visible = miHProfileOnlyBracket2.Visible = edition >= Edition.Start && cData.SubSystemDB.IsVariableHProfile && CalcMode != CalcMode.Facade  && !isConsoleProfileAndVariant;
            miNoHProfile.Visible = cData.SubSystemDB.IsVariableHProfile;
            btHasHProfile.SetImageFromItem();

            var state = HProfilesHelper
                .GetState(hProfilesMode, cData.IsSameWall, cData.AreAllWeightBrackets, isConsoleProfileAndVariant);
            btHProfile1.Visible = state.HP1Visibility;
            // The grid shows only when its panel is visible and the user has opened the button.
            dgvHProfiles1.Visible = state.HP1Visibility && btHProfile1.Opened;

            if (state.HP1Visibility)
            {
                btHProfile1.Text = state.HP1Text;

                cbHProfileDB1.Items.Clear();
                cbHProfileDB1.Items.AddRange(model.HProfilesView.Select(i => i.Name).ToArray());
                // When more than one profile is in the calculation, a fixed placeholder text is
                // shown. Otherwise the first profile's name is used, or null if the list is empty.
                cbHProfileDB1.Text = model.HProfiles1CalcCount > 1 ? "Различные" : model.HProfiles1Calc.FirstOrDefault()?.Name;

                // A caption longer than OneCellCharCount takes two columns of the layout. The
                // combo is then hidden further down, because the button fills its cell.
                pnCommonData.SetColumnSpan(btHProfile1, state.HP1Text.Length > OneCellCharCount ? 2 : 1);

                // Rows and their tooltips are rebuilt only when the row count differs from the
                // view list. With an unchanged count, the existing tooltips are kept.
                if (dgvHProfiles1.RowCount != model.HProfilesView.Count)
                {
                    dgvHProfiles1.RowCount = model.HProfilesView.Count;
                    for(int r=0; r < dgvHProfiles1.RowCount; r++)
                        foreach (DataGridViewCell cell in dgvHProfiles1.Rows[r].Cells)
                            cell.ToolTipText = model.HProfilesView[r].Text;
                }

                // Sets the height for the current rows, then Invalidate makes the grid repaint its
                // cells.
                DgvMethods.SetAutoHeight(dgvHProfiles1);
                dgvHProfiles1.Invalidate();
            }

            // The combo appears only in the one-column layout, i.e. when the caption fits in
            // OneCellCharCount characters.
            cbHProfileDB1.Visible = state.HP1Visibility && state.HP1Text.Length <= OneCellCharCount;

            // This check is stricter than HP2Visibility alone: the second panel is always hidden
            // for the AndVariant console profile.
            btHProfile2.Visible = state.HP2Visibility && cData.ConsolesVProfile != ConsoleProfile.AndVariant;
            dgvHProfiles2.Visible = btHProfile2.Visible && btHProfile2.Opened;
            if (btHProfile2.Visible)
            {
                btHProfile2.Text = state.HP2Text;

                cbHProfileDB2.Items.Clear();
                cbHProfileDB2.Items.AddRange(model.HProfilesView.Select(i => i.Name).ToArray());
                cbHProfileDB2.Text = model.HProfiles2CalcCount > 1 ? "Различные" : model.HProfiles2Calc.FirstOrDefault()?.Name;
                pnCommonData.SetColumnSpan(btHProfile2, state.HP2Text.Length > OneCellCharCount ? 2 : 1);

                if (dgvHProfiles2.RowCount != model.HProfilesView.Count)
                {
                    dgvHProfiles2.RowCount = model.HProfilesView.Count;
                    for (int r = 0; r < dgvHProfiles2.RowCount; r++)
                        foreach (DataGridViewCell cell in dgvHProfiles2.Rows[r].Cells)
                            cell.ToolTipText = model.HProfilesView[r].Text;
                }

                DgvMethods.SetAutoHeight(dgvHProfiles2);
                dgvHProfiles2.Invalidate();
            }
            cbHProfileDB2.Visible = btHProfile2.Visible && state.HP2Text.Length <= OneCellCharCount;

            // The rivet step on horizontal profiles is hidden on every rebuild.
            lbStepRivetOnHProfile.Visible = nudStepRivetOnHProfile.Visible = false;
        }

        /// <summary>
        /// Each of the four wind modes checks its menu item and shows only the input that belongs
        /// to it.
        /// </summary>
        private void RebuildWind()
        {
            miWindBySNiP.Checked = cData.WindMode == WindMode.SNiP;
            miWindByUserCalc.Checked = cData.WindMode == WindMode.UserCalc;
            miWindByUserDeflect.Checked = cData.WindMode == WindMode.UserDeflection;
            miWindByUserCoefAero.Checked = cData.WindMode == WindMode.UserCoefAero;
            mbtWindParam.SetImageFromItem();

            // District and terrain choices apply only in the SNiP and user aerodynamic coefficient
            // modes.
            bool isSnipOrCoefAero = cData.WindMode == WindMode.SNiP || cData.WindMode == WindMode.UserCoefAero;
            btWindMain.Visible = lbWindMain.Visible = isSnipOrCoefAero;
            // The district and terrain combos additionally need the main wind button to be opened.
            lbWindLand.Visible = cbWindLand.Visible = lbWindDistrict.Visible = cbWindDistrict.Visible = isSnipOrCoefAero && btWindMain.Opened;
            lbWindMain.Text = $"{cData.WindDistrict} {cData.WindLand}    ";
            cbWindDistrict.Text = cData.WindDistrict.ToString();
            cbWindLand.Text = cData.WindLand.ToString();

            lbWind.Visible = nudWind.Visible = cData.WindMode == WindMode.UserCalc;
            // All three values are written even while their controls are hidden, so switching mode
            // shows current data. Setting NumericUpDown.Value outside the control's
            // Minimum..Maximum throws, so the stored values must stay inside the configured
            // ranges.
            nudWind.Value = (decimal)cData.WindSquare;
            lbWindDeflect.Visible = nudWindDeflect.Visible = cData.WindMode == WindMode.UserDeflection;
            nudWindDeflect.Value = (decimal)cData.WindSquareDeflect;
            lbCoefAero.Visible = nudCoefAero.Visible = cData.WindMode == WindMode.UserCoefAero;
            nudCoefAero.Value = (decimal)cData.WindCoefAero;
        }

        /// <summary>
        /// Shows the facing weight grid and the selected facing's weight and weight coefficient.
        /// </summary>
        private void RebuildWeight()
        {
            #region Построение dgvWeight
            // RowCount is assigned only when it differs from the facing list count, so an
            // unchanged grid is not reset.
            if (dgvWeight.RowCount != model.FacingsDB.Count)
                dgvWeight.RowCount = model.FacingsDB.Count;
            dgvWeight.Invalidate();
            #endregion

            nudWeight.Value = (decimal)cData.FacingDB.Weight;
            nudWeightCoef.Value = (decimal)cData.FacingDB.WeightCoef;
            // The weight field stays visible; the grid and coefficient appear only when btWeight
            // is opened.
            dgvWeight.Visible = nudWeightCoef.Visible = lbWeightCoef.Visible = btWeight.Opened;
        }

        /// <summary>
        /// Shows either a plain lever value or, in minimum-lever mode, a system/variant selection
        /// that is entered from a list or by hand.
        /// </summary>
        private void RebuildLever()
        {
            var state = cData.SubSystemDB;

            nudLever.Value = (decimal)cData.Lever;
            nudInsulation.Value = (decimal)cData.InsulationLever;
            nudLever.Visible = !state.IsMinLever;
            // One value drives all three: in minimum-lever mode the label acts as a collapsible
            // button that opens on click.
            chbIsMinLever.Checked = lbLever.IsButton = lbLever.OpenOnClick = state.IsMinLever;
            // The min-lever checkbox and insulation field are offered only when there is more than
            // one system lever entry.
            chbIsMinLever.Visible = nudInsulation.Visible = model.SystemLeversView.Count > 1;
            // This is the initial value; inside the minimum-lever branch cbLeverSystem is
            // reassigned depending on hand entry.
            cbLeverSystem.Visible = nudInsulation.Enabled = state.IsMinLever && lbLever.Opened;

            // The min-lever caption spans two columns; the plain caption takes one.
            pnCommonData.SetColumnSpan(lbLever, state.IsMinLever ? 2 : 1);

            if (state.IsMinLever)
            {
                // Hand entry swaps the list-based system combo for its by-hand twin and the
                // variant combo for a numeric field.
                var isByHand = SystemLeverDB.IsByHand(state.SystemLeverDB);
                cbLeverSystem.Visible = !isByHand;
                cbLeverSystemByHand.Visible = isByHand;

                var systemLevers = model.SystemLeversView.Select(s => s.Text).ToList();
                var levers = model.LeversViewDB.Select(s => s.Name).ToList();
                
                if (!isByHand)
                {
                    cbLeverSystem.Items.Clear();
                    // The current selection is appended if the view list lacks it, so the combo
                    // can still display and hold it.
                    if (state.SystemLeverDB != null && !systemLevers.Contains(state.SystemLeverDB.Text))
                        systemLevers.Add(state.SystemLeverDB.Text);
                    cbLeverSystem.Items.AddRange(systemLevers.ToArray());
                    // Without a selected system, a prompt text is shown instead of a name.
                    cbLeverSystem.Text = state.SystemLeverDB != null ? state.SystemLeverDB.Text : "Выберите систему";

                    cbLeverName.Items.Clear();
                    if (state.LeverDB != null && !levers.Contains(state.LeverDB.Name))
                        levers.Add(state.LeverDB.Name);
                    cbLeverName.Items.AddRange(levers.ToArray());
                    cbLeverName.Text = state.LeverDB != null ? state.LeverDB.Name : "Выберите вариант";
                    
                    cbLeverName.Visible = lbLever.Opened;
                    nudLeverByHand.Visible = false;
                }
                else
                {
                    cbLeverSystemByHand.Items.Clear();
                    cbLeverSystemByHand.Items.AddRange(systemLevers.ToArray());
                    cbLeverSystemByHand.Text = state.SystemLeverDB != null ? state.SystemLeverDB.Text : "Выберите систему";
                    // The stored hand value is scaled by 1000 for display; for example 0.15 is
                    // shown as 150.
                    nudLeverByHand.Value = (decimal)state.LeverDBByHand * 1000;

                    cbLeverName.Visible = false;
                    nudLeverByHand.Visible = lbLever.Opened;
                }

                // Rebuilds the lever label and tooltip once the combos reflect the current state.
                SetMinLeverText();
            }
            else
            {
                // Plain mode: the caption comes from design settings, and the tooltip is cleared
                // so no stale min-lever list remains.
                lbLever.Text = Settings<SettingsDesign>.Instance.LeverTxt + ", м";
                toolTip.SetToolTip(lbLever, "");
                cbLeverSystem.Visible = cbLeverName.Visible = nudLeverByHand.Visible = cbLeverSystemByHand.Visible = false;
            }
        }

        /// <summary>
        /// Computes the minimum lever for every vertical profile in the calculation and groups the
        /// profiles by equal lever. The groups are written compactly into the label and in full
        /// into the tooltip.
        /// </summary>
        private void SetMinLeverText()
        {
            var state = cData.SubSystemDB;

            bool isByHand = SystemLeverDB.IsByHand(state.SystemLeverDB);
            string leverTxt = Settings<SettingsDesign>.Instance.LeverTxt;
            // This prefix is always set. If the condition below fails, the label keeps only the
            // prefix and the tooltip is left unchanged.
            lbLever.Text = leverTxt + ", м: ";

            // && binds tighter than ||, so this reads: (list mode with a variant chosen) or (hand
            // mode with a positive value).
            if (!isByHand && state.LeverDB != null || isByHand && state.LeverDBByHand > 0)
            {
                string systemName = !isByHand ? "системы '" + state.SystemLeverDB.Text + ". " + state.LeverDB.Name + "' " : "";
                string toolTip = $"{leverTxt} {systemName}с утеплителем {cData.InsulationLever} мм:";
                // Keys are exact double values, so only levers that compare exactly equal are
                // grouped together.
                var lk = new Dictionary<double, List<string>>();

                var hp_lever = model.HProfilesLever;
                var calc = new LeverCalculator();

                for (int i = 0; i < model.VProfilesCalc.Count; i++)
                {
                    var vp = model.VProfilesCalc[i];
                    // Each profile's own lever is combined with the shared horizontal profile
                    // lever by LeverCalculator.
                    var lever = calc.GetMinLever(cData, vp.Lever, hp_lever);
                    if (lk.ContainsKey(lever))
                        lk[lever].Add(vp.Name);
                    else
                        lk.Add(lever, new List<string> { vp.Name });
                }

                // Example: profiles A and B at 0.15 and C at 0.2 give the label suffix
                // "0.15(A,B);0.2(C)". With a single group, only "0.15" is shown and no names.
                for (int l = 0; l < lk.Count; l++)
                {
                    var p = lk.ElementAt(l);
                    toolTip += $"\n {p.Key} м ";
                    // The wording is singular or plural depending on how many profiles share this
                    // lever.
                    toolTip += (p.Value.Count > 1) ? "- для вертикальных профилей " : "- для вертикального профиля ";
                    if (l > 0)
                        lbLever.Text += ";";
                    lbLever.Text += p.Key;
                    // Profile names are added to the label only when levers differ; a single value
                    // needs no attribution.
                    if (lk.Count > 1)
                    {
                        lbLever.Text += "(";
                        for (int i = 0; i < p.Value.Count; i++)
                        {
                            if (i > 0)
                                lbLever.Text += ",";
                            lbLever.Text += p.Value[i];
                        }
                        lbLever.Text += ")";
                    }
                    // Unlike the label, the tooltip always lists the names, separated by "; ".
                    for (int i = 0; i < p.Value.Count; i++)
                    {
                        if (i > 0)
                            toolTip += "; ";
                        toolTip += p.Value[i];
                    }
                }
                // this.toolTip is the form's ToolTip component, as opposed to the local string of
                // the same name.
                this.toolTip.SetToolTip(lbLever, toolTip);
            }
        }

        /// <summary>
        /// Fills the anchor panels for the first bracket, the second bracket when two are used, and
        /// the optional wind anchors.
        /// </summary>
        private void RebuildAnkers()
        {
            //анкера на ветровые
            btIsAnkerWind.Visible = edition >= Edition.Start && model.Brackets1View.Any(b => b.WindAnkerCount > b.WeightAnkerCount);
            // The wind-anchor toggle is offered only from edition Start when some bracket needs
            // more wind anchors than weight anchors. Its checked state is set in every case.
            SetChecked(btIsAnkerWind, cData.IsAnkerWind);

            // Two bracket groups exist only for different walls, when the console profile is not
            // AndVariant, and outside Facade mode.
            bool isTwoBrackets = !cData.IsSameWall && cData.ConsolesVProfile != ConsoleProfile.AndVariant &&
                                 CalcMode != CalcMode.Facade;
            var state = BracketsHelper.GetState(cData, CalcMode);
            
            // The caption shows "-" without an anchor and ∞ when ForceMax is zero or less;
            // otherwise the value in kN, e.g. ForceMax 5 gives "5 кН".
            string AnkerMax1 = cData.Anker1 == null ? "-" : cData.Anker1.ForceMax > 0 ? $"{ cData.Anker1.ForceMax } кН" : $"∞ кН";
            if (!isTwoBrackets)
            {
                btAnker1.Text = "Анкер кронштейна " + AnkerMax1;
            }
            else
            {
                btAnker1.Text = "Анкер " + BracketsHelper.Parents[state.B1Text] + " " + AnkerMax1;
            }

            // Here the tooltips are reassigned on every call, not only when the row count changes.
            if (dgvAnker1.RowCount != model.AllAnkers.Count) dgvAnker1.RowCount = model.AllAnkers.Count;
            for (int r = 0; r < dgvAnker1.RowCount; r++)
                foreach (DataGridViewCell cell in dgvAnker1.Rows[r].Cells)
                    cell.ToolTipText = model.AllAnkers[r].ToolTip + "\n\nДля редактирования списка анкеров наведите на кнопку сворачивания/разворачивания панели анкеров и нажмите на кнопку «...»\nДля редактирования списка анкеров по умолчанию используйте меню «Сервис -> Моя база данных -> Анкера»";
                
            dgvAnker1.Invalidate();
            DgvMethods.SetAutoHeight(dgvAnker1);

            dgvAnker1.Visible = btAnker1.Opened;

            // The second anchor panel follows the two-bracket rule, and its grid also needs the
            // button opened.
            btAnker2.Visible = isTwoBrackets;
            dgvAnker2.Visible = isTwoBrackets && btAnker2.Opened;
            if (isTwoBrackets)
            {
                string AnkerMax2 = cData.Anker2 == null ? "-" : cData.Anker2.ForceMax > 0 ? $"{ cData.Anker2.ForceMax } кН" : $"∞ кН";
                btAnker2.Text = "Анкер " + BracketsHelper.Parents[state.B2Text] + " " + AnkerMax2;

                if (dgvAnker2.RowCount != model.AllAnkers.Count) dgvAnker2.RowCount = model.AllAnkers.Count;
                DgvMethods.SetAutoHeight(dgvAnker2);
                for (int r = 0; r < dgvAnker2.RowCount; r++)
                    foreach (DataGridViewCell cell in dgvAnker2.Rows[r].Cells)
                        cell.ToolTipText = model.AllAnkers[r].ToolTip + "\n\nДля редактирования списка анкеров наведите на кнопку сворачивания/разворачивания панели анкеров и нажмите на кнопку «...»\nДля редактирования списка анкеров по умолчанию используйте меню «Сервис -> Моя база данных -> Анкера»";
                dgvAnker2.Invalidate();
            }

            //Ветровые анкера
            if (cData.IsAnkerWind)
            {
                var AnkerWindMax1 = cData.Anker1Wind == null ? "-" : cData.Anker1Wind.ForceMax > 0 ? $"{ cData.Anker1Wind.ForceMax } кН" : $"∞ кН";
                btAnker1Wind.Text = "Ветровой анкер несущего кронштейна " + AnkerWindMax1;
                btAnker1Wind.Visible = true;

                if (cData.Anker1 != null)
                {
                    // The wind grid lists only anchors whose WallText matches the chosen weight
                    // anchor, so row r maps to model_data[r], not to AllAnkers[r].
                    var model_data = model.AllAnkers.Where(a => a.WallText == cData.Anker1.WallText).ToArray();
                    if (dgvAnker1Wind.RowCount != model_data.Length) dgvAnker1Wind.RowCount = model_data.Length;
                    for (int r = 0; r < dgvAnker1Wind.RowCount; r++)
                        foreach (DataGridViewCell cell in dgvAnker1Wind.Rows[r].Cells)
                            cell.ToolTipText = model_data[r].ToolTip + "\n\nДля редактирования списка анкеров наведите на кнопку сворачивания/разворачивания панели анкеров и нажмите на кнопку «...»\nДля редактирования списка анкеров по умолчанию используйте меню «Сервис -> Моя база данных -> Анкера»";
                    
                    dgvAnker1Wind.Invalidate();
                    DgvMethods.SetAutoHeight(dgvAnker1Wind);
                    // OpeningControls is replaced on each rebuild so that opening the button
                    // toggles either the grid or the no-anchor label, whichever applies now.
                    btAnker1Wind.OpeningControls = new Control[] { dgvAnker1Wind };
                    dgvAnker1Wind.Visible = btAnker1Wind.Opened;
                    lbNoAnker1Wind.Visible = false;
                }
                else
                {
                    // Without a weight anchor there is nothing to filter by, so the no-anchor
                    // label takes the grid's place.
                    btAnker1Wind.OpeningControls = new Control[] { lbNoAnker1Wind };
                    lbNoAnker1Wind.Visible = btAnker1Wind.Opened;
                    dgvAnker1Wind.Visible = false;
                }

                // A second wind panel requires both two bracket groups and all brackets being
                // weight brackets.
                if ((isTwoBrackets && cData.AreAllWeightBrackets))
                {
                    var AnkerMax2 = cData.Anker2Wind == null ? "-" : cData.Anker2Wind.ForceMax > 0 ? $"{ cData.Anker2Wind.ForceMax } кН" : $"∞ кН";
                    btAnker2Wind.Text = "Ветровой анкер несущего кронштейна " + AnkerMax2;
                    btAnker2Wind.Visible = true;

                    if (cData.Anker2 != null)
                    {
                        var model_data = model.AllAnkers.Where(a => a.WallText == cData.Anker2.WallText).ToArray();
                        if (dgvAnker2Wind.RowCount != model_data.Length) dgvAnker2Wind.RowCount = model_data.Length;
                        for (int r = 0; r < dgvAnker2Wind.RowCount; r++)
                            foreach (DataGridViewCell cell in dgvAnker2Wind.Rows[r].Cells)
                                cell.ToolTipText = model_data[r].ToolTip + "\n\nДля редактирования списка анкеров наведите на кнопку сворачивания/разворачивания панели анкеров и нажмите на кнопку «...»\nДля редактирования списка анкеров по умолчанию используйте меню «Сервис -> Моя база данных -> Анкера»";
                        
                        dgvAnker2Wind.Invalidate();
                        DgvMethods.SetAutoHeight(dgvAnker2Wind);
                        btAnker2Wind.OpeningControls = new Control[] { dgvAnker2Wind };
                        dgvAnker2Wind.Visible = btAnker2Wind.Opened;
                        lbNoAnker2Wind.Visible = false;
                    }
                    else
                    {
                        btAnker2Wind.OpeningControls = new Control[] { lbNoAnker2Wind };
                        lbNoAnker2Wind.Visible = btAnker2Wind.Opened;
                        dgvAnker2Wind.Visible = false;
                    }
                }
                else
                {
                    // Outside that case, every control of the second wind panel is hidden.
                    dgvAnker2Wind.Visible = lbNoAnker2Wind.Visible = btAnker2Wind.Visible = false;
                }
            }
            else
            {
                // With wind anchors turned off, both wind panels and their labels are hidden.
                btAnker1Wind.Visible = btAnker2Wind.Visible = lbNoAnker1Wind.Visible = lbNoAnker2Wind.Visible = dgvAnker1Wind.Visible = dgvAnker2Wind.Visible = false;
            }
        }

        #endregion
    }
}
