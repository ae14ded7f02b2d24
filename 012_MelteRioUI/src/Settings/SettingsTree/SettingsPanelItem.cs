using System;
using System.Windows.Forms;
using System.IO;
using MelteRio.UI.Settings;

namespace MelteRio.UI.Settings.SettingsTree
{
    /// <summary>
    /// Represents a settings control as an item in the settings panel
    /// </summary>
    internal class SettingsPanelItem
    {
        /// <summary>
        /// Title of the control
        /// </summary>
        public string Title { get; private set; }

        /// <summary>
        /// Gets the path this setting panel should be on in the tree
        /// </summary>
        public string Path
        {
            // Each dot becomes a directory separator, so a namespace A.B.C yields A\B\C on
            // Windows. A type with no namespace has a null Namespace, and this line then throws.
            get { return panelType.Namespace.Replace('.', System.IO.Path.DirectorySeparatorChar); }
        }

        /// <summary>
        /// Gets the treenode this panel item represents
        /// </summary>
        public TreeNode Node { get; private set; }

        Type panelType;
        Control mControl;
        internal Control GetControl()
        {
            // The control is created on the first call and cached, so later calls return the same
            // instance. The type needs a public parameterless constructor and must derive from
            // Control.
            return mControl ?? (mControl = (Control)Activator.CreateInstance(panelType));
        }

        /// <summary>
        /// Creates a new item for the tree view
        /// </summary>
        /// <param name="panelType">The type of the control</param>
        /// <param name="title">The title</param>
        public SettingsPanelItem(Type panelType,string title)
        {
            Title = title;
            this.panelType = panelType;
            Node = new TreeNode(title);
        }

        /// <summary>
        /// Saves the setting panel item, if needed
        /// </summary>
        public void SaveSettings()
        {
            // Saving forces the control to be created even if it was never shown. Controls without
            // ISettingsPanel are skipped silently.
            var p = GetControl() as ISettingsPanel;
            if(p != null)
                p.SaveSettings();
        }
    }
}
