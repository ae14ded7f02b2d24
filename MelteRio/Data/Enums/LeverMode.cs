using System.ComponentModel.DataAnnotations;

namespace MelteRio.Data.Enums {
    /// <summary>
    /// Manual is 0, the default.
    /// </summary>
    public enum LeverMode {
        /// <summary>
        /// Вручную
        /// </summary>
        Manual,
        /// <summary>
        /// Автоматически по длине кронштейна
        /// </summary>
        AutoWidthBracketByLever,
        /// <summary>
        /// Автоматически по типоразмерам утеплителя
        /// </summary>
        AutoLeverByInsulation,
    }
}
