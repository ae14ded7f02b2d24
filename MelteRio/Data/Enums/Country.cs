/*
 * Country flags with Russian display names; the bit values match Russia, Kazakhstan and Canada in
 * Modules.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace MelteRio.Data.Enums {
    [Flags]
    public enum Country : int {
        [Display(Name = "Россия")]
        Russia = 1 << 0,
        [Display(Name = "Казахстан")]
        Kazakhstan = 1 << 1,
        [Display(Name = "Канада")]
        Canada = 1 << 3,
    }
}
