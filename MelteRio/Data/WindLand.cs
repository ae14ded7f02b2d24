/*
 * Three wind land categories, A, B and C, numbered 0 to 2.
 */
namespace MelteRio.Data {
    public enum WindLand {
        A, B, C,
    }
}
