/*
 * Edition modes on bits 10 to 12, apart from the bits Edition uses.
 */
namespace MelteRio.Settings {
    public enum EditionMode {
        None = 0x0,
        Hour = 1 << 10,
        Month = 1 << 11,
        Net = 1 << 12,
    }
}
