/*
 * Takes the design wind pressure from user input and scales it by the responsibility value. It
 * then derives the deflection loads by the same division as the SNIP path; the zone argument is
 * not used.
 */
namespace MelteRio.BL.Calculators
{
    using Data;

    [Calculator]
    sealed class WindCalculatorByUserWindCalc : WindCalculator
    {
        public override void Calculate(MainResult mainResult, WindZone zone = WindZone.Normal)
        {
            FillFields(mainResult);
            CalculateWindLinearByUser();
            CalculateWindLinearDeflectBySNIP();
        }

        public override void Calculate(TopProfileResult topResult, WindZone zone)
        {
            FillFields(topResult);
            CalculateWindLinearTopCalcByUser();
            CalculateWindLinearDeflectTopBySNIP();
        }
    }
}
