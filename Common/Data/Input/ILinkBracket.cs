/*
 * Ties an object to a system through a settable SystemId and exposes a read-only BracketId.
 */
namespace Common.Data.Input {
	public interface ILinkBracket {
		string SystemId { get; set; }
		string BracketId { get; }
	}
}
