/*
 * Attribute that marks a settings panel class with its title and sort order. The order defaults to
 * 1000. A class can carry it only once, and subclasses do not inherit it.
 */
namespace StatUs.UI.Views.Settings.SettingsTree
{
    using System;

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    internal sealed class SettingsPanelAttribute : Attribute
    {
        #region Constructors and Destructors

        public SettingsPanelAttribute(string title, int order = 1000)
        {
            this.Title = title;
            this.Order = order;
        }

        #endregion

        #region Public Properties

        public string Title { get; }

        public int Order { get; }

        #endregion
    }
}
