/*
 * Writes the vertical-profile table, wind pressures, bending moments, stresses and deflections
 * into a Word report, allowing for a reduced thin-walled section as described in the report text.
 * It does this by overriding four steps of VProfileReporter. FillFields builds a
 * VProfileCalculator and a ReducedHelper. The helper's IsPlus and IsOnSpan flags are set before
 * each printing pass, and the moment, stress and skip logic then reads them as shared mode state.
 * Moments and stresses are printed for support and for span bending. When the wind reporter allows
 * positive pressure, they are also printed for positive as well as negative wind. Every heading is
 * numbered through Clause.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MelteRio.BL.Calculators;
using MelteRio.Data;
using Microsoft.Office.Interop.Word;

namespace MelteRio.BL.Reporters
{
    internal sealed class ReductionVProfileReporter : VProfileReporter
    {
        private VProfileCalculator vPCalculator;
        private ReducedHelper helper;
        /// <summary>
        /// Largest value across the four summer VProfileResult stress arrays: support and span,
        /// negative and positive wind. PrintStress bookmarks any line whose stress equals it.
        /// </summary>
        private double stressMax;

        public ReductionVProfileReporter(MainResult report) : base(report)
        {
        }

        protected override void FillFields(int schemaNumber, int clause, _Document wordDoc)
        {
            base.FillFields(schemaNumber, clause, wordDoc);
            vPCalculator = VProfileCalculator.Factory(report);
            helper = new ReducedHelper(windReporter, report);
            var stresses = new List<double>();
            stresses.AddRange(report.VProfileResult.Stresses);
            stresses.AddRange(report.VProfileResult.StressesOnSpans);
            stresses.AddRange(report.VProfileResult.StressesPlus);
            stresses.AddRange(report.VProfileResult.StressesOnSpansPlus);
            // Max throws InvalidOperationException if all four arrays are empty.
            stressMax = stresses.Max();
        }

        protected override void PrintTable()
        {
            // Profiles that are equal under ProfileComparer are listed once. The same unchanged
            // set is enumerated twice below, so the row count and the row filling see the profiles
            // in the same order.
            var profilesDB = new HashSet<ProfileDB>(report.VProfilesDB, new ProfileComparer());
            // One header row, plus two rows per reduced profile (outer and inner section) and one
            // per other profile. For example, one reduced and two plain profiles give 1 + 2 + 1 +
            // 1 = 5 rows.
            int rowCount = 1;
            foreach (var profileDB in profilesDB)
            {
                if (profileDB.IsReduced)
                {
                    rowCount += 2;
                }
                else
                {
                    rowCount += 1;
                }
            }
            var table = WordService.AddTable(wordDoc, rowCount, 8);
            table.Cell(1, 1).Range.Text = "Профиль";
            table.Cell(1, 2).Range.Text = "Вес, кг/ м";
            table.Cell(1, 3).Range.Text = "Сечение профиля";
            table.Cell(1, 4).Range.Text = "A, см2";
            table.Cell(1, 5).Range.Text = "Ix, см4";
            table.Cell(1, 6).Range.Text = "Wx, см3";
            table.Cell(1, 7).Range.Text = "E, Мпа";
            table.Cell(1, 8).Range.Text = "R, Мпа";
            int rowIndex = 1;
            foreach (var profileDB in profilesDB)
            {
                if (profileDB.IsReduced)
                {
                    // A reduced profile fills rowIndex and rowIndex + 1. The second increment
                    // moves past the inner-section row so the next profile does not overwrite it.
                    rowIndex += 1;
                    PrintRowInTable(table, profileDB.Text, rowIndex);
                    rowIndex += 1;
                }
                else
                {
                    rowIndex += 1;
                    PrintRowInTableToNoReduction(table, profileDB.Text, rowIndex, true);
                }
            }
        }

        private void PrintRowInTable(Table table, string vpText, int rowIndex)
        {
            // First throws if no profile in vProfilesDB has this text, and the row uses the first
            // match if several do.
            var vProfileDB = vProfilesDB.First(p => p.Text == vpText);
            table.Cell(rowIndex, 1).Range.Text = vProfileDB.Text;
            table.Cell(rowIndex, 2).Range.Text = vProfileDB.Weight.ToString();
            table.Cell(rowIndex, 3).Range.Text = "Внешнее";
            table.Cell(rowIndex + 1, 3).Range.Text = "Внутреннее";
            table.Cell(rowIndex, 4).Range.Text = vProfileDB.A.ToString();
            table.Cell(rowIndex + 1, 4).Range.Text = vProfileDB.ABack.ToString();
            table.Cell(rowIndex, 5).Range.Text = vProfileDB.Jx.ToString();
            table.Cell(rowIndex + 1, 5).Range.Text = vProfileDB.JxBack.ToString();
            table.Cell(rowIndex, 6).Range.Text = vProfileDB.Wx.ToString();
            table.Cell(rowIndex + 1, 6).Range.Text = vProfileDB.WxBack.ToString();
            table.Cell(rowIndex, 7).Range.Text = vProfileDB.E.ToString();
            table.Cell(rowIndex, 8).Range.Text = vProfileDB.R.ToString();
            // Name, weight, E and R are shared by both sections, so these columns are merged
            // vertically after the top cells are filled. Columns 3 to 6 stay split for the outer
            // and inner values.
            var cellMergeIndexes = new int[] { 1, 2, 7, 8 };
            foreach (var index in cellMergeIndexes)
            {
                table.Cell(rowIndex, index).Merge(table.Cell(rowIndex + 1, index));
            }
        }

        protected override void PrintWindAndStress(bool isIce)
        {
            PrintWind(isIce);
            // Support moments are printed unless there is a single span with no console at either
            // end. Span moments are printed in every case.
            if (!helper.IsOneSpan || beamDB.IsConsole(0) || beamDB.IsConsole(beamDB.SpanCountFull-1))
            {
                PrintMomentsAndStressOnBracket(isIce);
            }
            PrintMomentsAndStressOnSpan(isIce);
        }

        private void PrintWind(bool isIce)
        {
            string position = hasIce ? (isIce ? " в зимний период" : " в летний период") : "";
            // The explanation that span and support bending, and when possible both wind signs,
            // have to be checked is written only in the summer pass.
            if (!isIce)
            {
                var condition = "Тонкостенный профиль при работе на изгиб в сжатой зоне теряет устойчивость и в работу включается редуцированное сечение профиля. Поэтому наихудшим случаем может быть как изгиб в пролетах, где сжимается внутренняя сторона сечения, так и изгиб на опорах, где сжимается внешняя часть сечения. ";
                if (windReporter.CanPlus)
                {
                    condition += "Кроме того, наихудшим случаем может быть как отрицательное давление ветра, так и положительное.";
                }
                WordService.AddHeading3(wordDoc, condition);
            }
            WordService.AddHeading3(wordDoc, Clause(isIce) + " Расчётное" + helper.Plus_MinusText + " давление ветра" + position + " определяют по формуле (2):");
            windReporter.PrintFormula(false, isIce);

            // When NeedPlus is set, a separate positive-pressure heading and formula follow the
            // negative one.
            if (helper.NeedPlus)
            {
                WordService.AddHeading3(wordDoc, Clause(isIce) + " Расчётное положительное давление" + position + " ветра определяют по формуле (2):");
                windReporter.PrintFormula(true, isIce);
            }
        }

        private void PrintMomentsAndStressOnBracket(bool isIce)
        {
            // The flags must be set before printing, because IsNoPrint, PrintMomentWind and
            // PrintStress read them. They use the flags to choose span or support coefficients,
            // section properties and the positive or negative load.
            helper.IsPlus = false;
            helper.IsOnSpan = false;
            PrintMomentsAndStresses(true, isIce);
            if (windReporter.CanPlus)
            {
                helper.IsPlus = true;
                // When positive and negative wind give the same result, the positive pass prints
                // stresses only (needMoment is false) and the counter is not advanced the extra
                // step.
                if (!helper.IsPlusEqalMinus)
                {
                    clause2++;
                }
                PrintMomentsAndStresses(!helper.IsPlusEqalMinus, isIce);
            }
        }

        private void PrintMomentsAndStressOnSpan(bool isIce)
        {
            helper.IsPlus = false;
            // Same sequence as the support pass, but with IsOnSpan true, which also makes
            // IsNoPrint skip console spans.
            helper.IsOnSpan = true;
            PrintMomentsAndStresses(true, isIce);
            if (windReporter.CanPlus)
            {
                helper.IsPlus = true;
                if (!helper.IsPlusEqalMinus)
                {
                    clause2++;
                }
                PrintMomentsAndStresses(!helper.IsPlusEqalMinus, isIce);
            }
        }

        private void PrintMomentsAndStresses(bool needMoment, bool isIce)
        {
            string position = hasIce ? (isIce ? " в зимний период" : " в летний период") : "";
            var isFirst = helper.IsFirst;
            if (needMoment)
            {
                WordService.AddHeading3(wordDoc, Clause(isIce) + " Определяем по таблицам Справочника проектировщика изгибающий момент" + helper.OnSpan_OnBracketText + helper.Plus_MinusTextTo + position + ":");
                if (helper.IsFirst && !isIce)
                {
                    helper.IsFirst = false;
                    var fomula = "Мx = к " + x + " w " + x + " l², кН" + x + "м";
                    WordService.AddFormula(wordDoc, fomula, false);
                    WordService.AddLegend(wordDoc, "где: k - коэффициент по таблицам Справочника проектировщика;");
                }
                // isMono is true when every moment from index 1 to the next-to-last equals the one
                // at index 1; the first and last entries are not compared. The array needs at
                // least two entries, or reading index 1 throws.
                var isMono = true;
                var mom = report.VProfileResult.MomentsWind[1];
                for (int i = 1; i < report.VProfileResult.MomentsWind.Length - 1; i++)
                {
                    if (report.VProfileResult.MomentsWind[i] != mom)
                    {
                        isMono = false;
                    }
                }
                // Prints each index that IsMiddleSpan does not filter out. In the uniform case the
                // loop stops after printing index 1 and the span label is dropped: [3, 2, 2, 2, 3]
                // prints only indexes 0 and 1.
                for (int i = 0; i < report.VProfileResult.MomentsWind.Length; i++)
                {
                    if (!IsMiddleSpan(i))
                    {
                        PrintMomentWind(i, isIce, isMono);
                        if (i == 1 & isMono) break;
                    }
                }
            }
            WordService.AddHeading3(wordDoc, Clause(isIce) + " Нормальные напряжения" + helper.OnSpan_OnBracketText + " в" + helper.SectionText + " сечении направляющей" + helper.Plus_MinusTextTo + position + ":");
            // This formula is printed only when IsFirst was true on entry, before the moment
            // branch above sets IsFirst to false, so the first summer call prints it.
            if (!isIce && isFirst)
            {
                WordService.AddFormula(wordDoc, "σ = Mx/Wx " + x + " 1000 + Nz/A " + x + " 10 < R " + x + " yc, МПа", true);
            }
            // Same uniformity test and early stop, applied to the summer Stresses array.
            var isMonoStress = true;
            var stress = report.VProfileResult.Stresses[1];
            for (int i = 1; i < report.VProfileResult.Stresses.Length - 1; i++)
            {
                if (report.VProfileResult.Stresses[i] != stress)
                {
                    isMonoStress = false;
                }
            }
            for (int i = 0; i < report.VProfileResult.Stresses.Length; i++)
            {
                if (!IsMiddleSpan(i))
                {
                    PrintStress(i, isIce, isMonoStress);
                    if (i == 1 & isMonoStress) break;
                }
            }
        }

        private void PrintMomentWind(int i, bool isIce, bool isMono)
        {
            if (IsNoPrint(i))
            {
                return;
            }
            // The coefficient depends on the index and on span or support bending. The span length
            // is looked up through PosL, the same index IsNoPrint checks.
            var coef = vPCalculator.GetMomentCoef(i, helper.IsOnSpan);
            var loadR = isIce ? report.LoadIceResult : report.LoadResult;
            // The load comes from the winter or summer LoadResult, taking its positive or negative
            // linear wind according to helper.IsPlus.
            var loadLinear = helper.IsPlus ? loadR.WindLinear_Plus : loadR.WindLinear;
            var momWind = vPCalculator.GetMomentWind(i, helper.IsOnSpan, helper.IsPlus, isIce);
            string posL = isMono ? "" : beamDB.SpanPos(i);
            var nf = string.Format("Mx{0} = {1} {2} {3} {4} {5}^2 = {6} кН{7}м", posL, coef, x, loadLinear, x, beamDB.Spans[beamDB.PosL(i)], momWind, x);
            WordService.AddNormal(wordDoc, nf, true);
        }

        private void PrintStress(int i, bool isIce, bool isMono)
        {
            if (IsNoPrint(i))
            {
                return;
            }
            VProfileResult resultVP = isIce ? report.VProfileIceResult : report.VProfileResult;
            var posL = isMono ? "" : beamDB.SpanPos(i);
            var momWind = vPCalculator.GetMomentWind(i, helper.IsOnSpan, helper.IsPlus, isIce);
            // Axial force from the weight, taken at PosL(i) of the winter or summer result.
            var vForce = resultVP.WeightForces[beamDB.PosL(i)];
            // Wx and A are requested by IsOnSpan and IsPlus, in line with the report text that the
            // compressed side differs between spans and supports.
            var wx = vPCalculator.GetWx(i, helper.IsOnSpan, helper.IsPlus);
            var a = vPCalculator.GetA(i, helper.IsOnSpan, helper.IsPlus);
            var stress = vPCalculator.GetStresses(helper.IsOnSpan, helper.IsPlus, isIce);
            // The check compares the stress with R alone, which is why the substitution prints R
            // times 1 in place of yc.
            var res = stress[i] <= vProfilesDB[i].R;
            var sign = res ? '≤' : '>';
            // The factors 1000 and 10 bring kN·m over cm³ and kN over cm² to MPa, matching the
            // table's units.
            var nf = string.Format("σ{0} = ({1})/({2}) {3} 1000 + ({4})/({5}) {6} 10 = {7} {8} {9} {10} 1, МПа", posL, momWind, wx, x, vForce, a, x, stress[i], sign, vProfilesDB[i].R, x);
            WordService.AddSummary(wordDoc, nf, res, true);
            // Exact equality with stressMax marks the governing line. stressMax is built from the
            // summer arrays only, and every equal value gets the bookmark call.
            if (stress[i] == stressMax)
            {
                WordService.AddBookMark(wordDoc, string.Format("StressVProfile_{0}", schemaNumber));
            }
        }

        private bool IsNoPrint(int i)
        {
            // A span is skipped when its length is zero, when span bending is requested for a
            // console span, or when support bending is requested at index 1 for a single span.
            int indexL = beamDB.PosL(i);
            if (beamDB.Spans[indexL] == 0)
            {
                return true;
            }
            if (helper.IsOnSpan && beamDB.IsConsole(indexL))
            {
                return true;
            }
            if (helper.IsOneSpan && !helper.IsOnSpan && indexL == 1)
            {
                return true;
            }
            return false;
        }

        protected override void PrintDeflects(bool isIce)
        {
            string position = hasIce ? (isIce ? " в зимний период" : " в летний период") : "";
            WordService.AddHeading3(wordDoc, Clause(isIce) + " Нормативное" + helper.Plus_MinusText + " давление ветра для второго предельного состояния профиля" + position + ":");
            windReporter.PrintDeflectFormula(false, isIce);
            WordService.AddHeading3(wordDoc, Clause(isIce) + " Расчет прогиба профиля по внутреннему сечению от отрицательного давления ветра" + position + ":");
            // isDeflectNew chooses the formula with a support-moment correction or the older
            // coefficient form. Formulas and legends are written only in the summer pass, while
            // the substituted values are written in both passes.
            if (isDeflectNew)
            {
                if (!isIce)
                {
                    // M1 and M2 are subtracted only when Spans has more than three entries or
                    // there is at least one inset. Otherwise the plain 5/384 form is shown.
                    if (beamDB.Spans.Length > 3 || beamDB.InsetCount > 0)
                    {
                        WordService.AddFormula(wordDoc, $"f = 5/384 {x} (wн {x} l^4)/(Ix {x} E {x} 10) - (M1 + M2)/(16 {x} Ix {x} E {x} 1.4) {x} l^2 {x} 10 < (l)/({cData.SettingsCalculation.DeflectCoef}), см", true);
                        WordService.AddLegend(wordDoc, $"где: M1,M2 - момент слева и справа от пролета, кН{x}см;\n\tl - длина пролета, см");
                    }
                    else
                    {
                        WordService.AddFormula(wordDoc, $"f = 5/384 {x} (wн {x} l^4)/(Ix {x} E {x} 10) < (l)/({cData.SettingsCalculation.DeflectCoef}), см", true);
                        WordService.AddLegend(wordDoc, $"где: l - длина пролета, см");
                    }
                }
                PrintDeflect(true, false, isIce);
            }
            else
            {
                if (!isIce)
                { 
                    WordService.AddFormula(wordDoc, $"f = (k {x} wн {x} l^4)/(Ix {x} E {x} 10) < (l)/({cData.SettingsCalculation.DeflectCoef}), см", true);
                    WordService.AddLegend(wordDoc, $"где: k - коэффициент по таблице 4;\n\tl - длина пролета, см");
                }
                PrintDeflectOld(true, false, isIce);
            }
            // The deflection bookmark follows the negative-pressure, inner-section result and
            // comes before any positive-pressure part.
            WordService.AddBookMark(wordDoc, string.Format("DeflectVProfile_{0}", schemaNumber));
            // The outer-section deflection under positive pressure is added only when the wind
            // mode allows positive pressure. Its normative-pressure lines are added only when
            // NeedPlus is set.
            if (windReporter.CanPlus)
            {
                if (helper.NeedPlus)
                {
                    WordService.AddHeading3(wordDoc, Clause(isIce) + " Нормативное положительное давление ветра для второго предельного состояния профиля" + position + ":");
                    windReporter.PrintDeflectFormula(true, isIce);
                }
                WordService.AddHeading3(wordDoc, Clause(isIce) + " Расчет прогиба профиля по внешнему сечению от положительного давления ветра" + position + ":");
                if (isDeflectNew)
                {
                    PrintDeflect(true, true, isIce);
                }
                else
                {
                    PrintDeflectOld(true, true, isIce);
                }
            }
        }
	}
}
