/*
 * Writes the wind-load text of a Word report. WindReporterService offers static access to a wind
 * table string for a MainResult, TopProfileResult, Schema or TopSchema. WindReporter is an
 * abstract base whose Factory picks one subclass for each CommonData.WindMode. Its shared helpers
 * write the normative and per-metre wind pressure lines into the document. A reporter built from a
 * MainResult has report set and topReport null, and one built from a TopProfileResult has the
 * reverse. Each helper therefore works only with the matching constructor.
 */
using MelteRio.Data;
using System;
using MelteRio.Settings;
using Microsoft.Office.Interop.Word;

namespace MelteRio.BL.Reporters
{
    public sealed class WindReporterService
    {
        static public string WindTable(MainResult report)
        {
            // A null document is passed because only the WindTable text is read here.
            return WindReporter.Factory(null, report).WindTable;
        }
        static public string WindTable(TopProfileResult report)
        {
            return WindReporter.Factory(null, report).WindTable;
        }
        /// <summary>
        /// Текст ветра схемы: он строится из общих данных, как для MainResult (репортёр читает ветер под прежними именами)
        /// </summary>
        static public string WindTable(Schema schema)
        {
            // SetReportNames has to run before the MainResult is built from the same CommonData.
            schema.CommonData.SetReportNames();
            return WindTable(new MainResult(schema.CommonData, schema.BeamDB, false));
        }
        static public string WindTable(TopSchema topSchema) => topSchema.WindTable();
    }

    internal abstract class WindReporter
    {
        /// <summary>
        /// Multiplication sign from the report settings, shared by subclasses for every formula
        /// they print.
        /// </summary>
        protected string x = Settings<SettingsReportData>.Instance.MultiplierMark;
        protected _Document wordDoc;
        protected MainResult report;
        protected TopProfileResult topReport;
        protected CommonData cData;
        protected BeamResult beamResult;

        public abstract bool CanPlus
        {
            get;
        }

        public abstract string WordFileName(bool isDemo);

        public abstract string WindTable { get; }

        public abstract void PrintFormula(bool isPlus, bool isIce, bool isVProfile = true);

        public abstract void PrintTopFormula(bool isIce, bool isPlus);

        protected WindReporter(_Document wordDoc, MainResult report)
        {
            this.wordDoc = wordDoc;
            this.report = report;
            // beamResult is set only by this constructor, so it stays null for reporters built
            // from a TopProfileResult.
            cData = report.CommonData;
            beamResult = report.BeamResult;
        }

        protected WindReporter(_Document wordDoc, TopProfileResult topReport)
        {
            this.wordDoc = wordDoc;
            this.topReport = topReport;
            cData = topReport.CommonData;
        }

        /// <summary>
        /// Each listed WindMode maps to its own reporter, and any other value throws
        /// ArgumentException. The TopProfileResult overload below uses the same mapping.
        /// </summary>
        static public WindReporter Factory(_Document wordDoc, MainResult report)
        {
            switch (report.CommonData.WindMode)
            {
                case WindMode.BySNIP:
                    return new WindBySNIPReporter(wordDoc, report);
                case WindMode.ByUserWindCalc:
                    return new WindByUserWindCalcReporter(wordDoc, report);
                case WindMode.ByUserWindDeflect:
                    return new WindByUserWindDeflectReporter(wordDoc, report);
                case WindMode.ByUserCoefAero:
                    return new WindByUserWindCoefAeroReporter(wordDoc, report);
                case WindMode.Off:
                    return new WindOffReporter(wordDoc, report);
                default:
                    throw new ArgumentException("Вариант расчета ветровой нагрузки");
            }
        }

        static public WindReporter Factory(_Document wordDoc, TopProfileResult report)
        {
            switch (report.CommonData.WindMode)
            {
                case WindMode.BySNIP:
                    return new WindBySNIPReporter(wordDoc, report);
                case WindMode.ByUserWindCalc:
                    return new WindByUserWindCalcReporter(wordDoc, report);
                case WindMode.ByUserWindDeflect:
                    return new WindByUserWindDeflectReporter(wordDoc, report);
                case WindMode.ByUserCoefAero:
                    return new WindByUserWindCoefAeroReporter(wordDoc, report);
                case WindMode.Off:
                    return new WindOffReporter(wordDoc, report);
                default:
                    throw new ArgumentException("Вариант расчета ветровой нагрузки");
            }
        }

        /// <summary>
        /// Needs the MainResult constructor, since it reads report. The normative pressure is the
        /// design linear pressure divided by 1.4 times the responsibility coefficient; for example,
        /// 2.8 with 1.0 gives 2.0. The right-hand value is read from WindLinearDeflect or
        /// WindLinearDeflect_Plus rather than computed here.
        /// </summary>
        public void PrintDeflectFormula(bool isPlus, bool isIce)
        {
            var loadResult = isIce ? report.LoadIceResult : report.LoadResult;
            if (isPlus)
            {
                string nf = $"wн = {loadResult.WindLinear_Plus}/(1.4 {x} {cData.ResponsibilityData.Value}) = {loadResult.WindLinearDeflect_Plus} \"кН/м\"";
                WordService.AddNormal(wordDoc, nf, true);
            }
            else
            {
                if (!isIce)
                {
                    // The general formula is written only in the summer negative-pressure call, so
                    // it appears once even when a winter call follows.
                    WordService.AddFormula(wordDoc, "wн м.п. = (wр м.п.)/(yf " + x + " yn), \"кН/м\"", true);
                }
                string nf = $"wн м.п. = {loadResult.WindLinear}/(1.4 {x} {cData.ResponsibilityData.Value}) = {loadResult.WindLinearDeflect} \"кН/м\"";
                WordService.AddNormal(wordDoc, nf, true);
            }
        }

        protected void PrintLinearNoCorrelation(bool isIce)
        {
            // The pressure per metre is WindSquare times StepVProfile, also multiplied by
            // IntermediateProfileCoef when IsIntermediateProfile is set. For example, 0.5 × 1.2
            // gives 0.6 without the coefficient. The printed result is LoadResult.WindLinear, not
            // recomputed.
            var coef = cData.IsIntermediateProfile ? " " + x + " Kнер" : "";
            var coef2 = cData.IsIntermediateProfile ? $" {x} {cData.IntermediateProfileCoef}" : "";
            LoadResult loadResult = isIce ? report.LoadIceResult : report.LoadResult;
            WordService.AddHeading3(wordDoc, "Ветровое давление на 1м.п. вертикальной направляющей:");
            WordService.AddFormula(wordDoc, "wр м.п. = wр " + x + " Lx" + coef + ", \"кН/м\"", true);
            string nf = string.Format("wр м.п. = {0} {1} {2}{3} = {4} \"кН/м\"", loadResult.WindSquare, x, cData.StepVProfile, coef2, loadResult.WindLinear);
            WordService.AddNormal(wordDoc, nf, true);
        }

        /// <summary>
        /// Reads topReport, so it needs the TopProfileResult constructor. Unlike
        /// PrintDeflectFormula, it writes the general formula on every call, and it also uses a
        /// fixed 1.4 with the responsibility coefficient.
        /// </summary>
        public void PrintTopDeflectFormula(bool isIce)
        {
            WordService.AddFormula(wordDoc, "wн м.п. = (wр м.п.)/(yf " + x + " yn), \"кН/м\"", true);
            string nf = $"wн м.п. = {topReport.WindLinear}/(1.4 {x} {cData.ResponsibilityData.Value}) = {topReport.WindLinearDeflect} \"кН/м\"";
            WordService.AddNormal(wordDoc, nf, true);
        }
    }
}
