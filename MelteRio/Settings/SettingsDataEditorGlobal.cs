namespace MelteRio.Settings {
    /// <summary>
    /// Holds the spreadsheet separator placed between array elements, default " | ".
    /// </summary>
    public class SettingsDataEditorGlobal : Settings<SettingsDataEditorGlobal>, ISettings {
        public void Init() { }

        /// <summary>
        /// Разделитель между элементами массива в excel.
        /// </summary>
        public string SeparatorInArray { get; set; } = " | ";
    }
}
