/*
 * Handles the schema editor form's save, cancel and close path, plus the bracket-order and inset
 * buttons. Save, Save As and Cancel set EditorDialogResult and DialogResult and then close.
 * FormClosing asks whether to keep unsaved work, and FormClosed cancels the optimizer and disposes
 * the editor. Bracket moves and inset edits never change Schema in place: each builds a deep copy,
 * edits it and passes it to UndoManager in a SchemaEditorCmd. Handlers catch their exceptions and
 * pass them to Error, which files a bug report built from the current model.
 */
using MelteRio.BL.Model;
using MelteRio.Data;
using MelteRio.Services;
using MelteRio.UI;
using System.Windows.Forms;
using System.Linq;
using System;
using System.Collections.Generic;
using MelteRio.BL.Calculators;
using StatUs.UI.Services;
using StatUs.UI.Controls.SchemaEditor;
using StatUs.UI.Services.Warning;
using StatUs.UI.Views;
using StatUs.UI.UndoRedo;
using StatUs.UI.UndoRedo.Commands;
using Common.Data.Conditions;

namespace StatUs.UI.Views
{
    public partial class FrmSchemaEditor : Form, ISchemaEditor
    {
        /// <summary>
        /// Attaches the commit handler only once per combo box, because the grid can hand the same
        /// editing control out again; comboCells records the boxes already wired. When the user
        /// commits a choice, the current cell is tagged true, takes the selected item as its value
        /// and is repainted at once.
        /// </summary>
        void dgv_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            var dgv = sender as DataGridView;
            if (dgv != null && e.Control is ComboBox cellComboBox && !comboCells.Contains(cellComboBox))
            {
                cellComboBox.SelectionChangeCommitted += (s, ee) =>
                {
                    dgv.CurrentCell.Tag = true;
                    dgv.CurrentCell.Value = cellComboBox.SelectedItem;
                    dgv.InvalidateCell(dgv.CurrentCell);
                };
                comboCells.Add(cellComboBox);
            }
        }

        /// <summary>
        /// The StatUsFile factory packs the model's subsystems, reports, mini results and calc
        /// storage together with this schema, so a report reflects the state at the time of the
        /// failure. If reporting itself throws, MessageService shows only that second exception,
        /// and nothing is rethrown to the caller.
        /// </summary>
        private void Error(Exception ex)
        {
            try
            {
                BugService.Report(this, ex,
                    () => new StatUsFile("Ошибка в редакторе схем", model.AllSubSystems, Schema.CommonData, model.ReportData,
                        new List<Schema> { Schema }, new List<TopSchema>(model.TopReports), new List<TopSchema>(model.UnderWindowReports), model.MiniResult1, model.MiniResult2,
                        model.VisibleControlState, model.CalcFileStorage));
            }
            catch (Exception e)
            {
                MessageService.Error(e);
            }
        }

        /// <summary>
        /// Builds a Source holding this window, the schema, its common data and its subsystem DB,
        /// adds any extra items, and returns whatever the new T instance's Show gives for that
        /// source.
        /// </summary>
        Boolean Warning<T>(params SourceItem[] items) where T : Services.Warning.Warning, new()
        {
            var warn = new T();
            var source = new Source();
            source.Add<IWin32Window>(this);
            source.Add(Schema);
            source.Add(Schema.CommonData);
            source.Add(Schema.CommonData.SubSystemDB);
            source.AddRange(items);
            return warn.Show(source);
        }

        /// <summary>
        /// Shows the full-screen editor modally. Each console or span-count event from its editor
        /// control goes to the same handler this form uses, and the full-screen form is then
        /// reloaded so it reflects the change. The display flags are copied from the embedded
        /// editor before the dialog opens.
        /// </summary>
        void BtMaximize_Click(Object sender, EventArgs e)
        {
            try
            {
                using (var form = new FrmSchemaEditorFullScreen(this))
                {
                    form.CtrlSchemaEditor.AddingConsole1 += (s, ea) => { Editor_AddingConsole1(s, ea); form.Reload(); };
                    form.CtrlSchemaEditor.AddingConsole2 += (s, ea) => { Editor_AddingConsole2(s, ea); form.Reload(); };
                    form.CtrlSchemaEditor.RemovingConsole1 += (s, ea) => { Editor_RemovingConsole1(s, ea); form.Reload(); };
                    form.CtrlSchemaEditor.RemovingConsole2 += (s, ea) => { Editor_RemovingConsole2(s, ea); form.Reload(); };
                    form.CtrlSchemaEditor.ZeroingConsole1 += (s, ea) => { Editor_ZeroingConsole1(s, ea); form.Reload(); };
                    form.CtrlSchemaEditor.ZeroingConsole2 += (s, ea) => { Editor_ZeroingConsole2(s, ea); form.Reload(); };
                    form.CtrlSchemaEditor.ChangingSpanCount += (s, spanCount) => { Editor_ChangingSpanCount(spanCount, form.CtrlSchemaEditor.ChangingBeamNum); form.Reload(); };
                    form.CtrlSchemaEditor.IsShowMZero = editor.IsShowMZero;
                    form.CtrlSchemaEditor.IsShowValue = editor.IsShowValue;
                    form.CtrlSchemaEditor.IsShowBadValue = editor.IsShowBadValue;
                    form.ShowDialog(this);
                }
            }
            catch (Exception ex)
            {
                Error(ex);
            }
         }

        /// <summary>
        /// Cancels any running optimization first. The finally block makes sure the editor is
        /// disposed even if setting IsClosed throws.
        /// </summary>
        private void SchemaEditorForm_FormClosed(Object sender, FormClosedEventArgs e)
        {
            optimizeManager?.Cancel();
            try{
                if (editor != null) editor.IsClosed = true;
            }
            finally{
                editor?.Dispose();
            }
        }

        /// <summary>
        /// RecalculateMini runs before the result is set, so the caller receives the second schema
        /// variant along with the edited one.
        /// </summary>
        private void btSave_Click(Object sender, EventArgs e)
        {
            RecalculateMini();

            EditorDialogResult = EditorDialogResult.Save;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btSaveAs_Click(Object sender, EventArgs e)
        {
            RecalculateMini();

            EditorDialogResult = EditorDialogResult.SaveAs;
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Acts only for a report in the new version. With the common wind zone, the edited schema
        /// moves to Schema2, and Schema becomes a deep copy switched to ByCurrent and recalculated.
        /// With an angle zone, Schema is kept, and Schema2 becomes a copy switched to Common and
        /// recalculated. In any other case both fields stay as they are.
        /// </summary>
        private void RecalculateMini()
        {
            if (inReport == InReport.InNewVersion)
            {
                if (Schema.WindZone == WindZone.Common)
                {
                    Schema2 = Schema;
                    Schema = BinarySerializer.DeepCopy(Schema2);
                    Schema.CommonData.WindData.Zone = WindZone.ByCurrent;
                    SchemaCalculator.Recalculate(model, Schema, -1, needReFem);
                }
                else if (Schema.HasAngleZone)
                {
                    Schema2 = BinarySerializer.DeepCopy(Schema);
                    Schema2.CommonData.WindData.Zone = WindZone.Common;
                    SchemaCalculator.Recalculate(model, Schema2, -1, needReFem);
                }
            }
        }

        private void btCenter_Click(Object sender, EventArgs e)
        {
            editor.Reload(this, true);
        }

        private void btCancel_Click(Object sender, EventArgs e)
        {
            EditorDialogResult = EditorDialogResult.Cancel;
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Prompts only when the close carries the cancel result and nothing is saved yet, so Save
        /// and Save As close without asking. Cancel in the prompt keeps the form open. Yes turns
        /// the close into a save, done the same way as btSave. No lets the close go on with the
        /// cancel result.
        /// </summary>
        private void SchemaEditorForm_FormClosing(Object sender, FormClosingEventArgs e)
        {
            try{
                if (EditorDialogResult == EditorDialogResult.Cancel && !isSaved)
                {
                    var res = MessageService.Question("Сохранить изменения?", MessageBoxButtons.YesNoCancel);
                    e.Cancel = res == DialogResult.Cancel;
                    if (res == DialogResult.Yes)
                    {
                        RecalculateMini();
                        EditorDialogResult = EditorDialogResult.Save;
                        DialogResult = DialogResult.OK;
                    }
                }
            } catch(Exception ex){
                Error(ex);
            }
        }

        /// <summary>
        /// Up is enabled for every row but the first. Down is enabled while the row lies before the
        /// last bracket. For example, with BracketCount 4, row 0 allows only Down and row 3 allows
        /// only Up.
        /// </summary>
        private void RebuildWeightBracketManipulationButtons()
        {
            if (dgvBrackets.CurrentCell == null)
                return;

            var rowInx = dgvBrackets.CurrentCell.RowIndex;
            btUpWeightBracket.Enabled = rowInx > 0;

            var rowInx1 = dgvBrackets.CurrentCell.RowIndex + 1;
            btDownWeightBracket.Enabled = rowInx < Schema.BracketCount - 1 && rowInx1 != 0;
        }

        void btUpWeightBracket_Click(Object sender, EventArgs e)
        {
            try{
                var from = dgvBrackets.CurrentCell.RowIndex;
                MoveWeightBracket(from, from - 1);
            } catch(Exception ex){
                Error(ex);
            }
        }

        void btDownWeightBracket_Click(Object sender, EventArgs e)
        {
            try{
                var from = dgvBrackets.CurrentCell.RowIndex;
                MoveWeightBracket(from, from + 1);
            } catch(Exception ex){
                Error(ex);
            }
        }

        /// <summary>
        /// Swaps every per-bracket field between positions from and to. Both blocks read from the
        /// unchanged Schema, so together they make a swap without a temporary. Example: from 2, to
        /// 3 gives the copy's slot 3 the old slot 2 data and its slot 2 the old slot 3 data. Both
        /// indices must be valid in every array touched.
        /// </summary>
        void MoveWeightBracket(Int32 from, Int32 to)
        {
            var schemaNew = BinarySerializer.DeepCopy(Schema);
            var columnInx = dgvBrackets.CurrentCell.ColumnIndex;

            schemaNew.BeamResult.IsHProfile[to] = Schema.BeamResult.IsHProfile[from];
            schemaNew.HProfilesDB[to] = Schema.HProfilesDB[from];
            schemaNew.BeamResult.LengthsHProfile[to] = Schema.BeamResult.LengthsHProfile[from];
            schemaNew.BeamResult.AllowDeflectHProfiles[to] = Schema.BeamResult.AllowDeflectHProfiles[from];
            schemaNew.BracketsDB[to] = Schema.BracketsDB[from];
            schemaNew.ExtendersDB[to] = Schema.ExtendersDB[from];
            schemaNew.BeamResult.IsWeightBrackets[to] = Schema.BeamResult.IsWeightBrackets[from];
            schemaNew.BeamResult.IsMainBrackets[to] = Schema.BeamResult.IsMainBrackets[from];
            schemaNew.BracketRivetCount[to] = Schema.BracketRivetCount[from];
            schemaNew.HProfileRivetCount[to] = Schema.HProfileRivetCount[from];
            schemaNew.Ankers[to] = Schema.Ankers[from];

            schemaNew.BeamResult.IsHProfile[from] = Schema.BeamResult.IsHProfile[to];
            schemaNew.HProfilesDB[from] = Schema.HProfilesDB[to];
            schemaNew.BeamResult.LengthsHProfile[from] = Schema.BeamResult.LengthsHProfile[to];
            schemaNew.BeamResult.AllowDeflectHProfiles[from] = Schema.BeamResult.AllowDeflectHProfiles[to];
            schemaNew.BracketsDB[from] = Schema.BracketsDB[to];
            schemaNew.ExtendersDB[from] = Schema.ExtendersDB[to];
            schemaNew.BeamResult.IsWeightBrackets[from] = Schema.BeamResult.IsWeightBrackets[to];
            schemaNew.BeamResult.IsMainBrackets[from] = Schema.BeamResult.IsMainBrackets[to];
            schemaNew.BracketRivetCount[from] = Schema.BracketRivetCount[to];
            schemaNew.HProfileRivetCount[from] = Schema.HProfileRivetCount[to];
            schemaNew.Ankers[from] = Schema.Ankers[to];
            // If the warning check rejects the new order, neither the selection nor the schema
            // changes.
            if (!WarningService.CheckWeightBracketPos(this, schemaNew)) return;
            
            // Moves the selection to the bracket's new row in the same column, so repeated clicks
            // keep moving the same bracket.
            dgvBrackets.CurrentCell = dgvBrackets[columnInx, to];

            ReloadOptimizer();
            UndoManager.Execute(new SchemaEditorCmd(this, schemaNew, -1));
        }

        /// <summary>
        /// Requires the user to accept manual inset editing. A copy of the subsystem's default
        /// inset is put at the front of the list with Z 0 and marked as not automatic. Automatic
        /// inset Z is then turned off, so the hand-made list is kept.
        /// </summary>
        private void btAddInset_Click(Object sender, EventArgs e)
        {
            try
            {
                if (!WarningService.IsInsetByHand(this)) return;

                var inset = BinarySerializer.DeepCopy(Schema.CommonData.SubSystemDB.InsetDB);
                inset.Z = 0;
                inset.IsAuto = false;

                var schemaNew = BinarySerializer.DeepCopy(Schema);
                schemaNew.InsetsDB = new[] { inset }.Concat(schemaNew.InsetsDB).ToArray();
                schemaNew.CommonData.SubSystemDB.IsInsetZAuto = false;
                UndoManager.Execute(new SchemaEditorCmd(this, schemaNew, -1));
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private void btDeleteInset_Click(Object sender, EventArgs e)
        {
            try
            {
                if (!WarningService.IsInsetByHand(this)) return;

                var schemaNew = BinarySerializer.DeepCopy(Schema);
                var insets = schemaNew.InsetsDB.ToList();
                // Grid rows match the InsetsDB array, so the current row index selects the inset
                // to remove.
                insets.RemoveAt(dgvInsets.CurrentCell.RowIndex);

                schemaNew.InsetsDB = insets.ToArray();
                schemaNew.CommonData.SubSystemDB.IsInsetZAuto = false;
                UndoManager.Execute(new SchemaEditorCmd(this, schemaNew, -1));
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        /// <summary>
        /// Empties the inset list in the copy and turns off automatic Z, so the list stays empty
        /// and is not rebuilt.
        /// </summary>
        private void btClearInset_Click(Object sender, EventArgs e)
        {
            try
            {
                if (!WarningService.IsInsetByHand(this)) return;

                var schemaNew = BinarySerializer.DeepCopy(Schema);
                schemaNew.InsetsDB = new InsetDB[0];
                schemaNew.CommonData.SubSystemDB.IsInsetZAuto = false;
                UndoManager.Execute(new SchemaEditorCmd(this, schemaNew, -1));
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        /// <summary>
        /// optimizeManager is disposed whatever the disposing flag is, and before the base form's
        /// disposal.
        /// </summary>
        protected override void Dispose(Boolean disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            optimizeManager?.Dispose();
            base.Dispose(disposing);
        }
    }
}
