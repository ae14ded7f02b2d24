/*
 * Handlers in this part of CtrlWork do two jobs. The first group reacts to clicks on error links
 * next to the calculation inputs: each moves focus to the matching field, grid, drop-down or
 * settings form so the user can correct the value. The second group drives the report tabs. It
 * rebuilds the three report grids (mounting schemas, facing profiles, under/over-window profiles)
 * and their buttons from Model, and reorders reports through undoable commands. It also runs the
 * export: validate, render one bitmap per non-ignored schema, lock the report panels, await
 * Model.ReportToWordAsync, and always restore the panels through ReportToWordComplete.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MelteRio;
using MelteRio.Controls;
using MelteRio.Controls.FButton;
using MelteRio.Data;
using MelteRio.Data.Controls;
using MelteRio.Data.DBM;
using MelteRio.Data.Enums;
using MelteRio.Data.EventArguments;
using MelteRio.Data.Repositories;
using MelteRio.Data.Results;
using MelteRio.Properties;
using MelteRio.Settings;
using MelteRio.UI;
using MelteRio.Services.LTM;
using MelteRio.Services.Configurations;
using MelteRio.Services.TextConverters;
using StatUs.UI.Services;
using StatUs.UI.Services.Warning;
using StatUs.UI.UndoRedo;
using StatUs.UI.UndoRedo.Commands.CommonData;
using StatUs.UI.UndoRedo.Commands.Reports;

namespace StatUs.UI.Views
{
    /// <summary>
    /// Базово-интерактивное взаимодействие с расчётчиком
    /// </summary>
    public sealed partial class CtrlWork
    {


        #region Работа с данными расчёта


        #region Комментарии

        private void lbWindCalcPlusError_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The parameterless Select moves focus to the box. Select(0, 20) then highlights the
            // first 20 characters of its text, so typing replaces the value instead of inserting
            // into it. Most of the other error-link handlers below use the same pair.
            nudWindCalcPlus.Select();
            nudWindCalcPlus.Select(0, 20);
        }

        private void lbWindDeflectError_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            nudWindDeflect.Select();
            nudWindDeflect.Select(0, 20);
        }

        private void lbWindDeflectPlusError_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            nudWindDeflectPlus.Select();
            nudWindDeflectPlus.Select(0, 20);
        }

        private void lbWidthFacadeError_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // This field and its caption can be hidden, so both are made visible first; selecting
            // a hidden control would not give it focus.
            lbWidthFacade.Visible = nudWidthFacade.Visible = true;
            nudWidthFacade.Select();
            nudWidthFacade.Select(0, 20);
        }

        private void lbHeightError_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            lbHeight.Visible = nudHeight.Visible = true;
            nudHeight.Select();
            nudHeight.Select(0, 20);
        }

        private void lbHeightBuildingError_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            lbHeightBuilding.Visible = nudHeightBuilding.Visible = true;
            nudHeightBuilding.Select();
            nudHeightBuilding.Select(0, 20);
        }

        private void lbWeightError_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            nudWeight.Select();
            nudWeight.Select(0, 20);
        }

        private void lbLeverError_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            nudLever.Select();
            nudLever.Select(0, 20);
        }

        private void lbDistProfileToFacingError_LinkClicked(object sender,
            LinkLabelLinkClickedEventArgs e)
        {
            nudLeverFacing.Select();
            nudLeverFacing.Select(0, 20);
        }

        private void lbFacingElementHeightError_LinkClicked(object sender,
            LinkLabelLinkClickedEventArgs e)
        {
            nudFacingElementHeight.Select();
            nudFacingElementHeight.Select(0, 20);
        }

        private void lbLengthError_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Prof or higher editions outside Simple mode keep one length per vertical profile in
            // gridVPLength, so the grid is shown and focused. Lower editions and Simple mode use
            // the single numeric length instead.
            if (Edition >= Editions.Prof && cData.CalcMode != CalcMode.Simple)
            {
                gridVPLength.Visible = true;
                gridVPLength.Select();
            }
            else
            {
                nudLengthVProfiles.Select();
                nudLengthVProfiles.Select(0, 20);
            }
        }

        private void lbSpanCountError_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            nudSpanCount.Select();
            nudSpanCount.Select(0, 20);
        }

        private void lbInsetCalcError_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // For the inset error the combo box is focused and its list is opened, so the user
            // picks a value rather than typing one.
            cbInset.Select();
            cbInset.DroppedDown = true;
        }

        private void LbBeamCountError_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            nudBeamCount.Select();
            nudBeamCount.Select(0, 20);
        }

        private void lbBracket1Error_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The bracket grid may be collapsed, so it is made visible before it receives focus.
            gridBrackets1.Visible = true;
            gridBrackets1.Select();
        }

        private void lbStepHBrackets1Error_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            nudStepHBrackets1.Select();
            nudStepHBrackets1.Select(0, 20);
        }

        private void lbBracket2Error_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            gridBrackets2.Visible = true;
            gridBrackets2.Select();
        }

        private void lbStepHBrackets2Error_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            nudStepHBrackets2.Select();
            nudStepHBrackets2.Select(0, 20);
        }

        private void lbLeverExtender1Error_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            nudLeverExtenders1.Select();
            nudLeverExtenders1.Select(0, 20);
        }

        private void lbLeverExtender2Error_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            nudLeverExtenders2.Select();
            nudLeverExtenders2.Select(0, 20);
        }

        private void lbNoResultBySNiPError_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // For these errors there is no field to select; the button's drop-down is opened so
            // the user can change the options behind the missing result.
            btUserParamBySNIP.Select();
            btUserParamBySNIP.ShowDropDown();
        }

        private void lbNoResultHProfileError_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            btHasHProfile.ShowDropDown();
        }

        private void lbStepRivetOnHProfileError_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            nudStepRivetOnHProfile.Select();
            nudStepRivetOnHProfile.Select(0, 20);
        }

        private void lbNoResultCalcSettingsLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // The settings form is opened modally with the calculation section name. The using
                // block disposes it when the dialog closes, and any failure goes through Error
                // instead of escaping the handler.
                using (var frm = new Settings.FrmSettings("Расчет"))
                {
                    frm.ShowDialog(this);
                }
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }
        #endregion

        #region Отчёты

        private async void btReportToWord_ClickAsync(object sender, EventArgs e)
        {
            // Only an FButton can start the export, because its Tag carries the report settings.
            // Other senders return here, before the try, so ReportToWordComplete does not run for
            // them.
            if (!(sender is FButton bt)) return;
            try
            {
                // The checks run in a fixed order, and any of them can stop the export: stale
                // schemas, the FEM/formula warning dialog, the progressive-report check, then
                // anchor validation. A return inside the try still reaches the finally block, so
                // ReportToWordComplete restores the panels after an aborted check too.
                if (Model.Reports.Any(r => r.NeedRecalculate))
                {
                    MessageService.Warning("В отчёте присутствуют схемы, которые необходимо пересчитать.\nПересчитайте схемы при помощи соответствующей функции на верхней панели отчёта и повторите попытку вывода отчёта");
                    return;
                }

                if (!WarningService.ShowFemAndFormulaInReport(this, Model)) return;

                // The result of this warning is not checked; it is shown and the export goes on.
                WarningService.ShowFemExtraDefend(this, Model);

                if (IsErrorReportProgressive()) return;

                foreach (Schema report in Model.Reports)
                {
                    // Validation covers every schema in Model.Reports, including ignored ones. The
                    // first non-empty error message ends the export; top and under-window reports
                    // are not validated here.
                    string error = MelteRio.BL.Services.SchemaValidator.Anker(report);

                    if (error.NoEmpty())
                    {
                        MessageService.Error($"{error}\nПродолжение невозможно.");
                        return;
                    }
                }

                // The Tag is cast directly. A button whose Tag is not SettingsReportData throws
                // here, and the general catch below reports it.
                var settings = (SettingsReportData) bt.Tag;
                var imgs = new List<Bitmap>();
                var imgsTop = new List<Bitmap>();
                var imgsUnderWindow = new List<Bitmap>();
                // A single off-screen editor renders all three lists. Its IsShowValue follows the
                // report settings, and the using block disposes it once every bitmap exists.
                using (var editor = new Controls.SchemaEditor.CtrlSchemaEditor { IsShowValue = settings.IsShowValuesOnDiagram })
                {
                    foreach (Schema report in Model.Reports)
                    {
                        // Ignored schemas are skipped, so each image list holds bitmaps only for
                        // the non-ignored schemas, in model order.
                        if (report.IgnoreReport) continue;

                        foreach (LoadResult5 loadRes in report.LoadResults)
                        {
                            // If any load result has no FEM graphs, the whole schema is
                            // recalculated once and the loop stops. This way the bitmap taken
                            // below always includes diagrams. For example, a schema with three
                            // load results where only the second lacks graphs gets one Calculate
                            // call.
                            if (!report.FemStore.GetGraphs(loadRes).Any())
                            {
                                new MelteRio.BL.Calculators.FemCalculator().Calculate(report);
                                break;
                            }
                        }

                        imgs.Add(editor.GetBitmap(report));
                    }

                    foreach (TopSchema topReport in Model.TopReports)
                    {
                        if (topReport.IgnoreReport) continue;

                        foreach (TopLoadResult5 loadRes in topReport.LoadResults)
                        {
                            if (!topReport.FemStore.GetGraphs(loadRes).Any())
                            {
                                new MelteRio.BL.Calculators.FemCalculator().Calculate(topReport);
                                break;
                            }
                        }

                        imgsTop.Add(editor.GetBitmap(topReport));
                    }

                    foreach (TopSchema underWindowReport in Model.UnderWindowReports)
                    {
                        if (underWindowReport.IgnoreReport) continue;

                        foreach (TopLoadResult5 loadRes in underWindowReport.LoadResults)
                        {
                            if (!underWindowReport.FemStore.GetGraphs(loadRes).Any())
                            {
                                new MelteRio.BL.Calculators.FemCalculator().Calculate(underWindowReport);
                                break;
                            }
                        }

                        imgsUnderWindow.Add(editor.GetBitmap(underWindowReport));
                    }
                }

                // Every menu control is disabled except the cancel button, which must stay usable
                // while the export runs. ReportToWordComplete re-enables all of them afterwards.
                foreach (Control control in pnReportMenu.Controls)
                {
                    if (Equals(control, btReportToWordCancel))
                    {
                        continue;
                    }

                    control.Enabled = false;
                }
                // The panels are locked only after all bitmaps are rendered, so a validation or
                // rendering failure never leaves them locked.
                pnReportButtons.Visible = pnReportData.Enabled = pnReportToWord.Enabled = false;
                bt.IsProgressive = true;
                btReportToWordCancel.Visible = true;

                // The model receives the file name, the settings and the three bitmap lists, in
                // the order in which they were built.
                await Model.ReportToWordAsync(FileName, settings, imgs, imgsTop, imgsUnderWindow);
            }
            catch (MelteRio.BL.InvalidDataException ex)
            {
                // Data errors from the business layer are shown as a plain message. Unlike other
                // failures, they are not passed to Error and do not call Model.CloseWord.
                MessageService.Error(ex.Message);
            }
            catch (Exception ex)
            {
                // An exception with this HResult returns quietly, without the error report and
                // without Model.CloseWord. The finally block still restores the UI.
                if (ex.HResult == -2147417846) return;
                // For any other failure the error is reported and Model.CloseWord is called to end
                // the export session.
                Error(ex);
                Model.CloseWord();
            }
            finally
            {
                ReportToWordComplete();
            }
        }

        private void ProgressReportChange(object sender, EventArgs e)
        {
            // The taskbar progress reflects the model's current value and maximum each time the
            // model signals a change.
            TaskbarProgress.SetValue(Model.ReportProgressValue, Model.ReportProgressMax);
        }

        private void ReportToWordComplete()
        {
            // This method undoes the locking done before the export: panels are shown and enabled
            // again, spinners are stopped and the cancel button is hidden. It runs from the
            // export's finally block and from the cancel handler.
            pnReportButtons.Visible = pnReportData.Enabled = pnReportToWord.Enabled = true;

            foreach (Control control in pnReportToWord.Controls)
            {
                // Every FButton on the export panel loses its progress state, not only the one
                // that was clicked, because the sender is not known here.
                if (control is FButton bt)
                {
                    bt.IsProgressive = false;
                }
            }

            foreach (Control control in pnReportMenu.Controls)
            {
                control.Enabled = true;
            }

            btReportToWordCancel.Visible = false;

            TaskbarProgress.Finish();
        }

        private void btReportToWordCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // The report is cancelled in the model first, and the UI is restored immediately
                // afterwards. The export handler's finally block also calls ReportToWordComplete.
                Model.CancelReport();
                ReportToWordComplete();
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private void RebuildReportData()
        {
            // All title-page fields are copied from reportData into the controls inside an
            // UpdateControlService scope over pnReportData. Rebuilded is raised at the end, still
            // inside that scope.
            using (new UpdateControlService(pnReportData))
            {
                // The report panel is visible only while btReportShow is open; when it is closed,
                // the main reports panel auto-sizes instead.
                ppcReport.Visible = btReportShow.Opened;
                pnReportsMain.AutoSize = !btReportShow.Opened;

                tbDistrictBuilding.Text = reportData.DistrictBuilding;
                tbObjectName.Text = reportData.ObjectName;
                cbResponsibilityReport.Text = reportData.Responsibility;
                // The facing text comes from the current calculation data (cData), not from
                // reportData.
                tbFacing.Text = cData.FacingDB.Text;

                // The system-name list is refilled before its text is set, so the drop-down holds
                // the current Model.SystemTextView entries when the stored name is assigned.
                RebuildSystemTexts();
                cbSystemName.Text = reportData.SystemName;
                tbDescriptionSystem.Text = reportData.DescriptionSystem;
                cbPostAuthor.Text = reportData.PostAuthor;
                tbAuthorName.Text = reportData.AuthorName;
                tbCompany.Text = reportData.Company;
                pbLogoCompany.Image = reportData.LogoCompany;
                // The delete-logo button is shown only when a logo exists.
                btDeleteLogoCompany.Visible = reportData.LogoCompany != null;
                tbCityYear.Text = reportData.CityYear;
                Rebuilded(this, EventArgs.Empty);
            }
        }

        private void RebuildSystemTexts()
        {
            cbSystemName.Items.Clear();
            // The list is rebuilt from scratch on each call, so earlier entries never pile up.
            cbSystemName.Items.AddRange(Model.SystemTextView.Select(t => t.Text).ToArray());
        }

        private void RebuildReports()
        {
            try
            {
                // No rebuild happens after the control is closed; the finally block still calls
                // LockWindowUpdate with IntPtr.Zero.
                if (isClosed) return;
                // LockWindowUpdate stops this window from redrawing while tabs are detached and
                // grids reloaded. Passing IntPtr.Zero in the finally block releases the lock, even
                // on error.
                LockWindowUpdate(Handle);

                using (new UpdateControlService(gridReports))
                using (new UpdateControlService(gridTopReports))
                using (new UpdateControlService(gridUnderWindowReports))
                {
                    bool isDefaultVisible = Model.Reports.Any();
                    bool isTopsVisible = Model.TopReports.Any();
                    bool isUnderWindowVisible = Model.UnderWindowReports.Any();
                    // When all three lists are empty, the "no reports" panel is shown and
                    // Rebuilded is raised. The method returns before the grids or buttons are
                    // touched.
                    if (!isDefaultVisible && !isTopsVisible && !isUnderWindowVisible)
                    {
                        ppcReport.SelectedPanel = pnNoReports;
                        Rebuilded(this, EventArgs.Empty);
                        return;
                    }

                    ppcReport.SelectedPanel = pnReport;
                    if (isDefaultVisible)
                    {
                        // A tab is shown by parenting it to tcReports and hidden by setting Parent
                        // to null, so empty lists get no tab at all.
                        tpReports.Parent = tcReports;
                        gridReports.Reload(Model.Reports);
                        // When some schemas are ignored, the caption shows active/total. For
                        // example, 5 schemas with 2 ignored gives "(3/5)", and 5 with none ignored
                        // gives "(5)". The same rule is used for the other two tabs.
                        string star = Model.Reports.Any(r => r.IgnoreReport) ? $"{Model.Reports.Count(r => !r.IgnoreReport)}/" : "";
                        tpReports.Text = $"  Монтажные схемы ({star}{Model.Reports.Count})  ";
                    }
                    else tpReports.Parent = null;

                    tpTopReports.Visible = isTopsVisible;
                    if (isTopsVisible)
                    {
                        tpTopReports.Parent = tcReports;
                        gridTopReports.Reload(Model.TopReports);
                        string star = Model.TopReports.Any(r => r.IgnoreReport) ? $"{Model.TopReports.Count(r => !r.IgnoreReport)}/" : "";
                        tpTopReports.Text = $"  Облицовочные профили ({star}{Model.TopReports.Count})  ";
                    }
                    else tpTopReports.Parent = null;

                    if (isUnderWindowVisible)
                    {
                        tpUnderWindowReports.Parent = tcReports;
                        gridUnderWindowReports.Reload(Model.UnderWindowReports);
                        string star = Model.UnderWindowReports.Any(r => r.IgnoreReport) ? $"{Model.UnderWindowReports.Count(r => !r.IgnoreReport)}/" : "";
                        tpUnderWindowReports.Text = $"  Горизонтальные профили под/над окном ({star}{Model.UnderWindowReports.Count})  ";
                    }
                    else tpUnderWindowReports.Parent = null;

                    // Buttons are refreshed only after the grids are reloaded, since the move
                    // buttons read the selected tab's grid.
                    RebuildReportButtons();
                    splitterResultsAndReports.Visible = btReportShow.Opened;
                    Rebuilded(this, EventArgs.Empty);
                }
            }
            catch (Exception ex)
            {
                Error(ex);
            }
            finally
            {
                LockWindowUpdate(IntPtr.Zero);
            }
        }

        private void RebuildReportButtons()
        {
            try
            {
                // The export buttons are enabled when at least one non-ignored schema exists in
                // any of the three lists.
                bool btnEnabled = Model.Reports.Any(r => !r.IgnoreReport) || Model.TopReports.Any(r => !r.IgnoreReport) || Model.UnderWindowReports.Any(r => !r.IgnoreReport);
                foreach (Control control in pnReportToWord.Controls)
                {
                    control.Enabled = btnEnabled;
                }

                // The move buttons are rebuilt only for the grid of the selected tab.
                if (tcReports.SelectedTab == tpReports) RebuildReportMoveButtons(gridReports);
                if (tcReports.SelectedTab == tpTopReports) RebuildReportMoveButtons(gridTopReports);
                if (tcReports.SelectedTab == tpUnderWindowReports) RebuildReportMoveButtons(gridUnderWindowReports);

                // The bulk-edit buttons look only at Model.Reports. Each appears when at least one
                // schema has the matching part: vertical profiles, insets, horizontal profiles,
                // non-null extenders or wind anchors.
                btEditVProfilesInReports.Visible = Model.Reports.Any(r => r.CommonData.HasVProfile);
                btEditVProfileConnectorsInReports.Visible = Model.Reports.Any(r => r.InsetsDB.Any());
                btEditHProfilesInReports.Visible = Model.Reports.Any(r => r.BeamResult.IsHProfile.Any(isHP => isHP));
                btEditExtendersInReports.Visible = Model.Reports.Any(r => r.ExtendersDB.Any(ext => ext != null));
                btEditAnkersWindInReports.Visible = Model.Reports.Any(r => r.AreWindAnkers());

                // A new WarningModel is built for each list on every rebuild. Its warnings button
                // shows only if some model view in that list has at least one warning.
                var warningModel = new Views.Warnings.WarningModel();
                warningModel.Init(Model.Reports);
                btWarningsInReports.Visible = warningModel.ModelViews.Any(mv => mv.Warnings.Any());
                var warningTopModel = new Views.Warnings.WarningModel();
                warningTopModel.Init(Model.TopReports);
                btWarningsInTopReports.Visible = warningTopModel.ModelViews.Any(mv => mv.Warnings.Any());
                var warningUnderWindowModel = new Views.Warnings.WarningModel();
                warningUnderWindowModel.Init(Model.UnderWindowReports);
                btWarningsInUnderWindowReports.Visible = warningUnderWindowModel.ModelViews.Any(mv => mv.Warnings.Any());
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private void btReportToUp_Click(object sender, EventArgs e)
        {
            try
            {
                if (tcReports.SelectedTab == tpReports)
                {
                    // The move acts on the grid of the selected tab. For example, selected index 2
                    // gives MoveReportCmd(Model, 2, 1), and focus goes to grid row 2, one above
                    // the list index, as the + 1 shows.
                    int oldIndex = gridReports.SelectedRowIndex;
                    int newIndex = oldIndex - 1;
                    // The move goes through undoManager, so the user can undo it. Focus is set
                    // before Execute runs the command.
                    var cmd = new MoveReportCmd(Model, oldIndex, newIndex);
                    gridReports.SetFocusCell(new SourceGrid2.Position(newIndex + 1, gridReports.FocusCellPosition.Column));
                    undoManager.Execute(cmd);
                }
                else if (tcReports.SelectedTab == tpTopReports)
                {
                    int oldIndex = gridTopReports.SelectedRowIndex;
                    int newIndex = oldIndex - 1;

                    var cmd = new MoveTopReportCmd(Model, oldIndex, newIndex);
                    gridTopReports.SetFocusCell(new SourceGrid2.Position(newIndex + 1, gridTopReports.FocusCellPosition.Column));
                    undoManager.Execute(cmd);
                }
                else if (tcReports.SelectedTab == tpUnderWindowReports)
                {
                    int oldIndex = gridUnderWindowReports.SelectedRowIndex;
                    int newIndex = oldIndex - 1;

                    var cmd = new MoveUnderWindowReportCmd(Model, oldIndex, newIndex);
                    gridUnderWindowReports.SetFocusCell(new SourceGrid2.Position(newIndex + 1, gridUnderWindowReports.FocusCellPosition.Column));
                    undoManager.Execute(cmd);
                }
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private void btReportToDown_Click(object sender, EventArgs e)
        {
            try
            {
                if (tcReports.SelectedTab == tpReports)
                {
                    // This handler mirrors the move-up one with newIndex = oldIndex + 1. For
                    // example, index 2 moves to 3, and the focus goes to grid row 4.
                    int oldIndex = gridReports.SelectedRowIndex;
                    int newIndex = oldIndex + 1;
                    var cmd = new MoveReportCmd(Model, oldIndex, newIndex);
                    gridReports.SetFocusCell(new SourceGrid2.Position(newIndex + 1, gridReports.FocusCellPosition.Column));
                    undoManager.Execute(cmd);
                }
                else if (tcReports.SelectedTab == tpTopReports)
                {
                    int oldIndex = gridTopReports.SelectedRowIndex;
                    int newIndex = oldIndex + 1;

                    var cmd = new MoveTopReportCmd(Model, oldIndex, newIndex);
                    gridTopReports.SetFocusCell(new SourceGrid2.Position(newIndex + 1, gridTopReports.FocusCellPosition.Column));
                    undoManager.Execute(cmd);
                }
                else if (tcReports.SelectedTab == tpUnderWindowReports)
                {
                    int oldIndex = gridUnderWindowReports.SelectedRowIndex;
                    int newIndex = oldIndex + 1;

                    var cmd = new MoveUnderWindowReportCmd(Model, oldIndex, newIndex);
                    gridUnderWindowReports.SetFocusCell(new SourceGrid2.Position(newIndex + 1, gridUnderWindowReports.FocusCellPosition.Column));
                    undoManager.Execute(cmd);
                }
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }
        #endregion

        #endregion
    }
}
