/*
 * Contract for a settings panel that can be told to store its current settings.
 */
namespace MelteRio.UI.Settings.SettingsTree
{
    internal interface ISettingsPanel
    {
        void SaveSettings();
    }
}
