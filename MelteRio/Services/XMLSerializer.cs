using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using MelteRio.Data;

namespace MelteRio.Services
{
    [Serializable]
    public static class XMLSerializer
    {
        /// <summary>
        /// For example, LoadFromAppData("Calc") reads Calc.xml in LocalAppPath.
        /// </summary>
        public static string Ext => "xml";

        /// <summary>
        /// This lock is separate from the one in BinarySerializer, so XML and binary operations do
        /// not wait for each other.
        /// </summary>
        private static readonly object LockObject = new object();

        /// <summary>
        /// Параметры чтения xml без обработки DTD и внешних сущностей
        /// </summary>
        private static XmlReaderSettings ReaderSettings => new XmlReaderSettings
        {
            DtdProcessing = DtdProcessing.Ignore,
            XmlResolver = null
        };

        #region Сохранение

        /// <summary>
        /// Сохранение по указанному пути сериализованного объекта
        /// </summary>
        /// <typeparam name="T">Тип объекта</typeparam>
        /// <param name="filePath">Путь к указанному файлу</param>
        /// <param name="obj">Указанный объект сохранения</param>
        public static void Save<T>(string filePath, T obj)
        {
            lock (LockObject)
            {
                // The serializer is built for the declared T, not for obj's runtime type. A
                // derived object unknown to T throws InvalidOperationException; SaveByType covers
                // that case.
                XmlSerializer xSer =
                    new XmlSerializer(typeof(T));
                // StreamWriter overwrites an existing file and writes UTF-8.
                using (TextWriter tw = new StreamWriter(filePath))
                    xSer.Serialize(tw, obj);
            }
        }

        /// <summary>
        /// Сохранение по указанному пути сериализованного объекта
        /// </summary>
        /// <typeparam name="T">Тип объекта</typeparam>
        /// <param name="filePath">Путь к указанному файлу</param>
        /// <param name="type">Тип сохраняемого объекта</param>
        /// <param name="obj">Указанный объект сохранения</param>
        public static void SaveByType<T>(string filePath, Type type, T obj)
        {
            // type must be obj's runtime type or a type that knows it; T only types the parameter.
            lock (LockObject)
            {
                XmlSerializer xSer =
                    new XmlSerializer(type);
                using (TextWriter tw = new StreamWriter(filePath))
                    xSer.Serialize(tw, obj);
            }
        }

        #endregion

        #region Загрузка

        /// <summary>
        /// Загрузка с указанного пути сериализованного объекта
        /// </summary>
        /// <typeparam name="T">Тип объекта</typeparam>
        /// <param name="filePath">Путь к указанному файлу</param>
        public static T Load<T>(string filePath)
        {
            // A missing file gives default(T). A file that exists but holds malformed XML throws
            // InvalidOperationException from Deserialize.
            if (!File.Exists(filePath))
            {
                return default(T);
            }

            lock (LockObject)
            {
                XmlSerializer xSer =
                    new XmlSerializer(typeof(T));
                // Reading goes through ReaderSettings, so a DTD in the file is skipped and no
                // external resource is resolved.
                using (TextReader tr = new StreamReader(filePath))
                using (XmlReader xr = XmlReader.Create(tr, ReaderSettings))
                    return (T) xSer.Deserialize(xr);
            }
        }

        /// <summary>
        /// Загрузка с указанного пути сериализованного объекта
        /// </summary>
        /// <param name="filePath">Путь к указанному файлу</param>
        /// <param name="type">Тип сохраняемого объекта</param>
        public static object LoadByType(string filePath, Type type)
        {
            if (!File.Exists(filePath))
            {
                // A missing file gives null, matching default(T) in Load.
                return null;
            }

            lock (LockObject)
            {
                XmlSerializer xSer =
                    new XmlSerializer(type);
                using (TextReader tr = new StreamReader(filePath))
                using (XmlReader xr = XmlReader.Create(tr, ReaderSettings))
                    return xSer.Deserialize(xr);
            }
        }

        /// <summary>
        /// Загружает из указанной строки сериализованный объект
        /// </summary>
        /// <typeparam name="T">Тип сериализованного объекта</typeparam>
        /// <param name="xml">Указанная строка xml</param>
        /// <returns>Результат сериализации</returns>
        public static T LoadFromText<T>(string xml)
        {
            // No file is touched here, yet the lock is still taken, so this call waits behind any
            // running save or load.
            lock (LockObject)
            {
                XmlSerializer xSer =
                    new XmlSerializer(typeof(T));
                // Encoding.GetBytes throws ArgumentNullException for null xml. An empty string
                // gets past this line and fails in Deserialize because there is no root element.
                byte[] byteArray = Encoding.UTF8.GetBytes(xml);
                using (MemoryStream textReader = new MemoryStream(byteArray))
                using (XmlReader xr = XmlReader.Create(textReader, ReaderSettings))
                {
                    return (T)xSer.Deserialize(xr);
                }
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
            // Same temp-then-copy order as in BinarySerializer: a Save that fails never reaches
            // the file in LocalAppPath.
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
                // Overwrite is true, so an existing file is replaced only by the finished temp
                // file.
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
