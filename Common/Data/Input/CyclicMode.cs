/*
 * Two cyclic modes: All (0) and NoCyclic (1).
 */
namespace Common.Data.Input {
	public enum CyclicMode {
		All = 0,
		NoCyclic = 1,
	}
}
