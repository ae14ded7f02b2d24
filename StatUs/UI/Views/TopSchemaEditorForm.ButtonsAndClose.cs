/*
 * Handles the editor window's toolbar, grid and keyboard events. The ice and seismic buttons set
 * the load-mode fields and then rebuild or recalculate. The display toggles change what the schema
 * editor control draws, and save, save-as and cancel set the editor result and close the form.
 * Most handlers wrap their work in a try block and send any exception to Error, which reports it
 * through BugService with a snapshot built from the model and the current TopSchema. On close, the
 * opened state of the toolbar sections is stored in ModelTop.VisibleControlState and the schema
 * editor control is disposed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MelteRio.BL.Model;
using MelteRio.Controls;
using MelteRio.Data;
using MelteRio.UI;
using StatUs.UI.Controls.SchemaEditor;
using StatUs.UI.Services;

namespace StatUs.UI.Views
{
    public partial class TopSchemaEditorForm : Form, ITopSchemaEditor, IResultUsing
    {
        private void btSummer_Click(object sender, EventArgs e)
        {
            try
            {
                // Summer mode only clears the ice flag and rebuilds. It leaves CommonData.NeedIce
                // as it is.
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
                // If ice was not yet part of the schema's common data, the flag is switched on and
                // a full Recalculate runs. If it was already on, a Rebuild is enough.
                if (!TopSchema.CommonData.NeedIce)
                {
                    TopSchema.CommonData.NeedIce = true;
                    Recalculate();
                }
                else
                {
                    Rebuild();
                }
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
                // IsSeismic takes both IsNo<Seismic> values (All, No) and plain Seismic values
                // (Horizontal, Vertical) across these handlers, so this one field carries all four
                // seismic modes.
                IsSeismic = IsNo<Seismic>.All;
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
        /// Each ComboBox editor the grid shows is wired only once. comboCells remembers the
        /// instances already subscribed, so a reused editing control does not collect duplicate
        /// handlers.
        /// </summary>
        private void dgv_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            var dgv = sender as DataGridView;
            if (dgv != null 
                && e.Control is ComboBox cb
                && !comboCells.Contains(cb))
            {
                // The lambda captures dgv so the handler knows which grid's current cell to
                // update.
                cb.SelectionChangeCommitted += (s, ee) => cellComboBox_SelectionChangeCommitted(s, dgv);
                comboCells.Add(cb);
            }
        }

        private void cellComboBox_SelectionChangeCommitted(object sender, DataGridView dgv)
        {
            var comboBox = sender as ComboBox;
            if (comboBox != null && dgv.CurrentCell != null)
            {
                // Tag is set to true on the cell whose combo selection was committed. The selected
                // item is written to the cell at once, without waiting for the cell edit to end,
                // and the cell is repainted.
                dgv.CurrentCell.Tag = true;
                dgv.CurrentCell.Value = comboBox.SelectedItem;
                dgv.InvalidateCell(dgv.CurrentCell);
            }
        }

        #region Ошибка
        private void Error(Exception ex)
        {
            // Report gets a lambda rather than a finished object, so the StatUsFile snapshot is
            // built inside that lambda.
            BugService.Report(this, ex, () =>
            {
                // topMode selects both the report message and which of the two schema-list
                // arguments receives the current schema.
                var content = topMode == TopMode.UnderWindow 
                    ? "Ошибка в редакторе схем профиля под окном" 
                    : "Ошибка в редакторе схем облицовочного профиля";

                // In UnderWindow mode the schema goes into the second list and the first list is
                // null; otherwise it goes into the first and the second is null.
                // TopSchema?.CommonData passes null when no schema is set.
                var statUsFile = new StatUsFile(content,
                    model.AllSubSystems,
                    TopSchema?.CommonData,
                    model.ReportData,
                    model.Reports,
                    topMode == TopMode.UnderWindow ? null : new List<TopSchema>{TopSchema},
                    topMode == TopMode.UnderWindow ? new List<TopSchema>{ TopSchema } : null,
                    model.MiniResult1, 
                    model.MiniResult2,
                    ModelTop.VisibleControlState, model.CalcFileStorage);
                return statUsFile;
            });
        }
        #endregion

        private void btIsShowValues_Click(object sender, EventArgs e)
        {
            try
            {
                // The button is highlighted while values are shown and takes the menu background
                // otherwise. The bad-values button is visible only while values are shown.
                schemaEditorControl.IsShowValue = !schemaEditorControl.IsShowValue;
                btIsShowValues.BackColor = schemaEditorControl.IsShowValue ? Color.FromArgb(0, 153, 255) : menu.BackColor;
                btIsShowBad.Visible = schemaEditorControl.IsShowValue;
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
                // Uses the same highlight scheme as the show-values button. This button can only
                // be clicked while values are shown, because it is hidden otherwise.
                schemaEditorControl.IsShowBad = !schemaEditorControl.IsShowBad;
                btIsShowBad.BackColor = schemaEditorControl.IsShowBad ? Color.FromArgb(0, 153, 255) : menu.BackColor;
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private void btCenter_Click(object sender, EventArgs e)
        {
            // Reloads the editor control with this form and true. This handler does nothing when
            // the control is null and has no Error wrapper.
            schemaEditorControl?.Reload(this, true);
        }

        private void BtMaximize_Click(object sender, EventArgs e)
        {
            try
            {
                // The mini form is modal and is disposed once ShowDialog returns. Each console or
                // span event from its editor control is forwarded to this form's Editor_ handlers,
                // and the mini form then reloads so its drawing reflects the change.
                using (var form = new SchemaEditorMiniForm(this, schemaEditorControl.CanEdit))
                {
                    form.SchemaEditorControl.AddingConsole1 += (s, ea) =>
                    {
                        Editor_AddingConsole1(s, ea);
                        form.Reload();
                    };
                    form.SchemaEditorControl.AddingConsole2 += (s, ea) =>
                    {
                        Editor_AddingConsole2(s, ea);
                        form.Reload();
                    };
                    form.SchemaEditorControl.RemovingConsole1 += (s, ea) =>
                    {
                        Editor_RemovingConsole1(s, ea);
                        form.Reload();
                    };
                    form.SchemaEditorControl.RemovingConsole2 += (s, ea) =>
                    {
                        Editor_RemovingConsole2(s, ea);
                        form.Reload();
                    };
                    form.SchemaEditorControl.ZeroingConsole1 += (s, ea) =>
                    {
                        Editor_ZeroingConsole1(s, ea);
                        form.Reload();
                    };
                    form.SchemaEditorControl.ZeroingConsole2 += (s, ea) =>
                    {
                        Editor_ZeroingConsole2(s, ea);
                        form.Reload();
                    };
                    form.SchemaEditorControl.ChangingSpanCount += (s, spanCount) =>
                    {
                        Editor_ChangingSpanCount(spanCount);
                        form.Reload();
                    };
                    // The three display flags are copied so the larger view opens with the same
                    // settings. Nothing here copies them back after the dialog closes.
                    form.SchemaEditorControl.IsShowMZero = schemaEditorControl.IsShowMZero;
                    form.SchemaEditorControl.IsShowValue = schemaEditorControl.IsShowValue;
                    form.SchemaEditorControl.IsShowBad = schemaEditorControl.IsShowBad;

                    form.ShowDialog(this);
                }
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private void TopSchemaEditorForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // The control is told it is closed before the toolbar state is stored and the
                // control is disposed.
                if (schemaEditorControl != null)
                {
                    schemaEditorControl.IsClosed = true;
                }
                // These Opened states end up in VisibleControlState, the same object Error puts
                // into its report snapshot.
                ModelTop.VisibleControlState.TopMaterialsOpened = btMaterials.Opened;
                ModelTop.VisibleControlState.TopProfilesOpened = btProfilesInput.Opened;
                ModelTop.VisibleControlState.TopIntermedia = btIntermediateProfile.Opened;
                ModelTop.VisibleControlState.TopWeight = btWeight.Opened;
                ModelTop.VisibleControlState.TopRivet = btRivetTopInput.Opened;
            }
            finally
            {
                // Dispose runs in finally, so the control is released even if storing the toolbar
                // state throws. Exceptions here are not passed to Error.
                schemaEditorControl?.Dispose();
            }
        }


        private void btSave_Click(object sender, EventArgs e)
        {
            // Save and save-as do nothing until isCalculated is true. EditorDialogResult tells the
            // caller which kind of save was asked for, while DialogResult OK ends the dialog.
            if (!isCalculated) return;
            EditorDialogResult = EditorDialogResult.Save;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btSaveAs_Click(object sender, EventArgs e)
        {
            if (!isCalculated) return;
            EditorDialogResult = EditorDialogResult.SaveAs;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btCancel_Click(object sender, EventArgs e)
        {
            // Cancel closes regardless of isCalculated.
            EditorDialogResult = EditorDialogResult.Cancel;
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Uses the same highlight color as the toggle buttons, or the menu background when cond is
        /// false.
        /// </summary>
        private void SetChecked(ToolStripButton bt, bool cond) => bt.BackColor = cond
            ? Color.FromArgb(0, 153, 255)
            : menu.BackColor;

        #region Клавиатура

        private void SelectableControls_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys pressed with Alt or Ctrl, and keys in an open combo dropdown, are left
            // unhandled so the control's own behavior runs.
            if (e.Alt || e.Control)
            {
                e.Handled = false;
                return;
            }
            
            if (sender is ComboBox combobox && combobox.DroppedDown)
            {
                e.Handled = false;
                return;
            }

            var control = (Control)sender;
            // Down and Enter move focus forward among tab-stop controls inside pnCommonData,
            // including nested ones, without wrapping. Handled stops the key from reaching the
            // control itself.
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Return)
            {
                if (sender is FNumericUpDown upDown)
                {
                    // Both comma and dot in the typed text are turned into the culture's decimal
                    // separator; for example, "2.5" becomes "2,5" under a comma culture. If that
                    // text differs from Value.ToString(), NumericUpDown's non-public
                    // OnValueChanged is invoked through reflection, so value-changed handling runs
                    // before focus leaves.
                    var sep = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
                    var actual = upDown.ActiveControl.Text.Replace(",", sep).Replace(".", sep);
                    if (upDown.Value.ToString() != actual)
                    {
                        typeof(NumericUpDown).InvokeMember("OnValueChanged",
                            BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.InvokeMethod, null,
                            upDown, new object[] {EventArgs.Empty});
                    }
                }
                pnCommonData.SelectNextControl(control, true, true, true, false);
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Up)
            {
                if (sender is FNumericUpDown upDown)
                {
                    // Same text check as the forward branch, before focus moves backward without
                    // wrapping.
                    var sep = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
                    var actual = upDown.ActiveControl.Text.Replace(",", sep).Replace(".", sep);
                    if (upDown.Value.ToString() != actual)
                    {
                        typeof(NumericUpDown).InvokeMember("OnValueChanged",
                            BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.InvokeMethod, null,
                            upDown, new object[] {EventArgs.Empty});
                    }
                }
                pnCommonData.SelectNextControl(control, false, true, true, false);
                e.Handled = true;
            }
        }
        #endregion

        private void dgv_Enter(object sender, EventArgs e)
        {
                ((DataGridView)sender).GridColor = Color.Black;
        }

        private void dgv_Leave(object sender, EventArgs e)
        {
                ((DataGridView)sender).GridColor = Color.Gray;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created components and is disposed only on an explicit
            // dispose, never from the finalizer path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
