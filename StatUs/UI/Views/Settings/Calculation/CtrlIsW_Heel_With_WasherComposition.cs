/*
 * Lets the user choose between the composition and solid options for the heel-with-washer
 * calculation, stored as one boolean in the calculation settings. Rebuild loads the flag with
 * handlers muted. After that, each handler writes its own fixed value and raises Rebuilded.
 */
using StatUs.UI;
using System;
using System.Windows.Forms;

namespace StatUs.UI.Views.Settings.Calculation
{
    public partial class CtrlIsW_Heel_With_WasherComposition : UserControl, ISettingsControl
    {
        private MelteRio.Settings.SettingsCalculationData settings;
        private bool updating;
        public CtrlIsW_Heel_With_WasherComposition()
        {
            InitializeComponent();
        }

        public event EventHandler Rebuilded;

        public void Rebuild(object settings)
        {
            this.settings = (MelteRio.Settings.SettingsCalculationData)settings;
            updating = true;
            // Assigning opposite values keeps exactly one of the two buttons checked.
            btIsW_Heel_With_WasherComposition.Checked = this.settings.IsW_Heel_With_WasherComposition;
            btIsW_Heel_With_WasherSolid.Checked = !this.settings.IsW_Heel_With_WasherComposition;
            updating = false;
        }

        private void btIsW_Heel_With_WasherSolid_CheckedChanged(object sender, EventArgs e)
        {
            if (updating) return;
            settings.IsW_Heel_With_WasherComposition = false;
            if (Rebuilded != null) Rebuilded(sender, e);
        }

        private void btIsW_Heel_With_WasherComposition_CheckedChanged(object sender, EventArgs e)
        {
            if (updating) return;
            // Each handler writes a constant tied to its button and does not read Checked.
            settings.IsW_Heel_With_WasherComposition = true;
            if (Rebuilded != null) Rebuilded(sender, e);
        }


    }
}
