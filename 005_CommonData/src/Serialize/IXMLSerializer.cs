/*
 * Contract for XML persistence by file path or by AppData file name; LoadFromAppData's file name
 * defaults to null.
 */
namespace Common.Data.Serialize
{
    public interface IXMLSerializer
    {
        string Ext { get; }
        void Save<T>(string filePath, T obj);
        T Load<T>(string filePath);
        void SaveToAppData<T>(string fileName, T obj);

        void SaveSafelyToAppData<T>(string fileName, T obj);
        T LoadFromAppData<T>(string fileName = null);
        bool AppDataFileExists(string fileName);
    }
}
