/*
 * Obsolete flag set of extender heel shapes (any, L-shaped, standard, double and H-shaped) plus
 * two combined values.
 */
using System;
using System.ComponentModel.DataAnnotations;
using MelteRio.Data.Enums;

namespace MelteRio.Data {
    [Flags, Obsolete]
    public enum ExtenderHeelType {
        [Display(Name = "Любой")]
        Any = 0x0,
        [Display(Name = "L-образный")]
        LForm = 0x1,
        [Display(Name = "Стандартный")]
        Flat = 0x2,
        [Display(Name = "Двойной")]
        Flat2 = 0x4,
        [Display(Name = "H-образный")]
        HForm = 0x8,

        /// <summary>
        /// The NoFlag values are named combinations, such as 3 = LForm | Flat and 5 = LForm |
        /// Flat2, as distinct from the single-bit flags.
        /// </summary>
        [NoFlag]
        [Display(Name = "L-образный или стандартный")]
        LForm_Flat = 0x1 | 0x2,
        [NoFlag]
        [Display(Name = "L-образный или двойной")]
        LForm_Flat2 = 0x1 | 0x4,
    }
}
