/*
 * Contract for any object that exposes a read-only file name.
 */
namespace Common.Data.Files
{
    public interface IFile
    {
        string FileName { get; }
    }
}
