/*
 * Fills a Summary with utilization percentages and anchor forces taken from results already stored
 * on a MainResult, and attaches it to MainResult.Summary. FillFields finds the first weight
 * bracket position: bracket-1 and anchor-1 values come from brackets at that position, and
 * bracket-2 and anchor-2 values come from the rest. Each percentage is the larger of the normal
 * and ice results, and ice results are read only when NeedIce is set. The SNIP and rivet checks
 * run last, on the values filled before them. SetAnkersToCommonData relies on state that Calculate
 * leaves behind.
 */
using System;
using System.Linq;
using MelteRio.Data;
using System.Collections.Generic;

namespace MelteRio.BL.Calculators
{
    /// <summary>
    /// Класс, расчитывающий результат для сводной таблицы результатов
    /// </summary>
    [Calculator]
    public sealed class SummaryCalculator
    {
        //результат расчета, содержащий все необходимые данные БД и результаты вычислений
        private MainResult mainResult;
        //общие данные по расчету из БД
        private CommonData cData;
        //данные по нагрузкам без обледенения
        private BeamDB beamDB;
        //результаты расчета по нагрузкам без обледенения 
        private BeamResult beamResult;
        //БД кронштейнов
        private BracketDB[] bracketsDB;
        //БД анкеров
        private Anker[] ankers;
        //БД анкеров ветровых
        private Anker[] ankersWind;
        //количество кронштейнов
        private int bracketCount;
        //позиция первого весового кронштейна, относительно которого считаются кронштейны 1
        private int firstWeighBracketPosition;
        //позиция анкера-2
        private int anker2Position;
        //БД вертикальных или первичных профилей
        private ProfileDB[] vProfilesDB;
        //БД вторичных профилей
        private ProfileDB[] hProfilesDB;
        //флаг, является ли система фахверком с вертикальными профилями или иным
        private bool isVProfile;
        //все данные и результаты вычислений
        private Summary summary;

        public void Calculate(MainResult mainResult)
        {
            // A new Summary is created on every call, so nothing carries over from an earlier
            // calculation.
            FillFields(mainResult);
            if (isVProfile)
            {
                // Each profile percentage is the max of the normal and ice variants; the loop is
                // skipped entirely in OnlyHProfiles mode.
                for (int i = 0; i < mainResult.VProfilesDB.Length; i++)
                {
                    summary.StressVProfilePercents[i] = Math.Max(CalculateVProfileStressPersent(i, false), CalculateVProfileStressPersent(i, true));
                    summary.DeflectSpanVProfilePercents[i] = Math.Max(CalculateVProfileDeflect(i, false), CalculateVProfileDeflect(i, true));
                }
            }
            summary.HProfile1Percent = Math.Max(CalculateHProfile(false), CalculateHProfile(true));
            // With insets, several brackets can map to the first weight position through
            // PosBracket, so the worst of them is taken; at least one must map there, or Max
            // throws on the empty list.
            if (mainResult.BeamDB.InsetCount > 0)
            {
                List<double> persents = new List<double>();
                for (int i = 0; i < mainResult.BracketCount; i++)
                {
                    if (mainResult.BeamDB.PosBracket(i) == firstWeighBracketPosition)
                    {
                        persents.Add(CalculateBracketPersent(mainResult, i, false));
                        persents.Add(CalculateBracketPersent(mainResult, i, true));
                    }
                }
                summary.Bracket1Percent = persents.Max();
            }
            else summary.Bracket1Percent = Math.Max(CalculateBracketPersent(mainResult, firstWeighBracketPosition, false), CalculateBracketPersent(mainResult, firstWeighBracketPosition, true));
            CalculateBrackets2();
            CalculateAnkers1();
            CalculateAnkers1Wind();
            CalculateAnkers2();
            CalculateAnkers2Wind();
            summary.IsCorrectBySNIP = CalculateCorrectBySNiP();
            summary.CorrectRivetBracketsBySNIP = CheckRivetBrackets();
            summary.CorrectRivetHProfilesBySNIP = CheckRivetHProfiles();
        }

        //Заполнение локальных полей
        private void FillFields(MainResult mainResult)
        {
            this.mainResult = mainResult;
            summary = new Summary(mainResult.BeamDB);
            cData = mainResult.CommonData;
            beamDB = mainResult.BeamDB;
            beamResult = mainResult.BeamResult;
            bracketCount = mainResult.BracketCount;
            // When all brackets are weight brackets, the position stays zero.
            firstWeighBracketPosition = 0;
            // Otherwise the first index flagged in IsWeightBrackets is used, and 0 remains if none
            // is flagged. Example: flags false, true, true give 1.
            if (!cData.SubSystemDB.AreAllWeightBrackets)
            {
                for (int i = 0; i < bracketCount; i++)
                {
                    if (mainResult.BeamResult.IsWeightBrackets[i])
                    {
                        firstWeighBracketPosition = i;
                        break;
                    }
                }
            }
            vProfilesDB = mainResult.VProfilesDB;
            hProfilesDB = mainResult.HProfilesDB;
            bracketsDB = mainResult.BracketsDB;
            ankers = mainResult.Ankers;
            ankersWind = mainResult.AnkersWind;
            isVProfile = (cData.SubSystemDB.HasHProfile != HProfilesMode.OnlyHProfiles);
            // The Summary is attached before any value is computed; the later steps fill this same
            // object.
            mainResult.Summary = summary;
        }

        /// <summary>
        /// Valid only after Calculate: cData is null until FillFields runs, and anker2Position is
        /// set by CalculateAnkers2, where −1 means no rated anchor 2 was chosen and gives a null
        /// Anker2.
        /// </summary>
        public void SetAnkersToCommonData()
        {
            cData.Anker1 = mainResult.Ankers[firstWeighBracketPosition];
            cData.Anker2 = (anker2Position) >= 0 ? mainResult.Ankers[anker2Position] : null;
        }
        /// <summary>
        /// Checks one bracket position in both normal and ice variants and returns false at the
        /// first bracket or horizontal-profile percentage above 100, or at an anchor over its
        /// limit; exactly 100 passes.
        /// </summary>
        public static bool IsCorrectPosBySNIP(MainResult mainResult, int pos)
        {
            if (CalculateBracketPersent(mainResult, pos, false) > 100) return false;
            if (CalculateBracketPersent(mainResult, pos, true) > 100) return false;
            if (CalculateHProfilePersent(mainResult, pos, false) > 100) return false;
            if (CalculateHProfilePersent(mainResult, pos, true) > 100) return false;
            if (!IsCorrectAnker(mainResult, pos, false)) return false;
            if (!IsCorrectAnker(mainResult, pos, true)) return false;
            return true;
        }
        private static double CalculateHProfilePersent(MainResult mainResult, int pos, bool isIce)
        {
            // A position without a horizontal profile counts as 0%. When NeedIce is off, the ice
            // call reads the normal results again.
            if (!mainResult.BeamResult.IsHProfile[pos]) return 0;
            HProfileResult hpRes = (isIce && mainResult.CommonData.NeedIce)
                ? mainResult.HProfileIceResults[pos]
                : mainResult.HProfileResults[pos];
            // Only the stress term is rounded; the three deflection ratios against AllowDeflect
            // are returned raw.
            return new[] 
                { 
                    Math.Round(hpRes.Stress / mainResult.HProfilesDB[pos].R * 100, 1),                    
                    hpRes.DeflectWeight / hpRes.AllowDeflect * 100,
                    hpRes.DeflectWind / hpRes.AllowDeflect * 100,
                    hpRes.DeflectWind_Plus / hpRes.AllowDeflect * 100
                }.Max();
        }
        private static double CalculateBracketPersent(MainResult mainResult, int pos, bool isIce)
        {
            BracketDB bracketDB = mainResult.BracketsDB[pos];
            BracketResult bracketResult = (isIce && mainResult.CommonData.NeedIce)
                ? mainResult.BracketIceResults[pos]
                : mainResult.BracketResults[pos];
            var cData = mainResult.CommonData;
            // Six percentages: console stress to R, the two heel stresses to R_heel, mid stress to
            // R_mid, deflection to AllowDeflectBracket and console moment to MxMax, with the
            // moment term 0 when MxMax is not positive. Example: stress 150 with R 200 gives 75
            // and deflection 2 with limit 2.5 gives 80, so 80.0 is returned.
            var persents = new double[]{ bracketResult.StressConsole / bracketDB.R * 100,
                    bracketResult.StressHeelByAnker / bracketDB.R_heel * 100,
                    bracketResult.StressHeelByWasher / bracketDB.R_heel * 100,
                    bracketResult.StressMidByAnker / bracketDB.R_mid * 100,
                    bracketResult.Deflect / mainResult.AllowDeflectBracket * 100,
                    bracketDB.MxMax>0 
                        ? bracketResult.MomentXConsole / bracketDB.MxMax * 100 
                        : 0};
            return Math.Round(persents.Max(), 1);
        }
        private static bool IsCorrectAnker(MainResult mainResult, int pos, bool isIce)
        {
            // A missing anchor, or one without a positive ForceMax, imposes no limit; only the Y
            // force is compared here.
            if (mainResult.Ankers[pos] == null || mainResult.Ankers[pos].ForceMax <= 0) return true;
            double ankerForceY = (isIce && mainResult.CommonData.NeedIce)
                ? mainResult.BracketIceResults[pos].AnkerForceYMax
                : mainResult.BracketResults[pos].AnkerForceYMax;
            return ankerForceY <= mainResult.Ankers[pos].ForceMax;
        }
        private double CalculateVProfileStressPersent(int pos, bool isIce)
        {
            var vpRes = (isIce && cData.NeedIce)
                ? mainResult.VProfileIceResult
                : mainResult.VProfileResult;
            // Each of the four stresses is turned into a percent of R and rounded before the max
            // is taken.
            return new[] { Math.Round(vpRes.Stresses[pos] / vProfilesDB[pos].R * 100, 1),
                    Math.Round(vpRes.StressesPlus[pos] / vProfilesDB[pos].R * 100, 1),
                    Math.Round(vpRes.StressesOnSpans[pos] / vProfilesDB[pos].R * 100, 1),
                    Math.Round(vpRes.StressesOnSpansPlus[pos] / vProfilesDB[pos].R * 100, 1) }.Max();
        }
        private double CalculateVProfileDeflect(int pos, bool isIce)
        {
            var vpRes = (isIce && cData.NeedIce)
               ? mainResult.VProfileIceResult
               : mainResult.VProfileResult;
            // When per-span limits exist, the limit for this profile comes from its span index
            // PosL(pos); a non-positive limit gives 0%, and the Plus deflection counts only when
            // that array exists. Example: deflection 1.2 with limit 1.5 gives 80.0. Without
            // per-span limits, the two shared limits AllowDeflectSpan and AllowDeflectSpan2 are
            // applied to the four span deflections.
            if (beamResult.AllowDeflectVProfiles != null)
            {
                List<double> listDlection_allowDeflect = new List<double>();
                double allowDeflect = beamResult.AllowDeflectVProfiles[beamDB.PosL(pos)];
                if (allowDeflect > 0)
                {
                    listDlection_allowDeflect.Add(vpRes.Deflects[pos] / allowDeflect);
                    if (vpRes.DeflectsPlus != null) listDlection_allowDeflect.Add(vpRes.DeflectsPlus[pos] / allowDeflect);
                }
                else
                    return 0;
                return Math.Round((listDlection_allowDeflect.Max() * 100), 1);
            }
            else
                return Math.Round((new[] { vpRes.DeflectSpan / beamResult.AllowDeflectSpan,
                                            vpRes.DeflectSpanPlus / beamResult.AllowDeflectSpan,
                                            vpRes.DeflectSpan2 / beamResult.AllowDeflectSpan2,
                                            vpRes.DeflectSpan2Plus / beamResult.AllowDeflectSpan2 }).Max() * 100, 1);
        }

        /// <summary>
        /// Рассчитывает результат по горизонтальным профилям отдельно по прочности и жесткости
        /// </summary>
        private double CalculateHProfile(bool isIce)
        {
            var hpRes = (isIce && cData.NeedIce)
                ? mainResult.HProfileIceResults
                : mainResult.HProfileResults;
            // Stress has one slot per bracket, and deflections use three blocks of bracketCount
            // for weight, wind and wind-plus; with 3 brackets, the wind value of bracket 1 lands
            // at index 4. Slots without a horizontal profile stay 0, so the result is never below
            // 0.
            double[] persentsStress = new double[bracketCount];
            double[] persentsDeflects = new double[bracketCount * 3];
            for (int i = 0; i < bracketCount; i++)
            {
                if (beamResult.IsHProfile[i])
                {
                    persentsStress[i] = hpRes[i].Stress / hProfilesDB[i].R * 100;
                    persentsDeflects[i] = hpRes[i].DeflectWeight / hpRes[i].AllowDeflect * 100;
                    persentsDeflects[bracketCount + i] = hpRes[i].DeflectWind / hpRes[i].AllowDeflect * 100;
                    persentsDeflects[bracketCount * 2 + i] = hpRes[i].DeflectWind_Plus / hpRes[i].AllowDeflect * 100;
                }
            }

            // Rounded only once, after the max of both arrays is taken.
            return Math.Round(Math.Max(persentsStress.Max(), persentsDeflects.Max()), 1);
        }

        private void CalculateBrackets2()
        {
            //если кронштейн 1 единственный, то кронштейн 2 расчета нет
            if (bracketCount == 1 && mainResult.BeamDB.InsetCount <= 0)
            {
                // NaN marks that there is no bracket 2; NaN compares false with 100, so
                // CalculateCorrectBySNiP lets it pass.
                summary.Bracket2Percent = double.NaN;
                return;
            }
            // Brackets at the first weight position keep 0, so the result is the worst among the
            // other brackets, or 0 if there are none.
            double[] persents = new double[bracketCount];

            for (int i = 0; i < bracketCount; i++)
            {
                if (mainResult.BeamDB.PosBracket(i) != firstWeighBracketPosition)
                    persents[i] = Math.Max(CalculateBracketPersent(mainResult, i, false), CalculateBracketPersent(mainResult, i, true));
            }
            summary.Bracket2Percent = persents.Max();
        }
        /// <summary>
        /// Вычисление результата по анкеру1 из-за весовой нагрузки
        /// </summary>
        private void CalculateAnkers1()
        {
            List<double> ankerForce1Weight_all = new List<double>(); //список сил по всем анкерам 1
            for (int i = 0; i < mainResult.BracketCount; i++)//заполнение списка усилий по весовым кронштейнам и обледенению
            {
                // Each bracket at the first weight position overwrites NeedCorrect and AllowForce,
                // so the last one decides them, while Force is the max over all of them.
                if (beamDB.PosBracket(i) == firstWeighBracketPosition)
                {
                    // A rated anchor sets its ForceMax as the limit. Otherwise the default 6 is
                    // set, except for the last bracket when insets exist, which leaves the earlier
                    // values in place.
                    if ((ankers[i] != null) && (ankers[i].ForceMax > 0))
                    {
                        summary.Anker1.NeedCorrect = true;
                        summary.Anker1.AllowForce = ankers[i].ForceMax;
                    }
                    else if (beamDB.InsetCount <= 0 || i != mainResult.BracketCount - 1)
                    {
                        summary.Anker1.NeedCorrect = false;
                        summary.Anker1.AllowForce = 6;
                    }
                    // The largest of the Y and Z anchor forces; the ice terms are 0 when NeedIce
                    // is off.
                    double[] ankerForces = new[] {  mainResult.BracketResults[i].AnkerForceYMax, 
                                                    mainResult.BracketResults[i].AnkerForceZ,
                                                    cData.NeedIce ? mainResult.BracketIceResults[i].AnkerForceYMax : 0,
                                                    cData.NeedIce ? mainResult.BracketIceResults[i].AnkerForceZ : 0 };
                    ankerForce1Weight_all.Add(ankerForces.Max());
                }
            }
            // Max throws on an empty list, so at least one bracket must map to the first weight
            // position.
            summary.Anker1.Force = ankerForce1Weight_all.Max();
        }
        /// <summary>
        /// Вычисление результата по анкеру1 из-за ветра
        /// </summary>
        private void CalculateAnkers1Wind()
        {
            //расчет для анкеров-1 (относительно кронштейнов располагаются только у первого весового)
            List<double> forceOnBracket1_ALL = new List<double>();//max силы по всем анкерам-1
            for (int i = 0; i < mainResult.BracketCount; i++)
            {
                // Only brackets at the first weight position with more wind anchors than weight
                // anchors take part.
                if (mainResult.BeamDB.PosBracket(i) == firstWeighBracketPosition && 
                    mainResult.BracketsDB[i].WindAnkerCount > mainResult.BracketsDB[i].WeightAnkerCount)
                {
                    if (ankersWind[i] != null && ankersWind[i].ForceMax > 0)
                    {
                        summary.Anker1Wind.NeedCorrect = true;
                        summary.Anker1Wind.AllowForce = ankersWind[i].ForceMax;
                    }
                    else
                    {
                        summary.Anker1Wind.NeedCorrect = false;
                        summary.Anker1Wind.AllowForce = 6;
                    }
                    var ankerForces = new[] { mainResult.BracketResults[i].AnkerWindForceY,
                                              cData.NeedIce ? mainResult.BracketIceResults[i].AnkerWindForceY : 0};
                    forceOnBracket1_ALL.Add(ankerForces.Max());
                }
            }
            // When no bracket qualifies, the force is NaN.
            summary.Anker1Wind.Force = forceOnBracket1_ALL.Count > 0 ? forceOnBracket1_ALL.Max() : double.NaN;
        }

        /// <summary>
        /// Вычисление результата по анкеру2
        /// </summary>
        private void CalculateAnkers2()
        {
            // Defaults are reset on every call; anker2Position stays −1 when no rated anchor is
            // chosen.
            summary.Anker2.AllowForce = 6;
            summary.Anker2.NeedCorrect = false;
            summary.Anker2.Force = double.NaN;
            anker2Position = -1;
            double max_persent_anker2 = 0;  //максимальный процент усилий по сравнению с сal max-усилием по всем кронштейнам - в соответствии с ним выводится максимально допустимое усилие и от него процент 
            for (int ib = 0; ib < bracketCount; ib++)   //определение для анкера-2 (положение определяеться по максимальному проценту от сравнения max сил(по кронштейнам) и max сила по всему списку ankerForce2)
            {
                if (mainResult.BeamDB.PosBracket(ib) != firstWeighBracketPosition)  //положение не по первому весовому кронштейну
                {
                    if (ankers[ib] != null && ankers[ib].ForceMax > 0)   //если у КВК задано несущее усилие, расчет проводится относительно него
                    {
                        summary.Anker2.NeedCorrect = true;
                        double current_ankerForce = new[] {  mainResult.BracketResults[ib].AnkerForceYMax, 
                                                              mainResult.BracketResults[ib].AnkerForceZ, 
                                                              cData.NeedIce ? mainResult.BracketIceResults[ib].AnkerForceYMax : 0, 
                                                              cData.NeedIce ? mainResult.BracketIceResults[ib].AnkerForceZ : 0 }.Max();
                        // The bracket with the highest force-to-ForceMax ratio decides Force,
                        // AllowForce and anker2Position. The ratio must exceed 0, so a rated
                        // bracket with zero force is never chosen.
                        if ((current_ankerForce / ankers[ib].ForceMax) > max_persent_anker2)   //если текущий процент больше максимального
                        {
                            max_persent_anker2 = current_ankerForce / ankers[ib].ForceMax;
                            summary.Anker2.AllowForce = ankers[ib].ForceMax;
                            summary.Anker2.Force = current_ankerForce;
                            anker2Position = ib;
                        }
                    }
                    else              //если у КВК НЕ задано несущее усилие, расчет проводится суммарно на все силы - результаты выводятся в ячейку max усилия
                    {
                        // Unrated brackets only raise the max force while no rated anchor has been
                        // seen; after NeedCorrect turns true they are skipped, and a winning rated
                        // bracket overwrites the accumulated Force. Example: unrated force 4
                        // followed by rated 3 of 10 leaves Force 3 and AllowForce 10.
                        if (!summary.Anker2.NeedCorrect)
                        {
                            var current_ankerForce = new[] { !double.IsNaN(summary.Anker2.Force) ? summary.Anker2.Force : 0, 
                                                              mainResult.BracketResults[ib].AnkerForceYMax, 
                                                              mainResult.BracketResults[ib].AnkerForceZ,  
                                                              cData.NeedIce ? mainResult.BracketIceResults[ib].AnkerForceYMax : 0,  
                                                              cData.NeedIce ? mainResult.BracketIceResults[ib].AnkerForceZ : 0  }.Max();
                            summary.Anker2.Force = current_ankerForce;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Вычисление результата по ветровому анкеру2
        /// </summary>
        private void CalculateAnkers2Wind()
        {
            // Same selection as for anchor 2, limited to brackets with more wind anchors than
            // weight anchors, using only the wind Y force and recording no position.
            summary.Anker2Wind.AllowForce = 6;
            summary.Anker2Wind.NeedCorrect = false;
            summary.Anker2Wind.Force = double.NaN;
            double max_persent_ankerWind2 = 0;//максимальный процент усилий по сравнению с сal max-усилием по всем кронштейнам - в соответствии с ним выводится максимально допустимое усилие и от него процент 
            for (int i = 0; i < bracketCount; i++)
            {
                if (mainResult.BeamDB.PosBracket(i) != firstWeighBracketPosition &&
                    bracketsDB[i].WindAnkerCount > bracketsDB[i].WeightAnkerCount)  
                {
                    if (ankersWind[i] != null && ankersWind[i].ForceMax > 0)   
                    {
                        summary.Anker2Wind.NeedCorrect = true;
                        var current_ankerForce = new[] {  mainResult.BracketResults[i].AnkerWindForceY,
                                                          cData.NeedIce ? mainResult.BracketIceResults[i].AnkerWindForceY : 0}.Max();
                        if ((current_ankerForce / ankersWind[i].ForceMax) > max_persent_ankerWind2)  
                        {
                            max_persent_ankerWind2 = current_ankerForce / ankersWind[i].ForceMax;
                            summary.Anker2Wind.AllowForce = ankersWind[i].ForceMax;
                            summary.Anker2Wind.Force = current_ankerForce;
                        }
                    }
                    else               
                    {
                        if (!summary.Anker2Wind.NeedCorrect)
                        {
                            var current_ankerForce = new[] { !double.IsNaN(summary.Anker2Wind.Force) ? summary.Anker2Wind.Force : 0, 
                                                              mainResult.BracketResults[i].AnkerWindForceY, 
                                                              cData.NeedIce ? mainResult.BracketIceResults[i].AnkerWindForceY : 0}.Max();
                            summary.Anker2Wind.Force = current_ankerForce;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Определяет, корректен ли расчет по СНИП все профилей, кронштейнов и анкеров
        /// </summary>
        private bool CalculateCorrectBySNiP()
        {
            // NaN values compare false, so a missing bracket 2 never fails here. The anchor limits
            // below are checked per bracket on the raw forces, not on the summary figures.
            if (summary.StressVProfilePercents.Max() > 100) return false;
            if (summary.DeflectSpanVProfilePercents.Max() > 100) return false;
            if (summary.DeflectConsoleVProfilePercent > 100) return false;
            if (summary.Bracket1Percent > 100) return false;
            if (summary.Bracket2Percent > 100) return false;
            if (summary.HProfile1Percent > 100) return false;
            for (int i = 0; i < bracketCount; i++)
            {
                var ankerI = ankers[i];
                // Anchors without a positive ForceMax are skipped; Y and Z forces, normal and ice,
                // must each stay within the limit.
                if (ankerI != null && ankerI.ForceMax > 0)
                {
                    if (mainResult.BracketResults[i].AnkerForceYMax > ankerI.ForceMax) return false;
                    if (cData.NeedIce && mainResult.BracketIceResults[i].AnkerForceYMax > ankerI.ForceMax) 
                        return false;
                    if (mainResult.BracketResults[i].AnkerForceZ > ankerI.ForceMax)
                        return false;
                    if (cData.NeedIce && mainResult.BracketIceResults[i].AnkerForceZ > ankerI.ForceMax)
                        return false;
                }
            }
            for (int i = 0; i < bracketCount; i++)
            {
                Anker ankerWindI = ankersWind[i];
                if (ankerWindI != null && ankerWindI.ForceMax > 0)
                {
                    // Wind anchors are checked on the Y wind force only.
                    if (mainResult.BracketResults[i].AnkerWindForceY > ankerWindI.ForceMax) return false;
                    if (cData.NeedIce && mainResult.BracketIceResults[i].AnkerWindForceY > ankerWindI.ForceMax) return false;
                }
            }
            return true;
        }
        private bool CheckRivetBrackets()
        {
            var rivetFrame = mainResult.RivetFrame;
            // With no rivet frame, or no rivets on the first bracket entry, there is nothing to
            // check; that first entry decides for all brackets.
            if (rivetFrame == null) return true;
            if (mainResult.BracketsDB[0].RivetCount <= 0) return true;
            for (int i = 0; i < mainResult.BracketRivetResults.Length; i++)
            {
                // Each position is checked against the horizontal profile where one exists, and
                // otherwise against the vertical profile at the same index.
                var profile = mainResult.BeamResult.IsHProfile[i] ? mainResult.HProfilesDB[i] : mainResult.VProfilesDB[i];
                if (!mainResult.BracketRivetResults[i].IsCorrect(rivetFrame, profile))
                    return false;
                // Ice rivet results are optional, both as a whole array and per position.
                if (mainResult.BracketRivetIceResults != null && 
                    mainResult.BracketRivetIceResults[i] != null && 
                    !mainResult.BracketRivetIceResults[i].IsCorrect(rivetFrame, profile))
                    return false;
            }
            return true;
        }
        private bool CheckRivetHProfiles()
        {
            // In vertical mode the frame rivet and the vertical profile at the same index are
            // checked; otherwise the facing rivet and the horizontal profile.
            bool isVProfile = (cData.SubSystemDB.HasHProfile != HProfilesMode.OnlyHProfiles);
            var rivetFacing = isVProfile ? mainResult.RivetFrame : mainResult.RivetFacing;
            if (rivetFacing == null) return true;
            for (int i = 0; i < mainResult.BracketCount; i++)
                if (beamResult.IsHProfile[i])
                {
                    var profile = isVProfile ? vProfilesDB[i] : mainResult.HProfilesDB[i];
                    if (!mainResult.HProfileRivetResults[i].IsCorrect(rivetFacing, profile))
                        return false;
                    if (mainResult.HProfileRivetIceResults != null && 
                        mainResult.HProfileRivetIceResults[i] != null && 
                        !mainResult.HProfileRivetIceResults[i].IsCorrect(rivetFacing, profile))
                        return false;
                }
            return true;
        }
    }
}
