/*
 * Describes the Canadian building code as a normative reference for Canada that serves as a
 * responsibility, load and seismic code at once.
 */
namespace MelteRio.Data
{
    /// <summary> 
    /// National Building Code of Canada 2015 Volume 1
    /// </summary> 
    public class NationalBuildingCodeOfCanada2015 : Normative, IResponsibilityNormative, ILoadNormative,ISeismicNormative
    {
        public override Enums.Country Countries => Enums.Country.Canada;

        public override string Name => "National Building Code of Canada 2015 Volume 1";

        public override string Description => "National Building Code of Canada 2015 Volume 1";

        /// <summary>
        /// The wind-with-ice share and the ice coefficient are both zero, while the Russian and
        /// Kazakh load codes here set positive values.
        /// </summary>
        public double WindPercentWithIce => 0;

        public double IceCoef => 0;
    }
}
