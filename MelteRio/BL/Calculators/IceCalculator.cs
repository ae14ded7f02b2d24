/*
 * Computes an ice load and adds it to already computed load results. Each Calculate overload first
 * writes the district value, height coefficient and ice value into the shared CommonData, so later
 * readers of that data see them too. It then derives ice results from the plain ones. The ice
 * value is added to square weights, and the ice value times the step is added to linear weights.
 * Wind values are scaled by WindPercentWithIce, while aerodynamic coefficients and zone text are
 * copied unchanged. The main-result overload creates a new LoadIceResult. The top-profile overload
 * fills the existing IceResult, and only for the parts whose IsTopWeight or IsTopWind flag is set.
 */
using System;

using MelteRio.Data;

namespace MelteRio.BL.Calculators {
    [Calculator]
    internal sealed class IceCalculator {
        /// <summary>
        /// Set at the start of each Calculate. GetCoef and CalculateIceValue read it, so they must
        /// not be called before it is assigned.
        /// </summary>
        private CommonData cData;

        /// <summary>
        /// Расчёт обледенения.
        /// </summary>
        public void Calculate(MainResult mainResult) {
            cData = mainResult.CommonData;
            LoadResult origRes = mainResult.LoadResult;
            // A fresh LoadResult is created and stored on mainResult before it is filled; origRes
            // is only read.
            LoadResult iceRes = mainResult.LoadIceResult = new LoadResult(mainResult.BeamDB, true, false, mainResult.CommonData);

            // Высчитывание величины учёта обледенения
            cData.IceData.DistrictValue = iceDistrictValues[(int)cData.IceData.District];
            // DistrictValue and HighCoef must be set before IceValue, because CalculateIceValue
            // multiplies both of them.
            cData.IceData.HighCoef = GetCoef();
            cData.IceValue = CalculateIceValue();

            // Учёт обледенения
            for (int i = 0; i < mainResult.VProfilesDB.Length; ++i) {
                // Example: a square weight of 0.25 plus an ice value of 0.1 gives 0.35. The linear
                // weight gains 0.1 × StepVProfile, e.g. 0.06 for a step of 0.6.
                iceRes.WeightSquareForVProfiles[i] = Math.Round(origRes.WeightSquareForVProfiles[i] + cData.IceValue, 3);
                iceRes.WeightLinearForVProfiles[i] = Math.Round(origRes.WeightLinearForVProfiles[i] + (cData.IceValue * cData.StepVProfile), 3);
            }
            for (int i = 0; i < mainResult.BracketCount; ++i) {
                iceRes.WeightSquareForBrackets[i] = Math.Round(origRes.WeightSquareForBrackets[i] + cData.IceValue, 3);
                iceRes.WeightLinearForBrackets[i] = Math.Round(origRes.WeightLinearForBrackets[i] + (cData.IceValue * cData.StepVProfile), 3);
            }

            // Уже нет обледенения
            iceRes.WindCoefAero = origRes.WindCoefAero;
            iceRes.WindCoefAero_Plus = origRes.WindCoefAero_Plus;
            iceRes.WindZoneText = origRes.WindZoneText;
            // Wind is reduced to the WindPercentWithIce fraction; a factor of 0.5 turns a wind
            // square of 0.8 into 0.4.
            iceRes.WindSquare = Math.Round(origRes.WindSquare * cData.SettingsCalculation.WindPercentWithIce, 3);
            iceRes.WindSquare_Plus = Math.Round(origRes.WindSquare_Plus * cData.SettingsCalculation.WindPercentWithIce, 3);
            iceRes.WindLinear = Math.Round(origRes.WindLinear * cData.SettingsCalculation.WindPercentWithIce, 3);
            iceRes.WindLinear_Plus = Math.Round(origRes.WindLinear_Plus * cData.SettingsCalculation.WindPercentWithIce, 3);
            iceRes.WindLinearDeflect = Math.Round(origRes.WindLinearDeflect * cData.SettingsCalculation.WindPercentWithIce, 3);
            iceRes.WindLinearDeflect_Plus = Math.Round(origRes.WindLinearDeflect_Plus * cData.SettingsCalculation.WindPercentWithIce, 3);
        }
        /// <summary>
        /// Расчёт обледенения.
        /// </summary>
        public void Calculate(TopProfileResult topResult) {
            cData = topResult.CommonData;

            // Высчитывание величины учёта обледенения
            cData.IceData.DistrictValue = iceDistrictValues[(int)cData.IceData.District];
            cData.IceData.HighCoef = GetCoef();
            cData.IceValue = CalculateIceValue();

            TopProfileIceResult iceRes = topResult.IceResult;
            // Учёт обледенения
            if (cData.IsTopWeight) {
                iceRes.WeightLinear = Math.Round(topResult.WeightLinear + (cData.IceValue * cData.StepTopWeight), 3);
                // The deflection weight divides the ice value by IceCoef, taking back the IceCoef
                // factor that CalculateIceValue multiplied in.
                iceRes.WeightLinearDeflect = Math.Round(topResult.WeightLinearDeflect + ((cData.IceValue / cData.SettingsCalculation.IceCoef) * cData.StepTopWeight), 3);
            }

            // When a flag is off, the matching IceResult fields keep whatever values they already
            // held.
            if (cData.IsTopWind) {
                // Уже нет обледенения
                iceRes.WindCoefAero = topResult.WindCoefAero;
                iceRes.WindCoefAeroPlus = topResult.WindCoefAeroPlus;
                iceRes.WindZoneText = topResult.WindZoneText;
                iceRes.WindLinear = Math.Round(topResult.WindLinear * cData.SettingsCalculation.WindPercentWithIce, 3);
                iceRes.WindLinearPlus = Math.Round(topResult.WindLinearPlus * cData.SettingsCalculation.WindPercentWithIce, 3);
                iceRes.WindLinearDeflect = Math.Round(topResult.WindLinearDeflect * cData.SettingsCalculation.WindPercentWithIce, 3);
                iceRes.WindLinearDeflectPlus = Math.Round(topResult.WindLinearDeflectPlus * cData.SettingsCalculation.WindPercentWithIce, 3);
            }
        }

        /// <summary>
        /// Linearly interpolates the height coefficient from the coefs table and clamps it to the
        /// end rows outside 5–100. Example: a height of 15 lies between rows (10, 1) and (20, 1.2),
        /// giving 1 + 0.2 × 5 / 10 = 1.1. The exception is reached only when Height fails every
        /// comparison, as NaN does.
        /// </summary>
        private double GetCoef() { 
            if(cData.Height < coefs[0, 0]) {
                return coefs[0, 1];
            }
            if(cData.Height > coefs[6, 0]) {
                return coefs[6, 1];
            }

            for(int i = 0; i < 6; ++i) {
                if(cData.Height >= coefs[i, 0] && cData.Height <= coefs[i + 1, 0]) {
                    double h1 = coefs[i, 0];
                    double h2 = coefs[i + 1, 0];
                    double c1 = coefs[i, 1];
                    double c2 = coefs[i + 1, 1];
                    return Math.Round(c1 + ((c2 - c1) * (cData.Height - h1) / (h2 - h1)), 2); 
                }
            }
            throw new InvalidOperationException();
        }
        /// <summary>
        /// Returns 0 when ice is not needed, so the ice results then equal the plain results
        /// rounded to three decimals. Otherwise it returns the product of the area coefficient,
        /// district value, height coefficient, fixed factors, IceCoef and the responsibility value,
        /// divided by 1000.
        /// </summary>
        private double CalculateIceValue() {
            if(cData.NeedIce == false) {
                return 0;
            }
            return Math.Round(cData.IceData.AreaCoef * cData.IceData.DistrictValue * cData.IceData.HighCoef * 0.6 * 0.9 * 9.81 * cData.SettingsCalculation.IceCoef * cData.ResponsibilityData.Value / 1000, 3);
        }

        /// <summary>
        /// Indexed by the integer value of IceData.District; five entries, so only the district
        /// values 0–4 map.
        /// </summary>
        private static readonly double[] iceDistrictValues = new double[] {3.0, 5.0, 10.0, 15.0, 20.0};
        /// <summary>
        /// Rows of (height, coefficient) in ascending height. GetCoef relies on exactly seven rows,
        /// indices 0 to 6.
        /// </summary>
        private static readonly double[,] coefs = new double[,] { 
            { 5, 0.8 }, 
            { 10, 1 }, 
            { 20, 1.2 }, 
            { 30, 1.4 }, 
            { 50, 1.6 }, 
            { 70, 1.8 }, 
            { 100, 2.0 }
        };
    }
}
