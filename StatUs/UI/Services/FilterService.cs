using MelteRio.Settings;

namespace StatUs.UI.Services
{
    /// <summary>
    /// After a database is edited: the filters rebuild from the reloaded data (their settings'
    /// Reloaded event).
    /// </summary>
    public static class FilterService
    {
        public static void ReloadAll()
        {
            Settings<SettingsFilter>.Instance.Reload();
        }
    }
}
