/*
 * Connects the top-schema editor's input controls to the data model. Most change handlers return
 * at once while the shared updating flag is set and skip a value equal to the stored one.
 * Otherwise they wrap the new value in a command and pass it to undoManager.Execute, so
 * btUndo_Click and btRedo_Click can step through those edits. Some inputs first pass checks in
 * WarningService or CommonDataPanelService and put the stored value back into the control when
 * refused. Recalculate runs ModelTop.Calculate on the current BeamDB and shows the result, license
 * or no-data panel; ShowCalculationNoData turns status flags into visible error links. Most link
 * handlers move focus to the input they point to.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using MelteRio.BL;
using MelteRio.BL.Calculators;
using MelteRio.BL.Calculators.Fem.BeamPostCalculation;
using MelteRio.Controls;
using MelteRio.Controls.Dialog;
using MelteRio.Controls.Input;
using MelteRio.Data;
using MelteRio.Data.Enums;
using MelteRio.Data.Export;
using MelteRio.Data.Files;
using MelteRio.Data.Service;
using MelteRio.Data.Templates;
using MelteRio.Services;
using MelteRio.UI;
using MelteRio.UI.Dialog;
using MelteRio.Utils;
using SourceGrid2;
using StatUs.UI.Services;
using StatUs.UI.Controls;
using StatUs.UI.Views;
using StatUs.UI.Views.Part;
using StatUs.UI.Services.Warning;
using StatUs.UI.UndoRedo;
using StatUs.UI.UndoRedo.Commands.CommonData;
using StatUs.UI.UndoRedo.Commands.Top;
using System.ComponentModel.DataAnnotations;
using Common.Data.Conditions;
using MelteRio.Settings;

namespace StatUs.UI.Views
{
    public partial class FrmTopSchemaEditor : Form, ITopSchemaEditor, ISchemaEditorBase
    {

        /// <summary>
        /// Replaces the profile chosen among those in ModelTop.TopProfilesView and keeps every id
        /// in TopData.TopProfilesId that the view does not list. Example: ids [A, X], view [A, B,
        /// C], pos 2: A is removed, X stays, C is added, giving [X, C]. pos must be a valid index
        /// into ModelTop.TopProfilesView.
        /// </summary>
        private void SelectProfile(int pos)
        {
            // Works on a new list, so TopData.TopProfilesId is not changed here; the command below
            // applies the change.
            var lst = new List<string>();
            lst.AddRange(TopData.TopProfilesId);
            foreach (var item in ModelTop.TopProfilesView)
            {
                // List.Remove drops only the first match, so each view item removes at most one
                // occurrence of its id.
                if (lst.Contains(item.Id))
                    lst.Remove(item.Id);
            }
            lst.Add(ModelTop.TopProfilesView[pos].Id);

            // The whole new id list goes into a single command, so swapping the chosen profile is
            // one undo step.
            var cmd = new TopProfilesCmd(TopData, lst);
            undoManager.Execute(cmd);
        }


        /// <summary>
        /// Учитывать ли нагрузку ветра
        /// </summary>
        private void chbTopWind_CheckedChanged(object sender, EventArgs e)
        {
            // updating is set while this form writes values into its own controls, as
            // nudHeight_ValueChanged does when it restores a refused height. Returning here keeps
            // such changes from turning into undo commands.
            if (updating) return;
            try
            {
                // The new value is the opposite of the stored flag, not the checkbox's Checked
                // state. Each CheckedChanged that passes the guard therefore toggles
                // TopData.IsWind once.
                bool isNewValue = !TopData.IsWind;
                var cmd = new IsTopWindCmd(TopData, isNewValue);
                undoManager.Execute(cmd);
            }
            catch (Exception exception)
            {
                Error(exception);
            }
        }

        /// <summary>
        /// Учитывать в качестве промежуточного передаточного профиля конкретные профили вждоль схемы
        /// </summary>
        private void chbTopIntermediaWind_CheckedChanged(object sender, EventArgs e)
        {
            if (updating) return;
            try
            {
                // Toggles the stored IsIntermediaWind flag in the same way as the wind checkbox,
                // taking no value from the control.
                bool isNewValue = !TopData.IsIntermediaWind;
                var cmd = new IsTopIntermediaWindCmd(TopData, isNewValue);
                undoManager.Execute(cmd);
            }
            catch (Exception exception)
            {
                Error(exception);
            }
        }

        /// <summary>
        /// Район по давлению ветра
        /// </summary>
        private void cbWindDistrict_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (updating) return;
            try
            {
                // Casting SelectedIndex to the enum takes the combo items to be listed in
                // WindDistrict order. With no selection, SelectedIndex is -1 and the cast yields
                // an unnamed enum value.
                var district = (WindDistrict) cbWindDistrict.SelectedIndex;
                // Setting the combo to the district already stored, for example during a refresh,
                // creates no command.
                if (cData.WindData.District == district) return;

                var cmd = new WindDistrictCmd(cData, district);
                undoManager.Execute(cmd);
            }
            catch (Exception exception)
            {
                Error(exception);
            }
        }

        /// <summary>
        /// Тип местности
        /// </summary>
        private void cbWindLand_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (updating) return;
            try
            {
                // Same index-to-enum mapping as the district combo, here for WindLand.
                var land = (WindLand)cbWindLand.SelectedIndex;
                if (cData.WindData.Land == land) return;

                var cmd = new WindLandCmd(cData, land);
                undoManager.Execute(cmd);
            }
            catch (Exception exception)
            {
                Error(exception);
            }
        }

        /// <summary>
        /// Учитывать ли нагрузку от веса
        /// </summary>
        private void chbTopWeight_CheckedChanged(object sender, EventArgs e)
        {
            if (updating) return;
            try
            {
                // Toggles the stored weight flag; the checkbox's own state is not read.
                bool isNewValue = !TopData.IsWeight;
                var cmd = new IsTopWeightCmd(TopData, isNewValue);
                undoManager.Execute(cmd);
            }
            catch (Exception exception)
            {
                Error(exception);
            }
        }

        /// <summary>
        /// Шаг дискретизации проекта для ветра
        /// </summary>
        private void NudStepTopWind_ValueChanged(object sender, EventArgs e)
        {
            if (updating) return;
            try
            {
                // NumericUpDown.Value is decimal; the conversion to double matches the type of
                // TopData.StepWind.
                double value = (double)nudStepTopWind.Value;
                if (TopData.StepWind.Is(value)) return;
                // CheckStepTopProfile takes the weight step and then the wind step, with the new
                // wind value in second place. When it returns false, the box text goes back to the
                // stored step and no command is created.
                if (!WarningService.CheckStepTopProfile(this, TopData, TopData.StepWeight, value))
                {
                    nudStepTopWind.Text = TopData.StepWind.ToString();
                    return;
                }
                var cmd = new StepTopWindCmd(TopData, value);
                undoManager.Execute(cmd);
                // Writes the stored step back after the command runs, so the box shows what
                // TopData holds rather than the raw typed text.
                nudStepTopWind.Text = TopData.StepWind.ToString();
            }
            catch (Exception exception)
            {
                Error(exception);
            }
        }
        /// <summary>
        /// Шаг дискретизации проекта для веса
        /// </summary>
        private void NudStepTopWeight_ValueChanged(object sender, EventArgs e)
        {
            if (updating) return;
            try
            {
                double value = (double)nudStepTopWeight.Value;
                if (TopData.StepWeight.Is(value)) return;
                // Same check as the wind step, with the arguments in the same order: the new
                // weight value first and the current wind step second.
                if (!WarningService.CheckStepTopProfile(this, TopData, value, TopData.StepWind))
                {
                    nudStepTopWeight.Text = TopData.StepWeight.ToString(); 
                    return;
                }
                var cmd = new StepTopWeightCmd(TopData, value);
                undoManager.Execute(cmd);
                // Shows the value that TopData ends up with after the command.
                nudStepTopWeight.Text = TopData.StepWeight.ToString();
            }
            catch (Exception exception)
            {
                Error(exception);
            }
        }

        /// <summary>
        /// Промежуточе передаточные профиля (для выполения проверочного расчета)
        /// </summary>
        private void NudIntermediateProfile_ValueChanged(object sender, EventArgs e)
        {
            if (updating) return;
            try
            {
                // The coefficient comes from nudKnerTop and goes into IntermediateTopWindCmd with
                // a double. The grid handler below builds the same command type from an int row
                // index.
                double value = (double)nudKnerTop.Value;
                if (TopData.IntermediaWindCoef.Is(value)) return;

                var cmd = new IntermediateTopWindCmd(TopData, value);
                undoManager.Execute(cmd);
            }
            catch (Exception exception)
            {
                Error(exception);
            }
        }

        /// <summary>
        /// Промежуточе передаточные профиля (для выполения проверочного расчета). На изменение выбора профиля
        /// </summary>
        private void DgvIntermediateProfile_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only clicks in column 0, the choice cell, change the selection.
            if (e.ColumnIndex != 0) return;

            try
            {
                int pos = e.RowIndex;
                // The clicked row index is compared with IntermediateWindId, so grid rows are
                // taken to be in the same order as the stored ids.
                if (TopData.IntermediateWindId == pos) return;

                var cmd = new IntermediateTopWindCmd(TopData, pos);
                undoManager.Execute(cmd);
                // EndEdit commits the pending cell edit, so the clicked cell shows its new state
                // without waiting for focus to leave the grid.
                gridKnerTop.EndEdit();

            }
            catch (Exception t)
            {
                Error(t);
            }
            finally
            {
                updating = false;
            }
            
        }

        /// <summary>
        /// Значения ветрового давления табл 11.1 валка: Коэффициенты аэродинамических сил
        /// </summary>
        private void nudWindCoefAero_ValueChanged(object sender, EventArgs e)
        {
            if (updating) return;
            try
            {
                // Aero coefficient for the main wind case. It has a paired _Plus field in
                // WindData, edited by the next handler with its own command class.
                double value = (double)nudWindCoefAero.Value;
                if (cData.WindData.InputCoefAero.Is(value)) return;

                var cmd = new WindCoefAeroCmd(cData, value);
                undoManager.Execute(cmd);
            }
            catch (Exception exception)
            {
                Error(exception);
            }
        }

        /// <summary>
        /// Значения ветрового давления табл 11.1 валка: Коэффициенты аэродинамических сил
        /// </summary>
        private void nudWindCoefAeroPlus_ValueChanged(object sender, EventArgs e)
        {
            if (updating) return;
            try
            {
                // Plus counterpart of the aero coefficient, stored in InputCoefAero_Plus and
                // changed independently of the main value.
                double value = (double)nudWindCoefAeroPlus.Value;
                if (cData.WindData.InputCoefAero_Plus.Is(value)) return;

                var cmd = new WindCoefAeroPlusCmd(cData, value);
                undoManager.Execute(cmd);
            }
            catch (Exception exception)
            {
                Error(exception);
            }
        }

        /// <summary>
        /// Значения ветрового давления табл 11.1 валка: Нормативное значение ветрового давления
        /// </summary>
        private void nudWindCalc_ValueChanged(object sender, EventArgs e)
        {
            if (updating) return;
            try
            {
                // Writes InputWindCalc through WindCmd; the Plus variant below uses
                // InputWindCalc_Plus and WindPlusCmd.
                double value = (double)nudWindCalc.Value;
                if (cData.WindData.InputWindCalc.Is(value)) return;

                var cmd = new WindCmd(cData, value);
                undoManager.Execute(cmd);
            }
            catch (Exception exception)
            {
                Error(exception);
            }
        }

        /// <summary>
        /// Значения ветрового давления табл 11.1 валка: Нормативное значение ветрового давления
        /// </summary>
        private void nudWindCalcPlus_ValueChanged(object sender, EventArgs e)
        {
            if (updating) return;
            try
            {
                double value = (double)nudWindCalcPlus.Value;
                if (cData.WindData.InputWindCalc_Plus.Is(value)) return;

                var cmd = new WindPlusCmd(cData, value);
                undoManager.Execute(cmd);
            }
            catch (Exception exception)
            {
                Error(exception);
            }
        }

        /// <summary>
        /// Значения ветрового давления табл 11.1 валка: Нормированое значение скоростоного давления ветра
        /// </summary>
        private void nudWindDeflect_ValueChanged(object sender, EventArgs e)
        {
            if (updating) return;
            try
            {
                // This input is stored in InputWindNorm, although the control and command carry
                // the Deflect name.
                double value = (double)nudWindDeflect.Value;
                if (cData.WindData.InputWindNorm.Is(value)) return;

                var cmd = new WindDeflectCmd(cData, value);
                undoManager.Execute(cmd);
            }
            catch (Exception exception)
            {
                Error(exception);
            }
        }

        /// <summary>
        /// Значения ветрового давления табл 11.1 валка: Нормированое значение скоростоного давления ветра
        /// </summary>
        private void nudWindDeflectPlus_ValueChanged(object sender, EventArgs e)
        {
            if (updating) return;
            try
            {
                // Plus counterpart of the previous input, stored in InputWindNorm_Plus.
                double value = (double)nudWindDeflectPlus.Value;
                if (cData.WindData.InputWindNorm_Plus.Is(value)) return;

                var cmd = new WindDeflectPlusCmd(cData, value);
                undoManager.Execute(cmd);
            }
            catch (Exception exception)
            {
                Error(exception);
            }
        }

        /// <summary>
        /// Ширина фсада
        /// </summary>
        private void nudWidthFacade_ValueChanged(object sender, EventArgs e)
        {
            if (updating) return;
            try
            {
                // Facade width is kept on cData directly rather than in WindData.
                double value = (double)nudWidthFacade.Value;
                if (cData.WidthFacade.Is(value)) return;

                var cmd = new WidthFacadeCmd(cData, value);
                undoManager.Execute(cmd);
            }
            catch (Exception exception)
            {
                Error(exception);
            }
        }
        /// <summary>
        /// Высота схема
        /// </summary>
        private void nudHeight_ValueChanged(object sender, EventArgs e)
        {
            if (updating) return;
            try
            {
                // Sets updating before anything else, so writing nudHeight.Value on a refused
                // value does not re-enter this handler. The finally block clears the flag on every
                // exit, including the early returns.
                updating = true;
                double value = (double)nudHeight.Value;

                // hack. иначе после редактирования удаленный нуд не обновится. так как в ValidateWind тоже проверяется Deffection_Y. и нельзя добавить CommonData.DbChanged т.к. UndoRedo ставит data.DbChanged=true
                if (cData.Height.Is(value)) return; 

                // ValidateWind receives both height controls because the height and the ridge
                // height are checked against each other. On failure the control goes back to
                // cData.Height.
                if (!CommonDataPanelService.ValidateWind(cData, nudHeight, nudHeightBuilding))
                {
                    nudHeight.Value = (decimal) cData.Height;
                    return;
                }

                var cmds = new List<ICommand>()
                    {
                        new HeightCmd(cData, value),
                    };
                // When the warning dialog is answered Yes, an IsIceCmd that turns ice on is added
                // to the list.
                var dialogResult = WarningService.CheckIceMore100m(this, cData, value);
                if (dialogResult == DialogResult.Yes)
                {
                    cmds.Add(new IsIceCmd(cData, true));
                }

                // The height change and the optional ice change go to undoManager in one Execute
                // call.
                undoManager.Execute(cmds.ToArray());
            }
            catch (Exception exception)
            {
                Error(exception);
            }
            finally
            {
                updating = false;
            }
        }
        /// <summary>
        /// Высота схема конька фсада
        /// </summary>
        private void nudHeightBuilding_ValueChanged(object sender, EventArgs e)
        {
            if (updating) return;
            try
            {
                // Same re-entry guard as nudHeight_ValueChanged: it covers the reset of
                // nudHeightBuilding.Value below, and the finally block clears it.
                updating = true;
                double value = (double)nudHeightBuilding.Value;
                if (cData.HeightBuilding.Is(value)) return;

                // Uses the same pairwise check as the height handler and restores
                // cData.HeightBuilding on failure.
                if (!CommonDataPanelService.ValidateWind(cData, nudHeight, nudHeightBuilding))
                {
                    nudHeightBuilding.Value = (decimal)cData.HeightBuilding;
                    return;
                }

                var cmd = new HeightBuildingCmd(cData, value);
                undoManager.Execute(cmd);
            }
            catch (Exception exception)
            {
                Error(exception);
            }
            finally
            {
                updating = false;
            }
        }
        private void nudHeight_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // Runs when focus leaves the control, with validateExecptActiveControl set to
                // false. Setting e.Cancel keeps focus on the control until ValidateWind accepts
                // both heights.
                e.Cancel = !CommonDataPanelService.ValidateWind(cData, nudHeight, nudHeightBuilding, validateExecptActiveControl:false);
                // так как в ValidateWind тоже проверяется Deffection_Y. и нельзя добавить CommonData.DbChanged т.к. UndoRedo ставит data.DbChanged=true
            }
            catch (Exception exception)
            {
                Error(exception);
            }
        }

        #region Facing

        //вес одного кассета
        private void NudWeight_ValueChanged(object sender, EventArgs e)
        {
            if (updating) return;
            try
            {
                // Edits a deep copy, so cData.FacingDB is not changed before the command runs. The
                // command replaces the whole facing object with the copy.
                var facingNew = cData.FacingDB.DeepCopy();
                facingNew.Weight = (double)nudWeight.Value;
                // Compares the stored weight with the copy's new weight; an equal value creates no
                // command.
                if (cData.FacingDB.Weight.Is(facingNew.Weight)) return;

                var cmd = new FacingDBCmd(cData, facingNew);
                undoManager.Execute(cmd);
            }
            catch (Exception exception)
            {
                Error(exception);
            }
            finally
            {
                updating = false;
            }
        }

        //Кф для веса одного кассета
        private void NudWeightCoef_ValueChanged(object sender, EventArgs e)
        {
            if (updating) return;
            try
            {
                // Same copy-and-replace pattern as the weight handler, changing only WeightCoef.
                var facingNew = cData.FacingDB.DeepCopy();
                facingNew.WeightCoef = (double)nudWeightCoef.Value;
                if (cData.FacingDB.WeightCoef.Is(facingNew.WeightCoef)) return;

                var cmd = new FacingDBCmd(cData, facingNew);
                undoManager.Execute(cmd);
            }
            catch (Exception exception)
            {
                Error(exception);
            }
            finally
            {
                updating = false;
            }
        }

        //обрабока выбора 
        private void gridFacing_ValueChanged(object sender, ValueChangedEventArgs e)
        {
            //выбор значения из списка
            if (e.Position.Column != 0) return;

            try
            {
                //rows: 0-head 1-hint;
                var facingNew = model.FacingsView[e.Position.Row - 1].DeepCopy();
                var cmd = new FacingDBCmd(cData, facingNew);
                undoManager.Execute(cmd);

                // Called after the command, so the weight warning sees the newly selected facing
                // in cData.
                WarningService.ShowCassetteWeight(this, cData);
            }
            catch (Exception exception)
            {
                Error(exception);
            }
            finally
            {
                updating = false;
            }
        }
        #endregion

        #region Beam

        /// <summary>
        /// Пролет
        /// </summary>
        private void NudLength_ValueChanged(object sender, EventArgs e)
        {
            if (updating) return;
            try
            {
                var span = (double)nudLength.Value;

                // Spans under 0.01 are refused. Rebuild is called before returning so the form is
                // refilled from the data.
                if (span<0.01)
                {
                    MessageService.Error("Минимальный размер пролёта схемы 0.01м\nИзмените размер пролёта и повторите попытку");
                    Rebuild();
                    return;
                }
            
                BeamDB beam;
                if (BeamDB == null)
                {
                    // With no beam yet, a new beam of one span of the given length is generated.
                    beam = new BeamDBGenerator().Gen(1, span);
                }
                else
                {
                    beam = BeamDB.DeepCopy();
                    // Sets only spans 1 to SpanCountFull - 2 and leaves the first and last spans
                    // as they were. Example: SpanCountFull = 5 sets indices 1, 2 and 3, while 0
                    // and 4 keep their values.
                    for (int i = 1; i < BeamDB.SpanCountFull - 1; i++)
                    {
                        beam.Spans[i] = span;
                    }

                    // Beams[0] is set to the beam's total Length after the spans change, and
                    // GenTexts then regenerates the texts, including the notation compared below.
                    beam.Beams[0] = beam.Length;
                    BeamDBGenerator.GenTexts(beam);
                }

                //спанов одинаков, совпало и не обновилась нотация! Это нужно отловить нулл вначале, если нет bDb
                if (TopData.Length.Is(span) && BeamDB?.Notation == beam.Notation) return;

                // The command receives the form, TopData, the new beam and the span, so it can
                // apply the length and the beam together.
                var cmd = new LengthTopCmd(this, TopData, beam, span);
                undoManager.Execute(cmd);
            }
            catch (Exception exception)
            {
                Error(exception);
            }
        }

        // Кол-во пролетов - 1
        private void nudSpanCount_ValueChanged(object sender, EventArgs e)
        {
            if (updating) return;
            try
            {
                // The new count is written to TopData before the command is built, because
                // ChangeSpanCount reads TopData.SpanCount. No equal-value check is made, so each
                // ValueChanged that passes the guard creates a BeamCmd.
                TopData.SpanCount = (int)nudSpanCount.Value;
                // SchemaRebuilder builds a new BeamDB from the current beam, the span count and
                // TopData.Length.
                var bDb = new SchemaRebuilder().ChangeSpanCount(BeamDB, TopData.SpanCount, TopData.Length);
                
                var cmd = new BeamCmd(this, bDb);
                undoManager.Execute(cmd);

                // Reads BeamDB after the command, so the console-size warning sees the rebuilt
                // beam.
                WarningService.ShowConsoleSizeBySpanCount(this, BeamDB);
            }
            catch (Exception exception)
            {
                Error(exception);
            }
        }


        #endregion
        #region Rivet

        #region RivetTable
        //выбор заклёпки - ригеля и верхняя панель
        private void dgvRivetTop_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The column check sits inside the try, so any exception from reading the event
                // arguments also goes to Error.
                if (e.ColumnIndex != 0) return;

                // The row index picks the rivet straight from AllDBStorage.RivetsDB, so the grid
                // rows must follow that list's order.
                var rivetDB = model.AllDBStorage.RivetsDB[e.RowIndex];
                bool isNoConnect = sp();
                var cmd = new RivetTopCmd(TopData, rivetDB, isNoConnect);
                undoManager.Execute(cmd);
                // Commits the pending choice-cell edit so the grid shows the new selection.
                dgvRivetTopInput.EndEdit();
            }
            catch (Exception exception)
            {
                Error(exception);
            }
        }

        //Редактирование таблиц заклёпок. Только для ригеля.
        private void Rivet_InnerButtonClick(object sender, EventArgs e)
        {
            try
            {
                // The editor works on a deep copy of CalcFileStorage. If nothing changes, the copy
                // is dropped and the model keeps its original storage.
                var storage = model.CalcFileStorage.DeepCopy();
                var editor = new DataTablesEditor();
                editor.InitWithAllDB(this, storage, model.AllDBStorage);
                editor.Edit<RivetDB, RivetExcel>();
                if (editor.IsChanged)
                {
                    // The edited copy is saved and then passed to UserDBCmd with the model, so the
                    // table swap runs through undoManager.
                    storage.Save();
                    var cmd = new UserDBCmd("Таблица заклёпок",
                                            model,
                                            storage);
                    undoManager.Execute(cmd);
                }
            }
            catch (Exception exception)
            {
                Error(exception);
            }
        }
        #endregion


        #region
        // кол-во заклепок - ригель
        private void NudRivetTopCount_ValueChanged(object sender, EventArgs e)
        {
            if (updating) return;
            try
            {
                // The decimal-to-int cast drops the fraction, so 2.7 becomes 2.
                int value = (int)nudRivetTopCount.Value;
                // The current count is read from cData.SubSystemDB, while the command is built on
                // TopData.
                if (cData.SubSystemDB.RivetTopCount == value) return;

                var cmd = new RivetTopCountCmd(TopData,
                                               value);

                undoManager.Execute(cmd);
            }
            catch (Exception exception)
            {
                Error(exception);
            }
        }

        #endregion
        #endregion

        #region FSI Grid
        #region Profile
        /// <summary>
        /// DataGridView raises CellValuePushed in virtual mode when the user commits a cell value.
        /// Only the span column colPrSpan is handled; other columns are ignored.
        /// </summary>
        private void dgvProfile_CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            if (updating) return;

            try
            {
                //когда редактируют ColPrSpan
                if (e.ColumnIndex == colPrSpan.Index)
                {
                    // CheckBeamEdit receives TopSchema.NeedFem and can stop the edit before any
                    // value is parsed.
                    if (!WarningService.CheckBeamEdit(this, TopSchema.NeedFem)) return;

                    int i = e.RowIndex;
                    // Parsing goes through ObjectToDouble, whose FormatException is caught below
                    // and shown as a plain input error.
                    double v = ObjectToDouble(e.Value);

                    
                    if (v < 0.01)
                    {
                        MessageService.Error($"Введите число больше {0.01}");
                        return;
                    }


                    var sChD = new SchemaRebuilder();
                    // ChangeSpan returns a new BeamDB with span i set to v, which BeamCmd then
                    // applies.
                    var bDb = sChD.ChangeSpan(BeamDB, i, v);

                    var cmd = new BeamCmd(this, bDb);
                    undoManager.Execute(cmd);

                    // The console test runs after the command, on the updated BeamDB. When span i
                    // is a console, the warning receives the entered value as a one-item list.
                    if (BeamDB.IsConsole(i))
                    {
                        var consoles = new SourceItem
                        {
                            Name = "VProfileConsoles",
                            Value = new List<double>() { v },
                            Type = typeof(List<double>)
                        };
                        this.Warning<WarningBigVProfileConsole>(consoles);
                    }
                }
            }
            catch (FormatException)
            {
                MessageService.Error("Введите число");
            }
            catch (Exception exception)
            {
                Error(exception);
            }
        }

        /// <summary>
        /// Расчет в метрах
        /// </summary>
        private double ObjectToDouble(object obj)
        {
            // A null value becomes 0, so it parses as zero. Both commas and periods are replaced
            // with defaultSeparator before Double.Parse, which uses the current culture. With
            // defaultSeparator equal to the culture's decimal separator, "1,5" and "1.5" give the
            // same number, while "1,234.5" ends up with two separators and throws FormatException.
            string value = (obj ?? 0).ToString().Replace(",", defaultSeparator).Replace(".", defaultSeparator);
            return Double.Parse(value);
        }
        #endregion
        #endregion

        public void btUndo_Click(object sender, EventArgs e)
        {
            // Steps back through the commands that undoManager has executed.
            undoManager.Undo();
        }

        public void btRedo_Click(object sender, EventArgs e)
        {
            // Reapplies the last command that undoManager undid.
            undoManager.Redo();
        }
        #region Calc

        private void Recalculate()
        {
            try
            {
                // The wind zone is read from the previous result before calculating, with
                // WindZone1 when there is none. The new result then stays on the zone that was
                // shown.
                var wind = TopSchema?.WindZone ?? WindZone.WindZone1;

                var response = ModelTop.Calculate(BeamDB);
                if (response.CalculationStatus == CalculationStatus.Ok)
                {
                    // Result1 holds the WindZone1 result and Result2 the other zone. TopSchema is
                    // replaced only on an Ok status.
                    TopSchema = (wind == WindZone.WindZone1? ModelTop.Result1 : ModelTop.Result2);
                    TopSchema.Info =  schemaInfo;
                    // FemCalculator runs on the new TopSchema only when IsFem is false.
                    if (!IsFem)
                    {
                        new FemCalculator().Calculate(TopSchema);
                    }
                    ppcResultsOrNoData.SelectedPanel = pnResultMain;
                }
                else if (response.CalculationStatus == CalculationStatus.NoLicense)
                {
                    // Passes Recalculate itself to the license control, so it can restart this
                    // calculation.
                    ctrlLicenseProblem.Rebuild(Recalculate);
                    ppcResultsOrNoData.SelectedPanel = pnNoLicense;
                    // The global settings are changed on a copy: the Absent flag is OR-ed into
                    // LicenseStatus, and the copy is loaded back with Reload.
                    var settingsGlobal = Settings<SettingsGlobal>.CopyInstance;
                    settingsGlobal.LicenseStatus|= MelteRio.Data.Enums.LicenseStatus.Absent;
                    Settings<SettingsGlobal>.Instance.Reload(settingsGlobal);
                }
                else
                {
                    ShowCalculationNoData(response.CalculationStatus);
                }
                //GraphVisible
                var visible = response.CalculationStatus == CalculationStatus.Ok;
                // The graph buttons are shown only after an Ok calculation; Rebuild then runs
                // after every status.
                btPeriod.Visible = btSeismic.Visible = btIsShowValues.Visible = btMaximize.Visible = btCenter.Visible =  visible;
                Rebuild();
            }
            catch (Exception exception)
            {
                Error(exception);
            }
        }

        private void ShowCalculationNoData(CalculationStatus noData)
        {
            // The wind and common-data links are set by CommonDataPanelService. The links below
            // each follow one CalculationStatus flag, so several can show at once.
            CommonDataPanelService.RebuildWindError(cData, noData,
                lbWidthFacadeError, lbHeightError, lbHeightBuildingError, lbWindCoefAeroError,
                lbWindCoefAeroPlusError, lbWindCalcError, lbWindCalcPlusError,
                lbWindDeflectError, lbWindDeflectPlusError);

            lbWeightError.Visible = noData.HasFlag(CalculationStatus.NoFacingDB);
            lbLengthError.Visible = noData.HasFlag(CalculationStatus.SpanFemOrTopIsNan);
            lbMaterialError.Visible = noData.HasFlag(CalculationStatus.NoMaterialDB);

            // A missing material hides the top profile link. Example: NoMaterialDB |
            // NoTopProfileDB shows only the material link.
            lbTopProfileError.Visible =
               noData.HasFlag(CalculationStatus.NoMaterialDB) == false && noData.HasFlag(CalculationStatus.NoTopProfileDB);

            lbTopProfilesLoadError.Visible = noData.HasFlag(CalculationStatus.NoTopProfilesLoad);

            lbTopWindError.Visible = noData.HasFlag(CalculationStatus.TopWindIsNaN);
            lbTopIntermediaError.Visible = noData.HasFlag(CalculationStatus.TopIntermediaWindIsNaN);
            lbTopWeightError.Visible = noData.HasFlag(CalculationStatus.TopWeightIsNaN);

            // Selects the no-data panel, where these links are shown.
            ppcResultsOrNoData.SelectedPanel = pnNoDataMain;
        }
        #endregion
        #region Error Links
        private void lbMaterialError_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            cbAlloySetTop.Select();
            // Focuses the alloy combo and opens its list, so a value can be picked at once.
            cbAlloySetTop.DroppedDown = true;
        }

        private void lbProfileError_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            cbTopProfile.Select();
            cbTopProfile.DroppedDown = true;
        }

        private void LbTopProfilesLoadError_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Shows a message about choosing a load on the top panel and moves focus nowhere.
            MessageService.Message("Выберите на верхней панели какую нагрузку воспринимает профиль.");
        }

        private void lbIntermediaProfileError_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            nudKnerTop.Select();
            // Select(0, 20) selects the box text from its start, covering the whole number for
            // ordinary values so typing replaces it.
            nudKnerTop.Select(0, 20);
        }

        #region Common

        private void lbWidthFacadeError_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The label and input are made visible before selecting, because a hidden control
            // cannot take focus.
            lbWidthFacade.Visible = nudWidthFacade.Visible = true;
            nudWidthFacade.Select();
            nudWidthFacade.Select(0, 20);
        }

        private void lbHeightError_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Shows the height input before focusing it, for the same reason as the facade width
            // link.
            lbHeight.Visible = nudHeight.Visible = true;
            nudHeight.Select();
            nudHeight.Select(0, 20);
        }

        private void lbHeightBuildingError_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Shows the ridge height input and selects its text in the same way.
            lbHeightBuilding.Visible = nudHeightBuilding.Visible = true;
            nudHeightBuilding.Select();
            nudHeightBuilding.Select(0, 20);
        }

        private void lbWindCoefAeroError_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The wind input links below focus their box and select its text, like the
            // intermediate profile link.
            nudWindCoefAero.Select();
            nudWindCoefAero.Select(0, 20);
        }

        private void lbWindCoefAeroPlusError_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            nudWindCoefAeroPlus.Select();
            nudWindCoefAeroPlus.Select(0, 20);
        }

        private void lbWindCalcError_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            nudWindCalc.Select();
            nudWindCalc.Select(0, 20);
        }

        private void lbWindCalcPlusError_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            nudWindCalcPlus.Select();
            nudWindCalcPlus.Select(0, 20);
        }

        private void lbWindDeflectError_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            nudWindDeflect.Select();
            nudWindDeflect.Select(0, 20);
        }

        private void lbWindDeflectPlusError_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            nudWindDeflectPlus.Select();
            nudWindDeflectPlus.Select(0, 20);
        }

        #endregion
        #endregion
    }
}
