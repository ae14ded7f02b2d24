using System.ComponentModel.DataAnnotations;

namespace Common.Data.ApplicationService
{
    #region Видео

    /// <summary>
    /// Категория обучающего видео
    /// </summary>
    public enum VideoCategory
    {
        /// <summary>
        /// Программа
        /// </summary>
        [Display(Name = "Программа")]
        Program = 0,

        /// <summary>
        /// Теория
        /// </summary>
        [Display(Name = "Теория")]
        Theory = 1,
    }

    #endregion // Видео
}
