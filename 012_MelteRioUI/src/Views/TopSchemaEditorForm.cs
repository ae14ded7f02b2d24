/*
 * Shows the top-profile results in two virtual-mode grids and turns every edit made on the form
 * into an undoable command. RebuildRivetsResult and the Paint methods colour the grids and the
 * rivets button from the shared result list ress, using painter to map each value against its
 * allowable limit. The CellValueNeeded handlers supply cell text on demand from the same ress,
 * TopSchema and topData, and their column order matches the one the Paint methods colour. Input
 * handlers build a new value (a copied facing, a rebuilt BeamDB, a profile id list) and pass it to
 * undoManager.Execute. Most of them first return while the updating flag is set, so events raised
 * while the form fills its own controls create no commands.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MelteRio.BL.Model;
using MelteRio.BL.Calculators;
using MelteRio.Services;
using MelteRio.UI.UndoRedo;
using MelteRio.UI.UndoRedo.Commands.Top;
using MelteRio.UI.UndoRedo.Commands.CommonData;
using MelteRio.Data;
using MelteRio.UI.Services;
using MelteRio.UI.Views.Top;
using MelteRio.UI.Views.Wall;
using static MelteRio.UI.Strings;
using MelteRio.UI.UndoRedo.Commands;

namespace MelteRio.UI.Views
{
    public partial class TopSchemaEditorForm : Form, ITopSchemaEditor
    {
        /// <summary>
        /// Resizes the rivet grid to one row per bracket, makes it query its cells again, and
        /// colours btRivets by the worst utilisation found across all results.
        /// </summary>
        private void RebuildRivetsResult()
        {
            if (TopSchema == null)
                return;
            if (TopSchema.RivetDB == null)
                return;

            // Setting RowCount to 0 before the new count drops the old virtual rows, so every row
            // is built again for the new bracket count.
            if (dgvRivetResults.RowCount != TopSchema.BracketCount)
            {
                dgvRivetResults.RowCount = 0;
                dgvRivetResults.RowCount = TopSchema.BracketCount;
            }
            // Invalidate makes the virtual grid ask for its values again through
            // dgvRivets_CellValueNeeded, even when the row count did not change.
            dgvRivetResults.Invalidate();

            // Each result gives three ratios (weight force to the shear limit, wind force to the
            // tensile limit, crumple stress to Rrp), and the largest over all results is kept; for
            // example, ratios 0.8, 1.2 and 0.5 give 1.2, which lies past the 0..1 range passed to
            // GetColorByLoad.
            double max = ress.Max(r => new[]
                {
                    r.RivetForcesWeight.Max() / TopSchema.RivetDB.ForceMaxShear,
                    r.RivetForcesWind.Max() / TopSchema.RivetDB.ForceMaxTensile,
                    r.RivetStressesСrumple.Max() / TopSchema.ProfileDB.Rrp,
                }
            .Max());
            btRivets.BackColor = painter.GetColorByLoad(max, 0, 1, LoadMode.Force, true);

            PaintDgvRivets();
            DgvMethods.SetAutoHeight(dgvRivetResults);
        }

        /// <summary>
        /// Colours one row per span. The column order used here (position, span, weight moment,
        /// wind moment, stress, weight deflection, wind deflection) must stay in step with the
        /// cases in dgvProfile_CellValueNeeded.
        /// </summary>
        private void PaintDgvProfile()
        {
            var grid = dgvProfileResults;
            var beamDB = TopSchema.BeamDB;

            for (int row = 0; row < grid.RowCount; row++)
            {
                // A span of zero length has no results, so its row is greyed in every column
                // except colVProfileSpan, and the loop moves on to the next row.
                if (beamDB.Spans[row] == 0)
                {
                    for (int col = 0; col < grid.ColumnCount; col++)
                    {
                        if(col != colVProfileSpan.Index)
                            grid[col, row].Style.BackColor = greyColor;

                    }
                    continue;
                }

                int j = 0;
                grid[j++, row].Style.BackColor = greyColor;

                // The span length is coloured on a 0..3 scale, and both moment columns below use a
                // 0..0.5 scale.
                grid[j++, row].Style.BackColor = painter.GetColorByLoad(beamDB.Spans[row], 0, 3, LoadMode.Force);

                // расчетный изгибающий момент на пролётах
                double maxMomentWeightOnSpan = ress.Max(r => Math.Max(r.MomentsWeight[row], r.MomentsWeight_OnSpan[row]));
                grid[j++, row].Style.BackColor = painter.GetColorByLoad(maxMomentWeightOnSpan, 0, 0.5, LoadMode.Force);

                // расчетный изгибающий момент на пролётах для ветра
                double maxMomentWindOnSpan = ress.Max(r => new[] { r.MomentsWind[row], r.MomentsWind_OnSpan[row], r.MomentsWind_Plus[row], r.MomentsWind_OnSpanPlus[row] }
                .Max());

                grid[j++, row].Style.BackColor = painter.GetColorByLoad(maxMomentWindOnSpan , 0, 0.5, LoadMode.Force);

                // расчетные напряжения
                double maxStressOnSpan = ress.Max(r => new[] { r.Stresses[row], r.Stresses_OnSpan[row], r.Stresses_Plus[row], r.Stresses_OnSpanPlus[row] }
                .Max());

                // Stress is coloured against the profile's R, and both deflections against the
                // allowable deflection of that span, so a ratio above 1 shows an overload.
                grid[j++, row].Style.BackColor = painter.GetColorByLoad(maxStressOnSpan, 0, TopSchema.ProfileDB.R, LoadMode.Stress, true);

                // прогиб
                double maxDeflectWeightOnSpan = ress.Max(r => r.DeflectsWeight[row]);
                grid[j++, row].Style.BackColor = painter.GetColorByLoad(maxDeflectWeightOnSpan, 0, TopSchema.AllowDeflects[row], LoadMode.Deflect, true);

                double maxDeflectWindOnSpan = ress.Max(r => Math.Max(r.DeflectsWind[row], r.DeflectsWind_Plus[row]));
                grid[j++, row].Style.BackColor = painter.GetColorByLoad(maxDeflectWindOnSpan, 0, TopSchema.AllowDeflects[row], LoadMode.Deflect, true);
            }

            // Selection painting runs as a second pass, after every load colour has been set.
            for (int row = 0; row < grid.RowCount; row++)
                painter.PaintSelection(grid.Rows[row]);
        }

        /// <summary>
        /// Colours the rivet grid row by row. Column order is position, weight force against
        /// ForceMaxShear, crumple stress against Rrp, then wind force against ForceMaxTensile,
        /// matching the cases in dgvRivets_CellValueNeeded.
        /// </summary>
        private void PaintDgvRivets()
        {
            if (TopSchema.RivetDB == null)
                return;

            var grid = dgvRivetResults;
            var rivetDB = TopSchema.RivetDB;

            for (int row = 0; row < grid.RowCount; row++)
            {
                int j = 0;
                grid[j++, row].Style.BackColor = greyColor;

                double maxRivetingForce = ress.Max(r => r.RivetForcesWeight[row]);
                grid[j++, row].Style.BackColor = painter.GetColorByLoad(maxRivetingForce, 0, rivetDB.ForceMaxShear, LoadMode.Force, true);

                double maxRivetStresses = ress.Max(r => r.RivetStressesСrumple[row]);
                grid[j++, row].Style.BackColor = painter.GetColorByLoad(maxRivetStresses, 0, TopSchema.ProfileDB.Rrp, LoadMode.Force, true);
                double maxRivetingForceWind = ress.Max(r => r.RivetForcesWind[row]);
                grid[j++, row].Style.BackColor = painter.GetColorByLoad(maxRivetingForceWind, 0, rivetDB.ForceMaxTensile, LoadMode.Force, true);
            }

            for (int row = 0; row < grid.RowCount; row++)
                painter.PaintSelection(grid.Rows[row]);
        }

        /// <summary>
        /// Supplies the text of one profile grid cell when the virtual grid asks for it. Each
        /// column takes the maximum over all results in ress and over the variants of that quantity
        /// (at the support, on the span, and the Plus forms).
        /// </summary>
        private void dgvProfile_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            try
            {
                int pos = e.RowIndex;
                // Rows past the full span count get no value.
                if (e.RowIndex > TopSchema.BeamDB.SpanCountFull - 1)
                    return;

                var beamDB = TopSchema.BeamDB;

                // A zero-length span shows only its position in column 0, and all its other cells
                // stay empty.
                if (beamDB.Spans[pos] == 0 && e.ColumnIndex != 0)
                    return;

                switch (e.ColumnIndex)
                {
                    case 0:
                        e.Value = beamDB.SpanPos(pos, true);
                        break;

                    case 1:
                        e.Value = beamDB.Spans[pos];
                        break;

                    // The moment and deflection columns stay empty when the load type they belong
                    // to is switched off in topData. The stress column in case 4 is always filled.
                    case 2:
                        if (topData.IsWeight)
                            e.Value = ress.Max(r => Math.Max(r.MomentsWeight[pos], r.MomentsWeight_OnSpan[pos]));
                        break;
                    case 3:
                        if (topData.IsWind)
                            e.Value = ress.Max(r => new[] { r.MomentsWind[pos], r.MomentsWind_OnSpan[pos], r.MomentsWind_Plus[pos], r.MomentsWind_OnSpanPlus[pos] }.Max());
                        break;
                    case 4:
                        double gav = ress.Max(r => new[] { r.Stresses[pos], r.Stresses_OnSpan[pos], r.Stresses_Plus[pos], r.Stresses_OnSpanPlus[pos] }.Max());
                        e.Value = GetCheckingValue(gav, TopSchema.ProfileDB.R);
                        break;

                    case 5:
                        if (topData.IsWeight)
                        {
                            // In formula mode, when FEM is off, no deflection is shown for a
                            // console span, so the cell shows the text for unknown instead of a
                            // number.
                            if(!IsFem && TopSchema.BeamDB.IsConsole(pos))
                            {
                                e.Value = "Не известно";
                                break;
                            }

                            double av = ress.Max(r => r.DeflectsWeight[pos]);
                            double mv = TopSchema.AllowDeflects[pos];
                            e.Value = GetCheckingValue(av, mv);
                        }
                        break;
                    case 6:
                        if (topData.IsWind)
                        {
                            if (!IsFem && TopSchema.BeamDB.IsConsole(pos))
                            {
                                e.Value = "Не известно";
                                break;
                            }

                            double av = ress.Max(r => new[] { r.DeflectsWind[pos], r.DeflectsWind_Plus[pos] }.Max());
                            double mv = TopSchema.AllowDeflects[pos];
                            e.Value = GetCheckingValue(av, mv);
                        }
                        break;


                    default:
                        break;
                }


            }
            catch (ArgumentOutOfRangeException) { }
            catch (Exception ex) { ReportException(ex); }
        }
        /// <summary>
        /// Supplies the rivet grid cells, one row per bracket, in the same column order that
        /// PaintDgvRivets colours. Force and stress columns stay empty when their load type is off.
        /// </summary>
        private void dgvRivets_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            try
            {
                int pos = e.RowIndex;
                if (pos >= TopSchema.BracketCount)
                    return;

                var rivetDB = TopSchema.RivetDB;


                switch (e.ColumnIndex)
                {
                    case 0:
                        e.Value = BeamDB.BracketPos(pos, true);
                        break;

                    case 1:
                        if (topData.IsWeight)
                        {
                            double av = ress.Max(r => r.RivetForcesWeight[pos]);
                            e.Value = GetCheckingValue(av, rivetDB.ForceMaxShear);
                        }
                        break;

                    case 2:
                        if (topData.IsWeight)
                        {
                            double av = ress.Max(r => r.RivetStressesСrumple[pos]);
                            e.Value = GetCheckingValue(av, TopSchema.ProfileDB.Rrp);
                        }
                        break;

                    case 3:
                        if (topData.IsWind)
                        {
                            double av = ress.Max(r => r.RivetForcesWind[pos]);
                            e.Value = GetCheckingValue(av, rivetDB.ForceMaxTensile);

                        }
                        break;

                    default:
                        break;
                }


            }
            catch (ArgumentOutOfRangeException) { }
            catch (Exception ex) { ReportException(ex); }
        }

        /// <summary>
        /// Formats a value together with its check against a limit; for example, 12.5 with limit 10
        /// gives "12.5 &gt; 10", and 8 with limit 10 gives "8 ≤ 10". A null or zero limit gives the
        /// bare value.
        /// </summary>
        string GetCheckingValue(double value, double? max)
        {
            return max != null && max != 0 ? $"{value} {(value > max ? '>' : '≤')} {max}" : value.ToString();
        }


        /// <summary>
        /// The console handlers and Editor_ChangingSpanCount all follow one pattern.
        /// SchemaRebuilder builds a new BeamDB from the current one, and BeamCmd applies it through
        /// undoManager, so undo can bring back the earlier layout.
        /// </summary>
        private void Editor_AddingConsole1(object sender, EventArgs e)
        {
            try
            {
                var beamDB = new SchemaRebuilder().AddConsole1(BeamDB);
                undoManager.Execute(new BeamCmd(this, beamDB));
            }
            catch (Exception ex) { ReportException(ex); }
        }

        private void Editor_AddingConsole2(object sender, EventArgs e)
        {
            try
            {
                var beamDB = new SchemaRebuilder().AddConsole2(BeamDB);
                undoManager.Execute(new BeamCmd(this, beamDB));
            }
            catch (Exception ex) { ReportException(ex); }
        }

        private void Editor_RemovingConsole1(object sender, EventArgs e)
        {
            try
            {
                var beamDB = new SchemaRebuilder().RemoveConsole1(BeamDB);
                undoManager.Execute(new BeamCmd(this, beamDB));
            }
            catch (Exception ex) { ReportException(ex); }
        }

        private void Editor_RemovingConsole2(object sender, EventArgs e)
        {
            try
            {
                var beamDB = new SchemaRebuilder().RemoveConsole2(BeamDB); 
                undoManager.Execute(new BeamCmd(this, beamDB));
            }
            catch (Exception ex) { ReportException(ex); }
        }

        private void Editor_ZeroingConsole1(object sender, EventArgs e)
        {
            try
            {
                var beamDB = new SchemaRebuilder().ZeroingConsole1(BeamDB);
                undoManager.Execute(new BeamCmd(this, beamDB));
            }
            catch (Exception ex) { ReportException(ex); }
        }

        private void Editor_ZeroingConsole2(object sender, EventArgs e)
        {
            var beamDB = new SchemaRebuilder().ZeroingConsole2(BeamDB);
            undoManager.Execute(new BeamCmd(this, beamDB));
        }

        private void Editor_ChangingSpanCount(int spanCount)
        {
            try
            {
                // The new span count is laid out over the current topData.Length.
                var beamDB = new SchemaRebuilder().ChangeSpanCount(BeamDB, spanCount, topData.Length);
                undoManager.Execute(new BeamCmd(this, beamDB));
            }
            catch (Exception ex) { ReportException(ex); }
        }

        #region Form

        /// <summary>
        /// FemFormulaCmd takes the formula flag and then the FEM flag, and this button asks for
        /// both. The early return keeps a click in the mode already active from adding an empty
        /// undo step.
        /// </summary>
        private void BtFemFormula_Click(object sender, EventArgs e)
        {
            try
            {
                if (IsFormula && IsFem)
                    return;

                undoManager.Execute(new FemFormulaCmd(cData, true, true));
            }
            catch (Exception ex) { ReportException(ex); }
        }
        /// <summary>
        /// Asks for formula only, with FEM off.
        /// </summary>
        private void btFormula_Click(object sender, EventArgs e)
        {
            try
            {
                if (IsFormula && !IsFem)
                    return;

                undoManager.Execute(new FemFormulaCmd(cData, true, false));
            }
            catch (Exception ex) { ReportException(ex); }
        }
        /// <summary>
        /// Asks for FEM only, with formula off.
        /// </summary>
        private void btFem_Click(object sender, EventArgs e)
        {
            try
            {
                if (!IsFormula && IsFem)
                    return;

                undoManager.Execute(new FemFormulaCmd(cData, false, true));
            }
            catch (Exception ex) { ReportException(ex); }
        }

        /// <summary>
        /// Both wind zone buttons return when their zone is already active, so an extra click adds
        /// no undo step.
        /// </summary>
        private void BtNormZone_Click(object sender, EventArgs e)
        {
            try
            {
                if (WindZone == WindZone.Normal)
                    return;

                undoManager.Execute(new WindZoneCmd(this, WindZone.Normal));
            }
            catch (Exception ex) { ReportException(ex); }
        }

        private void BtAngleZone_Click(object sender, EventArgs e)
        {
            if (WindZone == WindZone.Angle)
                return;

            undoManager.Execute(new WindZoneCmd(this, WindZone.Angle));
        }



        /// <summary>
        /// Keeps every selected profile that does not appear in the list shown, and swaps the shown
        /// type for the one picked. For example, ids {A, B, X} with the list {A, B, C} and C picked
        /// give {X, C}.
        /// </summary>
        private void cbProfile_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (updating)
                return;

            try
            {
                var topProfiles = new List<string>();
                topProfiles.AddRange(topData.TopProfilesId);

                // оставляем только элементы одного типа
                foreach (var item in modelTop.ProfilesView)
                    if (topProfiles.Contains(item.Id))
                        topProfiles.Remove(item.Id);

                // назначаем выбранный
                topProfiles.Add(modelTop.ProfilesView[cbProfile.SelectedIndex].Id);

                var cmd = new TopProfilesCmd(topData, topProfiles);
                undoManager.Execute(cmd);
            }
            catch (Exception ex) { ReportException(ex); }
        }

        /// <summary>
        /// Handles only the checkbox column. The cell still holds its state from before the click,
        /// because EndEdit commits the edit only after the command has run.
        /// </summary>
        private void dgvTopProfiles_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex != 0)
                return;

            try
            {
                var topProfiles = new List<string>();
                topProfiles.AddRange(topData.TopProfilesId);

                string newProfileId = modelTop.ProfilesView[e.RowIndex].Id;

                // оставляем только элементы одного типа
                foreach (var item in modelTop.ProfilesView)
                    if (topProfiles.Contains(item.Id))
                        topProfiles.Remove(item.Id);

                // Every id of the shown type was removed above, so clicking an unchecked row makes
                // it the only profile of that type, and clicking a checked row leaves none of that
                // type.
                if(!(bool)dgvTopProfilesInput[0, e.RowIndex].Value)
                    topProfiles.Add(newProfileId);
                else topProfiles.Remove(newProfileId);
                

                var cmd = new TopProfilesCmd(topData, topProfiles);
                undoManager.Execute(cmd);

                dgvTopProfilesInput.EndEdit();
            }
            catch (Exception ex) { ReportException(ex); }
        }

        private void chbTopWind_CheckedChanged(object sender, EventArgs e)
        {
            if (updating)
                return;

            try
            {
                // The new value is the opposite of the model flag, not the checkbox state, so the
                // command always flips what the model holds. The other two flag handlers work the
                // same way.
                bool value = !topData.IsWind;

                var cmd = new IsTopWindCmd(topData, value);
                undoManager.Execute(cmd);
            }
            catch (Exception ex) { ReportException(ex); }
        }

        private void chbTopIntermediaWind_CheckedChanged(object sender, EventArgs e)
        {
            if (updating)
                return;

            try
            {
                bool value = !topData.IsIntermediaWind;

                var cmd = new IsTopIntermediaWindCmd(topData, value);
                undoManager.Execute(cmd);
            }
            catch (Exception ex) { ReportException(ex); }
        }

        private void chbTopWeight_CheckedChanged(object sender, EventArgs e)
        {
            if (updating)
                return;

            try
            {
                bool value = !topData.IsWeight;

                var cmd = new IsTopWeightCmd(topData, value);
                undoManager.Execute(cmd);
            }
            catch (Exception ex) { ReportException(ex); }
        }
        /// <summary>
        /// The two step handlers return when the value is unchanged. The warning service receives
        /// both the weight step and the wind step, with the edited one set to its new value, and if
        /// it returns false the change is dropped without a command.
        /// </summary>
        private void NudStepTopWind_ValueChanged(object sender, EventArgs e)
        {
            if (updating)
                return;

            try
            {
                double value = (double)nudStepTopWind.Value;
                if (topData.StepWind == value)
                    return;

                if (!warningService.CheckStepTopProfile(this, cData, topData.StepWeight, value))
                    return;

                var cmd = new StepTopWindCmd(topData, value);
                undoManager.Execute(cmd);
            }
            catch (Exception ex) { ReportException(ex); }
        }

        private void NudStepTopWeight_ValueChanged(object sender, EventArgs e)
        {
            if (updating)
                return;

            try
            {
                double value = (double)nudStepTopWeight.Value;
                if (topData.StepWeight == value)
                    return;

                if (!warningService.CheckStepTopProfile(this, cData, value, topData.StepWind))
                    return;

                var cmd = new StepTopWeightCmd(topData, value);
                undoManager.Execute(cmd);
            }
            catch (Exception ex) { ReportException(ex); }
        }

        private void NudIntermediateProfile_ValueChanged(object sender, EventArgs e)
        {
            if (updating)
                return;

            try
            {
                double value = (double)nudIntermediateProfile.Value;

                // Returns when the coefficient is unchanged, so no empty undo step is added.
                if (topData.IntermediaWindCoef == value)
                    return;

                var cmd = new IntermediateTopWindCmd(topData, value);
                undoManager.Execute(cmd);
            }
            catch (Exception ex) { ReportException(ex); }
        }

        private void DgvIntermediateProfile_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex != 0)
                return;

            try
            {
                int pos = e.RowIndex;

                // The clicked row index is used as the id of the intermediate profile, and
                // clicking the row already chosen does nothing.
                if (topData.IntermediateWindId == pos)
                    return;

                var cmd = new IntermediateTopWindCmd(modelTop, topData, pos);
                undoManager.Execute(cmd);

                dgvIntermediateProfile.EndEdit();
            }
            catch (Exception ex) { ReportException(ex); }
            finally { updating = false; }
        }
                
        /// <summary>
        /// This handler and the three that follow compare the new value with the one in cData, so a
        /// value that has not changed adds no undo step.
        /// </summary>
        private void NudWind_ValueChanged(object sender, EventArgs e)
        {
            if (updating)
                return;

            try
            {
                double value = (double)nudWind.Value;
                if (cData.WindSquare == value)
                    return;

                var cmd = new WindCmd(cData, value);
                undoManager.Execute(cmd);
            }
            catch (Exception ex) { ReportException(ex); }
        }

        private void NudWindDeflect_ValueChanged(object sender, EventArgs e)
        {
            if (updating)
                return;

            try
            {
                double value = (double)nudWindDeflect.Value;
                if (cData.WindSquareDeflect == value)
                    return;

                var cmd = new WindDeflectCmd(cData, value);
                undoManager.Execute(cmd);
            }
            catch (Exception ex) { ReportException(ex); }
        }

        private void NudCoefAero_ValueChanged(object sender, EventArgs e)
        {
            if (updating)
                return;


            try
            {
                double value = (double)nudCoefAero.Value;
                if (cData.WindCoefAero == value)
                    return;

                var cmd = new WindCoefAeroCmd(cData, value);
                undoManager.Execute(cmd);
            }
            catch (Exception ex) { ReportException(ex); }
        }

        private void NudHeight_ValueChanged(object sender, EventArgs e)
        {
            if (updating)
                return;

            try
            {
                double value = (double)nudHeight.Value;
                if (cData.Height == value)
                    return;

                var cmd = new HeightCmd(cData, value);
                undoManager.Execute(cmd);
            }
            catch (Exception ex) { ReportException(ex); }
        }


        /// <summary>
        /// Edits a copy of the facing, so the current facing stays as it is for undo. The Id of -1
        /// marks a facing entered by hand rather than one picked from the list.
        /// </summary>
        private void NudWeight_ValueChanged(object sender, EventArgs e)
        {
            if (updating)
                return;

            try
            {
                var newFacing = serializer.DeepCopy(cData.FacingDB);
                newFacing.Weight = (double)nudWeight.Value;

                newFacing.Id = -1;
                // Returns only when the facing is already hand-entered with the same weight. A
                // listed facing, for example Id 3 with weight 20, still becomes a hand-entered one
                // when 20 is typed in.
                if (cData.FacingDB.Id == -1 && cData.FacingDB.Weight == newFacing.Weight)
                    return;

                var cmd = new FacingCmd(cData, newFacing);
                undoManager.Execute(cmd);
            }
            catch (Exception ex) { ReportException(ex); }
            finally { updating = false; }

        }



        /// <summary>
        /// Works like NudWeight_ValueChanged, but for the weight coefficient.
        /// </summary>
        private void NudWeightCoef_ValueChanged(object sender, EventArgs e)
        {
            if (updating)
                return;

            try
            {
                var newFacing = serializer.DeepCopy(cData.FacingDB);
                newFacing.WeightCoef = (double)nudWeightCoef.Value;

                newFacing.Id = -1;
                if (cData.FacingDB.Id == -1 && cData.FacingDB.WeightCoef == newFacing.WeightCoef)
                    return;

                var cmd = new FacingCmd(cData, newFacing);
                undoManager.Execute(cmd);
            }
            catch (Exception ex) { ReportException(ex); }
            finally { updating = false; }

        }

        /// <summary>
        /// Clicking an unchecked row picks that list facing, with its row index as its Id. Clicking
        /// the checked row keeps the copied values but marks them with -1 as hand-entered.
        /// </summary>
        private void dgvWeight_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex != 0)
                return;

            try
            {
                var facing = serializer.DeepCopy(model.FacingsDB[e.RowIndex]);
                if(!(bool)dgvWeight[0, e.RowIndex].Value)
                    facing.Id = e.RowIndex;
                else facing.Id = -1;

                var cmd = new FacingCmd(cData, facing);
                undoManager.Execute(cmd);

                dgvWeight.EndEdit();
            }
            catch (Exception ex) { ReportException(ex); }
            finally { updating = false; }
        }


        /// <summary>
        /// Builds the new beam layout for a new length. With no BeamDB a new layout is generated;
        /// otherwise a copy is made and every span between the first and the last is set to the new
        /// length. For example, with 5 spans, [c1, a, a, a, c2] becomes [c1, L, L, L, c2].
        /// </summary>
        private void NudLength_ValueChanged(object sender, EventArgs e)
        {
            if (updating)
                return;

            try
            {
                double newLength = (double)nudLength.Value;

                var newBeamDB = BeamDB == null ? new BeamDBGenerator().Gen(1, newLength) : serializer.DeepCopy(BeamDB);

                if (BeamDB != null)
                {
                    for (int i = 1; i < BeamDB.SpanCountFull-1; i++)
                        newBeamDB.Spans[i] = newLength;

                    // After the spans change, the first beam entry is set to the copy's total
                    // length, and the texts are generated again from the new values.
                    newBeamDB.Beams[0] = newBeamDB.Length;
                    BeamDBGenerator.GenTexts(newBeamDB);
                }

                // Skips only when both the length and the generated notation are unchanged.
                // LengthTopCmd gets both the new length and the new layout, so undo restores them
                // together.
                if (topData.Length == newLength && BeamDB.Notation == newBeamDB.Notation)
                    return;

                var cmd = new LengthTopCmd(this, topData, newBeamDB, newLength);
                undoManager.Execute(cmd);
            }
            catch (Exception ex) { ReportException(ex); }
        }

        #endregion

        /// <summary>
        /// The clicked row index picks the rivet from model.AllRivets for the top profile, and
        /// EndEdit then commits the checkbox edit.
        /// </summary>
        private void dgvRivetTop_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex != 0)
                    return;

                var rivet = model.AllRivets[e.RowIndex];

                var cmd = new RivetTopCmd(topData, rivet);
                undoManager.Execute(cmd);

                dgvRivetTopInput.EndEdit();
            }
            catch (Exception ex) { ReportException(ex); }
        }
    }
}
