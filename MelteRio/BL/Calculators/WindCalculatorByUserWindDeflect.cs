namespace MelteRio.BL.Calculators
{
    using System;

    using Data;

    [Calculator]
    sealed class WindCalculatorByUserWindDeflect : WindCalculator
    {
        /// <summary>
        /// The zone is ignored because the pressure comes from the user: the deflection load is the
        /// user's characteristic value, and the calculation load is derived from it with the 1.4
        /// load factor and the responsibility value, as WindByUserWindDeflectReporter prints it.
        /// </summary>
        public override void Calculate(MainResult mainResult, WindZone zone = WindZone.Normal)
        {
            FillFields(mainResult);
            loadResult.WindSquare = WindSquare(cData, false);
            loadResult.WindSquare_Plus = WindSquare(cData, true);
            CalculateLinearNoCorrelation();
            CalculateWindLinearDeflectByUser();
        }

        public override void Calculate(TopProfileResult topResult, WindZone zone)
        {
            FillFields(topResult);
            topResult.WindLinear = Math.Round(WindSquare(cData, false) * cData.StepTopWind * cData.TopIntermediateWindValue, 3);
            CalculateWindLinearDeflectTopByUser();
        }

        /// <summary>
        /// Calculation pressure from the user's normative one, kN/m²: wр = wн × 1.4 × yn.
        /// </summary>
        public static double WindSquare(CommonData cData, bool isPlus) =>
            Math.Round((isPlus ? cData.WindData.InputWindNorm_Plus : cData.WindData.InputWindNorm) * 1.4 * cData.ResponsibilityData.Value, 3);
    }
}
