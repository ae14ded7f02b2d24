using MelteRio.Data.Settings.Calculation.Attributes;
using System;
using System.IO;
using System.Runtime.Serialization;

namespace MelteRio.Settings
{
    /// <summary>
    /// Настройки общие
    /// </summary>
    [Serializable]
    [Data.Attributes.FClass("Общие")]
    public class SettingsCommon : Settings<SettingsCommon>, ISettings
    {
        /// <summary>
        /// Максимальное количество файлов в списке последних отроктрытых файлов
        /// </summary>
        [System.ComponentModel.DefaultValue(15)]
        public int RecentFilesCount { get; set; }

        //Свойства определяются из окна с общими свойствами

        /// <summary>
        /// Лимит вывода результата
        /// </summary>
        public int ResultLimit { get; set; }

        /// <summary>
        /// 1* - Переключать видимость блоков ввода данных в соответствии с УР
        /// 0 - Не переключать
        /// </summary>
        public bool IsProjectEasyVisible { get; set; }

        /// <summary>
        /// 1* - Показывать поле ввода удельного веса
        /// 0 - Не показывать
        /// </summary>
        public bool IsDensityVisible { get; set; }

        /// <summary>
        /// 1* - Ссылки на нормативы в ПЗ и в отчётах
        /// 0 - Ссылки в соответствии настройкам
        /// </summary>
        public bool IsResponsibilityInStandard { get; set; }

        public double[] LengthsConsoles { get; set; }
        public bool IsAutoSave { get; set; }
        public int AutoSaveActionCount { get; set; }
        public int AutoSaveFileCount { get; set; }
        public string AutoSaveDirectory { get; set; }
        public bool IgnoreSchemaToolTip { get; set; }

        /// <summary>
        /// Defaults are set both on construction and before deserialization, so values missing from
        /// an older file keep them.
        /// </summary>
        public SettingsCommon() => InitDefault();

        [OnDeserializing]
        public void OnDeserializedMethod(StreamingContext context) => InitDefault();

        public void Init() { }
        private void InitDefault()
        {
            RecentFilesCount = 15;
            // Replaced as a whole by the stored array when it is present.
            LengthsConsoles = new double[] { 0.1, 0.2, 0.3 };
            IsAutoSave = true;
            AutoSaveActionCount = 15;
            AutoSaveFileCount = 5;
            // Defaults to a subfolder of the user's temp folder, which is created from the temp
            // path at load time, not stored as a fixed path.
            AutoSaveDirectory = Path.Combine(Path.GetTempPath(), "StatUs_AutoSaveFiles");
        }
    }
}
