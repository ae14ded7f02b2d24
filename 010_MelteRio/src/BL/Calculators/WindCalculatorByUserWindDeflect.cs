namespace MelteRio.BL.Calculators
{
    using Data;

    [Calculator]
    sealed class WindCalculatorByUserWindDeflect : WindCalculator
    {
        /// <summary>
        /// The zone is ignored because both pressures come from the user: the deflection load is
        /// taken from the user's characteristic value instead of being derived from the
        /// calculation value.
        /// </summary>
        public override void Calculate(MainResult mainResult, WindZone zone = WindZone.Normal)
        {
            FillFields(mainResult);
            CalculateWindLinearByUser();
            CalculateWindLinearDeflectByUser();
        }

        public override void Calculate(TopProfileResult topResult, WindZone zone)
        {
            FillFields(topResult);
            CalculateWindLinearTopCalcByUser();
            CalculateWindLinearDeflectTopByUser();
        }
    }
}
