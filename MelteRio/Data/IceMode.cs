/*
 * Ice load can be off, set by the normative, or set by the user.
 */
namespace MelteRio.Data {
    public enum IceMode {
        Off,
        ByNormative,
        ByUser,
    }
}
