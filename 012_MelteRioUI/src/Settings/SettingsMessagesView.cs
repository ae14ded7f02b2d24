/*
 * Lets the user turn each warning message on or off by editing the SettingsMessages object held in
 * the settings field. Each checkbox shows the inverse of a "No…" flag, so checked means the
 * warning is shown. Every CheckedChanged handler writes the inverted box state back into that
 * object and calls Rebuild, which redraws all boxes from it and refreshes the reset button. The
 * rebuilding flag stops handlers from reacting to Rebuild's own changes. SaveSettings saves, then
 * reloads the live Instance from the edited object.
 */
using MelteRio.Settings;
using MelteRio.UI.Settings.SettingsTree;
using System;
using System.Windows.Forms;

namespace MelteRio.UI.Settings
{
	[SettingsPanel("Предупреждения")]
	public partial class SettingsMessagesView : UserControl, ISettingsPanel
	{
		/// <summary>
		/// InitializeComponent must run first, because the hiding, the label text and Rebuild all
		/// use the controls it creates.
		/// </summary>
		public SettingsMessagesView() {
			InitializeComponent();

			// For this product name, every control tagged "Full Version Only" is hidden: six
			// checkboxes placed directly on the panel.
			if (Application.ProductName == "StatUs Kz") {
				HideNeedlessControls(Controls);
			}

			// Rebuild reads settings, so it must be assigned before the Rebuild call below.
			settings = Settings<SettingsMessages>.CopyInstance;
			SettingsDesign s = Settings<SettingsDesign>.Instance;
			// Replaces the designer's label at runtime, ending it with the lowercased term from
			// SettingsDesign; the \n splits the label over two lines.
			chbNoFrameAndAllWeight.Text = "Предупреждение об использовании кронштейнов - ферм в сочетании\nсо схемами, " +
				"в которых все кронштейны " + s.WeightBracketTextMany.ToLower();

			Rebuild();
		}

		/// <summary>
		/// The live Instance is reloaded from the edited object only here, after Save.
		/// </summary>
		public void SaveSettings() {
			settings.Reload(settings);
			Settings<SettingsMessages>.Save();
			Settings<SettingsMessages>.Instance.Reload(settings);
		}

		private SettingsMessages settings;
		/// <summary>
		/// True while Rebuild sets the Checked values, so handlers ignore the CheckedChanged events
		/// those assignments raise.
		/// </summary>
		private bool rebuilding = false;

		/// <summary>
		/// Recurses into each control's children, so checkboxes inside group boxes are reached too;
		/// a null or non-string Tag simply does not match.
		/// </summary>
		private static void HideNeedlessControls(Control.ControlCollection controls) {
			foreach (Control c in controls) {
				if ("Full Version Only".Equals(c.Tag)) {
					c.Visible = false;
				}
				HideNeedlessControls(c.Controls);
			}
		}

		private void Rebuild() {
			// Without this flag, each Checked assignment below would fire its handler, write the
			// flag back and call Rebuild again from inside Rebuild.
			rebuilding = true;
			// Inverted mapping, for example NoFrame = true leaves chbNoFrame unchecked.
			chbNoFrame.Checked = !settings.NoFrame;
			chbNoFrameAndAllWeight.Checked = !settings.NoFrameAndAllWeight;
			chbResultLimit.Checked = !settings.NoResultLimit;
			chbLever.Checked = !settings.NoBigLever;
			chbIsIce.Checked = !settings.NoIsIce;
			chbConsoleVariability.Checked = !settings.NoConsoleVariability;
			// This box is bound to NoManyBeam.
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
			// The reset button is enabled only while the edited settings differ from the defaults.
			btToDefault.Enabled = !settings.IsDefault();
			rebuilding = false;
		}

		/// <summary>
		/// Swaps in a default object and redraws; nothing is persisted until SaveSettings.
		/// </summary>
		private void btToDefault_Click(object sender, EventArgs e) {
			settings = Settings<SettingsMessages>.CopyDefault;
			Rebuild();
		}

		/// <summary>
		/// Pattern for all handlers: unchecking chbNoFrame sets NoFrame = true, then Rebuild
		/// redraws the boxes and re-evaluates the reset button.
		/// </summary>
		private void chbNoFrame_CheckedChanged(object sender, EventArgs e) {
			if (rebuilding) { return; }
			settings.NoFrame = !chbNoFrame.Checked;
			Rebuild();
		}

		private void chbNoFrameAndAllWeight_CheckedChanged(object sender, EventArgs e) {
			if (rebuilding) { return; }
			settings.NoFrameAndAllWeight = !chbNoFrameAndAllWeight.Checked;
			Rebuild();
		}

		private void chbResultLimit_CheckedChanged(object sender, EventArgs e) {
			if (rebuilding) { return; }
			settings.NoResultLimit = !chbResultLimit.Checked;
			Rebuild();
		}

		private void chbLever_CheckedChanged(object sender, EventArgs e) {
			if (rebuilding) { return; }
			settings.NoBigLever = !chbLever.Checked;
			Rebuild();
		}

		private void chbConsoleVariability_CheckedChanged(object sender, EventArgs e) {
			if (rebuilding) { return; }
			settings.NoConsoleVariability = !chbConsoleVariability.Checked;
			Rebuild();
		}

		private void chbProfileInset_CheckedChanged(object sender, EventArgs e) {
			if (rebuilding) { return; }
			settings.NoManyBeam = !chbProfileInset.Checked;
			Rebuild();
		}

		/// <summary>
		/// Wired only to chbFileConvertedOpen; the save box has its own handler.
		/// </summary>
		private void chbFileConverted_CheckedChanged(object sender, EventArgs e) {
			if (rebuilding) { return; }
			settings.NoFileConvertedOnOpen = !chbFileConvertedOpen.Checked;
			Rebuild();
		}

		private void chbFileConvertedSave_CheckedChanged(object sender, EventArgs e) {
			if (rebuilding) { return; }
			settings.NoFileConvertedOnSave = !chbFileConvertedSave.Checked;
			Rebuild();
		}

		private void chbIgnoreBracketDeflectInReport_CheckedChanged(object sender, EventArgs e) {
			if (rebuilding) { return; }
			settings.NoIgnoreBracketDeflectInReports = !chbIgnoreBracketDeflectInReport.Checked;
			Rebuild();
		}

		private void chbNoUserPrice_CheckedChanged(object sender, EventArgs e) {
			if (rebuilding) { return; }
			settings.NoUserPrice = !chbNoUserPrice.Checked;
			Rebuild();
		}

		private void chbNoRecalculateReports_CheckedChanged(object sender, EventArgs e) {
			if (rebuilding) { return; }
			settings.NoRecalculateReports = !chbNoRecalculateReports.Checked;
			Rebuild();
		}

		private void chbIsIce_CheckedChanged(object sender, EventArgs e) {
			if (rebuilding) { return; }
			settings.NoIsIce = !chbIsIce.Checked;
			Rebuild();
		}

		/// <summary>
		/// Wired to chbNoDemoReport despite the handler name.
		/// </summary>
		private void chbNoReportDemo_CheckedChanged(object sender, EventArgs e) {
			if (rebuilding) { return; }
			settings.NoDemoReport = !chbNoDemoReport.Checked;
			Rebuild();
		}

		/// <summary>
		/// Wired to chbNoConsoleSize and sets NoConsoleSize, whatever the handler name says.
		/// </summary>
		private void chbNoDemoCalculateCount_CheckedChanged(object sender, EventArgs e) {
			if (rebuilding) { return; }
			settings.NoConsoleSize = !chbNoConsoleSize.Checked;
			Rebuild();
		}

		private void chbNoMxMax_CheckedChanged(object sender, EventArgs e) {
			if (rebuilding) { return; }
			settings.NoMxMax = !chbNoMxMax.Checked;
			Rebuild();
		}

		private void chbNoMxMaxDifferent_CheckedChanged(object sender, EventArgs e) {
			if (rebuilding) { return; }
			settings.NoMxMaxDifferent = !chbNoMxMaxDifferent.Checked;
			Rebuild();
		}

		/// <summary>
		/// Same pattern as the handlers above: ignore events raised by Rebuild, store the inverse,
		/// redraw.
		/// </summary>
		private void chbNoCanChangeEdition_CheckedChanged(object sender, EventArgs e) {
			if (rebuilding) {
				return;
			}
			settings.NoCanChangeEditionInDemo = !chbNoCanChangeEdition.Checked;
			Rebuild();
		}

		private void chbNoStartSchemaEditor_CheckedChanged(object sender, EventArgs e) {
			if (rebuilding) {
				return;
			}
			settings.NoStartSchemaEditor = !chbNoStartSchemaEditor.Checked;
			Rebuild();
		}

		private void chbNoFemExtraDefend_CheckedChanged(object sender, EventArgs e) {
			if (rebuilding) {
				return;
			}
			settings.NoFemExtraDefend = !chbNoFemExtraDefend.Checked;
			Rebuild();
		}

		private void chbNoFemAndFormulaInReport_CheckedChanged(object sender, EventArgs e) {
			if (rebuilding) {
				return;
			}
			settings.NoFemAndFormulaInReport = !chbNoFemAndFormulaInReport.Checked;
			Rebuild();
		}

		/// <summary>
		/// The capitalised handler name is the one the designer wires to chbNoWeightBracketPos.
		/// </summary>
		private void ChbNoWeightBracketPos_CheckedChanged(object sender, EventArgs e) {
			if (rebuilding) { return; }
			settings.NoWeightBracketPos = !chbNoWeightBracketPos.Checked;
			Rebuild();
		}

		private void chbNoDistWeightToVProfile_CheckedChanged(object sender, EventArgs e) {
			if (rebuilding) { return; }
			settings.NoDistWeightToVProfile = !chbNoDistWeightToVProfile.Checked;
			Rebuild();
		}

		/// <summary>
		/// Checked means the licence-expiry warning is shown, so NoExpireDate stores the opposite.
		/// </summary>
		private void chbNoExpireDate_CheckedChanged(object sender, EventArgs e) {
			if (rebuilding) { return; }
			settings.NoExpireDate = !chbNoExpireDate.Checked;
			Rebuild();
		}
	}
}
