/*
 * Direction of the weight load: down (0) or up (1).
 */
using System.ComponentModel.DataAnnotations;

namespace MelteRio.Data {
    public enum WeightDirection {
        [Display(Name = "Вниз")]
        Bottom,
        [Display(Name = "Вверх")]
        Top,
    }
}
