/*
 * Contract for objects whose MaterialItem can be read and replaced.
 */
namespace Common.Data.Input {
	public interface IHasMaterial {
		MaterialItem Material { get; set; }
	}
}
