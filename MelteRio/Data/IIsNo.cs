/*
 * Contract that exposes a single settable string, Value.
 */
namespace MelteRio.Data {
    public interface IIsNo {
        string Value { get; set; }
    }
}
