/*
 * Three positions, All, Main and Second, numbered 0 to 2.
 */
namespace MelteRio.Data {
    public enum Position {
        All,    Main,       Second
    }
}
