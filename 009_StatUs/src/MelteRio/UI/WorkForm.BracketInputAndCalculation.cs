/*
 * Turns edits in the form's left, middle and right panels into undoable commands, and shows
 * calculation results or the optimizer. Profile and console lengths, bracket and rivet choices,
 * the washer, the horizontal steps and the select-all or clear-all menu each work the same way:
 * the handler builds the new value from cData or model, compares it with the current one, and
 * sends a command through undoManager only when something changed. The shared updating flag makes
 * handlers return early while the form itself is changing controls. CalculateAsync runs
 * model.Calculate, resizes and repaints the result grids on the UI thread through DoTask and
 * DoAsync, and then shows either the optimizer or the results panels.
 */
using MelteRio.BL;
using MelteRio.Data;
using MelteRio.Protection;
using MelteRio.Services;
using MelteRio.Settings;
using MelteRio.UndoRedo;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace MelteRio.UI
{
    public partial class WorkForm : Form, IWorkForm, IFormHasFile
    {
        #region Левая панель


        /// <summary>
        /// Opens a text editor showing the current vertical profile lengths, one per line. The
        /// edited list is then reduced to one value in the short edition and checked against a
        /// plausible range. It is applied through LenghtsCmd only if it differs from the stored
        /// list; otherwise the view is just rebuilt.
        /// </summary>
        private void btLenghtsVProfiles_InnerButtonClick(object sender, EventArgs e)
        {
            try
            {
                // The current lengths are joined with '\n' and no trailing newline, so [2.5, 3]
                // becomes "2.5\n3".
                string text = "";
                for (int i = 0; i < cData.LenghtsVProfiles.Count; i++)
                {
                    text += cData.LenghtsVProfiles[i].ToString();
                    if (i != cData.LenghtsVProfiles.Count - 1)
                        text += '\n';
                }
                // The prompt depends on the subsystem: membrane subsystems ask for the cladding
                // element height, and all others ask for profile length.
                string cap = cData.SubSystemDB.HasHProfile == HProfilesMode.MEMBRANE ? "Высота элемента облицовки, м." : "Длина профиля, м.";
                using (TextEditorDialog dialog = new TextEditorDialog(text, cap + " Перечислите по одной на одну строку."))
                    if (dialog.ShowDialog(this) == DialogResult.OK)
                    {
                        List<double> l = dialog.NewText.Split('\n').Where(t => !string.IsNullOrEmpty(t)).Select(t => t.ToDouble()).ToList();

                        // Removing from the end down to index 1 keeps only the first entry, so
                        // [2.5, 3, 4] becomes [2.5].
                        if (IsShortEdition && l.Count > 1)
                            for (int i = l.Count - 1; i >= 1; i--)
                                l.RemoveAt(i);

                        // These are warnings only: one message is shown for each value above 10 or
                        // at or below 0, and the values are still applied. For example, [12, -1]
                        // shows two messages and both values go on to the command.
                        for (int i = 0; i < l.Count; i++)
                            if (l[i] > 10 || l[i] <= 0)
                                messageService.ShowExclamation("Возможно Вы ввели некорректное значение.\nЗначения должны быть введены в метрах и быть больше нуля.");

                        // b stays true only when both lists have the same count and equal values
                        // in the same order, so [3, 2.5] against a stored [2.5, 3] counts as a
                        // change.
                        bool b = true;
                        if (l.Count != cData.LenghtsVProfiles.Count)
                            b = false;
                        else
                            for (int i = 0; i < l.Count; i++)
                                if (i > cData.LenghtsVProfiles.Count - 1 || l[i] != cData.LenghtsVProfiles[i])
                                {
                                    b = false;
                                    break;
                                }

                        // If nothing changed, no command is made. updating is set around the
                        // rebuild so that control events it raises return early instead of
                        // creating commands.
                        if ((l.Count == 0 && cData.LenghtsVProfiles.Count == 0) || b)
                        {
                            updating = true;
                            RebuildLenghtVProfiles();
                            updating = false;
                            return;
                        }

                        LenghtsCmd cmd = new LenghtsCmd(cData, l);
                        undoManager.Execute(cmd);
                    }
            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }

        /// <summary>
        /// Derives the console lengths from the selected cells in row 0 of the grid. Column i
        /// stands for (i + 1) / 10 metres, so selecting columns 0 and 2 gives [0.1, 0.3] in
        /// ascending order. The handler returns early while updating is set, so selections made by
        /// RebuildLenghtVProfiles do not create commands.
        /// </summary>
        private void dgvLenthConsoles_SelectionChanged(object sender, EventArgs e)
        {
            if (updating)
                return;

            try
            {
                List<double> l = new List<double>();
                for (int i = 0; i < dgvLenthConsoles.ColumnCount; i++)
                    if (dgvLenthConsoles[i, 0].Selected)
                        l.Add((double)(i + 1) / 10d);

                // The comparison is order-sensitive and by value, the same as for profile lengths.
                // A selection equal to the stored list only triggers a rebuild.
                bool b = true;
                if (l.Count != cData.LenghtsConsoles.Count)
                    b = false;
                else
                    for (int i = 0; i < l.Count; i++)
                        if (i > cData.LenghtsConsoles.Count - 1 || l[i] != cData.LenghtsConsoles[i])
                        {
                            b = false;
                            break;
                        }

                if ((l.Count == 0 && cData.LenghtsConsoles.Count == 0) || b)
                {
                    updating = true;
                    RebuildLenghtVProfiles();
                    updating = false;
                    return;
                }

                LenghtsConsolesCmd cmd = new LenghtsConsolesCmd(cData, l);
                undoManager.Execute(cmd);
            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }


        /// <summary>
        /// Text-editor input for console lengths. It follows the same pattern as the profile
        /// lengths, but there is no short-edition trimming and there are two separate warning
        /// passes.
        /// </summary>
        private void btLenthConsoles_InnerButtonClick(object sender, EventArgs e)
        {
            try
            {
                string text = "";
                for (int i = 0; i < cData.LenghtsConsoles.Count; i++)
                {
                    text += cData.LenghtsConsoles[i].ToString();
                    if (i != cData.LenghtsConsoles.Count - 1)
                        text += '\n';
                }
                // As with lengths, the prompt depends on whether the subsystem is a membrane type.
                string cap = cData.SubSystemDB.HasHProfile == HProfilesMode.MEMBRANE ? "Консоли элемента облицовки, м." : "Консоли профиля, м.";
                using (TextEditorDialog dialog = new TextEditorDialog(text, cap + " Перечислите по одной на одну строку."))
                    if (dialog.ShowDialog(this) == DialogResult.OK)
                    {
                        List<double> l = dialog.NewText.Split('\n').Where(t => !string.IsNullOrEmpty(t)).Select(t => t.ToDouble()).ToList();

                        // The change check runs before the warnings; warnings never alter the list
                        // or stop the command.
                        bool b = true;
                        if (l.Count != cData.LenghtsConsoles.Count)
                            b = false;
                        else
                            for (int i = 0; i < l.Count; i++)
                                if (i > cData.LenghtsConsoles.Count - 1 || l[i] != cData.LenghtsConsoles[i])
                                {
                                    b = false;
                                    break;
                                }

                        // One message per value above 0.3 m. For example, [0.35, 0.4] shows two
                        // messages, and both values are still applied.
                        for (int i = 0; i < l.Count; i++)
                            if (l[i] > 0.3)
                                messageService.ShowExclamation("Не рекомендуется использовать консоль более 0.3м.");

                        // A separate pass warns for each value at or below zero, so a list can
                        // show warnings from both passes.
                        for (int i = 0; i < l.Count; i++)
                            if (l[i] <= 0)
                                messageService.ShowExclamation("Возможно Вы ввели некорректное значение.\nЗначения должны быть больше нуля.");

                        if ((l.Count == 0 && cData.LenghtsConsoles.Count == 0) || b)
                        {
                            updating = true;
                            RebuildLenghtVProfiles();
                            updating = false;
                            return;
                        }

                        LenghtsConsolesCmd cmd = new LenghtsConsolesCmd(cData, l);
                        undoManager.Execute(cmd);
                    }
            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }


        /// <summary>
        /// Handles clicks in the checkbox column (column 0) of the first bracket grid. The row
        /// index maps to model.Brackets1View, so grid rows must stay in the same order as that
        /// view.
        /// </summary>
        private void dgvBracket1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex != 0) return;

                List<string> l = new List<string>();

                // The handler works on a copy of the stored ids so the command receives a complete
                // new list, while cData is changed only through the command.
                l.AddRange(cData.Brackets1Id);

                string id = model.Brackets1View[e.RowIndex].Id;

                // In the short edition, every id shown in this view is removed and the clicked one
                // is added, which makes the choice single within the view. Ids not shown in the
                // view stay.
                if (IsShortEdition)
                {
                    foreach (BracketDB brc in model.Brackets1View)
                        if (l.Contains(brc.Id))
                            l.Remove(brc.Id);

                    l.Add(id);
                }
                else if (!(bool)dgvBracket1[0, e.RowIndex].Value)
                {
                    l.Add(id);
                }
                else
                {
                    l.Remove(id);
                }

                Bracket1Cmd cmd = new Bracket1Cmd(cData, l);
                undoManager.Execute(cmd);
                // EndEdit runs after the command so that the grid's checkbox edit is committed.
                dgvBracket1.EndEdit();

                // ShowMxMax is only called when ShowMxMaxDiff returns false, so at most one of the
                // two warnings is shown for each click.
                if (!warningService.ShowMxMaxDiff(this, model))
                    warningService.ShowMxMax(this, model);

            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }

        /// <summary>
        /// Sends the horizontal step of the first brackets as a command. It returns early while
        /// updating is set, and when the control's value equals the stored step.
        /// </summary>
        private void nudStepHBrackets1_ValueChanged(object sender, EventArgs e)
        {
            if (updating) return;

            try
            {
                // The NumericUpDown's decimal value is cast to double before it is compared
                // exactly with cData.StepHBrackets1.
                double step = (double)nudStepHBrackets1.Value;
                if (cData.StepHBrackets1 == step) return;
                StepHBrackets1Cmd cmd = new StepHBrackets1Cmd(cData, step);
                undoManager.Execute(cmd);
            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
            finally
            {
                // The finally leaves updating cleared once this handler has run its try block,
                // whether the command completes, is skipped or throws.
                updating = false;
            }
        }

        /// <summary>
        /// Reads nudStepRivetOnHProfile and applies it as StepRivetOnHProfile. Unlike the bracket
        /// step handlers, it has no finally that clears updating.
        /// </summary>
        private void nudStepHorRivetFrame_ValueChanged(object sender, EventArgs e)
        {
            if (updating) return;

            try
            {
                double step = (double)nudStepRivetOnHProfile.Value;
                if (cData.StepRivetOnHProfile == step) return;
                StepRivetOnHProfileCmd cmd = new StepRivetOnHProfileCmd(cData, step);
                undoManager.Execute(cmd);
            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }


        #endregion

        #region Средняя панель


        /// <summary>
        /// Same click handling as the first bracket grid, applied to Brackets2Id and
        /// model.Brackets2View. This includes the single-choice rule in the short edition.
        /// </summary>
        private void dgvBracket2_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex != 0) return;

                List<string> l = new List<string>();

                l.AddRange(cData.Brackets2Id);

                string id = model.Brackets2View[e.RowIndex].Id;

                if (IsShortEdition)
                {
                    foreach (BracketDB brc in model.Brackets2View)
                        if (l.Contains(brc.Id))
                            l.Remove(brc.Id);

                    l.Add(id);
                }
                else if (!(bool)dgvBracket2[0, e.RowIndex].Value)
                {
                    l.Add(id);
                }
                else
                {
                    l.Remove(id);
                }

                Bracket2Cmd cmd = new Bracket2Cmd(cData, l);
                undoManager.Execute(cmd);
                dgvBracket2.EndEdit();

                // Unlike the first grid, the ShowMxMaxDiff/ShowMxMax warnings here are only shown
                // when the subsystem has AreAllWeightBrackets set.
                if (cData.SubSystemDB.AreAllWeightBrackets)
                    if (!warningService.ShowMxMaxDiff(this, model))
                        warningService.ShowMxMax(this, model);


            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }

        private void nudStepHBrackets2_ValueChanged(object sender, EventArgs e)
        {
            if (updating) return;

            try
            {
                double step = (double)nudStepHBrackets2.Value;
                if (cData.StepHBrackets2 == step) return;
                StepHBrackets2Cmd cmd = new StepHBrackets2Cmd(cData, step);
                undoManager.Execute(cmd);
            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
            finally
            {
                updating = false;
            }
        }


        /// <summary>
        /// Applies the washer chosen in the combo box. The selected index is used directly into
        /// model.WashersView, so the combo items must keep that view's order.
        /// </summary>
        private void cbWasher_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (updating) return;

            try
            {
                // With no washer view loaded there is nothing to map the index to, so the handler
                // does nothing.
                if (model.WashersView == null) return;
                string id = model.WashersView[cbWasher.SelectedIndex].Id;
                if (cData.SubSystemDB.WasherId == id) return;
                // This command is built on model, not on cData like the other commands in this
                // file.
                WasherCmd cmd = new WasherCmd(model, id);
                undoManager.Execute(cmd);
            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }


        /// <summary>
        /// Clicking the checkbox column passes the rivet of that row, taken from model.AllRivets by
        /// row index, to RivetFrameCmd. The command receives only the rivet and not the checkbox
        /// state, so it must work out the change itself.
        /// </summary>
        private void dgvRivetFrame_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex != 0) return;
                RivetDB rivet = model.AllRivets[e.RowIndex];

                RivetFrameCmd cmd = new RivetFrameCmd(cData, rivet);
                undoManager.Execute(cmd);

                dgvRivetFrame.EndEdit();
            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }


        /// <summary>
        /// Opens the user rivet editor. The names and texts of every rivet in model.AllRivets are
        /// passed as sets, and the list the form returns on OK is applied as a single RivetsCmd.
        /// </summary>
        private void Rivet_InnerButtonClick(object sender, EventArgs e)
        {
            try
            {
                HashSet<string> used = new HashSet<string>(model.AllRivets.Select(a => a.Name));
                HashSet<string> usedText = new HashSet<string>(model.AllRivets.Select(a => a.Text));
                // The form receives the current user rivets along with both sets of values already
                // in use.
                using (UserRivetsForm form = new UserRivetsForm(model.RivetsUser, used, usedText))
                    if (form.ShowDialog(this) == DialogResult.OK)
                    {
                        List<RivetDB> l = form.Rivets;

                        RivetsCmd cmd = new RivetsCmd(model, l);
                        undoManager.Execute(cmd);
                    }
            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }


        #endregion

        #region Правая панель

        /// <summary>
        /// Context-menu "select all": SourceControl tells which grid the menu was opened on. That
        /// grid's ids are merged into the stored list, keeping the existing order and appending
        /// missing ones. For example, stored [a] and view [a, b, c] give [a, b, c]. A source
        /// control that matches no branch does nothing.
        /// </summary>
        private void cmiSelectAll_Click(object sender, EventArgs e)
        {
            try
            {
                Control c = cMenuSelect.SourceControl;

                if (c == dgvVProfiles)
                {
                    List<string> l = new List<string>();
                    l.AddRange(cData.VProfilesId);
                    foreach (ProfileDB p in model.VProfilesView)
                        if (!l.Contains(p.Id))
                            l.Add(p.Id);
                    VProfilesCmd cmd = new VProfilesCmd(cData, l);
                    undoManager.Execute(cmd);
                    dgvVProfiles.EndEdit();
                }
                else if (c == dgvHProfiles1)
                {
                    List<string> l = new List<string>();
                    l.AddRange(cData.HProfiles1Id);
                    // Both horizontal profile grids take their rows from the same
                    // model.HProfilesView; only the stored list and the command differ.
                    foreach (ProfileDB p in model.HProfilesView)
                        if (!l.Contains(p.Id))
                            l.Add(p.Id);
                    HProfiles1Cmd cmd = new HProfiles1Cmd(cData, l);
                    undoManager.Execute(cmd);
                    dgvHProfiles1.EndEdit();
                }
                else if (c == dgvHProfiles2)
                {
                    List<string> l = new List<string>();
                    l.AddRange(cData.HProfiles2Id);
                    foreach (ProfileDB p in model.HProfilesView)
                        if (!l.Contains(p.Id))
                            l.Add(p.Id);
                    HProfiles2Cmd cmd = new HProfiles2Cmd(cData, l);
                    undoManager.Execute(cmd);
                    dgvHProfiles2.EndEdit();
                }
                else if (c == dgvTopProfiles)
                {
                    List<string> l = new List<string>();
                    l.AddRange(cData.TopProfilesId);
                    foreach (ProfileDB p in model.TopProfilesView)
                        if (!l.Contains(p.Id))
                            l.Add(p.Id);
                    TopProfilesCmd cmd = new TopProfilesCmd(cData, l);
                    undoManager.Execute(cmd);
                    dgvTopProfiles.EndEdit();
                }
                else if (c == dgvBracket1)
                {
                    // Select-all on bracket grids ignores the short-edition single-choice rule
                    // used by the click handlers.
                    List<string> l = new List<string>();
                    l.AddRange(cData.Brackets1Id);
                    foreach (BracketDB p in model.Brackets1View)
                        if (!l.Contains(p.Id))
                            l.Add(p.Id);
                    Bracket1Cmd cmd = new Bracket1Cmd(cData, l);
                    undoManager.Execute(cmd);
                    dgvBracket1.EndEdit();
                }
                else if (c == dgvBracket2)
                {
                    List<string> l = new List<string>();
                    l.AddRange(cData.Brackets2Id);
                    foreach (BracketDB p in model.Brackets2View)
                        if (!l.Contains(p.Id))
                            l.Add(p.Id);
                    Bracket2Cmd cmd = new Bracket2Cmd(cData, l);
                    undoManager.Execute(cmd);
                    dgvBracket2.EndEdit();
                }
            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }

        /// <summary>
        /// Context-menu "clear all": removes from the stored list only the ids that appear in that
        /// grid's view, so ids from other views stay. For example, stored [a, x] and view [a, b]
        /// give [x]. The Contains check keeps Remove from being called for absent ids.
        /// </summary>
        private void cmiClearAll_Click(object sender, EventArgs e)
        {
            try
            {
                Control c = cMenuSelect.SourceControl;

                if (c == dgvVProfiles)
                {
                    List<string> l = new List<string>();
                    l.AddRange(cData.VProfilesId);
                    foreach (ProfileDB p in model.VProfilesView)
                        if (l.Contains(p.Id))
                            l.Remove(p.Id);
                    VProfilesCmd cmd = new VProfilesCmd(cData, l);
                    undoManager.Execute(cmd);
                    dgvVProfiles.EndEdit();
                }
                else if (c == dgvHProfiles1)
                {
                    List<string> l = new List<string>();
                    l.AddRange(cData.HProfiles1Id);
                    foreach (ProfileDB p in model.HProfilesView)
                        if (l.Contains(p.Id))
                            l.Remove(p.Id);
                    HProfiles1Cmd cmd = new HProfiles1Cmd(cData, l);
                    undoManager.Execute(cmd);
                    dgvHProfiles1.EndEdit();
                }
                else if (c == dgvHProfiles2)
                {
                    List<string> l = new List<string>();
                    l.AddRange(cData.HProfiles2Id);
                    foreach (ProfileDB p in model.HProfilesView)
                        if (l.Contains(p.Id))
                            l.Remove(p.Id);
                    HProfiles2Cmd cmd = new HProfiles2Cmd(cData, l);
                    undoManager.Execute(cmd);
                    dgvHProfiles2.EndEdit();
                }
                else if (c == dgvTopProfiles)
                {
                    List<string> l = new List<string>();
                    l.AddRange(cData.TopProfilesId);
                    foreach (ProfileDB p in model.TopProfilesView)
                        if (l.Contains(p.Id))
                            l.Remove(p.Id);
                    TopProfilesCmd cmd = new TopProfilesCmd(cData, l);
                    undoManager.Execute(cmd);
                    dgvTopProfiles.EndEdit();
                }
                else if (c == dgvBracket1)
                {
                    List<string> l = new List<string>();
                    l.AddRange(cData.Brackets1Id);
                    foreach (BracketDB p in model.Brackets1View)
                        if (l.Contains(p.Id))
                            l.Remove(p.Id);
                    Bracket1Cmd cmd = new Bracket1Cmd(cData, l);
                    undoManager.Execute(cmd);
                    dgvBracket1.EndEdit();
                }
                else if (c == dgvBracket2)
                {
                    List<string> l = new List<string>();
                    l.AddRange(cData.Brackets2Id);
                    foreach (BracketDB p in model.Brackets2View)
                        if (l.Contains(p.Id))
                            l.Remove(p.Id);
                    Bracket2Cmd cmd = new Bracket2Cmd(cData, l);
                    undoManager.Execute(cmd);
                    dgvBracket2.EndEdit();
                }
            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }

        #endregion

        #region Undо-Redо

        /// <summary>
        /// Gives read-only access to the undo manager's history, so callers outside the form can
        /// list undo and redo entries without holding the manager.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> UndoItems
        {
            get { return undoManager.UndoItems; }
        }

        public System.Collections.Generic.IEnumerable<string> RedoItems
        {
            get { return undoManager.RedoItems; }
        }

        /// <summary>
        /// count is passed unchanged; how many steps are actually undone is decided by undoManager.
        /// </summary>
        public void Undo(int count)
        {
            undoManager.Undo(count);
        }

        public void Redo(int count)
        {
            undoManager.Redo(count);
        }

        public bool CanUndo
        {
            get { return undoManager.CanUndo; }
        }

        public bool CanRedo
        {
            get { return undoManager.CanRedo; }
        }

        #endregion

        #region Страницы

        /// <summary>
        /// Runs the calculation and refreshes the result grids. This is async void, so callers
        /// cannot await it; exceptions are handled in the catches below. model.Calculate runs
        /// synchronously before the first await.
        /// </summary>
        private async void CalculateAsync()
        {
            try
            {
                CalculationStatus res = model.Calculate(false);
                // Any status other than NONE means there is nothing to show: the message is
                // displayed, the counter is cleared, and the method returns before the results
                // panel is made visible.
                if (res != CalculationStatus.NONE)
                {
                    ShowCalculationNoData(res);
                    lbCalculatedCount.Text = "";
                    // When the global setting limits the program to a single system, the system
                    // and subsystem lists are rebuilt after a failed calculation.
                    if (Settings<MelteRio.Settings.SettingsGlobal>.Instance.IsOnlyOneSystem)
                    {
                        RebuildSystem();
                        RebuildSystemTexts();
                        RebuildSubsystems();
                    }
                    return;
                }
                else
                {
                    if (model.Results1.Count > 0)
                    {
                        // Resizing happens only when the row count differs. The same check repeats
                        // inside the UI-thread action because the grid may have changed before
                        // Invoke runs.
                        if (dgvResult1.RowCount != model.Results1.Count)
                        {
                            await DoTask(() =>
                            {
                                if (dgvResult1.RowCount != model.Results1.Count)
                                {
                                    // Setting RowCount to zero first drops all existing rows, so
                                    // the grid recreates every row for the new count instead of
                                    // only adding or removing the difference.
                                    dgvResult1.RowCount = 0;
                                    dgvResult1.RowCount = model.Results1.Count;
                                }
                                dgvResult1.Invalidate();
                            });
                            // The limit warning is tied to a change in row count, so a
                            // recalculation giving the same number of rows (over 100) does not
                            // repeat it.
                            if (model.Results1.Count > 100)
                                warningService.ShowResultLimit(this);
                        }

                        // The second results grid is only resized when Results2 exists and
                        // IsWindBySNIP is set.
                        if (model.Results2 != null && dgvResult2.RowCount != model.Results2.Count && cData.IsWindBySNIP)
                        {
                            await DoTask(() =>
                            {
                                if (dgvResult2.RowCount != model.Results2.Count)
                                {
                                    dgvResult2.RowCount = 0;
                                    dgvResult2.RowCount = model.Results2.Count;
                                }
                                dgvResult2.Invalidate();
                            });
                        }

                        // Repaints are started through DoAsync and not awaited, so the top-results
                        // handling and panel switching below can run before they finish.
                        DoAsync(() => dgvService.RepaintResultsDgv(dgvResult1, model.Results1));
                        if (cData.IsWindBySNIP)
                            DoAsync(() => dgvService.RepaintResultsDgv(dgvResult2, model.Results2));
                    }

                    // Top-profile results are handled only for subsystems with top profiles and
                    // when there is at least one top result. The same resize-then-repaint steps
                    // are used as for the main grids.
                    if (cData.SubSystemDB.HasTopProfiles && model.TopResults1.Count > 0)
                    {
                        if (dgvTopResult1.RowCount != model.TopResults1.Count)
                        {
                            await DoTask(() =>
                            {
                                if (dgvTopResult1.RowCount != model.TopResults1.Count)
                                {
                                    dgvTopResult1.RowCount = 0;
                                    dgvTopResult1.RowCount = model.TopResults1.Count;
                                }
                                dgvTopResult1.Invalidate();
                            });
                        }

                        if (model.TopResults2 != null && dgvTopResult2.RowCount != model.TopResults2.Count && cData.IsWindBySNIP)
                        {
                            await DoTask(() =>
                            {
                                if (dgvTopResult2.RowCount != model.TopResults2.Count)
                                {
                                    dgvTopResult2.RowCount = 0;
                                    dgvTopResult2.RowCount = model.TopResults2.Count;
                                }
                                dgvTopResult2.Invalidate();
                            });
                        }

                        DoAsync(() => dgvService.RepaintTopResultsDgv(dgvTopResult1, model.TopResults1));
                        if (cData.IsWindBySNIP)
                            DoAsync(() => dgvService.RepaintTopResultsDgv(dgvTopResult2, model.TopResults2));

                        // ShowBadRivetTopProfile is called only on this top-profile path.
                        warningService.ShowBadRivetTopProfile(this, cData);
                    }
                }

                // Chooses the panel to show after a successful calculation: the optimizer when
                // isOptimizer is set, otherwise the results panels.
                if (isOptimizer)
                    RebuildOptimizer();
                else
                    RebuildResultsPanels();

                // This is only reached on success; every catch below either hides the results
                // panel or switches it to another panel.
                ppcAllResultsAndAllError.Visible = true;
            }
            catch (SEHException)
            {
                // SEHException gets a fixed error message and hides the results rather than going
                // through ReportException.
                messageService.ShowError("Произошла непредвиденная ошибка.\nСохраните результаты и перезагрузите программу.");
                ppcAllResultsAndAllError.Visible = false;
            }
            catch (LicenseException)
            {
                // LicenseException switches the panels to the not-activated page and clears the
                // counter.
                ppcOptimizerOrResultsAndReports.SelectedPanel = pnResultsAndReportsMain;
                ppcAllResultsAndAllError.SelectedPanel = pnNoActivated;
                lbCalculatedCount.Text = "";
            }
            catch (Exception ex)
            {
                // The form may be closed by the time an awaited step resumes, so errors are
                // reported only while it is still alive.
                if (!IsDisposed)
                {
                    ReportException(ex);
                    ppcAllResultsAndAllError.Visible = false;
                }
            }
        }

        /// <summary>
        /// Starts a thread-pool task that calls Invoke, which runs the action on the UI thread and
        /// waits for it. Awaiting the returned task lets CalculateAsync continue only after the
        /// grid change is done, without blocking the UI thread while it waits.
        /// </summary>
        private Task DoTask(Action action)
        {
            return Task.Factory.StartNew(() => Invoke(action));
        }

        /// <summary>
        /// Same marshalling as DoTask, but async void, so the caller gets nothing to await and
        /// continues at once.
        /// </summary>
        private async void DoAsync(Action action)
        {
            await System.Threading.Tasks.Task.Factory.StartNew(() => Invoke(action));
        }


        /// <summary>
        /// Configures the optimizer view from the subsystem settings, then reloads it with the
        /// model and shows its panel. options collects OptimizerOptions flags for each visible
        /// axis. For example, if only the first horizontal profile is visible, Bracket2Visible is
        /// true and IsHProfile2 is false, options is HP1 | Brackets2.
        /// </summary>
        private void RebuildOptimizer()
        {
            // When called from CalculateAsync, isOptimizer is true, so the button ends up
            // unchecked.
            btOptimizer.Checked = !isOptimizer;

            optimizer.IsAllWeight = cData.SubSystemDB.AreAllWeightBrackets;

            BL.OptimizerOptions options = BL.OptimizerOptions.None;

            // hMode is true only when the vertical-profile consoles are MO_15; it is passed to
            // HProfilesHelper.GetState together with the other subsystem flags.
            bool hMode = cData.SubSystemDB.ConsolesVProfile == ConsoleProfile.MO_15;
            HPV state = MelteRio.Services.HProfilesHelper.GetState(cData.SubSystemDB.HasHProfile, cData.IsSameWall, cData.SubSystemDB.AreAllWeightBrackets, hMode);
            // Each horizontal profile axis gets its flag and titles only when GetState marks it
            // visible. Its text is used as the key for the Parents and Shorts lookups.
            if (state.HP1Visibility)
            {
                options = options | BL.OptimizerOptions.HP1;
                optimizer.HProfiles1Title = "марки " + MelteRio.Services.HProfilesHelper.Parents[state.HP1Text];
                optimizer.HProfiles1AxisTitle = state.HP1Text;
                optimizer.HProfiles1ShortAxisTitle = MelteRio.Services.HProfilesHelper.Shorts[state.HP1Text];
            }
            if (state.HP2Visibility)
            {
                options = options | BL.OptimizerOptions.HP2;
                optimizer.HProfiles2Title = "марки " + MelteRio.Services.HProfilesHelper.Parents[state.HP2Text];
                optimizer.HProfiles2AxisTitle = state.HP2Text;
                optimizer.HProfiles2ShortAxisTitle = MelteRio.Services.HProfilesHelper.Shorts[state.HP2Text];
            }

            BV state2 = MelteRio.Services.BracketsHelper.GetState(cData.IsSameBrackets, cData.IsSameWall, cData.SubSystemDB.AreAllWeightBrackets);
            // The first bracket titles are always set, whatever the visibility flags. The step
            // axis for the first brackets is added only when StepBracket1Visible is true.
            optimizer.Brackets1Title = "марки " + MelteRio.Services.BracketsHelper.Parents[state2.B1Text];
            optimizer.Brackets1AxisTitle = state2.B1Text;
            optimizer.Brackets1ShortAxisTitle = MelteRio.Services.BracketsHelper.Shorts[state2.B1Text];
            if (StepBracket1Visible)
            {
                options = options | BL.OptimizerOptions.StepBracket1;
                optimizer.StepHBrackets1Title = "шага " + MelteRio.Services.BracketsHelper.Parents[state2.B1Text] + " по горизонтали";
                optimizer.StepHBrackets1AxisTitle = "Шаг " + MelteRio.Services.BracketsHelper.Parents[state2.B1Text] + ", м";
                optimizer.StepHBrackets1ShortAxisTitle = MelteRio.Services.BracketsHelper.StepShorts[state2.B1Text];
            }
            if (Bracket2Visible)
            {
                options = options | BL.OptimizerOptions.Brackets2;
                optimizer.Brackets2Title = "марки " + MelteRio.Services.BracketsHelper.Parents[state2.B2Text];
                optimizer.Brackets2AxisTitle = state2.B2Text;
                optimizer.Brackets2ShortAxisTitle = MelteRio.Services.BracketsHelper.Shorts[state2.B2Text];
                // The step axis for the second brackets needs both Bracket2Visible and
                // IsHProfile2.
                if (cData.IsHProfile2)
                {
                    options = options | BL.OptimizerOptions.StepBracket2;
                    optimizer.StepHBrackets2Title = "шага " + MelteRio.Services.BracketsHelper.Parents[state2.B2Text] + " по горизонтали";
                    optimizer.StepHBrackets2AxisTitle = "Шаг " + MelteRio.Services.BracketsHelper.Parents[state2.B2Text] + ", м";
                    optimizer.StepHBrackets2ShortAxisTitle = MelteRio.Services.BracketsHelper.StepShorts[state2.B2Text];
                }
            }

            // Reload receives the final flag set; the optimizer panel is selected only afterwards.
            optimizer.Reload(model, options);
            
            ppcOptimizerOrResultsAndReports.SelectedPanel = pnOptimizer;
        }


        #endregion
    }
}
