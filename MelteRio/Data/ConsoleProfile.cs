using System.ComponentModel.DataAnnotations;

namespace MelteRio.Data {
    /// <summary>
    /// Тип крепления консоли
    /// </summary>
    public enum ConsoleProfile {
        /// <summary>
        /// Любой
        /// </summary>
        [Display(Name = "Не важно", Description = "Не важно")]
        Any,
        /// <summary>
        /// Без консолей
        /// </summary>
        [Display(Name = "Без консолей", Description = "Крепление в межэтажные перекрытия с дополнительными промежуточными кронштейнами")]
        NoConsole, 
        /// <summary>
        /// Только в этаж 
        /// </summary>
        [Display(Name = "Межэтаж", Description = "Крепление только в межэтажные перекрытия")]
        BetweenFloor,
        /// <summary>
        /// С консолями
        /// </summary>
        [Display(Name = "Только с консолями", Description = "Крепление с консолями (без стыка профилей на одном кронштейне)")]
        OnlyConsole,
    }
}
