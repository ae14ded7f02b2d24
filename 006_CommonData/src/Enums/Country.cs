/*
 * Country flags at 1 and 2, so the value 3 holds both countries.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Common.Data.Enums
{
    [Flags]
    public enum Country
    {
        [Display(Name = "Россия")] Russia = 1,
        [Display(Name = "Казахстан")] Kazakhstan = 2
    }
}
