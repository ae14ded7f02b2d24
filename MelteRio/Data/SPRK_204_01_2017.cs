namespace MelteRio.Data
{
    /// <summary> 
    /// СП РК 2.04-01-2017 «Строительная климатология» (с изменениями от 01.04.2019 г.)
    /// </summary> 
    public sealed class SPRK_204_01_2017 : Normative
    {
        /// <summary>
        /// Kazakhstan only; Description keeps the amendment note in its text.
        /// </summary>
        public override Enums.Country Countries => Enums.Country.Kazakhstan;

        /// <summary>
        /// Short form without the amendment note carried by Description.
        /// </summary>
        public override string Name => "СП РК 2.04-01-2017";

        public override string Description => "СП РК 2.04-01-2017 «Строительная климатология» (с изменениями от 01.04.2019 г.)";
    }
}
