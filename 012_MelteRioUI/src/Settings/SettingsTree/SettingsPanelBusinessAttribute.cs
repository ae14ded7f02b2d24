using System;

namespace MelteRio.UI.Settings.SettingsTree
{
    /// <summary>
    /// Puts the panel in the most specific business settings panel
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    internal sealed class SettingsPanelBusinessAttribute:Attribute
    {
    }
}
