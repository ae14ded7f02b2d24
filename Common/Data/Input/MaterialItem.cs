using System;
using System.ComponentModel.DataAnnotations;

namespace Common.Data.Input
{
    /// <summary>Металл (свойство детали)</summary>
    [Flags]
    public enum MaterialItem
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

        /// <summary>
        /// Или оцинковка, или нержавейка
        /// </summary>
        [Display(Name = "Оц или нерж", Description = "Сталь с оцинкованным покрытием или коррозионностойкая сталь")]
        GalvanizedOrStainless = Galvanized | Stainless,

        /// <summary>
        /// Любой
        /// </summary>
        [Display(Name = "Любой")]
        All = 7,
    }
}
