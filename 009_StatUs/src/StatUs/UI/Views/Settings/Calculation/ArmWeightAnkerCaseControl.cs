/*
 * Lets the user pick one of three ways, cases 0, 1 or 2, to take the weight-anchor arm, writes the
 * choice into a shared SettingsCalculationData and shows a matching picture. Rebuild has to be
 * called first: it stores the settings object, checks the button for the stored case and shows its
 * picture, while the updating flag keeps the resulting CheckedChanged events from writing back. A
 * user click then sets ArmWeightAnkerCase and raises Rebuilded. Hovering over a button previews
 * its picture, and leaving it falls back to the checked one.
 */
using System;
using System.Windows.Forms;
using MelteRio.BL.Web;
using StatUs.UI.Properties;
using MelteRio.Settings;
using MelteRio.UI;

namespace StatUs.UI.Views.Settings.Calculation
{
    public partial class ArmWeightAnkerCaseControl : UserControl, ISettingsCalculateControl
    {
        /// <summary>
        /// Set by Rebuild, and the handlers write into this same object, so Rebuild has to run
        /// before any user input.
        /// </summary>
        private SettingsCalculationData settings;
        /// <summary>
        /// True only while Rebuild sets the buttons, so these programmatic Checked changes are not
        /// taken as user choices.
        /// </summary>
        bool updating = false;
        public ArmWeightAnkerCaseControl()
        {
            InitializeComponent();
        }

        public event EventHandler Rebuilded;
        public void Rebuild(SettingsCalculationData settings)
        {
            this.settings = settings;
            this.updating = true;
            // A case outside 0 to 2 leaves all three buttons unchecked, and
            // RebuildArmWeightAnkerImageByValue then leaves the picture as it was.
            this.btArmWeightAnker0.Checked = settings.ArmWeightAnkerCase == 0;
            this.btArmWeightAnker1.Checked = settings.ArmWeightAnkerCase == 1;
            this.btArmWeightAnker2.Checked = settings.ArmWeightAnkerCase == 2;
            this.RebuildArmWeightAnkerImageByValue();
            this.updating = false;
        }

        /// <summary>
        /// Handles both MouseEnter and MouseLeave for all three buttons. For example, entering
        /// button 2 shows icon 2. On leaving, the cursor is over none of the buttons, so the
        /// picture returns to the checked case.
        /// </summary>
        private void RebuildArmWeightAnkerImage(object sender, EventArgs e)
        {
            if (!this.RebuildArmWeightAnkerImageByMousePosition())
            {
                this.RebuildArmWeightAnkerImageByValue();
            }
        }

        private Boolean RebuildArmWeightAnkerImageByMousePosition()
        {
            // Compares the cursor's screen position with each button's rectangle mapped to screen
            // coordinates, testing buttons 0, 1 and 2 in that order.
            if (this.btArmWeightAnker0.RectangleToScreen(this.btArmWeightAnker0.DisplayRectangle).Contains(Control.MousePosition))
            {
                this.pbArmWeightAnker.Image = Resources.ArmWeightAnkerIcon0;
                return true;
            }
            else if (this.btArmWeightAnker1.RectangleToScreen(this.btArmWeightAnker1.DisplayRectangle).Contains(Control.MousePosition))
            {
                this.pbArmWeightAnker.Image = Resources.ArmWeightAnkerIcon1;
                return true;
            }
            else if (this.btArmWeightAnker2.RectangleToScreen(this.btArmWeightAnker2.DisplayRectangle).Contains(Control.MousePosition))
            {
                this.pbArmWeightAnker.Image = Resources.ArmWeightAnkerIcon2;
                return true;
            }
            return false;
        }

        private void RebuildArmWeightAnkerImageByValue()
        {
            if (this.btArmWeightAnker0.Checked)
            {
                this.pbArmWeightAnker.Image = Resources.ArmWeightAnkerIcon0;
            }
            else if (this.btArmWeightAnker1.Checked)
            {
                this.pbArmWeightAnker.Image = Resources.ArmWeightAnkerIcon1;
            }
            else if (this.btArmWeightAnker2.Checked)
            {
                this.pbArmWeightAnker.Image = Resources.ArmWeightAnkerIcon2;
            }
        }

        private void btArmWeightAnker0_CheckedChanged(object sender, EventArgs e)
        {
            if (this.updating)
            {
                return;
            }
            // Writes the case into the shared settings, then raises Rebuilded with the radio
            // button as sender.
            this.settings.ArmWeightAnkerCase = 0;
            this.Rebuilded?.Invoke(sender, e);
        }

        private void btArmWeightAnker1_CheckedChanged(object sender, EventArgs e)
        {
            if (this.updating)
            {
                return;
            }
            this.settings.ArmWeightAnkerCase = 1;
            this.Rebuilded?.Invoke(sender, e);
        }

        private void btArmWeightAnker2_CheckedChanged(object sender, EventArgs e)
        {
            if (this.updating)
            {
                return;
            }
            this.settings.ArmWeightAnkerCase = 2;
            this.Rebuilded?.Invoke(sender, e);
        }

        private void btHelpArmWeightAnker_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the knowledge-base page under the server address through the shell. Any
                // exception is shown through MessageService instead of propagating.
                System.Diagnostics.Process.Start(WebService.ServerUrl + "/KnowledgeBase/ArmAnker");
            }
            catch (Exception ex)
            {
                MessageService.Error(ex, true);
            }
        }
    }
}
