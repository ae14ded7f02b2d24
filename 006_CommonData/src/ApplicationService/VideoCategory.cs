/*
 * Video category choices, with fixed values 0 and 1 and localized display names.
 */
using System.ComponentModel.DataAnnotations;

namespace Common.Data.ApplicationService
{
    public enum VideoCategory
    {
        [Display(Name = "Программа")]
        Program = 0, 
        [Display(Name = "Теория")]
        Theory = 1
    }
}
