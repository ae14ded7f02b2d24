/*
 * Two modes, Top and UnderWindow, numbered 0 and 1.
 */
namespace MelteRio.Data {
    public enum TopMode {
        Top, UnderWindow,
    }
}
