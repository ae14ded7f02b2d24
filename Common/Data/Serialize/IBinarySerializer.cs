/*
 * Binary save, load and deep-copy contract, with file-path and app-data variants;
 * ConditionRule.FromPattern uses DeepCopy on template rules.
 */
namespace Common.Data.Serialize
{
    public interface IBinarySerializer
    {
        T DeepCopy<T>(T obj);

        void Save<T>(string filePath, T obj);
        T Load<T>(string filePath);
        string Ext {get;}
        
        void SaveToAppData<T>(string fileName, T obj);
        void SaveSafelyToAppData<T>(string fileName, T obj);
        T LoadFromAppData<T>(string fileName);

        bool AppDataFileExists(string fileName);
    }
}
