/*
 * This part of the schema editor form handles error reporting, opening the larger mini editor, the
 * save, save-as, cancel and close flow, and moving weight brackets up or down. Each save path
 * calls RecalculateMini before it sets EditorDialogResult and DialogResult, so Schema and Schema2
 * are up to date when the form closes. FormClosing prompts only while no result has been chosen
 * and isSaved is false. When the form closes, the optimizer is cancelled and the editor control is
 * marked closed and disposed, and Dispose later disposes the optimizer. A bracket move builds a
 * swapped deep copy, validates it and passes it to the undo manager.
 */
using System;
using System.Windows.Forms;
using MelteRio.Data;
using MelteRio.BL;
using MelteRio.BL.Calculators;
using MelteRio.Services;
using StatUs.UI.Services;
using StatUs.UI.UndoRedo;
using StatUs.UI.UndoRedo.Commands;
using MelteRio.UI;

namespace StatUs.UI.Views
{
    public partial class SchemaEditorForm : Form, ISchemaEditor, IResultUsing
    {
        /// <summary>
        /// Reports the exception through BugService with a factory that snapshots the model and the
        /// current Schema, wrapped in a one-item list, as a StatUsFile.
        /// </summary>
        private void Error(Exception ex)
        {
            try
            {
                BugService.Report(this, ex, () => new StatUsFile("Ошибка в редакторе схем", model.AllSubSystems, Schema.CommonData, model.ReportData,
                                        new() { Schema }, new(model.TopReports), new(model.UnderWindowReports),
                                        model.MiniResult1, model.MiniResult2, model.VisibleControlState, model.CalcFileStorage));
            }
            catch (Exception ex1)
            {
                // If reporting itself fails, only this second exception is shown to the user.
                MelteRio.UI.MessageService.Error(ex1, true);
            }
        }
        /// <summary>
        /// Opens SchemaEditorMiniForm modally. Each console or span edit made in its control runs
        /// this form's own handler and then calls form.Reload, so the mini view redraws after the
        /// data has changed.
        /// </summary>
        private void BtMaximize_Click(object sender, EventArgs e)
        {
            try
            {
                using var form = new SchemaEditorMiniForm(this);
                #region Из полного редактора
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
                    // The beam number is read from the mini form's control, not from this form's
                    // editorControl.
                    Editor_ChangingSpanCount(spanCount, form.SchemaEditorControl.ChangingBeamNum);
                    form.Reload();
                };
                #endregion
                // The display flags are copied once before showing and are not copied back
                // afterwards.
                form.SchemaEditorControl.IsShowMZero = editorControl.IsShowMZero;
                form.SchemaEditorControl.IsShowValue = editorControl.IsShowValue;
                form.SchemaEditorControl.IsShowBad = editorControl.IsShowBad;
                // ShowDialog blocks until the mini form closes, then the using statement disposes
                // it.
                form.ShowDialog(this);
            }
            catch (Exception ex)
            {
                this.Error(ex);
            }
        }
        private void SchemaEditorForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The optimizer is cancelled before the editor control is disposed. It may be null,
            // hence the null-conditional call.
            optimizeManager?.Cancel();
            try
            {
                if (editorControl != null)
                {
                    // IsClosed is set inside try so the finally block still disposes the control
                    // even if the setter throws.
                    editorControl.IsClosed = true;
                }
            }
            finally
            {
                editorControl?.Dispose();
            }
        }
        private void btSave_Click(object sender, EventArgs e)
        {
            // RecalculateMini must run before Close. EditorDialogResult is set first so
            // FormClosing does not show the save prompt.
            RecalculateMini();
            EditorDialogResult = EditorDialogResult.Save;
            DialogResult = DialogResult.OK;
            this.Close();
        }
        /// <summary>
        /// Same order as btSave_Click, but the result records SaveAs.
        /// </summary>
        private void btSaveAs_Click(object sender, EventArgs e)
        {
            RecalculateMini();
            EditorDialogResult = EditorDialogResult.SaveAs;
            DialogResult = DialogResult.OK;
            Close();
        }
        /// <summary>
        /// Only in the Mini report mode, this leaves a normal-zone schema in Schema and an
        /// angle-zone variant in Schema2. Example: if Schema is in the Angle zone, the original
        /// moves to Schema2 and Schema becomes a recalculated copy set to Normal. If Schema is not
        /// in the Angle zone but HasAngleZone is true, Schema2 becomes a recalculated Angle copy.
        /// Otherwise Schema2 is left unchanged.
        /// </summary>
        private void RecalculateMini()
        {
            if (inReport == InReport.Mini)
            {
                if (Schema.WindZone == WindZone.Angle)
                {
                    Schema2 = Schema;
                    Schema = BinarySerializer.DeepCopy(Schema2);
                    Schema.CommonData.WindData.Zone = WindZone.Normal;
                    new SchemaCalculator().Recalculate(Schema, -1, needReFem);
                }
                else if (Schema.HasAngleZone)
                {
                    Schema2 = BinarySerializer.DeepCopy(Schema);
                    Schema2.CommonData.WindData.Zone = WindZone.Angle;
                    new SchemaCalculator().Recalculate(Schema2, -1, needReFem);
                }
            }
        }
        private void btCenter_Click(object sender, EventArgs e)
        {
            editorControl.Reload(this, true);
        }
        private void btCancel_Click(object sender, EventArgs e)
        {
            // Setting a result other than None keeps FormClosing from prompting.
            EditorDialogResult = EditorDialogResult.Cancel;
            DialogResult = DialogResult.Cancel;
            Close();
        }
        private void SchemaEditorForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Prompts only when the form closes by some other path, such as the title bar, and
                // nothing has been saved. Yes repeats the btSave steps, No closes with the result
                // still None, and Cancel keeps the form open.
                if (EditorDialogResult == EditorDialogResult.None && !isSaved)
                {
                    var result = MelteRio.UI.MessageService.Question("Сохранить изменения?");
                    e.Cancel = result == DialogResult.Cancel;
                    if (result == DialogResult.Yes)
                    {
                        RecalculateMini();
                        EditorDialogResult = EditorDialogResult.Save;
                        DialogResult = DialogResult.OK;
                    }
                }
            }
            catch (Exception ex)
            {
                this.Error(ex);
            }
        }
        private void RebuildWeightBracketManipulationButtons()
        {
            // With no current cell, both buttons keep their previous state.
            if (dgvBrackets.CurrentCell is null) return;
            int i = dgvBrackets.CurrentCell.RowIndex;
            btUpWeightBracket.Enabled = i > 0;
            int next = dgvBrackets.CurrentCell.RowIndex + 1;
            // Down is allowed only above the last bracket. Example: with 4 brackets, rows 0 to 2
            // can move down and row 3 cannot.
            btDownWeightBracket.Enabled = i < Schema.BracketCount - 1 && next != 0;
        }
        private void btUpWeightBracket_Click(object sender, EventArgs e)
        {
            try
            {
                // Moves the selected bracket one row up. The button is enabled only when the row
                // index is above 0.
                int i = dgvBrackets.CurrentCell.RowIndex;
                MoveWeightBracket(i, i - 1);
            }
            catch (Exception ex)
            {
                this.Error(ex);
            }
        }
        private void btDownWeightBracket_Click(object sender, EventArgs e)
        {
            try
            {
                int i = dgvBrackets.CurrentCell.RowIndex;
                MoveWeightBracket(i, i + 1);
            }
            catch (Exception ex)
            {
                this.Error(ex);
            }
        }
        /// <summary>
        /// Swaps every per-bracket array entry between rows from and to in a deep copy. Example:
        /// with from=2 and to=1, copy[1] gets the old [2] and copy[2] gets the old [1]. If
        /// WarningService rejects the result, nothing changes. Otherwise the selection follows the
        /// bracket, the optimizer reloads and the copy goes to the undo manager as a command.
        /// </summary>
        private void MoveWeightBracket(int from, int to)
        {
            // All reads come from the unchanged Schema, so each side gets the other's old value
            // without temporary variables, and the live schema stays untouched if the check fails.
            var tempS = BinarySerializer.DeepCopy(Schema);
            var column = dgvBrackets.CurrentCell.ColumnIndex;

            tempS.BeamResult.IsHProfile[to] = Schema.BeamResult.IsHProfile[from];
            tempS.BeamResult.LengthsHProfile[to] = Schema.BeamResult.LengthsHProfile[from];
            tempS.BeamResult.AllowDeflectHProfiles[to] = Schema.BeamResult.AllowDeflectHProfiles[from];
            tempS.BracketsDB[to] = Schema.BracketsDB[from];
            tempS.BeamResult.IsWeightBrackets[to] = Schema.BeamResult.IsWeightBrackets[from];
            tempS.BeamResult.IsMainBrackets[to] = Schema.BeamResult.IsMainBrackets[from];
            tempS.BracketRivetCount[to] = Schema.BracketRivetCount[from];
            tempS.HProfileRivetCount[to] = Schema.HProfileRivetCount[from];
            tempS.Ankers[to] = Schema.Ankers[from];

            tempS.BeamResult.IsHProfile[from] = Schema.BeamResult.IsHProfile[to];
            tempS.BeamResult.LengthsHProfile[from] = Schema.BeamResult.LengthsHProfile[to];
            tempS.BeamResult.AllowDeflectHProfiles[from] = Schema.BeamResult.AllowDeflectHProfiles[to];
            tempS.BracketsDB[from] = Schema.BracketsDB[to];
            tempS.BeamResult.IsWeightBrackets[from] = Schema.BeamResult.IsWeightBrackets[to];
            tempS.BeamResult.IsMainBrackets[from] = Schema.BeamResult.IsMainBrackets[to];
            tempS.BracketRivetCount[from] = Schema.BracketRivetCount[to];
            tempS.HProfileRivetCount[from] = Schema.HProfileRivetCount[to];
            tempS.Ankers[from] = Schema.Ankers[to];

            if (!WarningService.CheckWeightBracketPos(this, tempS)) return;
            // The column is kept so the cursor stays in the same column on the moved row.
            dgvBrackets.CurrentCell = dgvBrackets[column, to];
            ReloadOptimizer();
            UndoManager.Execute(new SchemaEditorCmd(this, tempS, -1));
        }
        /// <summary>
        /// The designer components are disposed only when disposing is true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The optimizer is disposed whether or not disposing is true, once (Save/Close and `using` both dispose).
            optimizeManager?.Dispose();
            // Nulling the field makes a second Dispose call skip the optimizer.
            optimizeManager = null;
            base.Dispose(disposing);
        }
    }
}
