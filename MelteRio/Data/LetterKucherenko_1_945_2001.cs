namespace MelteRio.Data
{
    /// <summary> 
    /// Письмо исх.№ 1-945 от 14.11.2001г. от ГУП ЦНИИСК им. В.А. Кучеренко
    /// </summary>   
    public sealed class LetterKucherenko_1_945_2001 : Normative
    {
        /// <summary>
        /// Kazakhstan only.
        /// </summary>
        public override Enums.Country Countries => Enums.Country.Kazakhstan;

        /// <summary>
        /// Name and Description are the same full text, so citations always show the whole letter
        /// title.
        /// </summary>
        public override string Name => "Письмо исх.№ 1-945 от 14.11.2001г. от ГУП ЦНИИСК им. В.А. Кучеренко";

        public override string Description => "Письмо исх.№ 1-945 от 14.11.2001г. от ГУП ЦНИИСК им. В.А. Кучеренко";
    }
}
