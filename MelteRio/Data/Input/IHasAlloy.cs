/*
 * Holds an AlloyDB and sets it with an option for R by maximum thickness.
 */
namespace MelteRio.Data.Input {
	public interface IHasAlloy {
		AlloyDB AlloyDB { get; set; }
		void SetAlloy(AlloyDB alloy, bool isSetRByThicknessMax);
	}
}
