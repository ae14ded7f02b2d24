using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using MelteRio.Data;
using MelteRio.Data.Files;
using MelteRio.Services;
using MelteRio.Settings;

namespace MelteRio.UI
{
    /// <summary>
    /// Файл, создаваемый или открываемый StatUs
    /// </summary>
    [Serializable]
    public sealed class StatUsFile
    {
        /// <summary>
        /// Версия приложения, создавшего файл
        /// </summary>
        public Version Version { get; set; } = Assembly.GetEntryAssembly()?.GetName().Version;

        /// <summary>
        /// subSystemDB must not be null because AsReadOnly is called on it. Every other argument is
        /// stored as given and may be null.
        /// </summary>
        public StatUsFile(string fileName,
            List<SubSystemDB> subSystemDB
            , CommonData cData, ReportData reportData,
            List<Schema> reports, List<TopSchema> topReports, List<TopSchema> underWindowReports,
            Schema miniResult1, Schema miniResult2,
            VisibleControlState visibleControlState,
            DBStorage storage)
        {
            FileName = fileName;
            // AsReadOnly wraps the caller's list without copying it, so later changes to that list
            // show through SubSystemDB.
            SubSystemDB = subSystemDB.AsReadOnly();

            CommonData = cData;
            ReportData = reportData;
            Reports = reports;
            TopReports = topReports;
            UnderWindowReports = underWindowReports;
            MiniResult1 = miniResult1;
            MiniResult2 = miniResult2;
            VisibleControlState = visibleControlState;
            DBStorage = storage;
            // A newly built file is never beta; only the setter changes this.
            IsBeta = false;
            // Author is the Login from global settings at the moment of construction.
            Author = Settings<SettingsGlobal>.Instance.Login;
        }

        /// <summary>
        /// Полное имя файла
        /// </summary>
        public string FileName { get; }

        /// <summary>
        /// Пользовательские проектные параметры работы системы
        /// </summary>
        public ReadOnlyCollection<SubSystemDB> SubSystemDB { get; }

        /// <summary>
        /// Общие входные параметры
        /// </summary>
        public CommonData CommonData { get; set; }

        /// <summary>
        /// Параметры работы отчёта
        /// </summary>
        public ReportData ReportData { get; }

        /// <summary>
        /// Обычные схемы
        /// </summary>
        public List<Schema> Reports { get; }

        /// <summary>
        /// Верхние схемы
        /// </summary>
        public List<TopSchema> TopReports { get; }

        /// <summary>
        /// Нижние схемы
        /// </summary>
        public List<TopSchema> UnderWindowReports { get; }

        /// <summary>
        /// Мини схема №1
        /// </summary>
        public Schema MiniResult1 { get; }

        /// <summary>
        /// Мини схема №2
        /// </summary>
        public Schema MiniResult2 { get; }

        /// <summary>
        /// Профили
        /// </summary>
        [Obsolete]
        public List<ProfileDB> ProfilesUser { get; }

        /// <summary>
        /// Анкера
        /// </summary>
        [Obsolete]
        public List<Anker> AnkersUser { get; }

        /// <summary>
        /// Заклёпки
        /// </summary>
        [Obsolete]
        public List<RivetDB> RivetsUser { get; }

        /// <summary>
        /// Состояние видимости или невидимости контролов программы
        /// </summary>
        public VisibleControlState VisibleControlState { get; set; }

        /// <summary>
        /// Минимальная версия расчёта
        /// </summary>
        public Version MinVersion
        {
            get
            {
                // Collects MinVersion from every schema list and both mini schemas, skipping null
                // lists, null schemas and null versions. For example, 9.2, 8.9.1 and 9.0 give
                // 8.9.1; no versions at all gives null.
                List<Version> versions = new List<Version>();
                ISchema[] reports = Reports?.ToArray();
                Handle(reports, versions);
                reports = TopReports?.ToArray();
                Handle(reports, versions);
                reports = UnderWindowReports?.ToArray();
                Handle(reports, versions);
                // Single schemas are wrapped in arrays so that Handle's per-item null check also
                // covers a missing MiniResult.
                Handle(new ISchema[]{MiniResult1}, versions);
                Handle(new ISchema[]{MiniResult2}, versions);
                if(!versions.Any()) return null;
                Version minVersion = versions.Min();
                return minVersion;
            }
        }

        #region V8.9
        /// <summary>
        /// База данных работающей версии StatUs
        /// </summary>
        public DBStorage DBStorage { get; set; }

        #endregion

        #region V9.2
        /// <summary>
        /// Является ли файл тестовой версии
        /// </summary>
        public bool IsBeta { get; set; }

        /// <summary>
        /// Пользователь, который производил расчёт
        /// </summary>
        public string Author { get; set; }
        #endregion

        /// <summary>
        /// Runs after the formatter has filled every field.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // A null DBStorage marks a file saved without it. A new storage in calculation-file
            // mode is then filled from the obsolete user lists.
            if (DBStorage == null)
            {
                // Конвертация старых данных в данные актуального формата
                DBStorage = new DBStorage(true);
                DBStorage.DBMode = Common.Data.Input.DBMode.CalcFile;
                DBStorage.ProfilesDB.AddRangeIfNoEmpty(ProfilesUser, false);
                DBStorage.AnkersDB.AddRangeIfNoEmpty(AnkersUser, false);
                DBStorage.RivetsDB.AddRangeIfNoEmpty(RivetsUser, false);
            }
            // Runs for both a loaded storage and a freshly built one, and only after the
            // conversion above, so DBStorage is never null here.
            DBStorage.OnDeserializedMethod(context);
            DBStorage.FillEmptyValues();
        }

        /// <summary>
        /// Adds each non-null MinVersion; a null array adds nothing.
        /// </summary>
        private static void Handle(ISchema[] reports, List<Version> versions)
        {
            if(reports == null) return;
            foreach (ISchema x in reports)
            {
                if (x != null && x.MinVersion != null)
                {
                    versions.Add(x.MinVersion);
                }
            }
        }
    }
}
