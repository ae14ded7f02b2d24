/*
 * Base for format-specific serializers: subclasses supply Ext, Load and Save, and the helpers
 * build app-data paths as fileName + "." + Ext under Constants.LocalAppPath. Both save helpers
 * hold one static lock shared by every subclass and create missing directories first. The safe
 * variant writes to Constants.TempDirectoryPath, then copies the result into app data.
 */
using System.IO;
using System.Xml.Serialization;
using MelteRio.Data;

namespace MelteRio.Services
{
    public abstract class Serializer
    {
        protected static readonly object LockObject = new object();

        public abstract string Ext { get; }

        public abstract T Load<T>(string filePath);

        public abstract void Save<T>(string filePath, T obj);

        public void SaveToAppData<T>(string fileName, T obj)
        {
            lock (LockObject)
            {
                if (!Directory.Exists(Constants.LocalAppPath))
                    Directory.CreateDirectory(Constants.LocalAppPath);

                this.Save(Path.Combine(Constants.LocalAppPath, fileName + "." + this.Ext), obj);
            }
        }

        public void SaveSafelyToAppData<T>(string fileName, T obj)
        {
            lock (LockObject)
            {
                if (!Directory.Exists(Constants.TempDirectoryPath))
                    Directory.CreateDirectory(Constants.TempDirectoryPath);

                string file = fileName + "." + this.Ext;

                string tempFilePath = Path.Combine(Constants.TempDirectoryPath, file);

                this.Save(tempFilePath, obj);

                if (!Directory.Exists(Constants.LocalAppPath))
                    Directory.CreateDirectory(Constants.LocalAppPath);

                // The copy overwrites the app-data file only after Save has finished the temp
                // file, so an exception in Save leaves the previous app-data file in place.
                File.Copy(tempFilePath, Path.Combine(Constants.LocalAppPath, file), true);
            }
        }

        public T LoadFromAppData<T>(string fileName)
        {
            return this.Load<T>(Path.Combine(Constants.LocalAppPath, fileName + "." + this.Ext));
        }

        public bool AppDataFileExists(string fileName)
        {
            return File.Exists(Path.Combine(Constants.LocalAppPath, fileName + "." + this.Ext));
        }

    }
}
