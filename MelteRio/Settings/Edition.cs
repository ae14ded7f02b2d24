/*
 * Edition values; Demo uses bit 20, and Multi is -1, which sets every bit.
 */
using System.ComponentModel.DataAnnotations;

namespace MelteRio.Settings {
    public enum Edition {
        Multi = -1,
        None = 0x0,
        Demo = 1 << 20,
        Standard = 1 << 1,
        Professional = 1 << 2,
        Business = 1 << 3,
    }
}
