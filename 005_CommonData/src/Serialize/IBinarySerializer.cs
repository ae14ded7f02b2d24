/*
 * Contract for binary persistence: deep copying, saving and loading by file path, and the same
 * keyed by file name under AppData.
 */
namespace Common.Data.Serialize
{
    public interface IBinarySerializer
    {
        T DeepCopy<T>(T obj);
        void Save<T>(string filePath, T obj);
        T Load<T>(string filePath);
        string Ext { get; }
        void SaveToAppData<T>(string fileName, T obj);

        void SaveSafelyToAppData<T>(string fileName, T obj);
        T LoadFromAppData<T>(string fileName);
        bool AppDataFileExists(string fileName);
    }
}
