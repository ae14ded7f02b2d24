/*
 * Turns edits in the top schema editor's buttons, check boxes, numeric boxes and grids into
 * undoable commands run through undoManager, and shows what the model then calculates. A handler
 * builds a command only when the new value differs from what TopData, cData, BeamDB or TopSchema
 * already hold. Most handlers return at once while updating is set and pass any exception to
 * Error. Span, length and console edits produce a new BeamDB through SchemaRebuilder or
 * BeamDBGenerator. Recalculate runs ModelTop.Calculate and shows either the results, a licence
 * panel or error labels whose links focus the input to fix. Undo, redo and accept shortcuts are
 * taken in ProcessCmdKey, before the focused control sees them.
 */
using Common.Data;
using MelteRio.BL;
using MelteRio.BL.Calculators;
using MelteRio.BL.Rebuilders;
using MelteRio.Controls;
using MelteRio.Data;
using MelteRio.Data.Export;
using MelteRio.Data.Files;
using MelteRio.Data.Service;
using MelteRio.Properties;
using MelteRio.Services;
using MelteRio.UI;
using Microsoft.CSharp.RuntimeBinder;
using SourceGrid2;
using StatUs.UI.Services;
using StatUs.UI.UndoRedo;
using StatUs.UI.UndoRedo.Commands;
using StatUs.UI.UndoRedo.Commands.CommonData;
using StatUs.UI.UndoRedo.Commands.Top;
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;
using serializer = MelteRio.Services.BinarySerializer;
using WindZoneCmd = StatUs.UI.UndoRedo.Commands.Top.WindZoneCmd;

namespace StatUs.UI.Views
{
    public partial class TopSchemaEditorForm : Form, ITopSchemaEditor, IResultUsing
    {

        private void Editor_ZeroingConsole1(object sender, EventArgs e)
        {
            try
            {
                // The rebuilder returns a new BeamDB and BeamCmd installs it, so zeroing the first
                // console can be undone like any other edit.
                var newBeamDB = new SchemaRebuilder().ZeroingConsole1(BeamDB);
                undoManager.Execute(new BeamCmd(this, newBeamDB));
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private void Editor_ZeroingConsole2(object sender, EventArgs e)
        {
            try
            {
                var newBeamDB = new SchemaRebuilder().ZeroingConsole2(BeamDB);
                undoManager.Execute(new BeamCmd(this, newBeamDB));
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private void Editor_ChangingSpanCount(int spanCount)
        {
            try
            {
                // TopData.Length goes with the count so the rebuilder can size the spans of the
                // new schema.
                var newBeamDB = new SchemaRebuilder().ChangeSpanCount(BeamDB, spanCount, TopData.Length);
                undoManager.Execute(new BeamCmd(this, newBeamDB));
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private void BtFemFormula_Click(object sender, EventArgs e)
        {
            try
            {
                // Each of the three calculation-mode buttons ignores a click on the state that is
                // already active. Here YesAndNo goes with the flags (true, true), No with (true,
                // false) and Is with (false, true).
                if (IsFem == IsNo<Fem>.YesAndNo) return;
                undoManager.Execute(new FemFormulaCmd(true, true, cData));
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private void btFormula_Click(object sender, EventArgs e)
        {
            try
            {
                if (IsFem == IsNo<Fem>.No) return;
                undoManager.Execute(new FemFormulaCmd(true, false, cData));
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private void btFem_Click(object sender, EventArgs e)
        {
            try
            {
                if (IsFem == IsNo<Fem>.Is) return;
                undoManager.Execute(new FemFormulaCmd(false, true, cData));
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private void btIsCeiling_Click(object sender, EventArgs e)
        {
            try
            {
                // A toggle: the command gets the inverse of the current IsCeiling, so each click
                // flips it and undo flips it back.
                var isCeiling = !cData.IsCeiling;
                undoManager.Execute(new IsCeilingCmd(cData, isCeiling));
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private void BtNormZone_Click(object sender, EventArgs e)
        {
            try
            {
                // A click on the wind zone already in use adds no step to the undo history.
                if (TopSchema.WindZone == WindZone.Normal) return;
                undoManager.Execute(new WindZoneCmd(this, WindZone.Normal));
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private void BtAngleZone_Click(object sender, EventArgs e)
        {
            try
            {
                if (TopSchema.WindZone == WindZone.Angle) return;
                undoManager.Execute(new WindZoneCmd(this, WindZone.Angle));
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private void cbMaterials_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo's index is checked only outside updating. The grid path below has no such
            // check and reacts only to clicks in column 0.
            if (updating) return;
            try
            {
                SelectMaterial(cbMaterials.SelectedIndex);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private void dgvMaterials_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex != 0) return;
            try
            {
                SelectMaterial(e.RowIndex);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private void SelectMaterial(int pos)
        {
            // pos indexes AlloyTopSetsDBView directly, so combo and grid rows must list the alloys
            // in the same order.
            var material = ModelTop.AlloyTopSetsDBView[pos];
            // Selecting the set that is already active does nothing. The ?. makes a missing
            // current set and a null entry compare as equal.
            if (TopData.AlloyTopSetDB?.Id == material?.Id) return;
            var command = new TopAlloySetCmd(TopData, material);
            undoManager.Execute(command);
        }

        private void cbProfile_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (updating) return;
            try
            {
                SelectProfile(cbProfile.SelectedIndex);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private void dgvTopProfiles_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex != 0) return;
            try
            {
                SelectProfile(e.RowIndex);
                // EndEdit runs after the command, so the clicked cell does not stay in edit mode.
                dgvTopProfilesInput.EndEdit();
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        /// <summary>
        /// Swaps the profile chosen from ProfilesView while keeping every other id in
        /// TopData.TopProfilesId. For example, with ids [a, x], a view of [a, b] and pos 1, a is
        /// removed and b is added, giving [x, b].
        /// </summary>
        private void SelectProfile(int pos)
        {

            var profilesId = new List<string>();
            profilesId.AddRange(TopData.TopProfilesId);
            foreach (var profile in ModelTop.ProfilesView)
            {
                // Any id that the view lists is dropped, so at most one profile from this list
                // remains after the Add below.
                if (profilesId.Contains(profile.Id))
                    profilesId.Remove(profile.Id);
            }
            profilesId.Add(ModelTop.ProfilesView[pos].Id);            
            
            var command = new TopProfilesCmd(TopData, profilesId);
            undoManager.Execute(command);
        }

        private void chbTopWind_CheckedChanged(object sender, EventArgs e)
        {
            if (updating) return;
            try
            {
                // The new state is the inverse of the model, not the box's Checked value, so the
                // model decides what a click means.
                var isWind = !TopData.IsWind;
                var command = new IsTopWindCmd(TopData, isWind);
                undoManager.Execute(command);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private void chbTopIntermediaWind_CheckedChanged(object sender, EventArgs e)
        {
            if (updating) return;
            try
            {
                var isTopIntermediaWind = !TopData.IsIntermediaWind;
                var command = new IsTopIntermediaWindCmd(TopData, isTopIntermediaWind);
                undoManager.Execute(command);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private void cbWindDistrict_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (updating) return;
            try
            {
                // The cast assumes the combo items follow the WindDistrict values in order. Index
                // 0 maps to the enum's value 0.
                var district = (WindDistrict)cbWindDistrict.SelectedIndex;
                if (cData.WindData.District == district) return;
                var command = new WindDistrictCmd(cData, district);
                undoManager.Execute(command);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private void cbWindLand_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (updating) return;
            try
            {
                var land = (WindLand)cbWindLand.SelectedIndex;
                if (cData.WindData.Land == land) return;
                var command = new WindLandCmd(cData, land);
                undoManager.Execute(command);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private void chbTopWeight_CheckedChanged(object sender, EventArgs e)
        {
            if (updating) return;
            try
            {
                var isWeight = !TopData.IsWeight;
                var command = new IsTopWeightCmd(TopData, isWeight);
                undoManager.Execute(command);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private void NudStepTopWind_ValueChanged(object sender, EventArgs e)
        {
            if (updating) return;
            try
            {
                var stepTopWind = (double)nudStepTopWind.Value;
                // Is compares doubles with the project's own tolerance, while the weight step
                // below uses exact equality.
                if (TopData.StepWind.Is(stepTopWind)) return;
                // CheckStepTopProfile sees the proposed wind step together with the current weight
                // step. When it returns false, no command runs and the model keeps its old step.
                if (!WarningService.CheckStepTopProfile(this, TopData, TopData.StepWeight, stepTopWind))
                    return;
                var command = new StepTopWindCmd(TopData, stepTopWind);
                undoManager.Execute(command);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private void NudStepTopWeight_ValueChanged(object sender, EventArgs e)
        {
            if (updating) return;
            try
            {
                var stepTopWeight = (double)nudStepTopWeight.Value;
                if (TopData.StepWeight == stepTopWeight) return;
                // The check gets the proposed weight step with the current wind step, the mirror
                // of the wind handler above.
                if (!WarningService.CheckStepTopProfile(this, TopData, stepTopWeight, TopData.StepWind))
                    return;
                var command = new StepTopWeightCmd(TopData, stepTopWeight);
                undoManager.Execute(command);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private void NudIntermediateProfile_ValueChanged(object sender, EventArgs e)
        {
            if (updating) return;
            try
            {
                var n = (double)nudIntermediateProfile.Value;
                if (TopData.IntermediaWindCoef == n) return;
                var command = new IntermediateTopWindCmd(TopData, n);
                undoManager.Execute(command);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private void DgvIntermediateProfile_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex != 0) return;
            try
            {
                // The grid's row index is the value here: the new IntermediateWindId is compared
                // with it and passed to IntermediateTopWindCmd. The numeric box above passes the
                // same command a coefficient instead.
                var n = e.RowIndex;
                if (TopData.IntermediateWindId == n) return;
                var command = new IntermediateTopWindCmd(TopData, n);
                undoManager.Execute(command);
                dgvIntermediateProfile.EndEdit();
            }
            catch (Exception ex)
            {
                Error(ex);
            }
            finally
            {
                // updating is cleared after every click, even when the click returned early or
                // failed.
                updating = false;
            }
        }

        private void nudWindByUser_ValueChanged(object sender, EventArgs e)
        {
            if (updating) return;
            try
            {
                double wind = (double)nudWindByUser.Value;
                ICommand command = null;
                // Which stored input the box edits depends on the wind mode. ByUserWindCalc
                // targets InputWindCalc, ByUserWindDeflect targets InputWindNorm and
                // ByUserCoefAero targets InputCoefAero.
                if (cData.WindData.Mode == WindMode.ByUserWindCalc)
                {
                    if (cData.WindData.InputWindCalc == wind) return;
                    command = new WindCmd(cData, wind);
                }
                if (cData.WindData.Mode == WindMode.ByUserWindDeflect)
                {
                    if (cData.WindData.InputWindNorm == wind) return;
                    command = new WindDeflectCmd(cData, wind);
                    
                }
                if (cData.WindData.Mode == WindMode.ByUserCoefAero)
                {
                    if (cData.WindData.InputCoefAero == wind) return;
                    command = new WindCoefAeroCmd(cData, wind);
                    
                }
                // In any other wind mode, no branch sets command, so the box's value never reaches
                // the model.
                if (command != null) undoManager.Execute(command);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private void nudWindByUserPlus_ValueChanged(object sender, EventArgs e)
        {
            if (updating) return;
            try
            {
                // The same mode switch as nudWindByUser, applied to the matching _Plus inputs.
                double k = (double)nudWindByUserPlus.Value;
                ICommand command = null;
                if (cData.WindData.Mode == WindMode.ByUserWindCalc)
                {
                    if (cData.WindData.InputWindCalc_Plus == k) return;
                    command = new WindPlusCmd(cData, k);
                    
                }
                if (cData.WindData.Mode == WindMode.ByUserWindDeflect)
                {
                    if (cData.WindData.InputWindNorm_Plus == k) return;
                    command = new WindDeflectPlusCmd(cData, k);
                    
                }
                if (cData.WindData.Mode == WindMode.ByUserCoefAero)
                {
                    if (cData.WindData.InputCoefAero_Plus == k) return;
                    command = new WindCoefAeroPlusCmd(cData, k);
                    
                }
                if (command != null) undoManager.Execute(command);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private void NudHeight_ValueChanged(object sender, EventArgs e)
        {
            if (updating) return;
            try
            {
                var newHeight = (double)nudHeight.Value;
                if (cData.Height == newHeight) return;
                var command = new HeightCmd(cData, newHeight);
                undoManager.Execute(command);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private void NudWeight_ValueChanged(object sender, EventArgs e)
        {
            if (updating) return;
            try
            {
                // A FacingCmd is built from the result of DeepCopy, with Weight set to the box's
                // value. The comparison against cData.FacingDB's weight decides whether anything
                // is executed.
                var newFaicng = serializer.DeepCopy(cData.FacingDB);
                newFaicng.Weight = (double)nudWeight.Value;
                if (cData.FacingDB.Weight == newFaicng.Weight)
                    return;
                var command = new FacingCmd(cData, newFaicng);
                undoManager.Execute(command);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
            finally
            {
                // Like the other facing handlers, this clears updating on every exit path.
                updating = false;
            }
        }

        private void NudWeightCoef_ValueChanged(object sender, EventArgs e)
        {
            if (updating) return;
            try
            {
                var newFaicng = serializer.DeepCopy(cData.FacingDB);
                newFaicng.WeightCoef = (double)nudWeightCoef.Value;
                if (cData.FacingDB.WeightCoef == newFaicng.WeightCoef)
                    return;
                var command = new FacingCmd(cData, newFaicng);
                undoManager.Execute(command);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
            finally
            {
                updating = false;
            }
        }

        private void gridFacing_ValueChanged(object sender, ValueChangedEventArgs e)
        {
            // Only changes in column 0 select a facing.
            if (e.Position.Column != 0) return;
            try
            {
                // Row minus one indexes FacingsView, so grid row 1 is the first facing. The whole
                // selected facing is handed to FacingCmd.
                var newFaicng = serializer.DeepCopy(model.FacingsView[e.Position.Row - 1]);
                var command = new FacingCmd(cData, newFaicng);
                undoManager.Execute(command);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
            finally
            {
                updating = false;
            }
        }

        private void NudLength_ValueChanged(object sender, EventArgs e)
        {
            if (updating) return;
            try
            {
                var length = (double)nudLength.Value;
                BeamDB newBeamDB;
                // With no beam yet, a one-span schema of the entered length is generated, as
                // Recalculate also does.
                if (this.BeamDB == null)
                {
                    newBeamDB = new BeamDBGenerator().Gen(1, length, 0, 1);
                }
                else
                {
                    newBeamDB = serializer.DeepCopy(BeamDB);
                    // Every span except the first and the last is set to the entered length. For
                    // example, with SpanCountFull 5, indices 1 to 3 change and 0 and 4 keep their
                    // values.
                    for (int i = 1; i < BeamDB.SpanCountFull - 1; i++)
                    {
                        newBeamDB.Spans[i] = length;
                    }
                    // Beams[0] takes the new total length of the copy, and GenTexts rebuilds its
                    // notation from the changed spans.
                    newBeamDB.Beams[0] = newBeamDB.Length;
                    BeamDBGenerator.GenTexts(newBeamDB);
                }
                // Nothing is executed when both the length and the generated notation are
                // unchanged. The notation check catches span changes that leave TopData.Length as
                // it was.
                if (TopData.Length == length && BeamDB.Notation == newBeamDB.Notation)
                {
                    return;
                }
                // LengthTopCmd gets both the new length and the rebuilt BeamDB, so one undo step
                // reverts both.
                var command = new LengthTopCmd(this, TopData, newBeamDB, length);
                undoManager.Execute(command);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private void dgvRivetTop_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex != 0) return;
                // e.RowIndex indexes RivetsDB in AllDBStorage, so grid rows must follow that
                // table's order.
                var rivet = model.AllDBStorage.RivetsDB[e.RowIndex];
                // The result of IsAlloy is passed to the command as its tension-check flag.
                var isTensionCheck = IsAlloy() ; 
                var command = new RivetTopCmd(TopData, rivet, isTensionCheck);
                undoManager.Execute(command);
                dgvRivetTopInput.EndEdit();
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private void Rivet_InnerButtonClick(object sender, EventArgs e)
        {
            try
            {
                // The editor works on the result of DeepCopy of CalcFileStorage. Nothing is saved
                // or executed unless the editor reports IsChanged.
                var newUserDBStorage = BinarySerializer.DeepCopy(model.CalcFileStorage);
                var editor = new DataTablesEditor();
                editor.InitWithAllDB(this, newUserDBStorage, model.AllDBStorage);
                editor.Edit<RivetDB, RivetExcel>();
                if (editor.IsChanged)
                {
                    newUserDBStorage.Save();
                    // The text "Таблица заклёпок" names the rivet table for the undo command.
                    var command = new UserDBCmd("Таблица заклёпок", model, newUserDBStorage);
                    undoManager.Execute(command);
                }
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private void NudRivetTopCount_ValueChanged(object sender, EventArgs e)
        {
            if (updating) return;
            try
            {
                var rivetTopCount = (int)nudRivetTopCount.Value;
                // The value is compared with cData.SubSystemDB.RivetTopCount, but the command is
                // given TopData.
                if (cData.SubSystemDB.RivetTopCount == rivetTopCount) return;
                var command = new RivetTopCountCmd(TopData, rivetTopCount);
                undoManager.Execute(command);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private void dgvProfile_CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            // IsUnchanged is given the CellValueNeeded handler, so a pushed value equal to what
            // the cell would show adds no step.
            if (updating || SchemaEditorForm.IsUnchanged(dgvProfile_CellValueNeeded, sender, e)) return;
            try
            {
                // Only the span column is editable here. Pushes for other columns are ignored.
                if (e.ColumnIndex == colPrSpan.Index)
                {
                    // CheckBeamEdit gets TopSchema.NeedFem and can cancel the edit before the
                    // value is parsed.
                    if (!WarningService.CheckBeamEdit(this, TopSchema.NeedFem))
                        return;
                    var spanPosition = e.RowIndex;
                    double newValue = ObjectToDouble(e.Value);
                    // Negative spans are always rejected. The message mentions zero only on a
                    // console row, because zero is accepted there.
                    if (newValue < 0)
                    {
                        if (TopSchema.BeamDB.IsConsole(spanPosition))
                        {
                            MessageService.Error("Введите положительное число или ноль");
                        }
                        else
                        {
                            MessageService.Error("Введите положительное число");
                        }
                        return;
                    }
                    // Zero passes only on console rows. For example, 0 on a console row goes on to
                    // CheckConsoleSize, while 0 on an inner span is rejected.
                    if (newValue.Is(0) && !TopSchema.BeamDB.IsConsole(spanPosition))
                    {
                        MessageService.Error("Введите положительное число");
                        return;
                    }
                    if (TopSchema.BeamDB.IsConsole(spanPosition))
                    {
                        if (!WarningService.CheckConsoleSize(this, TopSchema.CommonData, newValue))
                            return;
                    }
                    // ChangeSpan returns a new BeamDB with the one span replaced, and BeamCmd
                    // makes the change undoable.
                    var newBeamDB = new SchemaRebuilder().ChangeSpan(BeamDB, spanPosition, newValue);                    
                    undoManager.Execute(new BeamCmd(this, newBeamDB));
                }
            }
            catch (FormatException)
            {
                // Text that does not parse reaches here as the FormatException from
                // ObjectToDouble.
                MessageService.Error("Введите число");
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private double ObjectToDouble(object obj)
        {
            // Both comma and period are replaced with defaultSeparator, so "2,5" and "2.5" parse
            // the same. A null value becomes "0", while other non-numeric text throws
            // FormatException.
            return double.Parse((obj ?? 0).ToString().Replace(",", defaultSeparator).Replace(".", defaultSeparator));
        }



        public void btUndo_Click(object sender, EventArgs e)
        {
            // Each click undoes or redoes exactly one command.
            undoManager.Undo(1);
        }

        public void btRedo_Click(object sender, EventArgs e)
        {
            undoManager.Redo(1);
        }



        private void Recalculate()
        {

            try
            {
                // The zone is read before the calculation so that the result for the same zone is
                // shown again. With no schema yet, Normal is used.
                WindZone lastZone = TopSchema?.WindZone ?? WindZone.Normal;
                // A beam is created on demand from a length; without one the calculation reports
                // the missing length.
                if (BeamDB == null && TopData.Length > 0)
                {
                    // A beam is generated only when a positive length exists. Otherwise BeamDB
                    // stays null for the calculation.
                    BeamDB = new BeamDBGenerator().Gen(1, TopData.Length, 0, 1);
                }
                // isCalculated is cleared first, so a failed or throwing calculation leaves saving
                // and Ctrl+Enter disabled.
                isCalculated = false;
                var response = ModelTop.Calculate(BeamDB);
                if (response.CalculationStatus == CalculationStatus.Ok)
                {
                    // Normal takes ModelTop.Result1. Any other zone takes Result2.
                    TopSchema = lastZone == WindZone.Normal ? ModelTop.Result1 : ModelTop.Result2;
                    isCalculated = true;
                    //Выясняем способ расчёта: МАМ или МКЭ
                    if (IsFem == IsNo<Fem>.No)
                    {
                        // Only when IsFem is No does the chosen schema also pass through
                        // FemCalculator, after TopSchema has been replaced.
                        new FemCalculator().Calculate(TopSchema);
                    }
                    ppcResultsOrNoData.SelectedPanel = pnResultMain;
                }
                else if (response.CalculationStatus == CalculationStatus.NoLicense)
                {
                    // The licence control is handed Recalculate as its callback.
                    licenseProblemControl.Rebuild(Recalculate);
                    ppcResultsOrNoData.SelectedPanel = pnNoLicense;
                }
                else
                {
                    ShowCalculationNoData(response.CalculationStatus);
                }
                // The view buttons follow the status alone, while the save buttons follow
                // isCalculated.
                btMaximize.Visible = btCenter.Visible = btIsShowValues.Visible = btSeismic.Visible = btPeriod.Visible =
                      response.CalculationStatus == CalculationStatus.Ok;
                // Сохраняется только схема, рассчитанная по текущим данным
                btAddToReport.Enabled = btSaveInExist.Enabled = btSaveAs.Enabled = isCalculated;
                // Rebuild runs on every outcome, so the controls show the new state even after a
                // failed calculation.
                Rebuild();
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }



        private void ShowCalculationNoData(CalculationStatus noData)
        {
            // CalculationStatus is used as a flag set, so several labels can show at once. For
            // example, NoHeight together with NoLength shows lbHeightError and lbLengthError.
            lbHeightError.Visible = noData.HasFlag(CalculationStatus.NoHeight);
            // The three user-input wind states share one label.
            lbWindByUserError.Visible = noData.HasFlag(CalculationStatus.WindCalc)
                                      || noData.HasFlag(CalculationStatus.WindDeflect)
                                      || noData.HasFlag(CalculationStatus.CoefAero);
            lbWindByUserPlusError.Visible = noData.HasFlag(CalculationStatus.NoWindK);
            lbWeightError.Visible = noData.HasFlag(CalculationStatus.Weight);
            lbLengthError.Visible = noData.HasFlag(CalculationStatus.NoLength);
            lbMaterialError.Visible = noData.HasFlag(CalculationStatus.NoAlloy);
            // The profile label is hidden while NoAlloy is set, so only the material error shows
            // until an alloy is chosen.
            lbTopProfileError.Visible = !noData.HasFlag(CalculationStatus.NoAlloy) && noData.HasFlag(CalculationStatus.HasTopProfile);
            lbTopProfilesLoadError.Visible = noData.HasFlag(CalculationStatus.TopProfileLoad);
            lbTopWindError.Visible = noData.HasFlag(CalculationStatus.StepTopWind);
            lbTopIntermediaError.Visible = noData.HasFlag(CalculationStatus.TopIntermediaWind);
            lbTopWeightError.Visible = noData.HasFlag(CalculationStatus.StepTopWeight);

            // The no-data panel replaces the results even if some labels stay hidden.
            ppcResultsOrNoData.SelectedPanel = pnNoDataMain;
        }

        private void lbMaterialError_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            cbMaterials.Select();
            // Each error link focuses the input that fixes its error. Here the material list is
            // also opened.
            cbMaterials.DroppedDown = true;
        }
        private void lbProfileError_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            cbProfile.Select();
            cbProfile.DroppedDown = true;
        }
        private void LbTopProfilesLoadError_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The profile-load error has no control of its own here, so the link only shows a
            // message that points to the upper panel.
            MessageService.Message("Выберите на верхней панели какую нагрузку воспринимает профиль.");            
        }
        private void lbIntermediaProfileError_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            nudIntermediateProfile.Select();
            // Select(0, 20) highlights the first 20 characters of the number, so typing replaces
            // the old value.
            nudIntermediateProfile.Select(0, 20);
        }
        private void lbHeightError_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            nudHeight.Select();
            nudHeight.Select(0, 20);
        }
        private void lbWindByUserError_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            nudWindByUser.Select();
            nudWindByUser.Select(0, 20);
        }
        private void lbWindByUserPlusError_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            nudWindByUserPlus.Select();
            nudWindByUserPlus.Select(0, 20);
        }
        private void lbWeightError_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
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

        /// <summary>
        /// This link focuses the weight-step box, not a facing-height input.
        /// </summary>
        private void lbHeightFacingError_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            nudStepTopWeight.Select();
            nudStepTopWeight.Select(0, 20);
        }
        private void dgv_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Stops the grid's own error dialog. Mono parses a span typed into dgvProfileResults as the type of
            // the cell's value (a number) before pushing it, and keeps the cell in edit where that fails. The
            // text goes to the value handler, which reports it; the edit ends on the value the schema holds, and
            // the keys go back to the grid. The rivets' grid is read-only and has no value handler.
            e.ThrowException = false;
            // Errors from other grids, or outside a commit while the span cell is in edit, stop
            // after the dialog is suppressed.
            if (sender != dgvProfileResults || !e.Context.HasFlag(DataGridViewDataErrorContexts.Commit) || !dgvProfileResults.IsCurrentCellInEditMode) return;
            dgvProfile_CellValuePushed(sender, new DataGridViewCellValueEventArgs(e.ColumnIndex, e.RowIndex) { Value = dgvProfileResults.CurrentCell.EditedFormattedValue });
            dgvProfileResults.CancelEdit();
            dgvProfileResults.Focus();
        }
        private void TopSchemaEditorForm_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Ctrl+Z undoes and Ctrl+Shift+Z redoes, each by one step.
                if (e.Control && !e.Shift && e.KeyCode == Keys.Z)
                {
                    undoManager.Undo(1);
                }
                if (e.Control && e.Shift && e.KeyCode == Keys.Z)
                {
                    undoManager.Redo(1);
                }
                // Ctrl+Enter accepts the form only after a successful calculation, the same rule
                // the save buttons follow.
                if (e.Control && e.KeyCode == Keys.Return && isCalculated)
                {
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }
        /// <summary>
        /// The shortcuts act here, before the focused control sees them: a text box would run its own undo on
        /// the text just set, and a span cell in edit keeps the key from the form's KeyDown. The key
        /// goes no further, so no flag is left that swallows the characters typed after it.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            var e = new KeyEventArgs(keyData);
            // Everything except Ctrl+Z, Ctrl+Shift+Z and Ctrl+Enter after a calculation goes on to
            // the base handler. Ctrl+Enter before a calculation also goes on.
            if (!e.Control || e.KeyCode != Keys.Z && (e.KeyCode != Keys.Return || !isCalculated))
                return base.ProcessCmdKey(ref msg, keyData);
            TopSchemaEditorForm_KeyDown(this, e);
            // A span cell in edit shows the span the undo or redo has left; its old text would be pushed again on leaving.
            if (e.KeyCode == Keys.Z)
                dgvProfileResults.RefreshEdit();
            return true;
        }

        private void BtSummerWinter_Click(object sender, EventArgs e)
        {
            try
            {
                // IsIce is set to YesAndNo, with no undo command, and Rebuild refreshes the view.
                IsIce = IsNo<Ice>.YesAndNo;
                Rebuild();
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }
    }
}
