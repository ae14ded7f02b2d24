/*
 * Contract for items that refer to another item through a settable BaseId.
 */
namespace MelteRio.Data.Input {
	public interface IOverridable{
		string BaseId { get; set; }
    }
}
