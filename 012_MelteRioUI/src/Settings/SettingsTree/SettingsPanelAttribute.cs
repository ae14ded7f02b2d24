using System;

namespace MelteRio.UI.Settings.SettingsTree
{
    /// <summary>
    ///     Attribute to attach to a settings panel, to mark the title of the panel
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    internal sealed class SettingsPanelAttribute:Attribute
    {
        /// <summary>
        ///     The title of the panel
        /// </summary>
        public string Title { get; }

        /// <summary>
        ///     Creates a new instance of the settings panel attribute
        /// </summary>
        public SettingsPanelAttribute(string title)
        {
            // Stored as given; nothing here rejects a null or empty title, and the title text also
            // becomes the tree node label.
            this.Title = title;
        }
    }
}
