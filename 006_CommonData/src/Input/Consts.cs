/*
 * Shared string constants: two identifiers, and the separator placed between array items in text.
 */
namespace Common.Data.Input
{
    public static class Consts
    {
        public const string SYSTEM = "SystemDB";
        public const string SUBSYSTEM = "SubSystemsDB";
        public const string SEPARATOR_IN_ARRAY = " | ";
    }
}
