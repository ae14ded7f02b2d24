/*
 * Declares a file-category enum, an interface for a document type's text, filter and extension,
 * and an interface for forms that hold a file and can save it.
 */
namespace MelteRio.UI
{
    public enum FileCategory
    {
        /// <summary>
        /// First member, so it is the enum's default value.
        /// </summary>
        None,        
        New,
        Open,
        Clone,
        DataBase,
        InnerFile
    }
 
    public interface IDocumentInfo
    {
        string NewDocText { get; }
        string Filter { get; }
        string Ext { get; }
        string LowerDocText { get; }
        bool MultiOpen { get; }
    }

    public interface IFormHasFile
    {
        FileCategory FileCategory { get; }
        string FileName { get; }
        bool IsFileSaved { get; }
        bool TrySaveFile(string filePath);
    }
}
