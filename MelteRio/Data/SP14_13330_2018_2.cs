namespace MelteRio.Data
{
    /// <summary> 
    /// СП 14.13330.2018 «СНиП II-7-81* Строительство в сейсмических районах» 
    /// с учётом изменения №2
    /// </summary> 
    public sealed class SP14_13330_2018_2 : Normative, ISeismicNormative
    {
        /// <summary>
        /// Same countries and interface as SP14_13330_2018, so both editions can be chosen.
        /// </summary>
        public override Enums.Country Countries => Enums.Country.Russia | Enums.Country.Kazakhstan;

        /// <summary>
        /// The suffix keeps this entry apart from the unamended edition in lists.
        /// </summary>
        public override string Name => "СП 14.13330.2018 с изм.№2";

        public override string Description => "СП 14.13330.2018 «СНиП II-7-81* Строительство в сейсмических районах» с учётом изменения №2";
    }
}
