/*
 * Refreshes the top-beam editor's rivet input, result grids, menu buttons and notation label from
 * the current schema, and turns user actions into undoable commands. The Rebuild methods read
 * TopSchema, TopData and cData. RebuildResults fills topRess, the filtered result set that
 * RebuildRivetsResult and the CellFormatting and CellValueNeeded handlers then read row by row, so
 * it must run first for the grids to match the active ice, seismic and FEM filters. The grids only
 * get their row counts here; cell text and colours come through the CellValueNeeded and
 * CellFormatting handlers. Selection handlers build a new beam with SchemaRebuilder or create a
 * command, and pass it to undoManager.Execute rather than editing state directly.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using MelteRio.BL.Calculators;
using MelteRio.Data;
using MelteRio.Services;
using StatUs.UI.Controls;
using StatUs.UI.Services;
using StatUs.UI.UndoRedo.Commands.CommonData;
using StatUs.UI.UndoRedo.Commands.Top;

namespace StatUs.UI.Views;

public partial class FrmTopSchemaEditor : Form, ITopSchemaEditor, ISchemaEditorBase
{
    void RebuildRivetsInput()
    {
        // Rivet input appears only when a rivet type is chosen and the editor is not in FrmSlicing
        // mode.
        var  visible = TopData.RivetDB != null &&  topMode != TopMode.FrmSlicing;
        if(visible)
        {
            // Rows and tooltips are rebuilt only when the row count differs from the rivet
            // database count; each cell in row i gets the text of rivet i.
            if (dgvRivetTopInput.RowCount != model.AllDBStorage.RivetsDB.Count)
            {
                dgvRivetTopInput.RowCount = model.AllDBStorage.RivetsDB.Count;
                for (int i = 0; i < model.AllDBStorage.RivetsDB.Count; i++)
                    foreach (DataGridViewCell cell in dgvRivetTopInput.Rows[i].Cells)
                        cell.ToolTipText = model.AllDBStorage.RivetsDB[i].Text;
            }
            dgvRivetTopInput.SetAutoHeight();
            dgvRivetTopInput.Invalidate();
            // NumericUpDown throws ArgumentOutOfRangeException when the assigned value lies
            // outside its Minimum..Maximum range.
            nudRivetTopCount.Value = TopData.RivetCount;
        }
        // Visibility is set after the branch so the controls are hidden as well when visible is
        // false.
        nudRivetTopCount.Visible = lbRivetTopCount.Visible = btRivetTopInput.Visible = visible;
        // The grid also needs the expand button to be opened, so a collapsed button keeps it
        // hidden even when rivets apply.
        dgvRivetTopInput.Visible = visible && btRivetTopInput.Opened;
    }
    void RebuildResults()
    {
        if (TopSchema is null) return;
        // A result stays only if all three filter sets contain its ice, seismic and FEM flags; the
        // grids and rivet button read only these.
        topRess = TopSchema.Results
            .Where(r => IsIce.Contains(r.IsIce))
            .Where(r => IsSeismic.Contains(r.IsSeismic))
            .Where(r => IsFem.Contains(r.IsFem))
            .ToArray();
        // Vertical columns (Fz, Mz, shear, crumple) need weight load on a non-ceiling; horizontal
        // ones (Fy, My, tensile) need wind or a ceiling, so a ceiling shows only the horizontal
        // set.
        colPrFz.Visible = colPrMz.Visible = colRivetShear.Visible = colRivetCrumple.Visible = TopData.IsWeight && !cData.IsCeiling;
        colPrFy.Visible = colPrMy.Visible = colRivetTensile.Visible = TopData.IsWind || cData.IsCeiling;
    }
    void RebuildMenu()
    {
        // Визуальный вид
        btCalcType.Visible = btMaximize.Visible = btCenter.Visible = btPeriod.Visible = btSeismic.Visible = btIsShowValues.Visible = TopSchema != null;
        // The zone button also needs wind load and wind data that has an angle zone.
        btZone.Visible = TopSchema is not null && TopData.IsWind && cData.WindData.HasAngleZone;
        if (TopSchema is null) return;

        CalcParamsPanelService.RebuildSeismic(cData, IsSeismic, btSeismic, btYesAndNoSeismic, btVertAndHorSeismic, btHorSeismic, btVertSeismic, btNoSeismic);
        CalcParamsPanelService.RebuildIce(cData, IsIce, btPeriod, btSummerWinter, btSummer, btWinter);
        // In slicing mode the calculation-type button is disabled, and its tooltip says only
        // formula calculation is available.
        if (topMode == TopMode.FrmSlicing)
        {
            btCalcType.Enabled = false;
            btCalcType.ToolTipText = "В выбранном режиме доступен только расчёт по формулам";
        }
        CalcParamsPanelService.RebuildFemFormula(IsFem, btCalcType, btFemFormula, btFormula, btFem);
        CalcParamsPanelService.RebuildZone(TopSchema, btZone, btNormZone, btAngleZone);
    }
    void RebuildNotation()
    {
        // Внешний вид
        lbNotation.Visible = TopSchema != null;

        if (TopSchema is null) return;


        //цена балки
        lbNotation.Text
            = TopSchema.ProfileDB.Text
            + " "
            + TopSchema.BeamDB.Notation
            + " цена: " + TopSchema.PriceText;

        // The label background comes from the painter's correctness colour for the whole schema.
        lbNotation.BackColor = painter.GetColorByCorrect(TopSchema);
    }
    void RebuildProfileResult()
    {
        if (TopSchema == null) return;
        // The button shows the worst of the three utilisation percentages; e.g. stress 60, weight
        // deflection 85 and wind deflection 40 give 85 on the 0..100 scale.
        double percent = Math.Max(Math.Max(TopSchema.StressPercent, TopSchema.DeflectWeightPercent), TopSchema.DeflectWindPercent);
        btProfile.BackColor = painter.GetColorByLoad(percent, 0, 100, LoadMode.Stress, true);

        if (dgvProfileResults.RowCount != TopSchema.BeamDB.SpanCountFull)
        {
            // Clearing to zero before resizing recreates every row, so a row hidden earlier as a
            // console (say the old last row when 3 rows grow to 4) does not stay hidden in the
            // middle.
            dgvProfileResults.RowCount = 0;
            dgvProfileResults.RowCount = TopSchema.BeamDB.SpanCountFull;
        }
        // The first and last rows are consoles; each shows only when the beam has that console and
        // its span is longer than zero.
        dgvProfileResults.Rows[0].Visible = TopSchema.BeamDB.IsConsole1 && TopSchema.BeamDB.Spans[0] > 0;
        dgvProfileResults.Rows[^1].Visible = TopSchema.BeamDB.IsConsole2 && TopSchema.BeamDB.Spans[^1] > 0;
        dgvProfileResults.Invalidate();
        dgvProfileResults.SetAutoHeight();
    }
    void RebuildRivetsResult()
    {
        if (TopSchema is null) return;
        if (TopSchema.RivetDB is null) return;
        if (dgvRivetResults.RowCount != TopSchema.BracketCount)
        {
            dgvRivetResults.RowCount = 0;
            dgvRivetResults.RowCount = TopSchema.BracketCount;
        }
        dgvRivetResults.Invalidate();

        // The highest utilisation ratio over all filtered results and brackets: shear over maximum
        // shear, tensile over maximum tensile, crumple stress over Rrp; ratios 0.4, 0.9 and 0.7
        // give 0.9 on the 0..1 scale.
        double percent = topRess.SelectMany(r => r.RivetResults).Max(r =>
        Math.Max(r.ForceShear / TopSchema.RivetDB.ForceMaxShear, Math.Max(r.ForceTensile / TopSchema.RivetDB.ForceMaxTensile, r.StressСrumple / TopSchema.ProfileDB.Rrp)));
        btRivets.BackColor = painter.GetColorByLoad(percent, 0, 1, LoadMode.Force, true);
        dgvRivetResults.SetAutoHeight();
    }

    #region Validation
    /// <summary>
    /// Each cell is coloured by its worst value across topRess against a limit;
    /// ArgumentOutOfRangeException is swallowed and leaves the cell unstyled, while other
    /// exceptions go to Error.
    /// </summary>
    void dgvProfileResults_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
    {
        try
        {
            var beam = TopSchema.BeamDB;
            int row = e.RowIndex;
            var col = ((DataGridView)sender).Columns[e.ColumnIndex];
            // One entry per filtered result for this row, so each column shows the maximum over
            // all load cases.
            TopSpanResults[] spans = topRess.Select(r => r.SpanResults[row]).ToArray();

            // The number column and zero-length spans are tested first and painted grey, so a zero
            // span never gets load colouring.
            if (col == colPrNum || MathMethods.Is(beam.Spans[row], 0))
            {
                e.CellStyle.BackColor = greyColor;
            }
            else if (col == colPrSpan)
            {
                // Span length is coloured on the range 0..3.
                e.CellStyle.BackColor = painter.GetColorByLoad(beam.Spans[row], 0, 3, LoadMode.Force);
            }
            else if (col == colPrMz)
            {
                double value = spans.Max(r => Math.Max(r.MomentVert, r.MomentVert_OnSpan));
                e.CellStyle.BackColor = painter.GetColorByLoad(value, 0, 0.5, LoadMode.Force);
            }
            else if (col == colPrMy)
            {
                // Horizontal moment takes the largest of four variants for each result, then the
                // largest over all results.
                double value = spans.Max(r => new[] { r.MomentHor, r.MomentHor_OnSpan, r.MomentHor_Plus, r.MomentHor_OnSpanPlus }.Max());
                e.CellStyle.BackColor = painter.GetColorByLoad(value, 0, 0.5, LoadMode.Force);
            }
            else if (col == colPrStress)
            {
                double value = spans.Max(r => new[] { r.Stress, r.Stress_OnSpan, r.Stress_Plus, r.Stress_OnSpanPlus }.Max());
                // Stress is compared with the profile's R as the upper limit.
                e.CellStyle.BackColor = painter.GetColorByLoad(value, 0, TopSchema.ProfileDB.R, LoadMode.Stress, true);
            }
            else if (col == colPrFz)
            {
                double value = spans.Max(r => r.DeflectVert);
                // Deflections are compared with the allowed deflection stored for the same row.
                e.CellStyle.BackColor = painter.GetColorByLoad(value, 0, TopSchema.AllowDeflects[row], LoadMode.Deflect, true);
            }
            else if (col == colPrFy)
            {
                double value = spans.Max(r => new[] { r.DeflectHor, r.DeflectHor_Plus }.Max());
                e.CellStyle.BackColor = painter.GetColorByLoad(value, 0, TopSchema.AllowDeflects[row], LoadMode.Deflect, true);
            }

            // Selection is painted after the background so it shows over the load colour.
            painter.PaintSelection(e);
        }
        catch (ArgumentOutOfRangeException)
        {
        }
        catch (System.Exception ex)
        {
            Error(ex);
        }
    }
    void dgvRivetResults_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
    {
        // Without a rivet type nothing is coloured; rows beyond the bracket count are skipped
        // below.
        if (TopSchema.RivetDB is null) return;
        try
        {
            int row = e.RowIndex;
            if (row >= TopSchema.BracketCount) return;
            var col = ((DataGridView)sender).Columns[e.ColumnIndex];
            RivetResult[] spans = topRess.Select(r => r.RivetResults[row]).ToArray();

            var rivetDB = TopSchema.RivetDB;
            // Separate ifs rather than else-if; shear and crumple are coloured only under weight
            // load, and tensile only under wind.
            if (col == colRivetNum) e.CellStyle.BackColor = greyColor;
            if (col == colRivetShear && TopData.IsWeight)
            {
                double value = spans.Max(r => r.ForceShear);
                e.CellStyle.BackColor = painter.GetColorByLoad(value, 0, rivetDB.ForceMaxShear, LoadMode.Force, true);
            }
            if (col == colRivetCrumple && TopData.IsWeight)
            {
                double value = spans.Max(r => r.StressСrumple);
                e.CellStyle.BackColor = painter.GetColorByLoad(value, 0, TopSchema.ProfileDB.Rrp, LoadMode.Force, true);
            }
            if (col == colRivetTensile && TopData.IsWind)
            {
                double value = spans.Max(r => r.ForceTensile);
                e.CellStyle.BackColor = painter.GetColorByLoad(value, 0, rivetDB.ForceMaxTensile, LoadMode.Force, true);
            }

            painter.PaintSelection(e);
        }
        catch (ArgumentOutOfRangeException)
        {
        }
        catch (System.Exception ex)
        {
            Error(ex);
        }
    }
    #endregion Validation

    #region Input/Output
    void dgvProfile_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
    {
        try
        {
            int row = e.RowIndex;
            // Rows past the full span count are left empty.
            if (e.RowIndex > TopSchema.BeamDB.SpanCountFull - 1) return;
            var beam = TopSchema.BeamDB;

            var col = ((DataGridView)sender).Columns[e.ColumnIndex];
            // Zero-length spans show only their number column.
            if (MathMethods.Is(beam.Spans[row], 0) && col != colPrNum) return;
            TopSpanResults[] spans = topRess.Select(r => r.SpanResults[row]).ToArray();

            if (col == colPrNum) e.Value = beam.SpanPos(row, true);
            if (col == colPrSpan) e.Value = beam.Spans[row];
            // Mz gets a value only under weight load; the if/else chain below is separate from
            // these checks.
            if (col == colPrMz && TopData.IsWeight)
            {
                e.Value = spans.Max(r => Math.Max(r.MomentVert, r.MomentVert_OnSpan));
            }
            if (col == colPrMy)
            {
                e.Value = spans.Max(r => new[] { r.MomentHor, r.MomentHor_OnSpan, r.MomentHor_Plus, r.MomentHor_OnSpanPlus }.Max());
            }
            else if (col == colPrStress)
            {
                e.Value = spans.Max(r => new[] { r.Stress, r.Stress_OnSpan, r.Stress_Plus, r.Stress_OnSpanPlus }.Max());
            }
            else if (col == colPrFz)
            {
                // Console deflection cannot be found by formulas, so without FEM the cell shows a
                // message instead of a number. When FEM results are included, the value is shown.
                if (IsFem == IsNo<Fem>.No && TopSchema.BeamDB.IsConsole(row)) e.Value = "Не известно (нужен расчёт по МКЭ)";
                else
                {
                    double value = spans.Max(r => r.DeflectVert);
                    double max = TopSchema.AllowDeflects[row];
                    // The value is shown next to its allowed deflection, as formatted by
                    // GetCheckingValue.
                    e.Value = GetCheckingValue(value, max);
                }
            }
            else if (col == colPrFy)
            {
                // Same console rule as for vertical deflection.
                if (IsFem == IsNo<Fem>.No && TopSchema.BeamDB.IsConsole(row)) e.Value = "Не известно (нужен расчёт по МКЭ)";
                else
                {
                    double value = spans.Max(r => new[] { r.DeflectHor, r.DeflectHor_Plus }.Max());
                    double max = TopSchema.AllowDeflects[row];
                    e.Value = GetCheckingValue(value, max);
                }
            }
        }
        catch (ArgumentOutOfRangeException)
        {
        }
        catch (System.Exception ex)
        {
            Error(ex);
        }
    }
    void dgvRivets_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
    {
        try
        {
            int row = e.RowIndex;
            // Values are supplied only when the grid row count already equals the bracket count
            // set by RebuildRivetsResult.
            if (dgvRivetResults.RowCount != TopSchema.BracketCount) return;
            var rivetDB = TopSchema.RivetDB;
            var col=((DataGridView)sender).Columns[e.ColumnIndex];
            RivetResult[] spans = topRess.Select(r => r.RivetResults[row]).ToArray();
            // Bracket label comes from BeamDB's bracket position.
            if (col == colRivetNum) e.Value = BeamDB.BracketPos(row, true);
            if (col == colRivetShear)
            {
                double value = spans.Max(r => r.ForceShear);
                e.Value = GetCheckingValue(value, rivetDB.ForceMaxShear);
            }
            if (col == colRivetCrumple)
            {
                double value = spans.Max(r => r.StressСrumple);
                e.Value = GetCheckingValue(value, TopSchema.ProfileDB.Rrp);
            }
            if (col == colRivetTensile) {
                double value = spans.Max(r => r.ForceTensile);
                e.Value = GetCheckingValue(value, rivetDB.ForceMaxTensile);
            }
        }
        catch (ArgumentOutOfRangeException)
        {
        }
        catch (System.Exception ex)
        {
            Error(ex);
        }
    }
    #endregion Input/Output

    #region OutputData
    /// <summary>
    /// A null limit becomes 0 through GetValueOrDefault, so a null or zero limit returns just the
    /// value; otherwise e.g. 12.5 and 10 give "12.5 &gt; 10", and equal values use '≤'.
    /// </summary>
    string? GetCheckingValue(double value, double? max)
    {
        if (MathMethods.Is(max.GetValueOrDefault(), 0)) return value.ToString();
        return $"{value} {(value > max ? '>' : '≤')} {max}";
    }
    #endregion OutputData

    #region Selection
    void Editor_AddingConsole1(object? sender, EventArgs e)
    {
        try
        {
            // SchemaRebuilder returns a new beam, which BeamCmd applies through the undo manager
            // so the change can be undone; the console-size warning runs after the command.
            BeamDB beam = new SchemaRebuilder().AddConsole1(BeamDB);
            undoManager.Execute(new BeamCmd(this, beam));

            StatUs.UI.Services.WarningService.ShowConsoleSizeBySpanCount(this, TopSchema.BeamDB);
        }
        catch (System.Exception ex)
        {
            Error(ex);
        }
    }
    void Editor_AddingConsole2(object? sender, EventArgs e)
    {
        try
        {
            BeamDB beam = new SchemaRebuilder().AddConsole2(BeamDB);
            undoManager.Execute(new BeamCmd(this,beam));

            StatUs.UI.Services.WarningService.ShowConsoleSizeBySpanCount(this, TopSchema.BeamDB);
        }
        catch (System.Exception ex)
        {
            Error(ex);
        }
    }
    void Editor_RemovingConsole1(object? sender, EventArgs e)
    {
        try
        {
            BeamDB beam = new SchemaRebuilder().RemoveConsole1(BeamDB);
            undoManager.Execute(new BeamCmd(this,beam));
        }
        catch (System.Exception ex)
        {
            Error(ex);
        }
    }
    void Editor_RemovingConsole2(object? sender, EventArgs e)
    {
        try
        {
            BeamDB beam = new SchemaRebuilder().RemoveConsole2(BeamDB);
            undoManager.Execute(new BeamCmd(this, beam));
        }
        catch (System.Exception ex)
        {
            Error(ex);
        }
    }
    void Editor_ZeroingConsole1(object? sender, EventArgs e)
    {
        try
        {
            BeamDB beam = new SchemaRebuilder().ZeroingConsole1(BeamDB);
            undoManager.Execute(new BeamCmd(this,beam));
        }
        catch (System.Exception ex)
        {
            Error(ex);
        }
    }
    void Editor_ZeroingConsole2(object? sender, EventArgs e)
    {
        BeamDB beam = new SchemaRebuilder().ZeroingConsole2(BeamDB);
        undoManager.Execute(new BeamCmd(this,beam));
    }
    void Editor_ChangingSpanCount(int spanCount)
    {
        try
        {
            // SpanCount is written to TopData first, and the rebuilt beam uses it together with
            // TopData.Length.
            TopData.SpanCount = spanCount;
            BeamDB beam = new SchemaRebuilder().ChangeSpanCount(BeamDB, TopData.SpanCount, TopData.Length);
            undoManager.Execute(new BeamCmd(this,beam));

            StatUs.UI.Services.WarningService.ShowConsoleSizeBySpanCount(this, TopSchema.BeamDB);
        }
        catch (System.Exception ex)
        {
            Error(ex);
        }
    }
    void BtFemFormula_Click(object? sender, EventArgs e)
    {
        try
        {
            // Each FEM/formula button returns when its mode is already active, so no extra command
            // goes on the undo stack; (true, true) selects both, (true, false) formula only,
            // (false, true) FEM only.
            if (IsFem == IsNo<Fem>.YesAndNo) return;
            undoManager.Execute(new FemFormulaCmd(true, true,cData));
        }
        catch (System.Exception ex)
        {
            Error(ex);
        }
    }
    void btFormula_Click(object? sender, EventArgs e)
    {
        try
        {
            if (IsFem == IsNo<Fem>.No) return;
            undoManager.Execute(new FemFormulaCmd(true, false,cData));
        }
        catch (System.Exception ex)
        {
            Error(ex);
        }
    }
    void btFem_Click(object? sender, EventArgs e)
    {
        try
        {
            if (IsFem == IsNo<Fem>.Is) return;
            undoManager.Execute(new FemFormulaCmd(false, true,cData));
        }
        catch (System.Exception ex)
        {
            Error(ex);
        }
    }
    void btIsCeiling_Click(object? sender, EventArgs e)
    {
        try
        {
            var value = cData.IsCeiling;
            // Flips the ceiling flag through a command so it can be undone.
            undoManager.Execute(new IsCeilingCmd(cData, !value));
        }
        catch (System.Exception ex)
        {
            Error(ex);
        }
    }
    void BtNormZone_Click(object? sender, EventArgs e)
    {
        try
        {
            // Choosing the zone that is already active issues no command.
            if (TopSchema.WindZone == WindZone.Norm) return;
            undoManager.Execute(new WindZoneCmd(this, WindZone.Norm));
        }
        catch (System.Exception ex)
        {
            Error(ex);
        }
    }
    void BtAngleZone_Click(object? sender, EventArgs e)
    {
        try
        {
            if (TopSchema.WindZone == WindZone.Angle) return;
            undoManager.Execute(new WindZoneCmd(this, WindZone.Angle));
        }
        catch (System.Exception ex)
        {
            Error(ex);
        }
    }
    void cbMaterials_SelectedIndexChanged(object? sender, EventArgs e)
    {
        // While updating is set the selection change is ignored, so no command is issued.
        if (updating) return;
        try
        {
            SelectMaterial(cbAlloySetTop.SelectedIndex);
        }
        catch (System.Exception ex)
        {
            Error(ex);
        }
    }
    void dgvMaterials_CellContentClick(object? sender, DataGridViewCellEventArgs e)
    {
        // Only clicks in the first column select a material.
        if (e.ColumnIndex != 0) return;
        try
        {
            SelectMaterial(e.RowIndex);
        }
        catch (System.Exception ex)
        {
            Error(ex);
        }
    }
    void SelectMaterial(int pos)
    {
        var mater = ModelTop.AlloyTopSetsDBView[pos];
        // Choosing the current set does nothing; the null-conditional compare also returns when
        // both ids are null.
        if (TopData.AlloyTopSetDB?.Id == mater?.Id) return;

        // The new alloy set is applied through a command so it can be undone.
        var acctionElseInd = new TopAlloySetCmd(TopData, mater);
        undoManager.Execute(acctionElseInd);
    }

    void cbProfile_SelectedIndexChanged(object? sender, EventArgs e)
    {
        if (updating) return;
        try
        {
            SelectProfile(cbTopProfile.SelectedIndex);
        }
        catch (System.Exception ex)
        {
            Error(ex);
        }
    }

    void dgvTopProfiles_CellContentClick(object? sender, DataGridViewCellEventArgs e)
    {
        if (e.ColumnIndex != 0) return;
        try
        {
            SelectProfile(e.RowIndex);
            // EndEdit commits the clicked cell's pending edit after the profile is selected.
            dgvTopProfiles.EndEdit();
        }
        catch (System.Exception ex)
        {
            Error(ex);
        }
    }
    #endregion Selection
}
