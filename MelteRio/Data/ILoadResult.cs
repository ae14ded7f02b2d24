/*
 * Extends ICombinationPart with weight, wind and ice combination coefficients and index-based
 * horizontal and vertical load results.
 */
namespace MelteRio.Data {
    public interface ILoadResult : ICombinationPart {
        double WeightCoefCombination { get; set; }
        double WindCoefCombination { get; set; }
        double IceCoefCombination { get; set; }

        HorLoadResult GetHorResult(int i);
        VertLoadResult GetVertResult(int i);
    }
}
