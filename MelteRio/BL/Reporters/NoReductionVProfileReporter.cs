/*
 * Writes the Word report section for vertical guides without reduction: a property table of the
 * distinct profiles, then for the chosen season the wind pressure, bending moments and stress
 * checks against R, and then the deflection check. Values come from the MainResult held by the
 * base class through report, beamDB, vProfilesDB and the per-season load and profile results, and
 * all output goes to wordDoc through WordService calls. The isIce flag picks summer or ice
 * results, and general formulas are printed only when isIce is false, so the ice pass shows
 * numbers without repeating the formula. Bookmarks named with schemaNumber mark the peak stress
 * line and the deflection heading.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MelteRio.Data;
using Microsoft.Office.Interop.Word;

namespace MelteRio.BL.Reporters
{
    /// <summary>
    /// Отчет по расчету вертикальных направляющих (без прогона)
    /// </summary>
    internal sealed class NoReductionVProfileReporter : VProfileReporter
    {
        public NoReductionVProfileReporter(MainResult report)
            : base(report)
        {
        }

        /// <summary>
        /// Builds one header row plus one row per distinct profile. ProfileComparer merges
        /// duplicate entries of VProfilesDB, so five guides of two kinds give a table of 3 rows and
        /// 7 columns.
        /// </summary>
        protected override void PrintTable()
        {
            var hash = new HashSet<ProfileDB>(report.VProfilesDB, new ProfileComparer());
            var count = 1 + hash.Count();

            var table = WordService.AddTable(wordDoc, count, 7);
            table.Cell(1, 1).Range.Text = "Профиль";
            table.Cell(1, 2).Range.Text = "Вес, кг/ м";
            table.Cell(1, 3).Range.Text = "A, см2";
            table.Cell(1, 4).Range.Text = "Ix, см4";
            table.Cell(1, 5).Range.Text = "Wx, см3";
            table.Cell(1, 6).Range.Text = "E, Мпа";
            table.Cell(1, 7).Range.Text = "R, Мпа";
            // The counter starts on the header, so the first profile lands on row 2 and the last
            // one on row count.
            int row = 1;
            foreach (var profile in hash)
            {
                row++;
                PrintRowInTableToNoReduction(table, profile.Text, row, false);
            }
        }

        /// <summary>
        /// Prints the design wind pressure, the bending moment per span and the normal stress per
        /// span for the season chosen by isIce.
        /// </summary>
        protected override void PrintWindAndStress(bool isIce)
        {
            // The season suffix appears only when hasIce is set; otherwise the text carries no
            // season.
            string strIce = hasIce ? (isIce ? " в зимний период" : " в летний период") : "";
            WordService.AddHeading3(wordDoc, Clause(isIce) + " Расчётное давление ветра" + strIce +
                                             " определяют по формуле (2):");

            windReporter.PrintFormula(false, isIce, true);

            WordService.AddHeading3(wordDoc,
                Clause(isIce) +
                " Определяем по таблицам Справочника проектировщика изгибающий момент" + strIce + ":");
            if (!isIce)
            {
                WordService.AddFormula(wordDoc, "Мx = к " + x + " w " + x + " l², кН" + x + "м",
                    false);
                WordService.AddLegend(wordDoc,
                    "где: k - коэффициент по таблицам Справочника проектировщика;");
            }

            // Load and profile results are picked by the same flag, so the linear load, moments
            // and stresses all come from one season.
            var load = isIce ? report.LoadIceResult : report.LoadResult;
            var prof = isIce ? report.VProfileIceResult : report.VProfileResult;
            double linWind = load.WindLinear;
            // Moments at indices 1 through Length-2 are compared with index 1, and if all match, a
            // single moment line is printed without a span label. MomentsWind needs at least two
            // entries for index 1 to exist. Example: [3.1, 2.4, 2.4, 3.0] keeps the flag true,
            // while [3.1, 2.4, 2.6, 3.0] clears it.
            bool isOneLinewindStr = true;
            double ideal = prof.MomentsWind[1];
            for (int i = 1; i < prof.MomentsWind.Length - 1; i++)
                if (prof.MomentsWind[i] != ideal)
                    isOneLinewindStr = false;

            for (int i = 0; i < prof.MomentsWind.Length; i++)
            {
                // Spans of zero length and middle spans get no line. Every other index prints coef
                // × linear load × span² next to the stored moment, and the moment is not computed
                // again here.
                if (beamDB.Spans[beamDB.PosL(i)] == 0 || IsMiddleSpan(i)) continue;
                double coef = beamDB.MomentWindCoefs[i];
                double moment = prof.MomentsWind[i];
                string poL = isOneLinewindStr ? "" : beamDB.SpanPos(i);
                WordService.AddNormal(wordDoc,
                    String.Format("Mx{0} = {1} {2} {3} {4} {5}^2 = {6} кН{7}м", poL, coef, x, linWind, x,
                        beamDB.Spans[beamDB.PosL(i)], moment, x), true);
                // When all compared moments are equal, the loop stops after index 1, so at most
                // indices 0 and 1 are written.
                if (i == 1 && isOneLinewindStr)
                    break;
            }

            WordService.AddHeading3(wordDoc,
                    Clause(isIce) + " Нормальные напряжения в сечении направляющей" + strIce + ":");
            if (!isIce)
                WordService.AddFormula(wordDoc, "σ = Mx/Wx " + x + " 1000 + Nz/A " + x + " 10 < R " + x +
                                            " yc, МПа", true);

            // The maximum covers every stress, skipped spans included, so the bookmark is added
            // only if the peak falls on a span that is printed.
            double maxStress = prof.Stresses.Max();
            // MomentsWind, Stresses and vProfilesDB are indexed by the same i up to the length of
            // MomentWindCoefs, so each must be at least that long. Weight forces are read at
            // PosL(i), like the span lengths.
            for (int i = 0; i < beamDB.MomentWindCoefs.Length; i++)
            {
                if (beamDB.Spans[beamDB.PosL(i)] == 0 || IsMiddleSpan(i)) continue;
                string poL = isOneLinewindStr ? "" : beamDB.SpanPos(i);
                double mom = prof.MomentsWind[i];
                double wx = vProfilesDB[i].Wx;
                double normY = prof.WeightForces[beamDB.PosL(i)];
                double aD = vProfilesDB[i].A;
                double s = prof.Stresses[i];
                // The pass test compares the stress with R alone, and the printed line shows yc as
                // 1. The sign character and the summary state both follow isOk.
                bool isOk = s <= vProfilesDB[i].R;
                char znak = isOk ? '≤' : '>';
                WordService.AddSummary(wordDoc,
                    String.Format("σ{0} = ({1})/({2}) {3} 1000 + ({4})/({5}) {6} 10 = {7} {8} {9} {10} 1, МПа", poL, mom,
                        wx, x, normY, aD, x, s, znak, vProfilesDB[i].R, x), isOk, true);

                // Exact equality with the maximum is used, so when several spans tie, the bookmark
                // call is made once for each of them.
                if (s == maxStress)
                    WordService.AddBookMark(wordDoc, String.Format("StressVProfile_{0}", schemaNumber));
            }
        }

        /// <summary>
        /// Prints the normative wind pressure for the second limit state, then the deflection
        /// formula and its values.
        /// </summary>
        protected override void PrintDeflects(bool isIce)
        {
            string strIce = hasIce ? (isIce ? " в зимний период" : " в летний период") : "";
            WordService.AddHeading3(wordDoc, Clause(isIce) + " Нормативное давление ветра" + strIce + 
                                                " для второго предельного состояния профиля:");
            windReporter.PrintDeflectFormula(false, isIce);
            WordService.AddHeading3(wordDoc, Clause(isIce) + " Расчет прогиба профиля" + strIce + ":");
            // The bookmark sits at the deflection heading, before any formula or numbers.
            WordService.AddBookMark(wordDoc, String.Format("DeflectVProfile_{0}", schemaNumber));

            // isDeflectNew selects both the formula text and whether PrintDeflect or
            // PrintDeflectOld writes the values.
            if (isDeflectNew)
            {
                if (!isIce)
                {
                    // More than three span entries, or any inset, switch to the formula that
                    // subtracts the term for the moments at the ends of the span.
                    if (beamDB.Spans.Length > 3 || beamDB.InsetCount > 0)
                    {
                        WordService.AddFormula(wordDoc,
                            String.Format(@"f = 5/384 {0} (wн {1} l^4)/(Ix {2} E {3} 10) - (M1 + M2)/(16 {4} Ix {5} E {6} 1.4) {7} l^2 {8} 10 < (l)/({9}), см", x, x, x, x, x, x, x, x, x, cData.SettingsCalculation.DeflectCoef), true);
                        WordService.AddLegend(wordDoc,
                            "где: l - длина пролета, см" + "\n\tM1,M2 - момент слева и справа от пролета, кН" + x + "см;\n\t1.4 - коэффициент надежности по ветровой нагрузке. Применяется для приведения моментов из расчета по первому предельному состоянию к моментам по второму предельному состоянию.");
                    }
                    else
                    {
                        WordService.AddFormula(wordDoc,
                            String.Format(@"f = 5/384 {0} (wн {1} l^4)/(Ix {2} E {3} 10) < (l)/({4}), см", x, x, x, x, cData.SettingsCalculation.DeflectCoef),
                            true);
                        WordService.AddLegend(wordDoc,
                            String.Format("где: l - длина пролета, см", x));
                    }
                }
                PrintDeflect(false, false, isIce);
            }
            else
            {
                // The older method prints a formula with a tabulated k, and, as above, only the
                // summer pass prints it.
                if (!isIce)
                {
                    WordService.AddFormula(wordDoc, String.Format(@"f = (k {0} wн {1} l^4)/(Ix {2} E {3} 10) < (l)/({4}), см", x, x, x, x, cData.SettingsCalculation.DeflectCoef), true);
                    WordService.AddLegend(wordDoc, "где: k - коэффициент по таблице 4;\n\tl - длина пролета, см");
                }
                PrintDeflectOld(false, false, isIce);
            }
        }

    }
}
