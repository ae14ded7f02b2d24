/*
 * Contract for objects that expose one readable and writable string Value.
 */
namespace Common.Data.Enums
{
    public interface IIsNo
    {
        string Value {get;set; }
    }
}
