using MelteRio.Data.Files;
using System;
using System.IO;

namespace MelteRio.Data
{
    public class Consts
    {
        /// <summary>
        /// Being a const, this value is compiled into every assembly that reads it, so changing it
        /// requires rebuilding those callers.
        /// </summary>
        public const bool IS_BETA = false;
        public const string CULTURE = "ru-RU";

        public static Version OldVersion { get; set; }
        /// <summary>
        /// A new Version object is built on each read, so callers should compare with it rather
        /// than rely on reference identity.
        /// </summary>
        public static Version MinVersion { get => new Version("6.1.0.0"); }
        #region Пути к папкам и файлам

        /// <summary> Путь к папке с приложением на этом ПК </summary>
        public static string LocalAppPath { get; } = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "MelteRio", "StatUs");
        /// <summary> Папка для сохранения временных файлов </summary>
        public static string TempDirectoryPath { get; } = Path.Combine(LocalAppPath, "Temp");
        /// <summary> Путь к папке с базами, выгруженными из систем </summary>
        public static string SystemsDBDirectoryPath { get; } = Path.Combine(LocalAppPath, "SystemsDB");

        /// <summary> Путь к папке с базами в проге </summary>
        private static readonly string baseDBPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Input", "DataBaseFiles");
        /// <summary> Путь к файлу с базой, сопутствующей расчёту </summary>
        public static string UserDBFilePath { get; } = Path.Combine(LocalAppPath, "UserDB" + new DocumentInfoUserDB().Ext);
        /// <summary> Путь к списку слоев облицовочного материала по умолчанию. /Input/DataBaseFiles/FacingDB.xml </summary>
        public static string FacingsDBFilePath { get; } = Path.Combine(baseDBPath, "FacingDB.xml");
        /// <summary> Путь к списку анкеров по умолчанию. /Input/DataBaseFiles/AnkersDB.xml </summary>
        public static string AnkersDBFilePath { get; } = Path.Combine(baseDBPath, "AnkersDB.xml");
        #endregion//Пути к папкам и файлам
    }
}
