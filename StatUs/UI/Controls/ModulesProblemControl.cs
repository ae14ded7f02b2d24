using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MelteRio.BL;
using MelteRio.Data;
using MelteRio.Data.Enums;
using MelteRio.Services;
using MelteRio.Settings;

namespace StatUs.UI.Controls
{
    /// <summary>
    /// Panel of the work window shown instead of the results when the calculation needs program modules that are not
    /// connected (a country's codes, seismic). It names the missing modules and offers what can be done without them:
    /// calculate without seismic, switch to a country whose module is connected, or check again.
    /// </summary>
    public class ModulesProblemControl : UserControl
    {
        private readonly FlowLayoutPanel panel = new FlowLayoutPanel
        {
            Dock = DockStyle.Fill,
            FlowDirection = FlowDirection.TopDown,
            WrapContents = false,
            AutoScroll = true,
        };

        public ModulesProblemControl()
        {
            Controls.Add(panel);
        }

        public event EventHandler Retry;
        public event EventHandler NoSeismic;
        public event EventHandler<Country> ChangedCountry;

        public void Rebuild(CommonData cData, ModuleStatus moduleStatus)
        {
            panel.Controls.Clear();
            var missing = moduleStatus?.Missing ?? Modules.None;
            AddLabel("Для расчёта не подключены модули программы:");
            foreach (Modules module in Enum.GetValues(typeof(Modules)))
            {
                if (module != Modules.None && missing.HasFlag(module))
                    AddLabel(" • " + module.DisplayName());
            }
            if (missing.HasFlag(Modules.Seismic))
                AddLink("Рассчитать без учёта сейсмики", () => NoSeismic?.Invoke(this, EventArgs.Empty));
            var connected = Settings<SettingsGlobal>.Instance.Modules;
            foreach (Country country in Enum.GetValues(typeof(Country)))
            {
                var module = country.ToModule();
                if (country != cData.Country && module != Modules.None && connected.HasFlag(module))
                    AddLink("Рассчитать по нормам: " + country.DisplayName(), () => ChangedCountry?.Invoke(this, country));
            }
            AddLink("Проверить ещё раз", () => Retry?.Invoke(this, EventArgs.Empty));
        }

        private void AddLabel(string text) =>
            panel.Controls.Add(new Label { AutoSize = true, Text = text, ForeColor = ForeColor, Margin = new Padding(10, 5, 10, 5) });

        private void AddLink(string text, Action click)
        {
            var link = new LinkLabel { AutoSize = true, Text = text, LinkColor = Color.DeepSkyBlue, Margin = new Padding(10, 5, 10, 5) };
            link.LinkClicked += (s, e) => click();
            panel.Controls.Add(link);
        }
    }
}
