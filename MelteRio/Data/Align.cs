/*
 * Horizontal alignment: Left is 0 and Right is 1.
 */
namespace MelteRio.Data {
    public enum Align {
        Left = 0x00,
        Right= 0x01,
    }
}
