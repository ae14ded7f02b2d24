/*
 * Handles the schema editor's grid edits, optimization display, undo/redo, season and view
 * buttons, and weight-bracket moves. Each edit deep-copies Result through serializer, changes the
 * copy, and passes it to undoManager.Execute in a SchemaEditorCmd with a changed bracket position
 * (-1 when none), so every change goes through the same undoable command path. needOptimize is set
 * before each command or rebuild: true for anchor edits and for toggling auto-optimize, false for
 * the other changes. Optimization runs through optimizeManager.RebuildAsync, and OptimizeComlete
 * then recolours the optimal column and resizes the grid. In short mode grid rows are mapped to
 * bracket positions with BeamDB.PosBracketForShemaEditor, and handler exceptions go to
 * ReportException.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MelteRio.BL;
using MelteRio.BL.Calculators;
using MelteRio.BL.Drawers;
using MelteRio.BL.Painters;
using MelteRio.Data;
using MelteRio.Log;
using MelteRio.Services;
using MelteRio.Settings;
using MelteRio.UI.Data;
using MelteRio.UndoRedo;

namespace MelteRio.UI
{
    public partial class SchemaEditorForm : Form, ISchemaEditor
    {
        /// <summary>
        /// Clicking the optimal column applies the optimum for that row's bracket position;
        /// clicking the weight-bracket column only shows a hint pointing to the arrow buttons.
        /// </summary>
        private void dgvBrackets_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for a click on the column header.
            if (e.RowIndex == -1) 
                return;

            try
            {
                if (e.ColumnIndex == colOptimalBracket.Index)
                {
                    // In short mode the row is mapped to a bracket position; in detailed mode the
                    // row index is the position.
                    int index = IsShort ? Result.BeamDB.PosBracketForShemaEditor(e.RowIndex) : e.RowIndex;
                    // Rows without an optimal alternative hold plain text cells (see
                    // RebuildOptimalColumn), so clicking them does nothing.
                    if (!optimizeManager.HasOptimal(index, Result))
                        return;

                    MainResult optimalResult = optimizeManager.GetOptimalResult(Result, hProfiles, brackets, index);
                    needOptimize = false;

                    // -1 as the position means no single bracket is marked as changed; the anchor
                    // edits below pass their position instead.
                    undoManager.Execute(new SchemaEditorCmd(this, optimalResult, -1));
                }
                if (e.ColumnIndex == colIsWeightBracket.Index)
                    messageService.ShowMessage("Для изменения позиции несущего кронштейна используйте стрелки ↑ и ↓ на панели справа.");
            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }

        /// <summary>
        /// Raised when a committed cell value is pushed back from the grid; the new value becomes
        /// an undoable command.
        /// </summary>
        private void dgvAnkers_CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            // Values pushed while the grid is being refilled are ignored, so a rebuild does not
            // create undo commands.
            if (rebuilding) return;
            try
            {
                int pos;
                if (IsShort)
                {
                    pos = Result.BeamDB.PosBracketForShemaEditor(e.RowIndex);
                }
                else
                {
                    pos = e.RowIndex;
                }
                // Changes are made on a deep copy so Result stays intact until the command runs
                // and can be restored by undo.
                MainResult newResult = serializer.DeepCopy(Result);
                int brackeyChangePos = -1;

                int column = e.ColumnIndex;
                if (column == colBrackets.Index)
                {
                    // The cell holds a display name; First throws when no bracket has that name,
                    // and that exception ends in ReportException.
                    newResult.BracketsDB[pos] = brackets.First(b => b.Name == e.Value.ToString());
                    needOptimize = false;
                }
                else if (column == colAnkerWall.Index)
                {
                    newResult.Ankers[pos] = ankers.First(a => a.WallText == e.Value.ToString());
                    brackeyChangePos = pos;
                    needOptimize = true;
                }
                else if (column == colAnkerText.Index)
                {
                    // The new force is looked up only among anchors on the wall of the anchor
                    // currently at this position.
                    if (e.Value != null) // for not changed value in the same cell
                        newResult.Ankers[pos] = ankers.First(a => a.WallText == newResult.Ankers[pos].WallText && a.ForceText == e.Value.ToString());
                    brackeyChangePos = pos;
                    needOptimize = true;
                }
                else if (column == colAnkerWindText.Index)
                {
                    // The wind anchor is matched against the wall of the main anchor at this
                    // position, not of the current wind anchor.
                    if (e.Value != null) // for not changed value in the same cell
                        newResult.AnkersWind[pos] = ankers.First(a => a.WallText == newResult.Ankers[pos].WallText && a.ForceText == e.Value.ToString());
                    brackeyChangePos = pos;
                    needOptimize = true;
                }
                else if (column == colRivetBrackets.Index)
                {
                    // The rivet frame is one value for the whole result, not per position.
                    newResult.RivetFrame = model.AllRivets.First(r => r.Name == e.Value.ToString());
                    needOptimize = false;
                }
                else if (column == colRivetBracketsCount.Index)
                {
                    // The cast truncates, so "3.7" gives 3; zero, negative and empty input are
                    // rejected before any command is created.
                    int iValue = (int)ObjectToDouble(e.Value);
                    if (iValue <= 0)
                    {
                        messageService.ShowError("Введите положительное число");
                        return;
                    }

                    // The count goes to every bracket with the same name as the edited one, in
                    // both normal and ice results; for example if brackets 0, 2 and 5 share a
                    // name, all three get the new count.
                    for (int i = 0; i < newResult.BracketCount; i++)
                    {
                        if (newResult.BracketsDB[i].Name == Result.BracketsDB[pos].Name)
                        {
                            newResult.BracketRivetResults[i].RivetCount = newResult.BracketRivetIceResults[i].RivetCount = iValue;
                        }
                    }
                    needOptimize = false;
                }
                undoManager.Execute(new SchemaEditorCmd(this, newResult, brackeyChangePos));
            }
            catch (ArgumentOutOfRangeException)
            {
                // No action.
            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }

        /// <summary>
        /// null becomes 0, and both comma and period are replaced by defaultSeparator, so "1,5" and
        /// "1.5" parse alike when defaultSeparator matches the separator of the current culture
        /// used by double.Parse.
        /// </summary>
        private double ObjectToDouble(object obj)
        {
            return double.Parse((obj ?? 0).ToString().Replace(",", defaultSeparator).Replace(".", defaultSeparator));
        }

        /// <summary>
        /// The optimizer is reloaded before the undo so that optimization state does not carry over
        /// to the restored result.
        /// </summary>
        public void btUndo_Click(object sender, EventArgs e)
        {
            ReloadOptimizer();
            undoManager.Undo(1);
        }

        public void btRedo_Click(object sender, EventArgs e)
        {
            ReloadOptimizer();
            undoManager.Redo(1);
        }

        /// <summary>
        /// Recomputes the whole current result (-1 meaning all positions as elsewhere) and rebuilds
        /// the view; an SEHException from native code asks the user to save and restart instead of
        /// reporting.
        /// </summary>
        private void Recalculate()
        {
            try
            {
                calculator.Calculate(Result, -1);
                Rebuild();
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                messageService.ShowError("Произошла непредвиденная ошибка.\nСохраните результаты и перезагрузите программу");
            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }

        /// <summary>
        /// Flips the persisted auto-optimize setting, saves it at once, and rebuilds with
        /// needOptimize set.
        /// </summary>
        private void btIsAutoOptimize_Click(object sender, EventArgs e)
        {
            Settings<SettingsOptimization>.Instance.IsAutoOptimizeSchemaEditor = !Settings<SettingsOptimization>.Instance.IsAutoOptimizeSchemaEditor;
            Settings<SettingsOptimization>.Save();
            needOptimize = true;
            Rebuild();
        }

        private void btCalculateOptimal_Click(object sender, EventArgs e)
        {
            try
            {
                ReloadOptimizer();
                Optimize();
            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }

        /// <summary>
        /// Passing -1 as the position asks for the optimum at all positions at once; the whole
        /// change is one undoable command.
        /// </summary>
        private void btAllBest_Click(object sender, EventArgs e)
        {
            try
            {
                var optimalResult = optimizeManager.GetOptimalResult(Result, hProfiles, brackets, -1);
                needOptimize = false;


                undoManager.Execute(new SchemaEditorCmd(this, optimalResult, -1));
            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }

        /// <summary>
        /// Shows the progress bar, optimal column and counter, computes prices for all positions,
        /// then starts the asynchronous rebuild.
        /// </summary>
        private void Optimize()
        {
            progressBar.Visible = colOptimalBracket.Visible = lbOptimizeCount.Visible = true;
            var calc = new Decorator();
            calc.CalculatePriceToAllPosition(Result);
            optimizeManager.RebuildAsync(Result);
        }

        /// <summary>
        /// Each cell of the optimal column is replaced: an orange button where a better choice
        /// exists, otherwise a text cell that is green when optimization of that position finished
        /// and it is optimal, red when finished and not optimal, and grey while not finished.
        /// </summary>
        private void RebuildOptimalColumn()
        {
            // Returns when the grid has already been disposed, for example after the form was
            // closed.
            if (dgvBrackets.IsDisposed) 
                return;

            for (int row = 0; row < dgvBrackets.RowCount; row++)
            {
                if (row >= dgvBrackets.RowCount) 
                    return;

                int pos = IsShort ? Result.BeamDB.PosBracketForShemaEditor(row) : row;
                DataGridViewCell cell;

                if (optimizeManager.HasOptimal(pos, Result))
                {
                    // Swapping in a button cell is what makes the row clickable;
                    // dgvBrackets_CellClick checks HasOptimal again before applying.
                    dgvBrackets[colOptimalBracket.Index, row] = new DataGridViewButtonCell();
                    cell = dgvBrackets[colOptimalBracket.Index, row];
                    cell.Style.BackColor = Color.Orange;
                }
                else
                {
                    dgvBrackets[colOptimalBracket.Index, row] = new DataGridViewTextBoxCell();
                    cell = dgvBrackets[colOptimalBracket.Index, row];
                    if (optimizeManager.Comleted[pos])
                    {
                        cell.Style.BackColor = optimizeManager.IsOptimal(pos, Result) ? Color.FromArgb(0, 165, 80) : Color.FromArgb(255, 20, 20);
                    }
                    else
                    {
                        cell.Style.BackColor = greyColor;
                    }
                }

                cell.ToolTipText = optimizeManager.GetCellToolTip(pos, Result);

                painter.SetSelectionColor(cell);
            }
        }

        /// <summary>
        /// Runs at the end of optimization with the checked and total scheme counts.
        /// </summary>
        private void OptimizeComlete(ProgressEventArgs e)
        {
            try
            {
                // Tag is given the same bool as Visible so that GetAutoHeight counts this button
                // only while it is shown.
                btAllBest.Tag = btAllBest.Visible = optimizeManager.HasAnyOptimal(Result);
                RebuildOptimalColumn();
                btCalculateOptimal.Tag = btCalculateOptimal.Visible = false;
                // A zero MaximumSize means no limit on the progress bar size.
                progressBar.MaximumSize = new System.Drawing.Size(0, 0);
                // The label shows how many schemes were checked out of the total, with N0 adding
                // group separators, e.g. 12345 as "12,345" under an English culture.
                lbOptimizeCount.Text = "В процессе оптимизации проверено схем: " + e.Value.ToString("N0") + " из " + e.Maximum.ToString("N0");

                // The grid grows by 2 pixels per row and is never shorter than the shown controls
                // of the side panel.
                SetAutoHeight(dgvBrackets, dgvBrackets.RowCount * 2, GetAutoHeight(pnWeightBracketManipulation));
                if (!dgvBrackets.IsDisposed)
                {
                    dgvBrackets.Invalidate();
                    dgvBrackets.AutoResizeColumn(colOptimalBracket.Index);
                }
            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }

        /// <summary>
        /// Height is visible rows plus header plus extra, but at least minheight; e.g. rows 220,
        /// header 40, extra 20 give 280, raised to 300 when minheight is 300.
        /// </summary>
        void SetAutoHeight(DataGridView dgv, int heightPlus, int minheight=0)
        {
            var rheight = dgv.Rows.GetRowsHeight(DataGridViewElementStates.Visible);
            dgv.Height = Math.Max(rheight + dgv.ColumnHeadersHeight + heightPlus, minheight);
        }

        /// <summary>
        /// Sums the heights of direct child controls whose Tag is a boxed true; a null or non-bool
        /// Tag skips the control and nested children are not searched.
        /// </summary>
        int GetAutoHeight(Control ctr)
        {
            var height = 0;
            bool visible;
            Control innerCtr;
            foreach(var control in ctr.Controls)
            {
                innerCtr = control as Control;
                if (null != innerCtr && null != innerCtr.Tag && innerCtr.Tag is bool && (visible = (bool)innerCtr.Tag))
                    height += innerCtr.Height;
            }
            return height;
        }

        void SetAutoWidhtListView()
        {
            // Fits the list view to its first two columns plus 5 pixels, so it needs at least two
            // columns.
            lvInput.Width = lvInput.Columns[0].Width + lvInput.Columns[1].Width + 5;
        }

        /// <summary>
        /// Builds a check string such as "5 ≤ 8" or "9 &gt; 8"; equal values count as passing and
        /// get "≤".
        /// </summary>
        string GetCheckingValue(double value, double max)
        {
            return SB.F("{0} {1} {2}", value, (value > max) ? '>' : '≤', max);
        }

        /// <summary>
        /// Takes the larger shear and tensile forces of the summer and wind results that are not
        /// null and checks them against the rivet frame limits.
        /// </summary>
        string GetCheckingRivetValue(RivetResult rivetSumRes, RivetResult rivetWinRes)
        {
            var rivetRes = new[] { rivetSumRes, rivetWinRes }.Where(r => r != null);
            var maxPosRup = rivetRes.Max(r => r.ForceShear);
            var posRupCheck = maxPosRup > 0 ? GetCheckingValue(maxPosRup, Result.RivetFrame.ForceMaxShear) : "";

            var maxNegRup = rivetRes.Max(r => r.ForceTensile);
            var negRupCheck = "";
            if (maxNegRup > 0)
            {
                string fullCheck = GetCheckingValue(maxNegRup, Result.RivetFrame.ForceMaxTensile);
                // With both forces present the tensile check is shown in brackets after the shear
                // one, e.g. "3 ≤ 5 (2 ≤ 4)"; with only tensile it stands alone, and with both zero
                // the result is empty.
                negRupCheck = maxPosRup > 0 ? " (" + fullCheck + ")" : fullCheck;
            }

            return posRupCheck + negRupCheck;
        }

        /// <summary>
        /// Suppresses the grid's default error dialog for invalid cell values.
        /// </summary>
        private void dgv_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.ThrowException = false;
        }

        private void schemaEditorForm_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Requiring no Shift keeps Ctrl+Z for undo apart from Ctrl+Shift+Z for redo.
                if (e.Control && !e.Shift && e.KeyCode == Keys.Z)
                {
                    undoManager.Undo(1);
                }
                if (e.Control && e.Shift && e.KeyCode == Keys.Z)
                {
                    undoManager.Redo(1);
                }
                // Ctrl+Enter closes the editor with an OK result.
                if (e.Control && e.KeyCode == Keys.Return)
                {
                    DialogResult = System.Windows.Forms.DialogResult.OK;
                    Close();
                }
            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }

        /// <summary>
        /// Shows both seasons; when IceValue is zero or negative the result is recalculated before
        /// rebuilding, otherwise it is only rebuilt.
        /// </summary>
        private void btSummerWinter_Click(object sender, EventArgs e)
        {
            try
            {
                isWinter = true;
                isSummer = true;

                if (Result.CommonData.IceValue <= 0)
                    Recalculate();
                else
                {
                    needOptimize = false;
                    Rebuild();
                }
            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }

        private void btSummer_Click(object sender, EventArgs e)
        {
            try
            {
                // The summer-only view does nothing when IceValue is zero or negative.
                if (Result.CommonData.IceValue <= 0)
                    return;

                isSummer = true;
                isWinter = false;

                needOptimize = false;
                Rebuild();
            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }

        private void btWinter_Click(object sender, EventArgs e)
        {
            try
            {
                isWinter = true;
                isSummer = false;

                if (Result.CommonData.IceValue <= 0)
                    Recalculate();
                else
                {
                    needOptimize = false;
                    Rebuild();
                }
            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }

        /// <summary>
        /// Switches to the short view, where rows are mapped to bracket positions, and rebuilds
        /// without optimization.
        /// </summary>
        private void btShort_Click(object sender, EventArgs e)
        {
            try
            {
                isShort = true;
                needOptimize = false;
                Rebuild();
            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }

        private void btDetailed_Click(object sender, EventArgs e)
        {
            try
            {
                isShort = false;
                needOptimize = false;
                Rebuild();
            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }

        /// <summary>
        /// The grid reuses its editing controls, so comboCells keeps each ComboBox from getting the
        /// handler more than once; the lambda captures the grid that raised the event.
        /// </summary>
        private void dgv_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;
            if (dgv != null)
            {
                ComboBox cb = e.Control as ComboBox;
                if (cb != null && !comboCells.Contains(cb))
                {
                    cb.SelectionChangeCommitted += (s, ee) => cellComboBox_SelectionChangeCommitted(s, dgv);
                    comboCells.Add(cb);
                }
            }
        }
        
        /// <summary>
        /// Writes the selected item into the current cell as soon as it is chosen, without waiting
        /// for the cell to lose focus.
        /// </summary>
        private void cellComboBox_SelectionChangeCommitted(object sender, DataGridView dgv)
        {
            ComboBox cb = sender as ComboBox;
            if (cb != null && dgv.CurrentCell != null) 
            {
                dgv.CurrentCell.Tag = true; // tag is using for gui rendering
                dgv.CurrentCell.Value = cb.SelectedItem;

                dgv.InvalidateCell(dgv.CurrentCell);
            }
        }

        /// <summary>
        /// In debug mode the exception is reported directly; otherwise the current result, top
        /// reports, user anchors and visible control state are packed into a file shown in a
        /// problem dialog.
        /// </summary>
        private void ReportException(Exception ex)
        {
            if (isDebug)
            {
                messageService.ReportException(ex, isDebug, true);
                return;
            }

            try
            {
                List<MainResult> mResults = new List<MainResult>() { Result };
                var topProfiles = new List<TopProfileResult>(model.TopReports);
                var ankers = model.AnkersUser;
                StatUsFile file = new StatUsFile(model.GetSubSystemsToFile(), Result.CommonData, model.ReportData, mResults, topProfiles, ankers, VisibleControlState.Load());
                // The package is deep-copied so the dialog holds its own copy rather than the live
                // editor objects.
                file = serializer.DeepCopy(file);

                using (ProblemForm form = new ProblemForm(file, "Ошибка в редакторе схем.stus", ex))
                    form.ShowDialog(this);
            }
            catch (Exception ex1)
            {
                messageService.ReportException(ex1, isDebug, true);
            }
        }

        /// <summary>
        /// Copies the density entries as key, tab, value lines ended by a carriage return; an empty
        /// dictionary gives an empty string, which Clipboard.SetText rejects with an exception that
        /// ends in ReportException.
        /// </summary>
        private void btDensityCopy_Click(object sender, EventArgs e)
        {
            try
            {
                string text = "";
                foreach (var entry in density)
                {
                    text += entry.Key;
                    text += "\t";
                    text += entry.Value;
                    text += "\r";
                }

                Clipboard.SetText(text);
            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }

        /// <summary>
        /// Up is enabled for positions after the first; down needs a position before the last and a
        /// next row whose position is not 0.
        /// </summary>
        private void RebuildWeightBracketManipulationButtons()
        {
            if (dgvBrackets.CurrentCell == null)
                return;

            int pos = Result.BeamDB.PosBracket(dgvBrackets.CurrentCell.RowIndex);
            btUpWeightBracket.Enabled = 0 < pos;

            int posNext = Result.BeamDB.PosBracket(dgvBrackets.CurrentCell.RowIndex + 1);
            btDownWeightBracket.Enabled = pos < Result.BracketCount - 1 && posNext != 0;
        }

        private void btUpWeightBracket_Click(object sender, EventArgs e)
        {
            try
            {
                int from = dgvBrackets.CurrentCell.RowIndex;
                MoveWeightBracket(from, from - 1);
            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }

        private void btDownWeightBracket_Click(object sender, EventArgs e)
        {
            try
            {
                int from = dgvBrackets.CurrentCell.RowIndex;
                MoveWeightBracket(from, from + 1);
            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }

        /// <summary>
        /// Swaps bracket, weight flag, anchor, H-profile data and rivet counts between the
        /// positions of the two rows; reads come from Result and writes go to the copy, so the swap
        /// cannot overwrite its own source.
        /// </summary>
        private void MoveWeightBracket(int from, int to)
        {
            var newResult = serializer.DeepCopy(Result);

            int posFrom = Result.BeamDB.PosBracket(from);
            int posTo = Result.BeamDB.PosBracket(to);

            for (int i = 0; i < Result.BracketCount; i++)
            {
                // Every bracket index sharing the source position takes the target row's data, and
                // those sharing the target position take the source row's data.
                if (Result.BeamDB.PosBracket(i) == posFrom)
                {
                    newResult.BracketsDB[i] = Result.BracketsDB[to];
                    newResult.BeamResult.IsWeightBrackets[i] = Result.BeamResult.IsWeightBrackets[to];
                    newResult.Ankers[i] = Result.Ankers[to];
                    newResult.BeamResult.IsHProfile[i] = Result.BeamResult.IsHProfile[to];
                    newResult.BeamResult.LenghtsHProfile[i] = Result.BeamResult.LenghtsHProfile[to];

                    // Rivet counts are swapped only when the subsystem has a rivet frame, and ice
                    // counts only when ice is needed.
                    if (Result.CommonData.SubSystemDB.RivetFrame != null)
                    {
                        newResult.BracketRivetResults[i].RivetCount = Result.BracketRivetResults[to].RivetCount;

                        if (Result.CommonData.NeedIce)
                            newResult.BracketRivetIceResults[i].RivetCount = Result.BracketRivetIceResults[to].RivetCount;
                    }
                }
                if (Result.BeamDB.PosBracket(i) == posTo)
                {
                    newResult.BracketsDB[i] = Result.BracketsDB[from];
                    newResult.BeamResult.IsWeightBrackets[i] = Result.BeamResult.IsWeightBrackets[from];
                    newResult.Ankers[i] = Result.Ankers[from];
                    newResult.BeamResult.IsHProfile[i] = Result.BeamResult.IsHProfile[from];
                    newResult.BeamResult.LenghtsHProfile[i] = Result.BeamResult.LenghtsHProfile[from];

                    if (Result.CommonData.SubSystemDB.RivetFrame != null)
                    {
                        newResult.BracketRivetResults[i].RivetCount = Result.BracketRivetResults[from].RivetCount;

                        if (Result.CommonData.NeedIce)
                            newResult.BracketRivetIceResults[i].RivetCount = Result.BracketRivetIceResults[from].RivetCount;
                    }
                }
            }

            // Selection follows the moved bracket so repeated arrow presses keep moving the same
            // one.
            dgvBrackets.CurrentCell = dgvBrackets[0, to];
            ReloadOptimizer();
            undoManager.Execute(new SchemaEditorCmd(this, newResult, -1));
        }

        /// <summary>
        /// Besides the designer components, the optimizer manager is disposed when present.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            optimizeManager?.Dispose();

            base.Dispose(disposing);
        }
    }
}
