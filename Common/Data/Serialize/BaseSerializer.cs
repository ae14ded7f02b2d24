/*
 * File-path helpers shared by serializers: each app-data file is LocalAppPath plus the name, "."
 * and Ext, and missing folders are created. Subclasses supply the paths and the actual Load and
 * Save.
 */
using MelteRio;
using System.IO;

namespace Common.Data.Serialize
{
    public abstract class BaseSerializer
    {
        protected abstract string LocalAppPath { get; }

        protected abstract string TempDirectoryPath { get; }

        public abstract string Ext { get; }

        public abstract T Load<T>(string filePath);

        public abstract void Save<T>(string filePath, T obj);

        public void SaveToAppData<T>(string fileName, T obj)
        {
            if (!Directory.Exists(LocalAppPath))
                Directory.CreateDirectory(LocalAppPath);
            Save(Path.Combine(LocalAppPath, fileName + "." + Ext), obj);
        }

        /// <summary>
        /// Writes to the temp folder first and only then overwrites the app-data file, so a failing
        /// Save leaves the existing file untouched. The temp copy stays behind.
        /// </summary>
        public void SaveSafelyToAppData<T>(string fileName, T obj)
        {
            if (!Directory.Exists(TempDirectoryPath))
                Directory.CreateDirectory(TempDirectoryPath);
            var fileNameExt = fileName + "." + Ext;
            var path1 = Path.Combine(TempDirectoryPath, fileNameExt);
            Save(path1, obj);
            if (!Directory.Exists(LocalAppPath))
                Directory.CreateDirectory(LocalAppPath);
            var path2 = Path.Combine(LocalAppPath, fileNameExt);
            File.Copy(path1, path2, true);
        }

        /// <summary>
        /// Without a name, the type's short name is used, so T = AppSettings with Ext xml reads
        /// AppSettings.xml.
        /// </summary>
        public T LoadFromAppData<T>(string fileName = null)
        {
            if (fileName.NoEmpty())
                return Load<T>(Path.Combine(LocalAppPath, fileName + "." + Ext));
            return Load<T>(Path.Combine(LocalAppPath, typeof(T).Name + "." + Ext));
        }

        public bool AppDataFileExists(string fileName) => File.Exists(Path.Combine(LocalAppPath, fileName + "." + Ext));
    }
}
