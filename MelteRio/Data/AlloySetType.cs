using System.ComponentModel.DataAnnotations;

namespace MelteRio.Data {
    /// <summary>
    /// Тип уставки
    /// </summary>
    public enum AlloySetType {
        /// <summary>
        /// Профиль несущий
        /// </summary>
        [Display(Name = "Направляющая")]
        Profiles,
        /// <summary>
        /// Профиль вставка
        /// </summary>
        [Display(Name = "Вставка")]
        Insets,
        /// <summary> 
        /// Кронштейн-цилиндр
        /// </summary>
        [Display(Name = "Кронштейн")]
        Brackets,
        /// <summary>
        /// Удлинитель
        /// </summary>
        [Display(Name = "Удлинитель")]
        Extenders,
        /// <summary>
        /// Верхний профиль
        /// </summary>
        [Display(Name = "Облиц. профиль")]
        Top,
    }
}
