/*
 * Contract for objects carrying a readable and writable NoStandard flag.
 */
namespace Common.Data.Input
{
    public interface ICanNoStandard
    {
        bool NoStandard { get; set; }
    }
}
