/*
 * Mirrors the current calculation data (cData), the subsystem settings in cData.SubSystemDB and
 * the lists held by model into the form's controls: visibility, checked state, numeric values,
 * texts and grid row counts. Each Rebuild method handles one group of controls and reads shared
 * state, so it can run again at any time to resync the form. Toggle buttons usually show the
 * inverse of their flag, and a grid is shown only while its expander button is Opened. Grids get
 * their RowCount from the matching model list and are then repainted with Invalidate; cell values
 * are not set here. A few methods also change cData themselves (short edition, frame check) and
 * then start CalculateAsync, while warningService is called to show the related warnings.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MelteRio.BL.Calculators;
using MelteRio.Data;
using MelteRio.Settings;
using System.Collections.Generic;
using MelteRio.Services;

namespace MelteRio.UI
{
    public partial class WorkForm
    {
        /// <summary>
        /// Перестройка окна в зависимости от условий
        /// </summary>
        private void RebuildIntermediateProfile()
        {
            // Checked holds the inverse of IsIntermediateProfile, so an enabled option shows as an
            // unchecked button.
            btIsIntermediateProfile.Checked = !cData.IsIntermediateProfile;
            // With a horizontal-profile-only subsystem every intermediate-profile control is
            // hidden and the method returns early, so the grid size and coefficient are not
            // touched in that mode.
            if(cData.SubSystemDB.HasHProfile != HProfilesMode.HProfileOnly) {
                btIntermediateProfile.Visible = nudIntermediateProfile.Visible = cData.IsIntermediateProfile;
            } else {
                btIntermediateProfile.Visible = dgvIntermediateProfile.Visible = nudIntermediateProfile.Visible
                    = false;
                return;
            }
            // The grid needs both the option turned on and its expander opened; the button and
            // numeric field need only the option.
            dgvIntermediateProfile.Visible = cData.IsIntermediateProfile && btIntermediateProfile.Opened;
            if(cData.IsIntermediateProfile) {
                // RowCount and auto height change only when the list size differs, which avoids a
                // relayout on every rebuild; Invalidate still runs each time so the current values
                // are redrawn.
                if(dgvIntermediateProfile.RowCount != model.IntermediateProfileDB.Count) {
                    dgvIntermediateProfile.RowCount = model.IntermediateProfileDB.Count;
                    SetAutoHeight(dgvIntermediateProfile);
                }
                dgvIntermediateProfile.Invalidate();
                // NumericUpDown.Value throws when the value is outside the control's
                // Minimum..Maximum, so the coefficient must stay inside the range set for this
                // control.
                nudIntermediateProfile.Value = (decimal)cData.IntermediateProfileCoef;
            }
        }
        /// <summary>
        /// Перестройка окна в зависимости от условий
        /// </summary>
        private void RebuildTopProfiles()
        {
            // The on/off button for top profiles is offered only when the subsystem marks them as
            // variable; hasTops is then read once and drives all the visibility below.
            this.btIsTopProfiles.Visible = cData.SubSystemDB.IsVariableTopProfile;
            bool hasTops = cData.SubSystemDB.HasTopProfiles;
            btIsTopProfiles.Checked = !hasTops;
            // The chained assignment shows or hides the top-profiles expander, both check boxes
            // and both step fields together.
            btTopProfiles.Visible = chbTopWind.Visible = chbTopWeight.Visible = nudStepTopWeight.Visible = nudStepTopWind.Visible
                = hasTops;
            
            // The intermediate wind controls also need IsTopWind, so they stay hidden while top
            // wind is off even when tops exist.
            chbTopIntermediaWind.Visible = hasTops && cData.IsTopWind;
            nudTopIntermediaWind.Visible = hasTops && cData.IsTopWind;

            // Checked and Enabled come from one expression, so the step field can be edited only
            // while tops exist and top wind is on.
            chbTopWind.Checked = nudStepTopWind.Enabled = hasTops && cData.IsTopWind;
            nudStepTopWind.Value = (decimal)cData.StepTopWind;
            // The highlight follows the flag alone, not hasTops, so a hidden check box can still
            // carry the highlight colour.
            chbTopWind.BackColor = cData.IsTopWind ? Color.FromArgb(207, 197, 165)
                : SystemColors.Control;

            chbTopIntermediaWind.Checked = nudTopIntermediaWind.Enabled = hasTops && cData.IsTopIntermediaWind;
            nudTopIntermediaWind.Value = (decimal)cData.TopIntermediaWindCoef;
            chbTopIntermediaWind.BackColor = cData.IsTopIntermediaWind ? Color.FromArgb(207, 197, 165)
                : SystemColors.Control;

            chbTopWeight.Checked = nudStepTopWeight.Enabled = hasTops && cData.IsTopWeight;
            nudStepTopWeight.Value = (decimal)cData.StepTopWeight;
            chbTopWeight.BackColor = cData.IsTopWeight ? Color.FromArgb(207, 197, 165)
                : SystemColors.Control;            
            
            // Rivet controls need both top profiles and a rivet defined for the subsystem; this
            // value also drives their visibility after the branch.
            var hasRivetTop = hasTops && cData.SubSystemDB.RivetTop != null;
            
            if(hasTops)
            {

                if (dgvTopProfiles.RowCount != model.TopProfilesView.Count)
                {
                    // Dropping to zero rows first makes the grid recreate every row before the
                    // tooltips are written again.
                    dgvTopProfiles.RowCount = 0;
                    dgvTopProfiles.RowCount = model.TopProfilesView.Count;
                    // Every cell of a row gets the Text of the matching view item as its tooltip;
                    // this happens only together with a row-count change.
                    for (int row = 0; row < dgvTopProfiles.RowCount; row++)
                        foreach (DataGridViewCell cell in dgvTopProfiles.Rows[row].Cells)
                            cell.ToolTipText = model.TopProfilesView[row].Text;
                }

                // Unlike the other grids, auto height is recomputed on every rebuild here, not
                // only when the row count changes.
                SetAutoHeight(dgvTopProfiles);
                dgvTopProfiles.Invalidate();

                if (hasRivetTop) 
                {
                    if (dgvRivetTop.RowCount != model.AllRivets.Count)
                    {
                        // This grid keeps its existing rows when the count changes, but the loop
                        // below still rewrites the tooltips of all rows.
                        dgvRivetTop.RowCount = model.AllRivets.Count;
                        for (int row = 0; row < model.AllRivets.Count; row++)
                            foreach (DataGridViewCell cell in dgvRivetTop.Rows[row].Cells)
                                cell.ToolTipText = model.AllRivets[row].Text;
                    }
                    SetAutoHeight(dgvRivetTop);
                    dgvRivetTop.Invalidate();
                    // The rivet count is copied only while the rivet branch is taken; otherwise
                    // the field keeps its previous value and is hidden below.
                    nudRivetTopCount.Value = (decimal)cData.SubSystemDB.RivetTopCount;
                }

            }
            // Visibility is set outside the hasTops branch so the grid is hidden again when the
            // subsystem has no top profiles.
            dgvTopProfiles.Visible = hasTops && btTopProfiles.Opened;

            btRivetTop.Visible = lbRivetTopCount.Visible = nudRivetTopCount.Visible = hasRivetTop;
            // As with the other grids, the rivet grid also needs its expander opened.
            dgvRivetTop.Visible = hasRivetTop && btRivetTop.Opened;

            #region Ограничения верхних профилей

            // These restriction check boxes mirror cData whether or not top profiles are shown.
            this.chbTopManySpans.Checked = this.cData.IsTopManySpans;

            this.chbTopConsole100.Checked = this.cData.IsTopConsole100;
            this.chbTopConsole200.Checked = this.cData.IsTopConsole200;
            this.chbTopConsole300.Checked = this.cData.IsTopConsole300;
            this.chbTopConsole400.Checked = this.cData.IsTopConsole400;

            #endregion



        }

        /// <summary>
        /// Перестройка окна в зависимости от условий
        /// </summary>
        private void RebuildResponsibility()
        {
            // Same pattern as the intermediate profile: inverted toggle, button and coefficient
            // shown with the flag, grid also needing the expander.
            btIsResponsibility.Checked = !cData.IsResponsibility;
            btResponsibility.Visible = nudResponsibility.Visible = cData.IsResponsibility;
            dgvResponsibility.Visible = cData.IsResponsibility && btResponsibility.Opened;
            if(cData.IsResponsibility) {
                // The grid is resized only when the list count changes; Invalidate repaints it on
                // every call.
                if(dgvResponsibility.RowCount != model.ResponsibilityDB.Count) {
                    dgvResponsibility.RowCount = model.ResponsibilityDB.Count;
                    SetAutoHeight(dgvResponsibility);
                }
                dgvResponsibility.Invalidate();
                nudResponsibility.Value = (decimal)cData.ResponsibilityCoef;
            }
        }

        /// <summary>
        /// Перестройка окна в зависимости от условий
        /// </summary>
        private void RebuildIce()
        {
            // Exactly one of the two menu items is checked; SetImageFromItem runs after both
            // Checked flags are set.
            btIsIce.Checked = cData.NeedIce;
            btNoIce.Checked = !cData.NeedIce;
            SetImageFromItem(btIce);
            lbIce.Visible = cbIce.Visible = lbIceAreaCoef.Visible = nudIceAreaCoef.Visible = cData.NeedIce;
            // District and area coefficient are written even while their controls are hidden, so
            // the area coefficient must still fit the numeric range.
            cbIce.Text = cData.IceDistrict.ToString();
            nudIceAreaCoef.Value = (decimal)cData.IceAreaCoef;
        }

        /// <summary>
        /// Перестройка окна в зависимости от условий
        /// </summary>
        private void RebuildFrame()
        {
            // Three cases: a fixed frame disables the button and shows it checked; short edition,
            // or a failed frame check while building, turns the frame off; otherwise the button
            // toggles freely.
            if(!model.IsFrameVariable) {
                this.btFrame.Enabled = false;
                this.btFrame.Checked = true;
                this.btFrame.Image = Properties.Resources.Frame;
            } else if(this.IsShortEdition || building && cData.IsFrame && !warningService.CheckFrame(this)) {
                // The chained assignment hides the button and clears IsFrame, then a recalculation
                // starts because the input data changed.
                this.btFrame.Visible = cData.IsFrame = false;
                this.CalculateAsync();
            } else {
                // Checked is the inverse of IsFrame, and the light or dark image follows Checked.
                this.btFrame.Enabled = true;
                this.btFrame.Checked = !cData.IsFrame;
                this.btFrame.Image = this.btFrame.Checked ? Properties.Resources.Frame : Properties.Resources.FrameDark;
            }
            // The suffix is added while the button is disabled; the hide branch does not set
            // Enabled, so there the suffix depends on the state left by an earlier call.
            this.btFrame.ToolTipText = "Добавить в исходные данные для расчета кронштейны-фермы" + (this.btFrame.Enabled ? "" : " (неактивно)");
        }

        /// <summary>
        /// Перестройка окна в зависимости от условий
        /// </summary>
        private void RebuildBracketsSchema()
        {
            // The schema switch is hidden when the subsystem fixes the schema or uses
            // between-floor consoles, and the method returns without touching the items.
            if(!cData.SubSystemDB.IsVariableBracketsSchema || cData.SubSystemDB.ConsolesVProfile == ConsoleProfile.BetweenFloor) {
                btBracketsSchemaChange.Visible = false;
                return;
            }
            btBracketsSchemaChange.Visible = true;
            // The two items are mutually exclusive and both come from AreAllWeightBrackets.
            btAllWeightBrackets.Checked = cData.SubSystemDB.AreAllWeightBrackets;
            btOneWeightBrackets.Checked = !cData.SubSystemDB.AreAllWeightBrackets;
            SetImageFromItem(btBracketsSchemaChange);
            // The frame/all-weight warning is shown only while building, not on every rebuild.
            if(building)
                warningService.ShowFrameAndAllWeight(this, cData);
        }

        /// <summary>
        /// Перестройка окна в зависимости от условий
        /// </summary>
        private void RebuildConsoles()
        {
            // Each menu item is checked only when ConsolesVProfile equals its value, so at most
            // one is checked.
            miAnyConsole.Checked = cData.SubSystemDB.ConsolesVProfile == ConsoleProfile.AnyBracket;
            miNoConsole.Checked = cData.SubSystemDB.ConsolesVProfile == ConsoleProfile.NoBracket;
            miBetweenFloor.Checked = cData.SubSystemDB.ConsolesVProfile == ConsoleProfile.BetweenFloor;
            miOnlyConsole.Checked = cData.SubSystemDB.ConsolesVProfile == ConsoleProfile.OnlyBracket;
            SetImageFromItem(btConsoleChange);

            // Each inset item likewise matches one InsetProfile value.
            btNoInsetProfile.Checked = cData.SubSystemDB.InsetProfile == InsetProfile.NoInset;
            btAnyInsetProfile.Checked = cData.SubSystemDB.InsetProfile == InsetProfile.AnyInset;
            btInsetProfileLess10.Checked = cData.SubSystemDB.InsetProfile == InsetProfile.Inset;
            btNoInsetProfileMore10.Checked = cData.SubSystemDB.InsetProfile == InsetProfile.NoInset10;
            SetImageFromItem(btInsetProfile);
            // The switch has no default, so any other InsetProfile value keeps the button's
            // previous text.
            switch(cData.SubSystemDB.InsetProfile) {
                case InsetProfile.NoInset:
                    btInsetProfile.Text = "Без вставок";
                    break;
                case InsetProfile.Inset:
                    btInsetProfile.Text = "Вставки≤10";
                    break;
                case InsetProfile.NoInset10:
                    btInsetProfile.Text = "Вставки>10";
                    break;
                case InsetProfile.AnyInset:
                    btInsetProfile.Text = "Все вставки";
                    break;
            }
            // The inset choice is hidden when only brackets are used.
            this.btInsetProfile.Visible = cData.SubSystemDB.ConsolesVProfile != ConsoleProfile.OnlyBracket;
            // Unlike the bracket warning, this one is shown on every rebuild.
            warningService.ShowProfileInset(this, cData);
        }

        /// <summary>
        /// Перестройка окна в зависимости от условий
        /// </summary>
        private void RebuildWall()
        {
            // With between-floor consoles the wall selector is hidden and its items keep their
            // last state.
            if(cData.SubSystemDB.ConsolesVProfile == ConsoleProfile.BetweenFloor) {
                mbtIsSameWallChange.Visible = false;
                return;
            }
            mbtIsSameWallChange.Visible = true;
            miSameWall.Checked = cData.IsSameWall;
            miDifferentWall.Checked = !cData.IsSameWall;
            SetImageFromItem(mbtIsSameWallChange);
        }

        /// <summary>
        /// Перестройка окна в зависимости от условий
        /// </summary>
        private void RebuildUserParamBySNIP()
        {
            // The label text is taken before the short-edition reset; for example 120 in short
            // edition shows "120%", the value becomes 100, a recalculation starts and the colour
            // below is DeepSkyBlue.
            lbUserParamBySNIP.Text = $"{cData.UserParamOfSNIP}%";
            if(IsShortEdition && cData.UserParamOfSNIP != 100) {
                cData.UserParamOfSNIP = 100;
                this.CalculateAsync();
            }
            // Below 100 gives AliceBlue, exactly 100 gives DeepSkyBlue and above 100 gives Yellow.
            if(cData.UserParamOfSNIP<100) {
                lbUserParamBySNIP.BackColor = Color.AliceBlue;
            } else if(cData.UserParamOfSNIP == 100) {
                lbUserParamBySNIP.BackColor = Color.DeepSkyBlue;
            } else {
                lbUserParamBySNIP.BackColor = Color.Yellow;
            }
        }

        /// <summary>
        /// Перестройка окна в зависимости от условий
        /// </summary>
        private void RebuildNoStandart()
        {
            // Short edition clears NoStandart here without starting a recalculation.
            if(IsShortEdition) {
                cData.NoStandart = false;
            }
            // The button is checked when the non-standard option is off, and the image follows the
            // same flag.
            btNoStandart.Checked = !cData.NoStandart;
            btNoStandart.Image = cData.NoStandart ? Properties.Resources.ExclusiveDark : Properties.Resources.Exclusive;
            // The button is hidden in short edition or when the model has no non-standard data.
            btNoStandart.Visible = !IsShortEdition && model.HasNoStandart;
        }

        /// <summary>
        /// Перестройка окна в зависимости от условий
        /// </summary>
        private void RebuildSettingsCalculation() {
            // With one or no calculation settings the method returns and the button stays as it
            // is.
            var ss = Settings<SettingsCalculationList>.Instance;
            if(ss.List.Count<=1)
                return;
            // A settings object stored in cData wins over the current global one.
            var calc = cData.SettingsCalculation ?? ss.Current;
            btSettings.Text = calc.ShortName;
            // Items are matched by FullName against the item text; the typed foreach throws if the
            // drop-down holds any item that is not a ToolStripMenuItem.
            foreach(System.Windows.Forms.ToolStripMenuItem i in btSettings.DropDownItems)
                i.Checked = calc.FullName == i.Text;
        }

        /// <summary>
        /// Перестройка окна в зависимости от условий
        /// </summary>
        private void RebuildSubsystems()
        {
            // Список вариантов систем
            cbSubsystem.Items.Clear();
            // The list is rebuilt from scratch on every call; the combo box and its label are
            // hidden only when there is exactly one variant, so an empty list still shows them.
            cbSubsystem.Items.AddRange(model.SubSystemsView.Select(s => s.Text).ToArray());
            // The price is reloaded only while updatingSubsystem is set, and the returned price
            // name is passed to the warning.
            if(updatingSubsystem) {
                var priceName = model.ReloadPrice(cData.SubSystemDB);
                warningService.ShowNoUserPrice(this, priceName);
            }
            // Выбранный вариант системы
            cbSubsystem.Text = cData.SubSystemDB.Text;
            // Видимость этого комбика
            lbSubSystem.Visible = cbSubsystem.Visible = (model.SubSystemsView.Count != 1);
        }

        /// <summary>
        /// Перестройка окна в зависимости от условий
        /// </summary>
        private void RebuildVProfiles()
        {
            // Vertical-profile controls exist only when the subsystem is not
            // horizontal-profile-only.
            if(cData.SubSystemDB.HasHProfile != HProfilesMode.HProfileOnly) {
                // Список вертикальных профилей
                cbVProfile.Items.Clear();
                // The item list is rebuilt from the profile names on every call.
                cbVProfile.Items.AddRange(model.VProfilesView.Select(p => p.Name).ToArray());

                // Вертикальный профиль
                if(model.VProfilesCalcCount == 0) {
                    // No calculated profile leaves the text empty, one shows its name, and several
                    // show a fixed placeholder.
                    cbVProfile.Text = "";
                } else if(model.VProfilesCalcCount == 1) {
                    cbVProfile.Text = model.OnlyOneVProfileName;
                } else {
                    cbVProfile.Text = "Различные";
                }
                // The row count follows the list size, but the tooltip loop below runs on every
                // rebuild, not only after a size change.
                if(dgvVProfiles.RowCount != model.VProfilesView.Count) {
                    dgvVProfiles.RowCount = model.VProfilesView.Count;
                }
                for(int row = 0; row < this.dgvVProfiles.Rows.Count; row++)
                    foreach(DataGridViewCell cell in this.dgvVProfiles.Rows[row].Cells)
                        cell.ToolTipText = model.VProfilesView[row].Text;
                SetAutoHeight(this.dgvVProfiles);
                dgvVProfiles.Invalidate();
                btVProfile.Visible = lbStepProfile.Visible = cbVProfile.Visible = nudStepVProfile.Visible 
                    = true;
                // The grid follows its expander, while the other vertical-profile controls are
                // always shown in this branch.
                dgvVProfiles.Visible = btVProfile.Opened;
                // The step must fit the numeric field's range.
                nudStepVProfile.Value = (decimal)cData.StepVProfile;
            }
            else {
                // In horizontal-profile-only mode every vertical-profile control is hidden.
                btVProfile.Visible = cbVProfile.Visible
                    = dgvVProfiles.Visible = lbStepProfile.Visible = nudStepVProfile.Visible = false;
            }
        }

        /// <summary>
        /// Перестройка окна в зависимости от условий
        /// </summary>
        private void RebuildHProfiles()
        {
            HProfilesMode hProfiles = cData.SubSystemDB.HasHProfile;

            // Горизонтальные профили
            btHasHProfile.Visible = cData.SubSystemDB.IsVariableHProfile || hProfiles != HProfilesMode.NoHProfile;
            miNoHProfile.Checked = hProfiles == HProfilesMode.NoHProfile;
            miAllHProfile.Checked = hProfiles == HProfilesMode.AllHProfile;
            miHProfileOnlyBracket1.Checked = hProfiles == HProfilesMode.HProfileOnlyBracket1;
            miHProfileOnlyBracket2.Checked = hProfiles == HProfilesMode.HProfileOnlyBracket2;
            miHProfileOnly.Checked = hProfiles == HProfilesMode.HProfileOnly;
            // The no-profile and bracket-only items are offered only when the mode is variable;
            // the all-profile and profile-only items stay visible.
            miNoHProfile.Visible = miHProfileOnlyBracket1.Visible = miHProfileOnlyBracket2.Visible = cData.SubSystemDB.IsVariableHProfile;
            SetImageFromItem(btHasHProfile);
            // Between-floor consoles are passed to the helper as horizontal-profile consoles.
            var hasHorProfileConsole = cData.SubSystemDB.ConsolesVProfile == ConsoleProfile.BetweenFloor;
            // HProfilesHelper.GetState combines mode, wall, bracket schema and console flag into
            // visibility and caption for the two horizontal-profile grids.
            var state = HProfilesHelper.GetState(hProfiles, cData.IsSameWall, cData.SubSystemDB.AreAllWeightBrackets, hasHorProfileConsole);

            btHProfile1.Visible = state.HP1Visibility;
            dgvHProfiles1.Visible = state.HP1Visibility && btHProfile1.Opened;
            // Caption, row count and tooltips are updated only while the first grid is visible;
            // tooltips are rewritten only together with a row-count change.
            if(state.HP1Visibility) {
                btHProfile1.Text = state.HP1Text;
                if(dgvHProfiles1.RowCount != model.HProfilesView.Count) {
                    dgvHProfiles1.RowCount = model.HProfilesView.Count;
                    for(int row = 0; row < this.dgvHProfiles1.Rows.Count; row++)
                        foreach(DataGridViewCell cell in this.dgvHProfiles1.Rows[row].Cells)
                            cell.ToolTipText = model.HProfilesView[row].Text;
                }
                SetAutoHeight(this.dgvHProfiles1);
                dgvHProfiles1.Invalidate();
            }
            // The second grid is also hidden for between-floor consoles, whatever the helper
            // returns.
            btHProfile2.Visible = state.HP2Visibility && !(hasHorProfileConsole);
            // This reads btHProfile2.Visible just set above, so the two assignments must stay in
            // this order.
            dgvHProfiles2.Visible = btHProfile2.Visible && btHProfile2.Opened;
            if(btHProfile2.Visible) {
                btHProfile2.Text = state.HP2Text;
                if(dgvHProfiles2.RowCount != model.HProfilesView.Count) {
                    dgvHProfiles2.RowCount = model.HProfilesView.Count;
                    for(int row = 0; row < this.dgvHProfiles2.Rows.Count; row++)
                        foreach(DataGridViewCell cell in this.dgvHProfiles2.Rows[row].Cells)
                            cell.ToolTipText = model.HProfilesView[row].Text;
                }
                SetAutoHeight(this.dgvHProfiles2);
                dgvHProfiles2.Invalidate();
            }
            // The rivet-step controls are hidden on every rebuild.
            lbStepRivetOnHProfile.Visible = nudStepRivetOnHProfile.Visible = false;

        }


        /// <summary>
        /// Установка значения ветра
        /// </summary>
        private void RebuildWind()
        {
            // Меню ветра
            miWindBySNiP.Checked = cData.WindMode == WindMode.SNIP;
            // Each wind menu item matches one WindMode value.
            miWindByUserCalc.Checked = cData.WindMode == WindMode.User;
            miWindByUserDeflect.Checked = cData.WindMode == WindMode.UserDeflect;
            miWindByUserCoefAero.Checked = cData.WindMode == WindMode.UserCoefAer;
            SetImageFromItem(mbtWindParam);

            // Ветровая нагрузка по СНиП - районы и типы местности
            btWindMain.Visible = lbWindMain.Visible =
                cData.IsWindBySNIP || cData.WindMode == WindMode.UserCoefAer;
            // District and terrain pickers need SNIP or aerodynamic-coefficient mode and an opened
            // main wind expander.
            lbWindDistrict.Visible = cbWindDistrict.Visible =
                lbWindLand.Visible = cbWindLand.Visible =
                (cData.IsWindBySNIP || cData.WindMode == WindMode.UserCoefAer) && btWindMain.Opened;
            // The collapsed label shows district and terrain type together.
            lbWindMain.Text = $"{cData.WindDistrict} {cData.WindLand}    ";
            cbWindDistrict.Text = cData.WindDistrict.ToString();
            cbWindLand.Text = cData.WindLand.ToString();

            // Расчетная на 1м2
            lbWind.Visible = nudWind.Visible = cData.WindMode == WindMode.User;
            // Values for each wind mode are written even while hidden, so each must fit its
            // numeric field's range.
            nudWind.Value = (decimal)cData.WindSquare;

            // С учетом деформации ограждений
            lbWindDeflect.Visible = nudWindDeflect.Visible = cData.WindMode == WindMode.UserDeflect;
            nudWindDeflect.Value = (decimal)cData.WindSquareDeflect;

            // Коэффициент gfe аэродинамичности здания/сооружения
            lbCoefAero.Visible = nudCoefAero.Visible = cData.WindMode == WindMode.UserCoefAer;
            nudCoefAero.Value = (decimal)cData.WindCoefAero;
        }

        /// <summary>
        /// Перестройка окна в зависимости от условий
        /// </summary>
        private void RebuildWeight()
        {
            // The facing grid is sized from the facing list; it and the coefficient are shown only
            // while btWeight is opened.
            if(dgvWeight.RowCount != model.FacingsDB.Count) {
                dgvWeight.RowCount = model.FacingsDB.Count;
            }
            dgvWeight.Invalidate();
            // Weight and weight coefficient come from the selected facing.
            nudWeight.Value = (decimal)cData.FacingDB.Weight;
            nudWeightCoef.Value = (decimal)cData.FacingDB.WeightCoef;
            lbWeightCoef.Visible = nudWeightCoef.Visible = dgvWeight.Visible = btWeight.Opened;
        }

        /// <summary>
        /// Перестройка окна в зависимости от условий
        /// </summary>
        private void RebuildLever()
        {
            // The numeric lever is always written, even while the combo-box view replaces it.
            nudLever.Value = (decimal)cData.Lever;

            // Combo-box mode needs IsMinLever and more than one lever system; for example
            // IsMinLever with a single system keeps the numeric field and hides the check box.
            var visibleComboBox = cData.SubSystemDB.IsMinLever && model.SystemLeversView.Count > 1;
            nudLever.Visible = !visibleComboBox;
            // The check box and insulation field appear with more than one system and an opened
            // label; insulation can be edited only in combo-box mode.
            chbIsMinLever.Visible = nudInsulation.Visible =
                model.SystemLeversView.Count > 1 && lbLever.Opened;
            chbIsMinLever.Checked = cData.SubSystemDB.IsMinLever;

            cbLeverSystem.Visible = visibleComboBox && lbLever.Opened;

            nudInsulation.Enabled = visibleComboBox && lbLever.Opened;
            // In combo-box mode the label acts as an expander button and spans two table columns.
            lbLever.IsButton = lbLever.OpenOnClick = visibleComboBox;
            tpnCommonData.SetColumnSpan(lbLever, visibleComboBox ? 2 : 1);

            if(visibleComboBox)
            {
                cbLeverSystem.Items.Clear();
                cbLeverSystem.Items.AddRange(model.SystemLeversView.Select(s => s.Text).ToArray());
                // Without a chosen system the combo box shows a prompt text.
                cbLeverSystem.Text = cData.SubSystemDB.SystemLeverDB != null 
                    ? cData.SubSystemDB.SystemLeverDB.Text 
                    : "Выберите систему";

                // IsByHand splits the two entry ways: a named lever picked from the list, or a
                // value typed by hand.
                bool isLeverNumBySystem = SystemLeverDB.IsByHand(cData.SubSystemDB.SystemLeverDB);

                if(!isLeverNumBySystem) {
                    cbLeverName.Items.Clear();
                    cbLeverName.Items.AddRange(model.LeversViewDB.Select(s => s.Name).ToArray());
                    cbLeverName.Text = cData.SubSystemDB.LeverDB != null ? cData.SubSystemDB.LeverDB.Name : "Выберите вариант";
                    cbLeverName.Visible = lbLever.Opened;
                    nudLeverByHand.Visible = false;
                } else {
                    // The stored hand value is multiplied by 1000 for display, so 0.15 shows as
                    // 150.
                    nudLeverByHand.Value = (decimal)cData.SubSystemDB.LeverDBByHand * 1000;
                    cbLeverName.Visible = false;
                    nudLeverByHand.Visible = lbLever.Opened;
                }

                // The label is reset to its prefix, then the lever summary is appended.
                lbLever.Text = "Вылет, м: ";
                // The summary is built only when a named lever is picked or the hand value is
                // positive; otherwise the label keeps just the prefix and the tooltip keeps its
                // previous text.
                if((!isLeverNumBySystem && cData.SubSystemDB.LeverDB != null)
                || isLeverNumBySystem && cData.SubSystemDB.LeverDBByHand > 0) {
                    // The system and lever names go into the tooltip only in list mode.
                    var name = (!isLeverNumBySystem)
                        ? $"системы '{cData.SubSystemDB.SystemLeverDB.Text}. {cData.SubSystemDB.LeverDB.Name}' " 
                        : "";
                    string tt = $"Вылет {name}с утеплителем {cData.InsulationLever}мм:";
        
                    // Vertical profiles are grouped by the minimum lever that LeverCalculator
                    // computes for each, with the horizontal-profile lever; equal double keys
                    // share one group.
                    var dic = new Dictionary<double, List<string>>();
                    var hprofLever = model.HProfilesLever;
                    for(int i = 0; i < model.VProfilesCalc.Count; i++) {
                        var lv = new LeverCalculator().GetMinLever(cData, model.VProfilesCalc[i].Lever, hprofLever);
                        if(dic.ContainsKey(lv))
                            dic[lv].Add(model.VProfilesCalc[i].Name);
                        else
                            dic.Add(lv, new List<string>() { model.VProfilesCalc[i].Name });
                    }
                    // For example, profiles A and B with 0.2 and C with 0.25 give a label ending
                    // "0.2(A,B);0.25(C)"; with one group the names are left out.
                    for(int i = 0; i < dic.Count; i++) {
                        var p = dic.ElementAt(i);
                        tt += $"\n {p.Key}м ";
                        // The wording changes for one or several profiles in the group.
                        tt += p.Value.Count>1 ? "- для вертикальных профилей " : "- для вертикального профиля ";
                        if(i>0)
                            lbLever.Text += ";";
                        lbLever.Text += p.Key.ToString();
                        if(dic.Count>1) {
                            lbLever.Text += "(";
                            for(int j = 0; j < p.Value.Count; j++) {
                                if(j>0)
                                    lbLever.Text += ",";
                                lbLever.Text += p.Value[j];
                            }
                            lbLever.Text += ")";
                        }
                        for(int j = 0; j < p.Value.Count; j++) {
                            if(j>0)
                                tt += "; ";
                            tt += p.Value[j];
                        }
                    }
                    // The tooltip lists each lever on its own line, followed by the profile names
                    // separated by "; ".
                    ttip.SetToolTip(lbLever, tt);
                }
            } else {
                // Outside combo-box mode the label is plain, its tooltip is cleared and both lever
                // pickers are hidden.
                lbLever.Text = "Вылет";
                ttip.SetToolTip(lbLever, "");
                cbLeverName.Visible = nudLeverByHand.Visible = false;
            }
        }
    }
}
