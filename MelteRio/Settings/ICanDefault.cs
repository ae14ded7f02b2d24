/*
 * Declares one parameterless method that an implementing type answers with true or false.
 */
namespace MelteRio.Settings {
    public interface ICanDefault {
        bool IsDefault();
    }
}
