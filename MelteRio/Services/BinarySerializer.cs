using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using MelteRio.Data;
using MelteRio.Data.Files;

namespace MelteRio.Services
{
    [Serializable]
    public static class BinarySerializer
    {
        /// <summary>
        /// Used as the file extension for AppData paths; for example, fileName "Global" becomes
        /// "Global.StatUsSettings".
        /// </summary>
        public static string Ext => "StatUsSettings";

        /// <summary>
        /// Every method of this class shares one lock. Monitor locks are re-entrant, so
        /// SaveToAppData can call Save while it already holds the lock.
        /// </summary>
        private static readonly object LockObject = new object();

        #region Сохранение

        /// <summary>
        /// Глубокое клонирование объекта (по выбранному типу)
        /// </summary>
        /// <typeparam name="T">Тип объекта</typeparam>
        /// <param name="obj">Указанный объект</param>
        /// <returns>Глубокое клонирование указанного в <paramref name="obj"/> объекта</returns>
        public static T DeepCopy<T>(this T obj)
        {
            // BinaryFormatter.Serialize throws on a null graph, so null returns default(T) before
            // any stream is created.
            if (obj == null)
            {
                return default(T);
            }

            using (var ms = new MemoryStream())
            {
                // Every type in the object graph must be serializable. The copy shares no
                // references with obj.
                BinaryFormatter bf = new BinaryFormatter();
                bf.Serialize(ms, obj);
                // Rewind after writing; otherwise Deserialize starts at the end of the stream and
                // fails.
                ms.Seek(0, SeekOrigin.Begin);
                return (T)bf.Deserialize(ms);
            }
        }

        /// <summary>
        /// Сохранение по указанному пути сериализированного объекта
        /// </summary>
        /// <typeparam name="T">Тип объекта</typeparam>
        /// <param name="filePath">Путь к указанному файлу</param>
        /// <param name="obj">Указанный объект сохранения</param>
        public static void Save<T>(string filePath, T obj)
        {
            lock (LockObject)
            {
                // File.Create truncates an existing file before anything is written.
                using (FileStream fs = File.Create(filePath))
                {
                    BinaryFormatter bf = new BinaryFormatter();
                    bf.Serialize(fs, obj);
                }
            }
        }

        /// <summary>
        /// Загрузка с указанного пути сериализованного объекта
        /// </summary>
        /// <typeparam name="T">Тип объекта</typeparam>
        /// <param name="filePath">Путь к указанному файлу</param>
        public static T Load<T>(string filePath)
        {
            // A missing file returns default(T) instead of throwing, so callers must treat null or
            // zero as "no saved data".
            if (!File.Exists(filePath))
            {
                return default(T);
            }

            lock (LockObject)
                using (FileStream fs = File.Open(filePath, FileMode.Open, FileAccess.Read))
                {
                    // Only loading sets StatUsBinder; Save and DeepCopy use a formatter without
                    // it.
                    BinaryFormatter bf = new BinaryFormatter
                    {
                        Binder = new StatUsBinder()
                    };

                    return (T) bf.Deserialize(fs);
                }
        }
        #endregion

        #region Сохранение и загрузка

        /// <inheritdoc cref="Save{T}(string, T)" />
        public static void SaveToAppData<T>(string fileName, T obj)
        {
            lock (LockObject)
            {
                if (!Directory.Exists(Constants.LocalAppPath))
                {
                    Directory.CreateDirectory(Constants.LocalAppPath);
                }

                Save(Path.Combine(Constants.LocalAppPath, fileName + "." + Ext), obj);
            }
        }

        /// <summary>
        /// Сохранение по указанному пути в данных AppData
        /// сериализированного объекта с учётом текущей временной папки
        /// </summary>
        /// <inheritdoc cref="Save{T}(string, T)" />
        public static void SaveSafelyToAppData<T>(string fileName, T obj)
        {
            // The object is serialized into the temp directory first and copied only after Save
            // returns. An exception while serializing therefore leaves the existing file in
            // LocalAppPath untouched.
            lock (LockObject)
            {
                if (!Directory.Exists(Constants.TempDirectoryPath))
                {
                    Directory.CreateDirectory(Constants.TempDirectoryPath);
                }
                string name = fileName + "." + Ext;
                string tempFilePath = Path.Combine(Constants.TempDirectoryPath, name);
                Save(tempFilePath, obj);

                if (!Directory.Exists(Constants.LocalAppPath))
                {
                    Directory.CreateDirectory(Constants.LocalAppPath);
                }
                // Overwrite is true, so an existing file is replaced only by the completed copy.
                File.Copy(tempFilePath, Path.Combine(Constants.LocalAppPath, name), true);
            }
        }

        /// <inheritdoc cref="Load{T}(string)" />
        public static T LoadFromAppData<T>(string fileName) => Load<T>(Path.Combine(Constants.LocalAppPath, fileName + "." + Ext));

        /// <summary>
        /// Проверяет, существует ли файл с указанным именем
        /// и расширением <see cref="Ext"/> в локальном каталоге программы
        /// </summary>
        public static bool AppDataFileExists(string fileName) =>
            File.Exists(Path.Combine(Constants.LocalAppPath, fileName + "." + Ext));

        #endregion
    }
}
