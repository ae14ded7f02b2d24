namespace MelteRio.Data.Settings.Calculation.Attributes {
    /// <summary>
    /// Display data for a settings property.
    /// </summary>
    public interface ISettingsAttribute : ISettingsCalculationAttribute {
        /// <summary>
        /// Название свойства, которое будет показываться
        /// </summary>
        string Name { get; }
        /// <summary>
        /// Описание свойства
        /// </summary>
        string Descr { get; }
        /// <summary>
        /// Показывать верхнюю стенку
        /// </summary>
        bool CanTop { get; }
    }
}
