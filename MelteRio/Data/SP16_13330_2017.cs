/*
 * Describes the steel-structures code for Russia and Kazakhstan as a plain normative reference,
 * with a name, a description and countries but no load or seismic values.
 */
namespace MelteRio.Data
{
    /// <summary> 
    /// СП 16.13330.2017 «Актуализированная редакция СНиП II-23-81 Стальные конструкции»
    /// </summary>   
    public sealed class SP16_13330_2017 : Normative
    {
        public override Enums.Country Countries => Enums.Country.Russia | Enums.Country.Kazakhstan;

        public override string Name => "СП 16.13330.2017";

        public override string Description => "СП 16.13330.2017 «Актуализированная редакция СНиП II-23-81 Стальные конструкции»";
    }
}
