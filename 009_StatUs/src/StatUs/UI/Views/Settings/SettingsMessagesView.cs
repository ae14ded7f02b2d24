/*
 * Shows each warning flag of a SettingsMessages object as a checkbox, checked when the matching
 * "No…" flag is false, so a checked box means the warning is shown. The constructor loads a
 * working object from Settings<SettingsMessages>.CopyInstance. Each checkbox handler writes the
 * inverted Checked state into that object and calls Rebuild. Rebuild pushes every flag back to the
 * checkboxes and enables the reset button only while the object differs from the defaults. The
 * rebuilding flag stops the CheckedChanged events that Rebuild itself raises from writing back.
 * Edits reach Settings<SettingsMessages>.Instance only through SaveSettings.
 */
using MelteRio.Settings;
using Optimizer;
using StatUs.UI.Views.Settings.SettingsTree;
using System;
using System.Windows.Forms;

namespace StatUs.UI.Views.Settings
{
    [SettingsPanel("Предупреждения")]
    public partial class SettingsMessagesView : UserControl, ISettingsPanel
    {
        /// <summary>
        /// The order of steps matters: controls must exist before any text or Checked value is set,
        /// and settings must be assigned before Rebuild reads from it.
        /// </summary>
        public SettingsMessagesView()
        {
            InitializeComponent();

            // The panel edits this object rather than Instance, so toggling boxes does not touch
            // Instance until SaveSettings runs.
            settings = Settings<SettingsMessages>.CopyInstance;
            SettingsDesign d = Settings<SettingsDesign>.Instance;
            // This overrides the designer text for this checkbox. The "\n" breaks the label onto
            // two lines, and the wording of the bracket type comes from
            // SettingsDesign.WeightBracketTextMany, lower-cased.
            chbNoFrameAndAllWeight.Text = "Предупреждение об использовании кронштейнов - ферм в сочетании\n"
                + "со схемами, в которых все кронштейны " + d.WeightBracketTextMany.ToLower();

            // This is the first fill of all checkboxes and of the reset button state; before it,
            // every box keeps its designer default of unchecked.
            Rebuild();
        }

        /// <summary>
        /// This is the working SettingsMessages object that every handler writes to.
        /// btToDefault_Click replaces it with a default object.
        /// </summary>
        private SettingsMessages settings;

        /// <summary>
        /// This is true only while Rebuild is assigning Checked values, so the handlers can tell a
        /// programmatic change from a user click.
        /// </summary>
        private bool rebuilding = false;

        /// <summary>
        /// The working object is stored through Settings&lt;SettingsMessages&gt;.Save(), and then
        /// Instance is reloaded from it so code reading Instance sees the edited flags.
        /// </summary>
        public void SaveSettings()
        {
            settings.Reload(settings);
            Settings<SettingsMessages>.Save();
            Settings<SettingsMessages>.Instance.Reload(settings);
        }

        /// <summary>
        /// Every checkbox gets the negation of its flag. For example, NoFrame = true gives
        /// chbNoFrame.Checked = false. Assigning Checked can raise CheckedChanged, so all
        /// assignments happen between setting rebuilding to true and back to false.
        /// </summary>
        private void Rebuild()
        {
            rebuilding = true;

            chbNoFrame.Checked = !settings.NoFrame;
            chbNoFrameAndAllWeight.Checked = !settings.NoFrameAndAllWeight;
            chbResultLimit.Checked = !settings.NoResultLimit;
            chbLever.Checked = !settings.NoBigLever;
            chbIsIce.Checked = !settings.NoIsIce;
            chbConsoleVariability.Checked = !settings.NoConsoleVariability;
            chbProfileInset.Checked = !settings.NoManyBeam;
            chbFileConvertedOpen.Checked = !settings.NoFileConvertedOnOpen;
            chbFileConvertedSave.Checked = !settings.NoFileConvertedOnSave;
            chbNoRecalculateReports.Checked = !settings.NoRecalculateReports;
            chbIgnoreBracketDeflectInReport.Checked = !settings.NoIgnoreBracketDeflectInReports;
            chbNoUserPrice.Checked = !settings.NoUserPrice;
            chbNoDemoReport.Checked = !settings.NoDemoReport;
            chbNoCanChangeEdition.Checked = !settings.NoCanChangeEditionInDemo;
            chbNoConsoleSize.Checked = !settings.NoConsoleSize;
            chbNoMxMax.Checked = !settings.NoMxMax;
            chbNoMxMaxDifferent.Checked = !settings.NoMxMaxDifferent;
            chbNoFemExtraDefend.Checked = !settings.NoFemExtraDefend;
            chbNoFemAndFormulaInReport.Checked = !settings.NoFemAndFormulaInReport;
            chbNoStartSchemaEditor.Checked = !settings.NoStartSchemaEditor;
            chbNoWeightBracketPos.Checked = !settings.NoWeightBracketPos;
            chbNoDistWeightToVProfile.Checked = !settings.NoDistWeightToVProfile;
            chbNoExpireDate.Checked = !settings.NoExpireDate;
            chbNoFilters.Checked = !settings.NoFilters;
            chbNoSaveSystemStorage.Checked = !settings.NoSaveSystemStorage;
            chbNoInsetByHand.Checked = !settings.NoInsetByHand;
            chbNoEmptyInsetsList.Checked = !settings.NoEmptyInsetsList;
            chbNoLoadFileInEditor.Checked = !settings.NoLoadFileInEditor;
            chbNoWeightBracketChange.Checked = !settings.NoWeightBracketChange;
            chbNoIsBracketMomentZConsole.Checked = !settings.NoIsBracketMomentZConsole;
            // The reset button is enabled only when IsDefault() returns false, so it greys out
            // again once every flag matches the defaults.
            btToDefault.Enabled = !settings.IsDefault();

            rebuilding = false;
        }

        /// <summary>
        /// Only the working object is replaced. The stored settings are unaffected until
        /// SaveSettings is called. Rebuild then shows the default flags and disables this button if
        /// IsDefault() holds.
        /// </summary>
        private void btToDefault_Click(object sender, EventArgs e)
        {
            settings = Settings<SettingsMessages>.CopyDefault;
            Rebuild();
        }

        /// <summary>
        /// All handlers below follow the same pattern. They return early during Rebuild, store the
        /// inverse of Checked, and rebuild. For example, unchecking the box sets NoFrame = true.
        /// Rebuild then re-reads the same value, so the box does not change, and it re-evaluates
        /// the reset button.
        /// </summary>
        private void chbNoFrame_CheckedChanged(object sender, EventArgs e)
        {
            if (rebuilding)
                return;

            settings.NoFrame = !chbNoFrame.Checked;
            Rebuild();
        }

        private void chbNoFrameAndAllWeight_CheckedChanged(object sender, EventArgs e)
        {
            if (rebuilding)
                return;

            settings.NoFrameAndAllWeight = !chbNoFrameAndAllWeight.Checked;
            Rebuild();
        }

        private void chbResultLimit_CheckedChanged(object sender, EventArgs e)
        {
            if (rebuilding)
                return;

            settings.NoResultLimit = !chbResultLimit.Checked;
            Rebuild();
        }

        private void chbLever_CheckedChanged(object sender, EventArgs e)
        {
            if (rebuilding)
                return;

            settings.NoBigLever = !chbLever.Checked;
            Rebuild();
        }

        private void chbConsoleVariability_CheckedChanged(object sender, EventArgs e)
        {
            if (rebuilding)
                return;

            settings.NoConsoleVariability = !chbConsoleVariability.Checked;
            Rebuild();
        }

        private void chbProfileInset_CheckedChanged(object sender, EventArgs e)
        {
            if (rebuilding)
                return;

            // The "profile inset" checkbox is backed by the NoManyBeam flag.
            settings.NoManyBeam = !chbProfileInset.Checked;
            Rebuild();
        }

        /// <summary>
        /// The designer wires this handler to chbFileConvertedOpen, and it writes
        /// NoFileConvertedOnOpen.
        /// </summary>
        private void chbFileConverted_CheckedChanged(object sender, EventArgs e)
        {
            if (rebuilding)
                return;

            settings.NoFileConvertedOnOpen = !chbFileConvertedOpen.Checked;
            Rebuild();
        }

        private void chbFileConvertedSave_CheckedChanged(object sender, EventArgs e)
        {
            if (rebuilding)
                return;

            settings.NoFileConvertedOnSave = !chbFileConvertedSave.Checked;
            Rebuild();
        }

        private void chbIgnoreBracketDeflectInReport_CheckedChanged(object sender, EventArgs e)
        {
            if (rebuilding)
                return;

            // The property name here is plural (NoIgnoreBracketDeflectInReports), unlike the
            // checkbox name.
            settings.NoIgnoreBracketDeflectInReports = !chbIgnoreBracketDeflectInReport.Checked;
            Rebuild();
        }

        private void chbNoUserPrice_CheckedChanged(object sender, EventArgs e)
        {
            if (rebuilding)
                return;

            settings.NoUserPrice = !chbNoUserPrice.Checked;
            Rebuild();
        }

        private void chbNoRecalculateReports_CheckedChanged(object sender, EventArgs e)
        {
            if (rebuilding)
                return;

            settings.NoRecalculateReports = !chbNoRecalculateReports.Checked;
            Rebuild();
        }

        private void chbIsIce_CheckedChanged(object sender, EventArgs e)
        {
            if (rebuilding)
                return;

            settings.NoIsIce = !chbIsIce.Checked;
            Rebuild();
        }

        /// <summary>
        /// The designer wires this handler to chbNoDemoReport.
        /// </summary>
        private void chbNoReportDemo_CheckedChanged(object sender, EventArgs e)
        {
            if (rebuilding)
                return;

            settings.NoDemoReport = !chbNoDemoReport.Checked;
            Rebuild();
        }

        /// <summary>
        /// The designer wires this handler to chbNoConsoleSize, and it writes NoConsoleSize.
        /// </summary>
        private void chbNoDemoCalculateCount_CheckedChanged(object sender, EventArgs e)
        {
            if (rebuilding)
                return;

            settings.NoConsoleSize = !chbNoConsoleSize.Checked;
            Rebuild();
        }

        private void chbNoMxMax_CheckedChanged(object sender, EventArgs e)
        {
            if (rebuilding)
                return;

            settings.NoMxMax = !chbNoMxMax.Checked;
            Rebuild();
        }

        private void chbNoMxMaxDifferent_CheckedChanged(object sender, EventArgs e)
        {
            if (rebuilding)
                return;

            settings.NoMxMaxDifferent = !chbNoMxMaxDifferent.Checked;
            Rebuild();
        }

        private void chbNoCanChangeEdition_CheckedChanged(object sender, EventArgs e)
        {
            if (rebuilding)
                return;

            // The checkbox name omits "InDemo", but the flag it writes is
            // NoCanChangeEditionInDemo.
            settings.NoCanChangeEditionInDemo = !chbNoCanChangeEdition.Checked;
            Rebuild();
        }

        private void chbNoStartSchemaEditor_CheckedChanged(object sender, EventArgs e)
        {
            if (rebuilding)
                return;

            settings.NoStartSchemaEditor = !chbNoStartSchemaEditor.Checked;
            Rebuild();
        }

        private void chbNoFemExtraDefend_CheckedChanged(object sender, EventArgs e)
        {
            if (rebuilding)
                return;

            settings.NoFemExtraDefend = !chbNoFemExtraDefend.Checked;
            Rebuild();
        }

        private void chbNoFemAndFormulaInReport_CheckedChanged(object sender, EventArgs e)
        {
            if (rebuilding)
                return;

            settings.NoFemAndFormulaInReport = !chbNoFemAndFormulaInReport.Checked;
            Rebuild();
        }

        /// <summary>
        /// The designer references this handler with a capital C, matching the name here.
        /// </summary>
        private void ChbNoWeightBracketPos_CheckedChanged(object sender, EventArgs e)
        {
            if (rebuilding)
                return;

            settings.NoWeightBracketPos = !chbNoWeightBracketPos.Checked;
            Rebuild();
        }

        private void chbNoDistWeightToVProfile_CheckedChanged(object sender, EventArgs e)
        {
            if (rebuilding)
                return;

            settings.NoDistWeightToVProfile = !chbNoDistWeightToVProfile.Checked;
            Rebuild();
        }

        private void chbNoExpireDate_CheckedChanged(object sender, EventArgs e)
        {
            if (rebuilding)
                return;

            settings.NoExpireDate = !chbNoExpireDate.Checked;
            Rebuild();
        }

        /// <summary>
        /// The designer wires this handler to chbNoFilters, and it writes NoFilters.
        /// </summary>
        private void chbFilters_CheckedChanged(object sender, EventArgs e)
        {
            if (rebuilding)
                return;

            settings.NoFilters = !chbNoFilters.Checked;
            Rebuild();
        }

        private void chbNoSaveSystemStorage_CheckedChanged(object sender, EventArgs e)
        {
            if (rebuilding)
                return;

            settings.NoSaveSystemStorage = !chbNoSaveSystemStorage.Checked;
            Rebuild();
        }

        private void chbNoInsetByHand_CheckedChanged(object sender, EventArgs e)
        {
            if (rebuilding)
                return;

            settings.NoInsetByHand = !chbNoInsetByHand.Checked;
            Rebuild();
        }

        private void chbNoEmptyInsetsList_CheckedChanged(object sender, EventArgs e)
        {
            if (rebuilding)
                return;

            settings.NoEmptyInsetsList = !chbNoEmptyInsetsList.Checked;
            Rebuild();
        }

        private void chbNoLoadFileInEditor_CheckedChanged(object sender, EventArgs e)
        {
            if (rebuilding)
                return;

            settings.NoLoadFileInEditor = !chbNoLoadFileInEditor.Checked;
            Rebuild();
        }

        private void chbNoWeightBracketChange_CheckedChanged(object sender, EventArgs e)
        {
            if (rebuilding)
                return;

            settings.NoWeightBracketChange = !chbNoWeightBracketChange.Checked;
            Rebuild();
        }

        /// <summary>
        /// As with every handler above, the flag is changed only on the working object, and the
        /// reset button state is refreshed by Rebuild.
        /// </summary>
        private void chbNoIsBracketMomentZConsole_CheckedChanged(object sender, EventArgs e)
        {
            if (rebuilding)
                return;

            settings.NoIsBracketMomentZConsole = !chbNoIsBracketMomentZConsole.Checked;
            Rebuild();
        }
    }
}
