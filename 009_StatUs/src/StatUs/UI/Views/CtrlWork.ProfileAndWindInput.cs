/*
 * Turns user edits on the profile, material, inset, responsibility, wind and height inputs of the
 * work form into undoable commands on the current calculation data (cData). Each handler reads the
 * control or grid cell and compares the value with what cData already holds, returning early when
 * nothing changed so no empty undo step is recorded. Otherwise it builds a command and passes it
 * to undoManager.Execute, which applies the change. The shared updating flag stops handlers from
 * reacting while controls are being changed by code, and several handlers set it themselves while
 * their command runs. Every handler routes exceptions to Error instead of letting them escape the
 * event.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MelteRio;
using MelteRio.BL;
using MelteRio.BL.Calc;
using MelteRio.BL.Calc.Base;
using MelteRio.BL.Calc.Report;
using MelteRio.BL.Calc.Services_Work;
using MelteRio.BL.Model;
using MelteRio.Control.Work;
using MelteRio.Controls;
using MelteRio.Controls.PanelPageControl;
using MelteRio.Data;
using MelteRio.Data.Enums;
using MelteRio.Data.Export;
using MelteRio.Data.Files;
using MelteRio.Data.Input;
using MelteRio.Data.Input.Wind;
using MelteRio.Data.XmlDB;
using MelteRio.Service.Windows.Controls.SolutionPanels.Models;
using MelteRio.Services;
using MelteRio.UI;
using MelteRio.UI.Controls.SolutionPanels.Models;

using MelteRio.UI.Services;
using StatUs.UI.Controls;
using StatUs.UI.Controls.Solution;
using StatUs.UI.Controls.Solution.ContainerProfiles.Horizontal;
using StatUs.UI.Services;
using StatUs.UI.UndoRedo;
using StatUs.UI.UndoRedo.Commands.CommonData;
using StatUs.UI.Views.Data_base;

namespace StatUs.UI.Views
{
	public sealed partial class CtrlWork: Form, IWorkForm, IHasModel, IFormHasFile
	{
        /// <summary>
        /// Stacks the visible filter windows down the right half of ppcMain, each taking an equal
        /// share of the height. For example, with ppcMain at 1000x600 and three filters, each
        /// becomes 500x200 and they sit at (500,0), (500,200) and (500,400). Integer division can
        /// leave a few pixels unused at the bottom, and with no visible filters the loop does
        /// nothing.
        /// </summary>
        private void miFilterWindowsVertical_Click(object sender, EventArgs e)
		{
			try {
				FrmFilter[] frmFilters = GetVisibleFrmFilters();
				for (int i = 0; i < frmFilters.Length; i++) {
					frmFilters[i].Width = ppcMain.Width / 2;
					frmFilters[i].Height = ppcMain.Height / frmFilters.Length;
					frmFilters[i].Location = new Point(ppcMain.Width - frmFilters[i].Width, i * frmFilters[i].Height);
				}
			}
			catch (Exception ex) {
				Error(ex);
			}
		}

		private void cbSubsystem_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Skips the change while the form itself is filling the controls, so a programmatic
			// refresh does not turn into a new undo step.
			if (updating)
				return;
			try {
				// The combo box items are expected to be in the same order as
				// Model.SubSystemsView, because the selected index is used directly as the view
				// index.
				string subSystemId = Model.SubSystemsView[cbSubsystem.SelectedIndex].Id;
				if (cData.SubSystemDB.Id == subSystemId)
					return;

				var cmd = new SubSystemCmd(Model, subSystemId);
				undoManager.Execute(cmd);
			}
			catch (Exception ex) {
				Error(ex);
			}
		}

		private void cbMaterials_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (updating)
				return;
			try {
				// Looks the set up by combo index, so cbMaterials must list the items in the same
				// order as Model.AlloyFrameSetsDBView. The check below compares references.
				AlloyFrameSetDB alloySetDB = Model.AlloyFrameSetsDBView[cbMaterials.SelectedIndex];
				if (cData.SubSystemDB.AlloyFrameSetDB == alloySetDB)
					return;


				var cmd = new AlloySubSystemCmd(cData, alloySetDB);
				undoManager.Execute(cmd);
			}
			catch (Exception ex) {
				Error(ex);
			}
		}

		
		private void gridAlloySets_ValueChanged(object sender, SourceGrid2.ValueChangedEventArgs e)
		{
			// Only the check-box column (column 0) selects a set, and a change in any other column
			// is ignored.
			if (e.Position.Column != 0)
				return;
			try {
				// Grid row 0 holds no set, so row 1 maps to view index 0.
				AlloyFrameSetDB alloySetDB = Model.AlloyFrameSetsDBView[e.Position.Row - 1];
				// When the current set is null, the null-conditional yields null and ?? turns it
				// into false, so the command still runs and assigns the set.
				if (cData.SubSystemDB.AlloyFrameSetDB?.Equals(alloySetDB) ?? false)
					return;

				var cmd = new AlloySubSystemCmd(cData, alloySetDB);
				undoManager.Execute(cmd);
			}
			catch (Exception ex) {
				Error(ex);
			}
		}

		private void gridVProfiles_ValueChanged(object sender, SourceGrid2.ValueChangedEventArgs e)
		{
			if (e.Position.Column != 0)
				return;
			// Works on a copy of the id list so cData is changed only through the command. Ids
			// that are not in Model.VProfilesView are carried through untouched.
			try {
				List<string> profilesId = new List<string>();
				profilesId.AddRange(cData.VProfilesId);
				// Row 0 toggles the whole view. Every id from the view is removed first and, if
				// the box was checked, all of them are added back, so checking it twice does not
				// duplicate ids.
				if (e.Position.Row == 0) {
					profilesId.RemoveAll(id => Model.VProfilesView.Any(i => i.Id == id));
					if ((bool) e.Value) {
						profilesId.AddRange(Model.VProfilesView.Select(i => i.Id));
					}
				} else {
					string id = gridVProfiles.SelectedItem.Id;
					// Below the Studio edition, or in Norm mode, only one profile from the view
					// may be chosen. Any chosen one is replaced by the clicked row, whatever the
					// check value was.
					if (Edition < Editions.Studio || cData.CalcMode == CalcMode.Norm) {
						profilesId.RemoveAll(i => Model.VProfilesView.Any(k => k.Id == i));
						profilesId.Add(id);
					} else {
						// Otherwise several profiles may be chosen, and the check box adds or
						// removes just this id.
						if ((bool) e.Value)
							profilesId.Add(id);
						else
							profilesId.Remove(id);
					}
				}

				var cmd = new VProfilesCmd(cData, profilesId);
				undoManager.Execute(cmd);
			}
			catch (Exception ex) {
				Error(ex);
			}
		}

		private void cbVProfile_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (updating)
				return;
			try {
				// The single-choice counterpart of the grid: it drops every view id from the
				// current list and adds the one picked in the combo box. Ids from outside the view
				// are kept.
				List<string> profilesId = new List<string>();
				profilesId.AddRange(cData.VProfilesId);
				foreach (ProfileDB profileDB in Model.VProfilesView) {
					if (profilesId.Contains(profileDB.Id)) {
						profilesId.Remove(profileDB.Id);
					}
				}

				profilesId.Add(Model.VProfilesView[cbVProfile.SelectedIndex].Id);
				var cmd = new VProfilesCmd(cData, profilesId);
				undoManager.Execute(cmd);
			}
			catch (Exception ex) {
				Error(ex);
			}
		}


		private void btNoAnchoringRivetError_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Edit("Таблица анкеровок кронштейна", (editor, storage) => editor.Edit<BracketAnchoringDB, BracketAnchoringExcel>());
		}

		/// <summary>
		/// Opens the data-table editor on a deep copy of Model.CalcFileStorage, so edits do not
		/// reach the model unless they are accepted. The edit delegate picks which table to show.
		/// Only when the editor reports a change is the copy saved and wrapped in a UserDBCmd,
		/// which makes the table edit one undoable step named by name.
		/// </summary>
		private void Edit(string name, Action<DataTablesEditor, DBStorage> edit)
		{
			try {
				var storage = BinarySerializer.DeepCopy(Model.CalcFileStorage);
				var editor = new DataTablesEditor();
				editor.InitWithAllDB(this, storage, Model.AllDBStorage);
				edit?.Invoke(editor, storage);

				if (editor.IsChanged) {
					storage.Save();
					var cmd = new UserDBCmd(name, Model, storage);
					undoManager.Execute(cmd);
				}
			}
			catch (Exception ex) {
				Error(ex);
			}
		}

		private void nudIntermediateProfile_ValueChanged(object sender, EventArgs e)
		{
			if (updating)
				return;
			try {
				// Set before the command runs so that control refreshes caused by the change do
				// not re-enter these handlers. The finally block clears it again, even after the
				// early return.
				updating = true;
				double coef = (double) nudIntermediate.Value;

				// Is is used rather than == for comparing doubles here and in the other numeric
				// handlers.
				if (cData.IntermediateProfileCoef.Is(coef))
					return;

				var cmd = new IntermediateProfileCmd(Model, coef);
				undoManager.Execute(cmd);
			}
			catch (Exception ex) {
				Error(ex);
			}
			finally {
				updating = false;
			}
		}

		private void gridKnerAll_ValueChanged(object sender, SourceGrid2.ValueChangedEventArgs e)
		{
			if (e.Position.Column != 0)
				return;
			try {
				// Grid row 1 maps to intermediate profile id 0, because the row number minus one
				// is used as the id.
				int intermediateProfileSelectedId = e.Position.Row - 1;
				if (cData.IntermediateProfileId == intermediateProfileSelectedId)
					return;

				var cmd = new IntermediateProfileCmd(Model, intermediateProfileSelectedId);
				undoManager.Execute(cmd);
			}
			catch (Exception ex) {
				Error(ex);
			}
			finally {
				updating = false;
			}
		}

		private void gridKnerIndividual_ValueChanged(object sender, SourceGrid2.ValueChangedEventArgs e)
		{
			// Only column 1 holds the editable coefficient.
			if (e.Position.Column != 1)
				return;
			try {
				updating = true;
				double coef = -1;
				try {
					// Text that does not parse throws FormatException, which is swallowed so coef
					// keeps -1 and the positive-value check below rejects it with an error
					// message. Text that parses to the current value for that row returns early.
					coef = e.Value.ToString().ToDouble();
					if (cData.IntermediateProfileCoefs[e.Position.Row - 1].Value.Is(coef))
						return;
				}
				catch (System.FormatException) {
				}
				// Zero and negative input are refused, and nothing is changed.
				if (coef <= 0) {
					MessageService.Error("Введите число больше нуля.\nПродолжение невозможно.");
					return;
				}

				// Deep-copies the coefficient list and changes only the edited row (row minus
				// one). The command then receives a complete new list, and cData's own list is
				// left for the command to replace.
				var selectedValues = cData.IntermediateProfileCoefs.DeepCopy();
				selectedValues[e.Position.Row - 1].Value = coef;

				var cmd = new IntermediaProfileCoefsCmd(cData, selectedValues);
				undoManager.Execute(cmd);
			}
			catch (Exception ex) {
				Error(ex);
			}
			finally {
				updating = false;
			}
		}

		private void cbInset_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (updating)
				return;
			try {
				List<string> insetsId = new List<string>();
				insetsId.AddRange(cData.InsetsId);
				// Removes whichever inset from Model.InsetsView is chosen now and keeps ids that
				// are not in the view, so only one inset from the view stays selected.
				insetsId.RemoveAll(id => Model.InsetsView.Any(i => i.Id == id));
				// Matches by the displayed name rather than by index. First throws when no inset
				// has that name, and Error reports it.
				InsetDB insetDB = Model.InsetsView.First(i => i.Name == cbInset.Text);
				insetsId.Add(insetDB.Id);

				var cmd = new InsetCmd(cData, insetsId);
				undoManager.Execute(cmd);
			}
			catch (Exception ex) {
				Error(ex);
			}
		}

		private void nudDistInsetToBracket_ValueChanged(object sender, EventArgs e)
		{
			if (updating)
				return;
			try {
				double distInsetToBracket = (double) nudDistInsetToBracket.Value;
				if (cData.SubSystemDB.DistInsetToBracket.Is(distInsetToBracket))
					return;

				var cmd = new DistInsetToBracketCmd(cData, distInsetToBracket);
				undoManager.Execute(cmd);
			}
			catch (Exception ex) {
				Error(ex);
			}
		}

		private void nudResponsibility_ValueChanged(object sender, EventArgs e)
		{
			if (updating)
				return;
			try {
				updating = true;
				double responsibitiCoef = (double) nudResponsibility.Value;
				if (cData.ResponsibilityData.Coef.Is(responsibitiCoef))
					return;

				// Copies the responsibility data and changes only Coef, so the other fields carry
				// over into the new value.
				var responsibiti = cData.ResponsibilityData.DeepCopy();
				responsibiti.Coef = responsibitiCoef;

				var cmd = new ResponsibilityDataCmd(Model, responsibiti, cData);
				undoManager.Execute(cmd);
			}
			catch (Exception ex) {
				Error(ex);
			}
			finally {
				updating = false;
			}
		}

		private void gridResponsibility_ValueChanged(object sender, SourceGrid2.ValueChangedEventArgs e)
		{
			try {
				updating = true;
				// Takes a whole preset from ResponsibilityData.ModelViews, with grid row 1 mapping
				// to preset index 0. Equals decides whether it differs from the current data.
				var responsibiti = ResponsibilityData.ModelViews[e.Position.Row - 1];
				if (cData.ResponsibilityData.Equals(responsibiti))
					return;

				var cmd = new ResponsibilityDataCmd(Model, responsibiti, cData);
				undoManager.Execute(cmd);
			}
			catch (Exception ex) {
				Error(ex);
			}
			finally {
				updating = false;
			}
		}

		private void nudStepVProfile_ValueChanged(object sender, EventArgs e)
		{
			if (updating)
				return;
			try {
				double stepVPprofile = (double) nudStepVProfile.Value;
				if (cData.StepVProfile == stepVPprofile)
					return;

				var cmd = new StepVprofileCmd(cData, stepVPprofile);
				undoManager.Execute(cmd);
			}
			catch (Exception ex) {
				Error(ex);
			}
		}

		private void gridHProfiles1_ValueChanged(object sender, SourceGrid2.ValueChangedEventArgs e)
		{
			if (e.Position.Column != 0)
				return;
			try {
				List<string> profilesId = new List<string>();
				// Same rules as the vertical-profile grid, applied to the first horizontal profile
				// list: row 0 toggles all ids from the view, and other rows allow one or many
				// choices depending on edition and calc mode.
				profilesId.AddRange(cData.HProfiles1Id);
				if (e.Position.Row == 0) {
					profilesId.RemoveAll(id => Model.HProfilesView.Any(i => i.Id == id));
					if ((bool) e.Value) {
						profilesId.AddRange(Model.HProfilesView.Select(i => i.Id));
					}
				} else {

					string id = gridHProfiles1.SelectedItem.Id;
					if (Edition < Editions.Studio || cData.CalcMode == CalcMode.Norm) {
						profilesId.RemoveAll(i => Model.HProfilesView.Any(k => k.Id == i));
						profilesId.Add(id);
					} else {
						if ((bool) e.Value)
							profilesId.Add(id);
						else
							profilesId.Remove(id);
					}
				}

				var cmd = new HProfiles1Cmd(cData, profilesId);
				undoManager.Execute(cmd);
			}
			catch (Exception ex) {
				Error(ex);
			}
		}

		private void CbHProfileDB1_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (updating)
				return;
			try {
				// Keeps one profile from Model.HProfilesView in the first horizontal list, the one
				// at the combo's index, and leaves ids from outside the view as they are.
				List<string> profilesId = new List<string>();
				profilesId.AddRange(cData.HProfiles1Id);
				foreach (var profileDB in Model.HProfilesView)
					if (profilesId.Contains(profileDB.Id))
						profilesId.Remove(profileDB.Id);

				profilesId.Add(Model.HProfilesView[cbHProfileDB1.SelectedIndex].Id);
				var cmd = new HProfiles1Cmd(cData, profilesId);
				undoManager.Execute(cmd);
			}
			catch (Exception ex) {
				Error(ex);
			}
		}

		private void gridHProfiles2_ValueChanged(object sender, SourceGrid2.ValueChangedEventArgs e)
		{
			if (e.Position.Column != 0)
				return;
			try {
				// Same logic as gridHProfiles1 but for the second horizontal list, which draws on
				// the same HProfilesView.
				List<string> profilesId = new List<string>();
				profilesId.AddRange(cData.HProfiles2Id);
				if (e.Position.Row == 0) {
					profilesId.RemoveAll(id => Model.HProfilesView.Any(i => i.Id == id));
					if ((bool) e.Value) {
						profilesId.AddRange(Model.HProfilesView.Select(i => i.Id));
					}
				} else {
					string id = gridHProfiles2.SelectedItem.Id;
					if (Edition < Editions.Studio || cData.CalcMode == CalcMode.Norm) {
						profilesId.RemoveAll(i => Model.HProfilesView.Any(k => k.Id == i));
						profilesId.Add(id);
					} else {
						if ((bool) e.Value)
							profilesId.Add(id);
						else
							profilesId.Remove(id);
					}
				}

				var cmd = new HProfiles2Cmd(cData, profilesId);
				undoManager.Execute(cmd);
			}
			catch (Exception ex) {
				Error(ex);
			}
		}

		private void CbHProfileDB2_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (updating)
				return;
			try {
				// Single-choice update of the second horizontal list, in the same way as the
				// first.
				List<string> profilesId = new List<string>();
				profilesId.AddRange(cData.HProfiles2Id);
				foreach (var profileDB in Model.HProfilesView)
					if (profilesId.Contains(profileDB.Id))
						profilesId.Remove(profileDB.Id);

				profilesId.Add(Model.HProfilesView[cbHProfileDB2.SelectedIndex].Id);
				var cmd = new HProfiles2Cmd(cData, profilesId);
				undoManager.Execute(cmd);
			}
			catch (Exception ex) {
				Error(ex);
			}
		}

		
		private void cbWindDistrict_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (updating)
				return;
			try {
				// Casts the combo index straight to the enum, so the combo items must appear in
				// the enum's value order. Index 0 becomes the enum value 0.
				WindDistrict windDistrict = (WindDistrict) cbWindDistrict.SelectedIndex;
				if (cData.WindData.District == windDistrict)
					return;

				var cmd = new WindDistrictCmd(cData, windDistrict);
				undoManager.Execute(cmd);
			}
			catch (Exception ex) {
				Error(ex);
			}
		}

		private void cbWindLand_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (updating)
				return;
			try {
				// The same index-to-enum rule holds for the terrain-type combo and WindLand.
				WindLand windLand = (WindLand) cbWindLand.SelectedIndex;
				if (cData.WindData.Land == windLand)
					return;

				var cmd = new WindLandCmd(cData, windLand);
				undoManager.Execute(cmd);
			}
			catch (Exception ex) {
				Error(ex);
			}
		}

		private void nudWindCoefAero_ValueChanged(object sender, EventArgs e)
		{
			if (updating)
				return;
			try {
				// The decimal value of the numeric control becomes a double before it is compared
				// with the stored input coefficient.
				double windCoef = (double) nudWindCoefAero.Value;
				if (cData.WindData.InputCoefAero.Is((double) windCoef))
					return;

				var cmd = new WindCoefAeroCmd(cData, windCoef);
				undoManager.Execute(cmd);
			}
			catch (Exception ex) {
				Error(ex);
			}
		}

		private void nudWindCoefAeroPlus_ValueChanged(object sender, EventArgs e)
		{
			if (updating)
				return;
			try {
				double windCoef = (double) nudWindCoefAeroPlus.Value;
				if (cData.WindData.InputCoefAero_Plus.Is((double) windCoef))
					return;

				var cmd = new WindCoefAeroPlusCmd(cData, windCoef);
				undoManager.Execute(cmd);
			}
			catch (Exception ex) {
				Error(ex);
			}
		}

		private void nudWindCalc_ValueChanged(object sender, EventArgs e)
		{
			if (updating)
				return;
			try {
				// Compared with InputWindCalc, the stored input value. A matching value leaves the
				// undo history unchanged.
				double windCalc = (double) nudWindCalc.Value;
				if (cData.WindData.InputWindCalc.Is(windCalc))
					return;

				var cmd = new WindCmd(cData, windCalc);
				undoManager.Execute(cmd);
			}
			catch (Exception ex) {
				Error(ex);
			}
		}

		private void nudWindCalcPlus_ValueChanged(object sender, EventArgs e)
		{
			if (updating)
				return;
			try {
				double windPlus = (double) nudWindCalcPlus.Value;
				if (cData.WindData.InputWindCalc_Plus.Is(windPlus))
					return;

				var cmd = new WindPlusCmd(cData, windPlus);
				undoManager.Execute(cmd);
			}
			catch (Exception ex) {
				Error(ex);
			}
		}

		private void nudWindDeflect_ValueChanged(object sender, EventArgs e)
		{
			if (updating)
				return;
			try {
				// This control edits InputWindNorm, which is sent through WindDeflectCmd.
				double windDeflect = (double) nudWindDeflect.Value;
				if (cData.WindData.InputWindNorm.Is(windDeflect))
					return;

				var cmd = new WindDeflectCmd(cData, windDeflect);
				undoManager.Execute(cmd);
			}
			catch (Exception ex) {
				Error(ex);
			}
		}

		private void nudWindDeflectPlus_ValueChanged(object sender, EventArgs e)
		{
			if (updating)
				return;
			try {
				double windDeflectPlus = (double) nudWindDeflectPlus.Value;
				if (cData.WindData.InputWindNorm_Plus.Is(windDeflectPlus))
					return;

				var cmd = new WindDeflectPlusCmd(cData, windDeflectPlus);
				undoManager.Execute(cmd);
			}
			catch (Exception ex) {
				Error(ex);
			}
		}

		private void nudWidthFacade_ValueChanged(object sender, EventArgs e)
		{
			if (updating)
				return;
			try {
				double widthFacade = (double) nudWidthFacade.Value;
				if (cData.WidthFacade.Is(widthFacade))
					return;

				var cmd = new WidthFacadeCmd(cData, widthFacade);
				undoManager.Execute(cmd);
			}
			catch (Exception ex) {
				Error(ex);
			}
		}

		private void nudHeight_ValueChanged(object sender, EventArgs e)
		{
			if (updating)
				return;
			try {
				updating = true;
				double height = (double) nudHeight.Value;

				// After the no-change check, the height has to pass the wind validation against
				// the building height. If it fails, the control is put back to the stored height,
				// and because updating is already true that reset does not start this handler
				// again.
				if (cData.Height.Is(height))
					return;
				if (!CommonDataPanelService.ValidateWind(cData, nudHeight, nudHeightBuilding, true)) {
					nudHeight.Value = cData.Height.Convert<decimal>();
					return;
				}

				// The height change and the optional ice change are passed together in one Execute
				// call. IsIceCmd is added only when the user answers Yes to the ice warning for
				// this height.
				var cmds = new List<ICommand> {new UndoRedo.Commands.CommonData.HeightCmd(cData, height)};
				var warningIsIce = WarningService.CheckIceMore100m(this, cData, height);
				if (warningIsIce == DialogResult.Yes) {
					cmds.Add(new UndoRedo.Commands.CommonData.IsIceCmd(cData, true));
				}
				undoManager.Execute(cmds.ToArray());
			}
			catch (Exception ex) {
				Error(ex);
			}
			finally {
				updating = false;
			}
		}

		private void nudHeightBuilding_ValueChanged(object sender, EventArgs e)
		{
			if (updating)
				return;
			try {
				updating = true;
				double heightBuilding = (double) nudHeightBuilding.Value;

				if (cData.HeightBuilding.Is(heightBuilding))
					return;
				// Validated with the same call as the height, since the two values are checked
				// together. A rejected value is put back to the stored building height.
				if (!CommonDataPanelService.ValidateWind(cData, nudHeight, nudHeightBuilding, true)) {
					nudHeightBuilding.Value = cData.HeightBuilding.Convert<decimal>();
					return;
				}

				var cmd = new UndoRedo.Commands.CommonData.HeightBuildingCmd(cData, heightBuilding);
				undoManager.Execute(cmd);
			}
			catch (Exception ex) {
				Error(ex);
			}
			finally {
				updating = false;
			}
		}

		private void nudHeight_Validating(object sender, CancelEventArgs e)
		{
			try {
				// Passes false as the last argument, unlike the ValueChanged handlers. Setting
				// Cancel keeps the focus on the control while the height and building-height
				// values fail validation.
				e.Cancel = !CommonDataPanelService.ValidateWind(cData, nudHeight, nudHeightBuilding, false);
			}
			catch (Exception ex) {
				Error(ex);
			}
		}
	}
}
