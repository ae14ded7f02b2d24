/*
 * Turns the schema editor's grid pushes, combo changes, clicks and keys into edits of the current
 * Schema. Most edits deep-copy Schema with BinarySerializer, change the copy, and hand it to
 * UndoManager.Execute inside a SchemaEditorCmd, which keeps undo and redo in one place. Handlers
 * return early while the rebuilding flag is set. Grid pushes also return early when IsUnchanged
 * finds that the pushed value matches the shown one. Each command is preceded by setting
 * needOptimize, and profile, undo and redo paths call ReloadOptimizer first. Optimizer results
 * from optimizeManager recolour the optimal-bracket column, while view toggles set a display field
 * and call Rebuild without a command.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using MelteRio;
using MelteRio.BL;
using MelteRio.BL.Calculators;
using MelteRio.BL.Rebuilders;
using MelteRio.BL.Services;
using MelteRio.Data;
using MelteRio.Services;
using MelteRio.UI;
using StatUs.UI.Services;
using StatUs.UI.UndoRedo;
using StatUs.UI.UndoRedo.Commands;
using Schema = MelteRio.Data.Schema;
using MessageService = MelteRio.UI.MessageService;

namespace StatUs.UI.Views
{
    public partial class SchemaEditorForm: Form, ISchemaEditor, IResultUsing
    {
        /// <summary>
        /// Opens the FrmInsetEditor dialog modally over this form with the shared model, and
        /// reports any exception through Error.
        /// </summary>
        private void btInsets_Click(object sender, EventArgs e)
        {
            try
            {
                // Forms shown with ShowDialog are not disposed when they close, so the using block
                // disposes the dialog once ShowDialog returns.
                using (var oForm = new FrmInsetEditor(this, model))
                    oForm.ShowDialog(this);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }
        /// <summary>
        /// Applies the one profile picked in the combo to every entry of VProfilesDB. For example,
        /// with three entries all three get vProfiles[SelectedIndex].
        /// </summary>
        private void cbVProfile_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While rebuilding is set, a selection change is ignored and no command is executed
            // for it.
            if (rebuilding) return;
            try
            {
                // The copy takes the change and goes to the command, and the current Schema is
                // left as it was.
                var newResult = BinarySerializer.DeepCopy(Schema);
                for (int i = 0; i < newResult.VProfilesDB.Length; i++)
                    newResult.VProfilesDB[i] = vProfiles[cbVProfile.SelectedIndex];
                ReloadOptimizer();
                UndoManager.Execute(new SchemaEditorCmd(this, newResult));
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }
        /// <summary>
        /// Mono's grid pushes a cell's value at every end of an edit, changed or not; the framework's only
        /// after an edit. A value equal to the one the cell shows is no edit: a wall pushed again took the
        /// wall's first anchor, an empty horizontal-profile cell pushed "" gave its row an empty profile. The top-profile
        /// editor's spans take the same rule: a span pushed again asked the formula question and added an undo step.
        /// </summary>
        internal static bool IsUnchanged(DataGridViewCellValueEventHandler valueNeeded, object sender, DataGridViewCellValueEventArgs e)
        {
            // Fresh event args let the grid's own CellValueNeeded handler fill in the value the
            // cell shows now, without touching e.
            var shown = new DataGridViewCellValueEventArgs(e.ColumnIndex, e.RowIndex);
            valueNeeded(sender, shown);
            // Compares the string forms, so the types need not match: a shown 1200 and a pushed
            // "1200" count as unchanged. A null value and an empty string also match, since both
            // interpolate to "".
            return $"{shown.Value}" == $"{e.Value}";
        }
        private void dgvVProfile_CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            // A repeated push of an unchanged value returns here before any warning, rule check or
            // undo step.
            if (rebuilding || IsUnchanged(dgvVProfile_CellValueNeeded, sender, e)) return;
            try
            {
                var col = ((DataGridView)sender).Columns[e.ColumnIndex];
                if (col == colVpSpan)
                {
                    // CheckBeamEdit can cancel the span edit, and Schema.NeedFem is passed in as
                    // an input to that check.
                    if (!WarningService.CheckBeamEdit(this, Schema.NeedFem))
                        return;
                    var pos = e.RowIndex;
                    // ObjectToDouble throws FormatException on text that is not a number, and the
                    // catch below reports it.
                    var span = ObjectToDouble(e.Value);

                    // Console rows accept zero or more, other rows only more than zero. The
                    // message chosen here names the rule that fits the row.
                    if (span < 0)
                    {
                        MessageService.Error(Schema.BeamDB.IsConsole(pos) ? "Введите положительное число или ноль" : "Введите положительное число");
                        return;
                    }

                    // A span of 0 passes the check above. On a console row it is then allowed,
                    // while on any other row it is rejected here.
                    if (span.Is(0) && !Schema.BeamDB.IsConsole(pos))
                    {
                        MessageService.Error("Введите положительное число");
                        return;
                    }

                    // The console size check runs only for console rows, after the sign rules have
                    // passed.
                    if (Schema.BeamDB.IsConsole(pos) && !WarningService.CheckConsoleSize(this, Schema.CommonData, span))
                        return;

                    // ChangeSpan builds the new schema. If IsChangeAfterInsetByHand then declines,
                    // that result is dropped and nothing reaches the undo stack.
                    var newResult = new SchemaRebuilder().ChangeSpan(Schema, pos, span);
                    if (!WarningService.IsChangeAfterInsetByHand(this, newResult))
                        return;

                    ReloadOptimizer();
                    UndoManager.Execute(new SchemaEditorCmd(this, newResult));
                }
                if (col == colVpMark)
                {
                    // The Tag is set to true only by the combo's SelectionChangeCommitted handler
                    // in dgv_EditingControlShowing. A push with no committed selection therefore
                    // changes nothing.
                    if (!(bool)dgvVProfile.CurrentCell.Tag) return;

                    var pos = e.RowIndex;
                    var newResult = BinarySerializer.DeepCopy(Schema);
                    // First throws when no profile has the pushed name, and the general catch
                    // reports that through Error.
                    var prof = vProfiles.First(p => p.Name == e.Value.ToString());

                    // Finds the run of spans bounded by end beams that holds pos. Example:
                    // IsEndBeams = [F,T,F,F,T] and pos 3. The backward scan stops at 1, so
                    // startSpan is 2; the forward scan stops at 4, so endSpan is 4, and spans 2 to
                    // 4 get the profile.
                    var startSpan = 0;
                    for (var i = pos - 1; i >= 0; i--)
                        if (Schema.BeamDB.IsEndBeams[i])
                        {
                            startSpan = i + 1;
                            break;
                        }
                    // With no end beam at or after pos, endSpan stays pos. With none before it,
                    // startSpan stays 0.
                    var endSpan = pos;
                    for (var i = pos; i < Schema.BeamDB.SpanCountFull; i++)
                        if (Schema.BeamDB.IsEndBeams[i])
                        {
                            endSpan = i;
                            break;
                        }
                    for (var i = startSpan; i <= endSpan; i++)
                        newResult.VProfilesDB[i] = prof;

                    // The Tag is cleared so that a later push in this cell needs a new committed
                    // selection.
                    dgvVProfile.CurrentCell.Tag = false;
                    ReloadOptimizer();
                    UndoManager.Execute(new SchemaEditorCmd(this, newResult));
                }
            }
            catch (FormatException)
            {
                MessageService.Error("Введите число");
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }
        /// <summary>
        /// Sets one horizontal profile, or none, on every bracket from the combo's text.
        /// </summary>
        private void cbHProfile_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (rebuilding) return;
            try
            {
                var hpName = cbHProfile.Text;
                // Validation covers all brackets. On any error a message is shown and no change is
                // made.
                if (IsErrorBeforeHProfileSet(hpName)) return;

                // needOptimize ends up true only if at least one bracket's IsHProfile flag flips.
                // Switching from one profile to another keeps it false.
                needOptimize = false;
                var result = BinarySerializer.DeepCopy(Schema);
                for (var i = 0; i < Schema.BracketCount; i++)
                {
                    var prevHp = result.BeamResult.IsHProfile[i];
                    result.BeamResult.IsHProfile[i] = hpName != NONE;
                    if (result.BeamResult.IsHProfile[i] != prevHp)
                        needOptimize = true;
                    // FirstOrDefault gives null when no profile has the name, so choosing NONE
                    // stores null.
                    result.HProfilesDB[i] = hProfiles.FirstOrDefault(h => h.Name == hpName);
                }

                UndoManager.Execute(new SchemaEditorCmd(this, result));
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }
        private void dgvHProfile_CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            if (rebuilding || IsUnchanged(dgvHProfile_CellValueNeeded, sender, e)) return;
            try
            {
                var pos = e.RowIndex;
                var result = BinarySerializer.DeepCopy(Schema);
                var hProfileResult = result.BeamResult;

                // needOptimize starts false for each push, and only the name and length branches
                // below set it to true.
                needOptimize = false;
                var col = ((DataGridView)sender).Columns[e.ColumnIndex];
                if (col == colHpName)
                {
                    string hpName = e.Value as string;
                    if (IsErrorBeforeHProfileSet(hpName, pos)) return;

                    var prevHp = hProfileResult.IsHProfile[pos];
                    // A null name and NONE both mean no profile at this row.
                    hProfileResult.IsHProfile[pos] = hpName != null && hpName != NONE;
                    if (hProfileResult.IsHProfile[pos] != prevHp)
                        needOptimize = true;

                    result.HProfilesDB[pos] = hProfiles.FirstOrDefault(h => h.Name == hpName);
                }
                if (col == colHpLength)
                {
                    // Two numbers are read from the cell text: index 0 becomes the span count and
                    // index 1 the length. Both must be positive, and the count is cast to int,
                    // which truncates.
                    var spanCount = StatUsStringMethods.GetHpSpans(e.Value.ToString(), 0);
                    var span = StatUsStringMethods.GetHpSpans(e.Value.ToString(), 1);
                    if (spanCount <= 0 || span <= 0)
                    {
                        MessageService.Error("Введите положительное число");
                        return;
                    }
                    result.HProfilesSpanCounts[pos] = (int)spanCount;
                    hProfileResult.LengthsHProfile[pos] = span;
                    needOptimize = true;
                }
                // First throws when no rivet has the pushed name, and the general catch reports
                // it.
                if (col == colHpRivet)
                    result.RivetFrame = model.AllDBStorage.RivetsDB.First(r => r.Name == e.Value.ToString());
                if (col == colHpRivetCount)
                {
                    // The cast truncates, so 2.7 becomes 2 and 0.5 becomes 0, which is then
                    // rejected as not positive.
                    var count = (int)ObjectToDouble(e.Value);
                    if (count <= 0)
                    {
                        MessageService.Error("Введите положительное число");
                        return;
                    }
                    // Without IsConsole1, row 0 holds its own count and rows 1 onward share one.
                    // Example: with 4 brackets, editing row 2 sets rows 1 to 3 and leaves row 0
                    // alone. With IsConsole1, all rows get the count.
                    if (!Schema.BeamDB.IsConsole1)
                    {
                        if (pos == 0)
                            result.HProfileRivetCount[pos] = count;
                        else
                        {
                            for (var i = 1; i < Schema.BracketCount; i++)
                                result.HProfileRivetCount[i] = count;
                        }
                    }
                    else
                    {
                        for (var i = 0; i < Schema.BracketCount; i++)
                            result.HProfileRivetCount[i] = count;
                    }
                }

                UndoManager.Execute(new SchemaEditorCmd(this, result));
            }
            catch (FormatException ex)
            {
                // Here the parser's own message is shown, unlike the vertical grid's fixed
                // message.
                MessageService.Error(ex.Message);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }
        /// <summary>
        /// pos -1 checks every bracket, and any other pos checks only that row. Returns true after
        /// showing a message when the change must not go ahead.
        /// </summary>
        private bool IsErrorBeforeHProfileSet(string hpName, int pos = -1)
        {
            var positions = (pos == -1) ? ArrayService.Range(Schema.BracketCount) : new[] {pos};
            if (hpName.NoEmpty() && hpName != NONE)
            {
                // Adding a profile needs a positive horizontal length at every checked position. A
                // single zero or negative length stops the whole change.
                if (positions.Any(i => Schema.BeamResult.LengthsHProfile[i] <= 0))
                {
                    MessageService.Error("Перед добавлением профиля введите шаг кронштейнов по горизонтали.\n\nПродолжение невозможно");
                    return true;
                }
                // Brackets that do not allow a horizontal profile block adding one. Distinct names
                // each bracket text once, even when it is used at several positions.
                var brackets = positions.Select(i => Schema.BracketsDB[i]).Where(b => !b.AllowHProfile).ToArray();
                if (brackets.Any())
                {
                    MessageService.Error("Кронштейны '" +
                        string.Join("', '", brackets.Select(b => b.Text).Distinct().ToArray()) +
                        "' не могут использоваться с горизонтальными профилями.\n\nПродолжение невозможно");
                    return true;
                }
            }
            // Removing the profile is blocked by any checked bracket that works only with one.
            if (hpName.IsEmpty() || hpName == NONE)
            {
                var brackets = positions.Select(i => Schema.BracketsDB[i]).Where(b => b.OnlyWithHProfile).ToArray();
                if (brackets.Any())
                {
                    MessageService.Error("Кронштейны '" +
                        string.Join("', '", brackets.Select(b => b.Text).Distinct().ToArray()) +
                        "' могут использоваться только с горизонтальными профилями.\n\nПродолжение невозможно");
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Every position must accept the chosen bracket. The first refusal returns and discards
        /// the copy, so no position is changed.
        /// </summary>
        private void cbBrackets_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (rebuilding) return;
            try
            {
                var result = BinarySerializer.DeepCopy(Schema);
                for (var i = 0; i < Schema.BracketCount; i++)
                    if (!TryChangeBracket(i, cbBrackets.Text, result)) return;
                // pos -1 is the position value handed to the command for this change.
                const int pos = -1;
                needOptimize = false;
                UndoManager.Execute(new SchemaEditorCmd(this, result, pos));
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }
        private void dgvBrackets_CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            if (rebuilding || IsUnchanged(dgvBrackets_CellValueNeeded, sender, e)) return;
            try
            {
                // Only the bracket-name column changes the schema from this grid.
                if (((DataGridView)sender).Columns[e.ColumnIndex] != colBrackets)
                    return;
                var result = BinarySerializer.DeepCopy(Schema);
                if (!TryChangeBracket(e.RowIndex, e.Value.ToString(), result)) return;
                const int pos = -1;
                needOptimize = false;
                UndoManager.Execute(new SchemaEditorCmd(this, result, pos));
            }
            catch (ArgumentOutOfRangeException)
            {
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }
        /// <summary>
        /// Looks the bracket up by FullName, where First throws if none matches. It then checks the
        /// bracket against the position's role and writes it only when every rule passes.
        /// </summary>
        private bool TryChangeBracket(int pos, string brName, Schema newResult)
        {
            var br = allBrackets.First(b => b.FullName == brName);
            // The weight role is read from the copy, so a role just flipped by the weight-bracket
            // click is checked against its new value.
            if (newResult.IsWeightBrackets(pos) && br.NoWeight)
            {
                MessageService.Error("Кронштейн " + br.Text + " не может быть использован в качестве несущего кронштейна");
                // Each refusal leaves rebuilding set to true. Handlers in this file that check the
                // flag return early while it stays set.
                rebuilding = true;
                return false;
            }
            if (!newResult.IsWeightBrackets(pos) && br.NoWind)
            {
                MessageService.Error("Кронштейн " + br.Text + " не может быть использован в качестве опорного кронштейна");
                rebuilding = true;
                return false;
            }
            // Only position 0 has this rule. When it is not a console and has no horizontal
            // profile, its bracket must allow a break. Console and profile state come from the
            // current Schema, not the copy.
            if (pos == 0 && !Schema.BeamDB.IsConsole(pos) && !br.AllowBreak && !Schema.BeamResult.IsHProfile[pos])
            {
                MessageService.Error("Выбранный кронштейн не поддерживает стыковку двух смежных направляющих.\nВыберите другой кронштейн.");
                rebuilding = true;
                return false;
            }

            newResult.BracketsDB[pos] = br;
            return true;
        }
        private void dgvBrackets_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the header row has RowIndex -1 and is ignored.
            if (e.RowIndex < 0) return;
            try
            {
                var col = ((DataGridView)sender).Columns[e.ColumnIndex];
                var pos = e.RowIndex;
                if (col == colOptimalBracket)
                {
                    // The click applies the optimizer's result only where HasOptimal reports a
                    // better option, which is the orange cell. The search list is brackets1 for
                    // weight positions and brackets2 for the rest.
                    if (!optimizeManager.HasOptimal(pos, Schema)) return;
                    var brackets = Schema.IsWeightBrackets(pos) ? brackets1 : brackets2;
                    var result = optimizeManager.GetOptimalResult(Schema, hProfiles, brackets, pos);
                    needOptimize = false;
                    UndoManager.Execute(new SchemaEditorCmd(this, result));
                }
                if (col == colIsWeightBracket)
                {
                    // Flips the row between a weight and a non-weight bracket.
                    if (!WarningService.CheckIsWeightBracketChange(this)) return;

                    var result = BinarySerializer.DeepCopy(Schema);
                    // The role is flipped before TryChangeBracket so the current bracket is
                    // re-checked under the new role. A NoWind bracket turned to non-weight, for
                    // example, is refused.
                    result.BeamResult.IsWeightBrackets[pos] = !result.BeamResult.IsWeightBrackets[pos];
                    var brName = result.BracketsDB[pos].FullName;
                    if (!TryChangeBracket(pos, brName, result)) return;

                    var newPos = -1;
                    needOptimize = false;

                    // BeamCalculator recalculates the copy so that the command receives results
                    // that fit the new roles.
                    new BeamCalculator().Recalculate(result);

                    UndoManager.Execute(new SchemaEditorCmd(this, result, newPos));
                }
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }
        private void dgvAnkers_CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            if (rebuilding || IsUnchanged(dgvAnkers_CellValueNeeded, sender, e)) return;
            try
            {
                var pos = e.RowIndex;
                var newResult = BinarySerializer.DeepCopy(Schema);
                // newPos stays -1 except for the anchor columns, which pass the edited row to the
                // command.
                var newPos = -1;

                var col = ((DataGridView)sender).Columns[e.ColumnIndex];
                if (col == colBracketsInDgvAnker)
                {
                    if (!TryChangeBracket(e.RowIndex, e.Value.ToString(), newResult)) return;
                    needOptimize = false;
                }
                if (col == colAnkerWall)
                {
                    // Picks the first anchor whose wall text matches. That also sets its force,
                    // which the force columns can then change.
                    newResult.Ankers[pos] = ankers.First(a => a.WallText == e.Value.ToString());
                    newPos = pos;
                    needOptimize = true;
                }
                if (col == colAnkerText)
                {
                    // Keeps the row's wall and picks the anchor with the chosen force text. A null
                    // value leaves the anchor as it was, yet the command still runs.
                    if (e.Value != null) newResult.Ankers[pos] = ankers.First(a => a.WallText == newResult.Ankers[pos].WallText && a.ForceText == e.Value.ToString());
                    newPos = pos;
                    needOptimize = true;
                }
                if (col == colAnkerWindText)
                {
                    // The wind anchor is matched on the wall of the main anchor in Ankers, not on
                    // a wall of its own.
                    if (e.Value != null) newResult.AnkersWind[pos] = ankers.First(a => a.WallText == newResult.Ankers[pos].WallText && a.ForceText == e.Value.ToString());
                    newPos = pos;
                    needOptimize = true;
                }
                if (col == colRivetBrackets)
                {
                    newResult.RivetFrame = model.RivetsView.First(r => r.Name == e.Value.ToString());
                    needOptimize = false;
                }
                if (col == colRivetBracketsCount)
                {
                    var count = (int)ObjectToDouble(e.Value);
                    if (count <= 0)
                    {
                        MessageService.Error("Введите положительное число");
                        return;
                    }
                    // Every row whose bracket has the same FullName as the edited row's bracket
                    // gets the count. Example: rows 0 and 2 share a bracket, so editing row 2 sets
                    // both.
                    for (int i = 0; i < newResult.BracketCount; i++)
                        if (newResult.BracketsDB[i].FullName == Schema.BracketsDB[pos].FullName)
                            newResult.BracketRivetCount[i] = count;
                    needOptimize = false;
                }

                UndoManager.Execute(new SchemaEditorCmd(this, newResult, newPos));
            }
            catch (ArgumentOutOfRangeException)
            {
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }
        private void btDensityCopy_Click(object sender, EventArgs e)
        {
            try
            {
                var text = "";
                // Writes one line per entry as key, tab, value, carriage return, for example
                // "A\t1.5\r". The value uses ToString in the current culture.
                foreach (var dens in density)
                {
                    text += dens.Key;
                    text += "\t";
                    text += dens.Value.ToString();
                    text += "\r";
                }
                Clipboard.SetText(text);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }
        private double ObjectToDouble(object obj)
        {
            // A null object becomes 0. Both comma and dot are replaced by defaultSeparator before
            // double.Parse. Example: with "," as defaultSeparator, "1.5" becomes "1,5". Text
            // holding both marks, such as "1.000,5", gets two separators and throws
            // FormatException.
            return double.Parse(((obj ?? 0).ToString()).Replace(",", defaultSeparator).Replace(".", defaultSeparator));
        }
        public void btUndo_Click(object sender, EventArgs e)
        {
            // Undo and redo each move one step, with the optimizer reloaded first.
            ReloadOptimizer();
            UndoManager.Undo(1);
        }
        public void btRedo_Click(object sender, EventArgs e)
        {
            ReloadOptimizer();
            UndoManager.Redo(1);
        }
        private void Recalculate()
        {
            try
            {
                // Recalculates the whole schema in place, with -1 as the position and the current
                // needReFem. After that the schema counts as unsaved, needReFem is set back to
                // true for the next call, and the view is rebuilt.
                new SchemaCalculator().Recalculate(Schema, -1, needReFem);
                isSaved = false;
                needReFem = true;

                Rebuild();
            }
            catch (SEHException)
            {
                MessageService.Error("Произошла непредвиденная ошибка.\nСохраните результаты и перезагрузите программу");
            }
            catch (Exception ex)
            {
                Error(ex);
            }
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
                Error(ex);
            }
        }
        private void btAllBest_Click(object sender, EventArgs e)
        {
            try
            {
                // Searches all brackets at every position, shown by -1, and applies the best
                // result found as one undo step.
                var result = optimizeManager.GetOptimalResult(Schema, hProfiles, allBrackets, -1);
                needOptimize = false;
                UndoManager.Execute(new SchemaEditorCmd(this, result));
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }
        private void Optimize()
        {
            // The progress bar, the count label and the optimal column are shown before the search
            // starts.
            progressBar.Visible = lbOptimizeCount.Visible = colOptimalBracket.Visible = true;

            // Prices for every position are calculated on the current Schema first, and then the
            // search starts without waiting for it.
            new Decorator().CalculatePriceToAllPosition(Schema);
            optimizeManager.RebuildAsync(Schema);
        }
        private void RebuildOptimalColumn()
        {
            if (optimizeManager == null) //сюда мы можем попасть из-за асинхронности
                return;
            if (dgvBrackets.IsDisposed) return;
            for (var i = 0; i < dgvBrackets.RowCount; i++)
            {
                // The row count is checked again inside the loop before the row is read.
                if (i >= dgvBrackets.RowCount) return;
                var index = i;
                // A row that has a better option gets an orange cell whose click applies it
                // (dgvBrackets_CellClick). Other rows: green if already optimal, red if checked but
                // not optimal, grey if not yet checked. The column's own cell is kept: a button cell
                // set in its place was inserted before it under Mono, shifting the row's other cells
                // a column on at every search.
                var cell = dgvBrackets[colOptimalBracket.Index, i];
                if (optimizeManager.HasOptimal(index, Schema))
                {
                    cell.Style.BackColor = Color.Orange;
                }
                else
                {
                    // Comleted is null before any search, which leaves every cell grey. Otherwise
                    // a finished row is green when IsOptimal holds and red when it does not.
                    if (optimizeManager.Comleted != null && optimizeManager.Comleted[index])
                        cell.Style.BackColor = optimizeManager.IsOptimal(index, Schema) ? Color.FromArgb(0x00, 0xA5, 0x50) : Color.FromArgb(0xFF, 0x14, 0x14);
                    else
                        cell.Style.BackColor = greyColor;
                }
                cell.ToolTipText = optimizeManager.GetCellToolTip(index, Schema);
                painter.PaintSelection(cell);
            }
        }
        private void OptimizeComlete(ProgressEventArgs e)
        {
            try
            {
                // As in RebuildOptimalColumn: the search can end after the editor has closed
                if (optimizeManager == null) return;
                // Tag and Visible get the same value. GetAutoHeight below counts only controls
                // whose Tag is true, so these assignments decide whether each button adds to the
                // height.
                btAllBest.Tag = btAllBest.Visible = optimizeManager.HasAnyOptimal(Schema);
                RebuildOptimalColumn();
                btCalculateOptimal.Tag = btCalculateOptimal.Visible = false;

                // A MaximumSize of 0 by 0 places no limit on the progress bar's size.
                progressBar.MaximumSize = new Size(0, 0);
                // Shows how many schemas were checked out of the total, with group separators from
                // N0, for example 12,345 of 50,000.
                lbOptimizeCount.Text = string.Format("В процессе оптимизации проверено схем: {0:N0} из {1:N0}", e.Value, e.Maximum);

                // The grid's height follows the total height of the panel's controls whose Tag is
                // true.
                dgvBrackets.SetAutoHeight(GetAutoHeight(pnWeightBracketManipulation));
                if (!dgvBrackets.IsDisposed)
                {
                    dgvBrackets.Invalidate();
                    dgvBrackets.AutoResizeColumn(colOptimalBracket.Index);
                }
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }
        private int GetAutoHeight(Control ctr)
        {
            var height = 0;
            // Only a Tag that is a bool and true counts. Example: controls of height 25 and 30
            // with Tag true and one with Tag false sum to 55.
            foreach (var c in ctr.Controls.OfType<Control>().Where(c => c.Tag is bool && (bool)c.Tag))
                height += c.Height;
            return height;
        }
        private void dgv_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // With ThrowException false, the grid does not raise the data error as an exception.
            e.ThrowException = false;
            // Mono parses typed text as the type of the cell's value (a number) before pushing it, and
            // keeps the cell in edit where that fails. The text goes to the grid's value handler, which
            // reports it; the edit ends on the value the schema holds, and the keys go back to the grid.
            var dgv = (DataGridView)sender;
            if (!e.Context.HasFlag(DataGridViewDataErrorContexts.Commit) || !dgv.IsCurrentCellInEditMode) return;
            // Picks the push handler for the grid that raised the error. Any grid other than the
            // first three falls through to the anchors handler.
            DataGridViewCellValueEventHandler pushed = dgv == dgvVProfile ? dgvVProfile_CellValuePushed
                : dgv == dgvHProfile ? dgvHProfile_CellValuePushed
                : dgv == dgvBrackets ? dgvBrackets_CellValuePushed : dgvAnkers_CellValuePushed;
            // The text as typed goes through the normal push path, so its checks and messages,
            // such as FormatException, apply to it.
            pushed(dgv, new DataGridViewCellValueEventArgs(e.ColumnIndex, e.RowIndex) { Value = dgv.CurrentCell.EditedFormattedValue });
            dgv.CancelEdit();
            dgv.Focus();
        }
        private void schemaEditorForm_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // The !Shift test keeps Ctrl+Shift+Z from also undoing, so only one of the two
                // steps runs.
                if (e.Control && !e.Shift && e.KeyCode == Keys.Z)
                    UndoManager.Undo(1);
                if (e.Control && e.Shift && e.KeyCode == Keys.Z)
                    UndoManager.Redo(1);
                // Ctrl+Enter accepts the editor: DialogResult becomes OK and the form closes.
                if (e.Control && e.KeyCode == Keys.Return)
                {
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }
        /// <summary>
        /// The shortcuts act here, before the focused control sees them: a text box would run its own undo on
        /// the text just set, and a grid cell in edit keeps the key from the form's KeyDown. The key
        /// goes no further, so no flag is left that swallows the characters typed after it.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            var e = new KeyEventArgs(keyData);
            // && binds tighter than ||, so only Ctrl+Z and Ctrl+Return are taken here. Shift stays
            // in keyData, so Ctrl+Shift+Z reaches the KeyDown handler as redo.
            if (!e.Control || e.KeyCode != Keys.Z && e.KeyCode != Keys.Return)
                return base.ProcessCmdKey(ref msg, keyData);
            schemaEditorForm_KeyDown(this, e);
            // A cell in edit then shows the value undone or redone: the text it kept was pushed back on Return.
            if (e.KeyCode == Keys.Z)
                (FromHandle(msg.HWnd) as IDataGridViewEditingControl)?.EditingControlDataGridView.RefreshEdit();
            // Returning true marks the key as handled, so the focused control does not receive it.
            return true;
        }
        private void btAllSeismic_Click(object sender, EventArgs e)
        {
            try
            {
                // The four seismic buttons each set one display mode and rebuild the view. They do
                // not recalculate or add an undo step.
                IsSeismic = IsNo<Seismic>.All;
                needOptimize = false;
                Rebuild();
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }
        private void btHorSeismic_Click(object sender, EventArgs e)
        {
            try
            {
                IsSeismic = Seismic.Horizontal;
                needOptimize = false;
                Rebuild();
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }
        private void btVertSeismic_Click(object sender, EventArgs e)
        {
            try
            {
                IsSeismic = Seismic.Vertical;
                needOptimize = false;
                Rebuild();
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }
        private void btNoSeismic_Click(object sender, EventArgs e)
        {
            try
            {
                IsSeismic = IsNo<Seismic>.No;
                needOptimize = false;
                Rebuild();
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }
        private void BtSummerWinter_Click(object sender, EventArgs e)
        {
            try
            {
                // Showing both seasons needs ice loads. The first time, NeedIce is set directly on
                // the current Schema, outside any undo command, and the schema is recalculated,
                // and Recalculate rebuilds as well. Once ice is on, the view is only rebuilt.
                IsIce = IsNo<Ice>.YesAndNo;
                if (!Schema.CommonData.NeedIce)
                {
                    Schema.CommonData.NeedIce = true;
                    Recalculate();
                }
                else
                {
                    needOptimize = false;
                    Rebuild();
                }
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }
        private void btSummer_Click(object sender, EventArgs e)
        {
            try
            {
                // Like the seismic buttons, the season and detail buttons only set a display field
                // and rebuild.
                IsIce = IsNo<Ice>.No;
                needOptimize = false;
                Rebuild();
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }
        private void btWinter_Click(object sender, EventArgs e)
        {
            try
            {
                IsIce = IsNo<Ice>.Is;
                needOptimize = false;
                Rebuild();
            }
            catch (Exception ex)
            {
                Error(ex);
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
                Error(ex);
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
                Error(ex);
            }
        }
        private void btMZeroShow_Click(object sender, EventArgs e)
        {
            try
            {
                // The toggle's button is highlighted while the option is on and takes the menu's
                // colour while it is off.
                editorControl.IsShowMZero = !editorControl.IsShowMZero;
                btMZeroShow.BackColor = editorControl.IsShowMZero ? Color.FromArgb(0x00, 0x99, 0xFF) : menu.BackColor;
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }
        private void btIsShowValue_Click(object sender, EventArgs e)
        {
            try
            {
                editorControl.IsShowValue = !editorControl.IsShowValue;
                btIsShowValues.BackColor = editorControl.IsShowValue ? Color.FromArgb(0x00, 0x99, 0xFF) : menu.BackColor;
                // The bad-values toggle is offered only while values are shown.
                btIsShowBad.Visible = editorControl.IsShowValue;
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }
        private void btIsShowBad_Click(object sender, EventArgs e)
        {
            try
            {
                editorControl.IsShowBad = !editorControl.IsShowBad;
                btIsShowBad.BackColor = editorControl.IsShowBad ? Color.FromArgb(0x00, 0x99, 0xFF) : menu.BackColor;
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }
        private void dgv_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            var dgv = sender as DataGridView;
            var cellComboBox = e.Control as ComboBox;
            // A grid reuses its editing control, so comboCells makes sure each combo box gets the
            // handler once. Without it, every showing would add another handler. The handler uses
            // the grid it first appeared in.
            if (dgv != null && cellComboBox != null && !comboCells.Contains(cellComboBox))
            {
                cellComboBox.SelectionChangeCommitted += (s, ee) =>
                {
                    // Marks the cell as committed by a real selection, which the profile-mark
                    // branch of the vertical grid push requires. The chosen item is then set as
                    // the cell's value and the cell is redrawn.
                    dgv.CurrentCell.Tag = true;
                    dgv.CurrentCell.Value = cellComboBox.SelectedItem;
                    dgv.InvalidateCell(dgv.CurrentCell);
                };

                comboCells.Add(cellComboBox);
            }
            // Mono opens a combo cell that has a list (DataSource) on the list's current item, not on the
            // cell's value, and the end of the edit pushes what the box shows.
            if (dgv?.CurrentCell != null && cellComboBox != null)
                cellComboBox.SelectedItem = dgv.CurrentCell.Value;
        }
    }
}
