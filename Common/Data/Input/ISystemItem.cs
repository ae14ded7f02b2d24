/*
 * Contract for objects that hold a settable SystemId string.
 */
namespace Common.Data.Input {
    public interface ISystemItem {
        string SystemId { get; set; }
    }
}
