/*
 * Handles the schema editor form's user events: link labels that focus a numeric input, keyboard
 * shortcuts for undo, redo and confirm, buttons that switch ice and seismic display modes, view
 * toggles, the full-screen editor, and closing with save, save-as or cancel. Most handlers wrap
 * their work in try/catch and pass failures to Error, which reports through BugService with a
 * snapshot of the model and the current TopSchema. Mode buttons set IsIce or IsSeismic and then
 * call Rebuild, except where ice is first switched on, which calls Recalculate. Turning seismic on
 * goes through undoManager commands. On close, the open state of the form's panels is copied into
 * ModelTop.VisibleControlState and the schema editor control is disposed.
 */
using StatUs.BL.LoadServices;
using StatUs.UI.Controls.SchemaEditor;
using Common.Data;
using Common.Data.Optimizer;
using StatUs.UI.Services;
using StatUs.UI.Services.Warning;
using StatUs.UI.UndoRedo;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Common.Data.Conditions;
using MelteRio.BL.Model;
using MelteRio.Controls;
using MelteRio.Controls.FDataGridView;
using MelteRio.Data;
using MelteRio.UI;
using StatUs.UI.UndoRedo.Commands.CommonData;

namespace StatUs.UI.Views
{
    public partial class FrmTopSchemaEditor : Form, ITopSchemaEditor, ISchemaEditorBase
    {
        #region eventHandlers

        private void lbWeightError_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Select() moves focus to the input first, then Select(0, 20) highlights up to 20
            // characters from the start so typing replaces the current value.
            nudWeight.Select();
            nudWeight.Select(0, 20);
        }
        private void LbLengthError_LinkClicked_1(object sender, LinkLabelLinkClickedEventArgs e)
        {
            nudLength.Select();
            nudLength.Select(0, 20);
        }
        private void lbStepTopProfilesError_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            nudStepTopWind.Select();

            nudStepTopWind.Select(0, 20);
        }
        private void lbHeightFacingError_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            nudStepTopWeight.Select();
            nudStepTopWeight.Select(0, 20);
        }

        /// <summary>
        /// Setting ThrowException to false stops the grid from throwing or showing its default
        /// error dialog when a cell value cannot be formatted or parsed.
        /// </summary>
        private void dgv_DataError(object sender, DataGridViewDataErrorEventArgs e) => e.ThrowException = false;

        private void TopSchemaEditorForm_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // The Shift test keeps the two shortcuts apart: Ctrl+Z undoes one step and
                // Ctrl+Shift+Z redoes one step.
                if ((e.Control == true && e.Shift == false) && e.KeyCode == Keys.Z)
                    undoManager.Undo(1);
                if ((e.Control == true && e.Shift == true) && e.KeyCode == Keys.Z)
                    undoManager.Redo(1);
                // Ctrl+Enter closes with OK whether or not Shift is held, and leaves
                // EditorDialogResult as it already was, unlike btSave_Click.
                if ((e.Control == true) && e.KeyCode == Keys.Return)
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
            catch (Exception ex) { Error(ex); }
        }

        

        private void BtSummerWinter_Click(object sender, EventArgs e)
        {
            try
            {
                // YesAndNo selects showing both the summer and the winter case together.
                IsIce = IsNo<Ice>.YesAndNo;
                Rebuild();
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
                IsIce = IsNo<Ice>.No;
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

                // When no ice mode has been chosen yet, it is set to ConsoleMode and Recalculate
                // runs instead of Rebuild; this mode change is made directly, not through
                // undoManager.
                if (TopSchema.CommonData.IceData.Mode == IceMode.NoMode)
                {
                    TopSchema.CommonData.IceData.Mode = IceMode.ConsoleMode;
                    Recalculate();
                }
                else Rebuild();
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private void btAllSeismic_Click(object sender, EventArgs e)
        {
            try
            {
                // Seismic data is only switched on when the mode is still NoMode; if it is already
                // on, only the displayed case changes.
                if (cData.SeismicData.Mode == SeismicMode.NoMode)
                {
                    List<ICommand> list = new List<ICommand>();
                    var fSeismicService = SeismicService.Factory(cData);
                    // When SeismicService reports the current data as not valid, FrmSeismic is
                    // shown to enter it; cancelling that dialog returns before anything is
                    // changed, so mode and IsSeismic stay as they were.
                    if (!fSeismicService.IsValidate)
                    {
                        using (var form = new FrmSeismic(cData))
                        {
                            if (form.ShowDialog(this) != DialogResult.OK) return;
                            // The data command is added before IsSeismicCmd, so in the list passed
                            // to Execute the seismic data comes before the mode switch.
                            list.Add(new SeismicDataCmd(form.SeismicData, cData));
                        }
                    }
                    list.Add(new IsSeismicCmd(cData, SeismicMode.SeismicMode));
                    // Both commands go to undoManager in a single Execute call.
                    undoManager.Execute(list.ToArray());
                }
                IsSeismic = IsNo<Seismic>.All;
                Rebuild();
            }
            catch (Exception ex) { Error(ex); }
            try
            {
                IsSeismic = IsNo<Seismic>.All;
                Rebuild();
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private void btVertAndHorSeismic_Click(object sender, EventArgs e)
        {
            try
            {
                // The direction buttons pick which seismic load case is shown and rebuild the view
                // with it.
                IsSeismic = Seismic.VerticalAndHorizontal;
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
                Rebuild();
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        /// <summary>
        /// The grid raises this each time a cell enters edit mode and can hand back the same
        /// ComboBox editing control, so comboCells records which combos already carry the handler;
        /// without that check each edit would add one more subscription. The lambda captures dgv so
        /// the handler knows which grid the combo belongs to.
        /// </summary>
        private void dgv_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            var dgv = sender as DataGridView;
            if (dgv != null && e.Control is ComboBox comboBox)
                if (!comboCells.Contains(comboBox))
                {
                    comboBox.SelectionChangeCommitted += (s, ee) => cellComboBox_SelectionChangeCommitted(s, dgv);
                    comboCells.Add(comboBox);
                }
        }

        private void cellComboBox_SelectionChangeCommitted(object sender, DataGridView dgv)
        {
            var comboBox = sender as ComboBox;
            if (comboBox != null && dgv.CurrentCell != null)
            {
                // Tag is set to true on the current cell, and the selected item is written to
                // Value at once rather than when editing ends; InvalidateCell then repaints the
                // cell.
                dgv.CurrentCell.Tag = true;
                dgv.CurrentCell.Value = comboBox.SelectedItem;
                dgv.InvalidateCell(dgv.CurrentCell);
            }
        }
        #endregion
        /// <summary>
        /// BugService.Report receives a factory that builds the report file. In Console mode the
        /// TopSchema goes into the second schema list and the first is null; in any other mode it
        /// is the reverse. The message text is also chosen by topMode.
        /// </summary>
        private void Error(Exception ex)
        {
            BugService.Report(this, ex, () =>
            {
                string message = topMode == TopMode.Console
                    ? "Ошибка в редакторе схем профиля под окном" : "Ошибка в редакторе схем облицовочного профиля";
                return new StatUsFile(message, model.AllSubSystems, cData,
                model.ReportData, model.Reports,
                    topMode == TopMode.Console ? null : new List<TopSchema> { TopSchema },
                    topMode == TopMode.Console ? new List<TopSchema> { TopSchema } : null,
                    model.MiniResult1, model.MiniResult2, ModelTop.VisibleControlState, model.CalcFileStorage);
            });
        }

        /// <summary>
        /// Builds a Source holding this form as the owner window, the TopSchema, its CommonData and
        /// its SubSystemDB, followed by any extra items from the caller, and returns the bool that
        /// the warning's Show gives back.
        /// </summary>
        private bool Warning<T>(params SourceItem[] items) where T : Warning, new()
        {
            var warning = new T();
            Source source = new Source();
            source.Add<IWin32Window>(this);
            source.Add(TopSchema);
            source.Add(TopSchema.CommonData);
            source.Add(TopSchema.CommonData.SubSystemDB);
            source.AddRange(items);
            return warning.Show(source);
        }

        private void btIsShowValues_Click(object sender, EventArgs e)
        {
            try
            {
                // Each click flips the flag; the button is highlighted while it is on, and
                // btIsShowBad is only visible while values are shown, though its own flag is kept
                // while it is hidden.
                ctrlSchemaEditor.IsShowValue = !ctrlSchemaEditor.IsShowValue;
                btIsShowValues.BackColor = ctrlSchemaEditor.IsShowValue ? System.Drawing.Color.FromArgb(0, 153, 255) : menu.BackColor;
                btIsShowBad.Visible = ctrlSchemaEditor.IsShowValue;
            }
            catch (Exception ex) { Error(ex); }
        }

        private void btIsShowBad_Click(object sender, EventArgs e)
        {
            try
            {
                ctrlSchemaEditor.IsShowBadValue = !ctrlSchemaEditor.IsShowBadValue;
                btIsShowBad.BackColor = ctrlSchemaEditor.IsShowBadValue ? System.Drawing.Color.FromArgb(0, 153, 255) : menu.BackColor;
            }
            catch (Exception ex) { Error(ex); }
        }

        private void btCenter_Click(object sender, EventArgs e)
        {
            ctrlSchemaEditor?.Reload(this, true);
        }

        private void BtMaximize_Click(object sender, EventArgs e)
        {
            try
            {
                // The full-screen editor shares this form's schema, and its console and span
                // events run the same handlers as here, each followed by form.Reload so the
                // full-screen view shows the change. The three display flags are copied in before
                // showing and are not copied back afterwards.
                using (FrmSchemaEditorFullScreen form = new FrmSchemaEditorFullScreen(this, ctrlSchemaEditor.CanEdit))
                {
                    form.CtrlSchemaEditor.AddingConsole1 += (s, ea) => { Editor_AddingConsole1(s, ea); form.Reload(); };
                    form.CtrlSchemaEditor.AddingConsole2 += (s, ea) => { Editor_AddingConsole2(s, ea); form.Reload(); };
                    form.CtrlSchemaEditor.RemovingConsole1 += (s, ea) => { Editor_RemovingConsole1(s, ea); form.Reload(); };
                    form.CtrlSchemaEditor.RemovingConsole2 += (s, ea) => { Editor_RemovingConsole2(s, ea); form.Reload(); };
                    form.CtrlSchemaEditor.ZeroingConsole1 += (s, ea) => { Editor_ZeroingConsole1(s, ea); form.Reload(); };
                    form.CtrlSchemaEditor.ZeroingConsole2 += (s, ea) => { Editor_ZeroingConsole2(s, ea); form.Reload(); };
                    form.CtrlSchemaEditor.ChangingSpanCount += (s, spanCount) => { Editor_ChangingSpanCount(spanCount); form.Reload(); };
                    form.CtrlSchemaEditor.IsShowMZero = ctrlSchemaEditor.IsShowMZero;
                    form.CtrlSchemaEditor.IsShowValue = ctrlSchemaEditor.IsShowValue;
                    form.CtrlSchemaEditor.IsShowBadValue = ctrlSchemaEditor.IsShowBadValue;
                    form.ShowDialog(this);
                }
            }
            catch (Exception ex) { Error(ex); }
        }

        #region Сохранение

        private void TopSchemaEditorForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // IsClosed is set before the control is disposed; the finally block makes sure it
                // is disposed even if copying the panel states throws, and such an exception is
                // not caught here.
                if (ctrlSchemaEditor != null) ctrlSchemaEditor.IsClosed = true;
                
                // The Opened state of each collapsible panel is stored so the next editor can open
                // with the same panels expanded.
                ModelTop.VisibleControlState.TopMaterialsOpened = btMaterialsTop.Opened;
                ModelTop.VisibleControlState.TopProfilesOpened = btTopProfiles.Opened;
                ModelTop.VisibleControlState.TopIntermedia = btKnerTop.Opened;
                ModelTop.VisibleControlState.TopWeight = btWeight.Opened;
                ModelTop.VisibleControlState.TopRivet = btRivetTopInput.Opened;
            }
            finally { ctrlSchemaEditor?.Dispose(); }
        }

        private void btSave_Click(object sender, EventArgs e)
        {
            // EditorDialogResult tells the caller Save from SaveAs, since both close with
            // DialogResult.OK.
            EditorDialogResult = EditorDialogResult.Save;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btSaveAs_Click(object sender, EventArgs e)
        {
            EditorDialogResult = EditorDialogResult.SaveAs;
            this.DialogResult = DialogResult.OK;
            this.Close();            
        }

        private void btCancel_Click(object sender, EventArgs e)
        {
            // Cancel sets both results to Cancel before closing.
            EditorDialogResult = EditorDialogResult.Cancel;
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        #endregion

        private void SetChecked(ToolStripButton bt, bool cond)
        {
            // Uses the same highlight colour as the toggle buttons above, and the menu background
            // otherwise.
            bt.BackColor = cond ? System.Drawing.Color.FromArgb(0, 153, 255) : menu.BackColor;
        }

        /// <summary>
        /// Обработка нажатия вверх и вниз для перехода между полями ввода
        /// </summary>
        private void SelectableControls_KeyDown(object sender, KeyEventArgs e)
        {
            // Key combinations with Alt or Control are left unhandled so other handlers can act on
            // them.
            if (e.Alt || e.Control)
            {
                e.Handled = false;
                return;
            }

            // While a drop-down list is open, Up and Down keep their usual job of moving through
            // its items.
            if (sender is ComboBox cbx && cbx.DroppedDown)
            {
                e.Handled = false;
                return;
            }

            var control = ((Control)sender);

            // Down or Enter moves to the next control in pnCommonData, counting only tab stops,
            // including nested controls, without wrapping, so on the last field focus stays where
            // it is.
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Return)
            {
                if (sender is FNumericUpDown nudSender)
                {
                    // Both separators in the typed text are changed to the current culture's one;
                    // with "," as separator, "1.5" becomes "1,5". If that differs from
                    // Value.ToString(), the protected OnValueChanged is invoked through reflection
                    // so ValueChanged listeners run before focus moves away.
                    string text = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
                    string value = nudSender.ActiveControl.Text.Replace(",", text).Replace(".", text);
                    if (nudSender.Value.ToString() != value)
                        typeof(NumericUpDown).InvokeMember("OnValueChanged",
                            System.Reflection.BindingFlags.NonPublic |
                            System.Reflection.BindingFlags.Instance |
                            System.Reflection.BindingFlags.InvokeMethod,
                            null, nudSender, new object[] { EventArgs.Empty });
                }
                pnCommonData.SelectNextControl(control, true, true, true, false);
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Up)
            {
                if (sender is FNumericUpDown nudSender)
                {
                    string text = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
                    string value = nudSender.ActiveControl.Text.Replace(",", text).Replace(".", text);
                    if (nudSender.Value.ToString() != value)
                        typeof(NumericUpDown).InvokeMember("OnValueChanged", 
                            System.Reflection.BindingFlags.NonPublic |
                            System.Reflection.BindingFlags.Instance |
                            System.Reflection.BindingFlags.InvokeMethod, 
                            null, nudSender, new object[] { EventArgs.Empty });
                }
                // Up runs the same check and then moves backwards through the same controls.
                pnCommonData.SelectNextControl(control, false, true, true, false);
                e.Handled = true;
            }
        }
        /// <summary>
        /// Grid lines turn black while the grid has focus and go back to gray when it loses focus.
        /// </summary>
        private void dgv_Enter(object sender, EventArgs e) => ((DataGridView)sender).GridColor = System.Drawing.Color.Black;
        private void dgv_Leave(object sender, EventArgs e) => ((DataGridView)sender).GridColor = System.Drawing.Color.Gray;

        /// <summary>
        /// Disposes the designer's components container when called from Dispose(), then lets the
        /// base Form release the rest.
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
