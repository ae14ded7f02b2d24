/*
 * Three wind modes: plus equal to minus, plus and minus, or only minus.
 */
namespace MelteRio.Data.Enums {
    public enum WindPlusMinusMode {
        PlusEqualMinus,
        PlusAndMinus,
        OnlyMinus,
    }
}
