/*
 * Writes the top facing-profile section of a Word calculation report from an already computed
 * TopProfileResult, adding headings, formulas with substituted numbers and pass/fail lines through
 * WordService. Print is the entry point: FillFields loads the result, flags and governing maxima
 * into fields. The properties table follows, then one calculation pass per season (summer, plus
 * winter when an ice value is set), and finally an overall verdict. The flags of a shared
 * ReducedHelper decide which load case, moment, section modulus and stress each Print* call shows,
 * so the order in which Print(bool) sets them matters.
 */
using System;
using System.Linq;
using MelteRio.Data;
using Word = Microsoft.Office.Interop.Word;
using MelteRio.Settings;

namespace MelteRio.BL.Reporters
{
    /// <summary>
    /// All state lives in fields that FillFields overwrites, so an instance prints one result per
    /// Print call, and the private methods depend on Print having filled those fields first.
    /// </summary>
    internal sealed class TopProfileReporter
    {
        private Word._Document wordDoc;
        private int schemaNumber;
        /// <summary>
        /// clause is the section number passed to Print; clause2 is the running sub-item number
        /// that Clause() pre-increments and that Print(bool) resets to zero at the start of each
        /// season.
        /// </summary>
        private int clause, clause2;
        private WindReporter windReporter;
        private TopProfileResult report;
        private CommonData cData;
        private BeamDB beamDB;
        private ProfileDB profileDB;
        /// <summary>
        /// These switch whole blocks of text on or off: hasConsoles comes from beamDB.IsConsole(0),
        /// hasWeight from cData.IsTopWeight, and hasIce is true only for a positive cData.IceValue.
        /// </summary>
        private bool hasConsoles, hasWeight, hasIce;
        /// <summary>
        /// Mark put between factors in every printed product, read once from the report settings
        /// when the instance is created.
        /// </summary>
        private readonly string x = Settings<SettingsReportData>.Instance.MultiplierMark;
        /// <summary>
        /// Largest stress and deflection across the summer results and, with ice, the winter
        /// results; a section whose printed value equals one of these gets the matching bookmark.
        /// </summary>
        private double stressMax, deflectMax;

        private bool isTurned;                      //Повернут ли профиль
        /// <summary>
        /// Carries the case flags (IsFirst, IsOnSpan, IsPlus, IsReduced, IsOneSpan, NeedPlus) that
        /// Print(bool) sets and the Print* methods read to pick values and texts.
        /// </summary>
        private ReducedHelper helper;
        private char windAx, weightAx;              //На какой оси у нас момент от веса и от ветра
        private double J_wind, J_weight, W_wind, W_weight;     //Моменты инерции и момент сопротивления при весе и ветре
        private double J_wind_back, J_weight_back, W_wind_back, W_weight_back;  //Моменты на внутренних сторонах, если редуцированное сечение

        /// <summary>
        /// Builds the whole section in document order: picture, properties table, summer pass,
        /// optional winter pass, verdict.
        /// </summary>
        public void Print(int schemaNumber, int clause, Word._Document wordDoc, TopProfileResult report)
        {
            // Must come first, because profileDB, helper and the axis-dependent J and W fields
            // used below are only set here.
            FillFields(schemaNumber, clause, wordDoc, report);
            WordService.TryAddPicture(wordDoc, profileDB.Id);
            // A reduced section needs the three-row table with separate outer and inner
            // properties; otherwise one data row is enough.
            if (!helper.IsReduced) PrintTable();
            else PrintTableReduced();
            // The season heading appears only when a winter part follows, matching Clause(), which
            // adds the "1." or "2." level only when hasIce is set.
            if (hasIce) WordService.AddHeading2(wordDoc, $"{clause}.1 Расчет облицовочного профиля в летний период");
            Print(false);
            if (hasIce)
            {
                WordService.AddHeading2(wordDoc, $"{clause}.2 Расчет облицовочного профиля в зимний период");
                Print(true);
            }
            // The verdict is printed once, after both seasons, and covers both.
            PrintTotalSummary();
        }

        private void FillFields(int schemaNumber, int clause, Word._Document wordDoc, TopProfileResult report)
        {
            this.schemaNumber = schemaNumber;
            this.clause = clause;
            this.wordDoc = wordDoc;
            this.report = report;
            // The wind reporter shares this document and result; both ReducedHelper and PrintWind
            // use it, so it has to exist before the helper is built.
            windReporter = WindReporter.Factory(wordDoc, report);
            this.cData = report.CommonData;
            beamDB = report.BeamDB;
            profileDB = report.ProfileDB;
            hasConsoles = beamDB.IsConsole(0);
            hasWeight = cData.IsTopWeight;
            hasIce = cData.IceValue > 0;

            // Collects every stress and deflection that a later section can print, so the maxima
            // below can be matched by exact equality against the same stored values.
            double[] stressArray, deflectArray;
            stressArray = new[]
            {
                report.StressConsole,
                report.StressConsolePlus,
                report.StressSpan,
                report.StressSpanOnSpan,
                report.StressSpanOnSpanPlus,
                report.StressSpanPlus
            };
            deflectArray = new[]
            {
                report.DeflectSpanWeight,
                report.DeflectSpanWind,
                report.DeflectSpanWindPlus
            };
            if (hasIce)
            {
                // The winter values come from IceResult. This assumes that whenever IceValue is above
                // zero, IceResult is set.
                stressArray = stressArray.Concat(new[]
                {
                    report.IceResult.StressConsole,
                    report.IceResult.StressConsolePlus,
                    report.IceResult.StressSpan,
                    report.IceResult.StressSpanOnSpan,
                    report.IceResult.StressSpanOnSpanPlus,
                    report.IceResult.StressSpanPlus
                }).ToArray();
                deflectArray = deflectArray.Concat(new[]
                {
                    report.IceResult.DeflectSpanWeight,
                    report.IceResult.DeflectSpanWind,
                    report.IceResult.DeflectSpanWindPlus
                }).ToArray();
            }
            // For example, summer stresses {120, 135, 90, ...} and winter stresses {140, ...} give
            // stressMax 140, so only the winter section showing 140 is bookmarked.
            stressMax = stressArray.Max();
            deflectMax = deflectArray.Max();

            // Built after the maxima but before Print(bool), which relies on its initial flag
            // state for the first weight pass.
            helper = new ReducedHelper(windReporter, report);
            isTurned = report.Version == null || report.Version < new Version(3, 25, 0, 0);
            weightAx = isTurned ? 'y' : 'x';
            windAx = isTurned ? 'x' : 'y';
            // Each wind/weight pair takes the x or y value from profileDB by the same rule, so
            // later code can ask for "weight" or "wind" properties without checking isTurned.
            J_wind = isTurned ? profileDB.Jx : profileDB.Jy;
            J_weight = isTurned ? profileDB.Jy : profileDB.Jx;
            W_wind = isTurned ? profileDB.Wx : profileDB.Wy;
            W_weight = isTurned ? profileDB.Wy : profileDB.Wx;
            // The Back values are the inner-side properties; they are only printed or used when
            // the helper reports a reduced section.
            J_wind_back = isTurned ? profileDB.JxBack : profileDB.JyBack;
            J_weight_back = isTurned ? profileDB.JyBack : profileDB.JxBack;
            W_wind_back = isTurned ? profileDB.WxBack : profileDB.WyBack;
            W_weight_back = isTurned ? profileDB.WyBack : profileDB.WxBack;
        }

        #region Print table

        /// <summary>
        /// One header row and one value row; columns 4 and 6 hold the weight-axis J and W, columns
        /// 5 and 7 the wind-axis ones, whatever the header letters say.
        /// </summary>
        private void PrintTable()
        {
            var table = WordService.AddTable(wordDoc, 2, 9);
            table.Cell(1, 1).Range.Text = "Профиль";
            table.Cell(1, 2).Range.Text = "Вес, кг/ м";
            table.Cell(1, 3).Range.Text = "A, см2";
            table.Cell(1, 4).Range.Text = "Ix, см4";
            table.Cell(1, 5).Range.Text = "Jy, см4";
            table.Cell(1, 6).Range.Text = "Wx, см3";
            table.Cell(1, 7).Range.Text = "Wy, см3";
            table.Cell(1, 8).Range.Text = "E, Мпа";
            table.Cell(1, 9).Range.Text = "R, Мпа";
            table.Cell(2, 1).Range.Text = profileDB.Text;
            table.Cell(2, 2).Range.Text = profileDB.Weight.ToString();
            table.Cell(2, 3).Range.Text = profileDB.A.ToString();
            table.Cell(2, 4).Range.Text = J_weight.ToString();
            table.Cell(2, 5).Range.Text = J_wind.ToString();
            table.Cell(2, 6).Range.Text = W_weight.ToString();
            table.Cell(2, 7).Range.Text = W_wind.ToString();
            table.Cell(2, 8).Range.Text = profileDB.E.ToString();
            table.Cell(2, 9).Range.Text = profileDB.R.ToString();
        }

        /// <summary>
        /// Row 2 holds the outer-side properties and row 3 the inner-side ones; name, weight, E and
        /// R are shared, so row 3 leaves those columns empty.
        /// </summary>
        private void PrintTableReduced()
        {
            var table = WordService.AddTable(wordDoc, 3, 10);
            table.Cell(1, 1).Range.Text = "Профиль";
            table.Cell(1, 2).Range.Text = "Вес, кг/ м";
            table.Cell(1, 3).Range.Text = "Сечение профиля";
            table.Cell(1, 4).Range.Text = "A, см2";
            table.Cell(1, 5).Range.Text = "Ix, см4";
            table.Cell(1, 6).Range.Text = "Jy, см4";
            table.Cell(1, 7).Range.Text = "Wx, см3";
            table.Cell(1, 8).Range.Text = "Wy, см3";
            table.Cell(1, 9).Range.Text = "E, Мпа";
            table.Cell(1, 10).Range.Text = "R, Мпа";
            table.Cell(2, 1).Range.Text = profileDB.Text;
            table.Cell(2, 2).Range.Text = profileDB.Weight.ToString();
            table.Cell(2, 3).Range.Text = "Внешнее";
            table.Cell(2, 4).Range.Text = profileDB.A.ToString();
            table.Cell(2, 5).Range.Text = J_weight.ToString();
            table.Cell(2, 6).Range.Text = J_wind.ToString();
            table.Cell(2, 7).Range.Text = W_weight.ToString();
            table.Cell(2, 8).Range.Text = W_wind.ToString();
            table.Cell(2, 9).Range.Text = profileDB.E.ToString();
            table.Cell(2, 10).Range.Text = profileDB.R.ToString();
            table.Cell(3, 3).Range.Text = "Внутреннее";
            table.Cell(3, 4).Range.Text = profileDB.ABack.ToString();
            table.Cell(3, 5).Range.Text = J_weight_back.ToString();
            table.Cell(3, 6).Range.Text = J_wind_back.ToString();
            table.Cell(3, 7).Range.Text = W_weight_back.ToString();
            table.Cell(3, 8).Range.Text = W_wind_back.ToString();
            // Merges columns 1, 2, 9 and 10 of rows 2 and 3 so each shared value spans both
            // section rows.
            foreach (var index in new[] {1, 2, 9, 10})
                table.Cell(2, index).Merge(table.Cell(3, index));
        }

        #endregion

        #region Расчет проката облицовки

        /// <summary>
        /// Prints one season; with isIce the same steps read report.IceResult, and the formula
        /// lines shown only in summer are skipped.
        /// </summary>
        private void Print(bool isIce)
        {
            // Restarts sub-numbering so each season counts its items from 1.
            clause2 = 0;
            // The span weight moment is always printed; a reduced multi-span section gets a second
            // pass for the on-span case, with IsFirst cleared so headings and formulas are not
            // repeated.
            if (!helper.IsReduced) PrintWeight(isIce);
            else
            {
                PrintWeight(isIce);
                if (!helper.IsOneSpan)
                {
                    helper.IsFirst = false;
                    helper.IsOnSpan = true;
                    PrintWeight(isIce);
                }
            }
            // Puts the helper flags back before the wind cases, since the weight passes above may
            // have changed IsFirst and IsOnSpan.
            helper.Reset();
            // Without wind, the else branch prints one weight-only stress check; with wind, each
            // case pairs a wind moment with its stress check.
            if (cData.IsTopWind)
            {
                // Trace: not reduced, two spans, NeedPlus prints the span case twice, minus then
                // plus. Reduced one-span skips the first two blocks and prints only the block with
                // IsOnSpan set.
                if (!helper.IsReduced || !helper.IsOneSpan)
                {
                    PrintWind(isIce);
                    PrintStress(isIce);
                    helper.IsFirst = false;
                }
                // The plus case needs a multi-span beam and a positive pressure that the helper
                // reports as needed.
                if (!helper.IsOneSpan && helper.NeedPlus)
                {
                    helper.IsPlus = true;
                    PrintWind(isIce);
                    PrintStress(isIce);
                }
                // For a reduced section the on-span cases follow: first negative pressure, then
                // positive if needed.
                if (helper.IsReduced)
                {
                    helper.IsOnSpan = true;
                    helper.IsPlus = false;
                    PrintWind(isIce);
                    PrintStress(isIce);
                    if (helper.NeedPlus)
                    {
                        helper.IsPlus = true;
                        PrintWind(isIce);
                        PrintStress(isIce);
                    }
                }
            }
            else PrintStress(isIce);
            // Console checks use the plain and plus console results directly through the isPlus
            // argument, not the helper's IsPlus flag.
            if (hasConsoles)
            {
                PrintWindConsoles(isIce, false);
                PrintStressConsoles(isIce, false);
                if (helper.NeedPlus)
                {
                    PrintWindConsoles(isIce, true);
                    PrintStressConsoles(isIce, true);
                }
            }
            // The weight deflection uses only weight data, so it does not depend on the helper
            // flags.
            if (cData.IsTopWeight) PrintDeflectWeight(isIce);
            if (cData.IsTopWind)
            {
                helper.IsPlus = false;
                PrintDeflectWind(isIce);
            }
            // The second wind-deflection call reads the same helper flags as the first. IsPlus is
            // set before each call so the negative pressure prints first and the positive follows.
            if (cData.IsTopWind && helper.NeedPlus)
            {
                helper.IsPlus = true;
                PrintDeflectWind(isIce);
            }
        }

        #endregion // print

        #region Расчет нагрузок

        #region Вес

        /// <summary>
        /// Prints the design linear vertical load on the first pass only, then the bending moment
        /// for the current case, then the console moment if the beam has consoles.
        /// </summary>
        private void PrintWeight(bool isIce)   //Расчет нагрузки от веса
        {
            // Winter sections read IceResult; the caller only asks for winter when hasIce is set.
            var r = isIce ? report.IceResult : report;
            if (helper.IsFirst)
            {
                WordService.AddHeading3(wordDoc, Clause(isIce) + " Расчетная погонная нагрузка от веса" + SeasoneText(isIce) + ":");
                if (!isIce)
                {
                    // The facing term (Ро × yf × lz × yn) appears only when facing weight rests on
                    // the profile; otherwise the load is the profile's own weight alone.
                    var pLString = hasWeight ? $" Ро {x} yf {x} lz {x} yn +" : "";
                    WordService.AddFormula(wordDoc, $"Рz м.п.={pLString} Рп {x} yf {x} yn, кН/м", false);
                    if (hasWeight)
                        WordService.AddLegend(wordDoc, $"где: lz - шаг профиля по вертикали, м");
                    // Weights from the databases are converted and rounded to three decimals for
                    // display, e.g. 10 × 9.81 / 1000 = 0.0981, shown as 0.098; the total printed
                    // on the right is the stored WeightLinear.
                    var coating = Math.Round(cData.FacingDB.Weight * 9.81 / 1000, 3);
                    var pLString2 = hasWeight ? $" {coating} {x} {cData.FacingDB.WeightCoef} {x} {cData.StepTopWeight} {x} {cData.ResponsibilityData.Value} +" : "";
                    var weight = Math.Round(profileDB.Weight * 9.81 / 1000, 3);
                    WordService.AddNormal(wordDoc, $"Рz м.п. ={pLString2} {weight} {x} 1.05 {x} {cData.ResponsibilityData.Value} = {r.WeightLinear} кН/м", false);
                }
                else
                {
                    // Display value of the ice load per metre, IceValue × StepTopWeight rounded to
                    // three decimals, e.g. 0.2 × 1.5 = 0.3.
                    var iM = Math.Round(cData.IceValue * cData.StepTopWeight, 3);
                    string iMString;
                    if (hasWeight)
                    {
                        WordService.AddHeading4(wordDoc, "Расчетная погонная нагрузка от гололеда:");
                        var s = cData.IceData.AreaCoef == 1d ? "" : $" {cData.IceData.AreaCoef} {x}";
                        WordService.AddFormula(wordDoc, "i м.п. =" + s + " b " + x + " k " + x + " µ_2 " + x + " p " + x + " g " + x + " yf " + x + " lz " + x + " yn \"/\"  1000, \"кН/м\"", true);
                        WordService.AddNormal(wordDoc, $"i м.п.={s} {cData.IceData.DistrictValue} {x} {cData.IceData.HighCoef} {x} 0.6 {x} 0.9 {x} 9.81 {x} {cData.SettingsCalculation.IceCoef} {x} {cData.StepTopWeight} {x} {cData.ResponsibilityData.Value} / 1000 = {iM} кН/м", false);
                        WordService.AddHeading4(wordDoc, "Суммарная погонная вертикальная нагрузка:");
                        var pLString = hasWeight ? $@" Рzл м.п. + i м.п." : "Рп {x} yf {x} yn";
                        WordService.AddFormula(wordDoc, $"Рz м.п.=" + pLString + ", кН/м", false);
                        if (hasWeight)
                            WordService.AddLegend(wordDoc, $"где: Рzл м.п. - вертикальная нагрузка в летний период, кН/м");
                    }
                    // In winter with facing weight, the line shows the summer WeightLinear plus
                    // the ice term; without it, the profile's own weight is repeated, since there
                    // is then no ice term.
                    var weight = Math.Round(profileDB.Weight * 9.81 / 1000, 3);
                    iMString = hasWeight ? $"{report.WeightLinear} + {iM}" : $"{weight} {x} 1.05 {x} {cData.ResponsibilityData.Value}";
                    WordService.AddNormal(wordDoc, $"Рz м.п. = {iMString} = {r.WeightLinear} кН/м", false);
                }
            }
            // Printed on every pass; OnSpan_OnBracketText tells the span-bending case apart from
            // the case at the supports.
            WordService.AddHeading3(wordDoc, Clause(isIce) + " Определяем изгибающий момент" + helper.OnSpan_OnBracketText + " от вертикальной нагрузки" + SeasoneText(isIce) + ":");
            if (helper.IsFirst)
            {
                WordService.AddFormula(wordDoc, $"M{weightAx} = k {x} Рz {x} l², кН{x}м", false);
                WordService.AddLegend(wordDoc, $"где: k - коэффициент по таблицам Справочника проектировщика;\nl - длина пролета профиля, м");
            }
            // Index 1 of a coefficient array is the span value and index 0 is the console value;
            // the on-span coefficients are used only for a reduced multi-span on-span case.
            var redKoef = !helper.IsReduced || !helper.IsOnSpan || helper.IsOneSpan ? beamDB.MomentWindCoefs[1] : beamDB.MomentWindOnSpanCoefs[1];
            // The moment shown uses the on-span result only when the section is reduced and the
            // on-span flag is set.
            var tsgM = !helper.IsReduced || !helper.IsOnSpan ? r.MomentWeightSpan : r.MomentWeightSpanOnSpan;
            WordService.AddNormal(wordDoc, $"M{weightAx} = {redKoef} {x} {r.WeightLinear} {x} {r.LenghtSpan}^2 = {tsgM} кН{x}м", true);

            if (hasConsoles)
            {
                WordService.AddHeading3(wordDoc, Clause(isIce) + " Изгибающий момент от вертикальной нагрузки в консоли" + SeasoneText(isIce) + ":");
                WordService.AddNormal(wordDoc, $"M{weightAx} = {beamDB.MomentWindCoefs[0]} {x} {r.WeightLinear} {x} {r.LenghtConsole}^2 = {r.MomentWeightConsole} кН{x}м", true);
            }
        }

        private void PrintWind(bool isIce)   //Расчет нагрузки от ветра
        {
            // The explanation about the reduced section losing stability under compression is
            // printed once, in the summer pass and only on the first wind case.
            if (!isIce && helper.IsReduced && helper.IsFirst)
            {
                var s = "Тонкостенный профиль при работе на изгиб в сжатой зоне теряет устойчивость и в работу включается редуцированное сечение профиля. Поэтому наихудшим случаем может быть как изгиб в пролетах, где сжимается внутренняя сторона сечения, так и изгиб на опорах, где сжимается внешняя часть сечения. ";
                if (windReporter.CanPlus)
                    s += "Кроме того, наихудшим случаем может быть как отрицательное давление ветра, так и положительное.";
                WordService.AddHeading3(wordDoc, s);
            }
            WordService.AddHeading3(wordDoc, Clause(isIce) + " Расчётное" + helper.Plus_MinusText + " давление ветра" + SeasoneText(isIce) + " определяют по формуле (2):");
            // The wind formula text and its numbers come from the wind reporter, which is told the
            // season and whether this is the positive-pressure case.
            windReporter.PrintTopFormula(isIce, helper.IsPlus);
            WordService.AddHeading3(wordDoc, Clause(isIce) + " Определяем по таблицам Справочника проектировщика изгибающий момент" + helper.OnSpan_OnBracketText + " от ветровой нагрузки:");
            if (!isIce && helper.IsFirst)
            {
                WordService.AddFormula(wordDoc, $"M{windAx} = к {x} w {x} l², кН{x}м", false);
                WordService.AddLegend(wordDoc, $"где: k - коэффициент по таблицам Справочника проектировщика;");
            }
            var r = isIce ? report.IceResult : report;
            // Same coefficient choice as for weight, so the wind and weight moments of one case
            // use matching coefficients.
            var redKoef = !helper.IsReduced || !helper.IsOnSpan || helper.IsOneSpan ? beamDB.MomentWindCoefs[1] : beamDB.MomentWindOnSpanCoefs[1];
            // Without a reduced section the negative-pressure load and span moment are shown even
            // on a plus pass, so both passes print the same numbers.
            var q = !helper.IsReduced || !helper.IsPlus ? r.WindLinear : r.WindLinearPlus;
            // Reduced section: plus picks MomentWindSpanOnSpanPlus or MomentWindSpanPlus, minus
            // picks MomentWindSpanOnSpan or MomentWindSpan, each by the on-span flag.
            var m = !helper.IsReduced ? r.MomentWindSpan : helper.IsPlus ? (helper.IsOnSpan ? r.MomentWindSpanOnSpanPlus : r.MomentWindSpanPlus) : (helper.IsOnSpan ? r.MomentWindSpanOnSpan : r.MomentWindSpan);
            WordService.AddNormal(wordDoc, $"M{windAx} = {redKoef} {x} {q} {x} {r.LenghtSpan}^2 = {m} кН{x}м", true);
        }

        /// <summary>
        /// Prints the combined bending stress for the current helper case and marks it pass or fail
        /// against R.
        /// </summary>
        private void PrintStress(bool isIce)
        {
            WordService.AddHeading3(wordDoc, Clause(isIce) + " Определяем нормальные напряжения" + helper.OnSpan_OnBracketText + SeasoneText(isIce) + ":");
            if (!isIce && helper.IsFirst)
            {
                // The wind term is added to the general formula only when wind acts on the
                // profile.
                var windFormulaPart = cData.IsTopWind ? $" + M{windAx}/W{windAx} {x} 1000" : "";
                WordService.AddFormula(wordDoc, $@"σ = M{weightAx}/W{weightAx} {x} 1000{windFormulaPart} < R {x} yc, МПа", true);
            }
            var r = isIce ? report.IceResult : report;
            var mW = !helper.IsReduced || !helper.IsOnSpan ? r.MomentWeightSpan : r.MomentWeightSpanOnSpan;
            // Reduced span bending uses the inner W for the weight part; on-span, or an unreduced
            // section, uses the outer one.
            var wW = !helper.IsReduced || helper.IsOnSpan ? W_weight : W_weight_back;
            var mWi = !helper.IsReduced ? r.MomentWindSpan : helper.IsPlus ? (helper.IsOnSpan ? r.MomentWindSpanOnSpanPlus : r.MomentWindSpanPlus) : (helper.IsOnSpan ? r.MomentWindSpanOnSpan : r.MomentWindSpan);
            // Reduced case: plus on-span and minus span use the outer W_wind; plus span and minus
            // on-span use the inner W_wind_back, since pressure direction and position decide
            // which side is compressed.
            var wWi = !helper.IsReduced ? W_wind : helper.IsPlus ? (helper.IsOnSpan ? W_wind : W_wind_back) : (helper.IsOnSpan ? W_wind_back : W_wind);
            // The stress shown is the stored result for this case, not recomputed from the moment
            // and W printed beside it.
            var res = !helper.IsReduced ? r.StressSpan : helper.IsPlus ? (helper.IsOnSpan ? r.StressSpanOnSpanPlus : r.StressSpanPlus) : (helper.IsOnSpan ? r.StressSpanOnSpan : r.StressSpan);
            // A stress equal to R passes; the shown working condition factor is fixed at 1.
            var resSate = res <= profileDB.R;
            var resSateS = resSate ? '≤' : '>';
            var windPart = cData.IsTopWind ? $@" + ({mWi})/({wWi}) {x} 1000" : "";
            WordService.AddSummary(wordDoc, $"σ = ({mW})/({wW}) {x} 1000{windPart} = {res} {resSateS} {profileDB.R} {x} 1, МПа", resSate, true);
            // Exact equality works because stressMax was taken from these same stored values.
            if (res == stressMax)
                WordService.AddBookMark(wordDoc, $"StressTopProfile_{schemaNumber}");
        }

        private void PrintWindConsoles(bool isIce, bool isPlus)
        {
            WordService.AddHeading3(wordDoc, "Изгибающий момент от ветровой нагрузки в консоли" + SeasoneText(isIce) + ":");
            var r = isIce ? report.IceResult : report;
            // The plus flag switches both the console moment and the wind load, with the console
            // coefficient at index 0.
            var m = isPlus ? r.MomentWindConsolePlus : r.MomentWindConsole;
            var q = isPlus ? r.WindLinearPlus : r.WindLinear;
            WordService.AddNormal(wordDoc, $@"M{windAx} = {beamDB.MomentWindCoefs[0]} {x} {q} {x} {r.LenghtConsole}^2 = {m} кН{x}м", true);
        }

        private void PrintStressConsoles(bool isIce, bool isPlus)
        {
            WordService.AddHeading3(wordDoc, "Напряжения в консоли" + SeasoneText(isIce) + ":");
            var r = isIce ? report.IceResult : report;
            // The console stress, and the moment and W shown in the wind term, change with isPlus.
            var res = isPlus ? r.StressConsolePlus : r.StressConsole;
            var resSate = res <= profileDB.R;
            var resSateS = resSate ? '≤' : '>';
            var m = isPlus ? r.MomentWindConsolePlus : r.MomentWindConsole;
            // The inner W_wind_back is shown only for a reduced section under positive pressure;
            // the weight part always uses the outer W_weight.
            var w = helper.IsReduced & isPlus ? W_wind_back : W_wind;
            var windPart = cData.IsTopWind ? $" + ({m})/({w}) {x} 1000" : "";
            WordService.AddSummary(wordDoc, $@"σ = ({r.MomentWeightConsole})/({W_weight}) {x} 1000{windPart} = {res} {resSateS} {profileDB.R} {x} 1, МПа", resSate, true);
            if (res == stressMax)
                WordService.AddBookMark(wordDoc, $"StressTopProfile_{schemaNumber}");
        }

        #endregion

        #region Расчет второго предельного состояния

        /// <summary>
        /// Prints the normative (unfactored) vertical load and then the span deflection from it,
        /// checked against the allowed deflection.
        /// </summary>
        private void PrintDeflectWeight(bool isIce)  //Расчет прогиба от собственного веса
        {
            WordService.AddHeading3(wordDoc, Clause(isIce) + " Нормативная погонная нагрузка от веса для второго предельного состояния профиля" + SeasoneText(isIce) + ":");
            var r = isIce ? report.IceResult : report;
            if (!isIce)
            {
                // The summer normative load has no load or responsibility factors: facing weight ×
                // step (if present) plus profile weight.
                var pLString = hasWeight ? $" Ро {x} Lz +" : "";
                WordService.AddFormula(wordDoc, "Рн м.п. =" + pLString + " Рп, кН/м", false);
                var coating = Math.Round(cData.FacingDB.Weight * 9.81 / 1000, 3);
                var pLString2 = hasWeight ? $" {coating} {x} {cData.StepTopWeight} +" : "";
                var weight = Math.Round(profileDB.Weight * 9.81 / 1000, 3);
                WordService.AddNormal(wordDoc, $@"Рн м.п. ={pLString2} {weight} = {r.WeightLinearDeflect} кН/м", false);
            }
            else
            {
                WordService.AddHeading4(wordDoc, "Нормативная погонная нагрузка от гололеда:");
                // The ice term divides the design ice load by IceCoef and the responsibility
                // factor, e.g. 0.36 × 1.0 / 1.2 / 1.0 = 0.3.
                var iM = Math.Round(cData.IceValue * cData.StepTopWeight / cData.SettingsCalculation.IceCoef / cData.ResponsibilityData.Value, 3);
                WordService.AddFormula(wordDoc, "iн м.п. = b " + x + " k " + x + " µ_2 " + x + " p " + x + " g " + x + " lz \"/\"  1000, \"кН/м\"", true);
                WordService.AddNormal(wordDoc, $"iн м.п.= {cData.IceData.DistrictValue} {x} {cData.IceData.HighCoef} {x} 0.6 {x} 0.9 {x} 9.81 {x} {cData.StepTopWeight} / 1000 = {iM} кН/м", false);
                WordService.AddHeading4(wordDoc, "Суммарная нормативная погонная вертикальная нагрузка:");
                WordService.AddFormula(wordDoc, "Рн м.п.= Рнл м.п. + i м.п., кН/м", false);
                WordService.AddLegend(wordDoc, $"где: Рнл м.п. - вертикальная нагрузка в летний период, кН/м");
                // The winter total adds the ice term to the summer WeightLinearDeflect, read from
                // report rather than r.
                WordService.AddNormal(wordDoc, $@"Рн м.п. = {report.WeightLinearDeflect} + {iM} = {r.WeightLinearDeflect} кН/м", false);
            }
            WordService.AddHeading3(wordDoc, Clause(isIce) + " Расчет прогиба профиля от весовой нагрузки" + SeasoneText(isIce) + ":");
            if (!isIce)
            {
                // Lengths are shown in centimetres, so LenghtSpan is multiplied by 100 in the
                // substituted line below.
                WordService.AddFormula(wordDoc, $@"f{windAx} = (k {x} Рн м.п. {x} l^4)/(I{weightAx} {x} E {x} 10) < (l)/({cData.SettingsCalculation.DeflectCoef}) см", true);
                WordService.AddLegend(wordDoc, "где: k - коэффициент по таблице 3;\n\tl - длина пролета, см");
            }
            // A deflection equal to the allowed value passes.
            var resState = r.DeflectSpanWeight <= r.AllowDeflectSpan;
            var resStateS = resState ? '≤' : '>';
            WordService.AddSummary(wordDoc, $@"f{windAx} = ({beamDB.DeflectionSpanCoef} {x} {r.WeightLinearDeflect} {x} {r.LenghtSpan * 100}^4)/({J_weight} {x} {profileDB.E} {x} 10) = {r.DeflectSpanWeight} {resStateS} ({r.LenghtSpan * 100})/({cData.SettingsCalculation.DeflectCoef}) = {r.AllowDeflectSpan} см", resState, true);
            // Marked when this value equals deflectMax, which covers summer and, with ice, winter
            // deflections.
            if (r.DeflectSpanWeight == deflectMax)
                WordService.AddBookMark(wordDoc, $"DeflectTopProfile_{schemaNumber}");
        }

        /// <summary>
        /// Prints the normative wind load and the resulting span deflection for the current helper
        /// pressure direction.
        /// </summary>
        private void PrintDeflectWind(bool isIce)    //Расчет прогиба от ветровой нагрузки
        {
            var r = isIce ? report.IceResult : report;
            WordService.AddHeading3(wordDoc, Clause(isIce) + " Нормативное" + helper.Plus_MinusText + " давление ветра для второго предельного состояния профиля" + SeasoneText(isIce) + ":");
            if (!isIce) WordService.AddFormula(wordDoc, "wн м.п. = (wр м.п.)/(yf " + x + " yn), \"кН/м\"", true);
            var q = helper.IsPlus ? r.WindLinearPlus : r.WindLinear;
            var qD = helper.IsPlus ? r.WindLinearDeflectPlus : r.WindLinearDeflect;
            // The substitution shows the design load divided by 1.4 × responsibility factor, but
            // the result printed is the stored qD.
            WordService.AddNormal(wordDoc, $"wn м.п. = {q}/(1.4 {x} {cData.ResponsibilityData.Value}) = {qD} \"кН/м\"", true);
            WordService.AddHeading3(wordDoc, Clause(isIce) + " Расчет прогиба профиля от ветрового давления" + SeasoneText(isIce) + ":");
            if (!isIce)
            {
                WordService.AddFormula(wordDoc, $@"f{weightAx} = (k {x} wн м.п. {x} l^4)/(I{windAx} {x} E {x} 10) < (l)/({cData.SettingsCalculation.DeflectCoef}) см", true);
            }
            var resState = (helper.IsPlus ? r.DeflectSpanWindPlus : r.DeflectSpanWind) <= r.AllowDeflectSpan;
            var resStateS = resState ? '≤' : '>';
            // The inner J_wind_back is used only for a reduced section under positive pressure.
            var j = !helper.IsReduced || !helper.IsPlus ? J_wind : J_wind_back;
            var d = helper.IsPlus ? r.DeflectSpanWindPlus : r.DeflectSpanWind;
            WordService.AddSummary(wordDoc, $@"f{weightAx} = ({beamDB.DeflectionSpanCoef} {x} {qD} {x} {r.LenghtSpan * 100}^4)/({j} {x} {profileDB.E} {x} 10) = {d} {resStateS} ({r.LenghtSpan * 100})/({cData.SettingsCalculation.DeflectCoef}) = {r.AllowDeflectSpan} см", resState, true);
            if (d == deflectMax)
                WordService.AddBookMark(wordDoc, $"DeflectTopProfile_{schemaNumber}");
        }

        #endregion

        #endregion // print

        /// <summary>
        /// Passes only if every percentage is at most 100; &amp;&amp; binds tighter than ||, so all
        /// three winter limits are checked whenever IceResult is set.
        /// </summary>
        private void PrintTotalSummary()
        {
            var isPass = report.StressPersent <= 100 && report.DeflectSpanWeightPersent <= 100 && report.DeflectSpanWindPersent <= 100 && (report.IceResult == null || report.IceResult.StressPersent <= 100 && report.IceResult.DeflectSpanWeightPersent <= 100 && report.IceResult.DeflectSpanWindPersent <= 100);
            var isPassText = isPass ? "" : "не ";
            WordService.AddTotalSummary(wordDoc, "Вывод: Направляющая " + profileDB.Text + " " + isPassText + "отвечает требованиям прочности.", isPass);
        }

        #region Вспомогательные

        /// <summary>
        /// Returns the next item number, e.g. clause 5 with ice in winter on the third call gives
        /// "5.2.3"; without ice it gives "5.3".
        /// </summary>
        private string Clause(bool isIce)
        {
            var s1 = !hasIce ? "" : isIce ? "2." : "1.";
            return $"{clause}.{s1}{++clause2}";
        }

        /// <summary>
        /// Season suffix for headings, empty when there is no winter part.
        /// </summary>
        private string SeasoneText(bool isIce)
        {
            return hasIce ? isIce ? " в зимний период" : " в летний период" : "";
        }

        #endregion // Вспомогательные
    }
}
