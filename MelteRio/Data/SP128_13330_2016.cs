/*
 * Describes the aluminium-structures code for Russia and Kazakhstan; it carries only a name, a
 * description and countries, and implements no load or seismic interface.
 */
namespace MelteRio.Data
{
    /// <summary> 
    /// СП 128.13330.2016 «Актуализированная редакция СНиП 2.03.06-85 Алюминиевые конструкции»
    /// </summary>    
    public sealed class SP128_13330_2016 : Normative
    {
        public override Enums.Country Countries => Enums.Country.Russia | Enums.Country.Kazakhstan;

        public override string Name => "СП 128.13330.2016";

        public override string Description => "СП 128.13330.2016 «Актуализированная редакция СНиП 2.03.06-85 Алюминиевые конструкции»";
    }
}
