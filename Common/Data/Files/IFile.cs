/*
 * Contract for objects that expose a read-only file name.
 */
namespace Common.Data.Files
{
    public interface IFile
    {
        string FileName { get; }
    }
}
