/*
 * Contract for objects with a readable and writable Text.
 */
namespace Common.Data.Input
{
    public interface IHasText
    {
        string Text { get; set; }
    }
}
