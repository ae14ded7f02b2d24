using System;
using System.ComponentModel.DataAnnotations;

namespace Common.Data.Enums
{
    /// <summary>
    /// Страны.
    /// </summary>
    [Flags]
    public enum Country
    {
        /// <summary>
        /// Россия
        /// </summary>
        [Display(Name = "Россия")]
        Russia = 1,

        /// <summary>
        /// Казахстан
        /// </summary>
        [Display(Name = "Казахстан")]
        Kazakhstan = 2,
    }
}
