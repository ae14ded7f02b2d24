/*
 * Handles the schema editor's user commands: edits made in grids, combo boxes and buttons,
 * optimization, view toggles, undo/redo and closing the dialog. Most edits follow one path: skip
 * events raised while the form is rebuilding, deep-copy Schema through the serializer, change the
 * copy, set needOptimize, and pass the copy to undoManager as a SchemaEditorCmd, so the handler
 * never mutates the live Schema itself. A failed check shows a message and drops the copy. The
 * optimizer is reloaded before profile edits and undo/redo, started by Optimize, and its
 * completion is drawn by OptimizeComlete. OK and Save As first run RecalculateMini to produce the
 * normal-zone and corner-zone pair, and FormClosed cancels the optimizer and disposes the editor.
 */
using MelteRio.BL;
using MelteRio.BL.Calculators;
using MelteRio.BL.PDF;
using MelteRio.Data;
using MelteRio.Data.Entities.KR;
using MelteRio.Data.Serialization;
using MelteRio.Database.DAO;
using MelteRio.Settings;
using MelteRio.UI.Properties;
using MelteRio.UI.Services;
using MelteRio.UI.UndoRedo.Commands;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using static MelteRio.Data.Entities.Optimizing.Constraint;

namespace MelteRio.UI.Views
{
    public partial class SchemaEditorForm : Form, ISchemaEditor
    {
        private void btFem_Click(object sender, EventArgs e)
        {
            try
            {
                // Only a formula-free FEM setup counts as "already FEM". A schema that has FEM and
                // formula both on is still switched, so that afterwards only FEM is enabled.
                if (!IsFormula && IsFem)
                    return;

                var newRes = serializer.DeepCopy(Schema);
                newRes.CommonData.SettingsCalculation.NeedFormula = false;
                newRes.CommonData.SettingsCalculation.NeedFem = true;
                // Changing the calculation method invalidates earlier optimizer results, so the
                // next rebuild is flagged for optimization.
                needOptimize = true;
                undoManager.Execute(new SchemaEditorCmd(this, newRes));
            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }

        private void BtNormZone_Click(object sender, EventArgs e)
        {
            try
            {
                // Clicking the zone that is already active returns before any copy is made, so no
                // empty undo step is recorded.
                if (Schema.LoadResult.WindZone == WindZone.Normal)
                    return;

                var newRes = serializer.DeepCopy(Schema);
                newRes.LoadResult.WindZone = WindZone.Normal;
                needOptimize = true;
                undoManager.Execute(new SchemaEditorCmd(this, newRes));
            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }

        private void BtAngleZone_Click(object sender, EventArgs e)
        {
            if (Schema.LoadResult.WindZone == WindZone.Corner)
                return;

            var newRes = serializer.DeepCopy(Schema);
            newRes.LoadResult.WindZone = WindZone.Corner;
            needOptimize = true;
            undoManager.Execute(new SchemaEditorCmd(this, newRes));
        }

        private void cbVProfile_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The rebuilding flag is set while the form repopulates its controls or after a
            // rejected edit. It stops programmatic selection changes from being read as user
            // edits.
            if (rebuilding)
                return;

            try
            {
                var newResult = serializer.DeepCopy(Schema);

                // Every span gets the same profile, the one at SelectedIndex in vProfiles. The
                // combo box and vProfiles must therefore list profiles in the same order.
                for (int i = 0; i < newResult.VProfilesDB.Length; i++)
                    newResult.VProfilesDB[i] = vProfiles[cbVProfile.SelectedIndex];

                // The optimizer is reloaded before the command executes, so no optimization state
                // from before the edit is used with the new profiles.
                ReloadOptimizer();
                undoManager.Execute(new SchemaEditorCmd(this, newResult));
            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }

        private void dgvVProfile_CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            if (rebuilding)
                return;

            // Only the span and mark columns of this grid are editable. Pushes from any other
            // column are ignored.
            if (e.ColumnIndex != colVProfileSpan.Index && e.ColumnIndex != colVProfileMark.Index)
                return;

            try
            {
                if (e.ColumnIndex == colVProfileSpan.Index)
                {
                    // This asks the user to confirm a beam edit. The answer depends on whether the
                    // schema uses FEM. A refusal leaves the schema unchanged.
                    if (!new WarningService().CheckBeamEdit(this, Schema.NeedFem))
                        return;

                    int beamNum = e.RowIndex;
                    double value = ObjectToDouble(e.Value);

                    // Span rules: negative values are always rejected. Zero is accepted only for a
                    // console beam. A positive console span must also pass the console size check
                    // against CommonData. For example, 0 on an inner span shows the "positive
                    // number" error, while 0 on a console goes on to the size check.
                    if (value < 0)
                    {
                        if (Schema.BeamDB.IsConsole(beamNum))
                            messageService.ShowError("Введите положительное число или ноль");
                        else
                            messageService.ShowError("Введите положительное число");
                        return;
                    }
                    else if (value == 0 && !Schema.BeamDB.IsConsole(beamNum))
                    {
                        messageService.ShowError("Введите положительное число");
                        return;
                    }
                    else if (Schema.BeamDB.IsConsole(beamNum) && !warningService.CheckConsoleSize(this, Schema.CommonData, value))
                        return;

                    // SchemaRebuilder returns a new schema with the changed span, so no DeepCopy
                    // is made here.
                    var newResult = new SchemaRebuilder().ChangeSpan(Schema, beamNum, value);
                    ReloadOptimizer();
                    undoManager.Execute(new SchemaEditorCmd(this, newResult));
                }

                if (e.ColumnIndex == colVProfileMark.Index)
                {
                    // The Tag is set to true only by cellComboBox_SelectionChangeCommitted. A push
                    // that does not come from a committed combo choice, such as the grid
                    // refreshing the value, is ignored.
                    if (!(bool)dgvVProfile.CurrentCell.Tag)
                        return;

                    int beamNum = e.RowIndex;
                    var result = serializer.DeepCopy(Schema);
                    // First throws if no profile has the pushed name. The generic catch below
                    // reports that.
                    var newProfile = vProfiles.First(p => p.Name == e.Value.ToString());

                    // The new mark applies to the whole run of spans that contains the edited row.
                    // A run is bounded by end beams. The search goes back from the previous row to
                    // the last end beam and starts just after it, or at 0 if none is found. It
                    // then goes forward from the row, inclusive, to the next end beam. For
                    // example, with IsEndBeams = [F, T, F, F, T] and row 3, start is 2 and end is
                    // 4, so spans 2 to 4 change.
                    int start = 0;
                    for (int i = beamNum - 1; i >= 0; i--)
                    {
                        if (Schema.BeamDB.IsEndBeams[i])
                        {
                            start = i + 1;
                            break;
                        }
                    }
                    // If no end beam is found from the row onward, end stays at the edited row, so
                    // spans after it keep their profile.
                    int end = beamNum;
                    for (int i = beamNum; i < Schema.BeamDB.SpanCountFull; i++)
                    {
                        if (Schema.BeamDB.IsEndBeams[i])
                        {
                            end = i;
                            break;
                        }
                    }

                    for (int i = start; i <= end; i++)
                        result.VProfilesDB[i] = newProfile;

                    // Resetting the Tag means the next push for this cell needs a new committed
                    // selection before it takes effect.
                    dgvVProfile.CurrentCell.Tag = false;
                    ReloadOptimizer();
                    undoManager.Execute(new SchemaEditorCmd(this, result));
                }
            }
            catch (FormatException)
            {
                messageService.ShowError("Введите число");
            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }

        private void cbHProfile_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (rebuilding)
                return;

            try
            {
                // A horizontal profile needs a positive horizontal bracket step at every position.
                // If any step is zero or less, the whole change is refused.
                if (Schema.BeamResult.LengthsHProfile.Min() <= 0)
                {
                    messageService.ShowError("Шаг кронштейнов по горизонтали введен не для всех позиций.\n\nПродолжение невозможно");
                    return;
                }

                var newRes = serializer.DeepCopy(Schema);
                string hpName = cbHProfile.Text;
                // Optimization is needed only if some position actually gains or loses a
                // horizontal profile. Swapping one profile type for another keeps needOptimize
                // false.
                needOptimize = false;

                for (int i = 0; i < Schema.BracketCount; i++)
                {
                    var old = newRes.BeamResult.IsHProfile[i];
                    // Selecting NoEntity clears the profile flag at every position.
                    newRes.BeamResult.IsHProfile[i] = hpName != NoEntity;
                    if (newRes.BeamResult.IsHProfile[i] != old)
                        needOptimize = true;

                    // FirstOrDefault leaves null at positions where no profile has the selected
                    // name, for example when NoEntity is chosen.
                    newRes.HProfilesDB[i] = hProfiles.FirstOrDefault(h => h.Name == hpName);
                }

                undoManager.Execute(new SchemaEditorCmd(this, newRes));
            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }

        private void dgvHProfile_CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            if (rebuilding)
                return;

            try
            {
                int bracketNum = e.RowIndex;
                var newRes = serializer.DeepCopy(Schema);
                var beamResult = newRes.BeamResult;
                // Only a change to a profile's presence in the name column raises needOptimize.
                // Length and rivet edits leave it false.
                needOptimize = false;
                
                if (e.ColumnIndex == colHProfileName.Index)
                {
                    string hpName = (string)e.Value;

                    // A profile can be added only where a horizontal step has already been
                    // entered. Clearing a profile, whether to null or NoEntity, is always allowed.
                    if (hpName != null && hpName != NoEntity && beamResult.LengthsHProfile[bracketNum] <= 0)
                    {
                        messageService.ShowError("Перед добавлением профиля введите шаг кронштейнов по горизонтали");
                        // After this rejection, rebuilding stays set, so the rebuilding guards in
                        // these handlers ignore further pushes while it remains set.
                        rebuilding = true;
                        return;
                    }

                    var old = beamResult.IsHProfile[bracketNum];
                    beamResult.IsHProfile[bracketNum] = hpName != null && hpName != NoEntity;
                    if (beamResult.IsHProfile[bracketNum] != old)
                        needOptimize = true;

                    newRes.HProfilesDB[bracketNum] = hProfiles.FirstOrDefault(h => h.Name == hpName);
                }

                else if (e.ColumnIndex == colHProfileLength.Index)
                {
                    // Lengths of zero or less are rejected. A valid length is stored only for the
                    // edited bracket.
                    double length = ObjectToDouble(e.Value);

                    if (length > 0)
                        beamResult.LengthsHProfile[bracketNum] = length;
                    else
                    {
                        messageService.ShowError("Введите положительное число");
                        return;
                    }
                }

                else if (e.ColumnIndex == colRivetHProfiles.Index)
                    newRes.RivetFrame = model.AllRivets.First(r => r.Name == e.Value.ToString());

                else if (e.ColumnIndex == colRivetHProfilesCount.Index)
                {
                    // The parsed number is truncated toward zero. "2,7" becomes 2, and "0.5"
                    // becomes 0, which is then rejected.
                    int count = (int)ObjectToDouble(e.Value);

                    if (count > 0)
                    {
                        // Without the first console, row 0 has its own rivet count, and editing
                        // any other row sets positions 1 to BracketCount−1 together. For example,
                        // with 4 brackets, editing row 2 sets indices 1, 2 and 3. With the first
                        // console, every position gets the count.
                        if (!Schema.BeamDB.IsConsole1)
                        {
                            if (bracketNum == 0)
                                newRes.HProfileRivetCount[bracketNum] = count;
                            else
                            {
                                for (int i = 1; i < Schema.BracketCount; i++)
                                    newRes.HProfileRivetCount[i] = count;
                            }
                        }
                        else
                        {
                            for (int i = 0; i < Schema.BracketCount; i++)
                                newRes.HProfileRivetCount[i] = count;
                        }
                    }
                    else
                    {
                        messageService.ShowError("Введите положительное число");
                        return;
                    }
                }

                undoManager.Execute(new SchemaEditorCmd(this, newRes));
            }
            catch (FormatException)
            {
                messageService.ShowError("Введите число");
                return;
            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }

        private void cbBrackets_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (rebuilding)
                return;

            try
            {
                var newResult = serializer.DeepCopy(Schema);
                string brName = cbBrackets.Text;

                // The first bracket that fails TryChangeBracket aborts the whole change. Positions
                // already set in newResult are discarded with it.
                for (int i = 0; i < Schema.BracketCount; i++)
                    if (!TryChangeBracket(i, brName, newResult))
                        return;

                // An index of −1 is passed to the command, as in the other whole-schema edits.
                // Anchor edits pass the edited position instead.
                int index = -1;
                needOptimize = false;
                undoManager.Execute(new SchemaEditorCmd(this, newResult, index));
            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }

        private void dgvBrackets_CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            if (rebuilding)
                return;

            try
            {
                // Only the bracket column is edited through this grid.
                if (e.ColumnIndex != colBrackets.Index)
                    return;

                var newResult = serializer.DeepCopy(Schema);

                if (!TryChangeBracket(e.RowIndex, e.Value.ToString(), newResult))
                    return;

                int index = -1;
                needOptimize = false;
                undoManager.Execute(new SchemaEditorCmd(this, newResult, index));
            }
            catch (ArgumentOutOfRangeException) { }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }

        /// <summary>
        /// Checks the chosen bracket against the live Schema, meaning the state before the edit,
        /// and writes it into newResult only if every rule passes. On failure it shows the reason,
        /// sets rebuilding and returns false. First throws if no bracket has the given name.
        /// </summary>
        private bool TryChangeBracket(int pos, string brName, Schema newResult)
        {
            var bracket = brackets.First(b => b.Name == brName);

            // A position marked as load-bearing cannot take a bracket flagged NoWeight.
            if (Schema.BeamResult.IsWeightBrackets[pos] && bracket.NoWeight)
            {
                messageService.ShowError("Кронштейн " + bracket.Text + " не может быть использован в качестве несущего кронштейна");
                rebuilding = true;
                return false;
            }

            // Position 0 needs a bracket with AllowBreak when it is not a console and has no
            // horizontal profile. In that case the bracket is where two adjacent guide rails are
            // joined.
            if (pos == 0 && !Schema.BeamDB.IsConsole(pos) && !bracket.AllowBreak && !Schema.BeamResult.IsHProfile[pos])
            {
                messageService.ShowError("Выбранный кронштейн не поддерживает стыковку двух смежных направляющих.\nВыберите другой кронштейн.");
                rebuilding = true;
                return false;
            }

            newResult.BracketsDB[pos] = bracket;
            return true;
        }

        private void dgvBrackets_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the header row reports RowIndex −1 and is ignored.
            if (e.RowIndex < 0)
                return;

            try
            {
                if(e.ColumnIndex == colOptimalBracket.Index)
                {
                    int position = e.RowIndex;

                    // Only positions for which the optimizer found a better bracket respond. Their
                    // cells are drawn as orange buttons by RebuildOptimalColumn.
                    if (!optimizeManager.HasOptimal(position, Schema))
                        return;

                    var newResult = optimizeManager.GetOptimalResult(Schema, hProfiles, brackets, position);
                    needOptimize = false;
                    undoManager.Execute(new SchemaEditorCmd(this, newResult));
                }

                if (e.ColumnIndex == colIsWeightBracket.Index)
                {
                    // The load-bearing flag is moved only with the arrow buttons, so clicking this
                    // column only shows a hint.
                    messageService.ShowMessage("Для изменения позиции несущего кронштейна используйте стрелки ↑ и ↓ на панели справа.");
                }
            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }

        private void dgvAnkers_CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            if (rebuilding)
                return;

            try
            {
                int pos = e.RowIndex;
                var newResult = serializer.DeepCopy(Schema);
                
                // The index stays −1 for bracket and rivet edits. Anchor edits pass the row
                // position and also set needOptimize.
                int index = -1;
                if (e.ColumnIndex == colBrackets.Index)
                {
                    if (!TryChangeBracket(e.RowIndex, e.Value.ToString(), newResult))
                        return;

                    needOptimize = false;
                }

                else if (e.ColumnIndex == colAnkerWall.Index)
                {
                    newResult.Ankers[pos] = ankers.First(a => a.WallText == e.Value.ToString());
                    index = pos;
                    needOptimize = true;
                }

                else if (e.ColumnIndex == colAnkerText.Index)
                {
                    // The new force anchor must share the wall type of the anchor already at this
                    // position. First throws if no anchor has that wall and force pair. A null
                    // value leaves the anchor unchanged but still records a command.
                    if (e.Value != null)
                        newResult.Ankers[pos] = ankers.First(a => a.WallText == newResult.Ankers[pos].WallText && a.ForceText == e.Value.ToString());

                    index = pos;
                    needOptimize = true;
                }

                else if (e.ColumnIndex == colAnkerWindText.Index)
                {
                    // The wind anchor is matched against the wall type of the main anchor at this
                    // position, not against the wall type of the current wind anchor.
                    if (e.Value != null)
                        newResult.AnkersWind[pos] = ankers.First(a => a.WallText == newResult.Ankers[pos].WallText && a.ForceText == e.Value.ToString());

                    index = pos;
                    needOptimize = true;
                }

                else if (e.ColumnIndex == colRivetBrackets.Index)
                {
                    newResult.RivetFrame = model.AllRivets.First(r => r.Name == e.Value.ToString());
                    needOptimize = false;
                }

                else if (e.ColumnIndex == colRivetBracketsCount.Index)
                {
                    var count = (int)ObjectToDouble(e.Value);

                    if (count <= 0)
                    {
                        messageService.ShowError("Введите положительное число");
                        return;
                    }

                    // The rivet count goes to every bracket whose type name matches the pre-edit
                    // bracket at the edited row. Positions that share a bracket type therefore
                    // always share a rivet count.
                    for (int b = 0; b < newResult.BracketCount; b++)
                        if (newResult.BracketsDB[b].Name == Schema.BracketsDB[pos].Name)
                            newResult.BracketRivetCount[b] = count;

                    needOptimize = false;
                }

                undoManager.Execute(new SchemaEditorCmd(this, newResult, index));
            }
            catch (ArgumentOutOfRangeException) { }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }

        private void btDensityCopy_Click(object sender, EventArgs e)
        {
            try
            {
                // Builds one line per density entry in the form key, tab, value, with each line
                // ended by a carriage return only. With no entries the text stays empty, and
                // Clipboard.SetText throws on empty text. That exception is reported by the catch
                // below.
                string str = "";
                foreach (var d in density)
                {
                    str += d.Key;
                    str += "\t";
                    str += d.Value.ToString();
                    str += "\r";
                }
                Clipboard.SetText(str);
            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }

        // post handlers

        private double ObjectToDouble(object obj) => double.Parse((obj ?? 0).ToString().Replace(",", defaultSeparator).Replace(".", defaultSeparator));

        public void btUndo_Click(object sender, EventArgs e)
        {
            // The optimizer is reloaded before stepping back, so its results are not kept for a
            // schema that the undo replaces.
            ReloadOptimizer();
            undoManager.Undo(1);
        }

        public void btRedo_Click(object sender, EventArgs e)
        {
            ReloadOptimizer();
            undoManager.Redo(1);
        }

        private void Recalculate()
        {
            try
            {
                // needReFem is used for this one recalculation and then set back to true, so a
                // false value skips the FEM recalculation only once.
                new SchemaCalculator().Recalculate(Schema, -1, needReFem);
                needReFem = true;
                Rebuild();
            }
            catch (SEHException)
            {
                messageService.ShowError("Произошла непредвиденная ошибка.\nСохраните результаты и перезагрузите программу");
            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }

        private void btIsAutoOptimize_Click(object sender, EventArgs e)
        {
            // The auto-optimize setting is flipped and saved at once, so the choice persists
            // across sessions. The rebuild then runs with optimization requested.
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

        private void btAllBest_Click(object sender, EventArgs e)
        {
            try
            {
                // Without a position argument, the optimizer's best choice is applied to all
                // positions in one undoable step.
                var resultRes = optimizeManager.GetOptimalResult(Schema, hProfiles, brackets);
                needOptimize = false;
                undoManager.Execute(new SchemaEditorCmd(this, resultRes));
            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }

        private void Optimize()
        {
            // Shows the progress label, progress bar and optimal column before the background run
            // starts. OptimizeComlete hides the progress parts again.
            lbOptimizeCount.Visible = progressBar.Visible = colOptimalBracket.Visible = true;
            // Prices for every position are computed before the asynchronous run starts, so the
            // run is given a schema whose prices are already filled in.
            new Decorator().CalculatePriceToAllPosition(Schema);
            optimizeManager.RebuildAsync(Schema);
        }

        private void RebuildOptimalColumn()
        {
            // This can run when no optimizer exists or after the grid has been disposed. Both
            // cases return without drawing.
            if (optimizeManager == null)
                return;

            if (dgvBrackets.IsDisposed)
                return;

            for (int pos = 0; pos < dgvBrackets.RowCount; pos++)
            {
                if (pos >= dgvBrackets.RowCount)
                    return;

                var cellIndex = pos;
                DataGridViewCell cell;

                // Cell kinds: an orange button where a better bracket is available. Otherwise a
                // text cell that is green if the position is completed and already optimal, red if
                // completed and not optimal, and grey while unchecked.
                if (optimizeManager.HasOptimal(cellIndex, Schema))
                {
                    dgvBrackets[colOptimalBracket.Index, pos] = cell = new DataGridViewButtonCell();
                    cell.Style.BackColor = Color.Orange;
                }
                else
                {
                    dgvBrackets[colOptimalBracket.Index, pos] = cell = new DataGridViewTextBoxCell();

                    // Comleted is indexed by bracket position and may be null before any run has
                    // finished.
                    if (optimizeManager.Comleted != null && optimizeManager.Comleted[cellIndex])
                        cell.Style.BackColor = optimizeManager.IsOptimal(cellIndex, Schema) ? Color.FromArgb(0, 165, 80) : Color.FromArgb(255, 20, 20);
                    else
                        cell.Style.BackColor = greyColor;
                }

                cell.ToolTipText = optimizeManager.GetCellToolTip(cellIndex, Schema);
                // Replacing a cell drops its look, so the selection highlight is painted again on
                // every new cell.
                painter.PaintSelection(cell);
            }
        }

        private void OptimizeComlete(ProgressEventArgs e)
        {
            try
            {
                // Each button's Tag mirrors its Visible value because GetAutoHeight counts only
                // controls whose Tag is true, and the bracket grid's height is sized from that
                // total.
                btAllBest.Tag = btAllBest.Visible = optimizeManager.HasAnyOptimal(Schema);
                RebuildOptimalColumn();
                btCalculateOptimal.Tag = btCalculateOptimal.Visible = false;
                // A maximum size of 0×0 removes the size limit on the progress bar.
                progressBar.MaximumSize = new Size(0, 0);
                // The "N0" format prints both counts with group separators and no decimals.
                lbOptimizeCount.Text = "В процессе оптимизации проверено схем: " + e.Value.ToString("N0") + " из " + e.Maximum.ToString("N0");
                dgvBrackets.SetAutoHeight(GetAutoHeight(pnWeightBracketManipulation));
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
        /// Adds up the heights of direct child controls whose Tag is the boolean true. Controls
        /// with no tag or a non-boolean tag are skipped. For example, two tagged buttons 30 and 25
        /// pixels high give 55.
        /// </summary>
        private int GetAutoHeight(Control ctr)
        {
            int h = 0;
            foreach (var item in ctr.Controls)
            {
                if (item is Control contrl && contrl.Tag is bool visibleValue && visibleValue)
                    h += contrl.Height;
            }

            return h;
        }

        private void dgv_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Turns off the grid's own exception for bad cell data. The value-pushed handlers do
            // the validation and show the messages.
            e.ThrowException = false;
        }

        private void schemaEditorForm_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Ctrl+Z undoes and Ctrl+Shift+Z redoes. Ctrl+Enter closes with OK directly,
                // without the RecalculateMini call or the EditorDialogResult value set by
                // btOk_Click.
                if (e.Control && !e.Shift && e.KeyCode == Keys.Z)
                    undoManager.Undo(1);

                if (e.Control && e.Shift && e.KeyCode == Keys.Z)
                    undoManager.Redo(1);

                if (e.Control && e.KeyCode == Keys.Return)
                {
                    DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }

        private void BtSummerWinter_Click(object sender, EventArgs e)
        {
            try
            {
                // The season buttons only change which results are shown, so they rebuild without
                // optimization.
                IsSummer = true;
                IsWinter = true;
                needOptimize = false;
                Rebuild();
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
                IsSummer = true;
                IsWinter = false;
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
                IsSummer = false;
                IsWinter = true;

                // With a positive ice value the winter results are rebuilt as they are. Otherwise
                // the schema is recalculated first.
                if (Schema.CommonData.IceValue > 0)
                {
                    needOptimize = false;
                    Rebuild();
                }
                else 
                    Recalculate();
            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }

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

        private void btMZeroShow_Click(object sender, EventArgs e)
        {
            try
            {
                editor.IsShowMZero = !editor.IsShowMZero;
                // A toggle button is highlighted blue while its option is on and takes the menu
                // color when it is off.
                btMZeroShow.BackColor = editor.IsShowMZero ? Color.FromArgb(0, 153, 255) : menu.BackColor;
            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }

        private void btIsShowValue_Click(object sender, EventArgs e)
        {
            try
            {
                editor.IsShowValue = !editor.IsShowValue;
                btIsShowValues.BackColor = editor.IsShowValue ? Color.FromArgb(0, 153, 255) : menu.BackColor;
                // The "bad values" toggle is shown only while values are displayed.
                btIsShowBad.Visible = editor.IsShowValue;
            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }

        private void btIsShowBad_Click(object sender, EventArgs e)
        {
            try
            {
                editor.IsShowBad = !editor.IsShowBad;
                btIsShowBad.BackColor = editor.IsShowBad ? Color.FromArgb(0, 153, 255) : menu.BackColor;
            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }

        private void dgv_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            var dgv = sender as DataGridView;
            if (dgv != null)
            {
                // The grid reuses its ComboBox editing control, so each control is subscribed once
                // and tracked in comboCells. Without this, every edit would add another handler.
                // The lambda keeps the grid that was current at the first subscription.
                var cell = e.Control as ComboBox;
                if (cell != null)
                {
                    if (!comboCells.Contains(cell))
                    {
                        cell.SelectionChangeCommitted += (s, ee) => cellComboBox_SelectionChangeCommitted(s, dgv);
                        comboCells.Add(cell);
                    }
                }
            }
        }

        private void cellComboBox_SelectionChangeCommitted(object sender, DataGridView dgv)
        {
            var cell = sender as ComboBox;
            if (cell != null)
            {
                if (dgv.CurrentCell != null)
                {
                    // The Tag marks this change as a committed user choice, which
                    // dgvVProfile_CellValuePushed requires. Writing the value and invalidating the
                    // cell applies the choice without waiting for the cell to lose focus.
                    dgv.CurrentCell.Tag = true;
                    dgv.CurrentCell.Value = cell.SelectedItem;
                    dgv.InvalidateCell(dgv.CurrentCell);
                }
            }
        }

        private void ReportException(Exception ex)
        {
            // In debug mode, and for license errors, the exception goes straight to the message
            // service. Other errors get the full error dialog.
            if (isDebug || ex is MelteRio.BL.License.LicenseException)
            {
                messageService.ReportException(ex, isDebug, true);
                return;
            }

            try
            {
                // Collects the model's data and the current Schema into one StatUsFile snapshot,
                // deep-copies it and passes it to ErrorForm. isFirstError is cleared after the
                // first dialog. If building the snapshot fails, the secondary exception goes to
                // the message service instead.
                StatUsFile userFile = new StatUsFile("Ошибка в редакторе схем", model.GetSubSystemsToFile(), Schema.CommonData, model.ReportData,
                    new List<Schema> { Schema }, new List<TopSchema>(model.TopReports),
                    new List<TopSchema>(model.UnderWindowReports), model.MiniResult1, model.MiniResult2, model.ProfilesUserFile, model.AnkersUser,
                    model.RivetsUser, model.VisibleControlState);
                userFile = serializer.DeepCopy(userFile);

                using (var errForm = new ErrorForm(userFile, ex, isFirstError))
                    errForm.ShowDialog(this);

                isFirstError = false;
            }
            catch (Exception exx)
            {
                messageService.ReportException(exx, isDebug, true);
            }
        }

        private void BtMaximize_Click(object sender, EventArgs e)
        {
            try
            {
                using (var mini = new SchemaEditorMiniForm(this))
                {
                    // Each console or span-count change in the enlarged editor goes to this form's
                    // own handler, and then the mini form is reloaded to show the result.
                    mini.editor.AddingConsole1 += (s, ea) =>
                    {
                        Editor_AddingConsole1(s, ea);
                        mini.Reload();
                    };
                    mini.editor.AddingConsole2 += (s, ea) =>
                    {
                        Editor_AddingConsole2(s, ea);
                        mini.Reload();
                    };
                    mini.editor.RemovingConsole1 += (s, ea) =>
                    {
                        Editor_RemovingConsole1(s, ea);
                        mini.Reload();
                    };
                    mini.editor.RemovingConsole2 += (s, ea) =>
                    {
                        Editor_RemovingConsole2(s, ea);
                        mini.Reload();
                    };
                    mini.editor.ZeroingConsole1 += (s, ea) =>
                    {
                        Editor_ZeroingConsole1(s, ea);
                        mini.Reload();
                    };
                    mini.editor.ZeroingConsole2 += (s, ea) =>
                    {
                        Editor_ZeroingConsole2(s, ea);
                        mini.Reload();
                    };
                    mini.editor.ChangingSpanCount += (s, spanCount) =>
                    {
                        Editor_ChangingSpanCount(spanCount, mini.editor.ChangingBeamNum);
                        mini.Reload();
                    };

                    // The display toggles are copied one way. Changes made in the mini form are
                    // not copied back.
                    mini.editor.IsShowMZero = editor.IsShowMZero;
                    mini.editor.IsShowValue = editor.IsShowValue;
                    mini.editor.IsShowBad = editor.IsShowBad;

                    mini.ShowDialog(this);
                }
            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }

        private void SchemaEditorForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The background optimization is cancelled first. The editor is marked closed before
            // it is disposed, and the finally block makes sure it is disposed even if setting
            // IsClosed throws.
            optimizeManager?.Cancel();
            try
            {
                if (editor != null)
                    editor.IsClosed = true;
            }
            finally
            {
                editor?.Dispose();
            }
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            // The corner-wind pair is produced before the dialog result is set, so callers read
            // both schemas already recalculated.
            RecalculateMini();
            EditorDialogResult = EditorDialogResult.Save;
            DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btSaveAs_Click(object sender, EventArgs e)
        {
            RecalculateMini();
            EditorDialogResult = EditorDialogResult.SaveAs;
            DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Runs only in corner-wind reports, and leaves Schema as the normal-zone result and
        /// Schema2 as the corner-zone result. If the user ends on the corner zone, that schema
        /// becomes Schema2, and a normal-zone copy is built and recalculated as Schema. If the user
        /// ends on the normal zone and the building has an angle zone, a corner-zone copy is
        /// recalculated as Schema2. In all other cases Schema2 is not changed.
        /// </summary>
        private void RecalculateMini()
        {
            if (inReport == InReport.CornerWind)
            {
                if (Schema.LoadResult.WindZone == WindZone.Corner)
                {
                    Schema2 = Schema;
                    Schema = new Schema(Schema2);
                    Schema.LoadResult.WindZone = WindZone.Normal;
                    new SchemaCalculator().Recalculate(Schema, -1, needReFem);
                }
                else if (Schema.CommonData.HasAngleZone)
                {
                    Schema2 = new Schema(Schema);
                    Schema2.LoadResult.WindZone = WindZone.Corner;
                    new SchemaCalculator().Recalculate(Schema2, -1, needReFem);
                }
            }
        }

        private void btCancel_Click(object sender, EventArgs e)
        {
            // Cancel skips RecalculateMini, so Schema and Schema2 keep whatever values they have.
            EditorDialogResult = EditorDialogResult.Cancel;
            DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
