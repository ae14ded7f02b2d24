/*
 * Contract for objects that carry a settable string Name.
 */
namespace Common.Data.Input {
	public interface IHasName {
		string Name { get; set; }
	}
}
