/*
 * Event handlers for the input-data form turn control changes into undoable commands. Each command
 * is built on the shared input data (cData) or the model and is run through undoManager rather
 * than written directly. Most handlers follow the same steps: return at once while the updating
 * flag is set, read the new value from the control, return when it equals the current value, then
 * build and execute the command. Some handlers then ask warningService to show warnings for the
 * new state. The work sits in try/catch blocks that pass exceptions to ReportException. The grid
 * handlers for check columns rebuild id lists, allowing one selection or several depending on
 * edition and CalcMode.
 */
using MelteRio.Data;
using MelteRio.Data.Input;
using MelteRio.UI.UndoRedo.Commands.CommonData;
using MelteRio.UI.Views.Data_base;
using Optimizer;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using static MelteRio.UserConfigManager;

namespace MelteRio.UI.Views
{
    /// <summary>
    /// Форма исходных данных.
    /// </summary>
    public sealed partial class WorkForm : Form, IWorkForm, IFormHasFile
    {
        #region Обработчики событий.

        /// <summary>
        /// Sets the console V-profile to ConsoleProfile.None and then asks warningService to show
        /// console variability warnings for the resulting cData. When None is already active, it
        /// returns before any command is created, so the undo history gets no step that changes
        /// nothing.
        /// </summary>
        private void miAnyConsole_Click(object sender, EventArgs e)
        {
            try
            {
                ConsoleProfile prof = ConsoleProfile.None;
                if (cData.ConsolesVProfile == prof) return;
                ConsoleVProfileCmd cmd = new ConsoleVProfileCmd(cData, prof);
                undoManager.Execute(cmd);
                warningService.ShowConsoleVariability(this, cData);
            }
            catch (Exception ex) { ReportException(ex); }
        }

        private void btIsManyBeam_Click(object sender, EventArgs e)
        {
            try
            {
                // The new value is the negation of the one read from cData, so each click flips
                // IsManyBeam through an undoable command. The value always differs, so no equality
                // check is needed.
                bool val = !cData.IsManyBeam;
                IsManyBeamCmd cmd = new IsManyBeamCmd(cData, val);
                undoManager.Execute(cmd);
                warningService.ShowManyBeam(this, cData);
            }
            catch (Exception ex) { ReportException(ex); }
        }

        /// <summary>
        /// miSameWall and miDifferentWall both feed IsSameWallCmd with a fixed target, true here
        /// and false below. Choosing the menu item that is already active returns at the comparison
        /// without a command.
        /// </summary>
        private void miSameWall_Click(object sender, EventArgs e)
        {
            try
            {
                bool bSame = true;
                if (cData.IsSameWall == bSame) return;
                IsSameWallCmd cmd = new IsSameWallCmd(cData, bSame);
                undoManager.Execute(cmd);
            }
            catch (Exception ex) { ReportException(ex); }
        }

        private void miDifferentWall_Click(object sender, EventArgs e)
        {
            try
            {
                bool bSame = false;
                if (cData.IsSameWall == bSame) return;
                IsSameWallCmd cmd = new IsSameWallCmd(cData, bSame);
                undoManager.Execute(cmd);
            }
            catch (Exception ex) { ReportException(ex); }
        }

        /// <summary>
        /// Flips IsAnkerWind by negating the current value from cData, the same way as the
        /// IsManyBeam toggle.
        /// </summary>
        private void btIsAnkerWind_Click(object sender, EventArgs e)
        {
            try
            {
                bool val = !cData.IsAnkerWind;
                IsAnkerWindCmd cmd = new IsAnkerWindCmd(cData, val);
                undoManager.Execute(cmd);
            }
            catch (Exception ex) { ReportException(ex); }
        }

        /// <summary>
        /// Flips NoStandart through NoStandardCmd. Each click inverts whatever cData holds at that
        /// moment.
        /// </summary>
        private void btNoStandart_Click(object sender, EventArgs e)
        {
            try
            {
                bool val = !cData.NoStandart;
                NoStandardCmd cmd = new NoStandardCmd(cData, val);
                undoManager.Execute(cmd);
            }
            catch (Exception ex) { ReportException(ex); }
        }

        /// <summary>
        /// The five mi…BySnip handlers differ only in the constant they write to UserParamOfSNIP:
        /// 95, 100, 250, 500 or 1000. Each one does nothing when edition is below Edition.SNIP. For
        /// example, choosing 250 while UserParamOfSNIP is already 250 returns at the comparison, so
        /// no command is recorded.
        /// </summary>
        private void mi95BySnip_Click(object sender, EventArgs e)
        {
            if (edition < Edition.SNIP) return;

            try
            {
                int sponsibilityDangerous = 95;
                if (cData.UserParamOfSNIP == sponsibilityDangerous) return;
                UserParamOfSNIPCmd cmd = new UserParamOfSNIPCmd(cData, sponsibilityDangerous);
                undoManager.Execute(cmd);
            }
            catch (Exception ex) { ReportException(ex); }
        }

        private void mi100BySnip_Click(object sender, EventArgs e)
        {
            if (edition < Edition.SNIP) return;
            try
            {
                int sponsibilityDangerous = 100;
                if (cData.UserParamOfSNIP == sponsibilityDangerous) return;
                UserParamOfSNIPCmd cmd = new UserParamOfSNIPCmd(cData, sponsibilityDangerous);
                undoManager.Execute(cmd);
            }
            catch (Exception ex) { ReportException(ex); }
        }

        private void mi250BySnip_Click(object sender, EventArgs e)
        {
            if (edition < Edition.SNIP) return;
            try
            {
                int sponsibilityDangerous = 250;
                if (cData.UserParamOfSNIP == sponsibilityDangerous) return;
                UserParamOfSNIPCmd cmd = new UserParamOfSNIPCmd(cData, sponsibilityDangerous);
                undoManager.Execute(cmd);
            }
            catch (Exception ex) { ReportException(ex); }
        }

        private void mi500BySnip_Click(object sender, EventArgs e)
        {
            if (edition < Edition.SNIP) return;
            try
            {
                int sponsibilityDangerous = 500;
                if (cData.UserParamOfSNIP == sponsibilityDangerous) return;
                UserParamOfSNIPCmd cmd = new UserParamOfSNIPCmd(cData, sponsibilityDangerous);
                undoManager.Execute(cmd);
            }
            catch (Exception ex) { ReportException(ex); }
        }

        private void mi1000BySnip_Click(object sender, EventArgs e)
        {
            if (edition < Edition.SNIP) return;
            try
            {
                int sponsibilityDangerous = 1000;
                if (cData.UserParamOfSNIP == sponsibilityDangerous) return;
                UserParamOfSNIPCmd cmd = new UserParamOfSNIPCmd(cData, sponsibilityDangerous);
                undoManager.Execute(cmd);
            }
            catch (Exception ex) { ReportException(ex); }
        }

        private void cbSubsystem_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (updating) return;
            try
            {
                // The combo index is used directly as a position in model.SubSystemsView. The
                // combo items must therefore be in the same order as that list, or the wrong
                // subsystem id is picked.
                string subsystemId = model.SubSystemsView[cbSubsystem.SelectedIndex].Id;
                if (cData.SubSystemDB.Id == subsystemId) return;

                SubSystemCmd cmd = new SubSystemCmd(model, subsystemId);

                // updatingSubsystem is raised just before the command runs and is not cleared in
                // this handler. Whatever resets it has to run after Execute.
                updatingSubsystem = true;
                undoManager.Execute(cmd);
            }
            catch (Exception ex) { ReportException(ex); }
        }

        /// <summary>
        /// Runs only for the check column, column 0. It works on a copy of cData.VProfilesId, so
        /// the current selection stays untouched until VProfilesCmd applies the new list.
        /// </summary>
        private void dgvVProfiles_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex != 0) return;

            try
            {
                List<string> profiles = new List<string>();
                profiles.AddRange(cData.VProfilesId);
                string newProfileID = model.VProfilesView[e.RowIndex].Id;
                VProfilesCmd cmd;
                // для одного режима - всегда только одна строка может быть выделена
                if (edition < Edition.SNIP || this.CalcMode == CalcMode.OneProfile)
                {
                    // Single-selection case: every id that belongs to the visible V-profile list
                    // is removed from the copy, then only the clicked id is added. Ids not in
                    // VProfilesView survive. For example, VProfilesId [A, X] with view [A, B] and
                    // a click on B gives [X, B].
                    foreach (ProfileDB profileDB in model.VProfilesView)
                        if (profiles.Contains(profileDB.Id))
                            profiles.Remove(profileDB.Id);

                    profiles.Add(newProfileID);
                }
                else
                {
                    // Multi-selection case: the cell still holds its value from before the click,
                    // because EndEdit runs later. false means the row is being checked, so the id
                    // is added; otherwise it is removed.
                    if ((bool)dgvVProfiles[0, e.RowIndex].Value == false)
                        profiles.Add(newProfileID);
                    else
                        profiles.Remove(newProfileID);
                }

                // After the command, EndEdit commits the pending checkbox edit. Without it the
                // cell would keep showing its uncommitted state.
                cmd = new VProfilesCmd(this.cData, profiles);
                undoManager.Execute(cmd);

                // Для чекбоксов.
                dgvVProfiles.EndEdit();
            }
            catch (Exception exc) { ReportException(exc); }
        }

        /// <summary>
        /// Combo-box form of single selection. It strips every visible V-profile id from a copy of
        /// the current list, then adds the id at the selected index of VProfilesView.
        /// </summary>
        private void cbVProfile_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (updating) return;
            try
            {
                List<string> profiles = new List<string>();
                profiles.AddRange(cData.VProfilesId);
                foreach (ProfileDB profileDB in model.VProfilesView)
                    if (profiles.Contains(profileDB.Id))
                        profiles.Remove(profileDB.Id);

                profiles.Add(model.VProfilesView[cbVProfile.SelectedIndex].Id);

                VProfilesCmd cmd = new VProfilesCmd(this.cData, profiles);
                undoManager.Execute(cmd);
            }
            catch (Exception ex) { ReportException(ex); }
        }

        private void BtProfile_InnerButtonClick(object sender, EventArgs e)
        {
            try
            {
                // The dialog receives the current system, subsystem and user profiles file. Only
                // an OK result creates ProfilesUserCmd with the form's complete user profile list,
                // so cancelling leaves the model as it was. The using block disposes the form
                // either way.
                using (UserProfilesForm form = new UserProfilesForm(cData.SystemDB, cData.SubSystemDB, model.ProfilesUserFile))
                    if (form.ShowDialog(this) == DialogResult.OK)
                    {
                        List<ProfileDB> profile = form.AllUserProfilesDb;
                        ProfilesUserCmd cmd = new ProfilesUserCmd(model, profile);
                        undoManager.Execute(cmd);
                    }
            }
            catch (Exception ex) { ReportException(ex); }
        }


        private void nudIntermediateProfile_ValueChanged(object sender, EventArgs e)
        {
            if (updating) return;
            try
            {
                // updating is set before the comparison, so any handler here that is raised while
                // the command runs returns at its guard. The finally block clears the flag even
                // when the method returns early at the equality check.
                updating = true;
                double val = (double)nudIntermediate.Value;

                if (cData.IntermediateProfileCoef == val) return;
                // IntermediateProfileCmd is built here with a coefficient of type double. The grid
                // handler below builds it with a row index of type int instead.
                IntermediateProfileCmd cmd = new IntermediateProfileCmd(model, val);
                undoManager.Execute(cmd);
            }
            catch (Exception ex) { ReportException(ex); }
            finally
            {
                updating = false;
            }
        }

        private void dgvIntermediateProfile_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex != 0) return;

            try
            {
                // The row of the clicked check cell becomes the new IntermediateProfileId.
                // Clicking the row that is already selected returns without a command.
                int val = e.RowIndex;

                if (cData.IntermediateProfileId == val) return;
                IntermediateProfileCmd cmd = new IntermediateProfileCmd(model, val);
                undoManager.Execute(cmd);
                dgvIntermediaAll.EndEdit();
            }
            catch (Exception ex) { ReportException(ex); }
            finally
            {
                // Clears updating although this handler never sets it, so any flag left raised is
                // dropped after a grid click.
                updating = false;
            }

        }

        private void dgvIntermediaIndividual_CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            if (updating) return;
            // Only column 1 of the individual coefficients grid is handled. CellValuePushed is the
            // event a DataGridView raises in virtual mode when an edited value must be stored by
            // the code.
            if (e.ColumnIndex != 1) return;
            try
            {
                updating = true;

                // val starts at -1, and a FormatException from parsing is swallowed. Unparseable
                // text therefore ends in the same rejection as zero or a negative number. For
                // example, "abc" leaves -1, the error is shown, and nothing is changed.
                double val = -1.0d;
                try { val = StringMethods.ToDouble(e.Value.ToString()); }
                catch (FormatException) { }

                if (val <= 0.0d)
                {
                    messageService.ShowError("Введите число больше нуля.\nПродолжение невозможно.");
                    return;
                }

                // The coefficient array is deep-copied and only the pushed row is replaced. The
                // command then gets a separate array, and cData's own array stays unchanged until
                // the command applies it.
                SelectedValue[] array = serializer.DeepCopy(cData.IntermediateProfileCoefs);
                array[e.RowIndex].Value = val;
                IntermediaProfileCoefsCmd cmd = new IntermediaProfileCoefsCmd(cData, array);
                undoManager.Execute(cmd);
            }
            catch (Exception ex) { ReportException(ex); }
            finally
            {
                updating = false;
            }

        }

        private void nudResponsibility_ValueChanged(object sender, EventArgs e)
        {
            if (updating) return;
            try
            {
                // Same guard pattern as the intermediate coefficient: updating is raised during
                // the compare-and-execute step and cleared in finally.
                updating = true;
                double val = (double)nudResponsibility.Value;

                if (cData.ResponsibilityCoef == val) return;
                ResponsibilityCmd cmd = new ResponsibilityCmd(model, val);
                undoManager.Execute(cmd);
            }
            catch (Exception ex) { ReportException(ex); }
            finally
            {
                updating = false;
            }
        }

        private void dgvResponsibility_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex != 0) return;
            try
            {
                updating = true;

                // The row index becomes ResponsibilityId through the index form of
                // ResponsibilityCmd. Clicking the row that is already chosen produces no command.
                int val = e.RowIndex;

                if (cData.ResponsibilityId == val) return;
                ResponsibilityCmd cmd = new ResponsibilityCmd(model, val);
                undoManager.Execute(cmd);
                dgvResponsibility.EndEdit();
            }
            catch (Exception ex) { ReportException(ex); }
            finally
            {
                updating = false;
            }
        }

        private void nudStepVProfile_ValueChanged(object sender, EventArgs e)
        {
            if (updating) return;
            try
            {
                // The numeric control value is converted from decimal to double and compared
                // exactly with StepVProfile. An unchanged value records nothing.
                double val = (double)nudStepVProfile.Value;
                if (cData.StepVProfile == val) return;
                StepVprofileCmd cmd = new StepVprofileCmd(cData, val);
                undoManager.Execute(cmd);
            }
            catch (Exception ex) { ReportException(ex); }
        }

        private void nudDistWeightToVProfile_ValueChanged(object sender, EventArgs e)
        {
            if (updating) return;
            try
            {
                // Same compare-then-command pattern for the distance stored in
                // DistWeightToVProfile.
                double val = (double)nudDistWeightToVProfile.Value;
                if (cData.DistWeightToVProfile == val) return;
                DistWeightToVProfileCmd cmd = new DistWeightToVProfileCmd(cData, val);
                undoManager.Execute(cmd);
            }
            catch (Exception ex) { ReportException(ex); }
        }

        private void dgvHProfiles1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex != 0) return;

            try
            {
                // The H-profile grids follow the V-profile logic. Both take their rows from
                // model.HProfilesView, but this one edits HProfiles1Id and the second grid edits
                // HProfiles2Id.
                List<string> profiles = new List<string>();
                profiles.AddRange(cData.HProfiles1Id);
                string newProfileID = model.HProfilesView[e.RowIndex].Id;
                HProfiles1Cmd cmd;
                // для одного режима - всегда только одна строка может быть выделена
                if (edition < Edition.SNIP || this.CalcMode == CalcMode.OneProfile)
                {
                    foreach (ProfileDB profileDB in model.HProfilesView)
                        if (profiles.Contains(profileDB.Id))
                            profiles.Remove(profileDB.Id);

                    profiles.Add(newProfileID);
                }
                else
                {
                    // The checkbox value is read before EndEdit commits it, so false means the row
                    // is being checked and its id is added.
                    if ((bool)dgvHProfiles1[0, e.RowIndex].Value == false)
                        profiles.Add(newProfileID);
                    else
                        profiles.Remove(newProfileID);
                }

                cmd = new HProfiles1Cmd(this.cData, profiles);
                undoManager.Execute(cmd);

                // Для чекбоксов.
                dgvHProfiles1.EndEdit();

            }
            catch (Exception exc) { ReportException(exc); }
        }

        private void CbHProfileDB1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (updating) return;
            try
            {
                // Single selection for the first H-profile list. Visible H-profile ids are removed
                // from a copy, then the chosen one is added.
                List<string> profiles = new List<string>();
                profiles.AddRange(cData.HProfiles1Id);
                foreach (ProfileDB profileDB in model.HProfilesView)
                    if (profiles.Contains(profileDB.Id))
                        profiles.Remove(profileDB.Id);

                profiles.Add(model.HProfilesView[cbHProfileDB1.SelectedIndex].Id);

                HProfiles1Cmd cmd = new HProfiles1Cmd(this.cData, profiles);
                undoManager.Execute(cmd);
            }
            catch (Exception ex) { ReportException(ex); }
        }

        private void dgvHProfiles2_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex != 0) return;

            try
            {
                // Same as the first H-profile grid, but the copy and the command target
                // HProfiles2Id.
                List<string> profiles = new List<string>();
                profiles.AddRange(cData.HProfiles2Id);
                string newProfileID = model.HProfilesView[e.RowIndex].Id;
                HProfiles2Cmd cmd;
                // для одного режима - всегда только одна строка может быть выделена
                if (edition < Edition.SNIP || this.CalcMode == CalcMode.OneProfile)
                {
                    foreach (ProfileDB profileDB in model.HProfilesView)
                        if (profiles.Contains(profileDB.Id))
                            profiles.Remove(profileDB.Id);

                    profiles.Add(newProfileID);
                }
                else
                {
                    if ((bool)dgvHProfiles2[0, e.RowIndex].Value == false)
                        profiles.Add(newProfileID);
                    else
                        profiles.Remove(newProfileID);
                }

                cmd = new HProfiles2Cmd(this.cData, profiles);
                undoManager.Execute(cmd);

                // Для чекбоксов.
                dgvHProfiles2.EndEdit();
            }
            catch (Exception exc) { ReportException(exc); }
        }

        private void CbHProfileDB2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (updating) return;
            try
            {
                // Combo-box single selection for the second H-profile list. It strips visible ids,
                // then adds the selected one.
                List<string> profiles = new List<string>();
                profiles.AddRange(cData.HProfiles2Id);
                foreach (ProfileDB profileDB in model.HProfilesView)
                    if (profiles.Contains(profileDB.Id))
                        profiles.Remove(profileDB.Id);

                profiles.Add(model.HProfilesView[cbHProfileDB2.SelectedIndex].Id);

                HProfiles2Cmd cmd = new HProfiles2Cmd(this.cData, profiles);
                undoManager.Execute(cmd);
            }
            catch (Exception ex) { ReportException(ex); }
        }

        private void cbWindDistrict_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (updating) return;
            try
            {
                // The selected index is cast straight to WindDistrict. The combo items must match
                // the enum's order and numeric values for the right district to be stored.
                WindDistrict district = (WindDistrict)cbWindDistrict.SelectedIndex;
                if (cData.WindDistrict == district) return;

                WindDistrictCmd cmd = new WindDistrictCmd(cData, district);
                undoManager.Execute(cmd);
            }
            catch (Exception ex) { ReportException(ex); }
        }

        private void cbWindLand_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (updating) return;
            try
            {
                // Same direct index-to-enum cast for WindLand, with the same ordering requirement
                // on the combo items.
                WindLand land = (WindLand)cbWindLand.SelectedIndex;
                if (cData.WindLand == land) return;

                WindLandCmd cmd = new WindLandCmd(cData, land);
                undoManager.Execute(cmd);
            }
            catch (Exception ex) { ReportException(ex); }
        }

        private void nudWind_ValueChanged(object sender, EventArgs e)
        {
            if (updating) return;
            try
            {
                // Wind value from the numeric control. Equal values return before a command is
                // made.
                double val = (double)nudWind.Value;
                if (cData.WindSquare == val) return;
                WindCmd cmd = new WindCmd(cData, val);
                undoManager.Execute(cmd);
            }
            catch (Exception ex) { ReportException(ex); }
        }

        private void nudWindDeflect_ValueChanged(object sender, EventArgs e)
        {
            if (updating) return;
            try
            {
                // Same compare-then-command pattern for WindSquareDeflect.
                double val = (double)nudWindDeflect.Value;
                if (cData.WindSquareDeflect == val) return;
                WindDeflectCmd cmd = new WindDeflectCmd(cData, val);
                undoManager.Execute(cmd);
            }
            catch (Exception ex) { ReportException(ex); }
        }

        private void nudCoefAero_ValueChanged(object sender, EventArgs e)
        {
            if (updating) return;
            try
            {
                // Same compare-then-command pattern for the aerodynamic coefficient WindCoefAero.
                double val = (double)nudCoefAero.Value;
                if (cData.WindCoefAero == val) return;
                WindCoefAeroCmd cmd = new WindCoefAeroCmd(cData, val);
                undoManager.Execute(cmd);
            }
            catch (Exception ex) { ReportException(ex); }
        }

        private void nudHeight_ValueChanged(object sender, EventArgs e)
        {
            if (updating) return;
            try
            {
                // Same compare-then-command pattern for Height.
                double val = (double)nudHeight.Value;
                if (cData.Height == val) return;
                HeightCmd cmd = new HeightCmd(cData, val);
                undoManager.Execute(cmd);
            }
            catch (Exception ex) { ReportException(ex); }
        }


        private void cbIce_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (updating) return;
            try
            {
                // Index-to-enum cast for IceDistrict. The combo item order must match the enum.
                IceDistrict ice = (IceDistrict)cbIce.SelectedIndex;
                if (cData.IceDistrict == ice) return;

                IceDistrictCmd cmd = new IceDistrictCmd(cData, ice);
                undoManager.Execute(cmd);
            }
            catch (Exception ex) { ReportException(ex); }
        }

        private void nudIceAreaCoef_ValueChanged(object sender, EventArgs e)
        {
            if (updating) return;
            try
            {
                double val = (double)nudIceAreaCoef.Value;

                if (cData.IceAreaCoef == val) return;
                IceAreaCoefCmd cmd = new IceAreaCoefCmd(cData, val);
                undoManager.Execute(cmd);
            }
            catch (Exception ex) { ReportException(ex); }
            finally
            {
                // Clears updating in finally even though this handler never raises it.
                updating = false;
            }
        }

        private void nudWeight_ValueChanged(object sender, EventArgs e)
        {
            if (updating) return;
            try
            {
                // Editing the weight produces a custom facing. The current facing is deep-copied,
                // given the new weight, and marked Id -1, while catalog rows carry their row index
                // as Id. It returns only when the facing is already custom with the same weight. A
                // catalog facing whose weight equals the entered one still gets a command that
                // turns it into a custom facing.
                FacingDB facing = serializer.DeepCopy(cData.FacingDB);
                facing.Weight = (double)nudWeight.Value;
                facing.Id = -1;

                if (cData.FacingDB.Id == -1 &&
                    cData.FacingDB.Weight == facing.Weight) return;

                FacingCmd cmd = new FacingCmd(cData, facing);
                undoManager.Execute(cmd);
            }
            catch (Exception ex) { ReportException(ex); }
            finally
            {
                updating = false;
            }
        }

        private void nudWeightCoef_ValueChanged(object sender, EventArgs e)
        {
            if (updating) return;
            try
            {
                // Same as the weight handler but for WeightCoef. Any edit detaches the facing from
                // its catalog row by setting Id to -1.
                FacingDB facing = serializer.DeepCopy(cData.FacingDB);
                facing.WeightCoef = (double)nudWeightCoef.Value;
                facing.Id = -1;

                if (cData.FacingDB.Id == -1 &&
                    cData.FacingDB.WeightCoef == facing.WeightCoef) return;

                FacingCmd cmd = new FacingCmd(cData, facing);
                undoManager.Execute(cmd);
            }
            catch (Exception ex) { ReportException(ex); }
            finally
            {
                updating = false;
            }
        }

        private void dgvWeight_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex != 0) return;

            try
            {
                // A deep copy of the clicked catalog facing is made. The cell still shows its
                // state from before the click: if it was unchecked, the copy takes the row index
                // as Id; if checked, it keeps that row's values but becomes custom with Id -1. For
                // example, clicking unchecked row 2 stores Id 2.
                FacingDB db = serializer.DeepCopy(model.FacingsDB[e.RowIndex]);

                if ((bool)dgvWeight[0, e.RowIndex].Value == false)
                    db.Id = e.RowIndex;
                else
                    db.Id = -1;
                FacingCmd cmd = new FacingCmd(cData, db);
                undoManager.Execute(cmd);

                dgvWeight.EndEdit();
            }
            catch (Exception ex) { ReportException(ex); }
            finally
            {
                updating = false;
            }

        }

        private void nudLever_ValueChanged(object sender, EventArgs e)
        {
            if (updating) return;
            try
            {
                // Lever is compared exactly with the new value. After a change,
                // warningService.ShowLever checks the model again.
                double lever = (double)nudLever.Value;
                if (cData.Lever == lever) return;

                LeverCmd cmd = new LeverCmd(cData, lever);
                undoManager.Execute(cmd);
                warningService.ShowLever(this, model);
            }
            catch (Exception ex) { ReportException(ex); }
        }

        private void chbIsMinLever_CheckedChanged(object sender, EventArgs e)
        {
            if (updating) return;
            try
            {
                // The checkbox state is not read. The new value is the negation of
                // cData.SubSystemDB.IsMinLever, so the data, not the control, decides the result.
                bool val = !cData.SubSystemDB.IsMinLever;
                IsMinLeverCmd cmd = new IsMinLeverCmd(cData, val);
                undoManager.Execute(cmd);
                warningService.ShowLever(this, model);
            }
            catch (Exception ex) { ReportException(ex); }
        }

        private void cbLeverSystem_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (updating) return;
            try
            {
                ComboBox cb = (ComboBox)sender;
                // The combo index selects from model.SystemLeversView. The reference check returns
                // when that exact instance is already the subsystem's lever system.
                SystemLeverDB lever = model.SystemLeversView[cb.SelectedIndex];
                // мы уже там

                if (object.ReferenceEquals(cData.SubSystemDB.SystemLeverDB, lever)) return;

                SystemLeverDBCmd cmd = new SystemLeverDBCmd(cData, reportData, lever);
                undoManager.Execute(cmd);

                // If the lever list now holds exactly one entry, that lever is selected at once
                // through a second command, which runs as its own Execute call. The
                // null-conditional skips this when LeversViewDB is null.
                if (model.LeversViewDB?.Count == 1)
                {
                    LeverDBCmd cmdLever = new LeverDBCmd(cData, model.LeversViewDB[0]);
                    undoManager.Execute(cmdLever);
                }
                warningService.ShowLever(this, model);
            }
            catch (Exception ex) { ReportException(ex); }
        }

        private void cbLeverName_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (updating) return;
            try
            {
                // Reference equality against SubSystemDB.LeverDB means only picking a different
                // instance from LeversViewDB creates a command.
                LeverDB lever = model.LeversViewDB[cbLeverName.SelectedIndex];
                if (object.ReferenceEquals(cData.SubSystemDB.LeverDB, lever)) return;

                LeverDBCmd cmd = new LeverDBCmd(cData, lever);
                undoManager.Execute(cmd);
                warningService.ShowLever(this, model);
            }
            catch (Exception ex) { ReportException(ex); }
        }

        private void nudInsulation_ValueChanged(object sender, EventArgs e)
        {
            if (updating) return;
            try
            {
                // Insulation thickness for the lever. It follows the compare, command and lever
                // warning sequence.
                double val = (double)nudInsulation.Value;
                if (cData.InsulationLever == val) return;
                InsulationLeverCmd cmd = new InsulationLeverCmd(cData, val);
                undoManager.Execute(cmd);
                warningService.ShowLever(this, model);
            }
            catch (Exception ex) { ReportException(ex); }
        }

        private void nudLeverByHand_ValueChanged(object sender, EventArgs e)
        {
            if (updating) return;
            try
            {
                // The control shows the value 1000 times larger than the one stored, so it is
                // divided before comparing. For example, 150 in the control stores 0.15 in
                // LeverDBByHand.
                double val = (double)nudLeverByHand.Value / 1000.0d;

                if (cData.SubSystemDB.LeverDBByHand == val) return;
                LeverByHandCmd cmd = new LeverByHandCmd(cData, val);
                undoManager.Execute(cmd);
                warningService.ShowLever(this, model);
            }
            catch (Exception ex) { ReportException(ex); }
        }

        private void dgvAnker1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex != 0) return;
            try
            {
                // The row index is used directly as a position in model.AllAnkers, so grid rows
                // must be in that order. No equality check is made, so clicking the current anchor
                // still records a command.
                Anker anker = model.AllAnkers[e.RowIndex];


                Anker1Cmd cmd = new Anker1Cmd(cData, anker);
                undoManager.Execute(cmd);

                dgvAnker1.EndEdit();
            }
            catch (Exception ex) { ReportException(ex); }
        }

        private void dgvAnker1Wind_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex != 0) return;
            try
            {
                // The wind anchor grid lists only anchors whose WallText matches the current
                // Anker1, and Where keeps their order. For example, with AllAnkers [a(W1), b(W2),
                // c(W1)] and Anker1 on W1, the rows are [a, c], so row 1 picks c.
                Anker anker = model.AllAnkers.Where(a => a.WallText == model.CommonData.Anker1.WallText).ToArray()[e.RowIndex];

                Anker1WindCmd cmd = new Anker1WindCmd(cData, anker);
                undoManager.Execute(cmd);

                dgvAnker1Wind.EndEdit();
            }
            catch (Exception ex) { ReportException(ex); }
        }

        private void dgvAnker2_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Here the column check sits inside the try. Otherwise this matches the first
                // anchor grid, with the row index taken straight from AllAnkers.
                if (e.ColumnIndex != 0) return;

                Anker anker = model.AllAnkers[e.RowIndex];
                Anker2Cmd cmd = new Anker2Cmd(cData, anker);
                undoManager.Execute(cmd);

                dgvAnker2.EndEdit();
            }
            catch (Exception ex) { ReportException(ex); }
        }

        #endregion

    }
}
