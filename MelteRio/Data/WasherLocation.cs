/*
 * Where washers go: everywhere (0), or only on the load-bearing bracket (1).
 */
using System.ComponentModel.DataAnnotations;

namespace MelteRio.Data {
    public enum WasherLocation {
        [Display(Name = "Везде")]
        All,
        [Display(Name = "Только на несущем")]
        OnlyWeight,
    }
}
