/*
 * Maps the five wind-eccentricity options of a shared SettingsCalculationData onto radio buttons
 * and a numeric limit field, and writes user changes back. Rebuild stores the settings, checks the
 * button for the current EccentricMode, fills in the limit and enables the field only for
 * CalculationWithLimit. It does all this with the updating flag set, so the resulting events are
 * ignored. After that, each handler sets one mode or the limit and raises Rebuilded.
 */
using System;
using System.Windows.Forms;
using MelteRio.Settings;
using MelteRio.UI;

namespace StatUs.UI.Views.Settings.Calculation
{
    public partial class EccentricModeControl : UserControl, ISettingsCalculateControl
    {
        private SettingsCalculationData settings;
        /// <summary>
        /// Guards every handler while Rebuild fills the controls.
        /// </summary>
        bool updating = false;
        public EccentricModeControl()
        {
            InitializeComponent();
        }

        public event EventHandler Rebuilded;
        public void Rebuild(SettingsCalculationData settings)
        {
            this.settings = settings;
            this.updating = true;
            this.btEccentricYes.Checked = this.settings.EccentricMode == EccentricMode.CalculationWithoutLimit;
            this.btEccentricMiddle.Checked = this.settings.EccentricMode == EccentricMode.CalculationAverage;
            this.btEccentricMin.Checked = this.settings.EccentricMode == EccentricMode.CalculationMin;
            // Chained assignment: Enabled receives the comparison result first, then Checked takes
            // the same value. The field's enabled state is set only here, not in the handlers.
            this.btEccentricLimit.Checked = this.nudEccentricLimit.Enabled = this.settings.EccentricMode == EccentricMode.CalculationWithLimit;
            // The designer sets no range, so NumericUpDown keeps its default of 0 to 100, and a
            // stored limit outside that range throws ArgumentOutOfRangeException.
            this.nudEccentricLimit.Value = (decimal)this.settings.EccentricLimit;
            this.btEccentricNo.Checked = this.settings.EccentricMode == EccentricMode.NoEffect;
            this.updating = false;
        }

        private void btEccentricYes_CheckedChanged(object sender, EventArgs e)
        {
            if (this.updating)
            {
                return;
            }
            this.settings.EccentricMode = EccentricMode.CalculationWithoutLimit;
            this.Rebuilded?.Invoke(sender, e);
        }

        private void btEccentricMiddle_CheckedChanged(object sender, EventArgs e)
        {
            if (this.updating)
            {
                return;
            }
            this.settings.EccentricMode = EccentricMode.CalculationAverage;
            this.Rebuilded?.Invoke(sender, e);
        }

        private void btEccentricMin_CheckedChanged(object sender, EventArgs e)
        {
            if (this.updating)
            {
                return;
            }
            this.settings.EccentricMode = EccentricMode.CalculationMin;
            this.Rebuilded?.Invoke(sender, e);
        }

        private void btEccentricLimit_CheckedChanged(object sender, EventArgs e)
        {
            if (this.updating)
            {
                return;
            }
            this.settings.EccentricMode = EccentricMode.CalculationWithLimit;
            this.Rebuilded?.Invoke(sender, e);
        }

        private void nudEccentricLimit_ValueChanged(object sender, EventArgs e)
        {
            if (this.updating)
            {
                return;
            }
            // Converts the two-decimal field value to a double, so an entry of 1.25 is stored as
            // 1.25.
            this.settings.EccentricLimit = (Double)this.nudEccentricLimit.Value;
            this.Rebuilded?.Invoke(sender, e);
        }

        private void btHelpEccentricLimit_Click(object sender, EventArgs e)
        {
            // Explains the limit as a maximum raising factor on the wind load. It only shows text
            // and changes no setting.
            MessageService.Message("Выберите максимальный повышающий коэффициент (плечо ветровой нагрузки / плечо анкера).\nНагрузка на анкер будет определяться как ветровая нагрузка, действующая на кронштейн, умноженная на введённое значение.\n Однако, если по факту плечо ветровой нагрузки / плечо анкера будет меньше введённого значения, то применяются фактические значения.");
        }

        private void btEccentricNo_CheckedChanged(object sender, EventArgs e)
        {
            if (this.updating)
            {
                return;
            }
            this.settings.EccentricMode = EccentricMode.NoEffect;
            this.Rebuilded?.Invoke(sender, e);
        }
    }
}
