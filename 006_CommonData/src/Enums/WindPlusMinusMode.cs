/*
 * Three wind plus/minus modes, stored as 0, 1 and 2 in declaration order.
 */
namespace Common.Data.Enums
{
    public enum WindPlusMinusMode
    {
        PlusEqualMinus,
        PlusAndMinus,
        OnlyMinus
    }
}
