/*
 * Combination part that also carries a settable Fem value, IsFem.
 */
namespace MelteRio.Data {
    public interface IResult : ICombinationPart {
        Fem IsFem { get; set; }
    }
}
