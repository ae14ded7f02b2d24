/*
 * Feeds the schema editor's virtual-mode grids for vertical profiles, horizontal profiles,
 * brackets, anchors and density, colours the anchor grid by load, and turns grid and combo-box
 * edits into undoable changes. Each CellValueNeeded handler maps the visible row to a position
 * (through BeamDB conversions when IsShort is set) and reads the results for that position. For
 * most load columns it shows the larger of the two result sets, the Sum and Win arrays, and passes
 * stresses, deflections and forces through GetCheckingValue together with their limit. Each edit
 * handler does nothing while rebuilding is set and applies its change to a deep copy of Result,
 * which it hands to undoManager as a SchemaEditorCmd instead of changing Result directly. Some
 * edit handlers also set needOptimize or call ReloadOptimizer.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using QCalc;
using MelteRio.Data;
using MelteRio.Engine;
using MelteRio.UndoRedo;

namespace MelteRio.UI
{
    public partial class SchemaEditorForm : Form, ISchemaEditor
    {
        #region Привязка данных к таблицам
        #region Заполнение цветом таблиц
        #region Ankers

        /// <summary>
        /// Colours every row of the anchor grid one column at a time. The j counter walks the
        /// columns in the same order that dgvAnkers_CellValueNeeded fills them, so adding, removing
        /// or reordering a column there needs the same change here. Text columns get greyColor,
        /// load columns get painter.GetColorByLoad for the value against a range, and each row ends
        /// with painter.SetSelectionColor.
        /// </summary>
        private void PaintDgvAnkers()
        {
            var dgv = dgvAnkers;
            for (var i = 0; i < dgv.RowCount; i++)
            {
                // In short mode, PosBracketForShemaEditor maps the visible row to a position, and
                // all lookups below use that position rather than the row index.
                var convertedIndex = !IsShort ? i : Result.BeamDB.PosBracketForShemaEditor(i);

                var j = 0;
                var anker = Result.Ankers[convertedIndex];
                // When AnkersWind is null, ankerWind is null too, and the wind anchor cell falls
                // back to the fixed range below.
                var ankerWind = Result.AnkersWind?[convertedIndex];
                // The first four columns (position, bracket, wall type, anchor brand) hold text
                // and are painted grey.
                dgv[j++, i].Style.BackColor = greyColor;
                dgv[j++, i].Style.BackColor = greyColor;
                dgv[j++, i].Style.BackColor = greyColor;
                dgv[j++, i].Style.BackColor = greyColor;
                // Weight and wind forces are coloured against fixed ranges of 0 to 1 and 0 to 2,
                // with the last flag false.
                var weightForce = Math.Max(brSumRess[convertedIndex].WeightForce, brWinRess[convertedIndex].WeightForce);
                dgv[j++, i].Style.BackColor = painter.GetColorByLoad(weightForce, 0, 1, LoadMode.Force, false);
                var windForce = Math.Max(brSumRess[convertedIndex].WindForce, brWinRess[convertedIndex].WindForce);
                dgv[j++, i].Style.BackColor = painter.GetColorByLoad(windForce, 0, 2, LoadMode.Force, false);

                // Like the value shown in the same cell, this colour uses the larger of
                // AnkerForceYMax and AnkerForceYOverturn.
                var r = Math.Max(brSumRess[convertedIndex].AnkerForceYMax, brWinRess[convertedIndex].AnkerForceYMax);
                r = Math.Max(r, Math.Max(brSumRess[convertedIndex].AnkerForceYOverturn, brWinRess[convertedIndex].AnkerForceYOverturn));
                // With a known anchor capacity, the reaction is graded against ForceMax with the
                // flag true. With a null anchor or a ForceMax of 0 or less, it falls back to a
                // fixed 0 to 6 range with the flag false.
                if (anker != null && anker.ForceMax > 0)
                    dgv[j++, i].Style.BackColor = painter.GetColorByLoad(r, 0, anker.ForceMax, LoadMode.Force, true);
                else
                    dgv[j++, i].Style.BackColor = painter.GetColorByLoad(r, 0, 6, LoadMode.Force, false);

                // Wind anchor brand column, text only.
                dgv[j++, i].Style.BackColor = greyColor;
                // Ветровые анкера
                if (Result.IsWindAnker(convertedIndex))
                {
                    var rWind = Math.Max(brSumRess[convertedIndex].AnkerWindForceY, brWinRess[convertedIndex].AnkerWindForceY);
                    if (ankerWind != null && ankerWind.ForceMax > 0)
                        dgv[j++, i].Style.BackColor = painter.GetColorByLoad(rWind, 0, ankerWind.ForceMax, LoadMode.Force, true);
                    else
                        dgv[j++, i].Style.BackColor = painter.GetColorByLoad(rWind, 0, 6, LoadMode.Force, false);
                }
                else
                    dgv[j++, i].Style.BackColor = greyColor;

                // Rivet columns are painted only when RivetFrame is set; otherwise this method
                // leaves their colours untouched.
                if (Result.RivetFrame != null)
                {
                    dgv[j++, i].Style.BackColor = greyColor;
                    // The rivet count is coloured on a fixed 0 to 8 range.
                    dgv[j++, i].Style.BackColor = painter.GetColorByLoad(Result.BracketRivetResults[convertedIndex].RivetCount, 0, 8, LoadMode.Force, false);

                    var fs = Math.Max(brSumRivetRess[convertedIndex].ForceShear, brWinRivetRess[convertedIndex].ForceShear);
                    dgv[j++, i].Style.BackColor = painter.GetColorByLoad(fs, 0, Result.RivetFrame.ForceMaxShear, LoadMode.Force, true);

                    var ft = Math.Max(brSumRivetRess[convertedIndex].ForceTensile, brWinRivetRess[convertedIndex].ForceTensile);
                    dgv[j++, i].Style.BackColor = painter.GetColorByLoad(ft, 0, Result.RivetFrame.ForceMaxTensile, LoadMode.Force, true);

                    var scrumple = Math.Max(brSumRivetRess[convertedIndex].StressСrumple, brWinRivetRess[convertedIndex].StressСrumple);
                    // Crumple stress is checked against the Rrp of the profile present at this
                    // position: the horizontal one when IsHProfile is set, otherwise the vertical
                    // one. dgvAnkers_CellValueNeeded picks the same limit.
                    var profile = Result.BeamResult.IsHProfile[convertedIndex]
                                      ? Result.HProfilesDB[convertedIndex]
                                      : Result.VProfilesDB[convertedIndex];
                    dgv[j++, i].Style.BackColor = painter.GetColorByLoad(scrumple, 0, profile.Rrp, LoadMode.Stress, true);
                }

                painter.SetSelectionColor(dgv.Rows[i]);
            }
        }
        #endregion

        #endregion

        #region Связывание данных с controls

        /// <summary>
        /// Supplies values for the vertical-profile grid in virtual mode. It maps the row to a
        /// position and then fills the cell for the requested column; columns outside 0 to 6 stay
        /// empty.
        /// </summary>
        private void dgvVProfile_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            try
            {
                var beamDB = Result.BeamDB;
                // In short mode, PosLForShemaEditor maps the visible row to a position, and every
                // lookup in the switch uses that position.
                var convertedIndex = !IsShort ? e.RowIndex : beamDB.PosLForShemaEditor(e.RowIndex);

                if (e.RowIndex > dgvVProfile.RowCount - 1) return;

                var beamResult = Result.BeamResult;
                var profile = Result.VProfilesDB[convertedIndex];
                switch (e.ColumnIndex)
                {
                    case 0: // Позиция
                        e.Value = beamDB.PosLForReport(convertedIndex);
                        break;
                    case 1: // Length - Длина
                        // The position is not used directly here: PosL turns it into an index into
                        // LenghtsSpan, and the same conversion selects the Consoles flag further
                        // down.
                        e.Value = beamDB.LenghtsSpan[beamDB.PosL(convertedIndex)];
                        break;
                    case 2: // Name - Прогон
                        e.Value = profile.Name;
                        break;
                    case 3: // WeightForces - Вес
                        e.Value = Math.Max(vpSumRes.WeightForces[convertedIndex], vpWinRes.WeightForces[convertedIndex]);
                        break;
                    case 4: // MomentsWind - Изгибающий момент от ветра
                        e.Value = Math.Max(vpSumRes.MomentsWind[convertedIndex], vpWinRes.MomentsWind[convertedIndex]);
                        break;
                    case 5: // Stress - Сопротивление стали нормальное
                        // The first and last positions are the end spans, and while Consoles is
                        // false for them, no stress value is shown.
                        if ((convertedIndex == 0 || convertedIndex == Result.VProfileResult.MomentsWind.Length - 1) &&
                            !beamDB.Consoles[beamDB.PosL(convertedIndex)])
                            break;
                        // Stresses from both sets always count. The Plus, OnSpans and OnSpansPlus
                        // variants count only for a reduced profile and become 0 otherwise, so Max
                        // picks the largest applicable stress. Example: a non-reduced profile with
                        // 120 from the sum set and 135 from the win set gives 135, checked against
                        // profile.R.
                        var stresses = new[]
                        {
                            vpSumRes.Stresses[convertedIndex], profile.IsReduced ? vpSumRes.StressesPlus[convertedIndex] : 0,
                            profile.IsReduced ? vpSumRes.StressesOnSpans[convertedIndex] : 0, profile.IsReduced ? vpSumRes.StressesOnSpansPlus[convertedIndex] : 0,
                            vpWinRes.Stresses[convertedIndex], profile.IsReduced ? vpWinRes.StressesPlus[convertedIndex] : 0,
                            profile.IsReduced ? vpWinRes.StressesOnSpans[convertedIndex] : 0, profile.IsReduced ? vpWinRes.StressesOnSpansPlus[convertedIndex] : 0
                        };
                        e.Value = GetCheckingValue(stresses.Max(), profile.R);
                        break;
                    case 6: // Стрела прогиба нормальное сочетание
                        // When a positive allowed deflection exists for this span, only
                        // non-console spans show the larger of the two Deflects values, and
                        // console spans stay blank in this branch.
                        if (beamResult.AllowDeflects != null && beamResult.AllowDeflects[beamDB.PosL(convertedIndex)] > 0)
                        {
                            if (!beamDB.Consoles[beamDB.PosL(convertedIndex)])
                            {
                                var deflects = new[] { vpSumRes.Deflects[convertedIndex], vpWinRes.Deflects[convertedIndex] };
                                e.Value = GetCheckingValue(deflects.Max(), beamResult.AllowDeflects[beamDB.PosL(convertedIndex)]);
                            }

                        }
                        else if (convertedIndex == 0 && beamDB.Consoles[beamDB.PosL(convertedIndex)])
                        {
                            var deflects = new[] { vpSumRes.DeflectConsole, vpSumRes.DeflectConsolePlus };
                            e.Value = GetCheckingValue(deflects.Max(), Result.BeamResult.AllowDeflectConsole);
                        }
                        else if (convertedIndex == Result.VProfileResult.MomentsWind.Length - 1 && beamDB.Consoles[beamDB.PosL(convertedIndex)])
                        {
                            var deflects = new[] { vpSumRes.DeflectConsole2, vpSumRes.DeflectConsole2Plus };
                            e.Value = GetCheckingValue(deflects.Max(), Result.BeamResult.AllowDeflectConsole2);
                        }
                        else if (convertedIndex == 1)
                        {
                            var deflects = new[] { vpSumRes.DeflectSpan, vpSumRes.DeflectSpanPlus };
                            e.Value = GetCheckingValue(deflects.Max(), Result.BeamResult.AllowDeflectSpan);
                        }
                        else if (convertedIndex == Result.VProfileResult.MomentsWind.Length - 2)
                        {
                            var deflects = new[] { vpSumRes.DeflectSpan2, vpSumRes.DeflectSpan2Plus };
                            e.Value = GetCheckingValue(deflects.Max(), Result.BeamResult.AllowDeflectSpan2);
                        }
                        break;
                }
            }
            catch (ArgumentOutOfRangeException) { }
            catch (Exception x) { ReportException(x); }
        }

        /// <summary>
        /// Fills the horizontal-profile grid, mapping rows the same way as the bracket grid
        /// (PosBracketForShemaEditor in short mode).
        /// </summary>
        private void dgvHProfile_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            try
            {
                var convertedIndex = !IsShort ? e.RowIndex : Result.BeamDB.PosBracketForShemaEditor(e.RowIndex);
                // The rivet name and limits come from RivetFrame when isVProfile is set, otherwise
                // from RivetFacing.
                var rivet = isVProfile ? Result.RivetFrame : Result.RivetFacing;
                // Null rivet results from either set are dropped. The Where is lazy and only runs
                // when a rivet column takes Max over it.
                var rivetResults = new[] { hpSumRivetRess[convertedIndex], hpWinRivetRess[convertedIndex] }.Where(r => r != null);
                if (e.RowIndex > dgvHProfile.RowCount - 1) return;
                // At positions without a horizontal profile, only the position and length columns
                // are filled, and all other columns return empty.
                if (!Result.BeamResult.IsHProfile[convertedIndex] && e.ColumnIndex != 2 && e.ColumnIndex != 0) return;

                switch (e.ColumnIndex)
                {
                    case 0: // Позиция
                        e.Value = Result.BeamDB.PosBracketForReport(convertedIndex);
                        break;
                    case 1: // Имя профиля
                        e.Value = Result.HProfilesDB[convertedIndex].Name;
                        break;
                    case 2: // Длина прогона
                        e.Value = Result.BeamResult.LenghtsHProfile[convertedIndex];
                        // The length is drawn black where a profile exists and grey where it
                        // doesn't. The selection fore colour is set to match, so the grey stays
                        // visible on a selected row.
                        dgvHProfile[e.ColumnIndex, e.RowIndex].Style.ForeColor = dgvHProfile[e.ColumnIndex, e.RowIndex].Style.SelectionForeColor =
                            Result.BeamResult.IsHProfile[convertedIndex] ? Color.Black : Color.Gray;
                        break;
                    case 3: // WeightHProfileR - Вес деформированной балки
                        e.Value = Math.Max(loadSumRes.WeightHProfileReactions[convertedIndex], loadWinRes.WeightHProfileReactions[convertedIndex]);
                        break;
                    case 4: // WindHProfileR - Ветровая нагрузка
                        e.Value = Math.Max(loadSumRes.WindHProfileReactions[convertedIndex], loadWinRes.WindHProfileReactions[convertedIndex]);
                        break;
                    case 5: // Stress - Напряжение
                        // The four candidates are Stress and StressPlus from each result set, and
                        // the largest is checked against the profile's R.
                        var stresses = new[]
                        {
                            hpSumRess[convertedIndex].Stress, hpSumRess[convertedIndex].StressPlus,
                            hpWinRess[convertedIndex].Stress, hpWinRess[convertedIndex].StressPlus
                        };
                        e.Value = GetCheckingValue(stresses.Max(), Result.HProfilesDB[convertedIndex].R);
                        break;
                    case 6: // Стрела прогиба от веса
                        var deflectWeight = Math.Max(hpSumRess[convertedIndex].DeflectWeight, hpWinRess[convertedIndex].DeflectWeight);
                        // Weight deflection and wind deflection (column 7) are both checked
                        // against the same AllowDeflect of HProfileResults for this position.
                        e.Value = GetCheckingValue(deflectWeight, Result.HProfileResults[convertedIndex].AllowDeflect);
                        break;
                    case 7: // Стрела прогиба от ветра
                        var deflectsWind = new[]
                        {
                            hpSumRess[convertedIndex].DeflectWind, hpSumRess[convertedIndex].DeflectWindPlus,
                            hpWinRess[convertedIndex].DeflectWind, hpWinRess[convertedIndex].DeflectWindPlus
                        };
                        e.Value = GetCheckingValue(deflectsWind.Max(), Result.HProfileResults[convertedIndex].AllowDeflect);
                        break;
                    case 8: // Имя заклёпки
                        e.Value = rivet.Name;
                        break;
                    case 9: // Количество заклёпок
                        e.Value = Result.HProfileRivetResults[convertedIndex].RivetCount;
                        break;
                    case 10: // Срез
                        var fs = rivetResults.Select(r => r.ForceShear).Max();
                        e.Value = GetCheckingValue(fs, rivet.ForceMaxShear);
                        break;
                    case 11: // Растяжение
                        var ft = rivetResults.Select(r => r.ForceTensile).Max();
                        e.Value = GetCheckingValue(ft, rivet.ForceMaxTensile);
                        break;
                    case 12: // Смятие
                        var scrumple = rivetResults.Select(r => r.StressСrumple).Max();
                        // Unlike the anchor grid, which decides by IsHProfile, this column takes
                        // Rrp from the vertical profile when isVProfile is set and from the
                        // horizontal one otherwise.
                        var scrumpleDesignResist = isVProfile ? Result.VProfilesDB[convertedIndex].Rrp : Result.HProfilesDB[convertedIndex].Rrp;
                        e.Value = GetCheckingValue(scrumple, scrumpleDesignResist);
                        break;
                }
            }
            catch (ArgumentOutOfRangeException) { }
            catch (Exception x) { ReportException(x); }
        }

        /// <summary>
        /// Fills the bracket grid, with rows mapped to positions as in the anchor grid.
        /// </summary>
        private void dgvBrackets_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            try
            {
                var convertedIndex = !IsShort ? e.RowIndex : Result.BeamDB.PosBracketForShemaEditor(e.RowIndex);
                var rivetResults = new[] { brSumRivetRess[convertedIndex], brWinRivetRess[convertedIndex] }.Where(r => r != null);
                // In short mode, rows past index 8 are ignored whatever RowCount is, so at most
                // nine rows get values.
                if (e.RowIndex > (!IsShort ? dgvBrackets.RowCount - 1 : 8)) return;
                var bracket = Result.BracketsDB[convertedIndex];
                var anker = Result.Ankers[convertedIndex];
                switch (e.ColumnIndex)
                {
                    case 0: // Позиция
                        e.Value = Result.BeamDB.PosBracketForReport(convertedIndex);
                        break;
                    case 1: // Бренд кронштейна
                        e.Value = bracket.Name;
                        break;
                    case 2: // Несущий кронштейн
                        e.Value = Result.BeamResult.IsWeightBrackets[convertedIndex];
                        break;
                    case 3: // Имеет проблемы с прочностью?
                        // The text comes from optimizeManager for this position and the current
                        // Result.
                        e.Value = optimizeManager.GetText(convertedIndex, Result);
                        break;
                    case 4: // Вес
                        var w = Math.Max(brSumRess[convertedIndex].WeightForce, brWinRess[convertedIndex].WeightForce);
                        // A weight of zero or less leaves the cell blank instead of showing 0.
                        if (w > 0) e.Value = w;
                        break;
                    case 5: // Ветровая нагрузка
                        e.Value = Math.Max(brSumRess[convertedIndex].WindForce, brWinRess[convertedIndex].WindForce);
                        break;
                    case 6: // Моменты на консоли (Х)
                        // The moment and the deflection in column 9 are shown only for
                        // weight-bearing brackets. The moment is checked against MxMax when that
                        // limit is positive and shown raw otherwise.
                        if (Result.BeamResult.IsWeightBrackets[convertedIndex])
                        {
                            var mx = Math.Max(brSumRess[convertedIndex].MomentXConsole, brWinRess[convertedIndex].MomentXConsole);
                            if (bracket.MxMax > 0) e.Value = GetCheckingValue(mx, bracket.MxMax);
                            else e.Value = mx;
                        }
                        break;
                    case 7: // Напряжение на консоли
                        var s1 = Math.Max(brSumRess[convertedIndex].StressConsole, brWinRess[convertedIndex].StressConsole);
                        e.Value = GetCheckingValue(s1, bracket.R);
                        break;
                    case 8: // Напряжение в пятке
                        // Heel stress takes the largest of the anchor-side and washer-side values
                        // from both sets and checks it against R_heel.
                        var s2 = new[]
                        {
                            brSumRess[convertedIndex].StressHeelByAnker, brSumRess[convertedIndex].StressHeelByWasher,
                            brWinRess[convertedIndex].StressHeelByAnker, brWinRess[convertedIndex].StressHeelByWasher
                        };
                        e.Value = GetCheckingValue(s2.Max(), bracket.R_heel);
                        break;
                    case 9: // Стрела прогиба кронштейна
                        if (Result.BeamResult.IsWeightBrackets[convertedIndex])
                        {
                            var d = Math.Max(brSumRess[convertedIndex].Deflect, brWinRess[convertedIndex].Deflect);
                            e.Value = GetCheckingValue(d, Result.AllowDeflectBracket);
                        }
                        break;
                }
            }
            catch (ArgumentOutOfRangeException) { }
            catch (Exception x) { ReportException(x); }
        }

        /// <summary>
        /// Fills the anchor grid in the same column order that PaintDgvAnkers colours. The row
        /// limit is taken from the bracket grid's RowCount, or 8 in short mode.
        /// </summary>
        private void dgvAnkers_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            try
            {
                if (e.RowIndex > (!IsShort ? dgvBrackets.RowCount - 1 : 8)) return;
                var convertedIndex = !IsShort ? e.RowIndex : Result.BeamDB.PosBracketForShemaEditor(e.RowIndex);
                var rivetResults = new[] { brSumRivetRess[convertedIndex], brWinRivetRess[convertedIndex] }.Where(r => r != null);
                var bracket = Result.BracketsDB[convertedIndex];
                var anker = Result.Ankers[convertedIndex];
                // When AnkersWind is null, ankerWind is null and the wind anchor brand stays
                // blank.
                var ankerWind = Result.AnkersWind?[convertedIndex];
                switch (e.ColumnIndex)
                {
                    case 0: // Позиция
                        e.Value = Result.BeamDB.PosBracketForReport(convertedIndex);
                        break;
                    case 1: // Бренд кронштейна
                        e.Value = bracket.Name;
                        break;
                    case 2: // Тип стены
                        // A null anchor leaves wall type and brand blank.
                        if (anker != null) e.Value = anker.WallText;
                        break;
                    case 3: // Бренд анкера
                        if (anker != null) e.Value = anker.ForceText;
                        break;
                    case 4: // Сила тяжести
                        var w = Math.Max(brSumRess[convertedIndex].WeightForce, brWinRess[convertedIndex].WeightForce);
                        if (w > 0) e.Value = w;
                        break;
                    case 5: // Ветровая сила
                        e.Value = Math.Max(brSumRess[convertedIndex].WindForce, brWinRess[convertedIndex].WindForce);
                        break;
                    case 6: // Сила реакции анкера
                        // The reaction is the largest of four values: AnkerForceYMax and
                        // AnkerForceYOverturn from each set. Example: maxima 2.1 and 1.8 with
                        // overturn values 2.4 and 0.9 give 2.4, which is checked against ForceMax
                        // when that is positive and shown raw otherwise.
                        var rY = Math.Max(brSumRess[convertedIndex].AnkerForceYMax, brWinRess[convertedIndex].AnkerForceYMax);
                        var ry1 = Math.Max(brSumRess[convertedIndex].AnkerForceYOverturn, brWinRess[convertedIndex].AnkerForceYOverturn);

                        rY = Math.Max(rY, ry1);
                        if (anker != null && anker.ForceMax > 0)
                            e.Value = GetCheckingValue(rY, anker.ForceMax);
                        else
                            e.Value = rY;
                        break;
                    case 7: // Бренд ветрового анкера
                        // Positions without a wind anchor return with no value, matching the grey
                        // cell painted for them.
                        if (!Result.IsWindAnker(convertedIndex)) return;
                        if (ankerWind != null) e.Value = ankerWind.ForceText;
                        break;
                    case 8: // Сила реакции ветрового анкера
                        if (!Result.IsWindAnker(convertedIndex)) return;
                        var ry = Math.Max(brSumRess[convertedIndex].AnkerWindForceY, brWinRess[convertedIndex].AnkerWindForceY);
                        if (ankerWind != null && ankerWind.ForceMax > 0)
                            e.Value = GetCheckingValue(ry, ankerWind.ForceMax);
                        else
                            e.Value = ry;
                        break;
                    case 9: // Бренд заклёпки
                        // The rivet columns read RivetFrame, the same rivet whose presence decides
                        // whether PaintDgvAnkers colours them.
                        e.Value = Result.RivetFrame.Name;
                        break;
                    case 10: // Количество заклёпок
                        e.Value = Result.BracketRivetResults[convertedIndex].RivetCount;
                        break;
                    case 11: // Срез
                        var fs = rivetResults.Select(r => r.ForceShear).Max();
                        e.Value = GetCheckingValue(fs, Result.RivetFrame.ForceMaxShear);
                        break;
                    case 12: // Растяжение
                        var ft = rivetResults.Select(r => r.ForceTensile).Max();
                        e.Value = GetCheckingValue(ft, Result.RivetFrame.ForceMaxTensile);
                        break;
                    case 13: // Смятие
                        var scrumple = rivetResults.Select(r => r.StressСrumple).Max();
                        var profile = Result.BeamResult.IsHProfile[convertedIndex]
                                          ? Result.HProfilesDB[convertedIndex]
                                          : Result.VProfilesDB[convertedIndex];
                        e.Value = GetCheckingValue(scrumple, profile.Rrp);
                        break;
                }
            }
            catch (ArgumentOutOfRangeException) { }
            catch (Exception x) { ReportException(x); }
        }

        /// <summary>
        /// Shows the density collection as key/value rows. ElementAt picks the entry at the row's
        /// place in enumeration order, and an out-of-range row raises ArgumentOutOfRangeException,
        /// which the catch swallows.
        /// </summary>
        private void dgvDensity_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            try
            {
                if (e.RowIndex > dgvDensity.RowCount - 1) return;
                switch (e.ColumnIndex)
                {
                    case 0: // Плотн. разреза
                        e.Value = density.ElementAt(e.RowIndex).Key;
                        break;
                    case 1: // Ветровое давление
                        e.Value = density.ElementAt(e.RowIndex).Value;
                        break;
                }
            }
            catch (ArgumentOutOfRangeException) { }
            catch (Exception x) { ReportException(x); }
        }
        #endregion

        #endregion

        #region Обработка событий controls

        /// <summary>
        /// Applies the vertical profile chosen in the combo box to every position at once.
        /// </summary>
        private void cbVProfile_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changes made while rebuilding is set return here and create no command.
            if (rebuilding) return;
            try
            {
                // The edit goes into a deep copy, and this handler leaves Result itself
                // unmodified; the copy is handed to undoManager inside a SchemaEditorCmd.
                var mainResult = serializer.DeepCopy(Result);
                for (var i = 0; i < mainResult.VProfilesDB.Length; i++)
                    mainResult.VProfilesDB[i] = vProfiles[cbVProfile.SelectedIndex];
                ReloadOptimizer();
                undoManager.Execute(new SchemaEditorCmd(this, mainResult, -1));
            }
            catch (Exception x) { ReportException(x); }
        }

        /// <summary>
        /// Applies the chosen horizontal profile to every bracket position, or removes it when the
        /// text equals noEntity.
        /// </summary>
        private void cbHProfile_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (rebuilding) return;

            try
            {
                // Every position needs a positive horizontal length first, so a single entry of
                // zero or less blocks the whole change with an error.
                if (Result.BeamResult.LenghtsHProfile.Min() <= 0)
                {
                    messageService.ShowError("Шаг кронштейнов по горизонтали введен не для всех позиций.\n\nПродолжение невозможно");
                    return;
                }

                var mainResult = serializer.DeepCopy(Result);
                var hpName = cbHProfile.Text;

                // needOptimize ends true only if some position switches between having and not
                // having a horizontal profile. Example: three positions without a profile all flip
                // when a name is picked, so it becomes true; picking another name afterwards flips
                // none, so it stays false.
                needOptimize = false;
                for (var i = 0; i < Result.BracketCount; i++)
                {
                    var isPrevHProfile = mainResult.BeamResult.IsHProfile[i];
                    mainResult.BeamResult.IsHProfile[i] = hpName != noEntity;
                    if (mainResult.BeamResult.IsHProfile[i] != isPrevHProfile)
                        needOptimize = true;
                    // FirstOrDefault stores null when no profile has that name, as happens for
                    // noEntity unless a profile carries that name.
                    mainResult.HProfilesDB[i] = hProfiles.FirstOrDefault(h => h.Name == hpName);
                }
                undoManager.Execute(new SchemaEditorCmd(this, mainResult, -1));
            }
            catch (Exception x) { ReportException(x); }
        }

        /// <summary>
        /// Handles edits to the span length and profile mark columns, and ignores all other
        /// columns.
        /// </summary>
        private void dgvVProfile_CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            if (rebuilding) return;

            if (e.ColumnIndex != colVProfileSpan.Index && e.ColumnIndex != colVProfileMark.Index) return;

            try
            {
                if (e.ColumnIndex == colVProfileSpan.Index)
                {
                    // The span column maps the row with PosL, while the mark column below uses
                    // PosLForShemaEditor.
                    var convertedIndex = !IsShort ? e.RowIndex : Result.BeamDB.PosL(e.RowIndex);

                    // CheckBeamEdit can cancel the edit before any value is parsed.
                    if (!new WarningService().CheckBeamEdit(this))
                        return;

                    // Unparsable input throws FormatException, which the catch at the end turns
                    // into an error message.
                    var length = ObjectToDouble(e.Value);
                    if (length <= 0)
                    {
                        messageService.ShowError("Введите положительное число");
                        return;
                    }

                    var mainResult = serializer.DeepCopy(Result);
                    var beamDB = mainResult.BeamDB;


                    // Since length is already positive here, this only rejects giving a length to
                    // an end position that has no console; see IsChangeConsole.
                    if (IsChangeConsole(beamDB, convertedIndex, length))
                    {
                        messageService.ShowMessage("Изменение наличия консоли невозможно");
                        return;
                    }

                    if (!warningService.CheckConsoleSize(this, beamDB, convertedIndex, length))
                        return;

                    beamDB.LenghtsSpan[convertedIndex] = length;
                    beamDB.Notation = BeamDBGenerator.GenNotation(beamDB);

                    // Console flags are recomputed from the end lengths, so an end with a positive
                    // length is a console. LenghtBeam becomes the sum of all spans: for example,
                    // [300, 1200, 1200, 300] with one 1200 changed to 1000 gives 2800. MomentsZero
                    // is reset to an empty array.
                    var l1 = beamDB.LenghtsSpan[0];
                    var l26 = beamDB.LenghtsSpan[beamDB.LenghtsSpan.Length - 1];
                    beamDB.Consoles[0] = l1 > 0;
                    beamDB.Consoles[beamDB.LenghtsSpan.Length - 1] = l26 > 0;
                    beamDB.LenghtBeam = beamDB.LenghtsSpan.Sum();
                    beamDB.MomentsZero = new double[] { };
                    ReloadOptimizer();
                    undoManager.Execute(new SchemaEditorCmd(this, mainResult, -1));
                }
                if (e.ColumnIndex == colVProfileMark.Index)
                {
                    // The mark only applies when the current cell's Tag is true. The Tag is
                    // cleared after applying, so each true Tag allows one application.
                    if (!(bool)dgvVProfile.CurrentCell.Tag) return;

                    var convertedIndex = !IsShort ? e.RowIndex : Result.BeamDB.PosLForShemaEditor(e.RowIndex);

                    var mainResult = serializer.DeepCopy(Result);
                    var profile = vProfiles.First(p => p.Name == e.Value.ToString());
                    // Sets the profile on a run of SpanCount positions, widened to the ends.
                    // Example: convertedIndex 3 with PosL 3 gives firstSpan 1 and, with SpanCount
                    // 4, lastSpan 4. firstSpan 1 then widens to 0, and with six MomentWindCoefs
                    // lastSpan 4 widens to 5, so positions 0 to 5 get the profile.
                    var firstSpan = convertedIndex - Result.BeamDB.PosL(convertedIndex) + 1;
                    var lastSpan = firstSpan + Result.BeamDB.SpanCount - 1;
                    if (firstSpan == 1)
                        firstSpan = 0;
                    if (lastSpan == Result.BeamDB.MomentWindCoefs.Length - 2)
                        lastSpan = Result.BeamDB.MomentWindCoefs.Length - 1;
                    for (var i = firstSpan; i <= lastSpan; i++)
                        mainResult.VProfilesDB[i] = profile;

                    dgvVProfile.CurrentCell.Tag = false;
                    ReloadOptimizer();
                    undoManager.Execute(new SchemaEditorCmd(this, mainResult, -1));
                }
            }
            catch (FormatException) { messageService.ShowError("Введите число"); }
            catch (Exception x) { ReportException(x); }
        }

        /// <summary>
        /// Tells whether setting position pos to value would add or remove an end console. Middle
        /// positions always return false. At either end, it returns true when a console would get
        /// length 0 or a non-console would get a positive length; for example, Consoles[0] false
        /// with value 250 gives true.
        /// </summary>
        private bool IsChangeConsole(BeamDB beamDB, int pos, double value)
        {
            if (pos > 0 && pos < beamDB.LenghtsSpan.Length - 1)
                return false;
            var isConsole = beamDB.Consoles[pos];
            if (isConsole && value == 0)
                return true;
            if (!isConsole && value > 0)
                return true;
            return false;
        }

        /// <summary>
        /// Applies one edited cell of the horizontal-profile grid to a deep copy of Result and
        /// executes it through undoManager. needOptimize is cleared first and set only when a
        /// position gains or loses a horizontal profile.
        /// </summary>
        private void dgvHProfile_CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            if (rebuilding) return;
            try
            {
                var convertedIndex = !IsShort ? e.RowIndex : Result.BeamDB.PosBracketForShemaEditor(e.RowIndex);

                var mainResult = serializer.DeepCopy(Result);
                needOptimize = false;
                var column = e.ColumnIndex;
                if (column == colHProfileName.Index) // Профиль на горизонтальных кронштейнах
                {
                    var hpName = (string)e.Value;
                    // A real profile name needs a positive horizontal length at this position;
                    // otherwise only an error is shown and the profile isn't set on the copy.
                    if (hpName != null && hpName != noEntity && Result.BeamResult.LenghtsHProfile[convertedIndex] <= 0)
                        messageService.ShowError("Перед добавлением профиля введите шаг кронштейнов по горизонтали");
                    else
                    {
                        var isPrevHProfile = mainResult.BeamResult.IsHProfile[convertedIndex];
                        mainResult.BeamResult.IsHProfile[convertedIndex] = hpName != null && hpName != noEntity;
                        if (mainResult.BeamResult.IsHProfile[convertedIndex] != isPrevHProfile)
                            needOptimize = true;
                        mainResult.HProfilesDB[convertedIndex] = hProfiles.FirstOrDefault(h => h.Name == hpName);
                    }
                }
                else if (column == colHProfileLength.Index) // Длина прогона
                {
                    var length = ObjectToDouble(e.Value);
                    if (length > 0)
                        mainResult.BeamResult.LenghtsHProfile[convertedIndex] = length;
                    else
                        messageService.ShowError("Введите положительное число");
                }
                else if (column == colRivetHProfiles.Index) // Заклепка
                {
                    // The rivet column always sets RivetFrame. First throws when no rivet has that
                    // name, and that exception goes to ReportException.
                    mainResult.RivetFrame = model.AllRivets.First(r => r.Name == e.Value.ToString());
                }
                else if (column == colRivetHProfilesCount.Index) // Количество заклепок
                {
                    // The cast truncates, so 3.7 becomes 3 and 0.4 becomes 0, which is then
                    // rejected as not positive.
                    var count = (int)ObjectToDouble(e.Value);
                    if (count > 0)
                        if (!Result.BeamDB.Consoles[0])
                        {
                            if (convertedIndex == 0)
                            {
                                mainResult.HProfileRivetResults[convertedIndex].RivetCount = count;
                                mainResult.HProfileRivetIceResults[convertedIndex].RivetCount = count;
                            }
                            else
                                for (var i = 1; i < Result.BracketCount; i++)
                                {
                                    mainResult.HProfileRivetResults[i].RivetCount = count;
                                    mainResult.HProfileRivetIceResults[i].RivetCount = count;
                                }
                        }
                        else
                        {
                            for (var i = 0; i < Result.BracketCount; i++)
                            {
                                mainResult.HProfileRivetResults[i].RivetCount = count;
                                mainResult.HProfileRivetIceResults[i].RivetCount = count;
                            }
                        }
                    else
                        messageService.ShowError("Введите положительное число");
                }
                undoManager.Execute(new SchemaEditorCmd(this, mainResult, -1));
            }
            catch (FormatException) { messageService.ShowError("Введите число"); }
            catch (Exception x) { ReportException(x); }
        }

        /// <summary>
        /// Replaces the bracket at one position with the one chosen by name; only the bracket
        /// column is editable.
        /// </summary>
        private void dgvBrackets_CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            if (rebuilding) return;
            try
            {
                if (e.ColumnIndex != colBrackets.Index) return;
                var convertedIndex = !IsShort ? e.RowIndex : Result.BeamDB.PosBracketForShemaEditor(e.RowIndex);

                var bracket = brackets.First(b => b.Name == e.Value.ToString());
                // A bracket marked NoWeight can't go at a weight-bearing position, so the error is
                // shown and nothing changes.
                if (Result.BeamResult.IsWeightBrackets[convertedIndex] && bracket.NoWeight)
                {
                    messageService.ShowError("Кронштейн " + bracket.Text + " не может быть использован в качестве несущего кронштейна");
                    return;
                }
                var mainResult = serializer.DeepCopy(Result);
                var convertedRowIndex = -1;
                mainResult.BracketsDB[convertedIndex] = bracket;
                needOptimize = false;
                undoManager.Execute(new SchemaEditorCmd(this, mainResult, convertedRowIndex));
            }
            catch (ArgumentOutOfRangeException) { }
            catch (Exception x) { ReportException(x); }
        }
        #endregion
    }
}
