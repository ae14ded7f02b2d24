using System;
using System.ComponentModel.DataAnnotations;

namespace Common.Data.Input
{
    /// <summary>Металл, из которго должен быть изготовлен изделие (или его часть)</summary>
    [Flags]
    public enum MaterialAlloy
    {
        /// <summary>
        /// Нет
        /// </summary>
        [Display(Name = "Нет")]
        None = 0,

        /// <summary>
        /// Алюминий
        /// </summary>
        [Display(Name = "Алюминий")]
        Aluminum = 1,

        /// <summary>
        /// Оцинковка
        /// </summary>
        [Display(Name = "Оцинковка", Description = "Сталь с оцинкованным покрытием")]
        Galvanized = 2,

        /// <summary>
        /// Нержавейка
        /// </summary>
        [Display(Name = "Нержавейка", Description = "Коррозионностойкая сталь")]
        Stainless = 4,
    }
}
