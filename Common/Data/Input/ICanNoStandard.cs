/*
 * Contract for objects that carry a settable NoStandard flag.
 */
namespace Common.Data.Input {
	public interface ICanNoStandard {
		bool NoStandard { get; set; }
	}
}
