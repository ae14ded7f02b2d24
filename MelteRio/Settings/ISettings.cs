/*
 * Settings contract: initialize, check whether the values are defaults, and reload.
 */
namespace MelteRio.Settings {
    public interface ISettings {
        void Init();
        bool IsDefault();
        void Reload();
    }
}
