/*
 * Refreshes the toolstrip's wind-mode and country menu items: each is shown when its value is
 * offered and checked when it matches the current selection.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using MelteRio.Controls;
using MelteRio.Data;
using MelteRio.Data.Enums;

namespace StatUs.UI.Controls
{
    public partial class InputDataToolStrip : UserControl
    {
        /// <summary>
        /// Visibility comes from the country model's wind modes, while the check mark compares
        /// against the wind data carried in the context.
        /// </summary>
        private void UpdateWindModeItem(FToolStripMenuItem mi, WindMode mode, ref InputDataToolStrip.WindModeContext context)
        {
            ((ToolStripItem)mi).Visible = this.countryModel.WindModes.Contains<WindMode>(mode);
            ((ToolStripMenuItem)mi).Checked = context.wind.Mode == mode;
        }

        [StructLayout(LayoutKind.Auto)]
        private struct WindModeContext
        {
            public InputDataToolStrip owner;
            public WindData wind;
        }

        /// <summary>
        /// The check mark reads the control's own data rather than the context, so only visibility
        /// depends on the supplied country list.
        /// </summary>
        private void UpdateCountryItem(FToolStripMenuItem bt, Country country, ref InputDataToolStrip.CountryContext context)
        {
            ((ToolStripItem)bt).Visible = context.availableCountries.Contains(country);
            ((ToolStripMenuItem)bt).Checked = this.cData.Country == country;
        }

        [StructLayout(LayoutKind.Auto)]
        private struct CountryContext
        {
            public List<Country> availableCountries;
            public InputDataToolStrip owner;
        }
    }
}
