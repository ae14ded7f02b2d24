/*
 * Shows and fills three label and numeric input pairs for lever distances from a model's lever
 * data. Each Rebuild call copies the wall to facing, wall to insulation and profile to facing
 * distances into the inputs. It then shows only the pairs that the lever mode calls for and sets
 * the first label's text from the design settings.
 */
using MelteRio.Data.Enums;
using System.Windows.Forms;

namespace StatUs.UI.Controls
{
	public class LeverPanelService
	{
		private readonly MelteRio.Controls.FButton.FButton lbLever, lbLeverInsulation, lbLeverFacing;
		private readonly MelteRio.Controls.FNumericUpDown nudLever, nudLeverInsulation, nudLeverFacing;

		public LeverPanelService(MelteRio.Controls.FButton.FButton lbLever, MelteRio.Controls.FNumericUpDown nudLever, MelteRio.Controls.FButton.FButton lbLeverInsulation,
			MelteRio.Controls.FNumericUpDown nudLeverInsulation, MelteRio.Controls.FButton.FButton lbLeverFacing, MelteRio.Controls.FNumericUpDown nudLeverFacing)
		{
			this.lbLever = lbLever;
			this.nudLever = nudLever;
			this.lbLeverInsulation = lbLeverInsulation;
			this.nudLeverInsulation = nudLeverInsulation;
			this.lbLeverFacing = lbLeverFacing;
			this.nudLeverFacing = nudLeverFacing;
		}

		public void Rebuild(MelteRio.BL.Model.Model model)
		{
			var leverData = model.CommonData.LeverData;

			nudLever.Value = (decimal)leverData.DistWallToFacing;
			nudLeverInsulation.Value = (decimal)leverData.DistWallToInsulation;

			// Any lever mode other than the enum's zero value also shows the profile to facing
			// pair.
			var ExtraLevers = leverData.LeverMode != 0;
			// Brackets chosen by the lever use the wall to facing input, and those chosen by the
			// insulation use the wall to insulation input.
			lbLever.Visible = nudLever.Visible = leverData.LeverMode == LeverMode.AutoWidthBracketByLever;
			lbLeverInsulation.Visible = nudLeverInsulation.Visible = leverData.LeverMode == LeverMode.AutoLeverByInsulation;
			lbLeverFacing.Visible = nudLeverFacing.Visible = ExtraLevers;
			nudLeverFacing.Value = (decimal)leverData.DistProfileToFacing;
			// The label text is reread from the design settings instance on every rebuild and gets
			// the unit suffix.
			lbLever.Text = MelteRio.Settings.Settings<MelteRio.Settings.SettingsDesign>.Instance.LeverTxt + ", м";
		}
	}
}
