/*
 * Handles the top-schema editor's user edits, undo and redo, calculation status display, keyboard
 * navigation, error reporting and closing. Rivet, rivet-count and span edits are checked first,
 * then wrapped in command objects and run through undoManager so they can be undone. Recalculate
 * runs the top calculation and either shows the chosen result or marks the missing inputs with
 * link labels that focus the matching control. Most handlers return early while the shared
 * updating flag is set and send failures to ReportException. Closing copies panel open states into
 * modelTop.VisibleControlState and disposes the editor.
 */
using MelteRio.BL;
using MelteRio.BL.Calculators;
using MelteRio.BL.License;
using MelteRio.BL.Model;
using MelteRio.Data;
using MelteRio.Services;
using MelteRio.UI.Controls;
using MelteRio.UI.Services;
using MelteRio.UI.UndoRedo;
using MelteRio.UI.UndoRedo.Commands.CommonData;
using MelteRio.UI.UndoRedo.Commands.Top;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace MelteRio.UI.Views
{
    public partial class TopSchemaEditorForm : Form, ITopSchemaEditor
    {
        #region [Обработчики событий элементов формы]

        /// <summary>
        /// The user-rivet dialog gets the sets of all current rivet names and texts. A RivetsCmd is
        /// created and executed only when the dialog returns OK, so cancelling adds nothing to the
        /// undo history.
        /// </summary>
        private void Rivet_InnerButtonClick(object sender, EventArgs e)
        {
            try
            {
                // The HashSet merges duplicate names, and AllRivets is enumerated once for each
                // set.
                var names = new HashSet<string>(model.AllRivets.Select(a => a.Name));
                var texts = new HashSet<string>(model.AllRivets.Select(a => a.Text));
                using (var f = new Data_base.UserRivetsForm(model.RivetsUser, names, texts))
                {
                    if (f.ShowDialog(this) == DialogResult.OK)
                    {
                        var rivets = f.Rivets;
                        var cmd = new RivetsCmd(model, rivets);
                        undoManager.Execute(cmd);
                    }
                }
            }
            catch (Exception exc)
            {
                ReportException(exc);
            }
        }

        /// <summary>
        /// Casting the decimal value to int drops the fraction, so 3.7 becomes 3. If the count
        /// stored in cData.SubSystemDB already equals that number, no command runs and no undo step
        /// is recorded.
        /// </summary>
        private void NudRivetTopCount_ValueChanged(object sender, EventArgs e)
        {
            if (updating) return;
            try
            {
                int count = (int)nudRivetTopCount.Value;

                if (cData.SubSystemDB.RivetTopCount == count)
                    return;

                var cmd = new RivetTopCountCmd(topData, count);
                undoManager.Execute(cmd);
            }
            catch (Exception exc)
            {
                ReportException(exc);
            }
        }

        /// <summary>
        /// Only the span column is handled here. The sequence is a beam-edit warning check,
        /// parsing, sign checks and a console-size check, then a new BeamDB from SchemaRebuilder
        /// wrapped in a BeamCmd.
        /// </summary>
        private void dgvProfile_CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            if (updating) return;
            try
            {
                if (e.ColumnIndex == colVProfileSpan.Index)
                {
                    if (!new WarningService().CheckBeamEdit(this, TopSchema.NeedFem))
                        return;

                    int row = e.RowIndex;
                    double value = ObjectToDouble(e.Value);
                    // A negative value is always rejected. The message depends on the row: console
                    // rows also accept zero, but ordinary spans do not.
                    if (value < 0)
                    {
                        if (TopSchema.BeamDB.IsConsole(row))
                            messageService.ShowError("Введите положительное число или ноль");
                        else
                            messageService.ShowError("Введите положительное число");
                        return;
                    }
                    // A zero span is allowed only on a console row. For example, 0 on a console
                    // row goes on to CheckConsoleSize, while 0 on any other row shows an error.
                    if (value == 0 && !TopSchema.BeamDB.IsConsole(row))
                    {
                        messageService.ShowError("Введите положительное число");
                        return;
                    }
                    // For a console row, the size check in warningService can still cancel the
                    // edit before any command runs.
                    if (TopSchema.BeamDB.IsConsole(row) && !warningService.CheckConsoleSize(this, TopSchema.CommonData, value))
                        return;

                    // ChangeSpan returns a new beam layout instead of editing the current one, and
                    // BeamCmd applies it so the step can be undone.
                    var newBeamDB = new SchemaRebuilder().ChangeSpan(BeamDB, row, value);
                    undoManager.Execute(new BeamCmd(this, newBeamDB));
                }
            }
            catch (FormatException)
            {
                messageService.ShowError("Введите число");
            }
            catch (Exception exc)
            {
                ReportException(exc);
            }
        }

        /// <summary>
        /// Null becomes 0. Both commas and periods are replaced by defaultSeparator before
        /// Double.Parse, so "1,5" and "1.5" read the same. Text with both separators, such as
        /// "1.234,5", ends up with two separators and throws FormatException.
        /// </summary>
        private double ObjectToDouble(object obj) =>
            Double.Parse((obj ?? 0).ToString().Replace(",", defaultSeparator).Replace(".", defaultSeparator));
        #endregion

        #region [Методы]

        public void btUndo_Click(object sender, EventArgs e)
        {
            undoManager.Undo();
        }

        public void btRedo_Click(object sender, EventArgs e)
        {
            undoManager.Redo();
        }

        /// <summary>
        /// If there is no beam layout yet, a default one is generated from topData.Length.
        /// CalculateTop returns status flags, and only None means every input is present. Rebuild
        /// runs in both outcomes.
        /// </summary>
        private void Recalculate()
        {
            try
            {
                if (BeamDB == null)
                    BeamDB = new BeamDBGenerator().Gen(1, topData.Length, 0, 1);
                var results = modelTop.CalculateTop(BeamDB);
                if (results == CalculationStatus.None)
                {
                    // WindZone.Less5 selects Result1, and every other zone selects Result2.
                    TopSchema = WindZone == WindZone.Less5 ? modelTop.Result1 : modelTop.Result2;

                    if (!IsFem)
                        new FemCalculator().Calculate(TopSchema);
                    ppcResultsOrNoData.SelectedPanel = pnResultMain;
                }
                else
                {
                    ShowCalculationNoData(results);
                }
                // The period and maximize buttons are shown only after a successful calculation.
                btPeriod.Visible = btMaximize.Visible = results == CalculationStatus.None;

                Rebuild();
            }
            catch (Exception exc)
            {
                ReportException(exc);
            }
        }

        /// <summary>
        /// Every label is set from its own flag, so several can show at once. Labels whose flag is
        /// clear are hidden, which removes errors left from an earlier run.
        /// </summary>
        private void ShowCalculationNoData(CalculationStatus noData)
        {
            lbWindError.Visible = noData.HasFlag(CalculationStatus.NoWind);
            lbWindDeflectError.Visible = noData.HasFlag(CalculationStatus.NoWindDeflect);
            lbCoefAeroError.Visible = noData.HasFlag(CalculationStatus.NoCoefAero);
            lbWeightError.Visible = noData.HasFlag(CalculationStatus.NoWeight);
            lbLengthError.Visible = noData.HasFlag(CalculationStatus.NoLength);
            lbTopProfileError.Visible = noData.HasFlag(CalculationStatus.NoProfile);
            lbTopProfilesLoadError.Visible = noData.HasFlag(CalculationStatus.NoLoad);
            lbTopWindError.Visible = noData.HasFlag(CalculationStatus.NoTopWind);
            lbTopIntermediaError.Visible = noData.HasFlag(CalculationStatus.NoIntermedia);
            lbTopWeightError.Visible = noData.HasFlag(CalculationStatus.NoTopWeight);

            ppcResultsOrNoData.SelectedPanel = pnNoDataMain;
        }

        /// <summary>
        /// Focuses the profile combo box and opens its list so a profile can be chosen at once.
        /// </summary>
        private void lbProfileError_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            cbProfile.Select();
            cbProfile.DroppedDown = true;
        }

        /// <summary>
        /// Unlike the other links, this one focuses nothing and only shows a hint telling the user
        /// to pick the load type on the top panel.
        /// </summary>
        private void LbTopProfilesLoadError_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            messageService.ShowMessage("Выберите на верхней панели какую нагрузку воспринимает профиль.");
        }

        /// <summary>
        /// Each link below focuses its numeric field and selects its text from the start, so typing
        /// replaces the current value.
        /// </summary>
        private void lbIntermediaProfileError_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            nudIntermediateProfile.Select();
            nudIntermediateProfile.Select(0, 20);
        }

        private void lbWindError_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            nudWind.Select();
            nudWind.Select(0, 20);
        }

        private void lbWindDeflectError_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            nudWindDeflect.Select();
            nudWindDeflect.Select(0, 20);
        }

        private void lbCoefAeroError_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            nudCoefAero.Select();
            nudCoefAero.Select(0, 20);
        }

        private void lbWeightError_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            nudWeight.Select();
            nudWeight.Select(0, 20);
        }

        private void LbLengthError_LinkClicked_1(object sender, LinkLabelLinkClickedEventArgs e)
        {
            nudLength.Select();
            nudLength.Select(0, 20);
        }

        /// <summary>
        /// The link and the control it targets have different names; the control focused here is
        /// nudStepTopWind.
        /// </summary>
        private void lbStepTopProfilesError_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            nudStepTopWind.Select();
            nudStepTopWind.Select(0, 20);
        }

        /// <summary>
        /// This link focuses nudStepTopWeight.
        /// </summary>
        private void lbHeightFacingError_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            nudStepTopWeight.Select();
            nudStepTopWeight.Select(0, 20);
        }

        /// <summary>
        /// Stops the grid from throwing when a cell value fails conversion or formatting.
        /// </summary>
        private void dgv_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.ThrowException = false;
        }

        /// <summary>
        /// The Shift test keeps Ctrl+Z (undo) and Ctrl+Shift+Z (redo) apart. Ctrl+Enter closes with
        /// OK but, unlike btOk_Click, does not change EditorDialogResult.
        /// </summary>
        private void TopSchemaEditorForm_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control && !e.Shift && e.KeyCode == Keys.Z)
                    undoManager.Undo();
                if (e.Control && e.Shift && e.KeyCode == Keys.Z)
                    undoManager.Redo();
                if (e.Control && e.KeyCode == Keys.Enter)
                {
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
            catch (Exception exc)
            {
                ReportException(exc);
            }
        }

        /// <summary>
        /// Shows both seasons by redrawing only, with no recalculation.
        /// </summary>
        private void BtSummerWinter_Click(object sender, EventArgs e)
        {
            try
            {
                isSummer = isWinter = true;
                Rebuild();
            }
            catch (Exception exc)
            {
                ReportException(exc);
            }
        }

        private void btSummer_Click(object sender, EventArgs e)
        {
            try
            {
                isSummer = true;
                isWinter = false;
                Rebuild();
            }
            catch (Exception exc)
            {
                ReportException(exc);
            }
        }

        /// <summary>
        /// If IceValue is zero or less, choosing winter runs a full Recalculate. Otherwise it only
        /// redraws.
        /// </summary>
        private void btWinter_Click(object sender, EventArgs e)
        {
            try
            {
                isSummer = false;
                isWinter = true;
                if (TopSchema.CommonData.IceValue <= 0)
                    Recalculate();
                else
                    Rebuild();
            }
            catch (Exception exc)
            {
                ReportException(exc);
            }
        }

        //регистрирует обработчик для элемента с типом коробки со списком
        private void dgv_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The grid can pass the same ComboBox to later edits. comboCells makes sure each one
            // gets a single handler, and that handler captures the grid the box was first shown
            // in.
            if (sender is DataGridView dgv)
                if (e.Control is ComboBox combo)
                    if (!comboCells.Contains(combo))
                    {
                        combo.SelectionChangeCommitted += (s, ee) => cellComboBox_SelectionChangeCommitted(s, dgv);
                        comboCells.Add(combo);
                    }
        }

        //помечает ComboBox ячейку как измененную когда изменилось её значение
        private void cellComboBox_SelectionChangeCommitted(object sender, DataGridView dgv)
        {
            if (sender is ComboBox combo && dgv.CurrentCell != null)
            {
                // The chosen item is written to the cell right away, not when the cell is left.
                // Tag=true stays on the cell, and InvalidateCell makes the grid repaint it.
                dgv.CurrentCell.Tag = true;
                dgv.CurrentCell.Value = combo.SelectedItem;
                dgv.InvalidateCell(dgv.CurrentCell);
            }
        }
        #endregion

        /// <summary>
        /// Save and SaveAs both return DialogResult.OK, so callers tell them apart through
        /// EditorDialogResult.
        /// </summary>
        private void btOk_Click(object sender, EventArgs e)
        {
            EditorDialogResult = EditorDialogResult.Save;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btSaveAs_Click(object sender, EventArgs e)
        {
            EditorDialogResult = EditorDialogResult.SaveAs;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btCancel_Click(object sender, EventArgs e)
        {
            EditorDialogResult = EditorDialogResult.Cancel;
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Highlights a toggle button with the same blue used inline by the show-values and
        /// show-bad buttons, and uses the menu background when off.
        /// </summary>
        private void SetChecked(ToolStripButton bt, bool cond)
        {
            bt.BackColor = cond ? Color.FromArgb(0, 153, 255) : menu.BackColor;
        }

        /// <summary>
        /// The show-bad button is visible only while values are shown. Its IsShowBad state is kept
        /// while it is hidden.
        /// </summary>
        private void btIsShowValues_Click(object sender, EventArgs e)
        {
            try
            {
                editor.IsShowValue = !editor.IsShowValue;
                btIsShowValues.BackColor = editor.IsShowValue ? Color.FromArgb(0, 153, 255) : menu.BackColor;
                btIsShowBad.Visible = editor.IsShowValue;
            }
            catch (Exception exc)
            {
                ReportException(exc);
            }
        }

        private void btIsShowBad_Click(object sender, EventArgs e)
        {
            try
            {
                editor.IsShowBad = !editor.IsShowBad;
                btIsShowBad.BackColor = editor.IsShowBad ? Color.FromArgb(0, 153, 255) : menu.BackColor;
            }
            catch (Exception exc)
            {
                ReportException(exc);
            }
        }

        /// <summary>
        /// Opens an enlarged editor on this form. Each console and span event in it goes to this
        /// form's handler and then to form.Reload so the enlarged view shows the change. The
        /// display flags are copied into it once and are not copied back after it closes.
        /// </summary>
        private void BtMaximize_Click(object sender, EventArgs e)
        {
            try
            {
                using (var form = new SchemaEditorMiniForm(this, editor.CanEdit))
                {
                    form.editor.AddingConsole1 += (s, ea) =>
                    {
                        Editor_AddingConsole1(s, ea);
                        form.Reload();
                    };
                    form.editor.AddingConsole2 += (s, ea) =>
                    {
                        Editor_AddingConsole2(s, ea);
                        form.Reload();
                    };
                    form.editor.RemovingConsole1 += (s, ea) =>
                    {
                        Editor_RemovingConsole1(s, ea);
                        form.Reload();
                    };
                    form.editor.RemovingConsole2 += (s, ea) =>
                    {
                        Editor_RemovingConsole2(s, ea);
                        form.Reload();
                    };
                    form.editor.ZeroingConsole1 += (s, ea) =>
                    {
                        Editor_ZeroingConsole1(s, ea);
                        form.Reload();
                    };
                    form.editor.ZeroingConsole2 += (s, ea) =>
                    {
                        Editor_ZeroingConsole2(s, ea);
                        form.Reload();
                    };
                    form.editor.ChangingSpanCount += (s, spanCount) =>
                    {
                        Editor_ChangingSpanCount(spanCount);
                        form.Reload();
                    };
                    form.editor.IsShowMZero = editor.IsShowMZero;
                    form.editor.IsShowValue = editor.IsShowValue;
                    form.editor.IsShowBad = editor.IsShowBad;
                    form.ShowDialog(this);
                }
            }
            catch (Exception exc)
            {
                ReportException(exc);
            }
        }

        /// <summary>
        /// The finally block disposes the editor even if saving the panel states throws. With no
        /// catch here, that exception still propagates. IsClosed is set before the dispose.
        /// </summary>
        private void TopSchemaEditorForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                if (editor != null)
                    editor.IsClosed = true;
                modelTop.VisibleControlState.TopProfilesOpened = btTopProfilesInput.Opened;
                modelTop.VisibleControlState.TopIntermedia = btIntermediateProfile.Opened;
                modelTop.VisibleControlState.TopWeigth = btWeight.Opened;
                modelTop.VisibleControlState.TopRivet = btRivetTopInput.Opened;
            }
            finally
            {
                editor?.Dispose();
            }
        }

        /// <summary>
        /// Moves between controls in pnCommonData: Down or Enter goes forward, Up goes back, and
        /// there is no wrap at either end. Alt or Ctrl combinations and an open combo-box list keep
        /// their default key handling.
        /// </summary>
        private void SelectableControls_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Alt || e.Control)
            {
                e.Handled = false;
                return;
            }

            if (sender is ComboBox CmBox && CmBox.DroppedDown)
            {
                e.Handled = false;
                return;
            }

            var control = (Control)sender;
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Return)
            {
                // If the typed text differs from Value.ToString(), the protected OnValueChanged is
                // called through reflection before focus moves. For example, with a comma culture
                // and Value 2.5, the text "2.50" becomes "2,50", which differs from "2,5", so
                // ValueChanged is raised.
                if (sender is FNumericUpDown nud)
                {
                    var decimalSeparator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
                    var text = nud.ActiveControl.Text.Replace(",", decimalSeparator).Replace(".", decimalSeparator);
                    if (nud.Value.ToString() != text)
                        typeof(NumericUpDown).InvokeMember("OnValueChanged", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.InvokeMethod, null, nud, new object[] { EventArgs.Empty });
                }
                // The key is marked handled even when there is no next control, so Enter and Down
                // do nothing more at the last field.
                pnCommonData.SelectNextControl(control, true, true, true, false);
                e.Handled = true;
                return;
            }

            if (e.KeyCode == Keys.Up)
            {
                if (sender is FNumericUpDown nud)
                {
                    var decimalSeparator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
                    var text = nud.ActiveControl.Text.Replace(",", decimalSeparator).Replace(".", decimalSeparator);
                    if (nud.Value.ToString() != text)
                        typeof(NumericUpDown).InvokeMember("OnValueChanged", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.InvokeMethod, null, nud, new object[] { EventArgs.Empty });
                }
                pnCommonData.SelectNextControl(control, false, true, true, false);
                e.Handled = true;
                return;
            }
        }

        /// <summary>
        /// The grid lines are black while the grid has focus and gray after it loses focus.
        /// </summary>
        private void dgv_Enter(object sender, EventArgs e)
        {
            ((DataGridView)sender).GridColor = Color.Black;
        }

        private void dgv_Leave(object sender, EventArgs e)
        {
            ((DataGridView)sender).GridColor = Color.Gray;
        }

        /// <summary>
        /// Once isError is set, later calls return at once. In debug mode, and for
        /// LicenseException, the error goes straight to messageService and isError is left
        /// unchanged.
        /// </summary>
        void ReportException(Exception ex)
        {
            if (isError)
                return;
            if (isDebug || ex is LicenseException)
            {
                messageService.ReportException(ex, isDebug);
                return;
            }
            try
            {
                // Builds a snapshot of the model, common data and this schema for ErrorForm. The
                // title depends on topMode.
                var file = new StatUsFile(
                                topMode == TopMode.View ? "Ошибка в редакторе схем облицовочного профиля" : "Ошибка в редакторе схем профиля под окном",
                                model.GetSubSystemsToFile(),
                                TopSchema.CommonData,
                                model.ReportData,
                                new List<Schema>(model.Reports),
                                new List<TopSchema>() { TopSchema },
                                new List<TopSchema>(model.UnderWindowReports),
                                model.MiniResult1,
                                model.MiniResult2,
                                model.ProfilesUserFile,
                                model.AnkersUser,
                                model.RivetsUser,
                                modelTop.VisibleControlState);
                file = serializer.DeepCopy(file);
                // isError is set before the dialog opens, so any exception raised while it is
                // shown is not reported again.
                isError = true;

                using (var errorForm = new ErrorForm(file, ex, isFirstError))
                    errorForm.ShowDialog(this);
                // Only the first error form receives isFirstError as true.
                isFirstError = false;
            }
            catch (Exception exc)
            {
                // If building the snapshot or showing the form fails, the new exception is sent to
                // messageService instead.
                messageService.ReportException(exc, isDebug);
            }
        }

        /// <summary>
        /// The components container is disposed only on an explicit dispose, then the base Form
        /// cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
