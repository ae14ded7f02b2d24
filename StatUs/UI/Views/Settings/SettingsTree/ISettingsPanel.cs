/*
 * Declares a settings panel whose single operation saves its settings.
 */
namespace StatUs.UI.Views.Settings.SettingsTree
{
    interface ISettingsPanel
    {
        void SaveSettings();
    }
}
