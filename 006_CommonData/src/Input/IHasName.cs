/*
 * Contract for objects with a readable and writable Name.
 */
namespace Common.Data.Input
{
    public interface IHasName
    {
        string Name { get; set; }
    }
}
