/*
 * XML counterpart of the binary serializer, without DeepCopy; the file name for LoadFromAppData is
 * optional and defaults to null.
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
