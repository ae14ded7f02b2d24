/*
 * Refreshes the anchor, profile-length, bracket, washer and rivet panels of the work form from the
 * current calculation data (cData) and the model's view lists. It also handles the form's menu
 * items, buttons and numeric fields. Each Rebuild method sets grid row counts, cell tooltips,
 * button captions and visibility, and makes each grid's visibility follow the Opened state of its
 * toggle button. Each event handler reads the new value, usually returns early when it equals the
 * stored one, and wraps the change in a command passed to undoManager.Execute so it can be undone.
 * Handlers for value-changed events return while updating is set, and every handler sends
 * exceptions to ReportException.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using MelteRio.Data;
using MelteRio.Services;
using MelteRio.UndoRedo;

namespace MelteRio.UI
{
    public partial class WorkForm
    {
        #region Rebuild
        /// <summary>
        /// Sets up the main anchor grid (always), the second anchor grid (only without a second
        /// bracket kind) and the two wind-anchor grids (only when cData.IsAnkerWind is set). Every
        /// grid's row count is set from its source list before the loops run, because the loops
        /// index that list by row number.
        /// </summary>
        private void RebuildAnkers()
        {
            // The wind-anchor toggle appears only if some bracket in Brackets1View needs more wind
            // anchors than weight anchors; with an empty list Any returns false and the button is
            // hidden.
            btIsAnkerWind.Visible = model.Brackets1View.Any(b => b.WindAnkerCount > b.WeightAnkerCount);
            // The button shows checked when cData.IsAnkerWind is false, so its checked state is
            // the opposite of the stored flag.
            btIsAnkerWind.Checked = !cData.IsAnkerWind;

            // A single anchor caption is used when both brackets sit on the same wall or the
            // console mode is AnyBetweenFloors; in that case the second anchor button and grid are
            // hidden below.
            bool isBracket2 = cData.IsSameWall || cData.SubSystemDB.ConsolesVProfile == ConsoleProfile.AnyBetweenFloors;
            // The state is computed with isBracket2, not cData.IsSameWall alone as RebuildBrackets
            // does, so AnyBetweenFloors also counts here.
            BV bvText = BracketsHelper.GetState(cData.IsSameBrackets, isBracket2, cData.SubSystemDB.AreAllWeightBrackets);

            // With no anchor chosen the caption shows "-" instead of a force value, e.g. a 3.5 kN
            // anchor gives "3.5" and null gives "-".
            var anker1ForceText = cData.Anker1?.ForceMax.ToString() ?? "-";
            var anker2ForceText = cData.Anker2?.ForceMax.ToString() ?? "-";
            if (isBracket2)
            {
                btAnker1.Text = "Анкер кронштейна " + anker1ForceText + " кН";
            }
            else
            {
                // The B1Text caption is used as a key into BracketsHelper.Parents, so that
                // dictionary must contain every caption GetState can return, or the indexer throws
                // KeyNotFoundException.
                btAnker1.Text = "Анкер " + BracketsHelper.Parents[bvText.B1Text] + " " + anker1ForceText + " кН";
            }

            // Help text appended to every anchor tooltip in all four anchor grids.
            string moreAncherInfo = "\n\nДля редактирования списка анкеров наведите на кнопку сворачивания/разворачивания панели анкеров и нажмите на кнопку «...»\nДля редактирования списка анкеров по умолчанию используйте меню «Сервис -> Моя база данных -> Анкера»";
            // Row count is only assigned when it differs, so a rebuild with an unchanged list does
            // not reset the grid's rows.
            if (dgvAnker1.RowCount != model.AllAnkers.Count)
            {
                dgvAnker1.RowCount = model.AllAnkers.Count;
            }
            // The grid works from model.AllAnkers by row index, so row i always shows the tooltip
            // of AllAnkers[i] and the two must have the same length, which the assignment above
            // ensures.
            for (int i = 0; i < dgvAnker1.RowCount; i++)
            {
                foreach (DataGridViewCell cell in dgvAnker1.Rows[i].Cells)
                {
                    cell.ToolTipText = model.AllAnkers[i].ToolTip + moreAncherInfo;
                }
            }
            // Invalidate forces a repaint so the grid re-reads its cell values for the current
            // list.
            dgvAnker1.Invalidate();
            // Height is fitted after the row count is final so the grid shows all rows.
            SetAutoHeight(dgvAnker1);
            // The grid is visible only while its toggle button is opened; the same rule applies to
            // every grid in this file.
            dgvAnker1.Visible = btAnker1.Opened;

            // Without a second bracket kind the second anchor button and its grid are both hidden.
            btAnker2.Visible = !isBracket2;
            dgvAnker2.Visible = !isBracket2 && btAnker2.Opened;
            if (!isBracket2)
            {
                // Like the first caption, B2Text must be a key in BracketsHelper.Parents.
                btAnker2.Text = "Анкер " + BracketsHelper.Parents[bvText.B2Text] + " " + anker2ForceText + " кН";

                if (dgvAnker2.RowCount != model.AllAnkers.Count)
                {
                    dgvAnker2.RowCount = model.AllAnkers.Count;
                }
                // Unlike the first grid, the height is fitted here before the tooltips are set;
                // the row count is already final at this point.
                SetAutoHeight(dgvAnker2);
                for (int i = 0; i < dgvAnker2.RowCount; i++)
                {
                    foreach (DataGridViewCell cell in dgvAnker2.Rows[i].Cells)
                    {
                        cell.ToolTipText = model.AllAnkers[i].ToolTip + moreAncherInfo;
                    }
                }
                dgvAnker2.Invalidate();
            }

            // Wind anchors are listed only when wind anchoring is on; otherwise the last branch
            // hides every wind button, grid and label.
            if (cData.IsAnkerWind)
            {
                var anker1WindText = cData.Anker1Wind?.ForceMax.ToString() ?? "-";
                btAnker1Wind.Text = "Ветровой анкер несущего кронштейна " + anker1WindText + " кН";
                btAnker1Wind.Visible = true;
                // The wind list for the first bracket depends on the chosen main anchor, since it
                // keeps only anchors with the same WallText.
                if (cData.Anker1 != null)
                {
                    // Filtering by WallText means the wind grid can be shorter than AllAnkers;
                    // e.g. if 3 of 10 anchors share the chosen anchor's wall text, the grid gets 3
                    // rows.
                    var allAnkers = model.AllAnkers.Where((a) => a.WallText == cData.Anker1.WallText).ToArray();
                    if (dgvAnker1Wind.RowCount != allAnkers.Length)
                    {
                        dgvAnker1Wind.RowCount = allAnkers.Length;
                    }
                    for (int i = 0; i < dgvAnker1Wind.RowCount; i++)
                    {
                        foreach (DataGridViewCell cell in dgvAnker1Wind.Rows[i].Cells)
                        {
                            // Tooltips here are indexed into the filtered array, so row i gets
                            // the tooltip of the i-th anchor with the matching wall text.
                            cell.ToolTipText = allAnkers[i].ToolTip + moreAncherInfo;
                        }
                    }
                    dgvAnker1Wind.Invalidate();
                    SetAutoHeight(dgvAnker1Wind);

                    // The button's OpeningControls is switched between the grid and the "no
                    // anchor" label, so opening the button reveals whichever one applies.
                    btAnker1Wind.OpeningControls = new Control[] { dgvAnker1Wind };
                    dgvAnker1Wind.Visible = btAnker1Wind.Opened;
                    lbNoAnker1Wind.Visible = false;
                }
                else
                {
                    // With no main anchor chosen there is nothing to filter by, so the button
                    // opens the label in place of the grid.
                    btAnker1Wind.OpeningControls = new Control[] { lbNoAnker1Wind };
                    lbNoAnker1Wind.Visible = btAnker1Wind.Opened;
                    dgvAnker1Wind.Visible = false;
                }

                // A second wind anchor is shown only when there is a distinct second bracket and
                // all brackets are weight brackets.
                if (!isBracket2 && cData.SubSystemDB.AreAllWeightBrackets)
                {
                    var anker2WindText = cData.Anker2Wind?.ForceMax.ToString() ?? "-";
                    btAnker2Wind.Text = "Ветровой анкер несущего кронштейна " + anker2WindText + " кН";
                    btAnker2Wind.Visible = true;
                    // Same scheme as the first wind list, filtered by the second main anchor's
                    // WallText.
                    if (cData.Anker2 != null)
                    {
                        var allAnkers = model.AllAnkers.Where((a) => a.WallText == cData.Anker2.WallText).ToArray();
                        if (dgvAnker2Wind.RowCount != allAnkers.Length)
                        {
                            dgvAnker2Wind.RowCount = allAnkers.Length;
                        }
                        for (int i = 0; i < dgvAnker2Wind.RowCount; i++)
                        {
                            foreach (DataGridViewCell cell in dgvAnker2Wind.Rows[i].Cells)
                            {
                                // Like the first wind list, row i takes its tooltip from the i-th
                                // anchor of the filtered array.
                                cell.ToolTipText = allAnkers[i].ToolTip + moreAncherInfo;
                            }
                        }
                        dgvAnker2Wind.Invalidate();
                        SetAutoHeight(dgvAnker2Wind);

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
                    // Chained assignment hides the second wind button, grid and label together.
                    btAnker2Wind.Visible = dgvAnker2Wind.Visible = lbNoAnker2Wind.Visible = false;
                }
            }
            else
            {
                // Hides both wind buttons, both wind grids and both "no anchor" labels in one
                // chained assignment.
                btAnker1Wind.Visible = dgvAnker1Wind.Visible = btAnker2Wind.Visible = dgvAnker2Wind.Visible
                    = lbNoAnker1Wind.Visible = lbNoAnker2Wind.Visible = false;
            }
        }
        /// <summary>
        /// Marks the selected profile lengths and console lengths in their grids and writes the
        /// chosen values into the button captions.
        /// </summary>
        private void RebuildLenghtVProfiles()
        {
            // Each cell stands for a length of column plus a tenth per row, computed as i + j /
            // 10.0; e.g. column 3, row 5 is 3.5 m. A cell is selected when that value is in
            // cData.LenghtsVProfiles.
            for (int i = 0; i < dgvLenghtsVProfiles.ColumnCount; i++)
            {
                for (int j = 0; j < dgvLenghtsVProfiles.RowCount; j++)
                {
                    // Contains compares doubles exactly, so a stored length must equal i + j /
                    // 10.0 as a double for its cell to be selected.
                    dgvLenghtsVProfiles[i, j].Selected = cData.LenghtsVProfiles.Contains(i + j / 10.0);
                }
            }
            SB sb = new SB();
            // The first length is appended on its own and each later one between "(" and ")"
            // pieces.
            for (int i = 0; i < cData.LenghtsVProfiles.Count; i++)
            {
                if (i == 0)
                {
                    sb.Append(cData.LenghtsVProfiles[i]);
                }
                else
                {
                    sb.Append("(", cData.LenghtsVProfiles[i], ")");
                }
            }
            dgvLenghtsVProfiles.Visible = btLenghtsVProfiles.Opened;

            // Console cells map each column to (i + 1) / 10.0, so column 0 stands for 0.1 m and
            // column 4 for 0.5 m; the row index j is not part of the value.
            for (int i = 0; i < dgvLenthConsoles.ColumnCount; i++)
            {
                for (int j = 0; j < dgvLenthConsoles.RowCount; j++)
                {
                    dgvLenthConsoles[i, j].Selected = cData.LenghtsConsoles.Contains((i + 1) / 10.0);
                }
            }
            // The console-length button and grid are hidden when the console mode is
            // AnyBetweenFloors or NoConsole.
            bool isShow = cData.SubSystemDB.ConsolesVProfile != ConsoleProfile.AnyBetweenFloors
                && cData.SubSystemDB.ConsolesVProfile != ConsoleProfile.NoConsole;
            btLenthConsoles.Visible = isShow;
            dgvLenthConsoles.Visible = isShow && btLenthConsoles.Opened;
            // Console captions are built the same way as the profile captions: first value alone,
            // later ones wrapped in parentheses.
            SB sbc = new SB();
            for (int i = 0; i < cData.LenghtsConsoles.Count; i++)
            {
                if (i == 0)
                {
                    sbc.Append(cData.LenghtsConsoles[i]);
                }
                else
                {
                    sbc.Append("(", cData.LenghtsConsoles[i], ")");
                }
            }
            // When the subsystem has horizontal profiles only, the captions speak of cladding
            // height and cladding consoles instead of profile length and profile consoles.
            if (cData.SubSystemDB.HasHProfile == HProfilesMode.HProfileOnly)
            {
                btLenghtsVProfiles.Text = string.Format("Высота облицовки, м: {0}", sb);
                btLenthConsoles.Text = string.Format("Консоли облицовки, м: {0}", sbc);
            }
            else
            {
                btLenghtsVProfiles.Text = string.Format("Длина профиля, м: {0}", sb);
                btLenthConsoles.Text = string.Format("Консоли профиля, м: {0}", sbc);
            }
        }
        /// <summary>
        /// Fills the two bracket grids from model.Brackets1View and Brackets2View and shows the
        /// horizontal-bracket step fields that apply.
        /// </summary>
        private void RebuildBrackets()
        {
            // Here the second argument is cData.IsSameWall alone, while RebuildAnkers also counts
            // the AnyBetweenFloors console mode.
            BV bvText = BracketsHelper.GetState(cData.IsSameBrackets, cData.IsSameWall,
                cData.SubSystemDB.AreAllWeightBrackets);
            //кронштейн
            btBracket1.Text = bvText.B1Text;
            if (dgvBracket1.RowCount != model.Brackets1View.Count)
            {
                dgvBracket1.RowCount = model.Brackets1View.Count;
            }
            // Each row's tooltip gives the bracket text and its fastening text from the matching
            // entry of Brackets1View.
            for (int i = 0; i < dgvBracket1.RowCount; i++)
            {
                foreach (DataGridViewCell cell in dgvBracket1.Rows[i].Cells)
                {
                    cell.ToolTipText = "Кронштейн: " + model.Brackets1View[i].Text + "\n"
                        + "Крепление " + model.Brackets1View[i].AnkerText + ".";
                }
            }
            dgvBracket1.Invalidate();
            dgvBracket1.Visible = btBracket1.Opened;
            SetAutoHeight(dgvBracket1);
            // The second bracket button and grid follow Bracket2Visible; the grid also needs the
            // button to be opened.
            btBracket2.Visible = Bracket2Visible;
            dgvBracket2.Visible = Bracket2Visible && btBracket2.Opened;
            if (Bracket2Visible)
            {
                btBracket2.Text = bvText.B2Text;

                if (dgvBracket2.RowCount != model.Brackets2View.Count)
                {
                    dgvBracket2.RowCount = model.Brackets2View.Count;
                }
                for (int i = 0; i < dgvBracket2.RowCount; i++)
                {
                    foreach (DataGridViewCell cell in dgvBracket2.Rows[i].Cells)
                    {
                        cell.ToolTipText = "Кронштейн: " + model.Brackets2View[i].Text + "\n"
                            + "Крепление " + model.Brackets2View[i].AnkerText + ".";
                    }
                }
                dgvBracket2.Invalidate();
                SetAutoHeight(dgvBracket2);
            }
            // The first step field is shown when the first bracket uses a horizontal profile, or
            // when brackets are the same and the second one does.
            lbStepHBrackets1.Visible = nudStepHBrackets1.Visible = cData.IsHProfile1 || (cData.IsSameBrackets && cData.IsHProfile2);
            // NumericUpDown.Value throws ArgumentOutOfRangeException if the step lies outside the
            // control's Minimum..Maximum, so stored steps must stay in that range.
            nudStepHBrackets1.Value = (decimal)cData.StepHBrackets1;
            // The second step field needs both a visible second bracket and a horizontal profile
            // on it.
            lbStepHBrackets2.Visible = nudStepHBrackets2.Visible = Bracket2Visible && cData.IsHProfile2;
            nudStepHBrackets2.Value = (decimal)cData.StepHBrackets2;
        }
        /// <summary>
        /// Fills the washer combo from model.WashersView and selects the washer currently used in
        /// the calculation.
        /// </summary>
        private void RebuildWashers()
        {
            // The combo and label are hidden when the list is null or holds only one washer, since
            // there is then nothing to choose; with one washer the list is still loaded below.
            lbWasher.Visible = cbWasher.Visible = model.WashersView != null && model.WashersView.Count > 1;
            // A null list stops here so the Select below never runs on null.
            if (model.WashersView == null)
            {
                return;
            }
            cbWasher.Items.Clear();
            cbWasher.Items.AddRange(model.WashersView.Select((w) => w.Text).ToArray());
            // With no washer in the calculation the text is set to null, which leaves no item
            // shown as selected.
            cbWasher.Text = model.WasherCalc?.Text;
        }
        /// <summary>
        /// Shows the frame-rivet grid only when the first bracket in Brackets1View takes rivets,
        /// and fills it from model.AllRivets.
        /// </summary>
        private void RebuildRivetBrackets()
        {
            // Only the first bracket's RivetCount is checked; a null or empty list, or a count of
            // zero or less, hides both the button and the grid.
            if(model.Brackets1View == null || model.Brackets1View.Count <= 0 || model.Brackets1View[0].RivetCount <= 0)
            {
                btRivetFrame.Visible = dgvRivetFrame.Visible = false;
                return;
            }
            if (dgvRivetFrame.RowCount != model.AllRivets.Count)
            {
                dgvRivetFrame.RowCount = model.AllRivets.Count;
            }
            dgvRivetFrame.Invalidate();
            btRivetFrame.Visible = true;
            dgvRivetFrame.Visible = btRivetFrame.Opened;
            // The loop uses AllRivets.Count, which equals the grid's row count after the
            // assignment above, so each row i gets the text of AllRivets[i].
            for (int i = 0; i < model.AllRivets.Count; i++)
            {
                foreach (DataGridViewCell cell in dgvRivetFrame.Rows[i].Cells)
                {
                    cell.ToolTipText = model.AllRivets[i].Text;
                }
            }
            SetAutoHeight(dgvRivetFrame);
        }
        #endregion
        /// <summary>
        /// Opens the system picker and, on OK, switches to the chosen system through an undoable
        /// command.
        /// </summary>
        private void mbtSystem_Click(object sender, EventArgs e)
        {
            try
            {
                using (SystemsForm form = new SystemsForm(model.SystemsDB, cData.SystemDB.Text))
                {
                    if (form.ShowDialog(this) == DialogResult.OK)
                    {
                        // Systems are reloaded before the chosen id is applied, so the id is
                        // handled after the list is refreshed.
                        if (form.ReloadedSystems)
                        {
                            ReloadSystems();
                        }
                        string systemId = form.SystemId;
                        // An empty id or the id of the current system causes no command, so
                        // picking the same system adds nothing to the undo history.
                        if (!string.IsNullOrEmpty(systemId) && cData.SystemDB.Id != systemId)
                        {
                            SystemCmd cmd = new SystemCmd(model, systemId);
                            // The flag is set right before the command runs, so anything reading
                            // it during Execute sees it set.
                            updatingSubsystem = true;
                            undoManager.Execute(cmd);
                        }
                    }
                    // The frame and all-weight warning runs after the dialog closes, whether or
                    // not a new system was chosen.
                    warningService.ShowFrameAndAllWeight(this, cData);
                }
            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }
        /// <summary>
        /// Reloads the system list in the model and then rebuilds the common data on the form;
        /// errors from either step go to ReportException.
        /// </summary>
        public void ReloadSystems()
        {
            try
            {
                model.ReloadSystems();
                RebuildCommonData();
            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }
        /// <summary>
        /// Toggles the intermediate-profile flag by inverting the stored value; there is no
        /// unchanged check because the new value always differs.
        /// </summary>
        private void btIsIntermediateProfile_Click(object sender, EventArgs e)
        {
            try
            {
                bool v = !cData.IsIntermediateProfile;
                var cmd = new IsIntermediateProfileCmd(cData, v);
                undoManager.Execute(cmd);
            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }
        /// <summary>
        /// Each horizontal-profile menu item sets one HProfilesMode and returns early if the
        /// subsystem already has it, so clicking the current mode adds no undo step.
        /// </summary>
        private void miNoHprofile_Click(object sender, EventArgs e)
        {
            try
            {
                const HProfilesMode v = HProfilesMode.NoHprofile;
                if (cData.SubSystemDB.HasHProfile == v)
                {
                    return;
                }
                var cmd = new HasHProfileCmd(cData, v);
                undoManager.Execute(cmd);
            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }

        private void miAllHProfile_Click(object sender, EventArgs e)
        {
            try
            {
                var v = HProfilesMode.AllHprofiles;
                if (cData.SubSystemDB.HasHProfile == v)
                {
                    return;
                }
                var cmd = new HasHProfileCmd(cData, v);
                undoManager.Execute(cmd);
            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }
        private void miHProfileOnlyBracket1_Click(object sender, EventArgs e)
        {
            try
            {
                const HProfilesMode v = HProfilesMode.HProfileOnlyBracket1;
                if (cData.SubSystemDB.HasHProfile == v)
                {
                    return;
                }
                var cmd = new HasHProfileCmd(cData, v);
                undoManager.Execute(cmd);
            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }

        private void miHProfileOnlyBracket2_Click(object sender, EventArgs e)
        {
            try
            {
                const HProfilesMode v = HProfilesMode.HProfileOnlyBracket2;
                if (cData.SubSystemDB.HasHProfile == v)
                {
                    return;
                }
                var cmd = new HasHProfileCmd(cData, v);
                undoManager.Execute(cmd);
            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }

        private void miHProfileOnly_Click(object sender, EventArgs e)
        {
            try
            {
                var v = HProfilesMode.HProfileOnly;
                if (cData.SubSystemDB.HasHProfile == v)
                {
                    return;
                }
                var cmd = new HasHProfileCmd(cData, v);
                undoManager.Execute(cmd);
            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }

        /// <summary>
        /// Each wind menu item sets one WindMode, skipping the command when that mode is already
        /// active.
        /// </summary>
        private void miWindBySNiP_Click(object sender, EventArgs e)
        {
            try
            {
                const WindMode v = WindMode.BySNiP;
                if (cData.WindMode == v)
                {
                    return;
                }
                var cmd = new WindModeCmd(cData, v);
                undoManager.Execute(cmd);
            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }

        private void miWindByUserWindCalc_Click(object sender, EventArgs e)
        {
            try
            {
                const WindMode v = WindMode.ByWindCalc;
                if (cData.WindMode == v)
                {
                    return;
                }
                var cmd = new WindModeCmd(cData, v);
                undoManager.Execute(cmd);
            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }

        private void miWindByUserDeflect_Click(object sender, EventArgs e)
        {
            try
            {
                const WindMode v = WindMode.ByDeflect;
                if (cData.WindMode == v)
                {
                    return;
                }
                var cmd = new WindModeCmd(cData, v);
                undoManager.Execute(cmd);
            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }

        private void miWindByUserCoefAero_Click(object sender, EventArgs e)
        {
            try
            {
                const WindMode v = WindMode.ByCoef;
                if (cData.WindMode == v)
                {
                    return;
                }
                var cmd = new WindModeCmd(cData, v);
                undoManager.Execute(cmd);
            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }
        /// <summary>
        /// Toggles the top-profile flag of the subsystem by inverting its stored value.
        /// </summary>
        private void btIsTopProfiles_Click(object sender, EventArgs e)
        {
            try
            {
                bool v = !cData.SubSystemDB.HasTopProfiles;
                var cmd = new HasTopProfileCmd(cData, v);
                undoManager.Execute(cmd);
            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }
        /// <summary>
        /// The new value is the inverse of cData.IsTopWind, not the checkbox's own state, so the
        /// two must agree when the handler runs.
        /// </summary>
        private void chbTopWind_CheckedChanged(object sender, EventArgs e)
        {
            // While updating is set, changes to the control do not create commands, so values
            // written to it during that time don't land in the undo history.
            if (updating)
            {
                return;
            }
            try
            {
                bool v = !cData.IsTopWind;
                var cmd = new IsTopWindCmd(cData, v);
                undoManager.Execute(cmd);
            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }
        /// <summary>
        /// Same pattern as the top-wind checkbox: inverts the stored flag and runs it as a command.
        /// </summary>
        private void chbTopIntermediaWind_CheckedChanged(object sender, EventArgs e)
        {
            if (updating)
            {
                return;
            }
            try
            {
                var v = !cData.IsTopIntermediaWind;
                var cmd = new IsTopIntermediaWindCmd(cData, v);
                undoManager.Execute(cmd);
            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }
        /// <summary>
        /// Inverts cData.IsTopWeight the same way as the other top checkboxes.
        /// </summary>
        private void chbTopWeight_CheckedChanged(object sender, EventArgs e)
        {
            if (updating)
            {
                return;
            }
            try
            {
                var v = !cData.IsTopWeight;
                var cmd = new IsTopWeightCmd(cData, v);
                undoManager.Execute(cmd);
            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }
        /// <summary>
        /// Reads the new top wind step from the numeric field, checks it with the warning service
        /// and, if accepted, stores it through a command.
        /// </summary>
        private void nudStepTopWind_ValueChanged(object sender, EventArgs e)
        {
            if (updating)
            {
                return;
            }
            try
            {
                var v = (double)nudStepTopWind.Value;
                // An exact equal value stops here, so no command or warning is raised for a value
                // the model already holds.
                if (cData.StepTopWind == v)
                {
                    return;
                }
                // The check takes the weight step first and the wind step second; here the current
                // weight step is paired with the new wind step. If the check returns false no
                // command is run.
                if (!warningService.CheckStepTopProfile(this, cData, cData.StepTopWeight, v))
                {
                    return;
                }
                var cmd = new StepTopWindCmd(cData, v);
                undoManager.Execute(cmd);
            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }
        /// <summary>
        /// Stores the top intermediate wind coefficient, skipping the command when it is unchanged.
        /// </summary>
        private void nudTopIntermediaWind_ValueChanged(object sender, EventArgs e)
        {
            if (updating)
            {
                return;
            }
            try
            {
                var v = (double)nudTopIntermediaWind.Value;
                if (cData.TopIntermediaWindCoef == v)
                {
                    return;
                }
                var cmd = new TopIntermediaWindCoefCmd(cData, v);
                undoManager.Execute(cmd);
            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }
        /// <summary>
        /// Mirror of the wind-step handler: the new weight step is checked against the current wind
        /// step before the command runs.
        /// </summary>
        private void nudStepTopWeight_ValueChanged(object sender, EventArgs e)
        {
            if (updating)
            {
                return;
            }
            try
            {
                var v = (double)nudStepTopWeight.Value;
                if (cData.StepTopWeight == v)
                {
                    return;
                }
                // Argument order matches the wind-step handler, weight step first, so the check
                // always sees both steps in the same places.
                if (!warningService.CheckStepTopProfile(this, cData, v, cData.StepTopWind))
                {
                    return;
                }
                var cmd = new StepTopWeightCmd(cData, v);
                undoManager.Execute(cmd);
            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }
        /// <summary>
        /// Clicking the first column of the top-rivet grid picks the rivet at that row of
        /// model.AllRivets as the top rivet.
        /// </summary>
        private void dgvRivetTop_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Clicks in any other column are ignored.
                if (e.ColumnIndex != 0)
                {
                    return;
                }
                // The row index must match the position in AllRivets, so the grid rows must be in
                // that list's order.
                RivetDB newTopRivet = model.AllRivets[e.RowIndex];
                var cmd = new RivetTopCmd(cData, newTopRivet);
                undoManager.Execute(cmd);
                // EndEdit is called after the command has run, to commit the edit of the clicked
                // cell.
                dgvRivetTop.EndEdit();
            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }
        /// <summary>
        /// The numeric field's decimal value is cast to int for the top rivet count; the command is
        /// skipped when the count is unchanged.
        /// </summary>
        private void nudRivetTopCount_ValueChanged(object sender, EventArgs e)
        {
            if (updating)
            {
                return;
            }
            try
            {
                var v = (int)nudRivetTopCount.Value;
                if (cData.SubSystemDB.RivetTopCount == v)
                {
                    return;
                }
                var cmd = new RivetTopCountCmd(cData, v);
                undoManager.Execute(cmd);
            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }
        /// <summary>
        /// Toggles the responsibility flag by inverting the stored value.
        /// </summary>
        private void btIsResponsibility_Click(object sender, EventArgs e)
        {
            try
            {
                bool v = !cData.IsResponsibility;
                var cmd = new IsResponsibilityCmd(cData, v);
                undoManager.Execute(cmd);
            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }
        /// <summary>
        /// Sets ice loading on, skipping when it is already on; the ice warning is shown only after
        /// a real change.
        /// </summary>
        private void btIsIce_Click(object sender, EventArgs e)
        {
            try
            {
                var v = true;
                if (cData.NeedIce == v)
                {
                    return;
                }
                var cmd = new IsIceCmd(cData, v);
                undoManager.Execute(cmd);
                warningService.ShowIsIce(this, cData);
            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }
        /// <summary>
        /// Sets ice loading off, with the same no-change return and the same warning after the
        /// command.
        /// </summary>
        private void btNoIce_Click(object sender, EventArgs e)
        {
            try
            {
                var v = false;
                if (cData.NeedIce == v)
                {
                    return;
                }
                var cmd = new IsIceCmd(cData, v);
                undoManager.Execute(cmd);
                warningService.ShowIsIce(this, cData);
            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }
        /// <summary>
        /// Turning the frame off needs no check, while turning it on requires CheckFrame to return
        /// true before the command runs.
        /// </summary>
        private void btFrame_Click(object sender, EventArgs e)
        {
            try
            {
                bool v = !cData.IsFrame;
                if (!v || warningService.CheckFrame(this))
                {
                    var cmd = new IsFrameCmd(cData, v);
                    undoManager.Execute(cmd);
                }
                // The frame and all-weight warning runs even when CheckFrame declined and no
                // command was run.
                warningService.ShowFrameAndAllWeight(this, cData);
            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }

        /// <summary>
        /// Switches to the scheme where all brackets are weight brackets and then shows the frame
        /// and all-weight warning.
        /// </summary>
        private void btAllWeightBracketsSchema_Click(object sender, EventArgs e)
        {
            try
            {
                var v = true;
                if (cData.SubSystemDB.AreAllWeightBrackets == v)
                {
                    return;
                }
                var cmd = new AreAllWeightBracketsCmd(cData, v);
                undoManager.Execute(cmd);
                warningService.ShowFrameAndAllWeight(this, cData);
            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }

        /// <summary>
        /// Switches back to one weight bracket; unlike the all-weight handler it shows no warning
        /// afterwards.
        /// </summary>
        private void btOneWeightBracketsSchema_Click(object sender, EventArgs e)
        {
            try
            {
                var v = false;
                if (cData.SubSystemDB.AreAllWeightBrackets == v)
                {
                    return;
                }
                var cmd = new AreAllWeightBracketsCmd(cData, v);
                undoManager.Execute(cmd);
            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }

        /// <summary>
        /// Each console menu item sets one ConsoleProfile and returns if it is already set;
        /// AnyBetweenFloors, NoConsole and Any show the console variability warning afterwards.
        /// </summary>
        private void miBetweenFloor_Click(object sender, EventArgs e)
        {
            try
            {
                const ConsoleProfile v = ConsoleProfile.AnyBetweenFloors;
                if (cData.SubSystemDB.ConsolesVProfile == v)
                {
                    return;
                }
                var cmd = new ConsoleVProfileCmd(cData, v);
                undoManager.Execute(cmd);
                warningService.ShowConsoleVariability(this, cData);
            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }

        private void miNoConsole_Click(object sender, EventArgs e)
        {
            try
            {
                const ConsoleProfile v = ConsoleProfile.NoConsole;
                if (cData.SubSystemDB.ConsolesVProfile == v)
                {
                    return;
                }
                var cmd = new ConsoleVProfileCmd(cData, v);
                undoManager.Execute(cmd);
                warningService.ShowConsoleVariability(this, cData);
            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }

        /// <summary>
        /// OnlyConsole runs its command without showing the console variability warning.
        /// </summary>
        private void miOnlyConsole_Click(object sender, EventArgs e)
        {
            try
            {
                const ConsoleProfile v = ConsoleProfile.OnlyConsole;
                if (cData.SubSystemDB.ConsolesVProfile == v)
                {
                    return;
                }
                var cmd = new ConsoleVProfileCmd(cData, v);
                undoManager.Execute(cmd);
            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }

        private void miAnyConsole_Click(object sender, EventArgs e)
        {
            try
            {
                const ConsoleProfile v = ConsoleProfile.Any;
                if (cData.SubSystemDB.ConsolesVProfile == v)
                {
                    return;
                }
                var cmd = new ConsoleVProfileCmd(cData, v);
                undoManager.Execute(cmd);
                warningService.ShowConsoleVariability(this, cData);
            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }
        /// <summary>
        /// The inset-profile handlers have no unchanged check, so clicking the current option still
        /// runs a command and adds an undo step.
        /// </summary>
        private void btNoInsetProfile_Click(object sender, EventArgs e)
        {
            try
            {
                var checkedValue = InsetProfile.No;
                var cmd = new IsProfileInsetCmd(cData, checkedValue);
                undoManager.Execute(cmd);
            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }

        /// <summary>
        /// Sets the inset mode to Any through the same command type as the other inset buttons.
        /// </summary>
        private void btAnyInsetProfile_Click(object sender, EventArgs e)
        {
            try
            {
                var checkedValue = InsetProfile.Any;
                var cmd = new IsProfileInsetCmd(cData, checkedValue);
                undoManager.Execute(cmd);
            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }

        /// <summary>
        /// Sets the inset mode to LessThan10; like the other two, it runs even if that mode is
        /// already set.
        /// </summary>
        private void btInsetProfileLess10_Click(object sender, EventArgs e)
        {
            try
            {
                var checkedValue = InsetProfile.LessThan10;
                var cmd = new IsProfileInsetCmd(cData, checkedValue);
                undoManager.Execute(cmd);
            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }
    }
}
