/*
 * Adds a settable System string to the SystemId inherited from ISystemItem.
 */
namespace Common.Data.Input {
	public interface ISystemItemExcel : ISystemItem {
		string System { get; set; }
	}
}
