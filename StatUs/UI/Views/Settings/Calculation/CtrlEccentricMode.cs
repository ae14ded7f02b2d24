/*
 * Displays the wind-load eccentricity mode as five radio buttons plus a numeric limit and writes
 * the user's choice back into the calculation settings. Rebuild must run first: it stores the
 * settings object and copies the mode and limit into the controls with handlers muted. After that,
 * each handler writes one value into the stored settings and raises Rebuilded.
 */
using StatUs.UI;
using System;
using StatUs.UI.Views.Settings;
using System.Windows.Forms;

namespace StatUs.UI.Views.Settings.Calculation
{
    public partial class CtrlEccentricMode: UserControl, ISettingsControl
    {
        /// <summary>
        /// True only while Rebuild is setting controls, so the CheckedChanged and ValueChanged
        /// events those assignments raise do not write values back or raise Rebuilded.
        /// </summary>
        private bool updating;
        private MelteRio.Settings.SettingsCalculationData settings;
        public CtrlEccentricMode()
        {
            InitializeComponent();
        }

        public event EventHandler Rebuilded;

        public void Rebuild(object settings)
        {
            this.settings = (MelteRio.Settings.SettingsCalculationData)settings;
            updating = true;
            btEccentricYes.Checked = this.settings.EccentricMode ==  MelteRio.Settings.EccentricMode.Yes;
            btEccentricMiddle.Checked = this.settings.EccentricMode ==  MelteRio.Settings.EccentricMode.Middle;
            btEccentricMin.Checked = this.settings.EccentricMode ==  MelteRio.Settings.EccentricMode.Min;
            // One comparison both checks the Limit button and enables the spinner, so the limit is
            // editable only when Limit is the stored mode; the enabled state is refreshed here and
            // nowhere else.
            btEccentricLimit.Checked = (nudEccentricLimit.Enabled = this.settings.EccentricMode ==  MelteRio.Settings.EccentricMode.Limit);
            // The designer sets no Minimum or Maximum, so the spinner keeps the NumericUpDown
            // default range of 0 to 100, shown with two decimals.
            nudEccentricLimit.Value = (decimal)this.settings.EccentricLimit;
            btEccentricNo.Checked = this.settings.EccentricMode ==  MelteRio.Settings.EccentricMode.No;
            updating = false;
        }

        private void btEccentricYes_CheckedChanged(object sender, EventArgs e)
        {
            if(updating) return;
            settings.EccentricMode = MelteRio.Settings.EccentricMode.Yes;
            if (Rebuilded != null) Rebuilded(sender, e);
        }

        private void btEccentricMiddle_CheckedChanged(object sender, EventArgs e)
        {
            if(updating) return;
            settings.EccentricMode = MelteRio.Settings.EccentricMode.Middle;
            if (Rebuilded != null) Rebuilded(sender, e);
        }

        private void btEccentricMin_CheckedChanged(object sender, EventArgs e)
        {
            if(updating) return;
            settings.EccentricMode = MelteRio.Settings.EccentricMode.Min;
            if (Rebuilded != null) Rebuilded(sender, e);
        }

        private void btEccentricLimit_CheckedChanged(object sender, EventArgs e)
        {
            if(updating) return;
            settings.EccentricMode = MelteRio.Settings.EccentricMode.Limit;
            if (Rebuilded != null) Rebuilded(sender, e);
        }

        private void nudEccentricLimit_ValueChanged(object sender, EventArgs e)
        {
            if(updating) return;
            // Converts decimal to double and leaves the mode untouched, so the limit is stored
            // even when another mode is selected.
            settings.EccentricLimit = (double)nudEccentricLimit.Value;
            if (Rebuilded != null) Rebuilded(sender, e);
        }

        private void btHelpEccentricLimit_Click(object sender, EventArgs e)
        {
            MelteRio.UI.MessageService.Message("Выберите максимальный повышающий коэффициент (плечо ветровой нагрузки / плечо анкера).\n" +
            "Нагрузка на анкер будет определяться как ветровая нагрузка, действующая на кронштейн, умноженная на введённое значение.\n" +
            " Однако, если по факту плечо ветровой нагрузки / плечо анкера будет меньше введённого значения, то применяются фактические значения.");
        }

        private void btEccentricNo_CheckedChanged(object sender, EventArgs e)
        {
            if(updating)return;
            settings.EccentricMode = MelteRio.Settings.EccentricMode.No;
            if (Rebuilded != null) Rebuilded(sender, e);
        }
    }
}
