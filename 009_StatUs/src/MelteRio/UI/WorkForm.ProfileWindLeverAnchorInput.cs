/*
 * Event handlers for WorkForm that turn edits in menus, buttons, combo boxes, numeric up-downs and
 * grid checkbox columns into command objects and run them through undoManager, so each change made
 * here goes through an undoable command. Commands get cData or model plus the new value, and most
 * of them are built only after comparing that value with what cData already holds, so repeated or
 * identical input adds no undo entry. Many handlers return at once while the shared updating flag
 * is set, which keeps refreshes of the controls by code from producing commands. Each handler
 * wraps its work in a try block that passes exceptions to ReportException, and lever and height
 * changes call warningService after the command runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MelteRio.BL;
using MelteRio.Data;
using MelteRio.Services;
using MelteRio.UndoRedo;
using Optimizer;

namespace MelteRio.UI
{
    public partial class WorkForm : Form, IWorkForm, IFormHasFile
    {
        /// <summary>
        /// Sets the inset profile to the fixed NoProfileInsetMore10 value; there is no comparison
        /// with the current value here, so each click executes a command and adds an undo entry.
        /// </summary>
        void btNoInsetProfileMore10_Click(object sender, EventArgs e)
        {
            try
            {
                InsetProfile p = InsetProfile.NoProfileInsetMore10;
                IsProfileInsetCmd cmd = new IsProfileInsetCmd(cData, p);
                undoManager.Execute(cmd);
            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }

        /// <summary>
        /// Selects the same-wall option; there is no updating check, but the equality test below
        /// stops a command when cData.IsSameWall is already true.
        /// </summary>
        private void miSameWall_Click(object sender, EventArgs e)
        {
            try
            {
                Boolean IsSameWallLocal = true;

                // Returning here keeps repeated clicks on an already chosen menu item from filling
                // the undo history.
                if (cData.IsSameWall == IsSameWallLocal) return;

                IsSameWallCmd cmd = new IsSameWallCmd(cData, IsSameWallLocal);
                undoManager.Execute(cmd);
            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }

        /// <summary>
        /// Counterpart of miSameWall_Click that sets IsSameWall to false, with the same early
        /// return when nothing would change.
        /// </summary>
        private void miDifferentWall_Click(object sender, EventArgs e)
        {
            try
            {
                Boolean IsSameWallLocal = false;
                
                if (cData.IsSameWall == IsSameWallLocal) return;

                IsSameWallCmd cmd = new IsSameWallCmd(cData, IsSameWallLocal);
                undoManager.Execute(cmd);
            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }

        /// <summary>
        /// Flips the anchor wind flag by negating the value stored in cData rather than reading a
        /// control, so each click toggles relative to the data.
        /// </summary>
        private void btIsAnkerWind_Click(object sender, EventArgs e)
        {
            try
            {
                Boolean IsAnkerWindLocal = !cData.IsAnkerWind;

                IsAnkerWindCmd cmd = new IsAnkerWindCmd(cData, IsAnkerWindLocal);
                undoManager.Execute(cmd);
            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }

        /// <summary>
        /// Maps the displayed percentage text to an integer parameter; in the short edition this
        /// handler does nothing.
        /// </summary>
        private void cbUserParamOfSNIP_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (updating) return;
            if (IsShortEdition == true) return;

            try
            {
                // Text not in the list below leaves the value at 0, and a command is then executed
                // with 0 unless cData already holds 0. Example: "250%" gives 250.
                int UserParamOfSNIP = 0;

                if (lbUserParamBySNIP.Text == "95%")
                {
                    UserParamOfSNIP = 95;
                }
                else if (lbUserParamBySNIP.Text == "100%")
                {
                    UserParamOfSNIP = 100;
                }
                else if (lbUserParamBySNIP.Text == "150%")
                {
                    UserParamOfSNIP = 150;
                }
                else if (lbUserParamBySNIP.Text == "250%")
                {
                    UserParamOfSNIP = 250;
                }
                else if (lbUserParamBySNIP.Text == "500%")
                {
                    UserParamOfSNIP = 500;
                }
                else if (lbUserParamBySNIP.Text == "1000%")
                {
                    UserParamOfSNIP = 1000;
                }

                // Skips the command when the mapped percentage equals the stored one, e.g.
                // reselecting "100%" while cData holds 100.
                if (cData.UserParamOfSNIP == UserParamOfSNIP) return;

                UserParamOfSNIPCmd cmd = new UserParamOfSNIPCmd(cData, UserParamOfSNIP);
                undoManager.Execute(cmd);
                // Sets the selection start to 0 with length 0 after the command, so no text stays
                // highlighted in the control.
                lbUserParamBySNIP.Select(0, 0);
            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }

        /// <summary>
        /// Toggles the NoStandart flag from the value in cData, the same way as
        /// btIsAnkerWind_Click.
        /// </summary>
        private void btNoStandart_Click(object sender, EventArgs e)
        {
            try
            {
                Boolean NoStandart = !cData.NoStandart;

                NoStandartCmd cmd = new NoStandartCmd(cData, NoStandart);
                undoManager.Execute(cmd);
            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }


        #region Subsystems

        /// <summary>
        /// The selected combo index is turned into a subsystem Id through model.SubSystemsView, so
        /// the combo items must be in the same order as that view.
        /// </summary>
        private void cbSubsystem_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (updating)
                return;

            try
            {
                var id = model.SubSystemsView[cbSubsystem.SelectedIndex].Id;

                if (cData.SubSystemDB.Id == id)
                    return;

                var cmd = new SubSystemCmd(model, id);
                // updatingSubsystem is set to true just before the command runs and is not reset
                // in this handler.
                updatingSubsystem = true;
                undoManager.Execute(cmd);
            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }

        #endregion
        #region VProfiles

        /// <summary>
        /// Only clicks in the checkbox column 0 change the vertical profile selection; there is no
        /// updating check here.
        /// </summary>
        private void dgvVProfiles_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex != 0)
                return;

            try
            {
                // Works on a copy of cData.VProfilesId so the stored list is not changed before
                // the command executes.
                var newProf = new List<string>();
                newProf.AddRange(cData.VProfilesId);
                var word = model.VProfilesView[e.RowIndex].Id;
                VProfilesCmd cmd;

                // In the short edition the choice is exclusive among the listed profiles: every Id
                // shown in the view is removed and the clicked one is added, while Ids not in the
                // view are kept. Example: stored [A, X], view A and B, click B gives [X, B].
                if (IsShortEdition == true)
                {
                    foreach (var item in model.VProfilesView)
                    {
                        if (newProf.Contains(item.Id))
                            newProf.Remove(item.Id);
                    }
                    newProf.Add(word);
                }
                else
                {
                    // The cell's Value still holds the state from before the click until EndEdit
                    // commits it, so false means the box is being checked and the Id is added.
                    if ((bool)dgvVProfiles[0, e.RowIndex].Value == false)
                        newProf.Add(word);
                    else
                        newProf.Remove(word);
                }

                cmd = new VProfilesCmd(cData, newProf);
                undoManager.Execute(cmd);
                // Commits the checkbox edit after the command, so the grid value matches the new
                // selection.
                dgvVProfiles.EndEdit();
            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }

        /// <summary>
        /// Combo-box variant of the profile choice: removes every Id that the view lists and adds
        /// the selected one, keeping Ids that are not in the view.
        /// </summary>
        private void cbVProfile_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (updating)
                return;

            try
            {
                var newProf = new List<string>();
                newProf.AddRange(cData.VProfilesId);
                foreach (var item in model.VProfilesView)
                {
                    if (newProf.Contains(item.Id))
                        newProf.Remove(item.Id);
                }

                newProf.Add(model.VProfilesView[cbVProfile.SelectedIndex].Id);
                var cmd = new VProfilesCmd(cData, newProf);
                undoManager.Execute(cmd);
            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }

        #endregion
        #region IntermediateProfile

        /// <summary>
        /// Sets updating while the command runs, so refreshes of the controls that it triggers are
        /// ignored by the guarded handlers; finally clears it on every path, including the early
        /// return.
        /// </summary>
        private void nudIntermediateProfile_ValueChanged(object sender, EventArgs e)
        {
            if (updating) return;
            try
            {
                updating = true;
                // The NumericUpDown gives a decimal, cast to double for comparison with the stored
                // coefficient.
                var coef = (double)nudIntermediateProfile.Value;
                if (cData.IntermediateProfileCoef == coef)
                    return;
                var cmd = new IntermediateProfileCmd(model, coef);
                undoManager.Execute(cmd);

            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
            finally
            {
                updating = false;
            }
        }

        /// <summary>
        /// Chooses the intermediate profile by grid row. The row index itself is passed as the id,
        /// so row order must match the numbering used by IntermediateProfileId. Example: clicking
        /// the third row gives id 2.
        /// </summary>
        private void dgvIntermediateProfile_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex != 0)
                return;

            try
            {
                var id = e.RowIndex;
                // Clicking the row that is already selected creates no command.
                if (cData.IntermediateProfileId == id)
                    return;
                var cmd = new IntermediateProfileCmd(model, id);
                undoManager.Execute(cmd);
                dgvIntermediateProfile.EndEdit();

            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
            finally
            {
                updating = false;
            }
        }

        #endregion
        #region Responsibility

        /// <summary>
        /// Same pattern as the intermediate profile coefficient: guard, set updating, compare,
        /// execute, and clear in finally.
        /// </summary>
        private void nudResponsibility_ValueChanged(object sender, EventArgs e)
        {
            if (updating)
                return;

            try
            {
                updating = true;

                var coef = (double)nudResponsibility.Value;

                if (cData.ResponsibilityCoef == coef)
                    return;

                var cmd = new ResponsibilityCmd(model, coef);
                undoManager.Execute(cmd);
            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
            finally
            {
                updating = false;
            }
        }

        /// <summary>
        /// Unlike dgvIntermediateProfile_CellContentClick, this handler sets updating itself, so
        /// handlers fired while the command runs and the grid refreshes return early until finally
        /// clears it.
        /// </summary>
        private void dgvResponsibility_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex != 0)
                return;

            try
            {
                updating = true;

                // The row index is used directly as the responsibility id, using the same
                // numbering rule as the intermediate profile grid.
                var id = e.RowIndex;

                if (cData.ResponsibilityId == id)
                    return;

                var cmd = new ResponsibilityCmd(model, id);
                undoManager.Execute(cmd);
                dgvResponsibility.EndEdit();
            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
            finally
            {
                updating = false;
            }
        }

        #endregion
        #region VProfileStep

        /// <summary>
        /// Updates the vertical profile step; equal values are skipped so spinning to the same
        /// number adds no undo entry.
        /// </summary>
        private void nudStepVProfile_ValueChanged(object sender, EventArgs e)
        {
            if (updating) return;

            try
            {
                var step = (double)nudStepVProfile.Value;

                if (cData.StepVProfile == step)
                    return;

                var cmd = new StepVprofileCmd(cData, step);
                undoManager.Execute(cmd);
            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }

        #endregion
        #region HProfiles

        /// <summary>
        /// Same toggle or exclusive logic as dgvVProfiles_CellContentClick, applied to the first
        /// horizontal profile list.
        /// </summary>
        private void dgvHProfiles1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex != 0)
                return;

            try
            {
                var newProf = new List<string>();
                newProf.AddRange(cData.HProfiles1Id);
                // Both horizontal grids take their row Ids from model.HProfilesView but keep
                // separate Id lists in cData.
                var word = model.HProfilesView[e.RowIndex].Id;
                HProfiles1Cmd cmd;

                if (IsShortEdition == true)
                {
                    foreach (var item in model.HProfilesView)
                    {
                        if (newProf.Contains(item.Id))
                            newProf.Remove(item.Id);
                    }
                    newProf.Add(word);
                }
                else
                {
                    if ((bool)dgvHProfiles1[0, e.RowIndex].Value == false)
                        newProf.Add(word);
                    else
                        newProf.Remove(word);
                }

                cmd = new HProfiles1Cmd(cData, newProf);
                undoManager.Execute(cmd);
                dgvHProfiles1.EndEdit();
            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }

        /// <summary>
        /// Second horizontal profile list; it shares the row source with dgvHProfiles1 but builds
        /// HProfiles2Cmd from HProfiles2Id.
        /// </summary>
        private void dgvHProfiles2_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex != 0)
                return;

            try
            {
                var newProf = new List<string>();
                newProf.AddRange(cData.HProfiles2Id);
                var word = model.HProfilesView[e.RowIndex].Id;
                HProfiles2Cmd cmd;

                if (IsShortEdition == true)
                {
                    foreach (var item in model.HProfilesView)
                    {
                        if (newProf.Contains(item.Id))
                            newProf.Remove(item.Id);
                    }
                    newProf.Add(word);
                }
                else
                {
                    if ((bool)dgvHProfiles2[0, e.RowIndex].Value == false)
                        newProf.Add(word);
                    else
                        newProf.Remove(word);
                }
                cmd = new HProfiles2Cmd(cData, newProf);
                undoManager.Execute(cmd);
                dgvHProfiles2.EndEdit();
            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }

        #endregion
        #region WindDistrict

        void cbWindDistrict_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (updating) return;

            try
            {
                // The combo index is cast straight to the WindDistrict enum, so item order must
                // match the enum's numeric values. Example: index 0 becomes the enum value 0.
                var windDistrict = (WindDistrict)cbWindDistrict.SelectedIndex;

                if (cData.WindDistrict == windDistrict)
                    return;

                var cmd = new WindDistrictCmd(cData, windDistrict);
                undoManager.Execute(cmd);
            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }

        #endregion
        #region WindLand

        void cbWindLand_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (updating) return;

            try
            {
                // Same direct index-to-enum cast as the wind district, here for WindLand.
                var windLand = (WindLand)cbWindLand.SelectedIndex;
                if (cData.WindLand == windLand)
                    return;

                var cmd = new WindLandCmd(cData, windLand);
                undoManager.Execute(cmd);
            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }

        /// <summary>
        /// Stores the wind square value; equal values are skipped.
        /// </summary>
        private void nudWind_ValueChanged(object sender, EventArgs e)
        {
            if (updating) return;

            try
            {
                var windSquare = (double)nudWind.Value;
                if (cData.WindSquare == windSquare)
                    return;

                var cmd = new WindCmd(cData, windSquare);
                undoManager.Execute(cmd);
            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }

        /// <summary>
        /// Stores the wind deflection value in the same way.
        /// </summary>
        private void nudWindDeflect_ValueChanged(object sender, EventArgs e)
        {
            if (updating) return;

            try
            {
                var windSquareDeflect = (double)nudWindDeflect.Value;
                if (cData.WindSquareDeflect == windSquareDeflect)
                    return;

                var cmd = new WindDeflectCmd(cData, windSquareDeflect);
                undoManager.Execute(cmd);
            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }

        /// <summary>
        /// Stores the aerodynamic coefficient in the same way.
        /// </summary>
        private void nudCoefAero_ValueChanged(object sender, EventArgs e)
        {
            if (updating) return;

            try
            {
                var windCoefAero = (double)nudCoefAero.Value;
                if (cData.WindCoefAero == windCoefAero)
                    return;

                var cmd = new WindCoefAeroCmd(cData, windCoefAero);
                undoManager.Execute(cmd);
            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }

        #endregion
        #region Ice

        #region Height

        /// <summary>
        /// Changes the height and then asks warningService to check the ice state against the
        /// updated cData.
        /// </summary>
        private void nudHeight_ValueChanged(object sender, EventArgs e)
        {
            if (updating) return;

            try
            {
                var height = (double)nudHeight.Value;
                if (cData.Height == height)
                    return;

                var cmd = new HeightCmd(cData, height);
                undoManager.Execute(cmd);
                // Runs only after the command has executed, so the warning sees the new height; it
                // is skipped when the value did not change.
                warningService.ShowIsIce(this, cData);
            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }
        #endregion
        #region IceDistrict

        void cbIce_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (updating) return;

            try
            {
                // Same direct index-to-enum cast as the wind combos, here for IceDistrict.
                var iceDistrict = (IceDistrict)cbIce.SelectedIndex;

                if (cData.IceDistrict == iceDistrict)
                    return;

                var cmd = new IceDistrictCmd(cData, iceDistrict);
                undoManager.Execute(cmd);
            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }

        #endregion
        #region IceAreaCoef

        /// <summary>
        /// Changes the ice area coefficient; the finally block clears updating whether or not a
        /// command ran.
        /// </summary>
        private void nudIceAreaCoef_ValueChanged(object sender, EventArgs e)
        {
            if (updating)
                return;

            try
            {
                var coef = (double)nudIceAreaCoef.Value;
                if (cData.IceAreaCoef == coef)
                    return;
                var cmd = new IceAreaCoefCmd(cData, coef);
                undoManager.Execute(cmd);

            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
            finally
            {
                updating = false;
            }
        }

        #endregion

        #endregion
        #region TopProfiles

        /// <summary>
        /// Same toggle or exclusive logic as the other profile grids, applied to the top profiles
        /// list.
        /// </summary>
        private void dgvTopProfiles_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex != 0)
                return;

            try
            {
                var newProf = new List<string>();
                newProf.AddRange(cData.TopProfilesId);
                var word = model.TopProfilesView[e.RowIndex].Id;
                TopProfilesCmd cmd;

                if (IsShortEdition == true)
                {
                    foreach (var item in model.TopProfilesView)
                    {
                        if (newProf.Contains(item.Id))
                            newProf.Remove(item.Id);
                    }
                    newProf.Add(word);
                }
                else
                {
                    if ((bool)dgvTopProfiles[0, e.RowIndex].Value == false)
                        newProf.Add(word);
                    else
                        newProf.Remove(word);
                }

                cmd = new TopProfilesCmd(cData, newProf);
                undoManager.Execute(cmd);
                dgvTopProfiles.EndEdit();
            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }

        #endregion
        #region TopParams

        /// <summary>
        /// Negates the stored flag instead of reading Checked, so it depends on the updating guard
        /// to ignore checkbox changes made by code during refreshes.
        /// </summary>
        private void chbTopManySpans_CheckedChanged(object sender, EventArgs e)
        {
            if (updating)
                return;

            try
            {
                bool check = !cData.IsTopManySpans;
                var cmd = new TopManySpansCmd(cData, check);
                undoManager.Execute(cmd);

            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }

        /// <summary>
        /// Same negate-and-execute pattern for the 100 console flag; the three handlers below
        /// follow it too.
        /// </summary>
        private void chbTopConsole100_CheckedChanged(object sender, EventArgs e)
        {
            if (updating)
                return;

            try
            {
                bool check = !cData.IsTopConsole100;
                var cmd = new TopConsole100Cmd(cData, check);
                undoManager.Execute(cmd);

            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }

        /// <summary>
        /// Toggles the 200 console flag from its stored value.
        /// </summary>
        private void chbTopConsole200_CheckedChanged(object sender, EventArgs e)
        {
            if (updating)
                return;

            try
            {
                bool check = !cData.IsTopConsole200;
                var cmd = new TopConsole200Cmd(cData, check);
                undoManager.Execute(cmd);

            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }

        /// <summary>
        /// Toggles the 300 console flag from its stored value.
        /// </summary>
        private void chbTopConsole300_CheckedChanged(object sender, EventArgs e)
        {
            if (updating)
                return;

            try
            {
                bool check = !cData.IsTopConsole300;
                var cmd = new TopConsole300Cmd(cData, check);
                undoManager.Execute(cmd);

            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }

        /// <summary>
        /// Toggles the 400 console flag from its stored value.
        /// </summary>
        private void chbTopConsole400_CheckedChanged(object sender, EventArgs e)
        {
            if (updating)
                return;

            try
            {
                bool check = !cData.IsTopConsole400;
                var cmd = new TopConsole400Cmd(cData, check);
                undoManager.Execute(cmd);

            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }

        #endregion
        #region Facing

        /// <summary>
        /// Editing the facing weight turns the facing into a custom one, marked with Id -1.
        /// </summary>
        private void nudWeight_ValueChanged(object sender, EventArgs e)
        {
            if (updating)
                return;

            try
            {
                // Deep-copies the current facing so the object held by cData is not changed before
                // the command runs.
                var otdelka = serializer.DeepCopy(cData.FacingDB);
                otdelka.Weight = (double)nudWeight.Value;
                otdelka.Id = -1;

                // Returns only when the facing is already custom and the weight is unchanged.
                // Example: a grid facing with Id 3 and weight 20, with the control at 20, still
                // runs a command and becomes Id -1.
                if (cData.FacingDB.Id == -1 && cData.FacingDB.Weight == otdelka.Weight)
                    return;

                var cmd = new FacingCmd(cData, otdelka);
                undoManager.Execute(cmd);
            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
            finally
            {
                updating = false;
            }
        }

        /// <summary>
        /// Same custom-facing logic as nudWeight_ValueChanged, but for the weight coefficient.
        /// </summary>
        private void nudWeightCoef_ValueChanged(object sender, EventArgs e)
        {
            if (updating)
                return;

            try
            {
                var otdelka = serializer.DeepCopy(cData.FacingDB);
                otdelka.WeightCoef = (double)nudWeightCoef.Value;
                otdelka.Id = -1;

                if (cData.FacingDB.Id == -1 && cData.FacingDB.WeightCoef == otdelka.WeightCoef)
                    return;

                var cmd = new FacingCmd(cData, otdelka);
                undoManager.Execute(cmd);
            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
            finally
            {
                updating = false;
            }
        }

        /// <summary>
        /// Picks a facing from model.FacingsDB by grid row and works on a deep copy.
        /// </summary>
        private void dgvWeight_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex != 0)
                return;

            try
            {
                var otdelka = serializer.DeepCopy(model.FacingsDB[e.RowIndex]);

                // The pre-click value false means the row is being checked, so the copy gets the
                // row index as Id; unchecking keeps that row's values but sets Id to -1.
                if ((bool)dgvWeight[0, e.RowIndex].Value == false)
                    otdelka.Id = e.RowIndex;
                else
                    otdelka.Id = -1;

                var cmd = new FacingCmd(cData, otdelka);
                undoManager.Execute(cmd);
                dgvWeight.EndEdit();

            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
            finally
            {
                updating = false;
            }
        }

        #endregion
        #region Lever

        /// <summary>
        /// Changes the lever value and then shows lever warnings based on the model.
        /// </summary>
        private void nudLever_ValueChanged(object sender, EventArgs e)
        {
            if (updating) return;

            try
            {
                var lever = (double)nudLever.Value;
                if (cData.Lever == lever)
                    return;

                var cmd = new LeverCmd(cData, lever);
                undoManager.Execute(cmd);
                warningService.ShowLever(this, model);
            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }

        private void chbIsMinLever_CheckedChanged(object sender, EventArgs e)
        {
            if (updating)
                return;

            try
            {
                // Negates the subsystem's stored IsMinLever flag rather than reading the checkbox.
                bool check = !cData.SubSystemDB.IsMinLever;
                var cmd = new IsMinLeverCmd(cData, check);
                undoManager.Execute(cmd);
                warningService.ShowLever(this, model);

            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }

        private void cbLeverSystem_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (updating)
                return;

            try
            {
                // The combo index selects from model.SystemLeversView, so items must follow that
                // view's order.
                var systemLeverDB = model.SystemLeversView[cbLeverSystem.SelectedIndex];

                // Compared with ==, so the command is skipped when the entry from the view is the
                // one the subsystem already holds.
                if (cData.SubSystemDB.SystemLeverDB == systemLeverDB)
                    return;

                // Unlike the other lever commands, this one also gets reportData.
                var cmd = new SystemLeverDBCmd(cData, reportData, systemLeverDB);
                undoManager.Execute(cmd);
                warningService.ShowLever(this, model);
            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }

        private void cbLeverName_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (updating)
                return;

            try
            {
                // The lever is selected from model.LeversViewDB by index and skipped when it is
                // already the subsystem's lever.
                var leverDB = model.LeversViewDB[cbLeverName.SelectedIndex];

                if (cData.SubSystemDB.LeverDB == leverDB)
                    return;

                var cmd = new LeverDBCmd(cData, leverDB);
                undoManager.Execute(cmd);
                warningService.ShowLever(this, model);
            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }

        /// <summary>
        /// Changes the insulation value that is compared with InsulationLever, then refreshes the
        /// lever warnings.
        /// </summary>
        private void nudInsulation_ValueChanged(object sender, EventArgs e)
        {
            if (updating)
                return;

            try
            {
                var insulation = (double)nudInsulation.Value;
                if (cData.InsulationLever == insulation)
                    return;
                var cmd = new InsulationLeverCmd(cData, insulation);
                undoManager.Execute(cmd);
                warningService.ShowLever(this, model);

            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }

        private void nudLeverByHand_ValueChanged(object sender, EventArgs e)
        {
            if (updating)
                return;

            try
            {
                // The control shows the value 1000 times larger than the stored one. Example: 250
                // in the control becomes 0.25 for LeverDBByHand.
                var lever = (double)nudLeverByHand.Value / 1000;

                if (cData.SubSystemDB.LeverDBByHand == lever)
                    return;

                var cmd = new LeverByHandCmd(cData, lever);
                undoManager.Execute(cmd);
                warningService.ShowLever(this, model);
            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }

        #endregion
        #region Ankers

        /// <summary>
        /// Picks the first anchor by row from model.AllAnkers; it does not compare with the current
        /// anchor, so each click in column 0 runs a command.
        /// </summary>
        private void dgvAnker1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex != 0)
                return;

            try
            {
                var anker = model.AllAnkers[e.RowIndex];
                var cmd = new Anker1Cmd(cData, anker);
                undoManager.Execute(cmd);
                dgvAnker1.EndEdit();

            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }

        private void dgvAnker1Wind_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex != 0)
                return;

            try
            {
                // Rows in this grid are only the anchors whose WallText matches the current
                // Anker1, so the row index points into that filtered array and the grid must list
                // them in the same order.
                var anker = model.AllAnkers.Where(a => a.WallText == model.CommonData.Anker1.WallText).ToArray()[e.RowIndex];
                var cmd = new Anker1WindCmd(cData, anker);
                undoManager.Execute(cmd);
                dgvAnker1Wind.EndEdit();
            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }

        /// <summary>
        /// The column check sits inside the try here, but it works the same as in the other grids.
        /// </summary>
        private void dgvAnker2_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex != 0)
                    return;

                var anker = model.AllAnkers[e.RowIndex];
                var cmd = new Anker2Cmd(cData, anker);
                undoManager.Execute(cmd);
                dgvAnker2.EndEdit();
            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }

        private void dgvAnker2Wind_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex != 0)
                return;

            try
            {
                // Same filtering as for Anker1 wind, keyed on the current Anker2 WallText.
                var anker = model.AllAnkers.Where(a => a.WallText == model.CommonData.Anker2.WallText).ToArray()[e.RowIndex];
                var cmd = new Anker2WindCmd(cData, anker);
                undoManager.Execute(cmd);
                dgvAnker2Wind.EndEdit();
            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }

        /// <summary>
        /// Opens the user anchors dialog with the current user anchors and the sets of existing
        /// names.
        /// </summary>
        private void btAnker_InnerButtonClick(object sender, EventArgs e)
        {
            try
            {
                // existsAuto holds every WallText and existsUser holds every non-blank Text, so
                // the dialog can compare new anchors against names already in use.
                var existsAuto = new HashSet<string>(model.AllAnkers.Select(a => a.WallText));
                var existsUser = new HashSet<string>(model.AllAnkers.Select(a => a.Text).Where(t => !String.IsNullOrWhiteSpace(t)));

                // The using block disposes the dialog; only OK creates a command, so Cancel leaves
                // the data unchanged.
                using (var f = new UserAnkersForm(model.AnkersUser, existsAuto, existsUser))

                {
                    if (f.ShowDialog(this) == DialogResult.OK)
                    {
                        var ankersUser = f.Ankers;
                        var cmd = new AnkersCmd(model, ankersUser);
                        undoManager.Execute(cmd);

                    }
                }
            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }
        #endregion
        #region Length

        /// <summary>
        /// Rebuilds the list of selected lengths from the grid's cell selection and stores it when
        /// it differs from cData.
        /// </summary>
        private void dgvLength_SelectionChanged(object sender, EventArgs e)
        {
            if (updating) return;

            try
            {
                List<double> cols = new List<double>();

                // Each index maps to the cell at column index/10 and row index%10, with value
                // index/10. Example: 27 gives column 2, row 7 and the value 2.7, so values range
                // from 0.3 to 6.0 in ascending order.
                for (int index = 3; index < 61; index++)
                    if (dgvLenghtsVProfiles[index / 10, index % 10].Selected)
                        cols.Add(index / 10D);

                bool sameCols = true;

                // Compares the new list with the stored one element by element; any difference in
                // count or value means it changed.
                if (cols.Count != cData.LenghtsVProfiles.Count)
                    sameCols = false;
                else
                    for (int index = 0; index < cols.Count; index++)
                        if (index > cData.LenghtsVProfiles.Count - 1 || cols[index] != cData.LenghtsVProfiles[index])
                        {
                            sameCols = false;
                            break;
                        }

                // When the selection is unchanged, the grid is rebuilt with updating set, so
                // selection events raised by RebuildLenghtVProfiles are ignored here and no
                // command is created.
                if ((cols.Count == 0 && cData.LenghtsVProfiles.Count == 0) || sameCols)
                {
                    updating = true;
                    RebuildLenghtVProfiles();
                    updating = false;
                    return;
                }

                // Only a changed selection reaches the command, which receives the ascending list
                // built above.
                var cmd = new LenghtsCmd(cData, cols);
                undoManager.Execute(cmd);


            }
            catch (Exception ex)
            {
                ReportException(ex);
            }
        }

        #endregion

    }

}
