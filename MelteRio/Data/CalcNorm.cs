/*
 * Two values, Calc (0) and Norm (1).
 */
namespace MelteRio.Data {
    public enum CalcNorm {
        Calc, Norm
    }
}
