/*
 * Two choices, Price (0) and ProjectEasy (1), numbered implicitly from zero.
 */
namespace MelteRio.Data
{
    public enum SortResult
    {
        Price,
        ProjectEasy
    }
}
