/*
 * Contract for any object exposing a readable and writable string Value.
 */
namespace Common.Data.Enums
{
    public interface IIsNo
    {
        string Value { get; set; }
    }
}
