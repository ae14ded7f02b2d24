/*
 * A change counts as unsaved when it is null or has neither an official nor a save date.
 */
namespace Common.Data.Store
{
    public static class ChangeMethods
    {
        public static bool NoSaved(this IChange change) =>
            (change == null || !change.OfficialDate.HasValue) && (change == null || !change.SaveDate.HasValue);
    }
}
