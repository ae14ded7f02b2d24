/*
 * Describes the 2011 edition of the loads code as a load normative for Russia only, supplying the
 * wind share used with ice and the ice coefficient.
 */
namespace MelteRio.Data
{
    /// <summary> 
    /// СП 20.13330.2011 «Актуализированная редакция СНиП 2.01.07-85 Нагрузки и воздействия»
    /// </summary>
    public sealed class SP20_13330_2011 : Normative, ILoadNormative
    {
        public override Enums.Country Countries => Enums.Country.Russia;

        public override string Name => "СП 20.13330.2011";

        public override string Description => "СП 20.13330.2011 «Актуализированная редакция СНиП 2.01.07-85 Нагрузки и воздействия»";

        /// <summary>
        /// A 0.25 share and a 1.3 coefficient; the 2016 edition raises these to 0.6 and 1.8.
        /// </summary>
        public double WindPercentWithIce => 0.25;

        public double IceCoef => 1.3;
    }
}
