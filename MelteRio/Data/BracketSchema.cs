/*
 * Bracket schemes: one load-bearing bracket with supporting ones (0), or all brackets load-bearing
 * (1).
 */
using System.ComponentModel.DataAnnotations;

namespace MelteRio.Data {
    public enum BracketSchema {
        [Display(Name = "Один несущий + опорные")]
        OneWeight,
        [Display(Name = "Все несущие")]
        AllWeight,
    }
}
