/*
 * Keeps the form's three report lists in step with the model and turns user actions on them into
 * commands. The lists are the model's Reports, TopReports and UnderWindowReports, each shown in
 * its own grid on its own tab. RebuildReports refreshes the tab control: it attaches only the tabs
 * whose list has items, reloads their grids, rewrites their titles and then calls
 * RebuildReportButtons. Button clicks and grid edits work out the target list from
 * tcReports.SelectedTab, build a command and pass it to undoManager.Execute. Most edits first call
 * IsErrorReportProgressive, which blocks them while model.IsReporting is set, and errors go to
 * Error or MessageService rather than propagating.
 */
namespace StatUs.UI.Views
{
    using System;
    using System.Linq;
    using System.Windows.Forms;
    using MelteRio.BL.Calculators;
    using MelteRio.BL.Model;
    using MelteRio.Controls;
    using MelteRio.Data;
    using MelteRio.Data.Enums;
    using MelteRio.Services;
    using MelteRio.UI;
    using serializer = MelteRio.Services.BinarySerializer;
    using Microsoft.Win32;
    using StatUs.UI.Controls.Grids;
    using StatUs.UI.Services;
    using StatUs.UI.UndoRedo;
    using StatUs.UI.UndoRedo.Commands.Reports;
    using StatUs.UI.UndoRedo.Commands.ReportData;
    using StatUs.UI.UndoRedo.Commands.Top;
    using Control = System.Windows.Forms.Control;

    public sealed partial class WorkForm : Form, IWorkForm, IFormHasFile
    {
        /// <summary>
        /// Rebuilds the report area from the model and raises Rebuilded when it finishes normally.
        /// The early returns for Mini mode and for no reports also raise it, but a closed form or
        /// an exception does not.
        /// </summary>
        private void RebuildReports()
        {
            try
            {
                // A closed form gets no rebuild. Because this return is inside the try, the
                // finally block still runs and calls LockWindowUpdate with IntPtr.Zero.
                if (isClosed)
                {
                    return;
                }


                // Redraw is locked on this window's Handle for the whole rebuild. The finally
                // block passes IntPtr.Zero on every exit path, including the early returns and
                // exceptions.
                LockWindowUpdate(Handle);

                // In Mini mode the grids are not touched at all. Only the mini result is rebuilt
                // and the no-reports panel is shown.
                if (cData.CalcMode == CalcMode.Mini)
                {
                    RebuildMiniResult();
                    ppcReport.SelectedPanel = pnNoReports;

                    Rebuilded(this, System.EventArgs.Empty);
                    return;
                }

                // Each of the three grids is wrapped in UpdateControlService for the whole reload.
                // The using blocks dispose them in reverse order when the block ends, including on
                // the early return below.
                using (new UpdateControlService(gridReports))
                using (new UpdateControlService(gridTopReports))
                using (new UpdateControlService(gridUnderWindowReports))
                {
                    // The three emptiness flags are computed once and used both for the all-empty
                    // check and for each tab's attach or detach decision.
                    var hReports = model.Reports.Any();
                    var hTopReports = model.TopReports.Any();
                    var hUwReports = model.UnderWindowReports.Any();

                    // With all three lists empty, the no-reports panel replaces the report panel
                    // and no grid is reloaded.
                    if (!hReports && !hTopReports && !hUwReports)
                    {
                        ppcReport.SelectedPanel = pnNoReports;
                        Rebuilded(this, System.EventArgs.Empty);
                        return;
                    }

                    ppcReport.SelectedPanel = pnReport;

                    // A tab is shown by setting its Parent to tcReports and hidden by setting its
                    // Parent to null, so only non-empty lists get a tab.
                    if (hReports)
                    {
                        tpReports.Parent = tcReports;
                        gridReports.Reload(model.Reports);
                        // The title prefix shows the included count only when some reports are
                        // ignored. With 5 reports and 2 ignored the title reads "(3/5)". With none
                        // ignored it reads "(5)".
                        var ignoreReportsCount = model.Reports.Any(r => r.IgnoreReport)
                            ? $"{model.Reports.Count(r => !r.IgnoreReport)}/"
                            : "";
                        tpReports.Text = $@"  Монтажные схемы ({ignoreReportsCount}{model.Reports.Count})  ";
                    }
                    else
                    {
                        tpReports.Parent = null;
                    }

                    // For this tab only, Visible is also set from the flag, in addition to the
                    // Parent attach or detach below.
                    tpTopReports.Visible = hTopReports;
                    if (hTopReports)
                    {
                        tpTopReports.Parent = tcReports;
                        gridTopReports.Reload(model.TopReports);
                        // The count prefix follows the same rule as the first tab, counting
                        // facing-profile reports whose IgnoreReport is false.
                        var ignoreReportsCount = model.TopReports.Any(r => r.IgnoreReport)
                            ? $"{model.TopReports.Count(r => !r.IgnoreReport)}/"
                            : "";
                        tpTopReports.Text = $@"  Облицовочные профили ({ignoreReportsCount}{model.TopReports.Count})  ";
                    }
                    else
                    {
                        tpTopReports.Parent = null;
                    }

                    // The third tab follows the same attach, reload and title pattern for the
                    // horizontal under- or over-window profile list.
                    if (hUwReports)
                    {
                        tpUnderWindowReports.Parent = tcReports;
                        gridUnderWindowReports.Reload(model.UnderWindowReports);
                        var ignoreReportsCount = model.UnderWindowReports.Any(r => r.IgnoreReport)
                            ? $"{model.UnderWindowReports.Count(r => !r.IgnoreReport)}/"
                            : "";
                        tpUnderWindowReports.Text = $@"  Горизонтальные профили под/над окном ({ignoreReportsCount}{model.UnderWindowReports.Count})  ";
                    }
                    else
                    {
                        tpUnderWindowReports.Parent = null;
                    }

                    // Mono's tab control keeps the selected index when the selected tab is detached and leaves
                    // the tab that moves to that index hidden (its TabPage.Visible setter does nothing).
                    tcReports.SelectedTab?.Show();

                    // Runs after all tabs are attached or detached, so SelectedTab refers to a tab
                    // in the new set when the buttons are updated.
                    RebuildReportButtons();

                    // The splitter between results and reports is shown only while btReportShow is
                    // in its opened state.
                    splitterResultsAndReports.Visible = btReportShow.Opened;
                    Rebuilded(this, System.EventArgs.Empty);
                }
            }
            catch (Exception e)
            {
                // Any failure during the rebuild is passed to Error, and Rebuilded is not raised
                // on this path.
                Error(e);
            }
            finally
            {
                LockWindowUpdate(IntPtr.Zero);
            }
        }

        /// <summary>
        /// Sets the enabled state of the buttons that apply to all reports, then updates the
        /// per-list buttons for the visible grid only.
        /// </summary>
        private void RebuildReportButtons()
        {
            try
            {
                // Word export and recalculation are enabled only if at least one report in any of
                // the three lists is not ignored. If every report is ignored, or all lists are
                // empty, both buttons are disabled.
                btReportToWord.Enabled = btRecalculate.Enabled =
                    model.Reports.Any(r => !r.IgnoreReport) || model.TopReports.Any(r => !r.IgnoreReport) ||
                    model.UnderWindowReports.Any(r => !r.IgnoreReport);

                // Only the grid on the currently selected tab is passed to
                // UpdateReportButtons.
                if (tcReports.SelectedTab == tpReports)
                {
                    // If no tab is selected, none of the three branches matches and
                    // UpdateReportButtons is not called.
                    UpdateReportButtons(gridReports);
                }

                if (tcReports.SelectedTab == tpTopReports)
                {
                    UpdateReportButtons(gridTopReports);
                }

                if (tcReports.SelectedTab == tpUnderWindowReports)
                {
                    UpdateReportButtons(gridUnderWindowReports);
                }
            }
            catch (Exception e)
            {
                Error(e);
            }
        }

        /// <summary>
        /// Recalculation covers the whole model through one RecalculateReportsCmd, whichever tab is
        /// selected.
        /// </summary>
        private void btRecalculate_Click(object sender, System.EventArgs e)
        {
            try
            {
                var cmd = new RecalculateReportsCmd(model);
                undoManager.Execute(cmd);
            }
            catch (Exception exception)
            {
                Error(exception);
            }
        }

        /// <summary>
        /// Moves the selected report one place up in the list on the selected tab.
        /// </summary>
        private void btReportToUp_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (tcReports.SelectedTab == tpReports)
                {
                    var index = gridReports.SelectedRowIndex;
                    // Grid rows are offset by one from list indexes because row 0 is the header
                    // row. Selecting list index 3 moves the item to index 2, and focus goes to
                    // grid row 3.
                    var newIndex = index - 1;
                    var cmd = new MoveReportCmd(model, index, newIndex);

                    // The focus cell is moved to the item's new row before the command runs. It
                    // keeps the current column.
                    gridReports.SetFocusCell(new SourceGrid2.Position(newIndex + 1, gridReports.FocusCellPosition.Column));
                    undoManager.Execute(cmd);
                }
                else if (tcReports.SelectedTab == tpTopReports)
                {
                    var index = gridTopReports.SelectedRowIndex;
                    var newIndex = index - 1;
                    var cmd = new MoveTopReportCmd(model, index, newIndex);

                    // This branch uses the same index arithmetic as the first one, applied to the
                    // facing-profile list.
                    gridTopReports.SetFocusCell(new SourceGrid2.Position(newIndex + 1, gridTopReports.FocusCellPosition.Column));
                    undoManager.Execute(cmd);
                }
                else if (tcReports.SelectedTab == tpUnderWindowReports)
                {
                    var index = gridUnderWindowReports.SelectedRowIndex;
                    var newIndex = index - 1;
                    var cmd = new MoveUnderWindowReportCmd(model, index, newIndex);

                    // This branch uses the same index arithmetic again, applied to the
                    // under-window list.
                    gridUnderWindowReports.SetFocusCell(new SourceGrid2.Position(newIndex + 1, gridUnderWindowReports.FocusCellPosition.Column));
                    undoManager.Execute(cmd);
                }
            }
            catch (Exception exception)
            {
                Error(exception);
            }
        }

        /// <summary>
        /// Moves the selected report one place down in the list on the selected tab.
        /// </summary>
        private void btReportToDown_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (tcReports.SelectedTab == tpReports)
                {
                    var index = gridReports.SelectedRowIndex;
                    // Moving list index 3 down gives index 4, and focus goes to grid row 5 because
                    // of the header offset.
                    var newIndex = index + 1;
                    var cmd = new MoveReportCmd(model, index, newIndex);

                    gridReports.SetFocusCell(new SourceGrid2.Position(newIndex + 1, gridReports.FocusCellPosition.Column));
                    undoManager.Execute(cmd);
                }
                else if (tcReports.SelectedTab == tpTopReports)
                {
                    var index = gridTopReports.SelectedRowIndex;
                    var newIndex = index + 1;
                    var cmd = new MoveTopReportCmd(model, index, newIndex);

                    gridTopReports.SetFocusCell(new SourceGrid2.Position(newIndex + 1, gridTopReports.FocusCellPosition.Column));
                    undoManager.Execute(cmd);
                }
                else if (tcReports.SelectedTab == tpUnderWindowReports)
                {
                    var index = gridUnderWindowReports.SelectedRowIndex;
                    var newIndex = index + 1;
                    var cmd = new MoveUnderWindowReportCmd(model, index, newIndex);

                    gridUnderWindowReports.SetFocusCell(new SourceGrid2.Position(newIndex + 1, gridUnderWindowReports.FocusCellPosition.Column));
                    undoManager.Execute(cmd);
                }
            }
            catch (Exception exception)
            {
                Error(exception);
            }
        }

        /// <summary>
        /// Removes the selected report from the list on the selected tab.
        /// </summary>
        private void btReportDelete_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (tcReports.SelectedTab == tpReports)
                {
                    var index = gridReports.SelectedRowIndex;
                    // The command receives both the report object and its index. The object is
                    // read from the model list at the grid's selected index.
                    var selectedSchema = model.Reports[index];
                    var cmd = new RemoveReportCmd(model, selectedSchema, index);
                    undoManager.Execute(cmd);
                }
                else if (tcReports.SelectedTab == tpTopReports)
                {
                    var index = gridTopReports.SelectedRowIndex;
                    var selectedSchema = model.TopReports[index];
                    var cmd = new RemoveTopReportCmd(model, selectedSchema, index);
                    undoManager.Execute(cmd);
                }
                else if (tcReports.SelectedTab == tpUnderWindowReports)
                {
                    var index = gridUnderWindowReports.SelectedRowIndex;
                    var selectedSchema = model.UnderWindowReports[index];
                    var cmd = new RemoveUnderWindowReportCmd(model, selectedSchema, index);
                    undoManager.Execute(cmd);
                }
            }
            catch (Exception exception)
            {
                Error(exception);
            }
        }

        /// <summary>
        /// Clears only the list behind the selected tab. The other two lists are left unchanged.
        /// </summary>
        private void btReportsClear_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (tcReports.SelectedTab == tpReports)
                {
                    var cmd = new ClearReportCmd(model);
                    undoManager.Execute(cmd);
                }
                else if (tcReports.SelectedTab == tpTopReports)
                {
                    var cmd = new ClearTopReportCmd(model);
                    undoManager.Execute(cmd);
                }
                else if (tcReports.SelectedTab == tpUnderWindowReports)
                {
                    var cmd = new ClearUnderWindowReportCmd(model);
                    undoManager.Execute(cmd);
                }
            }
            catch (Exception exception)
            {
                Error(exception);
            }
        }

        /// <summary>
        /// Opening a mounting scheme is delegated to ShowSchemaEditor with the list, the selected
        /// row index and InReport.Is.
        /// </summary>
        private void gridReports_CellDoubleClick(object sender, System.EventArgs e)
        {
            ShowSchemaEditor(model.Reports, gridReports.SelectedRowIndex, InReport.Is);
        }

        /// <summary>
        /// Opens the selected facing-profile report in TopSchemaEditorForm after a license check.
        /// Save replaces the report in place, SaveAs appends a new report, and any other dialog
        /// result changes nothing.
        /// </summary>
        private void gridTopReports_CellDoubleClick(object sender, System.EventArgs e)
        {
            try
            {
                if (!CheckLicense())
                {
                    return;
                }

                var selectedSchema = gridTopReports.SelectedItem;
                // A Model is built from the current model and the report's CommonData. The editor
                // receives the Top view of it, shaped by the report's IsVertAsTop flag.
                var test = new MelteRio.BL.Model.Model(model, selectedSchema.CommonData);
                var vertIsTop = selectedSchema.TopData.IsVertAsTop;
                using (var topSchemaEditorForm = new TopSchemaEditorForm(test.GetModelTop(TopMode.Top, vertIsTop), selectedSchema))
                {
                    topSchemaEditorForm.ShowDialog(this);
                    if (topSchemaEditorForm.EditorDialogResult == EditorDialogResult.Save)
                    {
                        // The reporting check happens only after the dialog closes. The user can
                        // edit while a report runs, but Save is then refused with a message.
                        if (IsErrorReportProgressive())
                        {
                            return;
                        }

                        var newSchema = topSchemaEditorForm.TopSchema;

                        // The edited schema replaces the entry at the grid's selected row index.
                        var cmd = new EditTopReportCmd(model, newSchema, gridTopReports.SelectedRowIndex);
                        undoManager.Execute(cmd);
                    }

                    if (topSchemaEditorForm.EditorDialogResult == EditorDialogResult.SaveAs)
                    {
                        // SaveAs goes through AddTopReport, which runs its own updating and
                        // reporting checks and appends the schema at the end of the list.
                        AddTopReport(topSchemaEditorForm.TopSchema);
                    }
                }
            }
            catch (Exception exception)
            {
                Error(exception);
            }
        }

        /// <summary>
        /// Does the same as the facing-profile handler for the under-window list.
        /// </summary>
        private void gridUnderWindowReports_CellDoubleClick(object sender, System.EventArgs e)
        {
            try
            {
                if (!CheckLicense())
                {
                    return;
                }

                var selectedSchema = gridUnderWindowReports.SelectedItem;
                // The model is built from the current model and the report's CommonData, then
                // viewed with TopMode.UnderWindow. No vertical flag is passed here.
                var modelD = new MelteRio.BL.Model.Model(model, selectedSchema.CommonData).GetModelTop(TopMode.UnderWindow);
                using (var topSchemaEditorForm = new TopSchemaEditorForm(modelD, selectedSchema))
                {
                    topSchemaEditorForm.ShowDialog(this);
                    if (topSchemaEditorForm.EditorDialogResult == EditorDialogResult.Save)
                    {
                        if (IsErrorReportProgressive())
                        {
                            return;
                        }

                        var newSchema = topSchemaEditorForm.TopSchema;
                        var cmd = new EditUnderWindowReportCmd(model, newSchema, gridUnderWindowReports.SelectedRowIndex);
                        undoManager.Execute(cmd);
                    }

                    if (topSchemaEditorForm.EditorDialogResult == EditorDialogResult.SaveAs)
                    {
                        AddUnderWindowReport(topSchemaEditorForm.TopSchema);
                    }
                }
            }
            catch (Exception exception)
            {
                Error(exception);
            }
        }

        /// <summary>
        /// Appends a mounting scheme to the end of the list through AddReportCmd. It does nothing
        /// while updating is set or while a report is running.
        /// </summary>
        public void AddReport(Schema report)
        {
            if (updating)
            {
                return;
            }

            try
            {
                if (IsErrorReportProgressive())
                {
                    return;
                }

                // Passing model.Reports.Count as the index places the new report after all
                // existing ones. For an empty list that index is 0.
                var cmd = new AddReportCmd(model, report, model.Reports.Count);
                undoManager.Execute(cmd);
            }
            catch (MelteRio.BL.InvalidDataException ex)
            {
                // Invalid data is only shown to the user as an error message. No command is
                // recorded.
                MessageService.Error(ex.Message);
            }
            catch (System.ArgumentException argumentException)
            {
                // An ArgumentException is treated as a conflict. The user is asked whether to make
                // a duplicate of the file, and only Yes raises DuplicateFormConflictReport with
                // the report.
                if (MessageService.Question(argumentException.Message + " Продолжение невозможно. Создать дубликат файла?") == DialogResult.Yes)
                {
                    DuplicateFormConflictReport(this, new DuplicateEventArgs(report));
                }
            }
            catch (Exception exception)
            {
                Error(exception);
            }
        }

        /// <summary>
        /// Same flow as AddReport, but for the top-profile list. TopMode.Top tells the duplicate
        /// handler which list the report belongs to.
        /// </summary>
        public void AddTopReport(TopSchema report)
        {
            if (updating)
            {
                return;
            }

            try
            {
                if (IsErrorReportProgressive())
                {
                    return;
                }

                // The report is appended at index TopReports.Count, which is the end of the
                // facing-profile list.
                var cmd = new AddTopReportCmd(model, report, model.TopReports.Count);
                undoManager.Execute(cmd);
            }
            catch (MelteRio.BL.InvalidDataException ex)
            {
                MessageService.Error(ex.Message);
            }
            catch (System.ArgumentException argumentException)
            {
                if (MessageService.Question(argumentException.Message + " Продолжение невозможно. Создать дубликат файла?") == DialogResult.Yes)
                {
                    DuplicateFormConflictReport(this, new DuplicateEventArgs(report, TopMode.Top));
                }
            }

            catch (Exception exception)
            {
                Error(exception);
            }
        }

        /// <summary>
        /// Does the same as AddReport for the under-window list. The duplicate request carries
        /// TopMode.UnderWindow so the handler knows the target list.
        /// </summary>
        public void AddUnderWindowReport(TopSchema report)
        {
            if (updating)
            {
                return;
            }

            try
            {
                if (IsErrorReportProgressive())
                {
                    return;
                }

                var cmd = new AddUnderWindowReportCmd(model, report, model.UnderWindowReports.Count);
                undoManager.Execute(cmd);
            }
            catch (MelteRio.BL.InvalidDataException ex)
            {
                MessageService.Error(ex.Message);
            }
            catch (System.ArgumentException argumentException)
            {
                if (MessageService.Question(argumentException.Message + " Продолжение невозможно. Создать дубликат файла?") == DialogResult.Yes)
                {
                    DuplicateFormConflictReport(this, new DuplicateEventArgs(report, TopMode.UnderWindow));
                }

            }
            catch (Exception exception)
            {
                Error(exception);
            }
        }

        /// <summary>
        /// Returns true, after showing an error, while model.IsReporting is set. Every caller
        /// treats true as "stop here".
        /// </summary>
        private bool IsErrorReportProgressive()
        {
            if (model.IsReporting)
            {
                MessageService.Error("Операция невозможна!\n Дождитесь окончания выполнения отчета.");
                return true;
            }

            return false;
        }

        /// <summary>
        /// Turns edits in the mounting-scheme grid into commands. Which command is chosen depends
        /// on the visible column of the edited cell.
        /// </summary>
        private void gridReports_ValueChanged(object sender, SourceGrid2.ValueChangedEventArgs e)
        {
            try
            {
                if (IsErrorReportProgressive())
                {
                    return;
                }

                var grid = sender as GridReports;
                if (grid == null)
                {
                    return;
                }

                // e.Position.Column is an index into VisibleColumns, so the column object is
                // compared, not its position.
                var column = grid.VisibleColumns[e.Position.Column];
                if (column == grid.ColIsReporting)
                {
                    // The checkbox value means "included", so ignored is its negation. Checking a
                    // box gives isIgnored false.
                    var isIgnored = !(bool)e.Value;

                    // Row 0 is the header row. A change there applies to every report in one
                    // command. Row 3 targets only model.Reports[2].
                    IReport[] reports = e.Position.Row != 0 ? new IReport[] { model.Reports[e.Position.Row - 1] } : model.Reports.ToArray();

                    var cmd = new IgnoreReportCmd(isIgnored, reports);
                    undoManager.Execute(cmd);
                }

                if (column == grid.ColFemFormula)
                {
                    var oldReport = model.Reports[e.Position.Row - 1];
                    var newValue = e.Value.ToString();
                    // The cell text is matched by substring, so each flag is true when its word
                    // appears. Text containing both words sets both flags.
                    var needFormula = newValue.Contains("Формулы");
                    var needFem = newValue.Contains("МКЭ");
                    // If neither flag would change, the handler returns and no command or
                    // recalculation happens.
                    if (oldReport.NeedFormula == needFormula && oldReport.NeedFem == needFem)
                    {
                        return;
                    }

                    // The object returned by serializer.DeepCopy is changed and recalculated, and
                    // it is that object, not oldReport, that goes to NeedFemFormulaCmd.
                    var newReport = serializer.DeepCopy(oldReport);
                    newReport.CommonData.SettingsCalculation.NeedFormula = needFormula;
                    newReport.CommonData.SettingsCalculation.NeedFem = needFem;
                    var isOperational = -1;
                    new SchemaCalculator().Recalculate(newReport, isOperational, true);

                    var cmd = new NeedFemFormulaCmd(model, newReport, e.Position.Row - 1);
                    undoManager.Execute(cmd);
                }

                if (column == grid.ColInfo)
                {
                    var reportWithEditNote = model.Reports[e.Position.Row - 1];
                    // A null cell value becomes a null note through the null-conditional call
                    // instead of throwing.
                    var newNote = e.Value?.ToString();

                    var cmd = new ReportInfoCmd(reportWithEditNote, newNote);
                    undoManager.Execute(cmd);
                }
            }
            catch (Exception exception)
            {
                Error(exception);
            }
        }

        /// <summary>
        /// Mirrors the mounting-scheme handler for the facing-profile list. It uses TopCalculator
        /// and NeedFemFormulaTopCmd.
        /// </summary>
        private void gridTopReports_ValueChanged(object sender, SourceGrid2.ValueChangedEventArgs e)
        {
            try
            {
                if (IsErrorReportProgressive())
                {
                    return;
                }

                var grid = sender as GridTopReports;
                if (grid == null)
                {
                    return;
                }

                var column = grid.VisibleColumns[e.Position.Column];
                if (column == grid.ColIsReporting)
                {
                    var isIgnored = !(bool)e.Value;

                    // Row 0 applies the change to the whole facing-profile list. Any other row
                    // maps to index Row − 1.
                    IReport[] reports = e.Position.Row != 0 ? new IReport[] { model.TopReports[e.Position.Row - 1] } : model.TopReports.ToArray();

                    var cmd = new IgnoreReportCmd(isIgnored, reports);
                    undoManager.Execute(cmd);
                }


                if (column == grid.ColFemFormula)
                {
                    var oldReport = model.TopReports[e.Position.Row - 1];
                    var newValue = e.Value.ToString();
                    var needFormula = newValue.Contains("Формулы");
                    var needFem = newValue.Contains("МКЭ");
                    if (oldReport.NeedFormula == needFormula && oldReport.NeedFem == needFem)
                    {
                        return;
                    }

                    var newReport = serializer.DeepCopy(oldReport);
                    newReport.CommonData.SettingsCalculation.NeedFormula = needFormula;
                    newReport.CommonData.SettingsCalculation.NeedFem = needFem;
                    // TopCalculator.Recalculate takes only the report, unlike the SchemaCalculator
                    // call for mounting schemes.
                    new TopCalculator().Recalculate(newReport);

                    var cmd = new NeedFemFormulaTopCmd(model, newReport, e.Position.Row - 1);
                    undoManager.Execute(cmd);
                }

                if (column == grid.ColInfo)
                {
                    var reportWithEditNote = model.TopReports[e.Position.Row - 1];
                    var newNote = e.Value?.ToString();

                    var cmd = new ReportInfoCmd(reportWithEditNote, newNote);
                    undoManager.Execute(cmd);
                }
            }
            catch (Exception exception)
            {
                Error(exception);
            }
        }

        /// <summary>
        /// Mirrors the facing-profile handler for the under-window list. It commits through
        /// NeedFemFormulaUnderWindowCmd.
        /// </summary>
        private void gridUnderWindowReports_ValueChanged(object sender, SourceGrid2.ValueChangedEventArgs e)
        {
            try
            {
                if (IsErrorReportProgressive())
                {
                    return;
                }

                // The sender is cast to GridTopReports, the same type used for the facing-profile
                // grid. Any other sender type returns without action.
                var grid = sender as GridTopReports;
                if (grid == null)
                {
                    return;
                }

                var column = grid.VisibleColumns[e.Position.Column];
                if (column == grid.ColIsReporting)
                {
                    var isIgnored = !(bool)e.Value;

                    // Row 0 applies the change to the whole under-window list. Any other row maps
                    // to index Row − 1.
                    IReport[] reports = e.Position.Row != 0 ? new IReport[] { model.UnderWindowReports[e.Position.Row - 1] } : model.UnderWindowReports.ToArray();

                    var cmd = new IgnoreReportCmd(isIgnored, reports);
                    undoManager.Execute(cmd);
                }


                if (column == grid.ColFemFormula)
                {
                    var oldReport = model.UnderWindowReports[e.Position.Row - 1];
                    var newValue = e.Value.ToString();
                    var needFormula = newValue.Contains("Формулы");
                    var needFem = newValue.Contains("МКЭ");
                    if (oldReport.NeedFormula == needFormula && oldReport.NeedFem == needFem)
                    {
                        return;
                    }

                    var newReport = serializer.DeepCopy(oldReport);
                    newReport.CommonData.SettingsCalculation.NeedFormula = needFormula;
                    newReport.CommonData.SettingsCalculation.NeedFem = needFem;
                    new TopCalculator().Recalculate(newReport);

                    var cmd = new NeedFemFormulaUnderWindowCmd(model, newReport, e.Position.Row - 1);
                    undoManager.Execute(cmd);
                }

                if (column == grid.ColInfo)
                {
                    var reportWithEditNote = model.UnderWindowReports[e.Position.Row - 1];
                    var newNote = e.Value?.ToString();

                    var cmd = new ReportInfoCmd(reportWithEditNote, newNote);
                    undoManager.Execute(cmd);
                }
            }
            catch (Exception exception)
            {
                Error(exception);
            }
        }

        /// <summary>
        /// Records a change to the district or building text as a DistrictBuildingCmd on
        /// reportData.
        /// </summary>
        private void tbDistrictBuilding_FSItextChanged(object sender, System.EventArgs e)
        {
            try
            {
                // The updating check keeps text changes made while the form is being filled from
                // becoming commands.
                if (updating || IsErrorReportProgressive())
                {
                    return;
                }

                var newText = tbDistrictBuilding.Text;
                // If the text equals the stored value, no command is made, so repeated events with
                // the same text do not add entries.
                if (reportData.DistrictBuilding == newText)
                {
                    return;
                }

                var cmd = new DistrictBuildingCmd(reportData, newText);
                undoManager.Execute(cmd);
            }
            catch (Exception exception)
            {
                Error(exception);
            }
        }

        /// <summary>
        /// Records a change to the object name the same way, through ObjectNameCmd on reportData.
        /// </summary>
        private void tbNameObject_FSItextChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (updating || IsErrorReportProgressive())
                {
                    return;
                }

                var newText = tbObjectName.Text;
                if (reportData.ObjectName == newText)
                {
                    return;
                }

                var cmd = new ObjectNameCmd(reportData, newText);
                undoManager.Execute(cmd);
            }
            catch (Exception exception)
            {
                Error(exception);
            }
        }

        /// <summary>
        /// Opens a text editor dialog prefilled with the current object name. On OK with changed
        /// text, it records the new name through the same ObjectNameCmd as typing does.
        /// </summary>
        private void tbNameObject_InnerButtonClick(object sender, System.EventArgs e)
        {
            try
            {
                using (var dialog = new TextEditorDialog(reportData.ObjectName, "Название объекта"))
                {
                    if (dialog.ShowDialog(this) == DialogResult.OK)
                    {
                        var newText = dialog.NewText;
                        // Text identical to the stored name ends the handler without a command.
                        if (reportData.ObjectName == newText)
                        {
                            return;
                        }

                        var cmd = new ObjectNameCmd(reportData, newText);
                        undoManager.Execute(cmd);
                    }
                }
            }
            catch (Exception exception)
            {
                Error(exception);
            }
        }
    }
}
