/*
 * Contract for objects that hold a settable array of sub-system ids.
 */
namespace Common.Data.Input {
    public interface IHasSubSystem {
        string[] SubSystemsId { get; set; }
    }
}
