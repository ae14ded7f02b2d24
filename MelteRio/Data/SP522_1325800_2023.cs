namespace MelteRio.Data
{
    /// <summary> 
    /// СП 522.1325800.2023 «Системы фасадные навесные вентилируемые.Правила проектирования, 
    /// производства работ и эксплуатации»
    /// </summary>
    public sealed class SP522_1325800_2023 : Normative
    {
        /// <summary>
        /// Combined flags make this design rule available for Russia and Kazakhstan alike.
        /// </summary>
        public override Enums.Country Countries => Enums.Country.Russia | Enums.Country.Kazakhstan;

        public override string Name => "СП 522.1325800.2023";

        /// <summary>
        /// Full title; unlike the summary above, it has a space after the first full stop.
        /// </summary>
        public override string Description => "СП 522.1325800.2023 «Системы фасадные навесные вентилируемые. Правила проектирования, производства работ и эксплуатации»";
    }
}
