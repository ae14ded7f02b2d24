namespace MelteRio.Data
{
    /// <summary> 
    /// СП РК 5.06-19-2012 «Проектирование и монтаж навесных фасадов 
    /// с воздушным зазором»
    /// </summary> 
    public sealed class SPRK_506_19_2012 : Normative
    {
        /// <summary>
        /// Kazakhstan only, as a national code of that country.
        /// </summary>
        public override Enums.Country Countries => Enums.Country.Kazakhstan;

        /// <summary>
        /// Short citation form; Description adds the full title.
        /// </summary>
        public override string Name => "СП РК 5.06-19-2012";

        public override string Description => "СП РК 5.06-19-2012 «Проектирование и монтаж навесных фасадов с воздушным зазором»";
    }
}
