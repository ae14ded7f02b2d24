/*
 * Describes the designer's handbook as a normative reference for Russia and Kazakhstan; besides
 * the name and description it overrides GenitiveName with the genitive form.
 */
namespace MelteRio.Data
{
    /// <summary> 
    /// Справочник проектировщика(Расчётно-теоретический).т1.ред.Уманского, 1973.
    /// </summary>
    public sealed class ManualDesigner : Normative
    {
        /// <summary>
        /// The enum flags are combined with bitwise OR, so the handbook is listed for both
        /// countries.
        /// </summary>
        public override Enums.Country Countries => Enums.Country.Russia | Enums.Country.Kazakhstan;

        public override string Name => "Справочник проектировщика";

        public override string GenitiveName => "Справочника проектировщика";

        public override string Description => "Справочник проектировщика(Расчётно-теоретический).т1.ред.Уманского, 1973";
    }
}
