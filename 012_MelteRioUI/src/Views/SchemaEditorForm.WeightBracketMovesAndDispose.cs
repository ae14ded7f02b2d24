/*
 * Lets the user swap a weight bracket with its neighbour in the bracket grid, and releases the
 * form's resources on disposal. The up and down handlers read the selected grid row and call
 * MoveWeightBracket. That method swaps every per-bracket entry in a deep copy of Schema, asks the
 * warning service to accept the result, then selects the moved row, reloads the optimizer and
 * applies the copy through the undo manager. RebuildWeightBracketManipulationButtons enables each
 * button according to where the selected row sits.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;

using MelteRio.Data;
using MelteRio.Properties;
using MelteRio.Services;
using MelteRio.UI.UndoRedo.Commands;
using MelteRio.UI.Services;
using MelteRio.UI.UndoRedo;


namespace MelteRio.UI.Views
{
    public partial class SchemaEditorForm
    {
        #region implementation

        private void RebuildWeightBracketManipulationButtons()
        {
            // With no selected cell the buttons keep whatever enabled state they already had.
            if (dgvBrackets.CurrentCell == null)
            {
                return;
            }

            var i = dgvBrackets.CurrentCell.RowIndex;
            btUpWeightBracket.Enabled = i > 0;
            var j = dgvBrackets.CurrentCell.RowIndex + 1;
            // With 4 brackets, row 3 disables down and row 0 disables up; j is 0 only when the row
            // index is -1.
            btDownWeightBracket.Enabled = i < Schema.BracketCount - 1 && j != 0;
        }

        private void btUpWeightBracket_Click(object sender, EventArgs e)
        {
            try
            {
                // A null CurrentCell throws here, and ReportException receives the error instead
                // of the form crashing.
                var i = dgvBrackets.CurrentCell.RowIndex;
                MoveWeightBracket(i, i - 1);
            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }

        private void btDownWeightBracket_Click(object sender, EventArgs e)
        {
            try
            {
                var i = dgvBrackets.CurrentCell.RowIndex;
                MoveWeightBracket(i, i + 1);
            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }

        private void MoveWeightBracket(int from, int to)
        {
            // Both swap blocks read only from the untouched Schema, so writing to the copy needs
            // no temporary values.
            var newSchema = serializer.DeepCopy(Schema);

            newSchema.BeamResult.IsHProfile[to] = Schema.BeamResult.IsHProfile[from];
            newSchema.BeamResult.LengthsHProfile[to] = Schema.BeamResult.LengthsHProfile[from];
            newSchema.BeamResult.AllowDeflectHProfiles[to] = Schema.BeamResult.AllowDeflectHProfiles[from];
            newSchema.BracketsDB[to] = Schema.BracketsDB[from];
            newSchema.BeamResult.IsWeightBrackets[to] = Schema.BeamResult.IsWeightBrackets[from];
            newSchema.BeamResult.IsMainBrackets[to] = Schema.BeamResult.IsMainBrackets[from];
            newSchema.BracketRivetCount[to] = Schema.BracketRivetCount[from];
            newSchema.HProfileRivetCount[to] = Schema.HProfileRivetCount[from];
            newSchema.Ankers[to] = Schema.Ankers[from];

            newSchema.BeamResult.IsHProfile[from] = Schema.BeamResult.IsHProfile[to];
            newSchema.BeamResult.LengthsHProfile[from] = Schema.BeamResult.LengthsHProfile[to];
            newSchema.BeamResult.AllowDeflectHProfiles[from] = Schema.BeamResult.AllowDeflectHProfiles[to];
            newSchema.BracketsDB[from] = Schema.BracketsDB[to];
            newSchema.BeamResult.IsWeightBrackets[from] = Schema.BeamResult.IsWeightBrackets[to];
            newSchema.BeamResult.IsMainBrackets[from] = Schema.BeamResult.IsMainBrackets[to];
            newSchema.BracketRivetCount[from] = Schema.BracketRivetCount[to];
            newSchema.HProfileRivetCount[from] = Schema.HProfileRivetCount[to];
            newSchema.Ankers[from] = Schema.Ankers[to];
            
            // If the warning check fails, the selection, the optimizer and the undo history are
            // all left unchanged.
            if (!warningService.CheckWeightBracketPos(this, newSchema))
            {
                return;
            }

            // The selection moves to the bracket's new row so that a repeated click keeps moving
            // the same bracket.
            dgvBrackets.CurrentCell = dgvBrackets[0, to];
            ReloadOptimizer();
            undoManager.Execute(new SchemaEditorCmd(this, newSchema, -1));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // optimizeManager is disposed even when disposing is false, and only if it exists.
            optimizeManager?.Dispose();
            base.Dispose(disposing);
        }
        #endregion
    }
}
