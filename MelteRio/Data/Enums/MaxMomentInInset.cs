using System.ComponentModel.DataAnnotations;

namespace MelteRio.Data.Enums {
    /// <summary>
    /// Как использовать максимальный изгибающий момент в несущем профиле
    /// </summary>
    public enum MaxMomentInInset {
        /// <summary>
        /// Как есть, в том числе левый и правый
        /// </summary>
        [Display(Name = "Как есть")]
        AsIs,
        /// <summary>
        /// Как есть, если в сторону пола, либо не меньше половины по модулю, если в сторону потолка
        /// </summary>
        [Display(Name = "Не меньше половины")]
        NoLessHalf,
        /// <summary>
        /// Максимальный по модулю из левого и правого
        /// </summary>
        [Display(Name = "Максимальный")]
        Max,
    }
}
