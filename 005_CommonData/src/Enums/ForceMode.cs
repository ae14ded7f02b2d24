using System.ComponentModel.DataAnnotations;

namespace Common.Data.Enums
{
    /// <summary>Режим испытаний по пробивной силе</summary>
    public enum ForceMode
    {
        /// <summary>
        /// Default value that means no mode has been chosen.
        /// </summary>
        [Display(Name = "Не задано")]
        None = 0,

        /// <summary>
        /// Срез
        /// </summary>
        [Display(Name = "Срез")]
        Shear = 1,

        /// <summary>
        /// Разрыв
        /// </summary>
        [Display(Name = "Разрыв")]
        Tensile = 2,

    }
}
