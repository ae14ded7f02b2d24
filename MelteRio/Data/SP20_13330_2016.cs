/*
 * Describes the 2016 edition of the loads code as a load normative for Russia only, with its own
 * wind-with-ice share and ice coefficient.
 */
namespace MelteRio.Data
{
    /// <summary> 
    /// СП 20.13330.2016 «Актуализированная редакция СНиП 2.01.07-85 Нагрузки и воздействия»
    /// </summary>
    public sealed class SP20_13330_2016 : Normative, ILoadNormative
    {
        public override Enums.Country Countries => Enums.Country.Russia;

        public override string Name => "СП 20.13330.2016";

        public override string Description => "СП 20.13330.2016 «Актуализированная редакция СНиП 2.01.07-85 Нагрузки и воздействия»";

        /// <summary>
        /// A 0.6 share and a 1.8 coefficient, both higher than the 0.25 and 1.3 of the 2011
        /// edition.
        /// </summary>
        public double WindPercentWithIce => 0.6;

        public double IceCoef => 1.8;
    }
}
