/*
 * Writes the load-calculation section of a Word report: a dead-weight load from the facing and a
 * wind pressure, plus an ice load and a second wind pressure for winter when ice is present. Print
 * has to run in the order shown. FillFields loads the shared fields from the MainResult, and every
 * later step reads them. Each heading is numbered by Clause, which increments the shared clause2
 * counter. The totals come from the precomputed LoadResult and LoadIceResult, and the text only
 * substitutes the inputs.
 */
using System;
using MelteRio.Settings;
using MelteRio.Data;
using Microsoft.Office.Interop.Word;

namespace MelteRio.BL.Reporters
{
    internal sealed class NoVProfileReporter
    {
        private _Document wordDoc;
        private MainResult report;
        private int clause;
        private int clause2;
        private CommonData cData;
        private BeamDB beamDB;
        private BeamResult beamResult;
        private WindReporter windReporter;
        private bool hasIce;
        /// <summary>
        /// Multiplication sign from the report settings, placed between factors in every printed
        /// formula and substitution.
        /// </summary>
        private readonly string x = Settings<SettingsReportData>.Instance.MultiplierMark;

        /// <summary>
        /// With clause 5 and ice, the headings come out as 5.1.1 and 5.1.2 for summer weight and
        /// wind, then 5.2.1 and 5.2.2 for winter ice and wind. Without ice on a fresh instance, the
        /// subclauses are just 5.1 and 5.2.
        /// </summary>
        public void Print(int schemaNumber, int clause, _Document wordDoc, MainResult report)
        {
            FillFields(schemaNumber, clause, wordDoc, report);
            WordService.AddHeading2(wordDoc, $"{clause}. Расчет нагрузок");
            if (hasIce)
            {
                WordService.AddHeading3(wordDoc, $"{clause}.1 Расчет нагрузок в летний период");
            }
            PrintWeight();
            PrintWind(false);
            if (hasIce)
            {
                WordService.AddHeading3(wordDoc, $"{clause}.2 Расчет нагрузок в зимний период");
                PrintIce();
                PrintWind(true);
            }
        }

        private void FillFields(int schemaNumber, int clause, _Document wordDoc, MainResult report)
        {
            this.wordDoc = wordDoc;
            this.clause = clause;
            this.report = report;
            cData = report.CommonData;
            beamDB = report.BeamDB;
            beamResult = report.BeamResult;
            windReporter = WindReporter.Factory(wordDoc, report);
            // An IceValue of zero or below means no winter part is written, and no summer or
            // winter subheadings or suffixes are added.
            hasIce = (cData.IceValue > 0);
        }

        private void PrintWeight()
        {
            WordService.AddHeading3(wordDoc, Clause(false) + " Расчетная нагрузка от веса облицовки определяется по формуле (1):");
            // Facing weight times 9.81, divided by 1000 and rounded to three places: 30 gives
            // 0.2943, shown as 0.294. The total on the right of the line is read from
            // LoadResult.WeightSquareForVProfiles[0] rather than computed from the shown factors.
            double weight = Math.Round((cData.FacingDB.Weight * 9.81) / 1000, 3);
            WordService.AddFormula(wordDoc, "Рz= Ро " + x + " yf " + x + " yn, кН/м²", false);
            var nf = $"Рz= {weight} {x} {cData.FacingDB.WeightCoef} {x} {cData.ResponsibilityData.Value} = {report.LoadResult.WeightSquareForVProfiles[0]} кН/м²";
            WordService.AddNormal(wordDoc, nf, false);
        }

        private bool IsMiddleSpan(int i)
        {
            return i > 0 && report.BeamDB.SpanPos(i) == "l..." && report.BeamDB.SpanPos(i - 1) == "l...";
        }

        private void PrintIce()
        {
            // Resetting the counter makes the winter subclauses restart at 1 under the ".2."
            // prefix.
            clause2 = 0;
            WordService.AddHeading3(wordDoc, Clause(true) + " Расчетная нагрузка от гололеда определяется по формуле (3):");
            double ice = cData.IceValue;
            // The area coefficient is written into the formula only when it differs from 1.
            var iceR = cData.IceData.AreaCoef == 1 ? "" : $" {cData.IceData.AreaCoef} {x}";
            WordService.AddFormula(wordDoc, "i =" + iceR + " b " + x + " k " + x + " µ_2 " + x + " p " + x + " g " + x + " yf " + x + " lx " + x + " yn \"/\"  1000, \"кН/м²\"", true);
            // The result shown is cData.IceValue itself, not a product computed here.
            var nf = $"i ={iceR} {cData.IceData.DistrictValue} {x} {cData.IceData.HighCoef} {x} 0.6 {x} 0.9 {x} 9.81 {x} {cData.SettingsCalculation.IceCoef} {x} {cData.ResponsibilityData.Value} / 1000 = {ice} кН/м²";
            WordService.AddNormal(wordDoc, nf, false);
            WordService.AddHeading3(wordDoc, "Суммарная вертикальная нагрузка в зимний период:");
            nf = $"Pz = Pzл  + i  = {report.LoadResult.WeightSquareForVProfiles[0]} + {ice} = {report.LoadIceResult.WeightSquareForVProfiles[0]} кН/м²";
            WordService.AddNormal(wordDoc, nf, false);
            WordService.AddLegend(wordDoc, "где: Pzл - вертикальная нагрузка в летний период, кН/м²");
        }

        private void PrintWind(bool isIce)
        {
            string position = hasIce ? (isIce ? " в зимний период" : " в летний период") : "";
            WordService.AddHeading3(wordDoc, Clause(isIce) + " Расчётное давление ветра" + position + " определяют по формуле (2):");
            // Passes isVProfile as false, unlike the default of true.
            windReporter.PrintFormula(false, isIce, false);
        }
        private string Clause(bool isIce)
        {
            // clause2 is advanced before formatting, so the first call after a reset yields 1.
            // This is why the call order in Print fixes the numbering.
            string position = hasIce ? (isIce ? "2." : "1.") : "";
            return $"{clause}.{position}{++clause2}";
        }
    }
}
