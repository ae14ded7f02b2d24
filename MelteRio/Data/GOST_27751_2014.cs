namespace MelteRio.Data
{
    /// <summary> 
    /// ГОСТ 27751-2014 «Надежность строительных конструкций и оснований. Основные положения»
    /// </summary>
    public sealed class GOST_27751_2014 : Normative, IResponsibilityNormative
    {
        /// <summary>
        /// Also implements IResponsibilityNormative, so it can serve as the reliability normative.
        /// </summary>
        public override Enums.Country Countries => Enums.Country.Russia | Enums.Country.Kazakhstan;

        /// <summary>
        /// Short citation form; the full title is in Description.
        /// </summary>
        public override string Name => "ГОСТ 27751-2014";

        public override string Description => "ГОСТ 27751-2014 «Надежность строительных конструкций и оснований. Основные положения»";
    }
}
