/*
 * Turns edits in the work control's inputs for icing, seismic load, facing, lever distances,
 * anchors, profile and console lengths, spans and brackets into undoable commands on cData. The
 * usual path is to read the control, often return when the stored value already matches, build a
 * command, hand it to undoManager.Execute, and then raise the warnings that depend on the new
 * state. The shared updating flag ties the handlers together. Code that rewrites controls sets it
 * first, so the change events those rewrites raise return early instead of becoming new commands.
 * Exceptions inside the handlers' try blocks go to Error rather than escaping the event. Several
 * handlers deep-copy stored objects before editing them, so cData itself is only changed through a
 * command.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MelteRio;
using MelteRio.Data;
using StatUs.UI.Presenters;
using StatUs.UI.UndoRedo.Commands.CommonData;
using StatUs.UI.Services.GridPopup;
using StatUs.UI.Services;
using MelteRio.Services;
using MelteRio.UI;
using StatUs.UI.Services.Warning;
using St = StatUs.UI.Services.Export.Templates;
using MelteRio.Data.Loadings;
using StatUs.UI.Services.Export;
using MelteRio.Data.Export;
using MelteRio.Data.BackgroundSaving;
using MelteRio.Data.Files;
using MelteRio.Data.Enums;
using MelteRio.Controls;
using StatUs.UI.Services.Grids;
using StatUs.UI.Services.Import;
using Common.Data.Conditions;

namespace StatUs.UI.Views
{
    partial class CtrlWork
    {
        #region Гололед

        private void cbIce_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Code that rewrites the combo sets this flag, including the revert below, so a
            // programmatic selection change creates no command.
            if (updating) return;
            try
            {
                // Combo index 0 is not a district. Choosing it explains where icing is switched
                // off and then puts the previous selection back.
                if (cbIce.SelectedIndex == 0)
                {
                    MessageService.Message("Для отмены расчёта гололёдной нагрузки выберите пункт «Только летний период» в меню «Период» на верхней панели");

                    try
                    {
                        // The flag is raised before restoring the index because assigning
                        // SelectedIndex raises this handler again. The finally clears it even if
                        // the assignment throws.
                        updating = true;
                        // District + 1 is the inverse of the index-to-district mapping used below.
                        cbIce.SelectedIndex = (int)cData.IceData.District + 1;
                    }
                    finally
                    {
                        updating = false;
                    }
                    return;
                }

                // The enum is cast first and then decremented, so index 3 gives the district whose
                // value is 2 and index 1 the district whose value is 0.
                var iceDistrict = (IceDistrict)cbIce.SelectedIndex - 1;
                // Reselecting the current district adds nothing to the undo history.
                if (cData.IceData.District == iceDistrict) return;

                var c = new IceDistrictCmd(cData, iceDistrict);
                undoManager.Execute(c);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private void nudIceAreaCoef_ValueChanged(object sender, EventArgs e)
        {
            if (updating) return;
            try
            {
                var areaCoef = (double)nudIceAreaCoef.Value;
                // An unchanged coefficient produces no undo entry.
                if (MathMethods.Is(cData.IceData.AreaCoef, areaCoef)) return;
                var c = new IceAreaCoefCmd(cData, areaCoef);
                undoManager.Execute(c);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
            finally { updating = false; }
        }
        #endregion //Гололед

        #region Сейсмика

        /// <summary>
        /// The dialog opens only outside ByUser mode. In ByUser mode nudSeismic supplies the value
        /// instead, so the two inputs never both write seismic data in the same mode.
        /// </summary>
        private void btSeismic_Click(object sender, EventArgs e)
        {
            try
            {
                if (cData.SeismicData.Mode == SeismicMode.ByUser) return;
                using (var form = new FrmSeismic(cData))
                {
                    if (form.ShowDialog(this) == DialogResult.OK) 
                    {
                        // The command is built from the dialog's SeismicData only after OK. Cancel
                        // issues no command.
                        var c = new SeismicDataCmd(form.SeismicData, cData);
                        undoManager.Execute(c);
                        Warning.Show<WarningSeismicAnker>(this);
                    }
                }
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private void nudSeismic_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (updating)
                    return;
                // The mirror of the check in btSeismic_Click: the numeric box is acted on only in
                // ByUser mode.
                if (cData.SeismicData.Mode != SeismicMode.ByUser)
                    return;
                var horValue = (double)nudSeismic.Value;
                if (MathMethods.Is(cData.SeismicData.InputHorValue, horValue))
                    return;
                var cmd = new SeismicDataByUserCmd(cData, horValue);
                undoManager.Execute(cmd);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        #endregion //Сейсмика

        #region Плита облицовки

        private void nudWeight_ValueChanged(object sender, EventArgs e)
        {
            if (updating) return;
            try
            {
                // The facing record is deep-copied and the copy is edited. Editing cData.FacingDB
                // directly would make the comparison below compare the object with itself and
                // always return early, and would change the data outside any command.
                var fc = BinarySerializer.DeepCopy(cData.FacingDB);
                fc.Weight = (double)nudWeight.Value;
                if (MathMethods.Is(cData.FacingDB.Weight, fc.Weight)) return;
                var c = new FacingDBCmd(cData, fc);
                undoManager.Execute(c);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
            finally { updating = false; }
        }

        private void nudWeightCoef_ValueChanged(object sender, EventArgs e)
        {
            if (updating) return;
            try
            {
                var fc = BinarySerializer.DeepCopy(cData.FacingDB);
                // Same copy, edit and compare sequence as nudWeight, applied to the weight
                // coefficient.
                fc.WeightCoef = (double)nudWeightCoef.Value;
                if (MathMethods.Is(cData.FacingDB.WeightCoef, fc.WeightCoef)) return;
                var c = new FacingDBCmd(cData, fc);
                undoManager.Execute(c);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
            finally { updating = false; }
        }

        private void gridFacing_ValueChanged(object sender, SourceGrid2.ValueChangedEventArgs e)
        {
            if (e.Position.Column != 0) return;
            try
            {
                // Grid row 1 holds FacingsView[0], so the view index is the row minus one. A deep
                // copy is passed so the command gets an object separate from the one in the view
                // list.
                var item = BinarySerializer.DeepCopy(Model.FacingsView[e.Position.Row - 1]);
                var c = new FacingDBCmd(cData, item);
                undoManager.Execute(c);
                // The cassette weight warning is checked against cData after the new facing has
                // been applied.
                WarningService.ShowCassetteWeight(this, cData);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private void gridScenarioFacing_ValueChanged(object sender, SourceGrid2.ValueChangedEventArgs e)
        {
            if (e.Position.Column != 0) return;
            try
            {
                // Same row-to-index mapping and copy as gridFacing, on the scenario facings view.
                // No warning follows.
                var item = BinarySerializer.DeepCopy(Model.ScenarioFacingsView[e.Position.Row - 1]);
                var c = new ScenarioFacingDBCmd(cData, item);
                undoManager.Execute(c);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private void nudLever_ValueChanged(object sender, EventArgs e)
        {
            if (updating) return;
            try
            {
                // A lever equal to the stored DistWallToFacing returns before the command and
                // before any warning.
                var lever = (double)nudLever.Value;
                if (MathMethods.Is(cData.LeverData.DistWallToFacing, lever)) return;
                var c = new LeverCmd(cData, lever);
                undoManager.Execute(c);
                // The text is rewritten from cData after the command, so the box shows the stored
                // lever value rather than the raw input.
                nudLever.Text = cData.LeverData.DistWallToFacing.ToString();
                Warning.Show<WarningBigLever>(this);
                // The cut-bracket warning is re-evaluated after the lever changes. It only fires
                // while the calculation status is Yellow.
                WarningCutBracket();
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        void WarningMxBracket()
        {
            // ShowMxMax is tried only when ShowMxMaxDiff returns false. Called after bracket
            // changes in gridBrackets1_ValueChanged.
            if (!WarningService.ShowMxMaxDiff(this, Model))
            {
                WarningService.ShowMxMax(this, Model);
            }
        }

        void WarningCutBracket()
        {
            // Does nothing unless the calculation status is Yellow.
            if (calculationStatus != CalculationStatus.Yellow) return;
            // In SelectionAnker mode only the single MiniResult1 scheme is checked. In every other
            // mode all schemes in Results1 are passed.
            var schemas = cData.CalcMode == CalcMode.SelectionAnker ? new[] { Model.MiniResult1 } : Model.Results1;
            WarningService.CutBracket(this, schemas);
        }

        private void nudDistWallToInsulation_ValueChanged(object sender, EventArgs e)
        {
            if (updating) return;
            try
            {
                var value = (double)nudInsulation.Value;
                if (MathMethods.Is(cData.LeverData.DistWallToInsulation, value)) return;
                var c = new DistWallToInsulationCmd(cData, value);
                undoManager.Execute(c);
                // WarningBigLever is shown as after nudLever, but WarningCutBracket is not rerun
                // here.
                Warning.Show<WarningBigLever>(this);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private void nudDistProfileToFacingMassCenter_ValueChanged(object sender, EventArgs e)
        {
            if (updating) return;
            try
            {
                var value = (double)nudLeverFacingMassCenter.Value;
                if (MathMethods.Is(cData.LeverData.DistProfileToFacingMassCenter, value)) return;
                // The mass-centre distance goes through DistWeightToVProfileCmd, and no warning
                // follows.
                var c = new DistWeightToVProfileCmd(cData, value);
                undoManager.Execute(c);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private void nudFacingElementHeight_ValueChanged(object sender, EventArgs e)
        {
            if (updating) return;
            try
            {
                var value = (double)nudFacingElementHeight.Value;
                if (MathMethods.Is(cData.FacingElementHeight, value)) return;
                var c = new FacingElementHeightCmd(cData, value);
                undoManager.Execute(c);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private void nudDistProfileToFacing_ValueChanged(object sender, EventArgs e)
        {
            if (updating) return;
            try
            {
                var value = (double)nudLeverFacing.Value;
                if (MathMethods.Is(cData.LeverData.DistProfileToFacing, value)) return;
                var c = new DistProfileToFacingCmd(cData, value);
                undoManager.Execute(c);
                // Like the other lever distances, a change here is followed by WarningBigLever.
                Warning.Show<WarningBigLever>(this);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        #endregion //Плита облицовки

        #region Анкера

        private void gridAnkers1_ValueChanged(object sender, SourceGrid2.ValueChangedEventArgs e)
        {
            if (e.Position.Column != 0) return;
            try
            {
                var anker = gridAnkers1.SelectedItem;
                // The static Equals also handles null on either side, so an empty selection
                // matching an empty stored anchor issues no command.
                if (Equals(cData.Anker1, anker)) return;
                var c = new Anker1Cmd(cData, anker);
                undoManager.Execute(c);
                // The seismic anchor warning follows a change of the main anchor, as it does after
                // the seismic dialog.
                Warning.Show<WarningSeismicAnker>(this);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private void gridAnkers1Wind_ValueChanged(object sender, SourceGrid2.ValueChangedEventArgs e)
        {
            if (e.Position.Column != 0) return;
            try
            {
                var anker = gridAnkers1Wind.SelectedItem;
                if (Equals(cData.Anker1Wind, anker)) return;
                // Wind anchor selection: same comparison as gridAnkers1, without a warning.
                var c = new Anker1WindCmd(cData, anker);
                undoManager.Execute(c);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private void gridAnkers2_ValueChanged(object sender, SourceGrid2.ValueChangedEventArgs e)
        {
            try
            {
                // This grid has no column filter, so a change in any column re-reads SelectedItem.
                // The Equals check stops an unchanged anchor from adding a command.
                var anker = gridAnkers2.SelectedItem;
                if (Equals(cData.Anker2, anker)) return;
                var c = new Anker2Cmd(cData, anker);
                undoManager.Execute(c);
                Warning.Show<WarningSeismicAnker>(this);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private void gridAnkers2Wind_ValueChanged(object sender, SourceGrid2.ValueChangedEventArgs e)
        {
            if (e.Position.Column != 0) return;
            try
            {
                var anker = gridAnkers2Wind.SelectedItem;
                if (Equals(cData.Anker2Wind, anker)) return;
                var c = new Anker2WindCmd(cData, anker);
                undoManager.Execute(c);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private void btAnker_InnerButtonClick(object sender, EventArgs e)
        {
            // Opens the anchor table editor for Anker records with AnkerExcel. The storage
            // argument is not used.
            Edit("Таблица анкеров", (editor, storage) => editor.Edit<Anker, AnkerExcel>());
        }

        #endregion // Анкера

        #region Длина/Высота элемента облицовки

        private void gridVPLength_SelectionChanged(object sender, EventArgs e)
        {
            if (updating) return;
            try
            {
                var lengths = new List<double>();
                foreach (var p in gridVPLength.Selection.GetCellsPositions())
                {
                    var value = gridVPLength.GetCell(p)?.GetValue(p);
                    // Values that are not doubles, such as DBNull in empty cells, are skipped and
                    // contribute nothing.
                    if (value is double) // DBNull
                    {
                        var v = (double)value;
                        lengths.Add(v);
                    }
                }

                // eq stays true only when both lists have the same count and MathMethods.No is
                // false for every pair at the same index. Order matters, so [1.2, 1.5] against a
                // stored [1.5, 1.2] counts as a change.
                var eq = true;
                if (lengths.Count != cData.LengthsVProfiles.Count)
                {
                    eq = false;
                }
                else
                {
                    for (var i = 0; i < lengths.Count; i++)
                    {
                        if (i > cData.LengthsVProfiles.Count - 1 || MathMethods.No(lengths[i], cData.LengthsVProfiles[i]))
                        {
                            eq = false;
                            break;
                        }
                    }
                }
                // When nothing changed, the grid is rebuilt instead of issuing a command. updating
                // is raised around the rebuild so any SelectionChanged it triggers returns at the
                // guard above.
                if (lengths.Count == 0 && cData.LengthsVProfiles.Count == 0 || eq)
                {
                    updating = true;
                    RebuildLengthVProfiles();
                    updating = false;
                    return;
                }

                var c = new LengthsCmd(cData, lengths);
                undoManager.Execute(c);
                // The console size warning reads Model.BeamsCalc after the new lengths have been
                // applied.
                WarningService.ShowConsoleSizeBySpanCount(this, Model.BeamsCalc);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private void btLengthsVProfiles_InnerButtonClick(object sender, EventArgs e)
        {
            try
            {
                // The stored lengths are joined one per line, the same layout the editor text is
                // parsed back from.
                string text = "";
                for (int i = 0; i < cData.LengthsVProfiles.Count; i++)
                {
                    text += cData.LengthsVProfiles[i].ToString();
                    if (i != cData.LengthsVProfiles.Count - 1) text += "\n";
                }
                // The title depends on HasVProfile: profile lengths with a vertical profile,
                // facing element heights without one.
                var title = (cData.HasVProfile) ? "Длина профиля, м." : "Высота элемента облицовки, м.";
                using (var form = new TextEditorDialog(text, title + " Перечислите по одной на одну строку."))
                {
                    if (form.ShowDialog(this) != DialogResult.OK) return;
                    var values = form.NewText.Split('\n').Where(t => !string.IsNullOrEmpty(t)).Select(t => t.ToDouble()).ToList();

                    // Below the Consultant edition and outside SelectionAnker mode, only the first
                    // value is kept: entering 1.2, 1.5 and 2 leaves [1.2].
                    if (Edition < EditionEnum.Consultant && cData.CalcMode != CalcMode.SelectionAnker && values.Count > 1)
                    {
                        values.RemoveRange(1, values.Count - 1);
                    }

                    for (int i = 0; i < values.Count; i++)
                    {
                        // Values above 10 or not above 0 only trigger a warning, once per such
                        // value. They stay in the list and are still saved.
                        if (values[i] > 10 || values[i] <= 0)
                        {
                            MessageService.Warning("Возможно Вы ввели некорректное значение.\nЗначения должны быть введены в метрах и быть больше нуля.");
                        }
                    }



                    // The same order-sensitive comparison as in gridVPLength_SelectionChanged.
                    var eq = true;
                    if (values.Count != cData.LengthsVProfiles.Count)
                        eq = false;
                    else
                    {
                        for (int i = 0; i < values.Count; i++)
                        {
                            if (i > cData.LengthsVProfiles.Count - 1 || MathMethods.No(values[i], cData.LengthsVProfiles[i]))
                            {
                                eq = false;
                                break;
                            }
                        }
                    }
                    // An empty entry with empty stored lengths just rebuilds. An empty entry with
                    // stored lengths issues a command with an empty list.
                    if (values.Count == 0 && cData.LengthsVProfiles.Count == 0 || eq)
                    {
                        updating = true;
                        RebuildLengthVProfiles();
                        updating = false;
                        return;
                    }

                    var c = new LengthsCmd(cData, values);
                    undoManager.Execute(c);

                    WarningService.ShowConsoleSizeBySpanCount(this, Model.BeamsCalc);

                }
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private void nudLengthVProfiles_ValueChanged(object sender, EventArgs e)
        {
            if (updating) return;
            try
            {
                // The numeric box supplies exactly one length and is not compared with the stored
                // list, so each change past the updating check adds a LengthsCmd.
                var values = new List<double> { (double)nudLengthVProfiles.Value };
                var c = new LengthsCmd(cData, values);
                undoManager.Execute(c);

                WarningService.ShowConsoleSizeBySpanCount(this, Model.BeamsCalc);

            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private void nudLengthConsoles_ValueChanged(object sender, EventArgs e)
        {
            if (updating) return;
            try
            {

                var value = (double)nudLenthConsoles.Value;
                // The single console length is wrapped in a list because LengthsConsolesCmd takes
                // a list.
                var values = new List<double> { value };
                var c = new LengthsConsolesCmd(cData, values);
                undoManager.Execute(c);

                // The big-console warning receives the new lengths through a SourceItem named
                // VProfileConsoles and typed as List<double>. The same shape is built in the other
                // console handlers.
                var info = new SourceItem
                {
                    Name = "VProfileConsoles",
                    Value = values,
                    Type = typeof(List<double>)
                };
                Warning.Show<WarningBigVProfileConsole>(this, info);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        #endregion //Длина элемента облицовки

        #region Пролеты

        private void nudSpanCount_ValueChanged(object sender, EventArgs e)
        {
            if (updating) return;
            try
            {
                // The cast truncates the decimal toward zero. The command is issued even when the
                // count is unchanged.
                var value = (int)nudSpanCount.Value;
                var c = new SpanCountCmd(cData, value);
                undoManager.Execute(c);
                // The span count feeds the same console size warning as the length edits.
                WarningService.ShowConsoleSizeBySpanCount(this, Model.BeamsCalc);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private void nudBeamCount_ValueChanged(object sender, EventArgs e)
        {
            if (updating) return;
            try
            {
                var value = (int)nudBeamCount.Value;
                // Beam count change: no comparison and no warning.
                var c = new BeamCountCmd(cData, value);
                undoManager.Execute(c);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        #endregion //Пролеты

        #region Длина консолей

        private void gridVPLengthConsoles_SelectionChanged(object sender, EventArgs e)
        {
            if (updating) return;
            try
            {
                // Collects double cell values as gridVPLength_SelectionChanged does, but without
                // comparing or rebuilding. Every selection change not suppressed by updating
                // issues a LengthsConsolesCmd, even with an empty list.
                var voLengths = new List<double>();
                foreach (var p in gridVPLengthConsoles.Selection.GetCellsPositions())
                {
                    var value = gridVPLengthConsoles.GetCell(p)?.GetValue(p);
                    if (value is double) // DBNull
                    {
                        var v = (double)value;
                        voLengths.Add(v);
                    }
                }

                var c = new LengthsConsolesCmd(cData, voLengths);
                undoManager.Execute(c);

                var info = new SourceItem
                {
                    Name = "VProfileConsoles",
                    Value = voLengths,
                    Type = typeof(List<double>)
                };
                Warning.Show<WarningBigVProfileConsole>(this, info);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private void btLengthConsoles_InnerButtonClick(object sender, EventArgs e)
        {
            try
            {
                // The stored console lengths are joined one per line for the editor.
                var text = "";
                for (var i = 0; i < cData.LengthsConsoles.Count; i++)
                {
                    text += cData.LengthsConsoles[i].ToString();
                    if (i != cData.LengthsConsoles.Count - 1) text += "\n";
                }

                var title = cData.HasVProfile ? "Консоли профиля, м." : "Консоли элемента облицовки, м.";
                using (var form = new TextEditorDialog(text, title + " Перечислите по одной на одну строку."))
                {
                    if (form.ShowDialog(this) != DialogResult.OK) return;
                    // ReSharper disable once ConvertToLocalFunction
                    Func<string, double> conv = t => t.ToDouble();

                    var values = form.NewText.Split('\n').Where(t => !string.IsNullOrEmpty(t)).Select(conv).ToList();
                    // Lower bound for a console length in metres. It is also inserted into the
                    // warning text.
                    const double minVodConsoleLength = 0.01;
                    var info = $"Возможно Вы ввели некорректное значение.\nЗначения должны быть не меньше {minVodConsoleLength}м.";
                    // An empty entry is rejected here, whereas the profile length editor accepts
                    // one.
                    if (!values.Any())
                    {
                        MessageService.Warning(info);
                        return;
                    }

                    // One value below the bound aborts the whole edit. Entering 0.5 and 0.005
                    // issues no command at all.
                    foreach (var t in values)
                    {
                        if (t < minVodConsoleLength)
                        {
                            MessageService.Warning(info);
                            return;
                        }
                    }

                    // values is passed by ref, so the command below gets whatever list values
                    // holds after the call. No command is issued when wn returns false.
                    var wasChangeValues = wn(ref values);
                    if (!wasChangeValues) return;

                    var c = new LengthsConsolesCmd(cData, values);
                    undoManager.Execute(c);

                    var info2 = new SourceItem
                    {
                        Name = "VProfileConsoles",
                        Value = values,
                        Type = typeof(List<double>)
                    };
                    // The big-console check runs with the new values, then the console size
                    // warning against Model.BeamsCalc.
                    Warning.Show<WarningBigVProfileConsole>(this, info2);

                    WarningService.ShowConsoleSizeBySpanCount(this, Model.BeamsCalc);

                }
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        #endregion //Длина консолей

        #region Брекеты

        private void gridBracketWidths_ValueChanged(object sender, SourceGrid2.ValueChangedEventArgs e)
        {
            if (e.Position.Column != 0) return;
            try
            {
                var values = new List<int>();
                // A change in row 0 leaves values empty, so the command clears all bracket widths.
                if (e.Position.Row > 0)
                {
                    // Other rows start from the stored widths and add or remove the selected width
                    // according to the new check state. With [80, 100] stored, unchecking 100
                    // gives [80].
                    values.AddRange(cData.BracketWidths);
                    int bracketWidth = gridBracketWidths.SelectedItem.Value;
                    if ((bool)e.Value) values.Add(bracketWidth);
                    else values.Remove(bracketWidth);
                }
                var c = new BracketWidthsCmd(cData, values);
                undoManager.Execute(c);

                // The cut-bracket check runs after the widths change, only in Yellow status.
                WarningCutBracket();
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private void cbBracketWidths_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (updating) return;
            try
            {
                var values = new List<int>();
                // No selected item gives an empty list, which clears the widths. Otherwise the
                // item text is parsed with int.Parse, and a non-numeric item throws into the catch
                // below.
                if (cbBracketWidths.SelectedItem != null)
                {
                    var text = int.Parse(cbBracketWidths.SelectedItem.ToString());
                    values.Add(text);
                }
                var c = new BracketWidthsCmd(cData, values);
                undoManager.Execute(c);

                WarningCutBracket();
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private void gridBrackets1_ValueChanged(object sender, SourceGrid2.ValueChangedEventArgs e)
        {
            if (e.Position.Column != 0) return;
            try
            {
                var ids = new List<string>();
                // Starts from all stored bracket ids. Ids absent from Brackets1View are left in
                // place by the row 0 branch and the single-choice branch.
                ids.AddRange(cData.Brackets1Id);
                // для сводных
                if (e.Position.Row == 0)
                {
                    // Row 0 checks or unchecks the whole view. View ids are removed first and
                    // re-added only when checked, so they are not appended on top of existing
                    // copies.
                    ids.RemoveAll(id => Model.Brackets1View.Any(i => i.Id == id));
                    if ((bool)e.Value)
                    {
                        ids.AddRange(Model.Brackets1View.Select(i => i.Id));
                    }
                }
                // для одиночных
                else
                {
                    var id = gridBrackets1.SelectedItem.Id;
                    // Below the Consultant edition or in SelectionAnker mode, only one bracket of
                    // the view may be chosen. All view ids are cleared and the selected id is
                    // added whatever the check state, so unchecking the current bracket keeps it
                    // selected.
                    if (Edition < EditionEnum.Consultant || cData.CalcMode == CalcMode.SelectionAnker)
                    {
                        ids.RemoveAll(ids2 => Model.Brackets1View.Any(i => i.Id == ids2));
                        ids.Add(id);
                    }
                    else
                    {
                        // Otherwise each row toggles only its own id.
                        if ((bool)e.Value) ids.Add(id);
                        else ids.Remove(id);
                    }
                }

                // CheckBracketWithOneAnker can veto the change. When it returns false, no command
                // is issued and the stored ids stay as they were.
                if (!WarningService.CheckBracketWithOneAnker(this, Model, ids, true))
                {
                    return;
                }

                var c = new Bracket1Cmd(cData, ids);
                undoManager.Execute(c);

                // Both bracket warnings run after the command: the cut-bracket check in Yellow
                // status, then the ShowMxMaxDiff and ShowMxMax pair.
                WarningCutBracket();
                WarningMxBracket();
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        #endregion //Брекеты
    }
}
