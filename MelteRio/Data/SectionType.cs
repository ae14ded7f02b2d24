/*
 * Section kinds by display name: console (0) and heel (1).
 */
using System.ComponentModel.DataAnnotations;

namespace MelteRio.Data {
    public enum SectionType {
        [Display(Name = "Консоль")]
        Console,
        [Display(Name = "Пята")]
        Heel,
    }
}
