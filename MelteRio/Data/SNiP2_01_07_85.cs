/*
 * Describes the SNiP load code as a load normative that applies only to Kazakhstan, with its
 * wind-with-ice share and ice coefficient.
 */
namespace MelteRio.Data
{
    /// <summary>
    /// СНиП 2.01.07-85* «Нагрузки и воздействия»
    /// </summary>
    public sealed class SNiP2_01_07_85 : Normative, ILoadNormative
    {
        public override Enums.Country Countries => Enums.Country.Kazakhstan;

        public override string Name => "СНиП 2.01.07-85";

        public override string Description => "СНиП 2.01.07-85* «Нагрузки и воздействия»";

        /// <summary>
        /// These are the same values, 0.25 and 1.3, as SP 20.13330.2011 gives.
        /// </summary>
        public double WindPercentWithIce => 0.25;

        public double IceCoef => 1.3;
    }
}
