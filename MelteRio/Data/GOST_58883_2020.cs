namespace MelteRio.Data
{
    /// <summary> 
    /// ГОСТ Р 58883-2020 «Системы навесные фасадные вентилируемые. Общие правила расчета подконструкций»
    /// </summary>
    public sealed class GOST_58883_2020 : Normative
    {
        /// <summary>
        /// Both country flags are set, so the standard is listed for both countries.
        /// </summary>
        public override Enums.Country Countries => Enums.Country.Russia | Enums.Country.Kazakhstan;

        /// <summary>
        /// Short form keeps the letter Р that marks the national standard.
        /// </summary>
        public override string Name => "ГОСТ Р 58883-2020";

        public override string Description => "ГОСТ Р 58883-2020 «Системы навесные фасадные вентилируемые. Общие правила расчета подконструкций»";
    }
}
