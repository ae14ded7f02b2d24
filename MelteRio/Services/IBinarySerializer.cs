/*
 * Returns a deep copy of any object as the same type.
 */
namespace MelteRio.Services
{
    public interface IBinarySerializer
    {
        T DeepCopy<T>(T obj);
    }
}
