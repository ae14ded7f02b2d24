namespace MelteRio.UI.Settings.Export
{
    /// <summary>
    /// Selects the direction of an IExportSettingsForm.
    /// </summary>
    public enum ExportOrImport
    {
        Export,
        Import
    }

    /// <summary>
    /// A settings form that has separate export and import modes and moves between a start panel
    /// and the export or import panels.
    /// </summary>
    public interface IExportSettingsForm
    {
        /// <summary>
        /// Импорт или экспорт
        /// </summary>
        ExportOrImport ExportOrImport { get; }

        /// <summary>
        /// Начало работы для создания библиотеки
        /// </summary>
        void ShowStart();

        /// <summary>
        /// Отобразить понели для экспорта
        /// </summary>
        void ShowExport();

        /// <summary>
        /// Экспорт профилей
        /// </summary>
        void Export();

        /// <summary>
        /// Отобразить понели для импорта
        /// </summary>
        void ShowImport();

        /// <summary>
        /// Импорт конструкций
        /// </summary>
        void Import();

        /// <summary>
        /// Closes the form.
        /// </summary>
        void Close();
    }
}
