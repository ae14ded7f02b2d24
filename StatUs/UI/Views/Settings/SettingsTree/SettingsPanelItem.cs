/*
 * Tree entry for one settings panel type, holding its title and a TreeNode with the same text.
 */
namespace StatUs.UI.Views.Settings.SettingsTree
{
    using System;
    using System.Windows.Forms;

    internal class SettingsPanelItem
    {
        private readonly Type panelType;

        private Control mControl;

        public SettingsPanelItem(Type panelType, string title)
        {
            this.Title = title;
            this.panelType = panelType;
            this.Node = new TreeNode(title);
        }

        public string Title { get; private set; }

        /// <summary>
        /// The namespace with its dots turned into directory separators, e.g.
        /// StatUs.UI.Views.Settings becomes StatUs\UI\Views\Settings on Windows.
        /// </summary>
        public string Path => this.panelType.Namespace.Replace('.', System.IO.Path.DirectorySeparatorChar);

        public TreeNode Node { get; private set; }

        internal Control GetControl()
        {
            // The panel is built on the first call and reused afterwards, and its type needs a
            // public parameterless constructor.
            return this.mControl ?? (this.mControl = (Control)Activator.CreateInstance(this.panelType));
        }

        /// <summary>
        /// Calling this creates the panel if it does not exist yet, and panels without
        /// ISettingsPanel are skipped.
        /// </summary>
        public void SaveSettings()
        {
            var panel = this.GetControl() as ISettingsPanel;
            if (panel != null)
            {
                panel.SaveSettings();
            }
        }
    }
}
