/*
 * Holds the saved report setups as a list. Init, called when defaults are built, guarantees one
 * constructor-default entry, and FullReportData returns that entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MelteRio.Data.Attributes;

namespace MelteRio.Settings
{
    [Serializable]
    [FClass("Отчёт Word")]
    public class SettingsReportList : Settings<SettingsReportList>, ISettings
    {
        public void Init()
        {
            // A null or empty list is replaced, and a non-empty one is kept unchanged.
            if (List == null || List.Any() == false)
            {
                List = new List<SettingsReportData> { new SettingsReportData() };
            }
        }

        /// <summary>
        /// Список настроек.
        /// </summary>
        public List<SettingsReportData> List { get; set; }

        /// <summary>
        /// Полный отчёт
        /// </summary>
        public SettingsReportData FullReportData
        {
            get => List[0];
        }
    }
}
