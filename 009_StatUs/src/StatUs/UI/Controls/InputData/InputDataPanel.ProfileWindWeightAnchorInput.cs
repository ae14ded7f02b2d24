/*
 * Event handlers for the input data panel that turn edits in combo boxes, numeric up-downs and
 * SourceGrid2 grids into commands run through undoManager against the shared common data (cData)
 * or the model. Most handlers return at once while the shared updating flag is set, so refreshing
 * controls from code creates no commands. Most also return when the stored value already matches
 * the control. They build one command, or an array of them, and pass exceptions to OnError. Some
 * handlers set updating themselves so that control changes made during their work do not re-enter
 * other handlers, and several follow a change with warning checks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using StatUs.UI.DataSources;
using StatUs.UI.Enums;
using StatUs.UI.Services;
using StatUs.UI.Formats;
using StatUs.UI.Services.Warning;
using MelteRio.Services;
using MelteRio.UI;
using StatUs.UI.Forms.GridForms;
using StatUs.UI.UndoRedo;
using StatUs.UI.UndoRedo.Commands.CommonData;
using MelteRio.Data;
using MelteRio.Data.Enums;
using StatUs.UI.Views;
using StatUs.UI.Controls.Graphics;
using Common.Data.Conditions;

namespace StatUs.UI.Controls.InputData
{
	public partial class InputDataPanel : UserControl
	{
		#region CommonData

		/// <summary>
		/// Rebuilds the whole inset id list. Ids found in model.InsetsView are replaced by the
		/// single inset named in the combo box, and ids outside the view are kept. Example:
		/// InsetsId [a, b], view holds b and c, user picks c, giving [a, c]. If no inset has that
		/// name, First throws and the error goes to OnError.
		/// </summary>
		void cbInset_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (updating)
				return;
			try
			{
				List<string> ids = new List<string>();
				ids.AddRange(cData.InsetsId);
				ids.RemoveAll(id => model.InsetsView.Any(i => i.Id == id));
				
				InsetDB insetDB = model.InsetsView.First(i => i.Name == cbInset.Text);
				ids.Add(insetDB.Id);

				ICommand c = new InsetCmd(cData, ids);
				undoManager.Execute(c);
			}
			catch (Exception E)
			{
				OnError(E);
			}
		}
		void nudDistInsetToBracket_ValueChanged(object sender, EventArgs e)
		{
			if (updating)
				return;
			try
			{
				double newDistInsetToBracket = (double)nudDistInsetToBracket.Value;
				// Returns without a command when Is reports the stored value equal to the control
				// value, so writing the stored value back into the control adds no undo entry.
				if (cData.SubSystemDB.DistInsetToBracket.Is(newDistInsetToBracket))
					return;

				ICommand c = new DistInsetToBracketCmd(cData, newDistInsetToBracket);
				undoManager.Execute(c);
			}
			catch (Exception E)
			{
				OnError(E);
			}
		}

		/// <summary>
		/// Sets updating before the comparison. The finally block clears it on every path,
		/// including the early return when the value is unchanged.
		/// </summary>
		void nudResponsibility_ValueChanged(object sender, EventArgs e)
		{
			if (updating)
				return;
			try
			{
				updating = true;
				double newResponsibility = (double)nudResponsibility.Value;
				if (cData.ResponsibilityCoef.Is(newResponsibility))
					return;
				ICommand c = new ResponsibilityCmd(model, newResponsibility);
				undoManager.Execute(c);
			}
			catch (Exception E)
			{
				OnError(E);
			}
			finally
			{
				updating = false;
			}
		}

		/// <summary>
		/// Takes no updating check and raises the flag itself for the duration of the command.
		/// </summary>
		void gridResponsibility_ValueChanged(object sender, SourceGrid2.ValueChangedEventArgs e)
		{
			try
			{
				updating = true;
				// The first grid row is not a responsibility item, so grid row 1 maps to id 0.
				// Example: a change in row 3 selects id 2.
				int newResponsibilityId = e.Position.Row - 1;
				if (cData.ResponsibilityId == newResponsibilityId)
					return;
				ICommand c = new ResponsibilityCmd(model, newResponsibilityId);
				undoManager.Execute(c);
			}
			catch (Exception E)
			{
				OnError(E);
			}
			finally
			{
				updating = false;
			}


		}

		void nudStepVProfile_ValueChanged(object sender, EventArgs e)
		{
			if (updating)
				return;
			try
			{
				double value = (double)nudStepVProfile.Value;
				// Compares with exact double equality rather than Is.
				if (cData.StepVProfile == value)
					return;
				ICommand c = new StepVprofileCmd(cData, value);
				undoManager.Execute(c);
			}
			catch (Exception E)
			{
				OnError(E);
			}
		}
		#endregion
		#region HProfiles
		/// <summary>
		/// Same replace-within-view rule as the inset combo: profile ids present in HProfilesView
		/// are removed and the profile at the combo's SelectedIndex is added. List.Remove drops
		/// only the first occurrence of each id.
		/// </summary>
		void cbHProfiles1_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (updating)
				return;
			try
			{
				List<string> ids = new List<string>();
				ids.AddRange(cData.HProfiles1Id);
				foreach (ProfileDB profileDB in model.HProfilesView)
					if (ids.Contains(profileDB.Id))
						ids.Remove(profileDB.Id);
				ids.Add(model.HProfilesView[cbHProfile1.SelectedIndex].Id);
				ICommand c = new HProfiles1Cmd(cData, ids);
				undoManager.Execute(c);
			}
			catch (Exception E)
			{
				OnError(E);
			}
		}

		/// <summary>
		/// Reacts only to column 0, whose value is cast to bool. Row 0 acts on every profile in the
		/// view: all view ids are removed, then all are added back when the box is ticked. Other
		/// rows use the grid's SelectedItem rather than the event row.
		/// </summary>
		void gridHProfiles1_ValueChanged(object sender, SourceGrid2.ValueChangedEventArgs e)
		{
			if (e.Position.Column != 0)
				return;
			try
			{
				List<string> ids = new List<string>();
				ids.AddRange(cData.HProfiles1Id);
				if (e.Position.Row == 0)
				{
						ids.RemoveAll(id => model.HProfilesView.Any<ProfileDB>(i => i.Id == id));
						if ((bool)e.Value)
						{
							ids.AddRange(model.HProfilesView.Select(i => i.Id));
						}
				}
				else
				{
					string id = gridHProfiles1.SelectedItem.Id;
					// Below the Premium_2014_128b edition, or in simplified calculation mode, only
					// one view profile may be selected, so a click replaces it. Otherwise ticks
					// add and unticks remove. Example: ids [x, p1], view p1 and p2, tick p2 gives
					// [x, p1, p2] in multi mode and [x, p2] in single mode.
					if (Edition < Edition.Premium_2014_128b || cData.CalcMode == CalcMode.Simplified)
					{
						ids.RemoveAll(idItem => model.HProfilesView.Any<ProfileDB>(i => i.Id == idItem));
						ids.Add(id);
					}
					else
					{
						if ((bool)e.Value)
							ids.Add(id);
						else
							ids.Remove(id);

					}
				}
				ICommand c = new HProfiles1Cmd(cData, ids);
				undoManager.Execute(c);
			}
			catch (Exception E)
			{
				OnError(E);
			}
		}

		/// <summary>
		/// Second horizontal profile set, following the same steps as the first but reading
		/// HProfiles2Id and issuing HProfiles2Cmd.
		/// </summary>
		void cbHProfiles2_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (updating)
				return;
			try
			{
				List<string> ids = new List<string>();
				ids.AddRange(cData.HProfiles2Id);
				foreach (ProfileDB profileDB in model.HProfilesView)
					if (ids.Contains(profileDB.Id))
						ids.Remove(profileDB.Id);
				ids.Add(model.HProfilesView[cbHProfile2.SelectedIndex].Id);
				ICommand c = new HProfiles2Cmd(cData, ids);
				undoManager.Execute(c);
			}
			catch (Exception E)
			{
				OnError(E);
			}
		}

		/// <summary>
		/// Grid counterpart for the second profile set, with the same row 0 select-all rule and
		/// edition-dependent single or multi selection.
		/// </summary>
		void gridHProfiles2_ValueChanged(object sender, SourceGrid2.ValueChangedEventArgs e)
		{
			if (e.Position.Column != 0)
				return;
			try
			{
				List<string> ids = new List<string>();
				ids.AddRange(cData.HProfiles2Id);
				if (e.Position.Row == 0)
				{
					ids.RemoveAll(id => model.HProfilesView.Any<ProfileDB>(i => i.Id == id));
					if ((bool)e.Value)
					{
						ids.AddRange(model.HProfilesView.Select(i => i.Id));
					}
				}
				else
				{
					string id = gridHProfiles2.SelectedItem.Id;
					if (Edition < Edition.Premium_2014_128b || cData.CalcMode == CalcMode.Simplified)
					{
						ids.RemoveAll(idItem => model.HProfilesView.Any<ProfileDB>(i => i.Id == idItem));
						ids.Add(id);
					}
					else
					{
						if ((bool)e.Value)
							ids.Add(id);
						else
							ids.Remove(id);
					}
				}
				ICommand c = new HProfiles2Cmd(cData, ids);
				undoManager.Execute(c);
			}
			catch (Exception E)
			{
				OnError(E);
			}
		}
		#endregion
		#region Wind
		void cbWindDistrict_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (updating)
				return;
			try
			{
				// The combo index is cast straight to WindDistrict, so item order must match the
				// enum order.
				WindDistrict newWindDistrict = (WindDistrict)cbWindDistrict.SelectedIndex;
				if (cData.WindData.District == newWindDistrict)
					return;
				ICommand c = new WindDistrictCmd(cData, newWindDistrict);
				undoManager.Execute(c);
			}
			catch (Exception E)
			{
				OnError(E);
			}
		}

		void cbWindLand_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (updating)
				return;
			try
			{
				// Same direct index-to-enum cast for WindLand.
				WindLand newWindLand = (WindLand)cbWindLand.SelectedIndex;
				if (cData.WindData.Land == newWindLand)
					return;
				ICommand c = new WindLandCmd(cData, newWindLand);
				undoManager.Execute(c);
			}
			catch (Exception E)
			{
				OnError(E);
			}
		}

		void nudWindCoefAero_ValueChanged(object sender, EventArgs e)
		{
			if (updating)
				return;
			try
			{
				// Aerodynamic coefficient for the main case. The Plus handler below writes the
				// separate WindCoefAero_Plus value with its own command.
				double newWindCoefAero = (double)nudWindCoefAero.Value;
				if (cData.WindCoefAero.Is(newWindCoefAero))
					return;
				ICommand c = new WindCoefAeroCmd(cData, newWindCoefAero);
				undoManager.Execute(c);
			}
			catch (Exception E)
			{
				OnError(E);
			}
		}

		void nudWindCoefAeroPlus_ValueChanged(object sender, EventArgs e)
		{
			if (updating)
				return;
			try
			{
				double newWindCoefAeroPlus = (double)nudWindCoefAeroPlus.Value;
				if (cData.WindCoefAero_Plus.Is(newWindCoefAeroPlus))
					return;
				ICommand c = new WindCoefAeroPlusCmd(cData, newWindCoefAeroPlus);
				undoManager.Execute(c);
			}
			catch (Exception E)
			{
				OnError(E);
			}
		}

		/// <summary>
		/// Each wind square field (calc, calc plus, deflect, deflect plus) has its own handler and
		/// command class, all following the same compare-then-execute steps.
		/// </summary>
		void nudWindCalc_ValueChanged(object sender, EventArgs e)
		{
			if (updating)
				return;
			try
			{
				double newValue = (double)nudWindCalc.Value;
				if (cData.WindSquare.Is(newValue))
					return;
				ICommand c = new WindCmd(cData, newValue);
				undoManager.Execute(c);
			}
			catch (Exception E)
			{
				OnError(E);
			}
		}

		void nudWindCalcPlus_ValueChanged(object sender, EventArgs e)
		{
			if (updating)
				return;
			try
			{
				double newValue = (double)nudWindCalcPlus.Value;
				if (cData.WindSquare_Plus.Is(newValue))
					return;
				ICommand c = new WindPlusCmd(cData, newValue);
				undoManager.Execute(c);
			}
			catch (Exception E)
			{
				OnError(E);
			}
		}

		void nudWindDeflect_ValueChanged(object sender, EventArgs e)
		{
			if (updating)
				return;
			try
			{
				double newValue = (double)nudWindDeflect.Value;
				if (cData.WindSquareDeflect.Is(newValue))
					return;
				ICommand c = new WindDeflectCmd(cData, newValue);
				undoManager.Execute(c);
			}
			catch (Exception E)
			{
				OnError(E);
			}
		}

		void nudWindDeflectPlus_ValueChanged(object sender, EventArgs e)
		{
			if (updating)
				return;
			try
			{
				double newValue = (double)nudWindDeflectPlus.Value;
				if (cData.WindSquareDeflect_Plus.Is(newValue))
					return;
				ICommand c = new WindDeflectPlusCmd(cData, newValue);
				undoManager.Execute(c);
			}
			catch (Exception E)
			{
				OnError(E);
			}
		}

		void nudWidthFacade_ValueChanged(object sender, EventArgs e)
		{
			if (updating)
				return;
			try
			{
				double newValue = (double)nudWidthFacade.Value;
				if (cData.WidthFacade.Is(newValue))
					return;
				ICommand c = new WidthFacadeCmd(cData, newValue);
				undoManager.Execute(c);
			}
			catch (Exception E)
			{
				OnError(E);
			}
		}

		/// <summary>
		/// Reads nudHeight, not a control named after this handler. Updating is raised so that
		/// restoring nudHeight on failed validation does not call this handler again.
		/// </summary>
		void nudHeightUsed_ValueChanged(object sender, EventArgs e)
		{
			if (updating)
				return;
			try
			{
				updating = true;
				double newValue = (double)nudHeight.Value;
				if (cData.Height.Is(newValue))
					return;
				// When ValidateWind fails, the control is put back to cData.Height and no command
				// is created.
				if (!CommonDataPanelService.ValidateWind(cData, nudHeight, nudHeightBuilding, true))
				{
					nudHeight.Value = (decimal)cData.Height;
					return;
				}


				List<ICommand> commands = new List<ICommand>() { new HeightCmd(cData, newValue) };
				// If the ice warning dialog returns Yes, an IsIceCmd is appended. Both commands
				// are passed to undoManager together in one Execute call.
				DialogResult r = WarningService.CheckIceMore100m(this, cData, newValue);
				if (r == DialogResult.Yes)
				{
					commands.Add(new IsIceCmd(cData, true));
				}

				undoManager.Execute(commands.ToArray());
			}
			catch (Exception E)
			{
				OnError(E);
			}
			finally
			{
				updating = false;
			}
		}

		/// <summary>
		/// Setting e.Cancel keeps focus in the height control while the wind data do not validate.
		/// This call passes false as the last argument, whereas the ValueChanged handlers pass
		/// true.
		/// </summary>
		void nudHeight_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				e.Cancel = !CommonDataPanelService.ValidateWind(cData, nudHeight, nudHeightBuilding, false);
			}
			catch (Exception E)
			{
				OnError(E);
			}
		}

		/// <summary>
		/// Mirrors the height handler for building height, restoring the control from
		/// cData.HeightBuilding when validation fails.
		/// </summary>
		void nudHeightBuilding_ValueChanged(object sender, EventArgs e)
		{
			if (updating)
				return;
			try
			{
				updating = true;
				double newValue = (double)nudHeightBuilding.Value;
				if (cData.HeightBuilding.Is(newValue))
					return;
				if (!CommonDataPanelService.ValidateWind(cData, nudHeight, nudHeightBuilding, true))
				{
					nudHeightBuilding.Value = (decimal)cData.HeightBuilding;
					return;
				}
				ICommand c = new HeightBuildingCmd(cData, newValue);
				undoManager.Execute(c);
			}
			catch (Exception E)
			{
				OnError(E);
			}
			finally
			{
				updating = false;
			}
		}

		#endregion
		#region Ice
		void cbIceDistrict_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (updating)
				return;
			try
			{
				// Combo item 0 is not an ice district. Choosing it shows a message saying that ice
				// load is turned off through the "Only summer period" entry of the Period menu.
				// The selection is then restored.
				if (cbIceDistrict.SelectedIndex == 0)
				{
					MessageService.Message("Для отмены расчёта гололёдной нагрузки выберите пункт «Только летний период» в меню «Период» на верхней панели");
					try
					{
						updating = true;
						// District values sit one index higher in the combo. Example: stored
						// district 2 is shown at index 3. Updating is raised so this reset does
						// not re-enter the handler.
						cbIceDistrict.SelectedIndex = (int)cData.IceData.District + 1;
					}
					finally
					{
						updating = false;
					}
					return;
				}
				// Reverses the offset: combo index 3 becomes district 2.
				IceDistrict newIceDistrict = (IceDistrict)(cbIceDistrict.SelectedIndex - 1);
				if (cData.IceData.District == newIceDistrict)
					return;
				ICommand c = new IceDistrictCmd(cData, newIceDistrict);
				undoManager.Execute(c);
			}
			catch (Exception E)
			{
				OnError(E);
			}
		}

		void nudIceAreaCoef_ValueChanged(object sender, EventArgs e)
		{
			if (updating)
				return;
			try
			{
				double newIceAreaCoef = (double)nudIceAreaCoef.Value;
				if (cData.IceData.AreaCoef.Is(newIceAreaCoef))
					return;
				ICommand c = new IceAreaCoefCmd(cData, newIceAreaCoef);
				undoManager.Execute(c);
			}
			catch (Exception E)
			{
				OnError(E);
			}
			finally
			{
				updating = false;
			}
		}
		#endregion

		#region Seismic
		/// <summary>
		/// Opens the seismic dialog only when seismic data are not entered by the user. The form
		/// edits a DeepCopy result, and cData changes only through SeismicDataCmd after the dialog
		/// returns OK.
		/// </summary>
		void btSeismic_Click(object sender, EventArgs e)
		{
			try
			{

				if (!countryModel.IsSeismicByUser)
				{
					SeismicData seismicData = cData.SeismicData.DeepCopy<SeismicData>();

					using (ISeismicForm SeismicDataForm = SeismicForms.Factory(cData, seismicData))
					{
						if (SeismicDataForm.ShowDialog(this) == DialogResult.OK)
						{
							SeismicData newSeismic = SeismicDataForm.SeismicData;
							undoManager.Execute(new SeismicDataCmd(cData, newSeismic));
						}
					}
				}
			}
			catch (Exception E)
			{
				OnError(E);
			}
		}

		void nudSeismic_ValueChanged(object sender, EventArgs e)
		{
			try
			{
				if (updating)
					return;
				// The numeric seismic value applies only in user-entered seismic mode, the
				// opposite case from the dialog button.
				if (!countryModel.IsSeismicByUser)
					return;
				double newSeismicHorValue = (double)nudSeismic.Value;
				if (cData.SeismicHorValue.Is(newSeismicHorValue))
					return;
				ICommand c = new SeismicDataByUserCmd(cData, newSeismicHorValue);
				undoManager.Execute(c);
			}
			catch (Exception E)
			{
				OnError(E);
			}
		}
		#endregion

		#region Facing
		void nudWeight_ValueChanged(object sender, EventArgs e)
		{
			if (updating)
				return;
			try
			{
				// Builds a replacement FacingDB from cData.FacingDB with only Weight changed. The
				// whole object goes into FacingDBCmd, while cData.FacingDB itself is untouched
				// before the command runs.
				FacingDB newFacingDB = cData.FacingDB.DeepCopy<FacingDB>();
				newFacingDB.Weight = (double)nudWeight.Value;
				if (cData.FacingDB.Weight.Is(newFacingDB.Weight))
					return;
				ICommand c = new FacingDBCmd(cData, newFacingDB);
				undoManager.Execute(c);
			}
			catch (Exception E)
			{
				OnError(E);
			}
			finally
			{
				updating = false;
			}
		}

		void nudWeightCoef_ValueChanged(object sender, EventArgs e)
		{
			if (updating)
				return;
			try
			{
				// Same replacement approach as the weight handler, changing only WeightCoef.
				FacingDB newFacingDB = cData.FacingDB.DeepCopy<FacingDB>();
				newFacingDB.WeightCoef= (double)nudWeightCoef.Value;
				if (cData.FacingDB.WeightCoef.Is(newFacingDB.WeightCoef))
					return;
				ICommand c = new FacingDBCmd(cData, newFacingDB);
				undoManager.Execute(c);
			}
			catch (Exception E)
			{
				OnError(E);
			}
			finally
			{
				updating = false;
			}
		}



		void gridFacing_ValueChanged(object sender, SourceGrid2.ValueChangedEventArgs e)
		{
			if (e.Position.Column != 0)
				return;
			try
			{
				// Grid row r selects FacingsView[r - 1]. The cassette weight warning runs after
				// the command, so it sees the newly chosen facing.
				FacingDB newFacingDB = model.FacingsView[e.Position.Row - 1].DeepCopy<FacingDB>();
				ICommand c = new FacingDBCmd(cData, newFacingDB);
				undoManager.Execute(c);
				WarningService.ShowCassetteWeight(this, cData);
			}
			catch (Exception E)
			{
				OnError(E);
			}
		}

		void gridScenarioFacing_ValueChanged(object sender, SourceGrid2.ValueChangedEventArgs e)
		{
			if (e.Position.Column != 0)
				return;
			try
			{
				// Same row-to-index mapping, applied to the scenario facing list.
				ScenarioFacingDB newScenarioFacingDB = model.ScenarioFacingsView[e.Position.Row - 1].DeepCopy();
				ICommand c = new ScenarioFacingDBCmd(cData, newScenarioFacingDB);
				undoManager.Execute(c);
			}
			catch (Exception E)
			{
				OnError(E);
			}
		}
		#endregion

		#region Profile

		void nudLever_ValueChanged(object sender, EventArgs e)
		{
			if (updating)
				return;
			try
			{
				// The value comes from nudDistWallToFacing. After the command, the control text is
				// refreshed from cData because the stored distance can differ from what was
				// entered.
				double distWallToFacing = (double)nudDistWallToFacing.Value;
				if (cData.LeverData.DistWallToFacing.Is(distWallToFacing))
					return;
				ICommand c = new LeverCmd(cData, distWallToFacing);
				undoManager.Execute(c);
				//кассета больше ввода - расстояние ставим равным вводу
				nudDistWallToFacing.Text = cData.LeverData.DistWallToFacing.ToString();

				// After the lever changes, the big-lever warning is raised and the cut-bracket
				// check runs on the current results.
				this.Warning<WarningBigLever>(new SourceItem[0]);
				WarningCutBracket();
			}
			catch (Exception E)
			{
				OnError(E);
			}
		}

		/// <summary>
		/// Shows the Mx maximum warning only when ShowMxMaxDiff returns false.
		/// </summary>
		void WarningMxBracket()
		{
			if (!WarningService.ShowMxMaxDiff(this, model))
			{
				WarningService.ShowMxMax(this, model);
			}
		}

		void WarningCutBracket()
		{
			// Checks results only when calculation status is Done. Simplified mode inspects the
			// single MiniResult1 schema, other modes the Results1 array.
			if (calculationStatus != CalculationStatus.Done)
				return;
			Schema[] schemas = cData.CalcMode == CalcMode.Simplified ? new[] { model.MiniResult1 } : model.Results1;
			WarningService.CutBracket(this, schemas);
		}

		void nudDistProfileToFacingMassCenter_ValueChanged(object sender, EventArgs e)
		{
			if (updating)
				return;
			try
			{
				// Distance from the vertical profile to the facing mass centre, stored in
				// LeverData through DistWeightToVProfileCmd.
				double newValue = (double)nudDistVProfileToFacingMassCenter.Value;
				if (cData.LeverData.DistProfileToFacingMassCenter.Is(newValue))
					return;
				ICommand c = new DistWeightToVProfileCmd(cData, newValue);
				undoManager.Execute(c);
			}
			catch (Exception E)
			{
				OnError(E);
			}
		}

		#endregion

		#region Facing Element

		void nudFacingElementHeight_ValueChanged(object sender, EventArgs e)
		{
			if (updating)
				return;
			try
			{
				// Facing element height follows the same compare-then-execute steps as the other
				// numeric inputs.
				double newValue = (double)nudFacingElementHeight.Value;
				if (cData.FacingElementHeight.Is(newValue))
					return;
				ICommand c = new FacingElementHeightCmd(cData, newValue);
				undoManager.Execute(c);
			}
			catch (Exception E)
			{
				OnError(E);
			}
		}

		#endregion

		#region Ankers

		void gridAnkers1_ValueChanged(object sender, SourceGrid2.ValueChangedEventArgs e)
		{
			if (e.Position.Column != 0)
				return;
			try
			{
				// Static Equals treats two nulls as equal and one null as different, so
				// reselecting the current anchor, or null over null, adds no command.
				Anker newAnker = gridAnkers1.SelectedItem;
				if (Equals(cData.Anker1, newAnker))
					return;
				ICommand c = new Anker1Cmd(cData, newAnker);
				undoManager.Execute(c);
				// Anchor 1 changes trigger the seismic anchor warning, and so do anchor 2 changes.
				// The wind anchor handler raises no warning.
				this.Warning<WarningSeismicAnker>(new SourceItem[0]);
			}
			catch (Exception E)
			{
				OnError(E);
			}
		}

		void gridAnkers1Wind_ValueChanged(object sender, SourceGrid2.ValueChangedEventArgs e)
		{
			if (e.Position.Column != 0)
				return;
			try
			{
				Anker newAnker = gridAnkers1Wind.SelectedItem;
				if (Equals(cData.Anker1Wind, newAnker))
					return;
				ICommand c = new Anker1WindCmd(cData, newAnker);
				undoManager.Execute(c);
			}
			catch (Exception E)
			{
				OnError(E);
			}
		}

		/// <summary>
		/// Unlike the anchor 1 grids, this handler has no column filter and reacts to a change in
		/// any column.
		/// </summary>
		void gridAnkers2_ValueChanged(object sender, SourceGrid2.ValueChangedEventArgs e)
		{
			try
			{
				Anker newAnker = gridAnkers2.SelectedItem;
				if (Equals(cData.Anker2, newAnker))
					return;
				ICommand c = new Anker2Cmd(cData, newAnker);
				undoManager.Execute(c);
				this.Warning<WarningSeismicAnker>(new SourceItem[0]);
			}
			catch (Exception E)
			{
				OnError(E);
			}
		}

		#endregion
	}
}
