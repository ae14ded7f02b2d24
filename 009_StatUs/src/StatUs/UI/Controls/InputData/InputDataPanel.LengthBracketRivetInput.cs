/*
 * Turns the user's edits on the input-data panel into undoable commands on the shared calculation
 * data `cData`, covering anchors, profile and console lengths, span and beam counts, bracket
 * widths and brackets, washers, extenders and rivets. Each handler first reads the state of its
 * grid, combo box, spinner or text dialog. It then merges that state with what `cData` already
 * holds, wraps the result in a command and passes it to `undoManager.Execute`, so every change can
 * be undone. Several handlers then run warning checks against `model` or `cData`, and each handler
 * sends any exception to `OnError`. The shared `updating` flag is raised around
 * `RebuildLengthVProfiles`, so events fired while controls are refilled return at their guard
 * instead of issuing commands.
 */
using Common.Data;
using Common.Data.Conditions;
using MelteRio;
using MelteRio.BL.Model;
using MelteRio.Controls;
using MelteRio.Data;
using MelteRio.Data.Enums;
using MelteRio.Data.Export;
using MelteRio.Data.Files;
using MelteRio.Services;
using MelteRio.Settings;
using MelteRio.UI;
using SourceGrid2;
using StatUs.UI.Controls.Grids;
using StatUs.UI.Services;
using StatUs.UI.Services.Warning;
using StatUs.UI.UndoRedo;
using StatUs.UI.UndoRedo.Commands.CommonData;
using StatUs.UI.UndoRedo.Commands.Top;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

/*
Данный файл содержит
    InputDataPanel - панель с закладками для редактирования входных данных. 
*/

namespace StatUs.UI.Controls.InputData
{
    /// <summary>
    /// Панель с закладками для редактирования входных данных. 
    /// </summary>
    public partial class InputDataPanel : UserControl
    {
        #region Панель

        /// <summary>
        /// Only changes in column 0 are acted on. The anchor currently selected in the grid is
        /// compared with `cData.Anker2Wind` using the static `Equals`, which also treats two nulls
        /// as equal, so picking the same anchor again adds no empty undo step.
        /// </summary>
        private void gridAnkers2Wind_ValueChanged(object sender, ValueChangedEventArgs e)
        {
            if (e.Position.Column != 0) return;
            try
            {
                Anker selected = gridAnkers2Wind.SelectedItem;
                if (Equals(cData.Anker2Wind, selected)) return;
                Anker2WindCmd command = new Anker2WindCmd(cData, selected);
                undoManager.Execute(command);
            }
            catch (System.Exception ex) { OnError(ex); }
        }

        private void btAnker_EditClick(object sender, System.EventArgs e)
        {
            // Opens the table editor for anchors, with `Anker` and `AnkerExcel` as type arguments.
            // The `storage` argument of the callback is not used here.
            Edit("Таблица анкеров", (editor, storage) => editor.Edit<Anker, AnkerExcel>());
        }
        #endregion


        #region ВысотаПрофиля

        /// <summary>
        /// Gathers the double values of all selected cells, in the order that `GetCellsPositions`
        /// yields them. Cells whose value is null or not a double are skipped. Clearing the
        /// selection gives an empty list, and if lengths are stored this becomes a command that
        /// stores no lengths.
        /// </summary>
        private void gridVPLength_SelectionChanged(object sender, System.EventArgs e)
        {
            if (updating) return;
            try
            {
                var values = new List<double>();
                var positions = gridLengthsVProfiles.Selection.GetCellsPositions();
                foreach (Position p in positions)
                {
                    var value = gridLengthsVProfiles.GetCell(p)?.GetValue(p);
                    if (value is double dVal)
                    {
                        values.Add(dVal);
                    }
                }
                
                // The selection counts as unchanged only when it has the same count as
                // `cData.LengthsVProfiles` and no pair at the same index makes `MathMethods.No`
                // return true. For example, a selection of 3.0 and 3.5 against stored 3.0 and 3.5
                // stays unchanged, while stored 3.0 alone differs by count.
                bool updateNotRequired = true;
                if (values.Count != cData.LengthsVProfiles.Count)
                {
                    updateNotRequired = false;
                }
                else
                { 
                    for (int i = 0; i < values.Count; i++)
                    {
                        if (i > cData.LengthsVProfiles.Count - 1
                            || MathMethods.No(values[i], cData.LengthsVProfiles[i]))
                        {
                            updateNotRequired = false;
                            break;
                        }
                    }
                }

                // When nothing changed, the grid is rebuilt from the stored lengths instead of
                // executing a command. Setting `updating` around the rebuild makes selection
                // events raised by the rebuild return at the guard above rather than re-entering
                // this logic.
                if ((values.Count == 0 && cData.LengthsVProfiles.Count == 0)
                    || updateNotRequired)
                {
                    updating = true;
                    RebuildLengthVProfiles();
                    updating = false;
                    return;
                }

                LengthsCmd command = new LengthsCmd(cData, values);
                undoManager.Execute(command);
                // After the lengths change, the console-size warning is checked against
                // `model.BeamsCalc`.
                WarningService.ShowConsoleSizeBySpanCount(this, model.BeamsCalc);
            }
            catch (System.Exception ex) { OnError(ex); }
        }

        private void btLengthsVProfiles_EditClick(object sender, System.EventArgs e)
        {
            try
            {
                string text = "";
                for (int i = 0; i < cData.LengthsVProfiles.Count; i++)
                {
                    text += cData.LengthsVProfiles[i].ToString();
                    if (i != cData.LengthsVProfiles.Count - 1) text += "\n";
                }
                string label = cData.HasVProfile ?
                    "Длина профиля, м." : "Высота элемента облицовки, м.";
                using (TextEditorDialog dg = new TextEditorDialog(
                    text, label + " Перечислите по одной на одну строку."))
                {
                    if (dg.ShowDialog(this) == DialogResult.OK)
                    {
                        List<double> values = dg.NewText.Split('\n').Where(
                            t => !string.IsNullOrEmpty(t)).Select(t => t.ToDouble()).ToList();

                        // Below the Professional edition, and outside `IndividualData` mode, only
                        // the first value is kept. For example, typing 3, 3.5 and 4 stores just 3.
                        if (Edition < Edition.Professional
                            && cData.CalcMode != CalcMode.IndividualData
                            && values.Count > 1)
                        {
                            values.RemoveRange(1, values.Count - 1);
                        }

                        // A value above 10 or not above zero raises a warning for each such value,
                        // but the value is still kept and applied. For example, 12 and -1 give two
                        // warnings, and both values are stored.
                        for (int i = 0; i < values.Count; i++)
                        {
                            if (values[i] > 10.0 || values[i] <= 0.0)
                            {
                                MessageService.Warning("Возможно Вы ввели некорректное значение." +
                                    "\nЗначения должны быть введены в метрах и быть больше нуля.");
                            }
                        }

                        // Uses the same unchanged test as the grid selection handler. When the
                        // typed list matches what is stored, the grid is only rebuilt so that it
                        // shows the stored values again.
                        bool updateNotRequired = true;
                        if (values.Count != cData.LengthsVProfiles.Count)
                        {
                            updateNotRequired = false;
                        }
                        else
                        {
                            for (int i = 0; i < values.Count; i++)
                            {
                                if (i > cData.LengthsVProfiles.Count - 1
                                    || MathMethods.No(values[i], cData.LengthsVProfiles[i]))
                                {
                                    updateNotRequired = false;
                                    break;
                                }
                            }
                        }

                        if ((values.Count == 0 && cData.LengthsVProfiles.Count == 0)
                            || updateNotRequired)
                        {
                            updating = true;
                            RebuildLengthVProfiles();
                            updating = false;
                            return;
                        }

                        var command = new LengthsCmd(cData, values);
                        undoManager.Execute(command);
                        WarningService.ShowConsoleSizeBySpanCount(this, model.BeamsCalc);
                    }
                }
            }
            catch (System.Exception ex) { OnError(ex); }
        }

        /// <summary>
        /// The spinner replaces the whole length list with its single value, cast from decimal to
        /// double. There is no unchanged check here, so each value change executes a command.
        /// </summary>
        private void nudLengthVProfiles_ValueChanged(object sender, System.EventArgs e)
        {
            if (updating) return;
            try
            {
                List<double> values = new List<double> { (double)nudLengthVProfiles.Value };
                LengthsCmd command = new LengthsCmd(cData, values);
                undoManager.Execute(command);
                WarningService.ShowConsoleSizeBySpanCount(this, model.BeamsCalc);
            }
            catch (System.Exception ex) { OnError(ex); }

        }

        /// <summary>
        /// Stores the spinner value as a one-element console length list. The new values are then
        /// passed to the big-console warning in a `SourceItem` whose name is the literal string
        /// produced by `nameof(cData.VProfileConsoles)`.
        /// </summary>
        private void nudLengthConsoles_ValueChanged(object sender, System.EventArgs e)
        {
            if (updating) return;
            try
            {
                double consoleVal = (double)nudVPLengthConsoles.Value;
                List<double> values = new List<double> { consoleVal };
                LengthsConsolesCmd command = new LengthsConsolesCmd(cData, values);
                undoManager.Execute(command);
                SourceItem sourceItem = new SourceItem
                {
                    Name = nameof(cData.VProfileConsoles),
                    Value = values,
                    Type = typeof(List<double>)
                };
                this.Warning<WarningBigVProfileConsole>(new[] { sourceItem });
            }
            catch (System.Exception ex) { OnError(ex); }
        }

        /// <summary>
        /// Every change of the span count executes a command and then rechecks the console-size
        /// warning against `model.BeamsCalc`.
        /// </summary>
        private void nudSpanCount_ValueChanged(object sender, System.EventArgs e)
        {
            if (updating) return;
            try
            {
                int spanCount = (int)nudSpanCount.Value;
                SpanCountCmd command = new SpanCountCmd(cData, spanCount);
                undoManager.Execute(command);
                WarningService.ShowConsoleSizeBySpanCount(this, model.BeamsCalc);
            }
            catch (System.Exception ex) { OnError(ex); }
        }

        #endregion

        #region ВысотаПрофиляКонсоли

        /// <summary>
        /// Every change of the beam count executes a command; no warning check follows.
        /// </summary>
        private void nudBeamCount_ValueChanged(object sender, System.EventArgs e)
        {
            if (updating) return;
            try
            {
                int beamCount = (int)nudBeamCount.Value;
                BeamCountCmd command = new BeamCountCmd(cData, beamCount);
                undoManager.Execute(command);
            }
            catch (System.Exception ex) { OnError(ex); }
        }

        /// <summary>
        /// Unlike the profile length grid, this handler has no unchanged check. Every selection
        /// change, including one that clears the selection and gives an empty list, executes a
        /// console length command and then the big-console warning.
        /// </summary>
        private void gridVPLengthConsoles_SelectionChanged(object sender, System.EventArgs e)
        {
            if (updating) return;
            try
            {
                var lengths = new List<double>();
                var positions = gridVPLengthConsoles.Selection.GetCellsPositions();
                foreach (Position p in positions)
                {
                    var value = gridVPLengthConsoles.GetCell(p)?.GetValue(p);
                    if (value is double dVal)
                    {
                        lengths.Add(dVal);
                    }
                }
                LengthsConsolesCmd command = new LengthsConsolesCmd(cData, lengths);
                undoManager.Execute(command);

                SourceItem sourceItem = new SourceItem
                {
                    Name = nameof(cData.VProfileConsoles),
                    Value = lengths,
                    Type = typeof(List<double>)
                };
                this.Warning<WarningBigVProfileConsole>(new[] { sourceItem });
            }
            catch (System.Exception ex) { OnError(ex); }
        }

        /// <summary>
        /// Edits the console lengths as text, one value per line. Before any command is built, the
        /// typed list must be non-empty and every value must be at least 0.01. For example, 0.5 and
        /// 0.005 together show the warning and leave the data untouched.
        /// </summary>
        private void btLengthConsoles_EditClick(object sender, System.EventArgs e)
        {
            try
            {
                string text = "";
                for (int i = 0; i < cData.LengthsConsoles.Count; i++)
                {
                    text += cData.LengthsConsoles[i].ToString();
                    if (i != cData.LengthsConsoles.Count - 1) text += "\n";
                }
                string label = cData.HasVProfile ?
                    "Консоли профиля, м." : "Консоли элемента облицовки, м.";
                using (TextEditorDialog dg = new TextEditorDialog(
                    text, label + " Перечислите по одной на одну строку."))
                {
                    if (dg.ShowDialog(this) == DialogResult.OK)
                    {
                        var values = dg.NewText.Split('\n').Where(
                            t => !string.IsNullOrEmpty(t)).Select(t => t.ToDouble()).ToList();

                        // The interpolated 0.01 is formatted with the current culture, so the
                        // decimal separator in the message follows the user's regional settings.
                        string empty = $"Возможно Вы ввели некорректное значение." +
                                    $"\nЗначения должны быть не меньше {0.01}м.";
                        if (!values.Any())
                        {
                            MessageService.Warning(empty);
                            return;
                        }

                        foreach (var item in values)
                        {
                            if (item < 0.01)
                            {
                                MessageService.Warning(empty);
                                return;
                            }
                        }

                        // CheckConsoles takes the typed values by ref and may change them;
                        // returning false cancels the edit.
                        if (!CheckConsoles(ref values)) return;
                        LengthsConsolesCmd command = new LengthsConsolesCmd(cData, values);
                        undoManager.Execute(command);

                        SourceItem sourceItem = new SourceItem
                        {
                            Name = nameof(cData.VProfileConsoles),
                            Value = values,
                            Type = typeof(List<double>)
                        };
                        this.Warning<WarningBigVProfileConsole>(new[] { sourceItem });

                        // After the big-console check, the console-size check against
                        // `model.BeamsCalc` also runs, so a text edit can show both warnings.
                        WarningService.ShowConsoleSizeBySpanCount(this, model.BeamsCalc);
                    }
                }
            }
            catch (System.Exception ex) { OnError(ex); }
        }

        #endregion

        #region Кронштейн

        /// <summary>
        /// Only column 0 is handled. A change in row 0 leaves the list empty whatever its value, so
        /// the command receives no widths. For other rows, the stored widths are copied, and the
        /// selected item's `Value` is added when the box is checked or has its first occurrence
        /// removed when unchecked. For example, stored 100 and 120 with 120 unchecked gives 100.
        /// </summary>
        private void gridBracketWidths_ValueChanged(object sender, ValueChangedEventArgs e)
        {
            if (e.Position.Column != 0) return;
            try
            {
                var bracketWidths = new List<int>();
                if (e.Position.Row > 0)
                {
                    bracketWidths.AddRange(cData.BracketWidths);
                    int selected = gridBracketWidths.SelectedItem.Value;
                    if ((bool)e.Value) bracketWidths.Add(selected);
                    else bracketWidths.Remove(selected);
                }
                var command = new BracketWidthsCmd(cData, bracketWidths);
                undoManager.Execute(command);
                WarningCutBracket();
            }
            catch (System.Exception ex) { OnError(ex); }
        }

        /// <summary>
        /// The combo box sets a single bracket width by parsing the selected item's text with
        /// `int.Parse`. Text that is not an integer throws, and the exception reaches `OnError`. A
        /// null selection sends an empty list.
        /// </summary>
        private void cbBracketWidths_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (updating) return;
            try
            {
                var bracketWidths = new List<int>();
                if (cbBracketWidths.SelectedItem != null)
                {
                    int selected = int.Parse(cbBracketWidths.SelectedItem.ToString());
                    bracketWidths.Add(selected);
                }

                var command = new BracketWidthsCmd(cData, bracketWidths);
                undoManager.Execute(command);
                WarningCutBracket();
            }
            catch (System.Exception ex) { OnError(ex); }
        }

        #endregion

        #region Кронштейн ДБ1

        /// <summary>
        /// The stored bracket IDs are copied, and any ID that appears in `model.Brackets1View` is
        /// removed, so IDs outside the view survive. The chosen bracket is then added. For example,
        /// stored A and X with the view holding A and B and B chosen gives X and B.
        /// </summary>
        private void cbBrackets1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (updating) return;
            try
            {
                var ids = new List<string>();
                ids.AddRange(cData.Brackets1Id);
                foreach (BracketDB bracket in model.Brackets1View)
                {
                    if (ids.Contains(bracket.Id))
                    {
                        ids.Remove(bracket.Id);
                    }
                }

                // In lever mode the bracket is taken by combo box index. Otherwise it is the first
                // view entry whose `NoWidthFullName` equals the combo box text. If no entry
                // matches, `First` throws and the exception goes to `OnError`.
                bool leverMode = cData.LeverData.LeverMode == LeverMode.On;
                if (leverMode)
                {
                    ids.Add(model.Brackets1View[cbBracketDB1.SelectedIndex].Id);
                }
                else
                {
                    BracketDB bracketDB = model.Brackets1View.First(
                        br => br.NoWidthFullName == cbBracketDB1.Text);
                    ids.Add(bracketDB.Id);
                }
                
                // When the one-anchor bracket check returns false, the handler returns before any
                // command, so `cData` keeps its previous brackets.
                if (!WarningService.CheckBracketWithOneAnker(this, model, ids, true))
                {
                    return;
                }

                var command = new Bracket1Cmd(cData, ids);
                undoManager.Execute(command);
                WarningCutBracket();
                WarningMxBracket();
            }
            catch (System.Exception ex) { OnError(ex); }
        }

        /// <summary>
        /// Row 0 acts on all brackets in the view: their IDs are removed, and all of them are added
        /// back when the box is checked. IDs outside the view stay as they are.
        /// </summary>
        private void gridBrackets1_ValueChanged(object sender, ValueChangedEventArgs e)
        {
            if (e.Position.Column != 0) return;
            try
            {
                var ids = new List<string>();
                ids.AddRange(cData.Brackets1Id);
                if (e.Position.Row == 0)
                {
                    ids.RemoveAll(id => model.Brackets1View.Any(i => i.Id == id));
                    if ((bool)e.Value)
                    {
                        ids.AddRange(model.Brackets1View.Select(i => i.Id));
                    }
                }
                else
                {
                    string id = gridBrackets1.SelectedItem.Id;
                    // Below the Professional edition, or in `IndividualData` mode, the choice
                    // within the view is single: all view IDs are removed and the clicked ID is
                    // added even when its box was unchecked. Otherwise the clicked ID is added or
                    // removed to match the box.
                    if (Edition < Edition.Professional || cData.CalcMode == CalcMode.IndividualData)
                    {
                        ids.RemoveAll(i => model.Brackets1View.Any(s => s.Id == i));
                        ids.Add(id);
                    }
                    else
                    {
                        if ((bool)e.Value) ids.Add(id);
                        else ids.Remove(id);
                    }
                }
                
                if (!WarningService.CheckBracketWithOneAnker(this, model, ids, true))
                {
                    return;
                }

                var command = new Bracket1Cmd(cData, ids);
                undoManager.Execute(command);
                WarningCutBracket();
                WarningMxBracket();
            }
            catch (System.Exception ex) { OnError(ex); }
        }

        /// <summary>
        /// Returns without a command when the spinner already equals the stored span count. The
        /// `finally` block sets `updating` to false on every path that gets past the guard, the
        /// early return included.
        /// </summary>
        private void nudHProfiles1SpanCount_ValueChanged(object sender, System.EventArgs e)
        {
            if (updating) return;
            try
            {
                int hProfSC = (int)nudHProfiles1SpanCount.Value;
                if (cData.HProfiles1SpanCount == hProfSC) return;
                var command = new HProfiles1SpanCountCmd(cData, hProfSC);
                undoManager.Execute(command);
            }
            catch (System.Exception ex) { OnError(ex); }
            finally { updating = false; }
        }

        /// <summary>
        /// `Is` compares the stored step with the spinner value, and an equal value returns early.
        /// A changed step is stored and then checked against the between-floor horizontal profile
        /// span limit warning.
        /// </summary>
        private void nudStepHBrackets1_ValueChanged(object sender, System.EventArgs e)
        {
            if (updating) return;
            try
            {
                double stepHBrackets = (double)nudStepHBrackets1.Value;
                if (cData.StepHBrackets1.Is(stepHBrackets)) return;
                var command = new StepHBrackets1Cmd(cData, stepHBrackets);
                undoManager.Execute(command);
                this.Warning<WarningBetweenFloorHorProfileSpanLimit>();
            }
            catch (System.Exception ex) { OnError(ex); }
            finally { updating = false; }
        }

        #endregion

        #region Кронштейн ДБ2

        /// <summary>
        /// Follows the same ID merge as the first bracket combo box, applied to `Brackets2View` and
        /// `cData.Brackets2Id`. No one-anchor check runs before the command, and only the
        /// cut-bracket warning runs after it.
        /// </summary>
        private void cbBracket2_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (updating) return;
            try
            {
                var ids = new List<string>();
                ids.AddRange(cData.Brackets2Id);
                foreach (BracketDB bracket in model.Brackets2View)
                {
                    if (ids.Contains(bracket.Id))
                    {
                        ids.Remove(bracket.Id);
                    }
                }
                bool leverMode = cData.LeverData.LeverMode == LeverMode.On;
                if (leverMode)
                {
                    ids.Add(model.Brackets2View[cbBracketDB2.SelectedIndex].Id);
                }
                else
                {
                    BracketDB bracketDB = model.Brackets2View.First(
                        br => br.NoWidthFullName == cbBracketDB2.Text);
                    ids.Add(bracketDB.Id);
                }
                var command = new Bracket2Cmd(cData, ids);
                undoManager.Execute(command);
                WarningCutBracket();
            }
            catch (System.Exception ex) { OnError(ex); }
        }

        /// <summary>
        /// Follows the same row 0 and per-row rules as the first bracket grid, applied to
        /// `Brackets2View` and `cData.Brackets2Id`. There is no one-anchor check or Mx bracket
        /// warning here.
        /// </summary>
        private void gridBracket2_ValueChanged(object sender, ValueChangedEventArgs e)
        {
            if (e.Position.Column != 0) return;
            try
            {
                var ids = new List<string>();
                ids.AddRange(cData.Brackets2Id);
                if (e.Position.Row == 0)
                {
                    ids.RemoveAll(id => model.Brackets2View.Any(i => i.Id == id));
                    if ((bool)e.Value)
                    {
                        ids.AddRange(model.Brackets2View.Select(i => i.Id));
                    }
                }
                else
                {
                    string id = gridBrackets2.SelectedItem.Id;
                    if (Edition < Edition.Professional || cData.CalcMode == CalcMode.IndividualData)
                    {
                        ids.RemoveAll(i => model.Brackets2View.Any(s => s.Id == i));
                        ids.Add(id);
                    }
                    else
                    {
                        if ((bool)e.Value) ids.Add(id);
                        else ids.Remove(id);
                    }
                }

                var command = new Bracket2Cmd(cData, ids);
                undoManager.Execute(command);
                WarningCutBracket();
            }
            catch (System.Exception ex) { OnError(ex); }
        }

        /// <summary>
        /// Returns without a command when the span count is unchanged, and the `finally` block sets
        /// `updating` to false on every path that gets past the guard.
        /// </summary>
        private void nudHProfiles2SpanCount_ValueChanged(object sender, System.EventArgs e)
        {
            if (updating) return;
            try
            {
                int hProfSC = (int)nudHProfiles2SpanCount.Value;
                if (cData.HProfiles2SpanCount == hProfSC) return;
                var command = new HProfiles2SpanCountCmd(cData, hProfSC);
                undoManager.Execute(command);
            }
            catch (System.Exception ex) { OnError(ex); }
            finally { updating = false; }
        }

        /// <summary>
        /// Returns without a command when `Is` finds the step unchanged. No warning check follows
        /// the command.
        /// </summary>
        private void nudStepHBrackets2_ValueChanged(object sender, System.EventArgs e)
        {
            if (updating) return;
            try
            {
                double stepHBrackets = (double)nudStepHBrackets2.Value;
                if (cData.StepHBrackets2.Is(stepHBrackets)) return;
                var command = new StepHBrackets2Cmd(cData, stepHBrackets);
                undoManager.Execute(command);
            }
            catch (System.Exception ex) { OnError(ex); }
            finally { updating = false; }
        }

        #endregion

        #region Шайба

        /// <summary>
        /// The washer is taken by combo box index from `model.WashersView`, and nothing happens
        /// while that view is null. The command is built from `model` rather than `cData`, and it
        /// is skipped when the ID already equals `SubSystemDB.WasherId`.
        /// </summary>
        private void cbWasher_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (updating) return;
            try
            {
                if (model.WashersView == null) return;
                string washerId = model.WashersView[cbWasher.SelectedIndex].Id;
                if (cData.SubSystemDB.WasherId == washerId) return;
                var command = new WasherCmd(model, washerId);
                undoManager.Execute(command);
            }
            catch (System.Exception ex) { OnError(ex); }
        }

        #endregion

        #region Элементы крепления

        /// <summary>
        /// `CellValuePushed` is the `DataGridView` event for virtual mode, raised when an edited
        /// cell value must be stored. Only the `colExtenders` column is handled, and the row index
        /// selects the entry in `model.ExtendersView`.
        /// </summary>
        private void dgvExtenders_CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            try
            {
                if (!(e.ColumnIndex == colExtenders.Index)) return;
                ExtenderView view = model.ExtendersView[e.RowIndex];

                // Any existing selection for the same fixation profile and bracket ID is removed
                // first, so each pair keeps a single extender.
                var selects = new List<ExtenderSelect>(cData.ExtenderSelects);
                selects.RemoveAll(s => s.FixationProfile == view.FixationProfile
                    && s.BracketId == view.BracketDB.Id);

                // The extender is matched by name against the pushed value's text. When no name
                // matches, the ID "None" is stored. A null pushed value makes `ToString` throw,
                // and the exception reaches `OnError`.
                ExtenderDB ext = view.ExtendersDB.FirstOrDefault(ex => ex.Name == e.Value.ToString());
                selects.Add(new ExtenderSelect(view.FixationProfile, view.BracketDB.Id, ext?.Id ?? "None"));
                var command = new ExtendersCmd(cData, selects);

                undoManager.Execute(command);
            }
            catch (System.Exception ex) { OnError(ex); }
        }

        #endregion


        #region ОсновнойКаркас

        /// <summary>
        /// Only column 0 is handled. When the subsystem forbids changing the frame rivet, a message
        /// is shown and `RebuildRivetFrame` redraws the grid, so the rivet that was clicked does
        /// not stay shown as chosen.
        /// </summary>
        private void gridRivets_ValueChanged(object sender, ValueChangedEventArgs e)
        {
            if (e.Position.Column != 0) return;

            if (cData.SubSystemDB.IsForbiddenChangeRivetFrame)
            {
                MessageService.Message("В данном семействе запрещено изменять заклёпку каркаса");
                RebuildRivetFrame();
                return;
            }

            try
            {
                // Grid rows are offset by one from `model.RivetsView`, so row 1 selects the first
                // rivet.
                RivetDB selected = model.RivetsView[e.Position.Row - 1];
                var command = new RivetFrameCmd(cData, selected);
                undoManager.Execute(command);
            }
            catch (System.Exception ex) { OnError(ex); }
        }

        #endregion

        #region ВерхКаркаса


        /// <summary>
        /// Does nothing while `topVM` or its `TopData` is null. The flag computed by `GetForRatch`
        /// from the top data is passed to the command together with the chosen rivet, which is
        /// taken from the same `RivetsView` list, offset by one row, as the frame rivet grid.
        /// </summary>
        private void gridTopRivets_ValueChanged(object sender, ValueChangedEventArgs e)
        {
            if (e.Position.Column != 0) return;
            try
            {
                var topData = topVM?.TopData;
                if (topData == null) return;
                bool forRatch = GetForRatch(topData);
                RivetDB selected = model.RivetsView[e.Position.Row - 1];
                var command = new RivetTopCmd(topData, selected, forRatch);
                undoManager.Execute(command);
            }
            catch (System.Exception ex) { OnError(ex); }
        }

        /// <summary>
        /// Opens the table editor for rivets, with `RivetDB` and `RivetExcel` as type arguments.
        /// The `storage` argument of the callback is not used.
        /// </summary>
        private void Rivet_EditClick(object sender, System.EventArgs e)
        {
            Edit("Таблица заклёпок", (editor, storage) => editor.Edit<RivetDB, RivetExcel>());
        }

        #endregion
    }
}
