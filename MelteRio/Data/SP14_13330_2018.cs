/*
 * Describes the seismic code for Russia and Kazakhstan; ISeismicNormative is its only extra
 * interface, and it adds no members beyond the name, description and countries.
 */
namespace MelteRio.Data
{
    /// <summary> 
    /// СП 14.13330.2018 «СНиП II-7-81* Строительство в сейсмических районах»
    /// </summary> 
    public sealed class SP14_13330_2018 : Normative, ISeismicNormative
    {
        public override Enums.Country Countries => Enums.Country.Russia | Enums.Country.Kazakhstan;

        public override string Name => "СП 14.13330.2018";

        public override string Description => "СП 14.13330.2018 «СНиП II-7-81* Строительство в сейсмических районах»";
    }
}
