using Common.Data.Store;

namespace Common.Data
{
    /// <summary>
    /// Paths and setup of the local data store.
    /// </summary>
    public interface IDal
    {
        string LocalAppPath { get; }
        string TempDirectoryPath { get; }
        /// <summary>
        /// Файл системы общего доступа (локальной сети), можно сохранять
        /// </summary>
        string UserDBFilePath { get; }
        /// <summary>
        /// Папка систем общего доступа, можно сохранять
        /// </summary>
        string SystemsDBDirectoryPath { get; }
        /// <summary>
        /// Sets up the store; the flag asks for a new user database.
        /// </summary>
        void Init(bool isNewUserDB);
        Storage GetDefaultStorage();
        void Reload();     
    }
}
