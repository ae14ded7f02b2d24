/*
 * Marks objects that carry a material, and defines material flags whose single bits combine into
 * the composite choices.
 */
using System;

namespace Common.Data.Input
{
    public interface IHasMaterial
    {
        MaterialItem Material { get; set; }
    }

    [Flags]
    public enum MaterialItem
    {
        [System.ComponentModel.DataAnnotations.Display(Name = "Нет")]
        None = 0,
        [System.ComponentModel.DataAnnotations.Display(Name = "Алюминий")]
        Aluminum = 1,
        [System.ComponentModel.DataAnnotations.Display(Name = "Оцинковка", Description = "Сталь с оцинкованным покрытием")]
        Galvanized = 2,
        [System.ComponentModel.DataAnnotations.Display(Name = "Нержавейка", Description = "Коррозионностойкая сталь")]
        Stainless = 4,
        /// <summary>
        /// The value is 2 | 4 = 6, so it holds both the Galvanized and Stainless bits.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "Оц или нерж", Description = "Сталь с оцинкованным покрытием или коррозионностойкая сталь")]
        GalvanizedOrStainless = Galvanized | Stainless,
        /// <summary>
        /// The value is 1 | 2 | 4 = 7, every single material bit, while None stays 0.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "Любой")]
        All = Aluminum | Galvanized | Stainless,
    }
}
