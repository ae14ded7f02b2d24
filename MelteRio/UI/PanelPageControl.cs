using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Linq;
using System.Windows.Forms;

namespace MelteRio.Controls.PanelPageControl
{
    /// <summary>
    /// Page control without tabs: of its PanelPages only the selected panel is shown. The designer picks
    /// the page with PanelPageSelectorEditor, from the property grid or the smart-tag list.
    /// </summary>
    [Designer(typeof(PanelPageControlDesigner))]
    public class PanelPageControl : Panel
    {
        private Panel[] panelPages = new Panel[0];
        private Panel selectedPanel;

        /// <summary>The pages; each becomes a child of this control, hidden unless it is the selected one.</summary>
        public Panel[] PanelPages
        {
            get { return panelPages; }
            set
            {
                panelPages = value ?? new Panel[0];
                foreach (var page in panelPages.Where(p => p != null && p.Parent != this))
                    Controls.Add(page);
                ShowSelected();
            }
        }

        [Editor(typeof(MelteRio.UI.PanelPageSelectorEditor), typeof(UITypeEditor))]
        public Panel SelectedPanel
        {
            get { return selectedPanel; }
            set
            {
                if (value != null && !panelPages.Contains(value))
                    PanelPages = panelPages.Concat(new[] { value }).ToArray();
                selectedPanel = value;
                ShowSelected();
            }
        }

        /// <summary>Index of the selected panel in PanelPages, -1 when none is selected.</summary>
        [Browsable(false)]
        public int SelectedIndex
        {
            get { return Array.IndexOf(panelPages, selectedPanel); }
            set { SelectedPanel = value >= 0 && value < panelPages.Length ? panelPages[value] : null; }
        }

        private void ShowSelected()
        {
            SuspendLayout();
            foreach (var page in panelPages.Where(p => p != null))
                page.Visible = page == selectedPanel;
            selectedPanel?.BringToFront();
            ResumeLayout();
        }
    }

    /// <summary>Smart-tag list of PanelPageControl: the selected page.</summary>
    public class PanelPageControlActionList : DesignerActionList
    {
        public PanelPageControlActionList(IComponent component) : base(component)
        {
        }

        [Editor(typeof(MelteRio.UI.PanelPageSelectorEditor), typeof(UITypeEditor))]
        public Panel SelectedPanel
        {
            get { return ((PanelPageControl)Component).SelectedPanel; }
            // Through the descriptor, so the designer records the change and can undo it.
            set { TypeDescriptor.GetProperties(Component)["SelectedPanel"].SetValue(Component, value); }
        }

        public override DesignerActionItemCollection GetSortedActionItems()
        {
            return new DesignerActionItemCollection
            {
                new DesignerActionPropertyItem("SelectedPanel", "SelectedPanel")
            };
        }
    }

    class PanelPageControlDesigner : System.Windows.Forms.Design.ParentControlDesigner
    {
        private DesignerActionListCollection actionLists;

        public override DesignerActionListCollection ActionLists
        {
            get
            {
                if (actionLists == null)
                    actionLists = new DesignerActionListCollection { new PanelPageControlActionList(Component) };
                return actionLists;
            }
        }
    }
}
