/*
 * Contract for objects that expose a read-only string Id.
 */
namespace Common.Data.Input {
	public interface IHasId {
		string Id { get; }
	}
}
