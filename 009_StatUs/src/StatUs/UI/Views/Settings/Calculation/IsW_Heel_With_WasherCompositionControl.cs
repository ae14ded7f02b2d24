/*
 * Lets the user choose how the moment of resistance of a bracket heel with washers is calculated,
 * stored as the single boolean IsW_Heel_With_WasherComposition in SettingsCalculationData. Rebuild
 * must run before any click, because the handlers write into the settings object it keeps; each
 * handler then raises Rebuilded.
 */
using System;
using System.Windows.Forms;

using MelteRio.Settings;

namespace StatUs.UI.Views.Settings.Calculation
{
    public partial class IsW_Heel_With_WasherCompositionControl : UserControl, ISettingsCalculateControl
    {
        public IsW_Heel_With_WasherCompositionControl()
        {
            InitializeComponent();
        }
        private SettingsCalculationData settings;
        bool updating;
        public event EventHandler Rebuilded;
        public void Rebuild(SettingsCalculationData settings)
        {
            this.settings = settings;
            // While this is set, the handlers neither write to settings nor raise Rebuilded as the
            // buttons are set from code.
            updating = true;
            btIsW_Heel_With_WasherComposition.Checked = settings.IsW_Heel_With_WasherComposition;
            // Setting both buttons keeps exactly one checked, matching the one flag.
            btIsW_Heel_With_WasherSolid.Checked = !settings.IsW_Heel_With_WasherComposition;
            updating = false;
        }

        private void btIsW_Heel_With_WasherSolid_CheckedChanged(object sender, EventArgs e)
        {
            if (updating) return;
            settings.IsW_Heel_With_WasherComposition = false;
            Rebuilded?.Invoke(sender, e);
        }

        private void btIsW_Heel_With_WasherComposition_CheckedChanged(object sender, EventArgs e)
        {
            if (updating) return;
            settings.IsW_Heel_With_WasherComposition = true;
            Rebuilded?.Invoke(sender, e);
        }
    }
}
