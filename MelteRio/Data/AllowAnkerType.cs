/*
 * Two fastener groups, anchor/bolt (0) and rivet/self-tapping screw (1), with Russian display
 * names.
 */
using System.ComponentModel.DataAnnotations;

namespace MelteRio.Data {
    public enum AllowAnkerType {
        [Display(Name = "Анкер/Болт")]
        Anker = 0,
        [Display(Name = "Заклёпка/Саморез")]
        Rivet = 1,
    }
}
