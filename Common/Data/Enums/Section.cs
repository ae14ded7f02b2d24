/*
 * Two-sided choice, Front or Back, stored as 0 and 1.
 */
namespace Common.Data.Enums
{
    public enum Section
    {
        Front, Back
    }
}
