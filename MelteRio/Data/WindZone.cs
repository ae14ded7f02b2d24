/*
 * Wind zones by display name: ordinary (0) and corner (1).
 */
using System.ComponentModel.DataAnnotations;

namespace MelteRio.Data {
    public enum WindZone {
        [Display(Name = "Рядовая")]
        Normal,
        [Display(Name = "Угловая")]
        Angle,
    }
}
