/*
 * Bracket shapes by display name: symmetric (0), truss (2), and horizontal and vertical Г-shaped
 * (3 and 4).
 */
using System.ComponentModel.DataAnnotations;

namespace MelteRio.Data {
    public enum VTypeBracket {
        [Display(Name = "Симметричный")]
        Symmetric,
        [Display(Name = "Ферма")]
        Frame = 2,
        [Display(Name = "Г-образный гор.")]
        G_hor_Form = 3,
        [Display(Name = "Г-образный верт.")]
        G_vert_Form = 4,
    }
}
