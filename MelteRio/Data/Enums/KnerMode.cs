/*
 * Three modes, None, Universal and Individual, numbered 0 to 2.
 */
namespace MelteRio.Data.Enums {
    public enum KnerMode {
        None, Universal, Individual,
    }
}
