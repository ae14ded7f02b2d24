/*
 * Handles the report tabs and report-data fields of the work form. Each user action on the
 * ordinary, top and under-window report grids, or on the object, system, facing and author fields,
 * becomes a command object run through undoManager. Many handlers first return while the shared
 * updating flag is set, and then call IsErrorReportProgressive, which blocks changes while
 * Model.IsReporting is true. Edits that rebuild a report work on a deep copy made by
 * BinarySerializer and pass that copy to a command, so the model keeps its current report until
 * the command runs. Every handler catches exceptions and passes them to Error, and the public Add
 * methods first send invalid data and argument failures to message boxes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using MelteRio;
using MelteRio.BL;
using MelteRio.BL.Calculators;
using MelteRio.BL.Model;
using MelteRio.Controls;
using MelteRio.Controls.CheckedListBox;
using MelteRio.Controls.Combobox;
using MelteRio.Controls.Editor;
using MelteRio.Controls.Grid;
using MelteRio.Controls.ListView;
using MelteRio.Data;
using MelteRio.Services;
using MelteRio.UI;
using MelteRio.UI.BackupManager;
using SourceGrid2;
using StatUs.UI.Controls;
using StatUs.UI.Controls.Grids;
using StatUs.UI.Controls.Menu;
using StatUs.UI.Controls.Toolbar;
using StatUs.UI.Services;
using StatUs.UI.Services.Warning;
using StatUs.UI.UndoRedo;
using StatUs.UI.UndoRedo.Commands.CommonData;
using StatUs.UI.UndoRedo.Commands.Reports;
using StatUs.UI.UndoRedo.Commands.ReportData;
using StatUs.UI.UndoRedo.Commands.Top;
using InvalidDataException = MelteRio.BL.InvalidDataException;

namespace StatUs.UI.Views
{
    public sealed partial class CtrlWork : Form, IWorkForm
    {
        /// <summary>
        /// Deletes from whichever report tab is active. On the ordinary tab several selected rows
        /// can be removed at once. On the top and under-window tabs only the row at
        /// SelectedRowIndex is removed, and the command receives both the removed report and its
        /// index.
        /// </summary>
        private void btReportDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (tcReports.SelectedTab == tpReports)
                {
                    // These are two independent deep copies. newReports is trimmed below,
                    // previousReports keeps the list as it was, and RemoveReportsCmd receives
                    // both.
                    List<Schema> newReports = BinarySerializer.DeepCopy(Model.Reports);
                    List<Schema> previousReports = BinarySerializer.DeepCopy(Model.Reports);
                    // Grid row 0 is the header, so row.Index - 1 is the model index. Removing in
                    // descending order keeps the indexes still to be removed valid. For example,
                    // with grid rows 2 and 4 selected, index 3 is removed first and then index 1.
                    // In ascending order, removing 1 first would shift the report at 3 down to 2,
                    // and the wrong report would go.
                    int[] indexes = gridReports.Selection.SelectedRows.Select(row => row.Index - 1).OrderByDescending(i => i).ToArray();
                    foreach (int index in indexes)
                    {
                        newReports.RemoveAt(index);
                    }
                    var cmd = new RemoveReportsCmd(Model, newReports, previousReports);
                    undoManager.Execute(cmd);
                }
                else if (tcReports.SelectedTab == tpTopReports)
                {
                    // The grid's SelectedRowIndex is used directly as the index into
                    // Model.TopReports.
                    int index = gridTopReports.SelectedRowIndex;
                    TopSchema reportDeleting = Model.TopReports[index];

                    var cmd = new RemoveTopReportCmd(Model, reportDeleting, index);
                    undoManager.Execute(cmd);
                }
                else if (tcReports.SelectedTab == tpUnderWindowReports)
                {
                    // The same single-row removal as the top tab, but against
                    // Model.UnderWindowReports.
                    int index = gridUnderWindowReports.SelectedRowIndex;
                    TopSchema reportDeleting = Model.UnderWindowReports[index];

                    var cmd = new RemoveUnderWindowReportCmd(Model, reportDeleting, index);
                    undoManager.Execute(cmd);
                }
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }
        /// <summary>
        /// Clears only the list that belongs to the active tab, each through its own command. The
        /// other two lists are left as they are.
        /// </summary>
        private void btReportsClear_Click(object sender, EventArgs e)
        {
            try
            {
                if (tcReports.SelectedTab == tpReports)
                {
                    var cmd = new ClearReportCmd(Model);
                    undoManager.Execute(cmd);
                }
                else if (tcReports.SelectedTab == tpTopReports)
                {
                    var cmd = new ClearTopReportCmd(Model);
                    undoManager.Execute(cmd);
                }
                else if (tcReports.SelectedTab == tpUnderWindowReports)
                {
                    var cmd = new ClearUnderWindowReportCmd(Model);
                    undoManager.Execute(cmd);
                }
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        /// <summary>
        /// A click in any of the six columns in recalculateCols never edits the cell. Instead
        /// WarningEditReportsInRecalculateForm is shown, and if it returns true all reports are
        /// recalculated. Clicks in any other column are handed to ChangeInputDataService together
        /// with the grid and the click position.
        /// </summary>
        private void gridReports_CellClick(object sender, PositionEventArgs e)
        {
            try
            {
                FColumn<Schema>[] recalculateCols = { gridReports.ColFemFormula, gridReports.ColResponsibility, gridReports.ColWind, gridReports.ColWindZone, gridReports.ColIce, gridReports.ColSeismic };
                // e.Position.Column indexes VisibleColumns, so the match is made against the
                // column the user actually sees at that position.
                if (recalculateCols.Contains(gridReports.VisibleColumns[e.Position.Column]))
                {
                    if (Warning.Show<WarningEditReportsInRecalculateForm>(this))
                    {
                        RecalculateReports();
                    }
                    // This return runs whether or not the warning was confirmed, so these columns
                    // never reach ChangeInputDataService.
                    return;
                }

                var changeInputDataService = new ChangeInputDataService(this, Model, undoManager);
                changeInputDataService.Change(gridReports, e);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }
        private void gridReports_CellDoubleClick(object sender, EventArgs e)
        {
            try
            {
                // A negative SelectedRowIndex skips the editor, so Model.Reports is never indexed
                // with it.
                if (gridReports.SelectedRowIndex < 0) return;

                ShowSchemaEditor(Model.Reports, gridReports.SelectedRowIndex, InReport.Aktiv);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }
        /// <summary>
        /// Runs only after LicenseService.CheckLicense passes. Opens FrmTopSchemaEditor on a Model
        /// built from the current Model and the selected report's own CommonData. Save replaces the
        /// report at the selected row through EditTopReportCmd. SaveAs appends the edited schema
        /// through AddTopReport, which runs its own checks. Any other dialog result changes
        /// nothing.
        /// </summary>
        private void gridTopReports_CellDoubleClick(object sender, EventArgs e)
        {
            try
            {
                if (!LicenseService.CheckLicense()) return;

                TopSchema editedReport = gridTopReports.SelectedItem;
                var model = new Model(Model, editedReport.CommonData);
                // The edited report's IsVertAsTop flag is passed to GetModelTop together with
                // TopMode.Aktiv.
                bool isVertAsTop = editedReport.TopData.IsVertAsTop;
                using (FrmTopSchemaEditor frm = new FrmTopSchemaEditor(model.GetModelTop(TopMode.Aktiv, isVertAsTop), editedReport))
                {
                    frm.ShowDialog(this);
                    if (frm.EditorDialogResult == EditorDialogResult.Save)
                    {
                        // This check runs after the dialog has closed, so a report running at that
                        // moment blocks the save and the edits from the dialog are discarded.
                        if (IsErrorReportProgressive())
                            return;

                        TopSchema newSchema = frm.TopSchema;
                        var cmd = new EditTopReportCmd(Model, newSchema, gridTopReports.SelectedRowIndex);
                        undoManager.Execute(cmd);
                    }
                    if (frm.EditorDialogResult == EditorDialogResult.SaveAs)
                    {
                        AddTopReport(frm.TopSchema);
                    }
                }
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }
        /// <summary>
        /// The same flow as the top-report editor, but against UnderWindowReports. It uses
        /// TopMode.Iff with no vertical flag, EditUnderWindowReportCmd for Save and
        /// AddUnderWindowReport for SaveAs.
        /// </summary>
        private void gridUnderWindowReports_CellDoubleClick(object sender, EventArgs e)
        {
            try
            {
                if (!LicenseService.CheckLicense()) return;

                TopSchema editedReport = gridUnderWindowReports.SelectedItem;
                Model model = new Model(Model, editedReport.CommonData);
                using (FrmTopSchemaEditor frm = new FrmTopSchemaEditor(model.GetModelTop(TopMode.Iff), editedReport))
                {
                    frm.ShowDialog(this);
                    if (frm.EditorDialogResult == EditorDialogResult.Save)
                    {
                        if (IsErrorReportProgressive())
                            return;

                        TopSchema newSchema = frm.TopSchema;
                        var cmd = new EditUnderWindowReportCmd(Model, newSchema, gridUnderWindowReports.SelectedRowIndex);
                        undoManager.Execute(cmd);
                    }
                    if (frm.EditorDialogResult == EditorDialogResult.SaveAs)
                    {
                        AddUnderWindowReport(frm.TopSchema);
                    }
                }
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        /// <summary>
        /// Adds one or more reports through AddReportsCmd. Nothing happens while updating is set or
        /// while a report is running.
        /// </summary>
        public void AddReports(params Schema[] reports)
        {
            if (updating)
                return;

            try
            {
                if (IsErrorReportProgressive())
                    return;
                
                var cmd = new AddReportsCmd(Model, reports);
                undoManager.Execute(cmd);
            }
            catch (InvalidDataException ex)
            {
                MessageService.Error(ex.Message);
            }
            catch (ArgumentException ex)
            {
                if (MessageService.Question(ex.Message + " Продолжение невозможно. Создать дубликат файла?", MessageBoxButtons.YesNoCancel) == DialogResult.Yes)
                {
                    DuplicateFormConflictReport.Invoke(this, new DuplicateEventArgs(reports));
                }
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }
        public void AddTopReport(TopSchema report)
        {
            if (updating)
                return;

            try
            {
                if (IsErrorReportProgressive())
                    return;

                // Passing Model.TopReports.Count as the index appends the report to the end. With
                // three top reports, the new one goes to index 3.
                var cmd = new AddTopReportCmd(Model, report, Model.TopReports.Count);
                undoManager.Execute(cmd);
            }
            catch (InvalidDataException ex)
            {
                MessageService.Error(ex.Message);
            }
            catch (ArgumentException ex)
            {
                if (MessageService.Question(ex.Message + " Продолжение невозможно. Создать дубликат файла?", MessageBoxButtons.YesNoCancel) == DialogResult.Yes)
                {
                    // The event args carry TopMode.Aktiv here, where AddUnderWindowReport passes
                    // TopMode.Iff.
                    DuplicateFormConflictReport.Invoke(this, new DuplicateEventArgs(report, TopMode.Aktiv));
                }
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }
        public void AddUnderWindowReport(TopSchema report)
        {
            if (updating)
                return;

            try
            {
                if (IsErrorReportProgressive())
                    return;

                // Model.UnderWindowReports.Count as the index appends the report after the last
                // under-window report.
                var cmd = new AddUnderWindowReportCmd(Model, report, Model.UnderWindowReports.Count);
                undoManager.Execute(cmd);
            }
            catch (InvalidDataException ex)
            {
                MessageService.Error(ex.Message);
            }
            catch (ArgumentException ex)
            {
                if (MessageService.Question(ex.Message + " Продолжение невозможно. Создать дубликат файла?", MessageBoxButtons.YesNoCancel) == DialogResult.Yes)
                {
                    DuplicateFormConflictReport.Invoke(this, new DuplicateEventArgs(report, TopMode.Iff));
                }
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        /// <summary>
        /// Replaces the whole ordinary report list with the given one. Unlike the Add methods, an
        /// ArgumentException gets no duplicate prompt and goes to Error.
        /// </summary>
        public void ReplaceReports(List<Schema> reports)
        {
            if (updating)
                return;

            try
            {
                if (IsErrorReportProgressive())
                    return;

                var cmd = new ReplaceReportsCmd(Model, reports);
                undoManager.Execute(cmd);
            }
            catch (InvalidDataException ex)
            {
                MessageService.Error(ex.Message);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }
        /// <summary>
        /// Replaces the whole top report list under the same guards as ReplaceReports.
        /// </summary>
        public void ReplaceTopReports(List<TopSchema> reports)
        {
            if (updating)
                return;

            try
            {
                if (IsErrorReportProgressive())
                    return;

                var cmd = new ReplaceTopReportsCmd(Model, reports);
                undoManager.Execute(cmd);
            }
            catch (InvalidDataException ex)
            {
                MessageService.Error(ex.Message);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }
        /// <summary>
        /// Replaces the whole under-window report list under the same guards as ReplaceReports.
        /// </summary>
        public void ReplaceUnderWindowReports(List<TopSchema> reports)
        {
            if (updating)
                return;

            try
            {
                if (IsErrorReportProgressive())
                    return;

                var cmd = new ReplaceUnderWindowReportsCmd(Model, reports);
                undoManager.Execute(cmd);
            }
            catch (InvalidDataException ex)
            {
                MessageService.Error(ex.Message);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        /// <summary>
        /// Shared guard for the edit paths. While Model.IsReporting is true it shows an error
        /// asking the user to wait for the report to finish and returns true, and each caller then
        /// returns without changing anything.
        /// </summary>
        private bool IsErrorReportProgressive()
        {
            if (Model.IsReporting)
            {
                MessageService.Error("Операция невозможна!\n Дождитесь окончания выполнения отчета.");
                return true;
            }

            return false;
        }


        /// <summary>
        /// In the ordinary grid only the ignore column's header cell is acted on. Value changes in
        /// body rows or in other columns do nothing here.
        /// </summary>
        private void gridReports_ValueChanged(object sender, ValueChangedEventArgs e)
        {
            try
            {
                if (IsErrorReportProgressive())
                    return;

                GridReports grid = sender as GridReports;
                if (grid == null)
                    return;

                FColumn<Schema> column = grid.VisibleColumns[e.Position.Column];
                //Игнорирование расчета
                if (column == grid.ColIsReporting)
                {
                    
                    if (e.Position.Row == 0)
                    {
                        // One header change sets all reports together. If any report is already
                        // ignored, the new value is false and every report is un-ignored. Only
                        // when none is ignored are all set to ignored. For example, flags {true,
                        // false} become false for both, and {false, false} become true for both.
                        bool newIgnoreValue = !Model.Reports.Any(r => r.IgnoreReport);
                        var cmd = new IgnoreReportCmd(newIgnoreValue, Model.Reports.ToArray());
                        undoManager.Execute(cmd);
                    }
                }
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }
        private void gridTopReports_ValueChanged(object sender, ValueChangedEventArgs e)
        {
            try
            {
                if (IsErrorReportProgressive())
                    return;

                // Any sender that is not a GridTopReports is ignored.
                GridTopReports grid = sender as GridTopReports;
                if (grid == null)
                    return;

                FColumn<TopSchema> column = grid.VisibleColumns[e.Position.Column];

                if (column == grid.ColIsReporting)
                {
                    // The new ignore value is the inverse of e.Value. Header row 0 applies it to
                    // every top report, and any other row applies it only to the report at Row -
                    // 1.
                    bool newIgnoreValue = !(bool)e.Value;
                    ISchema[] editedObjects = e.Position.Row != 0 ? new ISchema[] { Model.TopReports[e.Position.Row - 1] } : Model.TopReports.ToArray();
                    var cmd = new IgnoreReportCmd(newIgnoreValue, editedObjects);
                    undoManager.Execute(cmd);
                }
                if (column == grid.ColFemFormula)
                {
                    TopSchema editedReport = Model.TopReports[e.Position.Row - 1];

                    string value = e.Value.ToString();
                    // The cell text chooses the flags by substring. Text containing both "Формулы"
                    // and "МКЭ" sets both flags, and text containing only one of them sets only
                    // that flag.
                    bool needFormula = value.Contains("Формулы");
                    bool needFem = value.Contains("МКЭ");
                    // If both flags already match, the handler returns, so choosing the current
                    // value adds no undo step.
                    if (editedReport.NeedFormula == needFormula && editedReport.NeedFem == needFem) return;

                    // The flags are changed and TopCalculator recalculates on a deep copy.
                    // Model.TopReports keeps the old report until NeedFemFormulaTopCmd runs with
                    // the copy and the index Row - 1.
                    TopSchema newReport = BinarySerializer.DeepCopy(editedReport);
                    newReport.CommonData.SettingsCalculation.NeedFormula = needFormula;
                    newReport.CommonData.SettingsCalculation.NeedFem = needFem;

                    TopCalculator calc = new TopCalculator();
                    calc.Calculate(newReport);

                    var cmd = new NeedFemFormulaTopCmd(Model, newReport, e.Position.Row - 1);
                    undoManager.Execute(cmd);
                }
                if (column == grid.ColInfo)
                {
                    TopSchema editedReport = Model.TopReports[e.Position.Row - 1];
                    // The null-conditional gives a null info when the cell value is null, instead
                    // of throwing. This branch indexes Row - 1 with no separate header case.
                    string info = e.Value?.ToString();
                    var cmd = new ReportInfoCmd(info, editedReport);
                    undoManager.Execute(cmd);
                }
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }
        /// <summary>
        /// Mirrors the top-report handler for Model.UnderWindowReports, using
        /// NeedFemFormulaUnderWindowCmd for the flag change. The sender is cast to GridTopReports
        /// as well, so both grids are handled through that type.
        /// </summary>
        private void gridUnderWindowReports_ValueChanged(object sender, ValueChangedEventArgs e)
        {
            try
            {
                if (IsErrorReportProgressive())
                    return;

                GridTopReports grid = sender as GridTopReports;
                if (grid == null)
                    return;

                FColumn<TopSchema> column = grid.VisibleColumns[e.Position.Column];

                if (column == grid.ColIsReporting)
                {
                    bool newIgnoreValue = !(bool)e.Value;
                    ISchema[] editedObjects = e.Position.Row != 0 ? new ISchema[] { Model.UnderWindowReports[e.Position.Row - 1] } : Model.UnderWindowReports.ToArray();
                    var cmd = new IgnoreReportCmd(newIgnoreValue, editedObjects);
                    undoManager.Execute(cmd);
                }
                if (column == grid.ColFemFormula)
                {
                    TopSchema editedReport = Model.UnderWindowReports[e.Position.Row - 1];

                    string value = e.Value.ToString();
                    bool needFormula = value.Contains("Формулы");
                    bool needFem = value.Contains("МКЭ");
                    if (editedReport.NeedFormula == needFormula && editedReport.NeedFem == needFem) return;

                    // The recalculation runs on a deep copy here too, so the stored under-window
                    // report is replaced only by the command.
                    TopSchema newReport = BinarySerializer.DeepCopy(editedReport);
                    newReport.CommonData.SettingsCalculation.NeedFormula = needFormula;
                    newReport.CommonData.SettingsCalculation.NeedFem = needFem;

                    TopCalculator calc = new TopCalculator();
                    calc.Calculate(newReport);

                    var cmd = new NeedFemFormulaUnderWindowCmd(Model, newReport, e.Position.Row - 1);
                    undoManager.Execute(cmd);
                }
                if (column == grid.ColInfo)
                {
                    TopSchema editedReport = Model.UnderWindowReports[e.Position.Row - 1];
                    string info = e.Value?.ToString();
                    var cmd = new ReportInfoCmd(info, editedReport);
                    undoManager.Execute(cmd);
                }
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }
        /// <summary>
        /// The text handlers below share one pattern. They skip while updating or during a running
        /// report, skip when the control's text already equals the stored reportData value, and
        /// otherwise run a command built from reportData and that text.
        /// </summary>
        private void tbDistrictBuilding_FSItextChanged(object sender, EventArgs e)
        {
            try
            {
                if (updating || IsErrorReportProgressive()) return;

                // The variable named oldDistrictBuilding holds the box's current text, and that
                // text is what the command receives.
                string oldDistrictBuilding = tbDistrictBuilding.Text;
                // Comparing with the stored value first means setting the text to what reportData
                // already holds creates no undo entry.
                if (reportData.DistrictBuilding == oldDistrictBuilding) return;

                // The local cData is a command, and inside this method it hides the form's cData
                // field.
                var cData = new DistrictBuildingCmd(reportData, oldDistrictBuilding);
                undoManager.Execute(cData);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }
        private void tbNameObject_FSItextChanged(object sender, EventArgs e)
        {
            try
            {
                if (updating || IsErrorReportProgressive()) return;

                string oldObjectName = tbObjectName.Text;
                if (reportData.ObjectName == oldObjectName) return;

                var cData = new ObjectNameCmd(reportData, oldObjectName);
                undoManager.Execute(cData);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }
        /// <summary>
        /// Opens TextEditorDialog on the stored object name. OK with changed text runs
        /// ObjectNameCmd, while Cancel or unchanged text does nothing.
        /// </summary>
        private void tbNameObject_InnerButtonClick(object sender, EventArgs e)
        {
            try
            {
                using (TextEditorDialog frm = new TextEditorDialog(reportData.ObjectName, "Название объекта"))
                {
                    if (frm.ShowDialog(this) == DialogResult.OK)
                    {
                        string newObjectName = frm.NewText;
                        if (reportData.ObjectName == newObjectName) return;
                        var cData = new ObjectNameCmd(reportData, newObjectName);
                        undoManager.Execute(cData);
                    }
                }
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }
        private void cbResponsibilityReport_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (updating || IsErrorReportProgressive()) return;

                // The combo box's Text is read here, not its SelectedItem.
                string oldResponsibility = cbResponsibilityReport.Text;
                if (reportData.Responsibility == oldResponsibility) return;

                var cData = new ResponsibilityNameCmd(reportData, oldResponsibility);
                undoManager.Execute(cData);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }
        private void cbNameSystem_FSItextChanged(object sender, EventArgs e)
        {
            try
            {
                if (updating || IsErrorReportProgressive()) return;

                string oldSystemName = cbSystemName.Text;
                if (reportData.SystemName == oldSystemName) return;

                var cData = new SystemNameCmd(reportData, oldSystemName);
                undoManager.Execute(cData);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }
        /// <summary>
        /// Choosing an item appends it to the existing description instead of replacing it.
        /// </summary>
        private void cbDescriptionSystem_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                if (updating || IsErrorReportProgressive()) return;

                // If the description already equals the selected item on its own, nothing is
                // appended.
                if (reportData.DescriptionSystem == cbDescriptionSystem.SelectedItem.ToString()) return;
                // An empty or null description takes the item as it is. Otherwise the item is
                // joined with ". ". For example, "A" with item "B" gives "A. B".
                string newDescriptionSystem = string.IsNullOrEmpty(reportData.DescriptionSystem) ? cbDescriptionSystem.SelectedItem.ToString() : $"{reportData.DescriptionSystem}. {cbDescriptionSystem.SelectedItem}";
                if (reportData.DescriptionSystem == newDescriptionSystem) return;

                var cData = new DescriptionSystemCmd(reportData, newDescriptionSystem);
                undoManager.Execute(cData);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }
        /// <summary>
        /// Typing in the text box replaces the whole description, unlike the combo box, which
        /// appends.
        /// </summary>
        private void tbDescriptionSystem_FSItextChanged(object sender, EventArgs e)
        {
            try
            {
                if (updating || IsErrorReportProgressive()) return;
                string newDescriptionSystem = tbDescriptionSystem.Text;
                if (reportData.DescriptionSystem == newDescriptionSystem) return;

                var cData = new DescriptionSystemCmd(reportData, newDescriptionSystem);
                undoManager.Execute(cData);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }
        private void tbDescriptionSystem_InnerButtonClick(object sender, EventArgs e)
        {
            try
            {
                // OK with text that differs from the stored description replaces it, while Cancel
                // or unchanged text leaves it as it is.
                using (TextEditorDialog frm = new TextEditorDialog(reportData.DescriptionSystem, "Описание системы"))
                {
                    if (frm.ShowDialog(this) == DialogResult.OK)
                    {
                        string newDescriptionSystem = frm.NewText;
                        if (reportData.DescriptionSystem == newDescriptionSystem) return;
                        var cData = new DescriptionSystemCmd(reportData, newDescriptionSystem);
                        undoManager.Execute(cData);
                    }
                }
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }
        /// <summary>
        /// The facing handlers work on the form's cData field and compare only FacingDB.Text.
        /// </summary>
        private void tbFacing_FSItextChanged(object sender, EventArgs e)
        {
            try
            {
                if (updating || IsErrorReportProgressive()) return;

                if (cData.FacingDB.Text == tbFacing.Text)
                {
                    return;
                }

                // Only Text is changed on a deep copy, so every other FacingDB member keeps its
                // current value. FacingDBCmd receives cData and the modified copy.
                FacingDB oldFacing = BinarySerializer.DeepCopy(cData.FacingDB);
                oldFacing.Text = tbFacing.Text;
                var cmd = new FacingDBCmd(cData, oldFacing);
                undoManager.Execute(cmd);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }
        private void cbFacing_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                if (updating || IsErrorReportProgressive()) return;

                // The selected item's string is compared with the stored facing text, and an equal
                // value returns before any copy or command.
                if (cData.FacingDB.Text == cbFacingName.SelectedItem.ToString())
                {
                    return;
                }

                FacingDB oldFacing = BinarySerializer.DeepCopy(cData.FacingDB);
                oldFacing.Text = cbFacingName.SelectedItem.ToString();
                var cmd = new FacingDBCmd(cData, oldFacing);
                undoManager.Execute(cmd);
                // The cassette weight warning is called only after undoManager.Execute has run the
                // command. It is called only from the combo box path, not when typing in tbFacing.
                WarningService.ShowCassetteWeight(this, cData);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }
        /// <summary>
        /// The author fields enable btSavePersonalData after each change that runs a command.
        /// Nothing in these handlers disables it again.
        /// </summary>
        private void tbNameAuthor_FSItextChanged(object sender, EventArgs e)
        {
            try
            {
                if (updating || IsErrorReportProgressive()) return;

                string oldAuthorName = tbAuthorName.Text;
                if (reportData.AuthorName == oldAuthorName) return;

                var cData = new AuthorNameCmd(reportData, oldAuthorName);
                undoManager.Execute(cData);
                btSavePersonalData.Enabled = true;
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }
        private void cbPostAuthor_FSItextChanged(object sender, EventArgs e)
        {
            try
            {
                if (updating || IsErrorReportProgressive()) return;

                string oldPostAuthor = cbPostAuthor.Text;
                if (reportData.PostAuthor == oldPostAuthor) return;

                var cData = new PostAuthorCmd(reportData, oldPostAuthor);
                undoManager.Execute(cData);
                btSavePersonalData.Enabled = true;
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }
        private void tbCompany_FSItextChanged(object sender, EventArgs e)
        {
            try
            {
                if (updating || IsErrorReportProgressive()) return;

                string oldCompany = tbCompany.Text;
                if (reportData.Company == oldCompany) return;

                var cData = new CompanyCmd(reportData, oldCompany);
                undoManager.Execute(cData);
                btSavePersonalData.Enabled = true;
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }
        private void pbLogoCompany_Click(object sender, EventArgs e)
        {
            try
            {
                if (updating || IsErrorReportProgressive()) return;

                var fileManager = new FileManager(new PngDocumentInfo());
                // Only the first returned path is used. A null result skips loading and leaves
                // btSavePersonalData as it was.
                string[] pathImage = fileManager.GetOpeningFilePathsByDialog();
                if (pathImage != null)
                {
                    using (FileStream file = new FileStream(pathImage[0], FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                    {
                        Image img = Image.FromStream(file);
                        // Images wider than 480 px go through Resize(480), and narrower ones are
                        // copied into a new Bitmap. Image.FromStream needs its stream to stay open
                        // for the image's lifetime, so the copy keeps the image usable after the
                        // using block closes the file.
                        if (img.Width > 480) img = img.Resize(480);
                        else img = new Bitmap(img);

                        // The local cData is a LogoCompanyCmd and hides the form's cData field
                        // inside this method.
                        var cData = new LogoCompanyCmd(reportData, img);
                        undoManager.Execute(cData);
                    }
                    btSavePersonalData.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }
    }
}
