/*
 * Adds a settable BaseName next to the BaseId from IOverridable.
 */
namespace MelteRio.Data.Input {
	public interface IOverridableExcel: IOverridable {
		string BaseName { get; set; }
	}
}
