/*
 * Event handlers of the work form that turn edits in combo boxes, numeric spinners and SourceGrid2
 * grids into commands run through undoManager. Most handlers read the control's value, compare it
 * with the value already held in cData, return early when nothing changed, and otherwise build a
 * command object and hand it to undoManager.Execute; exceptions are passed to Error. The shared
 * updating flag makes the guarded handlers ignore events raised while the form sets controls
 * itself, and several handlers raise that flag while they work. The profile and inset handlers
 * rebuild id lists by dropping the ids that belong to the current view and adding the chosen ones,
 * so ids outside the view are kept. Edit changes a deep copy of the calculation file storage and
 * passes it to a command only when the editor reports changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MelteRio;
using MelteRio.Data;
using MelteRio.Data.Enums;
using MelteRio.Data.Files;
using MelteRio.Data.Input;
using MelteRio.UI;
using MelteRio.Services;
using StatUs.UI.Services;
using StatUs.UI.UndoRedo;
using StatUs.UI.UndoRedo.Commands.CommonData;
using SeismicData = MelteRio.Data.SeismicData;
using MelteRio.Data.Export;
using Common.Data.Input;
using serializer = MelteRio.Services.BinarySerializer;

namespace StatUs.UI.Views
{
    public sealed partial class WorkForm : Form, IWorkForm, IFormHasFile
    {
   
        #region Материалы конструкции

        /// <summary>
        /// Maps the combo's selected index straight into model.AlloyFrameSetsDBView, so the combo
        /// items must be in the same order as that view. The current set is compared with ==, while
        /// the grid handler below uses Equals.
        /// </summary>
        private void cbMaterials_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skips events raised while the form fills its own controls, so a refresh does not
            // create a command.
            if (updating)
                return;
            try
            {
                AlloyFrameSetDB alloyFrameSetDB = model.AlloyFrameSetsDBView[cbMaterials.SelectedIndex];

                if (cData.SubSystemDB.AlloyFrameSetDB == alloyFrameSetDB)
                    return;

                AlloySubSystemCmd cmd = new AlloySubSystemCmd(cData, alloyFrameSetDB);
                undoManager.Execute(cmd);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        /// <summary>
        /// Only the check column 0 reacts. Grid rows are one ahead of view items, so row 1 selects
        /// item 0 of AlloyFrameSetsDBView.
        /// </summary>
        private void gridAlloySets_ValueChanged(object sender, SourceGrid2.ValueChangedEventArgs e)
        {
            if (e.Position.Column != 0)
                return;
            try
            {
                AlloyFrameSetDB alloyFrameSetDB = model.AlloyFrameSetsDBView[e.Position.Row - 1];

                // The ?. with == true makes a null current set count as different, so a command is
                // still issued when no set is chosen yet.
                if (cData.SubSystemDB.AlloyFrameSetDB?.Equals(alloyFrameSetDB) == true)
                    return; 

                AlloySubSystemCmd cmd = new AlloySubSystemCmd(cData, alloyFrameSetDB);
                undoManager.Execute(cmd);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        #endregion

        #region Форма Вертикальные профиля

        /// <summary>
        /// Builds the new vertical profile id list from a copy of cData.VProfilesId. Row 0 acts as
        /// select-all: it removes every id found in VProfilesView and, when checked, adds all of
        /// them back. Other rows either replace or toggle one id. Ids in cData that are not in the
        /// view pass through untouched. Example: with VProfilesId [A, X] and view [A, B], clicking
        /// B in Standard mode removes A, giving [X], then adds B, giving [X, B].
        /// </summary>
        private void gridVProfiles_ValueChanged(object sender, SourceGrid2.ValueChangedEventArgs e)
        {
            if (e.Position.Column != 0)
                return;
            try
            {
                List<string> n = new List<string>();
                n.AddRange(cData.VProfilesId);

                if (e.Position.Row == 0)
                {
                    n.RemoveAll(id => model.VProfilesView.Any(i => i.Id == id));
                    if ((bool)e.Value)
                        n.AddRange(model.VProfilesView.Select(i => i.Id));
                }
                else
                {
                    // The id comes from the grid's SelectedItem, not from e.Position.
                    string id = gridVProfiles.SelectedItem.Id;
                    // In editions below Business, or in Standard calc mode, only one profile of
                    // the view may be chosen. The clicked id replaces the others whatever the
                    // check value, so unchecking a row still leaves it selected.
                    if (edition < MelteRio.Settings.Edition.Business || cData.CalcMode == CalcMode.Standard)
                    {
                        n.RemoveAll(sid => model.VProfilesView.Any(i => i.Id == sid));
                        n.Add(id);
                    }
                    else if ((bool)e.Value)
                        n.Add(id);
                    else
                        n.Remove(id);
                }

                // The command receives the whole rebuilt list, not a single change.
                VProfilesCmd cmd = new VProfilesCmd(cData, n);
                undoManager.Execute(cmd);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        /// <summary>
        /// The combo box form of the vertical profile choice is always single: ids of the view are
        /// removed from the copied list and the selected one is appended. Ids not in the view stay
        /// in place.
        /// </summary>
        private void cbVProfile_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (updating)
                return;
            try
            {
                List<string> n = new List<string>();
                n.AddRange(cData.VProfilesId);
        
                foreach (ProfileDB p in model.VProfilesView)
                {
                    if (n.Contains(p.Id))
                        n.Remove(p.Id);
                }
                n.Add(model.VProfilesView[cbVProfile.SelectedIndex].Id);

                VProfilesCmd cmd = new VProfilesCmd(cData, n);
                undoManager.Execute(cmd);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        /// <summary>
        /// Opens the table editor on the bracket anchoring table. The title string is also used as
        /// the name of the resulting command.
        /// </summary>
        private void btNoAnchoringRivetError_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Edit("Таблица анкеровок кронштейна", (editor, storage) =>
            {
                editor.Edit<BracketAnchoringDB, BracketAnchoringExcel>();
            });
        }

        /// <summary>
        /// Shared entry point for user table edits. The editor works on a deep copy of
        /// model.CalcFileStorage, with model.AllDBStorage also supplied, so the live storage stays
        /// as it is while the dialog runs. The edit callback chooses which table to open and may be
        /// null. When the editor reports no change, the copy is dropped; otherwise the copy is
        /// saved and passed to UserDBCmd under the given name, so the change goes through the undo
        /// manager like the other edits.
        /// </summary>
        private void Edit(string name, Action<DataTablesEditor, DBStorage> edit)
        {
            try
            {
                DBStorage copyDBStorage = BinarySerializer.DeepCopy(model.CalcFileStorage);

                DataTablesEditor editor = new DataTablesEditor();
                editor.InitWithAllDB(this, copyDBStorage, model.AllDBStorage);
                if (edit != null)
                    edit(editor, copyDBStorage);
                if (editor.IsChanged)
                {
                    // The copy is saved before it is handed to the command.
                    copyDBStorage.Save();

                    UserDBCmd c = new UserDBCmd(name, model, copyDBStorage);
                    undoManager.Execute(c);
                }
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        #endregion

        #region Профиль 1

        #region Форма Профиль 1

        /// <summary>
        /// Sets updating for the whole call so the refresh caused by the command does not re-enter
        /// guarded handlers; the finally clears it even on the early return. Doubles are compared
        /// through MathMethods.Is rather than ==.
        /// </summary>
        private void nudIntermediateProfile_ValueChanged(object sender, EventArgs e)
        {
            if (updating)
                return;
            try
            {
                updating = true;

                double d = (double)nudIntermediate.Value;

                if (MathMethods.Is(cData.IntermediateProfileCoef, d))
                    return;

                IntermediateProfileCmd cmd = new IntermediateProfileCmd(model, d);
                undoManager.Execute(cmd);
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

        /// <summary>
        /// Row r of the preset grid selects preset id r - 1. The command gets that int index, where
        /// the spinner handler passes a double coefficient. The finally clears updating on every
        /// path, including the early return when the same preset is clicked again.
        /// </summary>
        private void gridKnerAll_ValueChanged(object sender, SourceGrid2.ValueChangedEventArgs e)
        {
            if (e.Position.Column != 0)
                return;
            try
            {
                int id = e.Position.Row - 1;
                if (cData.IntermediateProfileId == id)
                    return;

                IntermediateProfileCmd cmd = new IntermediateProfileCmd(model, id);
                undoManager.Execute(cmd);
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

        /// <summary>
        /// Column 1 holds the editable coefficient for each row, and row r edits
        /// IntermediateProfileCoefs[r - 1]. A value that does not parse leaves a at -1, so it fails
        /// the positive check below. Example: typing "abc" or "0" shows the error; typing 1.2 over
        /// 1.0 issues the command.
        /// </summary>
        private void gridKnerIndividual_ValueChanged(object sender, SourceGrid2.ValueChangedEventArgs e)
        {
            if (e.Position.Column != 1)
                return;
            try
            {
                updating = true;


                double a = -1;
                try
                {
                    a = e.Value.ToString().ToDouble();
                    if (MathMethods.Is(cData.IntermediateProfileCoefs[e.Position.Row - 1].Value, a))
                        return;
                }
                catch (FormatException) { }

                // Rejects zero and negative coefficients, and unparsed input through the -1
                // default, without issuing a command.
                if (a <= 0)
                {
                    MessageService.Error("Введите число больше нуля.\nПродолжение невозможно.");
                    return;
                }

                // Changes a deep copy so cData's array is not altered before the command runs; the
                // command gets the full array with the one entry replaced.
                SelectedValue[] svs = serializer.DeepCopy(cData.IntermediateProfileCoefs);
                svs[e.Position.Row - 1].Value = a;

                IntermediaProfileCoefsCmd cmd = new IntermediaProfileCoefsCmd(cData, svs);
                undoManager.Execute(cmd);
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

        #endregion

        #endregion /// Профиль 1

        #region Вставка

        #region Форма Вставка

        /// <summary>
        /// Finds the inset by the combo's text rather than its index. First throws when no name
        /// matches, and the catch reports that through Error. The inset ids of the current view are
        /// removed and the chosen one is appended, so other ids stay.
        /// </summary>
        private void cbInset_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (updating)
                return;
            try
            {
                List<string> li = new List<string>();
                li.AddRange(cData.InsetsId);
                li.RemoveAll(id => model.InsetsView.Any(i => i.Id == id));

                InsetDB thisI = model.InsetsView.First(i => i.Name == cbInset.Text);
                li.Add(thisI.Id);

                InsetCmd cmd = new InsetCmd(cData, li);
                undoManager.Execute(cmd);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        /// <summary>
        /// The distance is held on cData.SubSystemDB and compared through MathMethods.Is.
        /// </summary>
        private void nudDistInsetToBracket_ValueChanged(object sender, EventArgs e)
        {
            if (updating)
                return;
            try
            {
                double d = (double)nudDistInsetToBracket.Value;
                if (MathMethods.Is(cData.SubSystemDB.DistInsetToBracket, d))
                    return;

                DistInsetToBracketCmd cmd = new DistInsetToBracketCmd(cData, d);
                undoManager.Execute(cmd);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        #endregion

        #endregion

        #region Ответственность



        /// <summary>
        /// Sets the responsibility coefficient directly. Like the intermediate profile spinner, it
        /// holds updating for the whole call and clears it in finally.
        /// </summary>
        private void nudResponsibility_ValueChanged(object sender, EventArgs e)
        {
            if (updating)
                return;
            try
            {
                updating = true;

                double d = (double)nudResponsibility.Value;
                if (MathMethods.Is(cData.ResponsibilityData.Coef, d))
                    return;

                ResponsibilityCmd cmd = new ResponsibilityCmd(model, d);
                undoManager.Execute(cmd);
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

        /// <summary>
        /// Row r selects responsibility id r - 1. There is no column filter or updating check here,
        /// so any value change in the grid leads to this comparison.
        /// </summary>
        private void gridResponsibility_ValueChanged(object sender, SourceGrid2.ValueChangedEventArgs e)
        {
            try
            {
                updating = true;

                int id = e.Position.Row - 1;
                if (cData.ResponsibilityId == id)
                    return;

                ResponsibilityCmd cmd = new ResponsibilityCmd(model, id);
                undoManager.Execute(cmd);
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

        #endregion

        #region Вертикальные профиля

        /// <summary>
        /// The step is compared with exact == after the decimal is converted to double.
        /// </summary>
        private void nudStepVProfile_ValueChanged(object sender, EventArgs e)
        {
            if (updating)
                return;
            try
            {
                double d = (double)nudStepVProfile.Value;
                if (cData.StepVProfile == d)
                    return;

                StepVprofileCmd cmd = new StepVprofileCmd(cData, d);
                undoManager.Execute(cmd);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        /// <summary>
        /// The spinner value is stored as cData.LeverData.DistProfileToFacingMassCenter, compared
        /// with exact ==.
        /// </summary>
        private void nudDistWeightToVProfile_ValueChanged(object sender, EventArgs e)
        {
            if (updating)
                return;
            try
            {
                double d = (double)nudDistWeightToVProfile.Value;
                if (cData.LeverData.DistProfileToFacingMassCenter == d)
                    return;

                DistWeightToVProfileCmd cmd = new DistWeightToVProfileCmd(cData, d);
                undoManager.Execute(cmd);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        #endregion

        #region Горизонтальные профиля

        #region Профиль 1

        /// <summary>
        /// The same select-all, single and toggle rules as the vertical profile grid, applied to
        /// HProfilesView and cData.HProfiles1Id.
        /// </summary>
        private void gridHProfiles1_ValueChanged(object sender, SourceGrid2.ValueChangedEventArgs e)
        {
            if (e.Position.Column != 0)
                return;
            try
            {
                List<string> li = new List<string>();
                    li.AddRange(cData.HProfiles1Id);

                if (e.Position.Row == 0)
                {
                    li.RemoveAll(id => model.HProfilesView.Any(i => i.Id == id));
                    if ((bool)e.Value)
                        li.AddRange(model.HProfilesView.Select(i => i.Id));
                }
                else
                {
                    string id = gridHProfiles1.SelectedItem.Id;
                    if (edition < MelteRio.Settings.Edition.Business || cData.CalcMode == CalcMode.Standard)
                    {
                        li.RemoveAll(sid => model.HProfilesView.Any(i => i.Id == sid));
                        li.Add(id);
                    }
                    else if ((bool)e.Value)
                        li.Add(id);
                    else
                        li.Remove(id);
                }

                HProfiles1Cmd cmd = new HProfiles1Cmd(cData, li);
                undoManager.Execute(cmd);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        /// <summary>
        /// The combo box form for horizontal profile 1: it removes the ids of HProfilesView from
        /// the copied list and appends the selected one.
        /// </summary>
        private void CbHProfileDB1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (updating)
                return;
            try
            {
                List<string> li = new List<string>();
                li.AddRange(cData.HProfiles1Id);
                foreach (ProfileDB p in model.HProfilesView)
                {
                    if (li.Contains(p.Id))
                        li.Remove(p.Id);
                }
                li.Add(model.HProfilesView[cbHProfileDB1.SelectedIndex].Id);

                HProfiles1Cmd cmd = new HProfiles1Cmd(cData, li);
                undoManager.Execute(cmd);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        #endregion

        #region Профиль 2

        /// <summary>
        /// Profile 2 uses the same HProfilesView as profile 1 but keeps its own list,
        /// cData.HProfiles2Id, under HProfiles2Cmd.
        /// </summary>
        private void gridHProfiles2_ValueChanged(object sender, SourceGrid2.ValueChangedEventArgs e)
        {
            if (e.Position.Column != 0)
                return;
            try
            {
                List<string> li = new List<string>();
                li.AddRange(cData.HProfiles2Id);

                if (e.Position.Row == 0)
                {
                    li.RemoveAll(id => model.HProfilesView.Any(i => i.Id == id));
                    if ((bool)e.Value)
                        li.AddRange(model.HProfilesView.Select(i => i.Id));
                }
                else
                {
                    string id = gridHProfiles2.SelectedItem.Id;
                    if (edition < MelteRio.Settings.Edition.Business || cData.CalcMode == CalcMode.Standard)
                    {
                        li.RemoveAll(sid => model.HProfilesView.Any(i => i.Id == sid));
                        li.Add(id);
                    }
                    else if ((bool)e.Value)
                        li.Add(id);
                    else
                        li.Remove(id);
                }

                HProfiles2Cmd cmd = new HProfiles2Cmd(cData, li);
                undoManager.Execute(cmd);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        /// <summary>
        /// The combo box form for horizontal profile 2, with the same replace rule as for profile
        /// 1.
        /// </summary>
        private void CbHProfileDB2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (updating)
                return;
            try
            {
                List<string> li = new List<string>();
                li.AddRange(cData.HProfiles2Id);
                foreach (ProfileDB p in model.HProfilesView)
                {
                    if (li.Contains(p.Id))
                        li.Remove(p.Id);
                }
                li.Add(model.HProfilesView[cbHProfileDB2.SelectedIndex].Id);

                HProfiles2Cmd cmd = new HProfiles2Cmd(cData, li);
                undoManager.Execute(cmd);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        #endregion

        #endregion

        #region Форма Ветер

        /// <summary>
        /// The selected index is cast straight to WindDistrict, so the combo items must follow the
        /// enum's numeric order; index 2 becomes the enum value 2.
        /// </summary>
        private void cbWindDistrict_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (updating)
                return;
            try
            {
                WindDistrict d = (WindDistrict)cbWindDistrict.SelectedIndex;

                if (cData.WindData.District == d) return;

                WindDistrictCmd cmd = new WindDistrictCmd(cData, d);
                undoManager.Execute(cmd);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        /// <summary>
        /// The index is cast to WindLand in the same way, so item order must match that enum.
        /// </summary>
        private void cbWindLand_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (updating)
                return;
            try
            {
                WindLand l = (WindLand)cbWindLand.SelectedIndex;

                if (cData.WindData.Land == l)
                    return;

                WindLandCmd cmd = new WindLandCmd(cData, l);
                undoManager.Execute(cmd);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        /// <summary>
        /// One spinner serves three wind modes. The mode chooses which stored input the value is
        /// compared with and which command is built. Example: in ByUserWindDeflect with
        /// InputWindNorm 0.4, entering 0.5 builds WindDeflectCmd. In any other mode cmd stays null
        /// and nothing runs.
        /// </summary>
        private void nudWindByUser_ValueChanged(object sender, EventArgs e)
        {
            if (updating)
                return;
            try
            {
                double d = (double)nudWindByUser.Value;

                UndoRedo.ICommand cmd = null;

                if (cData.WindData.Mode == WindMode.ByUserWindCalc)
                {
                    if (cData.WindData.InputWindCalc == d)
                        return;
                    cmd = new WindCmd(cData, d);
                }

                if (cData.WindData.Mode == WindMode.ByUserWindDeflect)
                {
                    if (cData.WindData.InputWindNorm == d)
                        return;
                    cmd = new WindDeflectCmd(cData, d);
                }

                if (cData.WindData.Mode == WindMode.ByUserCoefAero)
                {
                    if (cData.WindData.InputCoefAero == d)
                        return;
                    cmd = new WindCoefAeroCmd(cData, d);
                }

                if (cmd != null)
                    undoManager.Execute(cmd);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        /// <summary>
        /// The second spinner works the same way, using the _Plus inputs and the Plus commands for
        /// each mode.
        /// </summary>
        private void nudWindByUserPlus_ValueChanged(object sender, EventArgs e)
        {
            if (updating)
                return;
            try
            {
                double d = (double)nudWindByUserPlus.Value;

                UndoRedo.ICommand cmd = null;

                if (cData.WindData.Mode == WindMode.ByUserWindCalc)
                {
                    if (cData.WindData.InputWindCalc_Plus == d)
                        return;
                    cmd = new WindPlusCmd(cData, d);
                }
                if (cData.WindData.Mode == WindMode.ByUserWindDeflect)
                {
                    if (cData.WindData.InputWindNorm_Plus == d)
                        return;
                    cmd = new WindDeflectPlusCmd(cData, d);
                }
                if (cData.WindData.Mode == WindMode.ByUserCoefAero)
                {
                    if (cData.WindData.InputCoefAero_Plus == d)
                        return;
                    cmd = new WindCoefAeroPlusCmd(cData, d);
                }

                if (cmd != null)
                    undoManager.Execute(cmd);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        #endregion

        #region Форма высота ограждений

        /// <summary>
        /// The height is compared with exact == before HeightCmd is issued.
        /// </summary>
        private void nudHeight_ValueChanged(object sender, EventArgs e)
        {
            if (updating)
                return;
            try
            {
                double d = (double)nudHeight.Value;
                if (cData.Height == d)
                    return;

                HeightCmd cmd = new HeightCmd(cData, d);
                undoManager.Execute(cmd);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        #endregion

        #region Форма Гололед

        /// <summary>
        /// Combo item 0 is not a district, so index k maps to IceDistrict k - 1.
        /// </summary>
        private void cbIce_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (updating)
                return;
            try
            {
                // Choosing item 0 does not turn ice off. It shows a message that points to the
                // summer-only period menu, then puts back the current district under updating so
                // the reset does not re-enter this handler. Example: district value 1 restores
                // index 2.
                if (cbIce.SelectedIndex == 0)
                {
                    MessageService.Message("Для отмены расчёта гололёдной нагрузки выберите пункт «Только летний период» в меню «Период» на верхней панели");
                    try
                    {
                        updating = true;
                        cbIce.SelectedIndex = (int)cData.IceData.District + 1;
                    }
                    finally
                    {
                        updating = false;
                    }
                    return;
                }

                IceDistrict d = (IceDistrict)(cbIce.SelectedIndex - 1);
                if (cData.IceData.District == d)
                    return;

                IceDistrictCmd cmd = new IceDistrictCmd(cData, d);
                undoManager.Execute(cmd);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        /// <summary>
        /// The area coefficient is compared through MathMethods.Is; the finally clears updating on
        /// every exit.
        /// </summary>
        private void nudIceAreaCoef_ValueChanged(object sender, EventArgs e)
        {
            if (updating)
                return;
            try
            {
                double d = (double)nudIceAreaCoef.Value;
                if (MathMethods.Is(cData.IceData.AreaCoef, d))
                    return;

                IceAreaCoefCmd cmd = new IceAreaCoefCmd(cData, d);
                undoManager.Execute(cmd);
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

        #endregion

        #region Расчёт на сейсмику
        
        /// <summary>
        /// Active only when seismic data is not entered by the user; nudSeismic covers the other
        /// case. The dialog receives a deep copy, so Cancel leaves cData as it was, and the using
        /// disposes the dialog on every path.
        /// </summary>
        private void btSeismic_Click(object sender, EventArgs e)
        {
            try
            {
                if (CountryModel.IsSeismicByUser)
                {
                    return;
                }
                using (FrmSeismicSP14_13330_2018 frm = new FrmSeismicSP14_13330_2018(serializer.DeepCopy(cData.SeismicData)))
                {
                    if (frm.ShowDialog(this) == DialogResult.OK)
                    {
                        SeismicData seismicData = frm.SeismicData;

                        SeismicDataCmd cmd = new SeismicDataCmd(seismicData, cData);
                        undoManager.Execute(cmd);
                    }
                }
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        /// <summary>
        /// Counterpart of the dialog button: it acts only when CountryModel.IsSeismicByUser is set.
        /// Changes are compared with VertSquareValueKgm, and a deep copy is changed and passed to
        /// SeismicDataCmd.
        /// </summary>
        private void nudSeismic_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (updating)
                    return;
                if (!CountryModel.IsSeismicByUser)
                {
                    return;
                }
                double d = (double)nudSeismic.Value;
                if (MathMethods.Is(cData.SeismicData.VertSquareValueKgm, d))
                    return;
                
                SeismicData seismicData = serializer.DeepCopy(cData.SeismicData);

                // One entered value sets both the vertical and the horizontal load, in kg/m; the
                // calculation reads the user's values in kN/m².
                seismicData.VertSquareValueKgm = seismicData.HorSquareValueKgm = d;
                // Example: d = 100 gives 100 × 9.81 / 1000 = 0.981, rounded to three places, for
                // both inputs.
                seismicData.InputVertValue = seismicData.InputHorValue = Math.Round(d * 9.81 / 1000, 3);

                SeismicDataCmd cmd = new SeismicDataCmd(seismicData, cData);
                undoManager.Execute(cmd);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        #endregion

        #region Форма Заполнение проёма ограждения

        /// <summary>
        /// Sets the weight on a deep copy of cData.FacingDB. FacingCmd receives the whole object,
        /// so its other fields carry over unchanged.
        /// </summary>
        private void nudWeight_ValueChanged(object sender, EventArgs e)
        {
            if (updating)
                return;
            try
            {
                FacingDB fdb = serializer.DeepCopy(cData.FacingDB);
                fdb.Weight = (double)nudWeight.Value;
                if (MathMethods.Is(cData.FacingDB.Weight, fdb.Weight))
                    return;

                FacingCmd cmd = new FacingCmd(cData, fdb);
                undoManager.Execute(cmd);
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

        /// <summary>
        /// The weight coefficient goes through the same copy-and-replace path, but it is compared
        /// with exact == rather than MathMethods.Is.
        /// </summary>
        private void nudWeightCoef_ValueChanged(object sender, EventArgs e)
        {
            if (updating)
                return;
            try
            {
                FacingDB fdb = serializer.DeepCopy(cData.FacingDB);
                fdb.WeightCoef = (double)nudWeightCoef.Value;
                if (cData.FacingDB.WeightCoef == fdb.WeightCoef)
                    return;

                FacingCmd cmd = new FacingCmd(cData, fdb);
                undoManager.Execute(cmd);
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

        #endregion
    }
}
