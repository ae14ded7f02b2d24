/*
 * Refreshes the schema editor's bracket, anchor, profile and density grids and colours their cells
 * by load. RebuildAnkers fills each anchor row's combo lists and read-only flags, sets tooltips,
 * tints btAnkers by the worst anchor load ratio and then calls PaintDgvAnkers. RebuildRivets and
 * RebuildDensity show or hide column groups and panels. Profile cells are coloured on demand in
 * CellFormatting handlers, while bracket and anchor cells get fixed styles. Each colour takes the
 * maximum of a quantity over every result in ress (or reactRess) and passes it to
 * painter.GetColorByLoad with a limit, so these methods need at least one result, as Max throws on
 * an empty sequence.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MelteRio.BL.Calculators;
using MelteRio.Controls.FButton;
using MelteRio.Data;
using MelteRio.Services;
using MelteRio.Settings;
using StatUs.UI.Services;
using static System.Math;

namespace StatUs.UI.Views
{
    public partial class SchemaEditorForm : Form, ISchemaEditor
    {
        #region Листинг
        /// <summary>
        /// Rebuilds the anchor grid after the schema changes: row count, per-row choice lists,
        /// editability, column visibility, the summary button colour and the tooltips. It ends with
        /// a full repaint through PaintDgvAnkers.
        /// </summary>
        private void RebuildAnkers()
        {
            // The row count is changed only when it differs from the schema's bracket count, so an
            // unchanged schema keeps its existing rows.
            if(dgvAnkers.RowCount != Schema.BracketCount)
                dgvAnkers.RowCount = Schema.BracketCount;
            // Each row's combo cell gets its own list because the bracket list depends on the row: weight
            // brackets choose from brackets1, the others from brackets2. The columns' cells are kept here
            // and below: a cell set in another's place is inserted before it under Mono, which shifts the
            // row's other cells a column on (the wall column then edited the bracket column's empty cell).
            for(var i = 0; i < Schema.BracketCount; i++)
                ((DataGridViewComboBoxCell)dgvAnkers[colBracketsInDgvAnker.Index, i]).DataSource =
                    (Schema.IsWeightBrackets(i) ? brackets1 : brackets2).Select(br => br.FullName).ToArray();
            // Forces a repaint so the cells pick up their new lists.
            dgvAnkers.Invalidate();
            foreach(DataGridViewRow row in dgvAnkers.Rows)
            {
                // A row's anchor choices are built only when it already has an anchor, because its
                // wall type picks the list.
                if(Schema.Ankers[row.Index] != null)
                {
                    var wall = Schema.Ankers[row.Index].WallText;
                    // The list joins catalogue anchors for the same wall with anchors already used
                    // in the schema on that wall; the set drops duplicates. Example: catalogue
                    // entries "A" and "B" for wall X plus a schema anchor "C" on X give A, B, C.
                    var set = new HashSet<string>(ankers.Where(a => a.WallText == wall).Select(a => a.ForceText));
                    foreach(var anker in Schema.Ankers)
                        if(anker != null && anker.WallText == wall)
                            set.Add(anker.ForceText);
                    ((DataGridViewComboBoxCell)row.Cells[colAnkerText.Index]).DataSource = set.ToArray();
                    // Reopens the cell for editing, as an earlier rebuild may have locked it when
                    // the row had no anchor.
                    row.Cells[colAnkerText.Index].ReadOnly = false;
                    // The wind anchor column is editable only for wind anchors. Other rows get a
                    // read-only cell with no list, so no wind choice can be made for them.
                    var isWind = Schema.IsWindAnker(row.Index);
                    ((DataGridViewComboBoxCell)row.Cells[colAnkerWindText.Index]).DataSource = isWind ? set.ToArray() : null;
                    row.Cells[colAnkerWindText.Index].ReadOnly = !isWind;
                }
                else
                {
                    // A row with no anchor has nothing to choose from, so both anchor columns
                    // become read-only cells with no list.
                    ((DataGridViewComboBoxCell)row.Cells[colAnkerText.Index]).DataSource = null;
                    ((DataGridViewComboBoxCell)row.Cells[colAnkerWindText.Index]).DataSource = null;
                    row.Cells[colAnkerText.Index].ReadOnly = row.Cells[colAnkerWindText.Index].ReadOnly = true;
                }
                // The rivet column tooltip shows the rivet frame's name, or is cleared when there
                // is no frame.
                dgvAnkers[colRivetBrackets.Index, row.Index].ToolTipText = Schema.RivetFrame?.Name;
            }
            // Both wind anchor columns are shown only when the schema has any wind anchor.
            colAnkerWindText.Visible = colAnkerWindValue.Visible = Schema.AreWindAnkers();
            // If any result's rivet bracket percentage is over 100, the button is coloured with a
            // ratio of 2 against a limit of 1, whatever the anchors carry.
            if(ress.Max(r => r.Summary.RivetBracketsPercent) > 100)
                btAnkers.BackColor = painter.GetColorByLoad(2, 0, 1, LoadMode.Force, true);
            else
            {
                // ratio keeps the worst force-to-capacity ratio over all anchors; f records
                // whether any anchor had a positive ForceMax and is passed on to the painter.
                // Without a capacity the force is divided by a fixed 6. Example: force 3 on an
                // anchor with ForceMax 4 gives 0.75, while force 3 with no capacity gives 0.5, so
                // ratio becomes 0.75.
                double ratio = 0; var f = false;
                for(var i = 0; i < Schema.BracketCount; i++)
                {
                    var nMax = ress.Max(r => r.BracketResults[i].AnkerForceYMax);
                    if(Schema.Ankers[i] != null && Schema.Ankers[i].ForceMax > 0)
                    {
                        ratio = Max(nMax / Schema.Ankers[i].ForceMax, ratio);
                        f = true;
                    }
                    else
                        ratio = Max(nMax / 6, ratio);
                    // Wind anchors are checked the same way against their own capacity in
                    // AnkersWind.
                    if(Schema.IsWindAnker(i))
                    {
                        var nMaxWind = ress.Max(r => r.BracketResults[i].AnkerForceYWind);
                        if(Schema.AnkersWind[i] != null && Schema.AnkersWind[i].ForceMax > 0)
                        {
                            ratio = Max(nMaxWind / Schema.AnkersWind[i].ForceMax, ratio);
                            f = true;
                        }
                        else
                            ratio = Max(nMaxWind / 6, ratio);
                    }
                }
                // The same divisor of 6 is used in PaintDgvAnkers, so the button and the anchor
                // cells give the same colour for the same load.
                btAnkers.BackColor = painter.GetColorByLoad(ratio, 0, 1, LoadMode.Force, f);
            }
            // Indexes Schema.Ankers and BracketsDB by row of dgvBrackets, so that grid's row count
            // must not exceed the schema's bracket count.
            for(var i = 0; i < dgvBrackets.RowCount; i++)
            {
                var an = Schema.Ankers[i];
                dgvBrackets[1, i].ToolTipText = dgvAnkers[1, i].ToolTipText = "Кронштейн: " + Schema.BracketsDB[i].Text + "\n" +
                                                                              "Крепление " + Schema.BracketsDB[i].AnkerTextFull(an) + ".";
            }
            // Colours are repainted last, after the lists and read-only flags are set.
            PaintDgvAnkers();
        }

        /// <summary>
        /// Shows the rivet columns needed by the schema's brackets: v1 for shear, which also shows
        /// the crumple column, and v2 for tensile. A bracket on an H-profile is checked through its
        /// H-profile force modes, any other through the plain modes, and either the weight or the
        /// wind mode is enough.
        /// </summary>
        private void RebuildRivets()
        {
            var isFrame = Schema.RivetFrame != null;
            var v1 = false;
            var v2 = false;
            // With no rivet frame both flags stay false and all three rivet columns are hidden.
            if(isFrame)
                for(var i = 0; i < Schema.BracketCount; i++)
                    if(Schema.BeamResult.IsHProfile[i])
                    {
                        if(Schema.BracketsDB[i].RivetWeightHProfileForceMode == ForceMode.Shear ||
                           Schema.BracketsDB[i].RivetWindHProfileForceMode == ForceMode.Shear)
                            v1 = true;
                        if(Schema.BracketsDB[i].RivetWeightHProfileForceMode == ForceMode.Tensile ||
                           Schema.BracketsDB[i].RivetWindHProfileForceMode == ForceMode.Tensile)
                            v2 = true;
                    }
                    else
                    {
                        if(Schema.BracketsDB[i].RivetWeightForceMode == ForceMode.Shear ||
                           Schema.BracketsDB[i].RivetWindForceMode == ForceMode.Shear)
                            v1 = true;
                        if(Schema.BracketsDB[i].RivetWeightForceMode == ForceMode.Tensile ||
                           Schema.BracketsDB[i].RivetWindForceMode == ForceMode.Tensile)
                            v2 = true;
                    }
            colRivetBracketsShear.Visible = colRivetBracketsCrumple.Visible = v1;
            colRivetBracketsTensile.Visible = v2;
        }

        /// <summary>
        /// Recomputes and shows the density table, or hides its title and grid when the density
        /// setting is off or the edition is below Professional.
        /// </summary>
        private void RebuildDensity()
        {
            if(!Settings<SettingsCommon>.Instance.IsDensityVisible ||
               Settings<SettingsGlobal>.Instance.Edition < Edition.Professional)
            {
                pnDensityTitle.Visible = dgvDensity.Visible = false;
                return;
            }
            density = new DensityCalculator().Calculate(Schema);
            // When the count changes it is first set to 0, so all rows are created again instead
            // of old rows being kept and only trimmed or appended.
            if(dgvDensity.RowCount != density.Count)
            {
                dgvDensity.RowCount = 0;
                dgvDensity.RowCount = density.Count;
            }
            dgvDensity.Invalidate();
            // Height follows the new row count.
            DgvMethods.SetAutoHeight(dgvDensity);
        }
        #endregion

        #region Отрисовка
        /// <summary>
        /// Colours one V-profile cell each time the grid formats it. Number and mark columns and
        /// rows whose span is 0 are grey; each other column compares its largest result over all
        /// load cases with its own limit.
        /// </summary>
        private void dgvVProfile_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                var r = e.RowIndex;
                if(r > Schema.VProfilesDB.Length) return;
                var beam = Schema.BeamDB;
                var dgv = (DataGridView)sender;
                var col = dgv.Columns[e.ColumnIndex];
                if(col == colVpNum || col == colVpMark || beam.Spans[r].Is(0))
                    e.CellStyle.BackColor = greyColor;
                else if(col == colVpSpan)
                    e.CellStyle.BackColor = painter.GetColorByLoad(beam.Spans[r], 0, 3, LoadMode.Force);
                else if(col == colVpNz)
                {
                    var nMax = ress.Max(res => res.VProfileResults[r].WeightForce);
                    e.CellStyle.BackColor = painter.GetColorByLoad(nMax, 0, 1);
                }
                else if(col == colVpMoment)
                {
                    // The moment colour uses the larger of the two stored moments, MomemtMax and
                    // MomemtMax_Plus, for each result.
                    var mMax = ress.Max(res => Max(res.VProfileResults[r].MomemtMax, res.VProfileResults[r].MomemtMax_Plus));
                    e.CellStyle.BackColor = painter.GetColorByLoad(mMax, 0, 0.5);
                }
                else if(col == colVpStress)
                {
                    var sMax = ress.Max(res => res.VProfileResults[r].StressMax);
                    // The stress limit is the profile's R scaled by k_work.
                    e.CellStyle.BackColor = painter.GetColorByLoad(sMax, 0, Schema.VProfilesDB[r].R * k_work, LoadMode.Stress, true);
                }
                else if(col == colVpDeflect)
                {
                    var fMax = ress.Max(res => res.VProfileResults[r].DeflectMax);
                    // In a many-beam schema with the setting that ignores console deflection, a
                    // console span still gets a colour, but false is passed as the painter's last
                    // argument.
                    var exceptConsole = Schema.CommonData.IsManyBeam && Schema.CommonData.SettingsCalculation.IgnoreDeflectConsoleInManyBeam && beam.IsConsole(r);
                    e.CellStyle.BackColor = painter.GetColorByLoad(fMax, 0, Schema.BeamResult.AllowDeflectVProfiles[r], LoadMode.Deflect, !exceptConsole);
                }
                // Selection is painted after the load colour, so it is applied over it.
                painter.PaintSelection(e);
            }
            catch(Exception exc)
            {
                // Exceptions are passed to Error instead of escaping the formatting event.
                Error(exc);
            }
        }

        /// <summary>
        /// Colours one H-profile cell on demand. Rows without an H-profile are grey in every
        /// column, as are the number, name and rivet columns.
        /// </summary>
        private void dgvHProfile_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                var r = e.RowIndex;
                if(r > Schema.BracketCount) return;
                var dgv = (DataGridView)sender;
                var col = dgv.Columns[e.ColumnIndex];
                if(!Schema.BeamResult.IsHProfile[r])
                    e.CellStyle.BackColor = greyColor;
                else if(col == colHpNum || col == colHpName || col == colHpRivet)
                    e.CellStyle.BackColor = greyColor;
                else if(col == colHpLength)
                    e.CellStyle.BackColor = painter.GetColorByLoad(Schema.BeamResult.LengthsHProfile[r], 0, 1.2);
                else if(col == colHpNz)
                {
                    // Force columns read the reaction results, one array per load case indexed by
                    // row, not ress.
                    var nMax = reactRess.Max(res => res[r].VertHProfile);
                    e.CellStyle.BackColor = painter.GetColorByLoad(nMax, 0, 1);
                }
                else if(col == colHpNy)
                {
                    var nMax = reactRess.Max(res => res[r].HorHProfile);
                    e.CellStyle.BackColor = painter.GetColorByLoad(nMax, 0, 1);
                }
                else if(col == colHpStress)
                {
                    var sMax = ress.Max(res => res.HProfileResults[r].StressMax);
                    e.CellStyle.BackColor = painter.GetColorByLoad(sMax, 0, Schema.HProfilesDB[r].R * k_work, LoadMode.HProfile, true);
                }
                else if(col == colHpDeflectWeight)
                {
                    var fMax = ress.Max(res => res.HProfileResults[r].DeflectWeight);
                    e.CellStyle.BackColor = painter.GetColorByLoad(fMax, 0, Schema.BeamResult.AllowDeflectHProfiles[r], LoadMode.Deflect, true);
                }
                else if(col == colHpDeflectWind)
                {
                    var fMax = ress.Max(res => res.HProfileResults[r].DeflectWind);
                    e.CellStyle.BackColor = painter.GetColorByLoad(fMax, 0, Schema.BeamResult.AllowDeflectHProfiles[r], LoadMode.Deflect, true);
                }
                else if(isVProfile && Schema.RivetFrame != null)
                {
                    if(col == colHpRivetCount)
                        e.CellStyle.BackColor = painter.GetColorByLoad(Schema.HProfileRivetCount[r], 0, 8);
                    else if(col == colHpRivetShear)
                    {
                        var nMax = ress.Max(res => res.HProfileRivetResults[r].ForceShear);
                        e.CellStyle.BackColor = painter.GetColorByLoad(nMax, 0, Schema.RivetFrame.ForceMaxShear, LoadMode.Force, true);
                    }
                    else if(col == colHpRivetCrumple)
                    {
                        var sMax = ress.Max(res => res.HProfileRivetResults[r].StressСrumple);
                        // Crumple stress is measured against the profile's Rrp.
                        var allow = (isVProfile ? Schema.VProfilesDB[r] : Schema.HProfilesDB[r]).Rrp;
                        e.CellStyle.BackColor = painter.GetColorByLoad(sMax, 0, allow, LoadMode.Stress, true);
                    }
                    else if(col == colHpRivetTensile)
                    {
                        var nMax = ress.Max(res => res.HProfileRivetResults[r].ForceTensile);
                        e.CellStyle.BackColor = painter.GetColorByLoad(nMax, 0, Schema.RivetFrame.ForceMaxTensile, LoadMode.Force, true);
                    }
                    else if(col == colHpRivetPercent)
                    {
                        var percent = ress.Max(res => res.HProfileRivetResults[r].ForceShearAndTensilePercent);
                        e.CellStyle.BackColor = painter.GetColorByLoad(percent, 0, 1, LoadMode.Stress, true);
                    }
                }
                painter.PaintSelection(e);
            }
            catch(Exception exc)
            {
                Error(exc);
            }
        }

        /// <summary>
        /// Sets fixed cell styles for every bracket row. The column counter c walks the grid's
        /// columns in order, so each step must match the column layout; adding or moving a column
        /// shifts every later colour.
        /// </summary>
        private void PaintDgvBrackets()
        {
            var dgv = dgvBrackets;
            for(var r = 0; r < dgv.RowCount; r++)
            {
                if(r > Schema.BracketCount) continue;
                var c = 0;
                var br = Schema.BracketsDB[r];
                var bd = Schema.BracketsDatas[r];
                // Left-to-right evaluation makes the two c++ read columns 0 and 1, both grey.
                dgv[c++, r].Style.BackColor = dgv[c++, r].Style.BackColor = greyColor;
                // Column 2 marks weight brackets in blue.
                dgv[c++, r].Style.BackColor = Schema.IsWeightBrackets(r) ? Color.DeepSkyBlue : greyColor;
                // Column 3 is skipped and keeps whatever style it has.
                c++;
                var n1Max = ress.Max(res => res.BracketResults[r].WeightForce);
                dgv[c++, r].Style.BackColor = painter.GetColorByLoad(n1Max, 0, 1);
                var n2Max = ress.Max(res => res.BracketResults[r].WindForce);
                dgv[c++, r].Style.BackColor = painter.GetColorByLoad(n2Max, 0, 2);
                // When the bracket data gives a positive MxMax it is the moment limit and the flag
                // is true; otherwise a fixed 0.2 is used with the flag false.
                var bendMax = bd.MxMax > 0;
                var mMax = ress.Max(res => res.BracketResults[r].MomentXConsole2);
                dgv[c++, r].Style.BackColor = painter.GetColorByLoad(mMax, 0, bendMax ? bd.MxMax : 0.2, LoadMode.Bracket, bendMax);
                var mMax1 = ress.Max(res => res.BracketResults[r].MxNy);
                dgv[c++, r].Style.BackColor = painter.GetColorByLoad(mMax1, 0, 1, LoadMode.Bracket, true);
                // With equal resistances of both consoles one combined maximum stress is used.
                // Otherwise the console with the higher stress-to-resistance ratio wins. Example:
                // s1 100 with R1 200 (0.5) and s2 90 with R2 150 (0.6) colour by s2 against R2
                // times k_work.
                if(br.R2.Is(br.R1))
                {
                    var sMax = ress.Max(res => Max(res.BracketResults[r].StressConsole1Max, res.BracketResults[r].StressConsole2Max));
                    dgv[c++, r].Style.BackColor = painter.GetColorByLoad(sMax, 0, br.R2 * k_work, LoadMode.Bracket, true);
                }
                else
                {
                    var s1Max = ress.Max(res => res.BracketResults[r].StressConsole1Max);
                    var s2Max = ress.Max(res => res.BracketResults[r].StressConsole2Max);
                    if(s1Max / br.R1 > s2Max / br.R2)
                        dgv[c++, r].Style.BackColor = painter.GetColorByLoad(s1Max, 0, br.R1 * k_work, LoadMode.Bracket, true);
                    else
                        dgv[c++, r].Style.BackColor = painter.GetColorByLoad(s2Max, 0, br.R2 * k_work, LoadMode.Bracket, true);
                }
                var sHeelMax = ress.Max(res => res.BracketResults[r].StressHeelMax);
                dgv[c++, r].Style.BackColor = painter.GetColorByLoad(sHeelMax, 0, br.R_heel * k_work, LoadMode.Bracket, true);
                var fMax = ress.Max(res => res.BracketResults[r].Deflect);
                // Deflection is compared with one schema-wide limit for all brackets.
                dgv[c++, r].Style.BackColor = painter.GetColorByLoad(fMax, 0, Schema.AllowDeflectBracket, LoadMode.Deflect, true);
                painter.PaintSelection(dgv.Rows[r]);
            }
        }

        /// <summary>
        /// Sets fixed cell styles for every anchor row, walking columns with the counter c like
        /// PaintDgvBrackets: four grey columns, weight and wind forces, anchor force, a grey
        /// column, wind anchor force, then the rivet columns when there is a frame.
        /// </summary>
        private void PaintDgvAnkers()
        {
            var dgv = dgvAnkers;
            var beam = Schema.BeamResult;
            for(var r = 0; r < dgv.RowCount; r++)
            {
                if(r > Schema.BracketCount) continue;
                var c = 0;
                var anker = Schema.Ankers[r];
                // With no wind anchor array anker1 is null and the wind cell falls back to the
                // divisor of 6.
                var anker1 = Schema.AnkersWind?[r];
                dgv[c++, r].Style.BackColor = greyColor;
                dgv[c++, r].Style.BackColor = greyColor;
                dgv[c++, r].Style.BackColor = greyColor;
                dgv[c++, r].Style.BackColor = greyColor;
                var n1Max = ress.Max(res => res.BracketResults[r].WeightForce);
                dgv[c++, r].Style.BackColor = painter.GetColorByLoad(n1Max, 0, 1);
                var n2Max = ress.Max(res => res.BracketResults[r].WindForce);
                dgv[c++, r].Style.BackColor = painter.GetColorByLoad(n2Max, 0, 2);
                var n3Max = ress.Max(res => res.BracketResults[r].AnkerForceYMax);
                // An anchor without a positive capacity is coloured against 6, as in the button
                // ratio in RebuildAnkers.
                if(anker != null && anker.ForceMax > 0)
                    dgv[c++, r].Style.BackColor = painter.GetColorByLoad(n3Max, 0, anker.ForceMax, LoadMode.Force, true);
                else
                    dgv[c++, r].Style.BackColor = painter.GetColorByLoad(n3Max, 0, 6);
                dgv[c++, r].Style.BackColor = greyColor;
                // Rows that are not wind anchors get a grey wind force cell, which keeps c in step
                // for the rivet columns.
                if(Schema.IsWindAnker(r))
                {
                    var n4Max = ress.Max(res => res.BracketResults[r].AnkerForceYWind);
                    if(anker1 != null && anker1.ForceMax > 0)
                        dgv[c++, r].Style.BackColor = painter.GetColorByLoad(n4Max, 0, anker1.ForceMax, LoadMode.Force, true);
                    else
                        dgv[c++, r].Style.BackColor = painter.GetColorByLoad(n4Max, 0, 6);
                }
                else
                    dgv[c++, r].Style.BackColor = greyColor;
                // Without a rivet frame the rivet columns are not styled here.
                if(Schema.RivetFrame != null)
                {
                    dgv[c++, r].Style.BackColor = greyColor;
                    dgv[c++, r].Style.BackColor = painter.GetColorByLoad(Schema.BracketRivetCount[r], 0, 8);
                    var nMax = ress.Max(res => res.BracketRivetResults[r].ForceShear);
                    dgv[c++, r].Style.BackColor = painter.GetColorByLoad(nMax, 0, Schema.RivetFrame.ForceMaxShear, LoadMode.Force, true);
                    var sMax = ress.Max(res => res.BracketRivetResults[r].StressСrumple);
                    // Crumple stress is limited by Rrp of the H-profile when the bracket sits on
                    // one, otherwise of the V-profile.
                    var allow = (beam.IsHProfile[r] ? Schema.HProfilesDB[r] : Schema.VProfilesDB[r]).Rrp;
                    dgv[c++, r].Style.BackColor = painter.GetColorByLoad(sMax, 0, allow, LoadMode.Stress, true);
                    var nMax1 = ress.Max(res => res.BracketRivetResults[r].ForceTensile);
                    dgv[c++, r].Style.BackColor = painter.GetColorByLoad(nMax1, 0, Schema.RivetFrame.ForceMaxTensile, LoadMode.Force, true);
                    var percent = ress.Max(res => res.BracketRivetResults[r].ForceShearAndTensilePercent);
                    dgv[c++, r].Style.BackColor = painter.GetColorByLoad(percent, 0, 1, LoadMode.Stress, true);
                }
                painter.PaintSelection(dgv.Rows[r]);
            }
        }
        #endregion
    }
}
