/*
 * Flag set of report places in the bracket and anchor calculations, each with a Russian display
 * name and a display Order from 0 to 40 in steps of 10.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace MelteRio.Data.Conditions {
    /// <summary>
    /// Тип места для отчёта
    /// </summary>
    [Flags]
    public enum ReportSpace: int {
        /// <summary>
        /// Any is -1, which sets every bit, so a mask test against Any matches every flag.
        /// </summary>
        Any = -1,

        [Display(Name = "Начало расчёта кронштейна", Order = 0)]
        BracketStart = 1 << 0,

        [Display(Name = "Начало расчёта напряжения в пяте кронштейна по краю шляпки анкера", Order = 10)]
        BracketHeelByAnker = 1 << 1,

        [Display(Name = "Начало расчёта напряжения в пяте кронштейна по краю шайбы анкера", Order = 20)]
        BracketHeelByWasher = 1 << 2,

        [Display(Name = "Начало расчёта напряжения на стыке пяты и консоли кронштейна (L- образные кронштейны в сочетании с уголками)", Order = 30)]
        BracketHeelByShelf = 1 << 3,

        /// <summary>
        /// AnkerStart jumps to bit 10, so bits 4 to 9 are still free.
        /// </summary>
        [Display(Name = "Начало расчёта анкера", Order = 40)]
        AnkerStart = 1 << 10
    }
}
