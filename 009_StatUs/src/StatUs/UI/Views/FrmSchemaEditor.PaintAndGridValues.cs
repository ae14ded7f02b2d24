/*
 * Builds the colours and displayed values of the schema editor's result grids for brackets,
 * anchors, insets and vertical and horizontal profiles. PaintDgvBrackets and PaintDgvAnkers walk
 * every row and colour cells by column position. The insets grid is coloured per cell in its
 * CellFormatting handler. The vertical-profile, horizontal-profile and bracket grids get their
 * values from CellValueNeeded handlers, which the DataGridView raises whenever it needs a cell's
 * content. Each load shown is the maximum over all entries of ress, Schema.Results or reactRess,
 * compared with a limit from the schema's database records.
 */
namespace StatUs.UI.Views {
    using MelteRio;
    using MelteRio.Adapters;
    using MelteRio.Data;
    using MelteRio.Properties;
    using MelteRio.Services;
    using StatUs.UI.Services;
    using System;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    public partial class FrmSchemaEditor : Form, ISchemaEditor, ISchemaEditorBase {
        /// <summary>
        /// Colours one bracket row per schema bracket; grid rows past BracketCount are left as they
        /// are. The counter i walks the columns left to right, so each colour depends on column
        /// order: adding or moving a grid column shifts every later colour.
        /// </summary>
        private void PaintDgvBrackets() {
            var dgv = this.dgvBrackets;

            for (int row = 0; row < dgv.RowCount; row++) {
                if (row > Schema.BracketCount - 1) {
                    continue;
                }

                int i = 0;

                var bracketDB = Schema.BracketsDB[row];
                var bracket = Schema.BracketsDatas[row];
                // C# evaluates left to right, so the first index expression uses i = 0 and the
                // second uses i = 1. The chained assignment therefore greys columns 0 and 1.
                dgv[i++, row].Style.BackColor = dgv[i++, row].Style.BackColor = greyColor;
                dgv[i++, row].Style.BackColor = Schema.IsWeightBrackets(row) ? Color.DeepSkyBlue : greyColor;
                // Column 3 is skipped, so this method never sets its colour.
                i++;
                double Nz = ress.Max(r => r.BracketResults[row].WeightForce);
                dgv[i++, row].Style.BackColor = painter.GetColorByLoad(Nz, 0, 1, LoadMode.Force);
                double Ny = ress.Max(r => r.BracketResults[row].WindForce);
                if (MxNy.HasFlag(MxNyMode.Ny) || MxNy.HasFlag(MxNyMode.NyConsole)) {
                    // The limit is the smaller of the two that pass No(0), as picked by MinOrZero.
                    // For example, NyMax 3.5 and NyConsoleMax 0 leave only 3.5, so nyMax is 3.5.
                    double nyMax = new[] { bracket.NyMax, bracket.NyConsoleMax }
                    .Where(ny => ny.No(0))
                    .MinOrZero();
                    dgv[i++, row].Style.BackColor = painter.GetColorByLoad(Ny, 0, nyMax, LoadMode.Force, true);
                } else {
                    dgv[i++, row].Style.BackColor = painter.GetColorByLoad(Ny, 0, 2, LoadMode.Force);
                }

                bool isMoment = bracket.MxMax > 0;
                double mx = ress.Max(r => r.BracketResults[row].MomentXConsole2);
                // When the bracket has no positive MxMax, a fixed range of 0 to 0.2 is used
                // instead, and the final flag is false.
                dgv[i++, row].Style.BackColor = painter.GetColorByLoad(mx, 0, (isMoment ? bracket.MxMax : 0.2), LoadMode.Bracket, isMoment);
                double mxny = ress.Max(r => r.BracketResults[row].MxNy);
                dgv[i++, row].Style.BackColor = painter.GetColorByLoad(mxny, 0, 1, LoadMode.Bracket, true);
                // With equal console resistances, one colour against the larger stress is enough.
                // Otherwise the console with the higher stress-to-resistance ratio is coloured.
                // For example, stress1 180 with R1 200 gives 0.9, and stress2 200 with R2 250
                // gives 0.8, so console 1 is coloured against R1 * k_work.
                if (bracketDB.R2.Is(bracketDB.R1)) {
                    double stress = ress.Max(r => Math.Max(r.BracketResults[row].StressConsole1Max, r.BracketResults[row].StressConsole2Max));
                    dgv[i++, row].Style.BackColor = painter.GetColorByLoad(stress, 0, bracketDB.R2 * k_work, LoadMode.Bracket, true);
                } else {
                    double stress1 = ress.Max(r => r.BracketResults[row].StressConsole1Max);
                    double stress2 = ress.Max(r => r.BracketResults[row].StressConsole2Max);
                    if (stress1 / bracketDB.R1 > stress2 / bracketDB.R2) {
                        dgv[i++, row].Style.BackColor = painter.GetColorByLoad(stress1, 0, bracketDB.R1 * k_work, LoadMode.Bracket, true);
                    } else {
                        dgv[i++, row].Style.BackColor = painter.GetColorByLoad(stress2, 0, bracketDB.R2 * k_work, LoadMode.Bracket, true);
                    }
                }
                double heel = ress.Max(r => r.BracketResults[row].StressHeelMax);
                dgv[i++, row].Style.BackColor = painter.GetColorByLoad(heel, 0, bracketDB.R_heel * k_work, LoadMode.Bracket, true);
                double deflect = ress.Max(r => r.BracketResults[row].Deflect);
                dgv[i++, row].Style.BackColor = painter.GetColorByLoad(deflect, 0, bracket.AllowDeflectBracket, LoadMode.Deflect, true);

                // The selection highlight is applied after all load colours are set.
                painter.PaintSelection(dgv.Rows[row]);
            }
        }

        /// <summary>
        /// Colours anchor rows the same positional way and uses the bracket count as the row limit.
        /// AnkersWind may be null, in which case ankerWind is null and the wind cell falls back to
        /// the fixed limit.
        /// </summary>
        private void PaintDgvAnkers() {
            var dgv = this.dgvAnkers;
            var beamRes = Schema.BeamResult;

            for (int row = 0; row < dgv.RowCount; row++) {
                if (row > Schema.BracketCount - 1) {
                    continue;
                }

                int i = 0;

                var anker = Schema.Ankers[row];
                var ankerWind = Schema.AnkersWind?[row];

                dgv[i++, row].Style.BackColor = greyColor;
                dgv[i++, row].Style.BackColor = greyColor;
                dgv[i++, row].Style.BackColor = greyColor;
                dgv[i++, row].Style.BackColor = greyColor;
                double Nz = ress.Max(r => r.BracketResults[row].WeightForce);
                dgv[i++, row].Style.BackColor = painter.GetColorByLoad(Nz, 0, 1, LoadMode.Force);
                double Ny = ress.Max(r => r.BracketResults[row].WindForce);
                dgv[i++, row].Style.BackColor = painter.GetColorByLoad(Ny, 0, 2, LoadMode.Force);
                double force = ress.Max(r => r.BracketResults[row].AnkerForceYMax);
                // The anchor's own ForceMax is the limit only when the anchor exists and its
                // ForceMax is positive. Otherwise the force is scaled against 0 to 6 without the
                // final flag.
                if (anker != null && anker.ForceMax > 0) dgv[i++, row].Style.BackColor = painter.GetColorByLoad(force, 0, anker.ForceMax, LoadMode.Force, true);
                else dgv[i++, row].Style.BackColor = painter.GetColorByLoad(force, 0, 6, LoadMode.Force);
                dgv[i++, row].Style.BackColor = greyColor;
                // The wind-anchor column always takes its slot. It is grey for rows that
                // IsWindAnker rejects, so the rivet columns that follow stay in place.
                if (Schema.IsWindAnker(row)) {
                    double forceWind = ress.Max(r => r.BracketResults[row].AnkerForceYWind);
                    if (ankerWind != null && ankerWind.ForceMax > 0) dgv[i++, row].Style.BackColor = painter.GetColorByLoad(forceWind, 0, ankerWind.ForceMax, LoadMode.Force, true);
                    else dgv[i++, row].Style.BackColor = painter.GetColorByLoad(forceWind, 0, 6, LoadMode.Force);
                } else dgv[i++, row].Style.BackColor = greyColor;
                // The six rivet columns are coloured only when the row has a rivet. Without one,
                // those cells keep whatever colour they had before.
                if (Schema.GetRivet(row) is var rivet && rivet != null) {
                    dgv[i++, row].Style.BackColor = greyColor;
                    dgv[i++, row].Style.BackColor = painter.GetColorByLoad(Schema.BracketRivetCount[row], 0, 8, LoadMode.Force);
                    double forceShear = ress.Max(r => r.BracketRivetResults[row].ForceShear);
                    dgv[i++, row].Style.BackColor = painter.GetColorByLoad(forceShear, 0, rivet.ForceMaxShear, LoadMode.Force, true);
                    double forceCrumple = ress.Max(r => r.BracketRivetResults[row].StressСrumple);
                    // Crumpling is checked against the Rrp of the horizontal profile when the beam
                    // result marks this row as a horizontal profile, and against the vertical
                    // profile's Rrp otherwise.
                    var prifile = beamRes.IsHProfile[row] ? Schema.HProfilesDB[row] : Schema.VProfilesDB[row];
                    dgv[i++, row].Style.BackColor = painter.GetColorByLoad(forceCrumple, 0, prifile.Rrp, LoadMode.Stress, true);
                    double forceTensile = ress.Max(r => r.BracketRivetResults[row].ForceTensile);
                    dgv[i++, row].Style.BackColor = painter.GetColorByLoad(forceTensile, 0, rivet.ForceMaxTensile, LoadMode.Force, true);
                    double forcePercent = ress.Max(r => r.BracketRivetResults[row].ForceShearAndTensilePercent);
                    dgv[i++, row].Style.BackColor = painter.GetColorByLoad(forcePercent, 0, 1, LoadMode.Stress, true);
                }

                painter.PaintSelection(dgv.Rows[row]);
            }
        }

        /// <summary>
        /// Sets colour and font while each insets cell is being formatted, for rows that have an
        /// InsetsDB entry. An index mismatch between the grid and the results raises
        /// ArgumentOutOfRangeException, which is caught silently and leaves the cell unformatted.
        /// Any other exception goes to Error.
        /// </summary>
        private void dgvInsets_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e) {
            try {
                if (e.RowIndex > Schema.InsetsDB.Length - 1) return;
                int pos = e.RowIndex;
                var col = ((DataGridView)sender).Columns[e.ColumnIndex];
                if (col == colInsetPos) {
                    e.CellStyle.BackColor = greyColor;
                    // Positions that are not automatic are shown in bold, on top of the grey
                    // background.
                    if (!Schema.InsetsDB[pos].IsAuto) {
                        e.CellStyle.Font = new Font(e.CellStyle.Font, FontStyle.Bold);
                    }
                }
                if (col == colInsetZ) {
                    e.CellStyle.BackColor = Color.White;
                }
                if (col == colInsetName) {
                    e.CellStyle.BackColor = greyColor;
                }
                if (col == colInsetIsWeight) {
                    e.CellStyle.BackColor = Schema.InsetsDB[pos].IsWeight ? Color.DeepSkyBlue : greyColor;
                }
                if (col == colInsetMoment) {
                    double Mx = Schema.Results.Max(r => r.InsetResults[pos].MomentWindMax);
                    // The wind moment is scaled against a fixed range of 0 to 0.5.
                    e.CellStyle.BackColor = painter.GetColorByLoad(Mx, 0, 0.5, LoadMode.Force);
                }
                if (col == colInsetStress) {
                    double stress = Schema.Results.Max(r => r.InsetResults[pos].StressMax);
                    e.CellStyle.BackColor = painter.GetColorByLoad(stress, 0, Schema.InsetsDB[pos].R, LoadMode.Stress, true);
                }
                painter.PaintSelection(e);
            } catch (ArgumentOutOfRangeException) { } catch (Exception ex) { Error(ex); }
        }

        /// <summary>
        /// Supplies vertical-profile values for rows that have a VProfilesDB entry. Every column is
        /// matched against the requested one in turn, so at most one value is set per call.
        /// </summary>
        private void dgvVProfile_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e) {
            try {
                if (e.RowIndex > Schema.VProfilesDB.Length - 1) return;
                var commonData = Schema.BeamDB;
                int pos = e.RowIndex;
                if (commonData.Spans[pos].Is(0) && e.ColumnIndex != 0) return; // пустые ячейки для Макроса
                var col = ((DataGridView)sender).Columns[e.ColumnIndex];
                // SpanPos formats the position using IsShort.
                if (col == colVpPos) e.Value = commonData.SpanPos(pos, IsShort);
                if (col == colVpSpan) e.Value = commonData.Spans[pos];
                if (col == colVpName) e.Value = Schema.VProfilesDB[pos]?.Name;
                if (col == colVpNz) e.Value = Schema.Results.Max(r => r.VProfileResults[pos].WeightForce);
                if (col == colVpMoment) e.Value = Schema.Results.Max(r => r.VProfileResults[pos].MomemtMax);
                if (col == colVpStress) {
                    double stress = Schema.Results.Max(r => r.VProfileResults[pos].StressMax);
                    e.Value = GetCheckingStress(stress, Schema.VProfilesDB[pos]?.R);
                }
                if (col == colVpDeflect) {
                    // Outside the FEM mode, a console span gets a fixed text instead of a
                    // deflection number.
                    if (!IsFem && Schema.BeamDB.IsConsole(pos)) {
                        e.Value = "Не известно (нужен расчёт по МКЭ)";
                    } else {
                        double deflect = Schema.Results.Max(r => r.VProfileResults[pos].DeflectMax);
                        // The allowed deflection becomes 0 for console spans when the schema has
                        // many beams and its settings ignore console deflection. Otherwise it is
                        // the span's entry in AllowDeflectVProfiles.
                        double minAllow = Schema.CommonData.IsManyBeam && Schema.CommonData.SettingsCalculation.IgnoreDeflectConsoleInManyBeam && commonData.IsConsole(pos)
                        ? 0
                        : Schema.BeamResult.AllowDeflectVProfiles[pos];
                        e.Value = GetCheckingValue(deflect, minAllow);
                    }
                }
            } catch (ArgumentOutOfRangeException) { } catch (Exception ex) { Error(ex); }
        }

        /// <summary>
        /// Supplies horizontal-profile values. The position column is filled for every bracket row,
        /// but the remaining columns are filled only when IsHProfile marks the row.
        /// </summary>
        private void dgvHProfile_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e) {
            try {
                int pos = e.RowIndex;
                if (pos > Schema.BracketCount - 1) return;
                var common = Schema.BeamDB;
                var result = Schema.BeamResult;
                RivetDB rivet = Schema.GetRivet(pos);
                var col = ((DataGridView)sender).Columns[e.ColumnIndex];
                if (col == colHpPos) e.Value = common.BracketPos(pos, IsShort);
                if (!result.IsHProfile[pos]) {
                    return;
                }
                if (col == colHpName) e.Value = Schema.HProfilesDB[pos].Name;
                if (col == colHpLength) {
                    int count = Schema.HProfilesSpanCounts[pos];
                    // Span counts above 5 are shown as ∞. For example, a count of 3 and a length
                    // of 1.2 give "3 x 1.2", and a count of 7 gives "∞ x 1.2".
                    string countStr = count > 5 ? "∞" : count.ToString();
                    double length = Schema.BeamResult.LengthsHProfile[pos];
                    e.Value = $"{countStr} x {length}";
                    // The tooltip and text colour are written onto the cell itself while its value
                    // is being requested, so they are refreshed every time the cell is redrawn.
                    dgvHProfile[e.ColumnIndex, pos].ToolTipText = $"{countStr} {StringMethods.GetCount(count, "пролёт")} по {length} метра";
                    dgvHProfile[e.ColumnIndex, pos].Style.ForeColor = dgvHProfile[e.ColumnIndex, pos].Style.SelectionForeColor = Schema.BeamResult.IsHProfile[pos] ? Color.Black : Color.Gray;
                }

                // A HProfileDBNull entry shows only the position, name and length.
                if (Schema.HProfilesDB[pos] is HProfileDBNull) {
                    return;
                }

                if (col == colHpNz) {
                    // Vertical force is left blank for brackets that IsWeightBrackets rejects.
                    if (!Schema.IsWeightBrackets(pos)) return;
                    e.Value = reactRess.Select(r => r[pos].VertHProfile).Max();
                }
                if (col == colHpNy) {
                    e.Value = reactRess.Select(r => r[pos].HorHProfile).Max();
                }
                if (col == colHpStress) {
                    double stress = ress.Max(r => r.HProfileResults[pos].StressMax);
                    e.Value = GetCheckingStress(stress, Schema.HProfilesDB[pos].R);
                }
                if (col == colHpDeflectWeight) {
                    double deflect = ress.Max(r => r.HProfileResults[pos].DeflectWeight);
                    e.Value = GetCheckingValue(deflect, result.AllowDeflectHProfiles[pos]);
                }
                if (col == colHpDeflectWind) {
                    double deflect = ress.Max(r => r.HProfileResults[pos].DeflectWindMax);
                    e.Value = GetCheckingValue(deflect, result.AllowDeflectHProfiles[pos]);
                }
                if (col == colHpRivet) e.Value = rivet?.Name;
                if (col == colHpRivetCount) e.Value = Schema.HProfileRivetCount[pos];
                if (col == colHpRivetShear) {
                    double force = ress.Max(r => r.HProfileRivetResults[pos].ForceShear);
                    e.Value = GetCheckingValue(force, rivet?.ForceMaxShear);
                }
                if (col == colHpRivetCrumple) {
                    double stress = ress.Max(r => r.HProfileRivetResults[pos].StressСrumple);
                    // When the schema has vertical profiles, the rivet bears on the vertical
                    // profile, so its Rrp is the limit; otherwise the horizontal profile's Rrp is
                    // used.
                    double allow = Schema.CommonData.HasVProfile ? Schema.VProfilesDB[pos].Rrp : Schema.HProfilesDB[pos].Rrp;
                    e.Value = GetCheckingValue(stress, allow);
                }
                if (col == colHpRivetTensile) {
                    double force = ress.Max(r => r.HProfileRivetResults[pos].ForceTensile);
                    e.Value = GetCheckingValue(force, rivet?.ForceMaxTensile);
                }
                if (col == colHpRivetPercent) {
                    double percent = ress.Max(r => r.HProfileRivetResults[pos].ForceShearAndTensilePercent);
                    // The combined ratio is turned into a percentage, rounded to one decimal and
                    // checked against 100. For example, 0.8734 becomes 87.3.
                    e.Value = GetCheckingValue(Math.Round(percent * 100, 1), 100);
                }
            } catch (ArgumentOutOfRangeException) { } catch (Exception ex) { Error(ex); }
        }

        /// <summary>
        /// Supplies bracket values for rows below BracketCount, reading the database record and the
        /// bracket data at the same index.
        /// </summary>
        private void dgvBrackets_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e) {
            try {
                int pos = e.RowIndex;
                if (e.RowIndex > Schema.BracketCount - 1) return;
                var common = Schema.CommonData;
                var commonData = Schema.BeamDB;
                var bracketDB = Schema.BracketsDB[pos];
                var bracket = Schema.BracketsDatas[pos];
                var s = ((DataGridView)sender).Columns[e.ColumnIndex];
                if (s == colBracketPos) e.Value = commonData.BracketPos(pos, IsShort);
                if (s == colBracketName) e.Value = bracketDB.FullName;
                if (s == colBracketIsWeight) e.Value = Schema.IsWeightBrackets(pos);
                // The optimal-bracket text comes from optimizeManager for this row and schema.
                if (s == colBracketOptimal) e.Value = optimizeManager.GetText(pos, Schema);
                if (s == colBracketNz) {
                    // Vertical force stays blank for brackets that IsWeightBrackets rejects, just
                    // as in the horizontal-profile grid.
                    if (!Schema.IsWeightBrackets(pos)) return;
                    e.Value = ress.Max(r => r.BracketResults[pos].WeightForce);
                }
                if (s == colBracketNy) {
                    double force = ress.Max(r => r.BracketResults[pos].WindForce);
                    if (MxNy.HasFlag(MxNyMode.Ny) || MxNy.HasFlag(MxNyMode.NyConsole)) {
                        // The limit is chosen exactly as in PaintDgvBrackets, so the text and the
                        // cell colour use the same limit.
                        double nyMax = new[] { bracket.NyMax, bracket.NyConsoleMax }
                        .Where(ny => ny.No(0))
                        .MinOrZero();
                        e.Value = GetCheckingValue(force, nyMax);
                    } else {
                        e.Value = force;
                    }
                }
                if (s == colBracketMxMax) {
                    if (!Schema.IsWeightBrackets(pos)) return;
                    // Both the moment and its limit are multiplied by 1000 for display. For
                    // example, 0.15 against an MxMax of 0.2 is shown as 150 against 200.
                    double force = ress.Max(r => r.BracketResults[pos].MomentXConsole2) * 1000;
                    if (bracket.MxMax > 0) {
                        e.Value = GetCheckingValue(force, bracket.MxMax * 1000);
                    } else {
                        e.Value = force;
                    }
                }
                if (s == colBracketMxNyMax) {
                    // The column stays empty unless the bracket has a positive MxMax or NyMax.
                    if (bracket.MxMax <= 0 && bracket.NyMax <= 0) return;
                    // The ratio is shown as a percentage, so 0.42 becomes "42%".
                    double mxNy = ress.Max(r => r.BracketResults[pos].MxNy) * 100;
                    e.Value = $"{mxNy}%";
                }
                if (s == colBracketStressConsole) {
                    double stress1 = ress.Max(r => r.BracketResults[pos].StressConsole1Max);
                    double stress2 = ress.Max(r => r.BracketResults[pos].StressConsole2Max);
                    // A single combined stress against the loaded console's resistance is shown when either console has zero
                    // stress or both resistances match; otherwise both are shown as "console1
                    // (console2)".
                    if (stress1.Is(0) || stress2.Is(0) || bracketDB.R2.Is(bracketDB.R1)) {
                        double stress = ress.Max(r => Math.Max(r.BracketResults[pos].StressConsole1Max, r.BracketResults[pos].StressConsole2Max));
                        // R1 is the limit only when console 2 has no stress and console 1 has
                        // some. Every other case uses R2. For example, stress1 150 and stress2 0
                        // are checked against R1.
                        e.Value = GetCheckingStress(stress, stress2.Is(0) && stress1.No(0) ? bracketDB.R1 : bracketDB.R2);
                    } else {
                        string s1 = GetCheckingStress(stress1, bracketDB.R1);
                        string s2 = GetCheckingStress(stress2, bracketDB.R2);
                        e.Value = $"{s1} ({s2})";
                    }
                }
                if (s == colBracketStressHeel) {
                    double stress = ress.Max(r => r.BracketResults[pos].StressHeelMax);
                    // Heel stress is checked against the record's own R_heel resistance.
                    e.Value = GetCheckingStress(stress, bracketDB.R_heel);
                }
                if (s == colBracketDeflect) {
                    double deflect = ress.Max(r => r.BracketResults[pos].Deflect);
                    // Deflection is checked against the bracket's AllowDeflectBracket, the same
                    // limit used for the cell colour.
                    e.Value = GetCheckingValue(deflect, bracket.AllowDeflectBracket);
                }
            } catch (ArgumentOutOfRangeException) { } catch (Exception ex) { Error(ex); }
        }
    }
}
