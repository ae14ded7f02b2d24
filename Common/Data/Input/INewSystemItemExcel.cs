/*
 * Adds a settable NewSystem string to the NewSystemId inherited from INewSystemItem.
 */
namespace Common.Data.Input {
	public interface INewSystemItemExcel: INewSystemItem {
		string NewSystem { get; set; }
	}
}
