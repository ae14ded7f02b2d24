using System;
using System.IO;

namespace MelteRio.Data
{
    public class Constants
    {
        /// <summary>
        /// When true the program runs as a beta build.
        /// </summary>
        public const bool IS_BETA = false;

        //при разработке рекомендуется использовать русскую локализацию
        //en-US локализация применялась для версий 3.x в связи с проблемами при компиляции программы
        //задача решена в 5-х версиях
        public const string CULTURE = "ru-RU";

        //Defines minimal length for intermedia span
        //Or summary length of spans without intermedia profile
        public const double MIN_V_PROFILE_SPAN = 0.01;

        public const string NoEntity = "Нет";

        /// <summary>
        /// Read-only input databases live next to the executable, while user data lives under local
        /// application data.
        /// </summary>
        public static readonly string ProgramFilesDirection = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Input");

        public static Version OldVersion { get; set; }

        /// <summary>
        /// Versions below this one are treated as older than the minimum supported version.
        /// </summary>
        public static Version MinVersion => new Version("6.33.0.0");

        public static string LocalAppPath { get; } = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "MelteRio", "StatUs");

        public static string TempDirectoryPath { get; } = Path.Combine(LocalAppPath, "Temp");
        public static string SystemsDBDirectoryPath { get; } = Path.Combine(LocalAppPath, "SystemsDB");

        /// <summary>
        /// The extension comes from the user database document description, so the path changes if
        /// that extension changes.
        /// </summary>
        public static string UserDBFilePath { get; } = Path.Combine(LocalAppPath, $"UserDB{new DocumentInfoUserDB().Ext}");
        public static string FacingsDBFilePath { get; } = Path.Combine(ProgramFilesDirection, "FacingDB.xml");
        public static string AnkersDBFilePath { get; } = Path.Combine(ProgramFilesDirection, "AnkersDB.xml");
    }
}
