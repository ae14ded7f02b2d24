/*
 * Bracket shapes by display name: symmetric, L-, T- and TT-shaped, numbered 0 to 3.
 */
using System.ComponentModel.DataAnnotations;

namespace MelteRio.Data {
    public enum HTypeBracket {
        [Display(Name = "Симметричный")]
        Symmetric,
        [Display(Name = "L-образный")]
        L_Form,
        [Display(Name = "T-образный")]
        T_Form,
        [Display(Name = "TT-образный")]
        TT_Form,
    }
}
