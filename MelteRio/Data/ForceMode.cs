/*
 * Force checks by display name: not counted (0), shear (1) or tensile (2).
 */
using System.ComponentModel.DataAnnotations;

namespace MelteRio.Data {
    public enum ForceMode {
        [Display(Name = "Не считается")]
        None = 0,
        [Display(Name = "Срез")]
        Shear = 0x01,
        [Display(Name = "Разрыв")]
        Tensile = 0x02,
    }
}
