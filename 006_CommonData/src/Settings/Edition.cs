/*
 * Edition flags. Multi is -1, with all bits set, so it bitwise contains every other edition.
 */
namespace Common.Data.Settings
{
    public enum Edition
    {
        None = 0,
        Multi = -1,
        Demo = 1 << 20,
        Standard = 1 << 1,
        Professional = 1 << 2,
        Business = 1 << 3,
    }
}
