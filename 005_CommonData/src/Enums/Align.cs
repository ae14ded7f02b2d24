/*
 * Two horizontal alignment choices, left and right, with fixed numeric values.
 */
namespace Common.Data.Enums
{
    public enum Align
    {
        Left = 0,
        Right = 1
    }
}
