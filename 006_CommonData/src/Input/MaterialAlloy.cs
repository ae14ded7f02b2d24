/*
 * Single-material flags with the same names and values as MaterialItem's first four members, which
 * are 0, 1, 2 and 4. It has no composite members, so a numeric cast between the two enums maps
 * each of these names to its counterpart.
 */
using System;

namespace Common.Data.Input
{
    [Flags]
    public enum MaterialAlloy
    {
        [System.ComponentModel.DataAnnotations.Display(Name = "Нет")]
        None = 0,
        [System.ComponentModel.DataAnnotations.Display(Name = "Алюминий")]
        Aluminum = 1,
        [System.ComponentModel.DataAnnotations.Display(Name = "Оцинковка", Description = "Сталь с оцинкованным покрытием")]
        Galvanized = 2,
        [System.ComponentModel.DataAnnotations.Display(Name = "Нержавейка", Description = "Коррозионностойкая сталь")]
        Stainless = 4,
    }
}
