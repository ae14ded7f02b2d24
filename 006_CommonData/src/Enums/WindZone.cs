/*
 * Wind zone choice, Normal or Angle, with localized display names.
 */
using System.ComponentModel.DataAnnotations;

namespace Common.Data.Enums
{
    public enum WindZone
    {
        [Display(Name = "Рядовая")] Normal,
        [Display(Name = "Угловая")] Angle
    }
}
