/*
 * Prints the wind-load part of a calculation report in Word, with one reporter class for each way
 * the wind is given: by SNIP, by a user design pressure, by a user normative pressure, by SNIP
 * with a user cp, or with wind off. Each class supplies the template file name, the wind entry for
 * the input table, whether positive and negative pressure are reported apart (CanPlus), and the
 * formula and numeric lines for the vertical guide (PrintFormula) and the top profile
 * (PrintTopFormula). The WindReporter base supplies wordDoc, the results, the input data cData and
 * the separator x. Each result printed after the equals sign is read from stored results and is
 * not computed from the factors shown.
 */
using System;
using MelteRio.Data;
using Microsoft.Office.Interop.Word;

namespace MelteRio.BL.Reporters
{
    /// <summary>
    /// Расчет по СНИП
    /// </summary>
    internal class WindBySNIPReporter : WindReporter
    {
        public WindBySNIPReporter(_Document wordDoc, MainResult report)
            : base(wordDoc, report)
        {
        }

        public WindBySNIPReporter(_Document wordDoc, TopProfileResult report)
            : base(wordDoc, report)
        {
        }

        /// <summary>
        /// Returns true, so ReducedHelper may ask for separate positive and negative output.
        /// WindByUserWindCoefAeroReporter inherits this value.
        /// </summary>
        public override bool CanPlus
        {
            get { return true; }
        }

        /// <summary>
        /// Demo mode picks the _d template. WindOffReporter inherits this method and so uses the
        /// same two templates.
        /// </summary>
        public override string WordFileName(bool isDemo)
        {
            return isDemo ? "Report_d.dot" : "Report.dot";
        }

        public override string WindTable
        {
            get { return String.Format("{0} {1}", cData.WindDistrict, cData.WindLand); }
        }

        /// <summary>
        /// Prints wр for the chosen season and pressure sign, and then, when isVProfile is set, the
        /// load per metre of the vertical guide.
        /// </summary>
        public override void PrintFormula(bool isPlus, bool isIce, bool isVProfile)
        {
            var load = isIce ? report.LoadIceResult : report.LoadResult;
            var coef = isPlus ? load.WindCoefAero_Plus : load.WindCoefAero;
            var sq = isPlus ? load.WindSquare_Plus : load.WindSquare;
            // On the ice pass, WindPercentWithIce is printed as a leading factor in both the
            // formula and the numeric line.
            string mainStr = isIce ? String.Format("{0} {1} ", cData.SettingsCalculation.WindPercentWithIce, x) : "";
            WordService.AddFormula(wordDoc, "wр = " + mainStr + "w0 " + x + " kz (z) " + x + " (1 + ζ(z)) " + x + " cp " + x + " yf " + x + " yn, кН/м²",
                false);
            // The literal 1.4 fills the yf slot of the formula. The result is the stored
            // WindSquare, so the line adds up only if the stored value matches these inputs.
            WordService.AddNormal(wordDoc,
               String.Format("wр = {0}{1} {2} {3} {4} (1 + {5}) {6} {7} {8} 1.4 {9} {10} = {11} кН/м²", mainStr, cData.WindData.DistrictValue, x,
                cData.WindHighCoef, x, cData.WindPulseCoef, x, coef, x, x, cData.ResponsibilityData.Value, sq), false);
            // The correlation coefficient v is read from beamResult whatever the season, so summer
            // and ice lines show the same v.
            var corelationCoef = isPlus ? beamResult.WindCoefCorrelationPlus : beamResult.WindCoefCorrelation;
            // Kнер is added to both lines only for intermediate profiles. Otherwise both strings
            // are empty and the product is wр × v × lx.
            string strKner = cData.IsIntermediateProfile ? (" " + x + " Kнер") : "";
            string strKnerExp = cData.IsIntermediateProfile ? (String.Format(" {0} {1}", x, cData.IntermediateProfileCoef)) : "";
            double lin = isPlus ? load.WindLinear_Plus : load.WindLinear;
            if (isVProfile)
            {
                WordService.AddHeading3(wordDoc, "Ветровое давление на 1м.п. вертикальной направляющей:");
                WordService.AddFormula(wordDoc, "wр м.п. = wр " + x + " v " + x +" lx" + strKner + ", кН/м", false);
                WordService.AddNormal(wordDoc, String.Format("wр м.п. = {0} {1} {2} {3} {4}{5} = {6} кН/м",
                    sq, x, corelationCoef, x, cData.StepVProfile, strKnerExp, lin), false);
            }
        }

        public override void PrintTopFormula(bool isIce, bool isPlus)
        {
            // The coefficients are always read from the summer top result, even when isIce is set;
            // only the final linear load switches to the ice result. isPlus switches the
            // coefficients and the load to the positive-pressure ones.
            double coef = isPlus ? topReport.WindCoefAeroPlus : topReport.WindCoefAero;
            double coef1 = isPlus ? topReport.WindCoefCorrelationPlus : topReport.WindCoefCorrelation;
            string strKner = cData.IsTopIntermediaWind ? ("kнер " + x + " ") : "";
            string strKnerExp = cData.IsTopIntermediaWind ? String.Format("{0} {1} ", cData.TopData.IntermediateWindValue, x) : "";
            string mainStr = isIce ? String.Format("{0} {1} ", cData.SettingsCalculation.WindPercentWithIce, x) : "";
            double lin = isPlus
                ? (isIce ? topReport.IceResult.WindLinearPlus : topReport.WindLinearPlus)
                : (isIce ? topReport.IceResult.WindLinear : topReport.WindLinear);

            // In the top-profile line, the aero and correlation coefficients and StepTopWind sit
            // in one chain of factors, with 1.4 again in the yf slot.
            WordService.AddFormula(wordDoc, "wр м.п. = " + mainStr + strKner + "w0 " + x + " kz (z) " + x + " (1 + ζ(z)) " + x +
                                            " cp " + x + " v " + x + " lz " + x + " yf " + x + " yn, кН/м", false);
            WordService.AddNormal(wordDoc,
               String.Format("wр м.п. = {0}{1}{2} {3} {4} {5} (1 + {6}) {7} {8} {9} {10} {11} {12} {13} 1.4 {14} {15} = {16} кН/м", mainStr, strKnerExp, cData.WindData.DistrictValue, x,
                                                           cData.WindHighCoef, x, cData.WindPulseCoef, x, coef, x, coef1, x,
                                                           cData.StepTopWind, x, x, cData.ResponsibilityData.Value, lin), false);
        }
    }

    /// <summary>
    /// Пользовательский: по расчету
    /// </summary>
    internal sealed class WindByUserWindCalcReporter : WindReporter
    {
        public WindByUserWindCalcReporter(_Document wordDoc, MainResult report)
            : base(wordDoc, report)
        {
        }

        public WindByUserWindCalcReporter(_Document wordDoc, TopProfileResult report)
            : base(wordDoc, report)
        {
        }

        /// <summary>
        /// No positive and negative split is made here, and both print methods ignore isPlus.
        /// </summary>
        public override bool CanPlus
        {
            get { return false; }
        }

        public override string WordFileName(bool isDemo)
        {
            return isDemo ? "ReportByUserWindCalc_d.dot" : "ReportByUserWindCalc.dot";
        }

        public override string WindTable
        {
            get { return String.Format("{0} кН/м²(расч.)", cData.WindData.InputWindCalc); }
        }

        /// <summary>
        /// Shows only the user design pressure times yn, with the stored WindSquare of the season
        /// as the result.
        /// </summary>
        public override void PrintFormula(bool isPlus, bool isIce, bool isVProfile)
        {
            var load = isIce ? report.LoadIceResult : report.LoadResult;
            string mainStr = isIce ? String.Format("{0} {1} ", cData.SettingsCalculation.WindPercentWithIce, x) : "";
            double windCalc = cData.WindData.InputWindCalc;
            WordService.AddFormula(wordDoc, "wр = " + mainStr + "wр(исх) " + x + " yn, кН/м²",
                false);
            WordService.AddNormal(wordDoc,
               String.Format("wр = {0}{1} {2} {3} = {4} кН/м²", mainStr, windCalc, x, cData.ResponsibilityData.Value, load.WindSquare), false);

            // The load per metre comes from PrintLinearNoCorrelation, which prints no correlation
            // factor.
            if(isVProfile)
                PrintLinearNoCorrelation(isIce);
        }

        /// <summary>
        /// The top line is the user pressure times StepTopWind times yn, with optional ice and Kнер
        /// prefixes. The result comes from the summer or ice top result.
        /// </summary>
        public override void PrintTopFormula(bool isIce, bool isPlus)
        {
            string strKner = cData.IsTopIntermediaWind ? ("kнер " + x + " ") : "";
            string strKnerExp = cData.IsTopIntermediaWind ? String.Format("{0} {1} ", cData.TopData.IntermediateWindValue, x) : "";
            string mainStr = isIce ? String.Format("{0} {1} ", cData.SettingsCalculation.WindPercentWithIce, x) : "";
            double windCalc = cData.WindData.InputWindCalc;
            double lin = isIce
                ? topReport.IceResult.WindLinear
                : topReport.WindLinear;

            WordService.AddFormula(wordDoc, "wр м.п. = " + mainStr + strKner + "wр(исх) " + x + " lz " + x + " yn, кН/м",
                false);
            WordService.AddNormal(wordDoc,
               String.Format("wр м.п. = {0}{1}{2} {3} {4} {5} {6} = {7} кН/м", mainStr, strKnerExp, windCalc, x,
                                                                               cData.StepTopWind, x,
                                                                               cData.ResponsibilityData.Value, lin), false);
        }
    }

    /// <summary>
    /// Пользовательский: по прогибу
    /// </summary>
    internal sealed class WindByUserWindDeflectReporter : WindReporter
    {
        public WindByUserWindDeflectReporter(_Document wordDoc, MainResult report)
            : base(wordDoc, report)
        {
        }

        public WindByUserWindDeflectReporter(_Document wordDoc, TopProfileResult report)
            : base(wordDoc, report)
        {
        }

        public override bool CanPlus
        {
            get { return false; }
        }

        public override string WordFileName(bool isDemo)
        {
            return isDemo ? "ReportByUserWindDeflect_d.dot" : "ReportByUserWindDeflect.dot";
        }

        public override string WindTable
        {
            get { return String.Format("{0} кН/м²(норм.)", cData.WindData.InputWindNorm); }
        }

        public override void PrintFormula(bool isPlus, bool isIce, bool isVProfile)
        {
            var load = isIce ? report.LoadIceResult : report.LoadResult;
            string mainStr = isIce ? String.Format("{0} {1} ", cData.SettingsCalculation.WindPercentWithIce, x) : "";
            // The user value is a normative pressure, so the printed chain adds the 1.4 load
            // factor.
            double windCalc = cData.WindData.InputWindNorm;
            WordService.AddFormula(wordDoc, "wр = " + mainStr + "wн " + x + " 1.4 " + x + " yn, кН/м²",
                false);
            // The 1.4 factor sits between the user value and yn, and the result is the stored
            // WindSquare of the season.
            WordService.AddNormal(wordDoc,
               String.Format("wр = {0}{1} {2} 1.4 {3} {4} = {5} кН/м²", mainStr, windCalc, x, x, cData.ResponsibilityData.Value, load.WindSquare), false);
            if (isVProfile)
                PrintLinearNoCorrelation(isIce);
        }

        /// <summary>
        /// The formula names yf, while the numeric line writes 1.4 in that place.
        /// </summary>
        public override void PrintTopFormula(bool isIce, bool isPlus)
        {
            string strKner = cData.IsTopIntermediaWind ? ("kнер " + x + " ") : "";
            string strKnerExp = cData.IsTopIntermediaWind ? String.Format("{0} {1} ", cData.TopData.IntermediateWindValue, x) : "";
            string mainStr = isIce ? String.Format("{0} {1} ", cData.SettingsCalculation.WindPercentWithIce, x) : "";
            double lin = isIce
               ? topReport.IceResult.WindLinear
               : topReport.WindLinear;
            double windCalc = cData.WindData.InputWindNorm;

            WordService.AddFormula(wordDoc, "wр м.п. = " + mainStr + strKner + "wн " + x + " yf " + x + " lz " + x + " yn, кН/м",
                false);
            WordService.AddNormal(wordDoc,
               String.Format("wр м.п. = {0}{1}{2} {3} 1.4 {4} {5} {6} {7} = {8} кН/м", mainStr, strKnerExp, windCalc, x, x,
                                                                               cData.StepTopWind, x,
                                                                               cData.ResponsibilityData.Value, lin), false);
        }
    }

    /// <summary>
    /// Пользовательский: Пролеты/Кронштейны - cp
    /// </summary>
    internal sealed class WindByUserWindCoefAeroReporter : WindBySNIPReporter
    {
        public WindByUserWindCoefAeroReporter(_Document wordDoc, MainResult report)
            : base(wordDoc, report)
        {
        }

        public WindByUserWindCoefAeroReporter(_Document wordDoc, TopProfileResult report)
            : base(wordDoc, report)
        {
        }

        /// <summary>
        /// Only the template and the table entry differ from WindBySNIPReporter. The formulas and
        /// CanPlus are inherited and print whatever cp the load results hold.
        /// </summary>
        public override string WordFileName(bool isDemo)
        {
            return isDemo ? "ReportByUserWindCoefAero_d.dot" : "ReportByUserWindCoefAero.dot";
        }

        public override string WindTable
        {
            // Puts the cp value after the district and land entries.
            get { return String.Format("{0} {1} cp={2}", cData.WindDistrict, cData.WindLand, cData.WindCoefAero); }
        }
    }

    /// <summary>
    /// Без ветра (режим WindMode.Off): ветровой нагрузки нет, формулы ветра не печатаются
    /// </summary>
    internal sealed class WindOffReporter : WindBySNIPReporter
    {
        public WindOffReporter(_Document wordDoc, MainResult report)
            : base(wordDoc, report)
        {
        }

        public WindOffReporter(_Document wordDoc, TopProfileResult report)
            : base(wordDoc, report)
        {
        }

        /// <summary>
        /// Returns false, so no positive-pressure case is asked for.
        /// </summary>
        public override bool CanPlus
        {
            get { return false; }
        }

        public override string WindTable
        {
            get { return "нет"; }
        }

        /// <summary>
        /// Both print methods write one fixed line and ignore every argument, so no season, sign or
        /// load per metre is shown.
        /// </summary>
        public override void PrintFormula(bool isPlus, bool isIce, bool isVProfile)
        {
            WordService.AddNormal(wordDoc, "Ветровая нагрузка не учитывается", false);
        }

        public override void PrintTopFormula(bool isIce, bool isPlus)
        {
            WordService.AddNormal(wordDoc, "Ветровая нагрузка не учитывается", false);
        }
    }
}
