/*
 * Shows each "No…" flag of a SettingsMessages object as a checkbox with inverted sense, so a
 * checked box means the warning stays on. The constructor takes its object from
 * Settings<SettingsMessages>.CopyInstance, and the checkbox handlers write only to that field.
 * Each handler stores the inverted state and calls Rebuild, which refreshes every checkbox and the
 * default button. The rebuilding flag keeps those programmatic changes from re-entering the
 * handlers. SaveSettings is the only place the edited values reach
 * Settings<SettingsMessages>.Instance.
 */
using System;
using System.Windows.Forms;
using MelteRio.Properties;

namespace MelteRio.Settings {
    [SettingsPanel("Предупреждения")]
    public partial class SettingsMessagesView : UserControl, ISettingsPanel
    {
        /// <summary>
        /// Object the panel edits; the reset button replaces it with the CopyDefault object.
        /// </summary>
        SettingsMessages settings;
        /// <summary>
        /// True only while Rebuild runs; handlers return at once while it is set.
        /// </summary>
        bool rebuilding;


        public SettingsMessagesView()
        {
            InitializeComponent();

            // Must be assigned before Rebuild below, which reads every flag from this field.
            settings = Settings<SettingsMessages>.CopyInstance;

            var design = Settings<SettingsDesign>.Instance;

            // Replaces the designer text so the label ends with the lower-cased
            // WeightBracketTextMany from the design settings.
            chbNoFrameAndAllWeight.Text = "Предупреждение об использовании кронштейнов - ферм в сочетании\n" +
                                          $"со схемами, в которых все кронштейны {design.WeightBracketTextMany.ToLower()}";

            // Handlers are already wired by InitializeComponent, so Rebuild's guard keeps this
            // initial fill from writing back to settings.
            Rebuild();
        }


        /// <summary>
        /// Edits stay in the field until this runs; the last line hands them to the shared instance
        /// through Reload.
        /// </summary>
        public void SaveSettings() {
            settings.Reload(settings);
			Settings<SettingsMessages>.Save();
			Settings<SettingsMessages>.Instance.Reload(settings);
		}

        /// <summary>
        /// Each box is the negation of its flag; for example, NoFrame = true leaves chbNoFrame
        /// unchecked.
        /// </summary>
        void Rebuild() {
            rebuilding = true;

            chbNoFrame.Checked = !settings.NoFrame;
            chbNoFrameAndAllWeight.Checked = !settings.NoFrameAndAllWeight;
            chbResultLimit.Checked = !settings.NoResultLimit;
            chbLever.Checked = !settings.NoBigLever;
            chbIsIce.Checked = !settings.NoIsIce;
            chbConsoleVariability.Checked = !settings.NoConsoleVariability;
            chbProfileInset.Checked = !settings.NoProfileInset;

            chbFileConvertedOpen.Checked = !settings.NoFileConvertedOnOpen;
            chbFileConvertedSave.Checked = !settings.NoFileConvertedOnSave;
            chbNoRecalculateReports.Checked = !settings.NoRecalculateReports;
            chbIgnoreBracketDeflectInReport.Checked = !settings.NoIgnoreBracketDeflectInReports;
            chbNoUserPrice.Checked = !settings.NoUserPrice;
            chbNoDemoReport.Checked = !settings.NoDemoReport;
            chbNoConsoleSize.Checked = !settings.NoConsoleSize;
            chbNoBadRivetTopProfile.Checked = !settings.NoBadRivetTopProfile;
            chbNoMxMax.Checked = !settings.NoMxMax;
            chbNoMxMaxDifferent.Checked = !settings.NoMxMaxDifferent;

            // The reset button is usable only while IsDefault reports a difference from the
            // defaults, and it is re-evaluated after every change.
            btToDefault.Enabled = !settings.IsDefault();

            rebuilding = false;
        }

        private void btToDefault_Click(object sender, EventArgs e)
        {            
            // Only the panel's field is replaced; nothing reaches the shared instance until
            // SaveSettings.
            settings = Settings<SettingsMessages>.CopyDefault;
            Rebuild();
        }

        private void chbNoFrame_CheckedChanged(object sender, EventArgs e) {
            // Without this guard, each Checked assignment in Rebuild would write the flag back and
            // call Rebuild again recursively.
            if (rebuilding) return;
            settings.NoFrame = !chbNoFrame.Checked;
            // Re-syncs all boxes and the reset button's enabled state with the new flag value.
            Rebuild();
        }

        private void chbNoFrameAndAllWeight_CheckedChanged(object sender, EventArgs e) {
            if (rebuilding) return;
            settings.NoFrameAndAllWeight = !chbNoFrameAndAllWeight.Checked;
            Rebuild();
        }

        private void chbResultLimit_CheckedChanged(object sender, EventArgs e){
            if (rebuilding) return;
            settings.NoResultLimit = !chbResultLimit.Checked;
            Rebuild();
        }

        private void chbLever_CheckedChanged(object sender, EventArgs e){
            if (rebuilding) return;
            settings.NoBigLever = !chbLever.Checked;
            Rebuild();
        }

        private void chbConsoleVariability_CheckedChanged(object sender, EventArgs e)
        {
            if (rebuilding) return;
            settings.NoConsoleVariability = !chbConsoleVariability.Checked;
            Rebuild();
        }

        private void chbProfileInset_CheckedChanged(object sender, EventArgs e)
        {
            if (rebuilding) return;
            settings.NoProfileInset = !chbProfileInset.Checked;
            Rebuild();
        }

        /// <summary>
        /// Wired to chbFileConvertedOpen; the save-time flag has its own handler below.
        /// </summary>
        private void chbFileConverted_CheckedChanged(object sender, EventArgs e)
        {
            if (rebuilding) return;
            settings.NoFileConvertedOnOpen = !chbFileConvertedOpen.Checked;
            Rebuild();
        }

        private void chbFileConvertedSave_CheckedChanged(object sender, EventArgs e)
        {
            if (rebuilding) return;
            settings.NoFileConvertedOnSave = !chbFileConvertedSave.Checked;
            Rebuild();
        }

        private void chbIgnoreBracketDeflectInReport_CheckedChanged(object sender, EventArgs e)
        {
            if (rebuilding) return;
            settings.NoIgnoreBracketDeflectInReports = !chbIgnoreBracketDeflectInReport.Checked;
            Rebuild();
        }

        private void chbNoUserPrice_CheckedChanged(object sender, EventArgs e)
        {
            if (rebuilding) return;
            settings.NoUserPrice = !chbNoUserPrice.Checked;
            Rebuild();
        }

        private void chbNoRecalculateReports_CheckedChanged(object sender, EventArgs e)
        {
            if (rebuilding) return;
            settings.NoRecalculateReports = !chbNoRecalculateReports.Checked;
            Rebuild();
        }

        private void chbIsIce_CheckedChanged(object sender, EventArgs e)
        {            
            if (rebuilding) return;
            settings.NoIsIce = !chbIsIce.Checked;
            Rebuild();
        }

        /// <summary>
        /// Wired to chbNoDemoReport and writes NoDemoReport.
        /// </summary>
        private void chbNoReportDemo_CheckedChanged(object sender, EventArgs e)
        {
            if (rebuilding) return;
            settings.NoDemoReport = !chbNoDemoReport.Checked;
            Rebuild();
        }

        /// <summary>
        /// Wired to chbNoConsoleSize in the designer and writes NoConsoleSize, despite the
        /// handler's name.
        /// </summary>
        private void chbNoDemoCalculateCount_CheckedChanged(object sender, EventArgs e)
        {
            if (rebuilding) return;
            settings.NoConsoleSize = !chbNoConsoleSize.Checked;
            Rebuild();
        }

        private void chbNoBadRivetTopProfile_CheckedChanged(object sender, EventArgs e)
        {
            if (rebuilding) return;
            settings.NoBadRivetTopProfile = !chbNoBadRivetTopProfile.Checked;
            Rebuild();
        }

        private void chbNoMxMax_CheckedChanged(object sender, EventArgs e)
        {
            if (rebuilding) return;
            settings.NoMxMax = !chbNoMxMax.Checked;
            Rebuild();
        }

        /// <summary>
        /// Last of the handlers, all with the same pattern: skip during Rebuild, store the negated
        /// Checked value, then Rebuild.
        /// </summary>
        private void chbNoMxMaxDifferent_CheckedChanged(object sender, EventArgs e)
        {
            if (rebuilding) return;
            settings.NoMxMaxDifferent = !chbNoMxMaxDifferent.Checked;
            Rebuild();
        }
    }
}
