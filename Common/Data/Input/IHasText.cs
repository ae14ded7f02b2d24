/*
 * Contract for objects that carry a settable string Text.
 */
namespace Common.Data.Input {
	public interface IHasText {
		string Text { get; set; }
	}
}
