/*
 * Builds the list of settings groups offered for export. Each entry pairs a Russian display name
 * with the value returned by one settings type's Settings<T>.CopyInstance, and carries a Checked
 * flag. Both classes are marked serializable, so the list can be written out together with its
 * settings.
 */
using System.Collections.Generic;
using MelteRio.Settings;

namespace MelteRio.Data.Files
{
    [System.Serializable]
    public class ExportFile
    {
        public ExportFile()
        {
            // The list has nine groups, always in this order, and it is built anew on every
            // construction.
            Settings = new List<ExportFileSettings>
            {
                new ExportFileSettings("Общие", Settings<SettingsCommon>.CopyInstance),
                new ExportFileSettings("Расчёт", Settings<SettingsCalculationList>.CopyInstance),
                new ExportFileSettings("Цветовая схема", Settings<SettingsColors>.CopyInstance),
                new ExportFileSettings("Оформление", Settings<SettingsDesign>.CopyInstance),
                new ExportFileSettings("Фильтры элементов", Settings<SettingsFilter>.CopyInstance),
                new ExportFileSettings("Оптимизация", Settings<SettingsOptimization>.CopyInstance),
                new ExportFileSettings("Отчёт Word", Settings<SettingsReportList>.CopyInstance),
                new ExportFileSettings("Предупреждения", Settings<SettingsWarning>.CopyInstance),
                new ExportFileSettings("Интернет", Settings<SettingsWeb>.CopyInstance),
            };
        }

        /// <summary>
        /// Get-only: the list reference is fixed at construction, but its entries can still be
        /// changed.
        /// </summary>
        public List<ExportFileSettings> Settings { get; }
    }

    [System.Serializable]
    public class ExportFileSettings
    {
        public ExportFileSettings(string name, ISettings settings)
        {
            Name = name;
            Settings = settings;
        }

        /// <summary>
        /// Starts as true, so every group is selected until a caller clears it.
        /// </summary>
        public bool Checked { get; set; } = true;

        public string Name { get; }
        public ISettings Settings{ get; }
    }
}
