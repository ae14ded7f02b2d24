/*
 * Profile layout modes, from vertical only, through mixed horizontal-vertical, to horizontal only,
 * with Russian short names and descriptions.
 */
using System.ComponentModel.DataAnnotations;

namespace MelteRio.Data {
    public enum HProfilesMode {
		[Display(Name = "Верт", Description = "Вертикальная")]
		None = 0,
        [Display(Name = "Гор(перекрытия)-верт", Description = "На перекрытиях горизонтальная, на заполнении вертикальная")]
        HP1 = 0b001,
        [Display(Name = "Гор(заполнение)-верт", Description = "На заполнении горизонтальная, на перекрытиях вертикальная")]
		HP2 = 0b010,
        [Display(Name = "Гор-верт", Description = "Горизонтально - вертикальная")]
		All = 0b011,
		[Display(Name = "Гор", Description = "Горизонтальная")]
        OnlyHProfiles = 0b111,
        [Display(Name = "Гор(перекрытия)", Description = "На перекрытиях горизонтальная, на заполнении кронштейны крепятся напрямую к облицовке")]
        OnlyHProfiles1 = 0b1011,
    }
}
