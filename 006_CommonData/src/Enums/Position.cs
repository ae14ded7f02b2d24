/*
 * Three position choices, All, Main and Second, stored as 0 to 2.
 */
namespace Common.Data.Enums
{
    public enum Position
    {
        All, Main, Second
    }
}
