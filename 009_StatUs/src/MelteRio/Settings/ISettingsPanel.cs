namespace MelteRio.Settings
{
    /// <summary>
    /// Implemented by settings panels so the owning form can persist their values when it closes.
    /// </summary>
    interface ISettingsPanel
    {
        /// <summary>
        /// сохранить настройки, при закрытии формы
        /// </summary>
        void SaveSettings();
    }
}
