/*
 * Supplies the cell values for the virtual-mode DataGridViews of vertical profiles, horizontal
 * profiles, brackets, anchors and density, and colors the bracket and anchor grids by how heavily
 * each element is loaded. Nearly every figure is the maximum of one field taken over the `ress`
 * result collection (or `reactRess` for reactions) for one element index. That maximum is either
 * shown as it is or passed to GetCheckingValue, which compares it with a limit taken from the
 * element's catalogue entry. The paint methods walk the same column order as the matching
 * CellValueNeeded handlers, so a column added to one must be added to the other. The editor event
 * handlers each build a new schema with SchemaRebuilder or a deep copy, reload the optimizer and
 * apply the result through the undo manager.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MelteRio.Data;
using MelteRio.UI.Properties;
using MelteRio.UI.Services;
using MelteRio.Services;
using MelteRio.UI.UndoRedo;
using MelteRio.UI.UndoRedo.Commands;


namespace MelteRio.UI.Views
{
    public partial class SchemaEditorForm : Form, ISchemaEditor
    {
        /// <summary>
        /// Background color for columns that carry no load coloring, such as positions, names and
        /// text fields. It is also used for optional columns that do not apply to a row.
        /// </summary>
        private static readonly System.Drawing.Color greyColor;
        #region Paint methods

        /// <summary>
        /// Colors every row of dgvBrackets in the same column order that
        /// dgvBrackets_CellValueNeeded fills. Row index r selects BracketsDB[r], Ankers[r] and
        /// BracketResults[r] in each result, so all of these lists must have at least dgv.RowCount
        /// entries.
        /// </summary>
        private void PaintDgvBrackets()
        {
            var dgv = dgvBrackets;
            var res = Schema.BeamResult;
            for (int row = 0; row < dgv.RowCount; row++)
            {
                // Column cursor. Every c++ both addresses the current column and moves to the next
                // one, so the order of the statements below fixes which column receives which
                // color.
                int c = 0;
                var beam = Schema.BracketsDB[row];
                var anker = Schema.Ankers[row];

                // Стойки
                dgv[c++, row].Style.BackColor = dgv[c++, row].Style.BackColor = greyColor;

                // Тип нагрузки: ветер == вес снега(true == true)
                dgv[c++, row].Style.BackColor = res.IsWeightBrackets[row] ? System.Drawing.Color.DeepSkyBlue : greyColor;
                // Skips column 3, the optimizer text column, without changing its color, so the
                // weight force lands in column 4 as in the value handler.
                c++;
                // The worst case over all results in `ress` decides the color. The band passed to
                // the painter is 0..1 for weight force and 0..2 for wind force, with the last flag
                // false.
                var weightMax = ress.Max(r => r.BracketResults[row].WeightForce);
                dgv[c++, row].Style.BackColor = painter.GetColorByLoad(weightMax, 0, 1, LoadMode.Force, false);

                var windMax = ress.Max(r => r.BracketResults[row].WindForce);
                dgv[c++, row].Style.BackColor = painter.GetColorByLoad(windMax, 0, 2, LoadMode.Force, false);

                // Консоль

                bool isConsole = beam.MxMaxCalc > 0;

                // A bracket counts as a console when its catalogue MxMaxCalc is positive. The
                // moment is then colored against that limit with the flag set. Otherwise a fixed
                // band of 0..0.2 is used with the flag cleared.
                var mxMax = ress.Max(r => r.BracketResults[row].MomentXConsole);
                dgv[c++, row].Style.BackColor = painter.GetColorByLoad(mxMax, 0, isConsole ? beam.MxMaxCalc : 0.2, LoadMode.Bracket, isConsole);

                var mxNyMax = ress.Max(r => r.BracketResults[row].MxNy);
                dgv[c++, row].Style.BackColor = painter.GetColorByLoad(mxNyMax, 0, 1, LoadMode.Bracket, true);

                var stressConsole = ress.Max(r => r.BracketResults[row].StressConsoleMax);
                // Console stress is measured against the bracket's R. The next column measures
                // heel stress against R_heel, matching columns 8 and 9 of the value handler.
                dgv[c++, row].Style.BackColor = painter.GetColorByLoad(stressConsole, 0, beam.R, LoadMode.Bracket, true);

                var stressHeel = ress.Max(r => r.BracketResults[row].StressHeelMax);
                dgv[c++, row].Style.BackColor = painter.GetColorByLoad(stressHeel, 0, beam.R_heel, LoadMode.Bracket, true);

                var deflectBracket = ress.Max(r => r.BracketResults[row].Deflect);
                // Deflection uses one limit for the whole schema, AllowDeflectBracket, rather than
                // a value from the bracket's own catalogue entry.
                dgv[c++, row].Style.BackColor = painter.GetColorByLoad(
                    deflectBracket, 0,
                    Schema.AllowDeflectBracket, LoadMode.Deflect, true);


                // Selection painting runs after all the load colors for the row are set.
                painter.PaintSelection(dgv.Rows[row]);
            }
        }

        /// <summary>
        /// Colors dgvAnkers in the same column order that dgvAnkers_CellValueNeeded uses. Columns
        /// 0–3 hold position, bracket name, wall text and force text. The rivet columns 9–13 are
        /// touched only when the schema has a RivetFrame.
        /// </summary>
        private void PaintDgvAnkers()
        {
            var dgv = dgvAnkers;
            var res = Schema.BeamResult;
            for (int row = 0; row < dgv.RowCount; row++)
            {
                int c = 0;
                var anker = Schema.Ankers[row];
                // AnkersWind may be null, and the null-conditional index then gives a null wind
                // anchor for every row.
                var ankerWind = Schema.AnkersWind?[row];

                dgv[c++, row].Style.BackColor = greyColor;
                dgv[c++, row].Style.BackColor = greyColor;
                dgv[c++, row].Style.BackColor = greyColor;
                dgv[c++, row].Style.BackColor = greyColor;
                var weightMax = ress.Max(r => r.BracketResults[row].WeightForce);
                dgv[c++, row].Style.BackColor = painter.GetColorByLoad(weightMax, 0, 1, LoadMode.Force, false);
                var windMax = ress.Max(r => r.BracketResults[row].WindForce);
                dgv[c++, row].Style.BackColor = painter.GetColorByLoad(windMax, 0, 2, LoadMode.Force, false);

                // With a catalogue anchor whose ForceMax is positive, the anchor Y force is
                // colored against that limit with the flag set. Otherwise it falls back to a fixed
                // 0..6 band with the flag cleared. The wind anchor below follows the same rule.
                var ankerYMax = ress.Max(r => r.BracketResults[row].AnkerForceYMax);
                if (anker != null && anker.ForceMax > 0)
                {
                    dgv[c++, row].Style.BackColor =
                        painter.GetColorByLoad(ankerYMax, 0, anker.ForceMax, LoadMode.Force, true);
                }
                else
                {
                    dgv[c++, row].Style.BackColor =
                        painter.GetColorByLoad(ankerYMax, 0, 6, LoadMode.Force, false);

                }

                // Column 7 shows the wind anchor's force text and is always grey.
                dgv[c++, row].Style.BackColor = greyColor;


                // Column 8 is colored by load only for rows that IsWindAnker reports. Other rows
                // get grey, which keeps the column cursor in step either way.
                if (Schema.IsWindAnker(row))
                {
                    var ankYWindMax = ress.Max(r => r.BracketResults[row].AnkerForceYWind);
                    if (ankerWind != null && ankerWind.ForceMax > 0)
                    {
                        dgv[c++, row].Style.BackColor =
                            painter.GetColorByLoad(ankYWindMax, 0, ankerWind.ForceMax, LoadMode.Force, true);
                    }
                    else
                    {
                        dgv[c++, row].Style.BackColor =
                            painter.GetColorByLoad(ankYWindMax, 0, 6, LoadMode.Force, false);
                    }
                }
                else
                {
                    dgv[c++, row].Style.BackColor = greyColor;
                }

                // Rivet columns: the rivet name is grey, the count is colored on a 0..8 band, and
                // shear and tensile force are checked against RivetFrame limits. Crumple stress is
                // checked against the profile that holds the bracket.
                if (Schema.RivetFrame != null)
                {
                    dgv[c++, row].Style.BackColor = greyColor;
                    dgv[c++, row].Style.BackColor =
                        painter.GetColorByLoad(Schema.BracketRivetCount[row], 0, 8, LoadMode.Force, false);
                    var fShear = ress.Max(r => r.BracketRivetResults[row].ForceShear);
                    dgv[c++, row].Style.BackColor =
                        painter.GetColorByLoad(fShear, 0, Schema.RivetFrame.ForceMaxShear, LoadMode.Force, true);
                    var stress = ress.Max(r => r.BracketRivetResults[row].StressСrumple);
                    // IsHProfile decides whether the horizontal or the vertical profile at the
                    // same index supplies Rrp, the same choice the value handler makes for column
                    // 12.
                    var beam = (res.IsHProfile[row]) ? Schema.HProfilesDB[row] : Schema.VProfilesDB[row];
                    dgv[c++, row].Style.BackColor = painter.GetColorByLoad(stress, 0, beam.Rrp, LoadMode.Stress, true);

                    var forceTensile = ress.Max(r => r.BracketRivetResults[row].ForceTensile);
                    dgv[c++, row].Style.BackColor =
                        painter.GetColorByLoad(forceTensile, 0, Schema.RivetFrame.ForceMaxTensile, LoadMode.Force, true);
                }

                painter.PaintSelection(dgv.Rows[row]);
            }

        }
        #endregion

        #region Cell Value need

        /// <summary>
        /// Fills dgvVProfile, with one row per span. Column 0 is the span position, 1 the span
        /// length, 2 the profile name, 3 the weight force and 4 the largest moment. Columns 5 and 6
        /// show stress and deflection checks.
        /// </summary>
        private void dgvVProfile_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            // ArgumentOutOfRangeException is swallowed, so an index that is out of range leaves
            // the cell with whatever value was set. Every other exception goes to ReportException
            // instead of reaching the grid.
            try
            {
                int pos = e.RowIndex;
                // Rows beyond SpanCountFull get no value. The grid may have more rows than the
                // beam has spans.
                if (e.RowIndex > Schema.BeamDB.SpanCountFull - 1)
                {
                    return;
                }

                var beamDB = Schema.BeamDB;
                // A span of length zero shows only its position in column 0, and every other
                // column stays empty.
                if (beamDB.Spans[pos] == 0 && e.ColumnIndex != 0)
                {
                    return;
                }

                switch (e.ColumnIndex)
                {
                    case 0:
                        e.Value = beamDB.SpanPos(pos, isShort);
                        break;
                    case 1:
                        e.Value = beamDB.Spans[pos];
                        break;
                    case 2:
                        e.Value = Schema.VProfilesDB[pos]?.Name;
                        break;
                    case 3:
                        e.Value = ress.Max(r => r.VProfileResults[pos].WeightForce);
                        break;
                    case 4:
                        // For each result, MomemtMax and MomemtMax_Plus are compared first, and
                        // the largest of those per-result values is shown. Example: results (3, 5)
                        // and (4, 2) give 5 and 4, so the cell shows 5.
                        e.Value = ress.Max(r => Math.Max(r.VProfileResults[pos].MomemtMax, r.VProfileResults[pos].MomemtMax_Plus));
                        break;
                    case 5:
                        var stressMax = ress.Max(r => r.VProfileResults[pos].StressMax);
                        // A missing profile or a null R gives a limit of 0. GetCheckingValue then
                        // shows the bare stress without a comparison.
                        var stressMaxDb = Schema.VProfilesDB[pos]?.R ?? 0;
                        e.Value = GetCheckingValue(stressMax, stressMaxDb);

                        break;

                    case 6:
                        // Without FEM, a console span shows a fixed text in place of a deflection
                        // check. With FEM, the check runs for console spans too.
                        if (!IsFem && Schema.BeamDB.IsConsole(pos))
                        {
                            e.Value = "Не известно";
                            break;
                        }

                        var deflectMax = ress.Max(r => r.VProfileResults[pos].DeflectMax);
                        // The deflection limit comes from BeamResult.AllowDeflectVProfiles for
                        // this span, not from the profile catalogue.
                        var deflectMaxDb = Schema.BeamResult.AllowDeflectVProfiles[pos];
                        e.Value = GetCheckingValue(deflectMax, deflectMaxDb);
                        break;
                }
            }
            catch (ArgumentOutOfRangeException)
            {
            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }

        /// <summary>
        /// Fills dgvHProfile, with one row per bracket position. Rows whose position has no
        /// horizontal profile show only their position in column 0. Columns 8–12 describe the
        /// rivets joining the profile, using Schema.RivetFrame.
        /// </summary>
        private void dgvHProfile_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            try
            {
                int pos = e.RowIndex;

                // Rows at or beyond BracketCount get no value.
                if (pos > Schema.BracketCount - 1)
                {
                    return;
                }

                var beamDB = Schema.BeamDB;
                var res = Schema.BeamResult;
                // IsHProfile[pos] false stops every column except the position, so all the later
                // cases run only for real horizontal profiles.
                if (!res.IsHProfile[pos] && e.ColumnIndex != 0)
                {
                    return;
                }

                var rivetDb = Schema.RivetFrame;
                switch (e.ColumnIndex)
                {
                    case 0:
                        e.Value = beamDB.BracketPos(pos, isShort);
                        break;
                    case 1:
                        e.Value = Schema.HProfilesDB[pos].Name;
                        break;
                    case 2:
                        e.Value = Schema.BeamResult.LengthsHProfile[pos];
                        // ForeColor and SelectionForeColor are set to the same color, so the
                        // length text keeps its color while the row is selected.
                        dgvHProfile[e.ColumnIndex, pos].Style.ForeColor = dgvHProfile[e.ColumnIndex, pos].Style.SelectionForeColor =
                            Schema.BeamResult.IsHProfile[pos]
                                ? System.Drawing.Color.Black
                                : System.Drawing.Color.Gray;
                        break;
                    case 3:
                        // Reaction columns read from reactRess instead of ress, taking the largest
                        // weight reaction and, in column 4, the largest wind reaction.
                        e.Value = reactRess.Max(r => r.WeightHProfileReactions[pos]);
                        break;
                    case 4:
                        e.Value = reactRess.Max(r => r.WindHProfileReactions[pos]);
                        break;
                    case 5:
                    {
                        var maxStress = ress.Max(r => r.HProfileResults[pos].StressMax);
                        var limitStress = Schema.HProfilesDB[pos].R;

                        e.Value = GetCheckingValue(maxStress, limitStress);
                        break;
                    }
                    case 6:
                    {
                        var deflect = ress.Max(r => r.HProfileResults[pos].DeflectWeight);
                        // Weight deflection in column 6 and wind deflection in column 7 are both
                        // checked against the same AllowDeflectHProfiles entry.
                        var deflectLimit = res.AllowDeflectHProfiles[pos];
                        e.Value = GetCheckingValue(deflect, deflectLimit);
                        break;
                    }

                    case 7:
                    {
                        var deflect = ress.Max(r => r.HProfileResults[pos].DeflectWindMax);
                        var deflectLimit = res.AllowDeflectHProfiles[pos];
                        e.Value = GetCheckingValue(deflect, deflectLimit);
                        break;
                    }

                    case 8:
                        e.Value = rivetDb.Name;
                        break;
                    case 9:
                        e.Value = Schema.HProfileRivetCount[pos];
                        break;
                    case 10:
                    {
                        var rivetForce = ress.Max(r => r.HProfileRivetResults[pos].ForceShear);
                        var rivetForceMax = rivetDb.ForceMaxShear;

                        e.Value = GetCheckingValue(rivetForce, rivetForceMax);
                        break;
                    }

                    case 11:
                    {
                        var rivetForce = ress.Max(r => r.HProfileRivetResults[pos].ForceTensile);
                        var rivetForceMax = rivetDb.ForceMaxTensile;

                        e.Value = GetCheckingValue(rivetForce, rivetForceMax);
                        break;
                    }

                    case 12:
                    {
                        var rivetForce = ress.Max(r => r.HProfileRivetResults[pos].StressСrumple);
                        // The crumple stress limit Rrp comes from the vertical or the horizontal
                        // profile at this index, chosen by the form's isVProfile field.
                        var rivetForceMax = isVProfile
                            ? Schema.VProfilesDB[pos].Rrp
                            : Schema.HProfilesDB[pos].Rrp;

                        e.Value = GetCheckingValue(rivetForce, rivetForceMax);
                        break;
                    }
                }
            }
            catch (ArgumentOutOfRangeException)
            {
            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }

        /// <summary>
        /// Fills dgvBrackets, with one row per bracket. The column layout is the one
        /// PaintDgvBrackets colors, and the catalogue entry BracketsDB[pos] supplies the limits.
        /// Only the weight force, console moment and deflection columns are blank for brackets that
        /// IsWeightBrackets marks false; the other columns, including the Mx/Ny column, do not
        /// check that flag.
        /// </summary>
        private void dgvBrackets_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            try
            {
                int pos = e.RowIndex;
                if (e.RowIndex > Schema.BracketCount - 1)
                {
                    return;
                }

                var beamDB = Schema.BeamDB;
                var res = Schema.BeamResult;
                var db = Schema.BracketsDB[pos];
                var anker = Schema.Ankers[pos];
                switch (e.ColumnIndex)
                {
                    case 0:
                        e.Value = beamDB.BracketPos(pos, isShort);
                        break;
                    case 1:
                        e.Value = db.Name;
                        break;
                    case 2:
                        // Column 2 receives a bool, so it shows the weight-bracket flag.
                        e.Value = res.IsWeightBrackets[pos];
                        break;
                    case 3:
                        // Column 3 shows text produced by optimizeManager for this bracket and the
                        // current schema.
                        e.Value = optimizeManager.GetText(pos, Schema);
                        break;

                    // For a bracket that is not a weight bracket, column 4 breaks out early and
                    // leaves e.Value as it arrived.
                    case 4:
                        // Вес снега
                        if (!res.IsWeightBrackets[pos])
                        {
                            break;
                        }

                        // Normal Force Y(Ny)
                        e.Value = ress.Max(r => r.BracketResults[pos].WeightForce);
                        break;
                    case 5:
                        // Ветер
                        e.Value = ress.Max(r => r.BracketResults[pos].WindForce);
                        break;
                    case 6:
                        if (!res.IsWeightBrackets[pos])
                        {
                            e.Value = null;
                            break;
                        }

                        // Консоль
                        // Bending moment X(Mx)
                        var mxValue = ress.Max(r => r.BracketResults[pos].MomentXConsole) * 1000;
                        // The moment and its limit are both scaled by 1000 before formatting.
                        // Example: a moment of 0.5 with MxMaxCalc 0.25 shows "500 > 250". Without
                        // a positive MxMaxCalc, only the scaled value is shown.
                        if (db.MxMaxCalc > 0)
                        {
                            e.Value = GetCheckingValue(mxValue, db.MxMaxCalc * 1000);

                        }
                        else
                        {
                            e.Value = mxValue;
                        }
                        break;
                    case 7:
                        // The Mx/Ny column is filled only when both MxMaxCalc and NyMaxCalc are
                        // positive. Otherwise it is cleared to null.
                        if (!(db.MxMaxCalc > 0 && db.NyMaxCalc > 0))
                        {
                            e.Value = null;
                            break;
                        }

                        // Normal Force Y(Ny)/Bending moment X(Mx)/Колонна
                        var mxnx = ress.Max(r => r.BracketResults[pos].MxNy) * 100;
                        // MxNy is shown as a percentage. Example: a maximum MxNy of 0.5 becomes 50
                        // and shows "50%".
                        e.Value = $"{mxnx}%";
                        break;
                    case 8:
                        // Консоль
                        // Stress(s)
                        var stressConsoleValue = ress.Max(r => r.BracketResults[pos].StressConsoleMax);
                        e.Value = GetCheckingValue(stressConsoleValue, db.R);
                        break;
                    case 9:
                        // Пята
                        var stressHeelValue = ress.Max(r => r.BracketResults[pos].StressHeelMax);
                        e.Value = GetCheckingValue(stressHeelValue, db.R_heel);
                        break;
                    case 10:
                        if (!res.IsWeightBrackets[pos])
                        {
                            e.Value = null;
                            break;
                        }

                        // Deflect V
                        var deflectValue = ress.Max(r => r.BracketResults[pos].Deflect);
                        // Deflection is checked against the single schema-wide limit
                        // AllowDeflectBracket, which is also the limit PaintDgvBrackets uses.
                        e.Value = GetCheckingValue(deflectValue, Schema.AllowDeflectBracket);

                        break;
                }
            }
            catch (ArgumentOutOfRangeException)
            {
            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }

        /// <summary>
        /// Fills dgvAnkers, with one row per bracket. A null anchor at a position leaves its text
        /// columns empty, and its check column shows a bare number. Columns 7 and 8 apply only to
        /// wind-anchor rows, and 9–13 show rivet data from Schema.RivetFrame.
        /// </summary>
        private void dgvAnkers_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            try
            {
                if (e.RowIndex > Schema.BracketCount - 1)
                {
                    return;
                }

                int pos = e.RowIndex;
                var anker = Schema.Ankers[pos];
                var ankerWind = Schema.AnkersWind?[pos];
                switch (e.ColumnIndex)
                {
                    case 0:
                        e.Value = Schema.BeamDB.BracketPos(pos, isShort);
                        break;
                    case 1:
                        e.Value = Schema.BracketsDB[pos].Name;
                        break;
                    case 2:
                        if (anker != null)
                        {
                            e.Value = anker.WallText;
                        }

                        break;
                    case 3:
                        if (anker != null)
                        {
                            e.Value = anker.ForceText;
                        }

                        break;
                    case 4:
                        var forceY = ress.Max(r => r.BracketResults[pos].WeightForce);
                        // A maximum weight force of zero or less leaves the cell empty instead of
                        // showing 0.
                        if (forceY <= 0)
                        {
                            break;
                        }

                        e.Value = forceY;
                        break;
                    case 5:
                        e.Value = ress.Max(r => r.BracketResults[pos].WindForce);
                        break;

                    case 6:
                        var ankYMax = ress.Max(r => r.BracketResults[pos].AnkerForceYMax);
                        // anker?.ForceMax is null when there is no anchor here. GetCheckingValue
                        // then shows the force without a comparison.
                        e.Value = GetCheckingValue(ankYMax, anker?.ForceMax);
                        break;
                    case 7:
                        // Rows that IsWindAnker does not report get nothing in the wind-anchor
                        // text column or in the check column after it.
                        if (!Schema.IsWindAnker(pos))
                        {
                            return;
                        }

                        if (ankerWind != null)
                        {
                            e.Value = ankerWind.ForceText;
                        }

                        break;
                    case 8:

                        if (!Schema.IsWindAnker(pos))
                        {
                            return;
                        }

                        var ankYWindMax = ress.Max(r => r.BracketResults[pos].AnkerForceYWind);
                        e.Value = GetCheckingValue(ankYWindMax, ankerWind?.ForceMax);
                        break;
                    // Заклепки
                    case 9:
                        e.Value = Schema.RivetFrame.Name;
                        break;
                    case 10:
                        e.Value = Schema.BracketRivetCount[pos];
                        break;
                    case 11:
                        var rivFShear = ress.Max(r => r.BracketRivetResults[pos].ForceShear);
                        e.Value = GetCheckingValue(rivFShear, Schema.RivetFrame.ForceMaxShear);
                        break;
                    case 12:
                        var rivStrength = ress.Max(r => r.BracketRivetResults[pos].StressСrumple);
                        // Crumple stress is compared with Rrp of the profile that holds the
                        // bracket, horizontal when IsHProfile[pos] is true and vertical otherwise.
                        var beam = Schema.BeamResult.IsHProfile[pos]
                            ? Schema.HProfilesDB[pos]
                            : Schema.VProfilesDB[pos];
                        e.Value = GetCheckingValue(rivStrength, beam.Rrp);
                        break;
                    case 13:
                        var rivFTens = ress.Max(r => r.BracketRivetResults[pos].ForceTensile);
                        e.Value = GetCheckingValue(rivFTens, Schema.RivetFrame.ForceMaxTensile);
                        break;
                }
            }
            catch (ArgumentOutOfRangeException)
            {
            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }

        /// <summary>
        /// Formats a computed value against its allowed limit. A null or zero limit means no check,
        /// and only the value is returned.
        /// </summary>
        private string GetCheckingValue(double value, double? max)
        {
            if (max == null || max == 0)
            {
                return value.ToString();
            }

            // The sign is '>' only when the value is strictly greater, so equality counts as
            // passing. Example: 12.5 against 10 gives "12.5 > 10", and 10 against 10 gives "10 ≤
            // 10". Both numbers use the current culture's formatting.
            return $"{value} {(value > max ? '>' : '≤')} {max}";
        }


        /// <summary>
        /// Fills the two-column density grid from the key/value pairs in `density`, with the key in
        /// column 0 and the value in column 1.
        /// </summary>
        private void dgvDensity_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            try
            {
                if (e.RowIndex > dgvDensity.RowCount - 1)
                {
                    return;
                }

                switch (e.ColumnIndex)
                {
                    case 0:
                        // ElementAt picks by position, so row order follows the enumeration order
                        // of `density`, and each cell looks its pair up again.
                        e.Value = density.ElementAt(e.RowIndex).Key;
                        break;
                    case 1:
                        e.Value = density.ElementAt(e.RowIndex).Value;
                        break;
                }
            }
            catch (ArgumentOutOfRangeException)
            {
            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }
        #endregion


        /// <summary>
        /// Adds the first console. SchemaRebuilder returns a new schema built from the current one,
        /// and the editor command then applies it.
        /// </summary>
        private void Editor_AddingConsole1(object sender, EventArgs e)
        {
            try
            {
                var schema = new MelteRio.BL.Calculators.SchemaRebuilder().AddConsole1(Schema);
                // The optimizer is reloaded before the command runs, and every console and span
                // handler below follows the same order. The -1 argument is passed unchanged by all
                // of them.
                ReloadOptimizer();
                undoManager.Execute(new SchemaEditorCmd(this, schema, -1));
            }
            catch (Exception ex)
            {
                ReportException(ex);

            }
        }

        /// <summary>
        /// Adds the second console. Unlike the first, it also passes the form's hProfiles and
        /// brackets to the rebuilder.
        /// </summary>
        private void Editor_AddingConsole2(object sender, EventArgs e)
        {
            try
            {
                var schema = new MelteRio.BL.Calculators.SchemaRebuilder().AddConsole2(Schema, hProfiles, brackets);
                ReloadOptimizer();
                undoManager.Execute(new SchemaEditorCmd(this, schema, -1));
            }
            catch (Exception ex)
            {
                ReportException(ex);

            }
        }

        /// <summary>
        /// Removes the first console, but only after warningService.CheckRemoveConsole1 agrees.
        /// </summary>
        private void Editor_RemovingConsole1(object sender, EventArgs e)
        {
            try
            {
                // A false answer from the warning check ends the handler, so the schema, the
                // optimizer and the undo history stay as they were.
                if (!warningService.CheckRemoveConsole1(Schema))
                {
                    return;
                }

                var schema = new MelteRio.BL.Calculators.SchemaRebuilder().RemoveConsole1(Schema);
                ReloadOptimizer();
                undoManager.Execute(new SchemaEditorCmd(this, schema, -1));
            }
            catch (Exception ex)
            {
                ReportException(ex);

            }
        }

        /// <summary>
        /// Removes the second console without a prior warning check, then reloads the optimizer and
        /// applies the rebuilt schema.
        /// </summary>
        private void Editor_RemovingConsole2(object sender, EventArgs e)
        {
            try
            {
                var schema = new MelteRio.BL.Calculators.SchemaRebuilder().RemoveConsole2(Schema);
                ReloadOptimizer();
                undoManager.Execute(new SchemaEditorCmd(this, schema, -1));
            }
            catch (Exception ex)
            {
                ReportException(ex);

            }
        }

        /// <summary>
        /// Zeroes the first console through the rebuilder and applies the result through the undo
        /// manager.
        /// </summary>
        private void Editor_ZeroingConsole1(object sender, EventArgs e)
        {
            try
            {
                var schema = new MelteRio.BL.Calculators.SchemaRebuilder().ZeroingConsole1(Schema);
                ReloadOptimizer();
                undoManager.Execute(new SchemaEditorCmd(this, schema, -1));
            }
            catch (Exception ex)
            {
                ReportException(ex);

            }
        }

        /// <summary>
        /// Zeroes the second console, using hProfiles and brackets as AddConsole2 does. This
        /// handler has no try/catch, so a failure is not passed to ReportException.
        /// </summary>
        private void Editor_ZeroingConsole2(object sender, EventArgs e)
        {
            var schema = new MelteRio.BL.Calculators.SchemaRebuilder().ZeroingConsole2(Schema, hProfiles, brackets);
            ReloadOptimizer();
            undoManager.Execute(new SchemaEditorCmd(this, schema, -1));

        }

        /// <summary>
        /// Changes the span count of the beam numbered beamNum. The rebuilder also receives the
        /// form's profile, bracket and anchor selections (_anker2 and _anker2Wind), which it may
        /// use for the changed spans.
        /// </summary>
        private void Editor_ChangingSpanCount(int spanCount, int beamNum)
        {
            try
            {
                var schema = new MelteRio.BL.Calculators.SchemaRebuilder().ChangeSpanCount(Schema, hProfiles, brackets, _anker2,
                    _anker2Wind, beamNum, spanCount);
                ReloadOptimizer();

                undoManager.Execute(new SchemaEditorCmd(this, schema, -1));
            }
            catch (Exception ex)
            {
                ReportException(ex);

            }
        }

        /// <summary>
        /// Switches the calculation to both the formula method and FEM by sending a modified copy
        /// of the schema through the undo manager.
        /// </summary>
        private void BtFemFormula_Click(object sender, EventArgs e)
        {
            try
            {
                // If both methods are already on, nothing is done, and no undo entry is recorded.
                if (IsFormula && IsFem)
                {
                    return;
                }

                // The flags are changed on a deep copy, so the current Schema is untouched until
                // the command applies the copy.
                var schemaCopy = serializer.DeepCopy(Schema);
                schemaCopy.CommonData.SettingsCalculation.NeedFormula = true;
                schemaCopy.CommonData.SettingsCalculation.NeedFem = true;

                // needOptimize is raised before the command executes, and only the two
                // calculation-mode handlers set it.
                needOptimize = true;
                undoManager.Execute(new SchemaEditorCmd(this, schemaCopy, -1));
            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }

        /// <summary>
        /// Switches to the formula method alone, turning FEM off. It returns early when that is
        /// already the mode, and otherwise applies a deep copy in the same way as the combined
        /// button.
        /// </summary>
        private void btFormula_Click(object sender, EventArgs e)
        {
            try
            {
                if (IsFormula && !IsFem)
                {
                    return;
                }

                var schemaCopy = serializer.DeepCopy(Schema);
                schemaCopy.CommonData.SettingsCalculation.NeedFormula = true;
                schemaCopy.CommonData.SettingsCalculation.NeedFem = false;

                needOptimize = true;
                undoManager.Execute(new SchemaEditorCmd(this, schemaCopy, -1));
            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }
    }
}
