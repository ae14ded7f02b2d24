/*
 * Force mode with display names; None, at 0, is the unset default.
 */
using System.ComponentModel.DataAnnotations;

namespace Common.Data.Enums
{
    public enum ForceMode
    {
        [Display(Name = "Не задано")] None,
        [Display(Name = "Срез")] Shear,
        [Display(Name = "Разрыв")] Tensile
    }
}
