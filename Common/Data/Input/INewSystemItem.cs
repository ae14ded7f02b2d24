/*
 * Contract for objects that hold a settable NewSystemId string.
 */
namespace Common.Data.Input {
	public interface INewSystemItem {
		string NewSystemId { get; set; }
	}
}
