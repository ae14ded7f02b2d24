/*
 * Persists objects to files in XML or binary form. BaseSerializer builds paths in an
 * application-data folder as name.Ext and leaves the actual Save and Load to subclasses; the XML
 * and binary bases implement them with XmlSerializer and BinaryFormatter. Each of these two bases
 * guards file access with its own static lock, so calls within one format run one at a time across
 * all instances, while XML and binary calls do not block each other.
 */
using MelteRio;
using MelteRio.Services;
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Xml.Serialization;

namespace Common.Data.Serialize
{
    public abstract class BaseXMLSerializer : BaseSerializer, IXMLSerializer
    {
        public override string Ext => "xml";

        /// <summary>
        /// Static, so every instance of every subclass shares it; it is held for the whole write or
        /// read.
        /// </summary>
        protected static readonly object locker = new object();

        public override void Save<T>(string filePath, T obj)
        {
            lock (locker)
            {
                var formatter = new XmlSerializer(typeof(T));
                using (TextWriter writer = new StreamWriter(filePath))
                {
                    formatter.Serialize(writer, obj);
                }
            }
        }

        public override T Load<T>(string filePath)
        {
            // A missing file gives default(T), e.g. null for a class, instead of throwing.
            if (!System.IO.File.Exists(filePath))
                return default;

            lock (locker)
            {
                var formatter = new XmlSerializer(typeof(T));
                using (TextReader reader = new StreamReader(filePath))
                {
                    return (T)formatter.Deserialize(reader);
                }
            }
        }

        /// <summary>
        /// Non-generic variant for a type known only at run time; returns null for a missing file.
        /// </summary>
        public static object LoadByType(string filePath, Type type)
        {
            if (!System.IO.File.Exists(filePath))
                return null;

            lock (locker)
            {
                var formatter = new XmlSerializer(type);
                using (TextReader reader = new StreamReader(filePath))
                {
                    return formatter.Deserialize(reader);
                }
            }
        }

        /// <summary>
        /// Converts the text to UTF-8 bytes and deserializes from memory; no file is touched, yet
        /// the same lock is taken.
        /// </summary>
        public static T LoadFromText<T>(string xml)
        {
            lock (locker)
            {
                var formatter = new XmlSerializer(typeof(T));
                var byteArray = Encoding.UTF8.GetBytes(xml);
                using (MemoryStream stream = new MemoryStream(byteArray))
                {
                    return (T)formatter.Deserialize(stream);
                }
            }
        }


    }

    public abstract class BaseBinarySerializer : BaseSerializer, IBinarySerializer
    {
        protected static readonly object locker = new object();

        /// <summary>
        /// Copies an object graph by serializing it to a memory stream, rewinding to the start and
        /// deserializing; every object in the graph must be serializable. Null returns default, and
        /// no lock is taken.
        /// </summary>
        public T DeepCopy<T>(T obj)
        {
            if (obj == null)
                return default;

            using (var memoryStream = new MemoryStream())
            {
                var formatter = new BinaryFormatter();
                formatter.Serialize(memoryStream, obj);
                memoryStream.Seek(0, SeekOrigin.Begin);
                return (T)formatter.Deserialize(memoryStream);
            }
        }

        public override void Save<T>(string filePath, T obj)
        {
            lock (locker)
            {
                // File.Create truncates an existing file before the new content is written.
                using (var fs = File.Create(filePath))
                {
                    var formatter = new BinaryFormatter();
                    formatter.Serialize(fs, obj);
                }
            }
        }

        public override T Load<T>(string filePath)
        {
            if (!System.IO.File.Exists(filePath))
                return default;

            lock (locker)
            {
                using (var fs = File.Open(filePath, FileMode.Open, FileAccess.Read))
                {
                    var formatter = new BinaryFormatter();
                    return (T)formatter.Deserialize(fs);
                }
            }
        }
    }

    public abstract class BaseSerializer
    {
        /// <summary>
        /// Путь до папки пользователя
        /// </summary>
        protected abstract string LocalAppPath { get; }

        /// <summary>
        /// Папка приложения для сессии
        /// </summary>
        protected abstract string TempDirectoryPath { get; }

        /// <summary>
        /// Расширение файлов
        /// </summary>
        public abstract string Ext { get; }


        /// <summary>
        /// Creates the folder on first use; on the XML base, SaveToAppData("settings", x) writes
        /// LocalAppPath/settings.xml.
        /// </summary>
        public void SaveToAppData<T>(string fileName, T obj)
        {
            if (!Directory.Exists(LocalAppPath))
            {
                Directory.CreateDirectory(LocalAppPath);
            }

            Save(Path.Combine(LocalAppPath, fileName + "." + Ext), obj);
        }

        /// <summary>
        /// Serializes into the session temp folder first and copies over the application-data file
        /// only after Save succeeds, so an exception during serialization leaves the previous file
        /// untouched.
        /// </summary>
        public void SaveSafelyToAppData<T>(string fileName, T obj)
        {
            if (!Directory.Exists(TempDirectoryPath))
            {
                Directory.CreateDirectory(TempDirectoryPath);
            }

            var tempFileName = fileName + "." + Ext;
            var tempFilePath = Path.Combine(TempDirectoryPath, tempFileName);
            Save(tempFilePath, obj);

            if (!Directory.Exists(LocalAppPath))
            {
                Directory.CreateDirectory(LocalAppPath);
            }

            File.Copy(tempFilePath, Path.Combine(LocalAppPath, tempFileName), overwrite: true);
        }

        /// <summary>
        /// Without a usable name the file is named after T, e.g.
        /// LoadFromAppData&lt;SettingsFont&gt;() on the XML base reads SettingsFont.xml.
        /// </summary>
        public T LoadFromAppData<T>(string fileName = null)
        {
            if (fileName.NoEmpty())
                return Load<T>(Path.Combine(LocalAppPath, fileName + "." + Ext));
            else
                return Load<T>(Path.Combine(LocalAppPath, typeof(T).Name + "." + Ext));
        }

        /// <summary>
        /// Follows the same name.Ext rule as the save and load methods.
        /// </summary>
        public bool AppDataFileExists(string fileName) => File.Exists(Path.Combine(LocalAppPath, fileName + "." + Ext));

        public abstract T Load<T>(string filePath);

        public abstract void Save<T>(string filePath, T obj);
    }
}
