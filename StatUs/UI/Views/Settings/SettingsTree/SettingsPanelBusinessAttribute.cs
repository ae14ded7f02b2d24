/*
 * Marker attribute with no data, allowed once per class and not inherited.
 */
namespace StatUs.UI.Views.Settings.SettingsTree
{
    using System;

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    internal sealed class SettingsPanelBusinessAttribute : Attribute
    {
        
    }
}
