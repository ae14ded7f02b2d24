/*
 * Read-only wind percentage with ice, and an ice coefficient.
 */
namespace MelteRio.Data {
    public interface ILoadNormative {
        double WindPercentWithIce { get; }
        double IceCoef { get; }
    }
}
