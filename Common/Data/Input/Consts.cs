/*
 * Shared string constants: two identifiers and the text placed between array items.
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
