/*
 * Checks a top profile: it computes weight and wind bending moments for console and span, then
 * combined stresses, span deflections and rivet forces. It clears CorrectBySNIP,
 * CorrectByUserParams or CorrectRivetsBySNIP when a limit is exceeded, and for non-ice results
 * also sets a picture name and a price. Calculate fixes the order. FillFields caches inputs and
 * sets the allowed deflections that the deflection checks divide by. Moments are computed before
 * the stresses that read them. For reduced profiles, "Plus" cases pair the other wind load with
 * the back-side section properties.
 */
using MelteRio.Data;
using System;
using System.Linq;

namespace MelteRio.BL.Calculators
{
    [Calculator]
    public sealed class TopProfileCalculator
    {
        // Поля

        TopProfileResult topResult;
        CommonData cData;
        BeamDB beamDB;
        ProfileDB profileDB;

        /// <summary>
        /// Selects the back-side section moduli and inertias and enables the extra "Plus" stress
        /// and deflection cases.
        /// </summary>
        bool isReduced;
        /// <summary>
        /// For a reduced single-span profile only the SpanOnSpan moments are computed, using the
        /// plain span coefficient.
        /// </summary>
        bool isOneSpan;
        /// <summary>
        /// Used only to build the picture name.
        /// </summary>
        bool hasConsoles;
        /// <summary>
        /// When true, the X and Y section properties are swapped in stress and deflection.
        /// </summary>
        bool isTurned;

        // Публичные методы

        public void Calculate(TopProfileResult topResult)
        {
            FillFields(topResult);

            CalculateMomentWeight();
            CalculateMomentWind();
            CalculateStress();
            CalculateDeflectWeight();
            CalculateDeflectWind();
            
            // Ice results skip the picture and the price; rivets are checked for both load cases.
            if (!(topResult is TopProfileIceResult))
            {
                Decorate();
                CalculatePrice();
            }

            CalculateRivet();
        }

        // Заполнение полей

        void FillFields(TopProfileResult topResult)
        {
            this.topResult = topResult;
            cData = topResult.CommonData;
            beamDB = topResult.BeamDB;
            profileDB = topResult.ProfileDB;

            isReduced = profileDB.IsReduced;
            isOneSpan = beamDB.SpanCount == 1;
            hasConsoles = beamDB.IsConsole(0);
            isTurned = topResult.Version == null || topResult.Version < new Version("3.25.0.0");

            cData.SettingsCalculation.DeflectCoef = cData.SettingsCalculation.DeflectCoef;
            
            // The console allowance is doubled. Example: Spans[0] 0.5 and DeflectCoef 200 give
            // 0.5*2*100/200 = 0.5. Spans[1] 1.2 gives a span allowance of 0.6.
            topResult.AllowDeflectConsole = Math.Round(beamDB.Spans[0] * 2 * 100 / cData.SettingsCalculation.DeflectCoef, 2);
            topResult.AllowDeflectSpan = Math.Round(beamDB.Spans[1] * 100 / cData.SettingsCalculation.DeflectCoef, 2);
        }

        // Моменты от действия весовой нагрузки

        void CalculateMomentWeight()
        {
            // M = coefficient * linear load * L², rounded to 3 places. The weight moments use the
            // same MomentWindCoefs as the wind moments.
            topResult.MomentWeightConsole =
                        Math.Round(beamDB.MomentWindCoefs[0] * topResult.WeightLinear * Math.Pow(topResult.LenghtConsole, 2), 3);

            if (!isReduced || !isOneSpan)
            {
                topResult.MomentWeightSpan =
                            Math.Round(beamDB.MomentWindCoefs[1] * topResult.WeightLinear * Math.Pow(topResult.LenghtSpan, 2), 3);

                topResult.MomentWeightSpanOnSpan =
                            Math.Round(beamDB.MomentWindOnSpanCoefs[1] * topResult.WeightLinear * Math.Pow(topResult.LenghtSpan, 2), 3);
            }
            else
            {
                // A reduced single span stores its span moment only in SpanOnSpan, so
                // MomentWeightSpan keeps its earlier value.
                topResult.MomentWeightSpanOnSpan =
                            Math.Round(beamDB.MomentWindCoefs[1] * topResult.WeightLinear * Math.Pow(topResult.LenghtSpan, 2), 3);
            }
        }

        // Моменты от действия ветровой нагрузки

        void CalculateMomentWind()
        {
            topResult.MomentWindConsole =
                Math.Round(beamDB.MomentWindCoefs[0] * topResult.WindLinear * Math.Pow(topResult.LenghtConsole, 2), 3);

            topResult.MomentWindConsolePlus =
                Math.Round(beamDB.MomentWindCoefs[0] * topResult.WindLinearPlus * Math.Pow(topResult.LenghtConsole, 2), 3);

            if (!isReduced || !isOneSpan)
            {
                topResult.MomentWindSpan =
                    Math.Round(beamDB.MomentWindCoefs[1] * topResult.WindLinear * Math.Pow(topResult.LenghtSpan, 2), 3);

                topResult.MomentWindSpanPlus =
                    Math.Round(beamDB.MomentWindCoefs[1] * topResult.WindLinearPlus * Math.Pow(topResult.LenghtSpan, 2), 3);
                
                topResult.MomentWindSpanOnSpan =
                    Math.Round(beamDB.MomentWindOnSpanCoefs[1] * topResult.WindLinear * Math.Pow(topResult.LenghtSpan, 2), 3);

                topResult.MomentWindSpanOnSpanPlus =
                    Math.Round(beamDB.MomentWindOnSpanCoefs[1] * topResult.WindLinearPlus * Math.Pow(topResult.LenghtSpan, 2), 3);
            }
            else
            {
                topResult.MomentWindSpanOnSpan =
                            Math.Round(beamDB.MomentWindCoefs[1] * topResult.WindLinear * Math.Pow(topResult.LenghtSpan, 2), 3);

                topResult.MomentWindSpanOnSpanPlus =
                            Math.Round(beamDB.MomentWindCoefs[1] * topResult.WindLinearPlus * Math.Pow(topResult.LenghtSpan, 2), 3);
            }
        }

        // Расчет напряжений

        void CalculateStress()
        {
            // When turned, wind bending uses Wx and weight bending uses Wy; otherwise the two are
            // exchanged.
            double wx = isTurned ? profileDB.Wx : profileDB.Wy;
            double wxBack = isTurned ? profileDB.WxBack : profileDB.WyBack;
            double wy = isTurned ? profileDB.Wy : profileDB.Wx;
            double wyBack = isTurned ? profileDB.WyBack : profileDB.WxBack;

            // Stress sums the weight and wind parts, each M/W*1000. Example: 0.02/2*1000 +
            // 0.05/2.5*1000 = 10 + 20 = 30.
            topResult.StressConsole = Math.Round(topResult.MomentWeightConsole / (!isReduced ? wy : wyBack) * 1000 + 
                                            topResult.MomentWindConsole / wx * 1000, 1);

            if (isReduced)
            {
                topResult.StressConsolePlus = Math.Round(topResult.MomentWeightConsole / wyBack * 1000 +
                                                    topResult.MomentWindConsolePlus / wxBack * 1000, 1);
            }

            if (!isReduced || !isOneSpan)
            {
                topResult.StressSpan = Math.Round(topResult.MomentWeightSpan / (!isReduced ? wy : wyBack) * 1000 +
                                                    topResult.MomentWindSpan / wx * 1000, 1);
            }

            if (isReduced && !isOneSpan)
            {
                topResult.StressSpanPlus = Math.Round(topResult.MomentWeightSpan / wyBack * 1000 +
                                                    topResult.MomentWindSpanPlus / wxBack * 1000, 1);
            }

            if (isReduced)
            {
                // Back and front moduli are mixed here: the base case uses wxBack for wind, the
                // Plus case uses wx.
                topResult.StressSpanOnSpan = Math.Round(topResult.MomentWeightSpanOnSpan / wy * 1000 +
                                                    topResult.MomentWindSpanOnSpan / wxBack * 1000, 1);

                topResult.StressSpanOnSpanPlus = Math.Round(topResult.MomentWeightSpanOnSpan / wy * 1000 +
                                                    topResult.MomentWindSpanOnSpanPlus / wx * 1000, 1);
            }

            // The maximum includes cases not computed this call; those hold whatever the result
            // already had.
            double stressMax = new double[] { topResult.StressConsole, topResult.StressConsolePlus,
                                    topResult.StressSpan, topResult.StressSpanPlus, topResult.StressSpanOnSpan,
                                    topResult.StressSpanOnSpanPlus }.Max();

            // Example: stressMax 210 with R 240 gives 87.5 %, which fails a user limit of 80 while
            // still passing R.
            topResult.StressPersent = Math.Round(stressMax / profileDB.R * 100, 1);

            if (stressMax > profileDB.R)
                topResult.CorrectBySNIP = false;

            if (stressMax / profileDB.R * 100 > topResult.CommonData.UserParamOfSNIP)
                topResult.CorrectByUserParams = false;
        }

        // Расчет прогибов от действия весовой нагрузки

        void CalculateDeflectWeight()
        {
            // Weight deflection uses the opposite axis from wind deflection: Jy when turned, Jx
            // otherwise.
            double jx = isTurned ? profileDB.Jy : profileDB.Jx;

            // f = coefficient * load * (L*100)^4 / (J*E*10), rounded to 2 places and compared with
            // AllowDeflectSpan.
            topResult.DeflectSpanWeight = Math.Round(beamDB.DeflectionSpanCoef * topResult.WeightLinearDeflect *
                                    Math.Pow(topResult.LenghtSpan * 100, 4) / (jx * profileDB.E * 10), 2);

            topResult.DeflectSpanWeightPersent = Math.Round(topResult.DeflectSpanWeight / topResult.AllowDeflectSpan * 100, 1);
            if (topResult.DeflectSpanWeight > topResult.AllowDeflectSpan)
                topResult.CorrectBySNIP = false;
            if (topResult.DeflectSpanWeight / topResult.AllowDeflectSpan * 100 > topResult.CommonData.UserParamOfSNIP)
                topResult.CorrectByUserParams = false;
        }

        // Расчет прогибов от действия ветровой нагрузки

        void CalculateDeflectWind()
        {
            double jx = isTurned ? profileDB.Jx : profileDB.Jy;
            double jxBack = isTurned ? profileDB.JxBack : profileDB.JyBack;

            topResult.DeflectSpanWind = Math.Round(beamDB.DeflectionSpanCoef * topResult.WindLinearDeflect *
                                        Math.Pow(topResult.LenghtSpan * 100, 4) / ((!isReduced ? jx : jxBack) * profileDB.E * 10), 2);

            if (isReduced)
            {
                topResult.DeflectSpanWindPlus = Math.Round(beamDB.DeflectionSpanCoef * topResult.WindLinearDeflectPlus *
                                                Math.Pow(topResult.LenghtSpan * 100, 4) / (jx * profileDB.E * 10), 2);
            }

            // For non-reduced profiles DeflectSpanWindPlus is not set here, so it takes part with
            // whatever value it already holds.
            double deflectWindMax = Math.Max(topResult.DeflectSpanWind, topResult.DeflectSpanWindPlus);

            topResult.DeflectSpanWindPersent = Math.Round(deflectWindMax / topResult.AllowDeflectSpan * 100, 1);
            if (deflectWindMax > topResult.AllowDeflectSpan)
                topResult.CorrectBySNIP = false;
            if (deflectWindMax / topResult.AllowDeflectSpan * 100 > topResult.CommonData.UserParamOfSNIP)
                topResult.CorrectByUserParams = false;
        }

        // Расчет параметров заклепок

        void CalculateRivet()
        {
            // Reset first, so a subsystem without a top rivet leaves the rivets marked correct.
            topResult.CorrectRivetsBySNIP = true;

            var subSystemDB = cData.SubSystemDB;
            if (subSystemDB.RivetTop == null)
                return;

            double reactionMax = 0;
            // Reaction coefficients of non-console supports count twice. Example: coefficients 0.4
            // (console) and 1.1 give max(0.4, 2.2) = 2.2.
            for (int i = 0; i < beamDB.ReactionCoefs.Length; i++)
                reactionMax = Math.Max((beamDB.IsConsole(i) ? 1 : 2) * beamDB.ReactionCoefs[i], reactionMax);

            var rivet = cData.SubSystemDB.RivetTop;

            // Shear per rivet is max reaction * span * weight load / rivet count * safety
            // coefficient, compared with ForceMaxShear.
            topResult.RivetForceWeight =
                Math.Round(reactionMax * beamDB.Spans[1] * topResult.WeightLinear
                            / subSystemDB.RivetTopCount * cData.RivetSafetyCoef, 3);

            if (topResult.RivetForceWeight > rivet.ForceMaxShear)
                topResult.CorrectRivetsBySNIP = false;

            topResult.RivetForceWind =
                Math.Round(reactionMax * beamDB.Spans[1] * topResult.WindLinear / subSystemDB.RivetTopCount
                            * cData.RivetSafetyCoef, 3);

            if (topResult.RivetForceWind > rivet.ForceMaxTensile)
                topResult.CorrectRivetsBySNIP = false;

            // Bearing stress uses the weight reaction per rivet without the safety coefficient,
            // divided by rivet diameter and wall thickness, times 10.
            topResult.RivetStressСrumple =
                Math.Round(reactionMax * beamDB.Spans[1] * topResult.WeightLinear / subSystemDB.RivetTopCount
                            / rivet.Diameter / profileDB.Thickness * 10, 1);

            if (topResult.RivetStressСrumple > profileDB.Rrp)
                topResult.CorrectRivetsBySNIP = false;
        }

        // Установка эскиза

        void Decorate()
        {
            string consoles = hasConsoles ? "Console" : "";
            // Example: 3 spans with consoles gives "Top3Console.png"; more than 5 spans gives
            // "Top_n_.png".
            string span = beamDB.SpanCount <= 5 ? beamDB.SpanCount.ToString() : "_n_";
            topResult.PictureName = "Top" + span + consoles + ".png";
        }

        // Расчет цены

        void CalculatePrice()
        {
            // With both top wind and top weight set, the larger step is used; with neither set,
            // StepTopWeight is used.
            double step;
            if (cData.IsTopWind && cData.IsTopWeight)
                step = Math.Max(cData.StepTopWind, cData.StepTopWeight);
            else
                step = cData.IsTopWind ? cData.StepTopWind : cData.StepTopWeight;

            // The profile price is divided by the step, scaled by the system coefficient and
            // rounded to a whole number; the text appends the system's suffix.
            topResult.Price = Math.Round(profileDB.Price / step * cData.SystemDB.PriceCoef, 0);
            topResult.PriceText = string.Format("{0}{1}",
                                                topResult.Price.ToString(),
                                                cData.SystemDB.PriceSuffix);
        }
    }
}
