/*
 * Refreshes the work form's common-data panel from the current calculation data `cData` and
 * `Model`, and handles a few menu and button actions on it. Each Rebuild method reads `cData` and
 * `Model` and then sets its controls' visibility, column spans, captions, combo items and grid
 * selections. In detail mode, which applies to editions up to Standard or to Mini calculation,
 * numeric inputs replace the selection grids. In that mode `RebuildLengthVProfiles` also cuts the
 * stored length lists down to one value. The handlers wrap changes in commands run through
 * `undoManager`, so they can be undone, and they pass any exception to `Error`.
 */
namespace StatUs.UI.Views
{
    using MelteRio;
    using MelteRio.BL.Services;
    using MelteRio.Controls;
    using MelteRio.Controls.FButton;
    using MelteRio.Data;
    using MelteRio.Data.Enums;
    using MelteRio.Settings;
    using global::StatUs.UI;
    using global::StatUs.UI.Services;
    using global::StatUs.UI.Services.Warning;
    using global::StatUs.UI.UndoRedo;
    using global::StatUs.UI.UndoRedo.Commands.CommonData;
    using global::StatUs.UI.Views.Data_base;
    using SourceGrid2;
    using Position = SourceGrid2.Position;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;

    public sealed partial class WorkForm : Form, IWorkForm, IHasModel, MelteRio.UI.IFormHasFile
    {
        // Обновление грани с длинами вертикальных профилей
        private void RebuildLengthVProfiles()
        {
            // These collect the sorted lengths for the button captions. They stay empty in detail
            // mode, so the caption then ends right after its label.
            StringBuilder perils1 = new StringBuilder();
            StringBuilder perils2 = new StringBuilder();
            // Detail mode shows single-value numeric inputs. MaxVStep mode hides every length
            // control, and both flags drive the visibility lines below.
            bool detailMode = Edition <= Edition.Standard || cData.CalcMode == CalcMode.Mini;
            bool isFacMode = cData.CalcMode == CalcMode.MaxVStep;
            btLengthsVProfiles.Visible = !isFacMode;
            btLengthConsoles.Visible = !isFacMode && cData.NeedConsole;
            gridVPLengthConsoles.Visible = !detailMode && !isFacMode && cData.NeedConsole && btLengthConsoles.Opened;
            nudLenthConsoles.Visible = detailMode && !isFacMode && cData.NeedConsole;
            gridVPLength.Visible = !detailMode && !isFacMode && btLengthsVProfiles.Opened;
            pnCommonData.SetColumnSpan(btLengthsVProfiles, detailMode ? 1 : 2);
            pnCommonData.SetColumnSpan(btLengthConsoles, detailMode ? 1 : 2);
            // This chained assignment turns both length buttons into plain labels in detail mode,
            // with no open-on-click and no edit button.
            btLengthsVProfiles.OpenOnClick = btLengthsVProfiles.IsButton = btLengthsVProfiles.HasEditButton = btLengthConsoles.OpenOnClick = btLengthConsoles.IsButton = btLengthConsoles.HasEditButton = !detailMode;
            nudLengthVProfiles.Visible = detailMode && !isFacMode;
            if (!detailMode)
            {
                // Focus and selection are cleared first so cells marked by an earlier rebuild do
                // not stay selected.
                gridVPLength.SetFocusCell(Position.Empty);
                gridVPLength.Selection.Clear();
                for (int column = 0; column < gridVPLength.ColumnsCount; column++)
                {
                    for (int row = 0; row < gridVPLength.RowsCount; row++)
                    {
                        // A cell maps to the length column + row/10, so column 3, row 5 is 3.5 m.
                        // It is selected only if that exact double is stored in
                        // `LengthsVProfiles`.
                        double length = column + (row / 10.0);
                        if (cData.LengthsVProfiles.Contains(length))
                        {
                            gridVPLength.Selection.Add(new Position(row, column));
                        }
                    }
                }
                // The first length is written plain and each later one in parentheses, so {3.5,
                // 2.5, 3} gives "2.5(3)(3.5)" (number format follows the current culture).
                foreach (var l in cData.LengthsVProfiles.OrderBy(value => value))
                {
                    if (perils1.Length == 0)
                    {
                        perils1.Append(l);
                    }
                    else
                    {
                        perils1.Append(string.Format("({0})", l));
                    }
                }

                gridVPLengthConsoles.SetFocusCell(Position.Empty);
                gridVPLengthConsoles.Selection.Clear();
                // The console grid is reloaded from the global settings list before selecting.
                // Column i then stands for `LengthsConsoles[i]` from settings, and only row 0 is
                // used.
                gridVPLengthConsoles.Reload(Settings<SettingsCommon>.Instance.LengthsConsoles);
                for (int column = 0; column < gridVPLengthConsoles.ColumnsCount; column++)
                {
                    double length = Settings<SettingsCommon>.Instance.LengthsConsoles[column];
                    if (cData.LengthsConsoles.Contains(length))
                    {
                        gridVPLengthConsoles.Selection.Add(new Position(0, column));
                    }
                }

                foreach (var l in cData.LengthsConsoles.OrderBy(value => value))
                {
                    if (perils2.Length == 0)
                    {
                        perils2.Append(l);
                    }
                    else
                    {
                        perils2.Append(string.Format("({0})", l));
                    }
                }
            }
            else
            {
                // In detail mode the first stored length, not the smallest, is shown, and any
                // extra lengths are removed from `cData` itself. The cast value must lie within
                // the `NumericUpDown`'s Minimum..Maximum, or assigning it throws
                // ArgumentOutOfRangeException.
                if (cData.LengthsVProfiles.Count > 0)
                {
                    nudLengthVProfiles.Value = (decimal)cData.LengthsVProfiles[0];
                    if (cData.LengthsVProfiles.Count > 1)
                    {
                        double len = cData.LengthsVProfiles[0];
                        cData.LengthsVProfiles.Clear();
                        cData.LengthsVProfiles.Add(len);
                    }
                }
                else
                {
                    nudLengthVProfiles.Value = 0;
                }
                if (cData.LengthsConsoles.Count > 0)
                {
                    nudLenthConsoles.Value = (decimal)cData.LengthsConsoles[0];
                    if (cData.LengthsConsoles.Count > 1)
                    {
                        double len = cData.LengthsConsoles[0];
                        cData.LengthsConsoles.Clear();
                        cData.LengthsConsoles.Add(len);
                    }
                }
                else
                {
                    nudLenthConsoles.Value = 0;
                }
                // Span and beam counts are pushed to their inputs only in detail mode.
                nudSpanCount.Value = cData.SpanCount;
                nudBeamCount.Value = cData.BeamCount;
            }
            // The caption wording depends on whether vertical profiles exist: profile length and
            // consoles, or cladding height and cladding consoles.
            if (cData.HasVProfile)
            {
                btLengthsVProfiles.Text = string.Format("Длина верт. профиля, м: {0}", perils1);
                btLengthConsoles.Text = string.Format("Консоли верт. профиля, м: {0}", perils2);
            }
            else
            {
                btLengthsVProfiles.Text = string.Format("Высота облицовки, м: {0}", perils1);
                btLengthConsoles.Text = string.Format("Консоли облицовки, м: {0}", perils2);
            }
        }

        // Обновление грани с кронштейнами
        private void RebuildBrackets()
        {
            // The state object supplies the captions for both bracket groups.
            BV b12 = BracketsStateService.GetState(cData);
            btBracket1.Text = b12.B1Text;
            Func<BracketDB, string> calc;
            // With AutoWidthBracketByLever the combo lists full names, widths included; otherwise
            // it lists names without width. A null bracket yields null through `?.`.
            if (cData.LeverData.LeverMode == LeverMode.AutoWidthBracketByLever)
            {
                calc = br => br?.FullName;
            }
            else
            {
                calc = br => br?.NoWidthFullName;
            }

            cbBracketDB1.Items.Clear();
            // `Distinct` merges brackets that map to the same name, for example ones that differ
            // only in width when `NoWidthFullName` is used.
            cbBracketDB1.Items.AddRange(Model.Brackets1View.Select(calc).Distinct().ToArray());
            // More than one calculated bracket shows "Различные" (various). With none,
            // `FirstOrDefault` gives null, `calc` returns null and the combo text is set to null.
            cbBracketDB1.Text = Model.Brackets1Calc.Length > 1
                ? "Различные"
                : calc(Model.Brackets1Calc.FirstOrDefault());
            // The combo box shares the row with the button only when the returned span is 1.
            int cs = ColumnSpan(btBracket1);
            pnCommonData.SetColumnSpan(btBracket1, cs);
            cbBracketDB1.Visible = cs == 1;
            // The first predicate is true for brackets in the calculated set. In the second, &&
            // binds tighter than ||: it is true for non-standard or frame brackets, or for
            // `NoStandartWithHProfile` brackets when the HP1 flag is set.
            gridBrackets1.Reload(Model.Brackets1View,
                (br, pos) => Model.Brackets1Calc.Contains(br),
                (br, pos) => (br.NoStandard || br.VType == VTypeBracket.Frame) || (cData.HasHProfile.HasFlag(HProfilesMode.HP1)) && br.NoStandartWithHProfile,
                cData.Anker1);
            gridBrackets1.Visible = btBracket1.Opened;
            btBracket2.Visible = Model.Bracket2Visible;
            gridBrackets2.Visible = Model.Bracket2Visible && btBracket2.Opened;

            // The span is taken from `btBracket1` again, so group 2 uses the same layout as group
            // 1.
            cs = ColumnSpan(btBracket1);
            if (Model.Bracket2Visible)
            {
                btBracket2.Text = b12.B2Text;
                cbBracketDB2.Items.Clear();
                cbBracketDB2.Items.AddRange(Model.Brackets2View.Select(calc).Distinct().ToArray());
                cbBracketDB2.Text = Model.Brackets2Calc.Length > 1
                    ? "Различные"
                    : calc(Model.Brackets2Calc.FirstOrDefault());
                pnCommonData.SetColumnSpan(btBracket2, cs);
                gridBrackets2.Reload(Model.Brackets2View,
                    (br, pos) => Model.Brackets2Calc.Contains(br),
                    (br, pos) => (br.NoStandard || br.VType == VTypeBracket.Frame) || (cData.HasHProfile.HasFlag(HProfilesMode.HP2)) && br.NoStandartWithHProfile,
                    cData.Anker2);
            }
            // This is set outside the if so the second combo is hidden whenever group 2 is hidden.
            cbBracketDB2.Visible = Model.Bracket2Visible && cs == 1;

            // The group 1 step row appears when group 1 has horizontal profiles, or when brackets
            // are shared and group 2 has them. It never appears in MaxHStep mode.
            bool onBracket = (cData.IsHProfile1 || (cData.IsSameBrackets && cData.IsHProfile2)) && cData.CalcMode != CalcMode.MaxHStep;
            pnStepHBrackets1.Visible = lbStepHBrackets1.Visible = tbStepHBrackets1.Visible = onBracket;
            // Span counts above 5 show as "∞". A count of 6 with a step of 0.6 displays "∞ x 0.6",
            // while 3 displays "3 x 0.6".
            string spanCount1 = cData.HProfiles1SpanCount > 5
                ? "∞"
                : cData.HProfiles1SpanCount.ToString();
            tbStepHBrackets1.Text = string.Format("{0} x {1}", spanCount1, cData.StepHBrackets1);
            // The tooltip reads count, the word form chosen by `GetCount` for "пролёт", then the
            // step in metres.
            toolTip.SetToolTip(tbStepHBrackets1, string.Format("{0} {1} по {2} метра", spanCount1, StringMethods.GetCount(cData.HProfiles1SpanCount, "пролёт"), cData.StepHBrackets1));
            nudHProfiles1SpanCount.Value = cData.HProfiles1SpanCount;

            bool onBracket2 = Model.Bracket2Visible && cData.IsHProfile2 && cData.CalcMode != CalcMode.MaxHStep;
            pnStepHBrackets2.Visible = lbStepHBrackets2.Visible = tbStepHBrackets2.Visible = onBracket2;
            // Outside MaxHStep, the span-count inputs follow the step rows and get a 10 px left
            // margin. In MaxHStep the step rows are hidden, yet the span inputs still show
            // whenever the matching group has horizontal profiles, with no left margin.
            if (cData.CalcMode != CalcMode.MaxHStep)
            {
                lbHProfile1SpanCount.Visible = nudHProfiles1SpanCount.Visible = onBracket;
                lbHProfile2SpanCount.Visible = nudHProfiles2SpanCount.Visible = onBracket2;
                lbHProfile2SpanCount.Margin = lbHProfile1SpanCount.Margin = new Padding(10, 0, 1, 1);
            }
            else
            {
                lbHProfile1SpanCount.Visible = nudHProfiles1SpanCount.Visible = cData.IsHProfile1 || (cData.IsSameBrackets && cData.IsHProfile2);
                lbHProfile2SpanCount.Visible = nudHProfiles2SpanCount.Visible = Model.Bracket2Visible && cData.IsHProfile2;
                lbHProfile2SpanCount.Margin = lbHProfile1SpanCount.Margin = new Padding(0, 0, 1, 1);
            }

            string spanCount2 = cData.HProfiles2SpanCount > 5
                ? "∞"
                : cData.HProfiles2SpanCount.ToString();
            tbStepHBrackets2.Text = string.Format("{0} x {1}", spanCount2, cData.StepHBrackets2);
            toolTip.SetToolTip(tbStepHBrackets2, string.Format("{0} {1} по {2} метра", spanCount2, StringMethods.GetCount(cData.HProfiles2SpanCount, "пролёт"), cData.StepHBrackets2));
            nudHProfiles2SpanCount.Value = cData.HProfiles2SpanCount;
        }

        // Обновление грани с удлинителями
        private void RebuildExtenders()
        {
            // The extender toggle appears only when the model offers at least one extender row.
            // The list and its grid then depend on the sub-system's `IsExtenders` flag.
            btIsExtenders.Visible = Model.ExtendersView.Any();
            bool isExt = cData.SubSystemDB.IsExtenders;
            SetChecked(btIsExtenders, isExt);
            btExtenders.Visible = isExt;
            dgvExtenders.Visible = isExt && btExtenders.Opened;
            // The profile column is shown only when the rows describe more than one distinct
            // profile set. Its header names horizontal profiles in OnlyHProfiles mode and vertical
            // profiles otherwise.
            colProfileExtenders.Visible = Model.ExtendersView.Select(v => v.ProfilesDescription).Distinct().Count() > 1;
            colProfileExtenders.HeaderText = cData.HasHProfile == HProfilesMode.OnlyHProfiles ? "Гор.профили" : "Верт.профили";
            // The grid keeps exactly one row per `ExtendersView` entry.
            if (dgvExtenders.RowCount != Model.ExtendersView.Length)
            {
                dgvExtenders.RowCount = Model.ExtendersView.Length;
            }
            for (int i = 0; i < Model.ExtendersView.Length; i++)
            {
                // Each row's combo items are rebuilt with "Нет" (none) first, so item 0 means no
                // extender and item k is `ExtendersDB[k-1]`. Cells that are not combo cells are
                // skipped.
                DataGridViewComboBoxCell cell = dgvExtenders[colExtenders.Index, i] as DataGridViewComboBoxCell;
                if (cell == null) continue;
                List<string> names = new List<string> { "Нет" };
                names.AddRange(Model.ExtendersView[i].ExtendersDB.Select(e => e.Name));
                cell.Items.Clear();
                cell.Items.AddRange(names.ToArray());
            }
            dgvExtenders.Invalidate();
            dgvExtenders.SetAutoHeight(0);
        }

        // Обновление грани с шайбами
        private void RebuildWashers()
        {
            // The washer choice is shown only with two or more options. With exactly one option
            // the items are still filled but stay hidden, and a null view returns after hiding,
            // leaving the old items in place.
            bool can = Model.WashersView != null && Model.WashersView.Length > 1;
            lbWasher.Visible = cbWasher.Visible = can;
            if (Model.WashersView == null) return;
            cbWasher.Items.Clear();
            cbWasher.Items.AddRange(Model.WashersView.Select(w => w.Name).ToArray());
            cbWasher.Text = Model.WasherCalc?.Name;
            toolTip.SetToolTip(cbWasher, Model.WasherCalc?.Text);
        }

        // Обновление грани с заклёпками
        private void RebuildRivetBrackets()
        {
            // Rivets are offered only when the first bracket in `Brackets1View` has a positive
            // `RivetCount`. Later brackets are not checked.
            if (Model.Brackets1View == null || !Model.Brackets1View.Any() || Model.Brackets1View[0].RivetCount <= 0)
            {
                btRivetFrame.Visible = gridRivets.Visible = false;
                return;
            }

            // The selected rivet is the one equal to the sub-system's `RivetFrame`. No second
            // predicate is passed.
            gridRivets.Reload(Model.RivetsView, (i, pos) => RivetDB.Equals(cData.SubSystemDB.RivetFrame, i), null);
            btRivetFrame.Visible = true;
            gridRivets.Visible = btRivetFrame.Opened;
        }

        // Обновление грани с режимом вычисления
        private void RebuildCalcMode()
        {
            // Each mode item is checked only for its own mode, so at most one of them shows a
            // check.
            miCalcStandart.Checked = cData.CalcMode == CalcMode.Standard;
            miCalcMini.Checked = cData.CalcMode == CalcMode.Mini;
            miCalcOptimizer.Checked = cData.CalcMode == CalcMode.Optimizer;
            miCalcMaxBracketVStep.Checked = cData.CalcMode == CalcMode.MaxVStep;
            // The max-step modes need Business edition or higher. The vertical one also needs
            // `AreAllWeightBrackets`, and the horizontal one needs any horizontal-profile mode,
            // meaning a non-zero value.
            miCalcMaxBracketVStep.Visible = (Edition >= Edition.Business) && cData.AreAllWeightBrackets;
            miCalcMaxBracketHStep.Checked = cData.CalcMode == CalcMode.MaxHStep;
            miCalcMaxBracketHStep.Visible = (Edition >= Edition.Business) && cData.HasHProfile != 0;
            // Unavailable calculations are disabled and get a tooltip explaining why. The tooltip
            // is empty when the item is available.
            bool calcTopProfile = Model.GetTopProfiles().Any();
            miCalcTopProfile.Enabled = calcTopProfile;
            miCalcTopProfile.ToolTipText = calcTopProfile ? "" : "Недоступно. В базе данных выбранного семейства нет ни одного обличовочного профиля";
            bool calcVerticalWindow = Model.VProfilesView.Any(p => p.CanUnderWindow);
            miCalcVertAsTopProfile.Enabled = miCalcUnderWindowProfile.Enabled = calcVerticalWindow;
            miCalcVertAsTopProfile.ToolTipText = miCalcUnderWindowProfile.ToolTipText = calcVerticalWindow ? "" : "Недоступно. В базе данных выбранного семейства нет ни одного профиля с заполненными полями Jx и Wx или не выбран материал каркаса";
            btCalcMode.SetImageFromItem();
            // The input tabs are always visible in Mini mode; otherwise they follow the collapse
            // button.
            tcInputData.Visible = cData.CalcMode == CalcMode.Mini || btCommonDataCollapse.Opened;
            miCalcOptimizer.Checked = cData.CalcMode == CalcMode.Optimizer;
        }

        // Обновление всех кнопок грани с данными
        private void RebuildInnerButtons()
        {
            // Only direct children of `pnCommonData` are scanned. An edit button is shown while
            // the pointer is inside its button's screen rectangle, judged at the moment of this
            // call.
            foreach (Control control in pnCommonData.Controls)
            {
                if (control is FButton button && button.HasEditButton)
                {
                    button.EditButtonVisible = button.RectangleToScreen(button.ClientRectangle).Contains(Control.MousePosition);
                }
            }
        }

        /// <summary>
        /// Opens the systems dialog modally and disposes it afterwards.
        /// </summary>
        private void mbtSystem_Click(object sender, EventArgs e)
        {
            try
            {
                using (FrmSystems frm = new FrmSystems())
                {
                    if (frm.ShowDialog(this) == DialogResult.OK)
                    {
                        string newId = frm.SystemId;
                        // A command is queued only when OK returns a non-empty id that differs
                        // from the current system, so an unchanged choice adds no undo step.
                        if (!string.IsNullOrEmpty(newId) && cData.SystemDB.Id != newId)
                        {
                            ICommand[] commands = { new SystemCmd(Model, newId) };
                            undoManager.Execute(commands);
                        }
                    }
                    // This warning check runs after the dialog closes, whether it was accepted or
                    // cancelled.
                    Warning.Show<WarningFrameAndAllWeight>(this);
                }
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        public void ReloadCalcSettings(SettingsCalculationData settings)
        {
            try
            {
                // The new calculation settings are applied only to the current `cData`, as one
                // undoable command.
                ICommand[] commands = { new SettingsCalculateCmd(settings, new[] { cData }) };
                undoManager.Execute(commands);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private void miIntermediaNo_Click(object sender, EventArgs e)
        {
            try
            {
                IntermediateProfileMode mode = IntermediateProfileMode.None;
                // Returning when the mode is already None keeps a no-op change out of the undo
                // history.
                if (cData.IntermediateProfileMode == mode) return;
                IntermediaProfileModeCmd cmd = new IntermediaProfileModeCmd(cData, mode);
                undoManager.Execute(cmd);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }
    }
}
