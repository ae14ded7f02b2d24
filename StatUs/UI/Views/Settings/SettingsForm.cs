using MelteRio.Settings;
using StatUs.UI.Views.Settings.SettingsTree;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace StatUs.UI.Views.Settings
{
    /// <summary>
    /// The settings window: a tree of the settings panels (controls marked [SettingsPanel], in
    /// their Order, then by title) beside the selected panel. OK asks every panel to save its
    /// settings. Panels marked [SettingsPanelBusiness] are shown to the Business edition only.
    /// </summary>
    public class SettingsForm : Form
    {
        private readonly List<SettingsPanelItem> items = new List<SettingsPanelItem>();
        private TreeView tvPanels;
        private Panel pnPanel;
        private Button btOk;
        private Button btCancel;

        public SettingsForm()
        {
            InitializeComponent();

            var isBusiness = Settings<SettingsGlobal>.Instance.Edition.HasFlag(Edition.Business);
            // Only non-abstract Control types in this assembly are scanned for panels.
            var panels = typeof(SettingsForm).Assembly.GetTypes()
                .Where(t => typeof(Control).IsAssignableFrom(t) && !t.IsAbstract)
                .Select(t => new { Type = t, Panel = t.GetCustomAttribute<SettingsPanelAttribute>() })
                .Where(p => p.Panel != null && (isBusiness || p.Type.GetCustomAttribute<SettingsPanelBusinessAttribute>() == null))
                .OrderBy(p => p.Panel.Order)
                .ThenBy(p => p.Panel.Title);

            foreach (var panel in panels)
            {
                var item = new SettingsPanelItem(panel.Type, panel.Panel.Title);
                // AfterSelect casts the node's Tag back to SettingsPanelItem to show its panel, so
                // every node must carry its item.
                item.Node.Tag = item;
                items.Add(item);
                tvPanels.Nodes.Add(item.Node);
            }

            if (tvPanels.Nodes.Count > 0)
            {
                // Selecting a node raises AfterSelect, which shows that panel. With no panels the
                // right pane stays empty.
                tvPanels.SelectedNode = tvPanels.Nodes[0];
            }
        }

        /// <summary>
        /// Opens on the panel with the given title (e.g. "Предупреждения"); a setting's path
        /// ("Предупреждения\\NoExpireDate") opens its panel.
        /// </summary>
        public SettingsForm(string title) : this()
        {
            var panelTitle = title.Split('\\')[0];
            // A title that matches no panel leaves the first panel selected.
            var item = items.FirstOrDefault(i => i.Title == panelTitle);
            if (item != null)
            {
                tvPanels.SelectedNode = item.Node;
            }
        }

        private void ShowPanel(SettingsPanelItem item)
        {
            var control = item.GetControl();
            control.Dock = DockStyle.Fill;
            pnPanel.Controls.Clear();
            pnPanel.Controls.Add(control);
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (var item in items)
                {
                    item.SaveSettings();
                }

                // The dialog closes only once every panel has saved. If one throws, the error is
                // reported and the form stays open, with the panels before it already saved.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                Services.BugService.Report(this, ex);
            }
        }

        private void InitializeComponent()
        {
            tvPanels = new TreeView();
            pnPanel = new Panel();
            btOk = new Button();
            btCancel = new Button();
            var pnButtons = new FlowLayoutPanel();
            SuspendLayout();

            tvPanels.Dock = DockStyle.Left;
            tvPanels.HideSelection = false;
            tvPanels.Width = 200;
            tvPanels.AfterSelect += (s, e) => ShowPanel((SettingsPanelItem)e.Node.Tag);

            pnPanel.Dock = DockStyle.Fill;
            pnPanel.AutoScroll = true;

            btOk.Text = "OK";
            btOk.Click += btOk_Click;
            btCancel.Text = "Отмена";
            btCancel.DialogResult = DialogResult.Cancel;

            pnButtons.Dock = DockStyle.Bottom;
            pnButtons.FlowDirection = FlowDirection.RightToLeft;
            pnButtons.Height = 35;
            pnButtons.Controls.Add(btCancel);
            pnButtons.Controls.Add(btOk);

            Controls.Add(pnPanel);
            Controls.Add(tvPanels);
            Controls.Add(pnButtons);
            AcceptButton = btOk;
            CancelButton = btCancel;
            ClientSize = new Size(900, 600);
            StartPosition = FormStartPosition.CenterParent;
            ShowIcon = false;
            ShowInTaskbar = false;
            Text = "Настройки";
            ResumeLayout(false);
        }
    }
}
