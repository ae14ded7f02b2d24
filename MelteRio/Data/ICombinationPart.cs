/*
 * Exposes settable Wind, Ice and Seismic values as IsWind, IsIce and IsSeismic.
 */
namespace MelteRio.Data {
    public interface ICombinationPart {
        Wind IsWind { get; set; }
        Ice IsIce { get; set; }
        Seismic IsSeismic { get; set; }
    }
}
