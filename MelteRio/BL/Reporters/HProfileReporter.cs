/*
 * Builds the horizontal-profile section of a Word calculation report for every bracket position
 * whose profile text matches the given one. The public Print first has FillFields copy its
 * arguments and derived values into fields. It then writes a heading, a picture and a property
 * table, one calculation pass for summer, a second pass for winter when ice is present, and a
 * pass/fail conclusion. Each pass prints bending moments from vertical load and wind, normal
 * stresses and deflections. When all positions give equal values, it prints a single unlabeled
 * line instead of one line per bracket. The private helpers share state only through fields (axis
 * letters, section properties, the positions list, the clause counter and the maxima), so
 * FillFields must run before anything reads them.
 */
using Microsoft.Office.Interop.Word;
using MelteRio.Data;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MelteRio.BL.Reporters
{
    /// <summary>
    /// All working state lives in instance fields and positions is only ever appended to, so a
    /// second Print call on the same instance would add the matching positions again.
    /// </summary>
    internal sealed class HProfileReporter
    {
        public void Print(int schemaNumber, int clause, _Document wordDoc, MainResult report, string hpText, bool isAlreadyReducedReport)
        {
            // Must come first: every later step, including TryAddPicture through hpDB, reads the
            // fields set here.
            FillFields(schemaNumber, clause, wordDoc, report, hpText, isAlreadyReducedReport);

            //Просто заголовок
            WordService.AddHeading2(wordDoc, string.Format("{0}. Расчет горизонтального профиля {1}", clause, hpText));

            // The picture is looked up by the id of the profile at the first matching position.
            WordService.TryAddPicture(wordDoc, hpDB.Id);

            //Таблица
            PrintTable();

            // The summer pass always runs; the winter pass runs only when the common data has a
            // positive ice value.
            Print(false);
            if (hasIce)
                Print(true);

            //Итоговый вывод по сечению
            PrintTotalSummary();

        }

        private void Print(bool isIce)
        {
            // Each pass restarts sub-clause numbering at 1, so the summer and winter passes both
            // count 1, 2, 3… under their own ".1." or ".2." segment.
            clause2 = 0;

            // The season suffix is added only when the report has ice; otherwise headings carry no
            // season at all.
            string ice = hasIce ? (isIce ? " в зимний период" : " в летний период") : "";

            //Момент от веса выводится один раз
            bool isMonoWeight = true;
            // The weight check reads the loads and span lengths of the current pass.
            LoadResult loadRes = isIce ? report.LoadIceResult : report.LoadResult;
            // The span lengths for the uniformity test come from the same season's profile results
            // as the loads.
            var hpRes = isIce ? report.HProfileIceResults : report.HProfileResults;
            // isMonoWeight stays true only if every position has the same weight reaction and the
            // same span as the first one. For example, reactions 0.5, 0.5, 0.5 with spans 1.2 m
            // everywhere give one unlabeled line; a single span of 1.5 m forces one labeled line
            // per bracket.
            double lastWeight = loadRes.WeightHProfileReactions[positions[0]];
            foreach (var c in positions)
                if (loadRes.WeightHProfileReactions[c] != lastWeight || hpRes[c].LenghtSpan != hpRes[positions[0]].LenghtSpan)
                    isMonoWeight = false;

            // The vertical-load moment section appears only when at least one matching bracket
            // carries weight.
            if (hasWeight)
            {
                WordService.AddHeading3(wordDoc, Clause(isIce) + " Определяем изгибающий момент от вертикальной нагрузки" + ice + ":");

                // General formulas are printed only in the summer pass; the winter pass shows just
                // the substituted numeric lines.
                if (!isIce)
                {
                    // A non-OnlyHProfiles subsystem is treated as a point load, giving 0.25·N·l.
                    // Otherwise the load is distributed, giving 0.125·q·l².
                    if (isVProfile)
                        WordService.AddFormula(wordDoc, String.Format("M{0} = 0.25 {1} Nz {1} l, кН{1}м", weightAx, x), false);
                    else
                        WordService.AddFormula(wordDoc, String.Format("M{0} = 0.125 {1} Nzм.п. {1} l², кН{1}м", weightAx, x), false);
                    WordService.AddLegend(wordDoc, "где: l - длина пролета горизонтального профиля, м");
                }

                // Collapsed middle brackets are skipped. In uniform mode the loop stops after the
                // first bracket actually printed.
                foreach (var pos in positions)
                {
                    if (IsMiddleBracket(pos)) continue;
                    PrintMomentWeight(pos, isIce, isMonoWeight);
                    if (isMonoWeight) break;
                }
            }

            // The reduced-section explanation is printed once, in the summer pass, and not at all
            // when an extended report has already printed it.
            if (isReduced && !isAlreadyReducedReport && !isIce)
            {
                string str = "Тонкостенный профиль при работе на изгиб в сжатой зоне теряет устойчивость и в работу включается редуцированное сечение профиля. " +
                    "Поэтому наихудшим случаем может быть как изгиб в пролетах, где сжимается внутренняя сторона сечения, так и изгиб на опорах, где сжимается внешняя часть сечения. ";
                if (windReporter.CanPlus)
                    str += "Кроме того, наихудшим случаем может быть как отрицательное давление ветра, так и положительное.";
                WordService.AddHeading3(wordDoc, str);
                if (windReporter.CanPlus)
                {
                    // With equal positive and negative pressure, a one-sentence statement replaces
                    // the positive-pressure formula.
                    if (isPlusEqalMinus)
                        WordService.AddHeading3(wordDoc, "В нашем случае положительное и отрицательное давление давление ветра равны.");
                    else
                    {
                        WordService.AddHeading3(wordDoc, Clause(isIce) + " Расчётное положительное давление ветра" + ice + " определяют по формуле (2):");
                        windReporter.PrintFormula(true, isIce, true);
                    }
                }
            }

            // Example: a reduced profile with positive pressure allowed and equal pressures gives
            // "of positive and negative"; unequal pressures give "of negative". Any other case
            // adds nothing.
            string sign = isReduced && windReporter.CanPlus ? (isPlusEqalMinus ? " положительного и отрицательного" : " отрицательного") : "";
            WordService.AddHeading3(wordDoc, Clause(isIce) + " Определяем изгибающий момент от" + sign + " давления ветра" + ice + ":");

            if (!isIce)
            {
                if (isVProfile)
                    WordService.AddFormula(wordDoc, String.Format("M{0} = 0.25 {1} Ny {1} l, кН{1}м", windAx, x), false);
                else
                    WordService.AddFormula(wordDoc, String.Format("M{0} = 0.125 {1} Nyм.п. {1} l², кН{1}м", windAx, x), false);
                WordService.AddLegend(wordDoc, "где: l - длина пролета горизонтального профиля, м");
            }

            // Wind uniformity is judged on summer reactions and span lengths and is reused for the
            // positive-wind moment and deflection loops.
            bool isMonoWind = true;
            double lastWind = report.LoadResult.WindHProfileReactions[positions[0]];
            foreach (var c in positions)
                if (report.LoadResult.WindHProfileReactions[c] != lastWind || hpRes[c].LenghtSpan != hpRes[positions[0]].LenghtSpan)
                    isMonoWind = false;

            foreach (var pos in positions)
            {
                if (IsMiddleBracket(pos)) continue;
                PrintMomentWind(pos, false, isIce, isMonoWind);
                if (isMonoWind) break;
            }

            // For a reduced profile, the negative-wind stress is computed with the inner (back)
            // section moduli, which is why the heading names the inner section.
            string isInner = isReduced ? "о внутреннем" : "";
            string sign2 = isReduced && windReporter.CanPlus ? " при отрицательном давлении ветра" : "";
            WordService.AddHeading3(wordDoc, Clause(isIce) + " Нормальные напряжения в" + isInner + " сечении направляющей" + sign2 + ice + ":");

            if (!isIce)
                WordService.AddFormula(wordDoc, String.Format("σ = M{0}/W{0} {1} 1000 + M{2}/W{2} {1} 1000 < R {1} yc, МПа", weightAx, x, windAx), true);


            // Stress uniformity is judged on summer stresses only. The same flag drives the
            // negative- and positive-wind stress loops in both passes.
            bool isMonoStress = true;
            double lastStress = report.HProfileResults[positions[0]].Stress;
            foreach (var c in positions)
                if (report.HProfileResults[c].Stress != lastStress)
                    isMonoStress = false;

            foreach (var pos in positions)
            {
                if (IsMiddleBracket(pos)) continue;
                PrintStress(pos, false, isIce, isMonoStress);
                if (isMonoStress) break;
            }

            // The positive-wind moment is skipped when both pressures are equal, because its
            // numbers would repeat the negative ones. The positive-wind stress is still printed
            // for a reduced profile because it uses the outer section.
            if (windReporter.CanPlus)
            {
                if (isReduced && !isPlusEqalMinus)
                {
                    WordService.AddHeading3(wordDoc, Clause(isIce) + " Определяем изгибающий момент от положительного давления ветра" + ice + ":");
                    foreach (var pos in positions)
                    {
                        if (IsMiddleBracket(pos)) continue;
                        PrintMomentWind(pos, true, isIce, isMonoWind);
                        if (isMonoWind) break;
                    }
                }
                if (isReduced)
                {
                    WordService.AddHeading3(wordDoc, Clause(isIce) + " Нормальные напряжения во внешнем сечении направляющей от положительного давления ветра" + ice + ":");
                    foreach (var pos in positions)
                    {
                        if (IsMiddleBracket(pos)) continue;
                        PrintStress(pos, true, isIce, isMonoStress);
                        if (isMonoStress) break;
                    }
                }
            }

            // This section is printed even without weight: PrintDeflectWeight writes an "absent"
            // line for brackets that carry no weight.
            WordService.AddHeading3(wordDoc, Clause(isIce) + " Расчет прогиба профиля от вертикальной нагрузки" + ice + ":");

            if (!isIce)
            {
                if (isVProfile)
                    WordService.AddFormula(wordDoc, String.Format("f{0} = (Nz {1} l^3 {1} 10)/(48 {1} I{2} {1} E) < (l)/({3}), см", windAx, x, weightAx, cData.SettingsCalculation.DeflectCoef), true);
                else
                    WordService.AddFormula(wordDoc, String.Format("f{0} = 5/384 {1} (Nzм.п. {1} l^4)/(I{2} {1} E {1} 10) < (l)/({3}), см", windAx, x, weightAx, cData.SettingsCalculation.DeflectCoef), true);
            }

            foreach (var pos in positions)
            {
                if (IsMiddleBracket(pos)) continue;
                PrintDeflectWeight(pos, isIce, isMonoWeight);
                if (isMonoWeight) break;
            }

            sign2 = isReduced && windReporter.CanPlus ? " отрицательной" : "";
            WordService.AddHeading3(wordDoc, Clause(isIce) + " Расчет прогиба профиля от" + sign2 + " ветровой нагрузки" + ice + ":");

            if (!isIce)
            {
                if (isVProfile)
                    WordService.AddFormula(wordDoc, String.Format("f{0} = (Ny {1} l³ {1} 10)/(yf {1} yn {1} 48 {1} I{2} {1} E) < (l)/({3}), см", weightAx, x, windAx, cData.SettingsCalculation.DeflectCoef), true);
                else
                    WordService.AddFormula(wordDoc, String.Format("f{0} = 5/384 {1} (Nyм.п. {1} l^4)/(yf {1} yn {1} I{2} {1} E {1} 10) < (l)/({3}), см", weightAx, x, windAx, cData.SettingsCalculation.DeflectCoef), true);
            }

            foreach (var pos in positions)
            {
                if (IsMiddleBracket(pos)) continue;
                PrintDeflectWind(pos, false, isIce, isMonoWind);
                if (isMonoWind) break;
            }

            // Positive-wind deflection is shown only for a reduced profile that allows positive
            // pressure, using the outer section stiffness.
            if (isReduced && windReporter.CanPlus)
            {
                WordService.AddHeading3(wordDoc, Clause(isIce) + " Расчет прогиба профиля от положительной ветровой нагрузки" + ice + ":");
                foreach (var pos in positions)
                {
                    if (IsMiddleBracket(pos)) continue;
                    PrintDeflectWind(pos, true, isIce, isMonoWind);
                    // Returning here ends the pass after the first printed line, with the same
                    // effect as break because nothing follows the loop.
                    if (isMonoWind) return;
                }
            }
        }

        /// <summary>
        /// Precondition: at least one bracket must be an H-profile with this text. Otherwise
        /// positions is empty and positions[0] throws.
        /// </summary>
        private void FillFields(int schemaNumber, int clause, _Document wordDoc, MainResult report, string hpText, bool isAlreadyReducedReport)
        {
            this.wordDoc = wordDoc;
            this.schemaNumber = schemaNumber;
            this.clause = clause;
            this.report = report;
            this.hpText = hpText;
            cData = report.CommonData;
            beamResult = report.BeamResult;
            windReporter = WindReporter.Factory(wordDoc, report);

            // A position is kept when its bracket is marked as an H-profile and its profile text
            // equals hpText.
            for (int i = 0; i < report.BracketCount; i++)
            {
                if (!beamResult.IsHProfile[i]) continue;
                if (report.HProfilesDB[i].Text != hpText) continue;
                positions.Add(i);
            }
            // Section properties and the reduced flag come from the first matching position only.
            hpDB = report.HProfilesDB[positions[0]];
            isReduced = hpDB.IsReduced;
            // Exact floating-point equality: any difference at all between the two linear wind
            // values counts as unequal.
            isPlusEqalMinus = report.LoadResult.WindLinear == report.LoadResult.WindLinear_Plus;

            summary = report.Summary;
            this.isAlreadyReducedReport = isAlreadyReducedReport;

            //Ищем сущесвтование вертикальной нагрузки
            positions.ForEach(p => { if (beamResult.IsWeightBrackets[p]) hasWeight = true; });

            hasIce = cData.IceValue > 0;

            // Every subsystem mode other than OnlyHProfiles switches the formulas to the
            // point-load variants.
            isVProfile = cData.SubSystemDB.HasHProfile != HProfilesMode.OnlyHProfiles;

            // A missing version, or one below the threshold in the code, marks the geometry as
            // turned, which swaps the axes. Turned: weight axis 'y' with Jy/Wy; otherwise weight
            // axis 'x' with Jx/Wx, and wind takes the other axis.
            isTurned = (cData.Version == null || cData.Version < new System.Version("3.25.0.0"));

            weightAx = isTurned ? 'y' : 'x';
            windAx = isTurned ? 'x' : 'y';

            J_wind = isTurned ? hpDB.Jx : hpDB.Jy;
            J_weight = isTurned ? hpDB.Jy : hpDB.Jx;
            W_wind = isTurned ? hpDB.Wx : hpDB.Wy;
            W_weight = isTurned ? hpDB.Wy : hpDB.Wx;

            // The Back properties describe the inner part of a reduced section and follow the same
            // axis swap.
            J_wind_back = isTurned ? hpDB.JxBack : hpDB.JyBack;
            J_weight_back = isTurned ? hpDB.JyBack : hpDB.JxBack;
            W_wind_back = isTurned ? hpDB.WxBack : hpDB.WyBack;
            W_weight_back = isTurned ? hpDB.WyBack : hpDB.WxBack;

            //ищем максимумы
            List<double> stresss = new List<double>();
            List<double> deflects = new List<double>();
            foreach (var pos in positions)
            {
                stresss.Add(report.HProfileResults[pos].Stress);
                deflects.Add(report.HProfileResults[pos].DeflectWeight);
                deflects.Add(report.HProfileResults[pos].DeflectWind);
                if (isReduced)
                {
                    stresss.Add(report.HProfileResults[pos].Stress_Plus);
                    deflects.Add(report.HProfileResults[pos].DeflectWind_Plus);
                }
                if (hasIce)
                {
                    stresss.Add(report.HProfileIceResults[pos].Stress);
                    deflects.Add(report.HProfileIceResults[pos].DeflectWeight);
                    deflects.Add(report.HProfileIceResults[pos].DeflectWind);
                    if (isReduced)
                    {
                        stresss.Add(report.HProfileIceResults[pos].Stress_Plus);
                        deflects.Add(report.HProfileIceResults[pos].DeflectWind_Plus);
                    }
                }
            }

            stressMax = stresss.Max();
            deflectMax = deflects.Max();
        }

        /// <summary>
        /// Increments clause2 on every call, so it must be called exactly once per heading.
        /// Example: clause 4, ice present, winter pass, third heading gives "4.2.3"; without ice
        /// the same heading gives "4.3".
        /// </summary>
        private string Clause(bool isIce) //2.(1).
        {
            return String.Format("{0}.{1}{2}", 
                clause,
                hasIce ? (isIce ? "2." : "1.") : "",
                ++clause2);
        }

        //Таблица
        private void PrintTable()
        {
            // The Ix/Wx columns always receive the weight-axis value and Iy/Wy the wind-axis
            // value, whichever raw property that maps to after the axis swap.
            if (!isReduced)
            {
                Table tbl1 = WordService.AddTable(wordDoc, 2, 9);
                tbl1.Cell(1, 1).Range.Text = "Профиль";
                tbl1.Cell(1, 2).Range.Text = "Вес, кг/ м";
                tbl1.Cell(1, 3).Range.Text = "A, см2";
                tbl1.Cell(1, 4).Range.Text = "Ix, см4";
                tbl1.Cell(1, 5).Range.Text = "Iy, см4";
                tbl1.Cell(1, 6).Range.Text = "Wx, см3";
                tbl1.Cell(1, 7).Range.Text = "Wy, см3";
                tbl1.Cell(1, 8).Range.Text = "E, Мпа";
                tbl1.Cell(1, 9).Range.Text = "R, Мпа";

                tbl1.Cell(2, 1).Range.Text = hpDB.Text;
                tbl1.Cell(2, 2).Range.Text = hpDB.Weight.ToString();
                tbl1.Cell(2, 3).Range.Text = hpDB.A.ToString();
                tbl1.Cell(2, 4).Range.Text = J_weight.ToString();
                tbl1.Cell(2, 5).Range.Text = J_wind.ToString();
                tbl1.Cell(2, 6).Range.Text = W_weight.ToString();
                tbl1.Cell(2, 7).Range.Text = W_wind.ToString();
                tbl1.Cell(2, 8).Range.Text = hpDB.E.ToString();
                tbl1.Cell(2, 9).Range.Text = hpDB.R.ToString();
                return;
            }

            // For a reduced profile, row 2 holds the outer section and row 3 the inner (back)
            // section.
            Table tbl = WordService.AddTable(wordDoc, 3, 10);
            tbl.Cell(1, 1).Range.Text = "Профиль";
            tbl.Cell(1, 2).Range.Text = "Вес, кг/ м";
            tbl.Cell(1, 3).Range.Text = "Редуцируемое сечение профиля";
            tbl.Cell(1, 4).Range.Text = "A, см2";
            tbl.Cell(1, 5).Range.Text = "Ix, см4";
            tbl.Cell(1, 6).Range.Text = "Iy, см4";
            tbl.Cell(1, 7).Range.Text = "Wx, см3";
            tbl.Cell(1, 8).Range.Text = "Wy, см3";
            tbl.Cell(1, 9).Range.Text = "E, Мпа";
            tbl.Cell(1, 10).Range.Text = "R, Мпа";

            tbl.Cell(2, 1).Range.Text = hpDB.Text;
            tbl.Cell(2, 2).Range.Text = hpDB.Weight.ToString();
            tbl.Cell(2, 3).Range.Text = "Внешнее";
            tbl.Cell(3, 3).Range.Text = "Внутреннее";
            tbl.Cell(2, 4).Range.Text = hpDB.A.ToString();
            tbl.Cell(3, 4).Range.Text = hpDB.ABack.ToString();
            tbl.Cell(2, 5).Range.Text = J_weight.ToString();
            tbl.Cell(3, 5).Range.Text = J_weight_back.ToString();
            tbl.Cell(2, 6).Range.Text = J_wind.ToString();
            tbl.Cell(3, 6).Range.Text = J_wind_back.ToString();
            tbl.Cell(2, 7).Range.Text = W_weight.ToString();
            tbl.Cell(3, 7).Range.Text = W_weight_back.ToString();
            tbl.Cell(2, 8).Range.Text = W_wind.ToString();
            tbl.Cell(3, 8).Range.Text = W_wind_back.ToString();
            tbl.Cell(2, 9).Range.Text = hpDB.E.ToString();
            tbl.Cell(2, 10).Range.Text = hpDB.R.ToString();

            // Name, weight, E and R are shared by both sections and are left empty in row 3, so
            // merging each row 2 cell with the one below it yields one tall cell holding the row 2
            // text.
            foreach (var x in new[] { 1, 2, 9, 10 })
                tbl.Cell(2, x).Merge(tbl.Cell(3, x));
        }

        #region Вывод момента

        /// <summary>
        /// Выводит момент от вертикальной нагрузки.
        /// </summary>
        /// <param name="pos">Позиция кронштейна</param>
        private void PrintMomentWeight(int pos, bool isIce, bool isMono)
        {
            // A uniform result drops the bracket position label from the formula.
            string sPos = isMono ? "" : report.BeamDB.BracketPos(pos);
            if (beamResult.IsWeightBrackets[pos])
            {
                LoadResult loadResult = isIce ? report.LoadIceResult : report.LoadResult;

                HProfileResult hpResult = isIce ? report.HProfileIceResults[pos] : report.HProfileResults[pos];

                if (isVProfile)
                    WordService.AddNormal(wordDoc, String.Format("M{0}{1} = 0.25 {2} Nz{1} {2} l{1} = 0.25 {2} {3} {2} {4} = {5} кН{2}м",
                        weightAx, sPos, x, loadResult.WeightHProfileReactions[pos], hpResult.LenghtSpan, hpResult.MomentWeight), false);
                else
                    WordService.AddNormal(wordDoc, String.Format("M{0}{1} = 0.125 {2} Nzм.п.{1} {2} l{1}² = 0.125 {2} {3} {2} {4}^2 = {5} кН{2}м",
                        weightAx, sPos, x, loadResult.WeightHProfileReactions[pos], hpResult.LenghtSpan, hpResult.MomentWeight), true);
                return;
            }
            // Brackets that carry no weight get an "absent" line instead of a formula.
            WordService.AddNormal(wordDoc, String.Format("M{0}{1} - отсутствует", weightAx, sPos), false);
        }

        /// <summary>
        /// Выводит момент от ветровой нагрузки.
        /// </summary>
        /// <param name="pos">Позиция кронштейна</param>
        private void PrintMomentWind(int pos, bool isPlus, bool isIce, bool isMono)
        {
            LoadResult loadResult = isIce ? report.LoadIceResult : report.LoadResult;
            HProfileResult hpResult = isIce ? report.HProfileIceResults[pos] : report.HProfileResults[pos];
            // isPlus selects the positive-pressure reaction and moment; otherwise the negative
            // (default) values are used.
            double wind = isPlus ? loadResult.WindHProfileReactionsPlus[pos] : loadResult.WindHProfileReactions[pos];
            double moment = isPlus ? hpResult.MomentWind_Plus : hpResult.MomentWind;
            string sPos = isMono ? "" : report.BeamDB.BracketPos(pos);

            if (isVProfile)
                WordService.AddNormal(wordDoc, String.Format("M{0}{1} = 0.25 {2} Ny{1} {2} l{1} = 0.25 {2} {3} {2} {4} = {5} кН{2}м",
                    windAx, sPos, x, wind, hpResult.LenghtSpan, moment), false);
            else
                WordService.AddNormal(wordDoc, String.Format("M{0}{1} = 0.125 {2} Nyм.п.{1} {2} l{1}² = 0.125 {2} {3} {2} {4}^2 = {5} кН{2}м",
                    windAx, sPos, x, wind, hpResult.LenghtSpan, moment), false);
        }

        /// <summary>
        /// Выводит на печать нормальные напряжения.
        /// </summary>
        /// <param name="pos">Позиция кронштейна</param>
        private void PrintStress(int pos, bool isPlus, bool isIce, bool isMono)
        {
            HProfileResult result = isIce ? report.HProfileIceResults[pos] : report.HProfileResults[pos];
            double stress = isPlus ? result.Stress_Plus : result.Stress;
            double moment = isPlus ? result.MomentWind_Plus : result.MomentWind;
            // Reduced profile under negative wind uses the inner section modulus; positive wind,
            // or any non-reduced profile, uses the outer one.
            double w_wind = isReduced && !isPlus ? W_wind_back : W_wind;

            // Passes when the stress does not exceed R; the printed check reads "R × 1".
            bool control = stress <= hpDB.R;
            char symbol = control ? '≤' : '>';
            // The weight term appears only for brackets carrying weight, e.g. " (0.3)/(12.5) ×
            // 1000 +".
            string weight = beamResult.IsWeightBrackets[pos] ? String.Format(" ({0})/({1}) {2} 1000 +", result.MomentWeight, W_weight, x) : "";
            string sPos = isMono ? "" : report.BeamDB.BracketPos(pos);

            // Сводка
            WordService.AddSummary(wordDoc, String.Format("σ{0} ={1} ({2})/({3}) {4} 1000 = {5} {6} {7} {4} 1, МПа",
                sPos, weight, moment, w_wind, x, stress, symbol, hpDB.R), control, true);

            // Exact equality with the maximum found in FillFields marks the governing line. Every
            // printed line equal to the maximum calls AddBookMark with the same name.
            if (stress == stressMax)
                WordService.AddBookMark(wordDoc, String.Format("StressHProfile_{0}_{1}", hpDB.Name, schemaNumber));
        }

        private void PrintDeflectWeight(int pos, bool isIce, bool isMono)
        {
            string sPos = isMono ? "" : report.BeamDB.BracketPos(pos);
            if (beamResult.IsWeightBrackets[pos])
            {
                LoadResult loadResult = isIce ? report.LoadIceResult : report.LoadResult;

                HProfileResult result = isIce ? report.HProfileIceResults[pos] : report.HProfileResults[pos];
                bool control = result.DeflectWeight <= result.AllowDeflect;
                char symbol = control ? '≤' : '>';
                double deflect = result.DeflectWeight; //!!выводим не урезанное значение -  итого, на печать идет урезанное
                // Span is printed in centimetres, l × 100, so a 1.2 m span appears as 120.
                if (isVProfile)
                    WordService.AddSummary(wordDoc, String.Format("f{0}{1} = ({2} {3} {4}^3 {5} 10)/(48 {6} {7} {3} {8}) = {9} {10} ({4})/({11}) = {12} см",
                        windAx, sPos, loadResult.WeightHProfileReactions[pos], x, result.LenghtSpan * 100, x, x, J_weight, hpDB.E, deflect, symbol, cData.SettingsCalculation.DeflectCoef, result.AllowDeflect), control, true);
                else
                    WordService.AddSummary(wordDoc, String.Format("f{0}{1} = 5/384 {2} ({3} {2} {4}^4)/({5} {2} {6} {2} 10) = {7} {8} ({4})/({9}) = {10} см",
                    windAx, sPos, x, loadResult.WeightHProfileReactions[pos], result.LenghtSpan * 100,
                    J_weight, hpDB.E, deflect, symbol, cData.SettingsCalculation.DeflectCoef, result.AllowDeflect), control, true);

                // This bookmark shares its name with the wind-deflection bookmark, since both
                // compare against the one deflectMax.
                if (deflect == deflectMax)
                    WordService.AddBookMark(wordDoc, String.Format("DeflectHProfile_{0}_{1}", hpDB.Name, schemaNumber));

                return;
            }
            WordService.AddNormal(wordDoc, String.Format("f{0}{1} - отсутствует", windAx, sPos), false);
        }

        private void PrintDeflectWind(int pos, bool isPlus, bool isIce, bool isMono)
        {
            LoadResult loadResult = isIce ? report.LoadIceResult : report.LoadResult;
            HProfileResult result = isIce ? report.HProfileIceResults[pos] : report.HProfileResults[pos];
            double wind = isPlus ? loadResult.WindHProfileReactionsPlus[pos] : loadResult.WindHProfileReactions[pos];
            // Same section choice as in PrintStress: inner stiffness for negative wind on a
            // reduced profile, outer otherwise.
            double j_wind = isReduced && !isPlus ? J_wind_back : J_wind;
            double deflect = isPlus ? result.DeflectWind_Plus : result.DeflectWind;
            bool control = deflect <= result.AllowDeflect;
            char symbol = control ? '≤' : '>';
            string sPos = isMono ? "" : report.BeamDB.BracketPos(pos);

            // Сводка
            if (isVProfile)
                WordService.AddSummary(wordDoc, String.Format("f{0}{1} = ({2} {3} {4}^3 {5} 10)/(1.4 {6} {7} {3} 48 {8} {3} {9} {3} {10}) = {11} {12} ({4})/({13}) = {14} см",
                    weightAx, sPos, wind, x, result.LenghtSpan * 100, x, x, cData.ResponsibilityData.Value, x, j_wind, hpDB.E, deflect, symbol, cData.SettingsCalculation.DeflectCoef, result.AllowDeflect), control, true);
            else
                WordService.AddSummary(wordDoc, String.Format("f{0}{1} = 5/384 {2} ({3} {2} {4}^4)/(1.4 {2} {5} {2} {6} {2} {7} {2} 10) = {8} {9} ({4})/({10}) = {11} см",
                    weightAx, sPos, x, wind, result.LenghtSpan * 100,
                    cData.ResponsibilityData.Value, j_wind, hpDB.E, deflect, symbol, cData.SettingsCalculation.DeflectCoef, result.AllowDeflect), control, true);

            if (deflect == deflectMax)
                WordService.AddBookMark(wordDoc, String.Format("DeflectHProfile_{0}_{1}", hpDB.Name, schemaNumber));
        }

        #endregion

        private void PrintTotalSummary()
        {
            // HProfile1Percent up to and including 100 passes; 100.1 fails and inserts "не".
            bool isControl = summary.HProfile1Percent <= 100;
            string sign = isControl ? "" : "не ";
            WordService.AddTotalSummary(wordDoc, "Вывод: Направляющая " + hpDB.Text + " " + sign + "отвечает требованиям прочности.", isControl);
        }

        //Если мы печатаем для расширенного отчета, то он может быть выше, к примеру позиций может быть 8, тогда одна из позиций будет 7 - ("...") и она не представляет интереса для отображения обрезанной схемы
        private bool IsMiddleBracket(int i)
        {
            // Only the second and later of consecutive "..." labels are skipped. With labels 1, 2,
            // ..., ..., 8, index 3 is skipped while index 2 still prints once.
            return i > 0 && report.BeamDB.BracketPos(i) == "..." && report.BeamDB.BracketPos(i - 1) == "...";
        }

        #region Поля
        /// <summary>
        /// Multiplication mark inserted between factors in every formula, read from report settings
        /// when the instance is created.
        /// </summary>
        private readonly string x = Settings.Settings<Settings.SettingsReportData>.Instance.MultiplierMark;
        private _Document wordDoc;
        private int schemaNumber;
        private int clause;
        private MainResult report;
        private CommonData cData;
        private BeamResult beamResult;
        private string hpText;
        /// <summary>
        /// Profile record of the first matching position; supplies the table values, E, R, the name
        /// in bookmarks and the reduced flag.
        /// </summary>
        private ProfileDB hpDB;
        private WindReporter windReporter;
        private Summary summary;
        private bool isReduced;
        /// <summary>
        /// True when the linear wind load equals its positive counterpart exactly; used to merge or
        /// skip the positive-wind output.
        /// </summary>
        private bool isPlusEqalMinus;
        private bool isAlreadyReducedReport; //для того чтобы не выводить повторяющуюся информацию расширенного отчета

        private bool hasIce;
        private bool hasWeight;
        private bool isVProfile;
        /// <summary>
        /// Set from the common data version; drives which of the x/y properties count as wind and
        /// which as weight.
        /// </summary>
        bool isTurned;
        /// <summary>
        /// Axis letters shown in formula subscripts, swapped together with the section properties.
        /// </summary>
        char windAx, weightAx;

        //Свойства всегда для исходного профиля (наружного для редуцируемого)
        double J_wind, J_weight, W_wind, W_weight;

        //Свойства для редуцируемого профиля, если такой есть
        double J_wind_back, J_weight_back, W_wind_back, W_weight_back;

        /// <summary>
        /// Sub-clause counter reset at the start of each pass and advanced by Clause.
        /// </summary>
        int clause2;
        /// <summary>
        /// Bracket indices using this profile, in ascending order; every per-position loop iterates
        /// over it.
        /// </summary>
        List<int> positions = new List<int>();
        #endregion

        //экстремумы для закладки
        double stressMax;
        /// <summary>
        /// Largest deflection from weight and wind over all positions and seasons; compared for
        /// exact equality when placing the deflection bookmark.
        /// </summary>
        double deflectMax;
    }
}
