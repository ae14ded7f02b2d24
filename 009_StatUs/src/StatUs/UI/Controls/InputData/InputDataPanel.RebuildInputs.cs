/*
 * These methods refresh the input panel's controls from the current calculation data `cData`, the
 * `model` views, the optional top view-model `topVM`, `countryModel` and `Edition`. Each one
 * follows the same pattern. It computes a visibility flag from the data, loads values into
 * editors, combos and grids only when that flag is true, and then toggles the controls with
 * `SetVisible`. A detail grid is shown only when its opener button reports `Opened`, so a
 * collapsed button hides its grid but stays visible itself. One method, `RebuildLengthVProfiles`,
 * also writes back to `cData` by trimming length lists.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Text;
using SourceGrid2;
using MelteRio.AppData;
using MelteRio.Data;
using MelteRio.Data.Input;
using MelteRio.BL.Model;
using MelteRio.BL.Validators;
using MelteRio.Log;
using Common.Data.Input;
using MelteRio.Settings.Model;
using MelteRio.BL;
using MelteRio.ModelView;
using MelteRio.Data.Enums;
using Optimizer.Solver;
using MelteRio.Data.Messages;
using MelteRio.Data.Export;
using MelteRio.Settings;
using MelteRio.BL.Export;
using Common.Data;
using MelteRio.BL.Services;

namespace StatUs.UI.Controls.InputData
{
    public partial class InputDataPanel
    {
		/// <summary>
		/// Returns early when `topVM` or its `ModelTop` is null, which leaves every top-profile
		/// control at its previous visibility rather than hiding it.
		/// </summary>
		private void RebuildTopProfiles()
		{
			ModelTop ModelTop = topVM?.ModelTop;

			if (ModelTop == null)
				return;
			
			bool v = ModelTop.TopProfilesView != null;
			if (v)
			{
				cbTopProfile.Items.Clear();
				cbTopProfile.Items.AddRange(ModelTop.TopProfilesView.Select(p => p.Name).ToArray());
				cbTopProfile.Text = ModelTop.TopProfileCalc?.Name;
				// The selection predicate uses `object.Equals`, so when `TopProfileCalc` is null
				// no row of the grid is marked as selected.
				gridTopProfiles.Reload<ProfileDB>(ModelTop.TopProfilesView, (pr, pos) => object.Equals(pr, ModelTop.TopProfileCalc));
			}
			SetVisible(v, btTopProfiles, cbTopProfile);
			SetVisible(v && btTopProfiles.Opened, gridTopProfiles);
		}

		/// <summary>
		/// Handles three layouts: all controls hidden, one shared coefficient with a table
		/// (`Single`), or a per-profile coefficient grid (`Individual`). Any other mode leaves the
		/// controls untouched.
		/// </summary>
		private void RebuildKnerVProfile()
		{
			var kind = cData.IntermediateProfileMode;

			if (!cData.HasVProfile || kind == IntermediateProfileMode.Wind)
			{ // здесь спрятанны индивидуальные для ветра контроллы
				SetVisible(false, btKner, nudKner, gridKnerAll, gridKnerIndividual);
			}
			else if (kind == IntermediateProfileMode.Single)
			{
				// The row is chosen by comparing its position with `IntermediateProfileId`, so
				// that id acts as a row index into `IntermediateDB`.
				gridKnerAll.Reload<TableData>(Dal.IntermediateDB, (x, pos) => cData.IntermediateProfileId == pos);
				nudKner.Value = (decimal)cData.IntermediateProfileCoef;

				// `btKner` opens whichever grid the current mode uses. It spans one column here,
				// where `nudKner` is shown beside it, and two columns in `Individual` mode, where
				// `nudKner` is hidden.
				btKner.OpeningControls = () => new Control[] { gridKnerAll };
				pnMain.SetColumnSpan(btKner, 1);

				SetVisible(true, btKner, nudKner);
				SetVisible(btKner.Opened, gridKnerAll);
				SetVisible(false, gridKnerIndividual);
			}
			else if (kind == IntermediateProfileMode.Individual)
			{
				// Each stored `(Id, Value)` pair becomes a row. Its name is looked up in
				// `VProfilesView` and stays null when the id is not found there.
				gridKnerIndividual.Reload<MelteRio.Data.Input.SelectedValueView>(cData.IntermediateProfileCoefs.Select(x => new MelteRio.Data.Input.SelectedValueView() { Id = x.Id, Name = model.VProfilesView.GetById(x.Id)?.Name, Value = x.Value }).ToArray());

				btKner.OpeningControls = () => new Control[] { gridKnerIndividual };
				pnMain.SetColumnSpan(btKner, 2);

				SetVisible(true, btKner);
				SetVisible(btKner.Opened, gridKnerIndividual);
				SetVisible(false, nudKner, gridKnerAll);
			}
		}

		/// <summary>
		/// A null `topVM` or `TopData` makes `intermediate` false, which hides the button, the
		/// editor and the grid.
		/// </summary>
		private void RebuildKnerTopProfile()
		{
			TopData topData = topVM?.TopData;
            bool intermediate = topData != null && topData.IsIntermediaWind;

            if (intermediate)
            {
                nudKnerTop.Value = (decimal)topData.IntermediateWindValue;
                // The row whose position equals `IntermediateWindId` is marked as selected.
                gridKnerTop.Reload<TableData>
					(Dal.IntermediateTopDB, (x, pos) => topData.IntermediateWindId == pos);
            }

			SetVisible(intermediate, btKnerTop, nudKnerTop);
			SetVisible(intermediate && btKnerTop.Opened, gridKnerTop);
		}

		/// <summary>
		/// Same pattern as the top-profile coefficient: `ResponsibilityId` is treated as a row
		/// position in `ResponsibilitiesDB`.
		/// </summary>
		private void RebuildResponsibility()
		{
			bool responsibility = cData.IsResponsibility;

            if (responsibility)
            {
                nudResponsibility.Value = (decimal)cData.ResponsibilityCoef;
                gridResponsibility.Reload<TableData>
					(Dal.ResponsibilitiesDB, (item, pos) => pos == cData.ResponsibilityId);
            }
			SetVisible(responsibility, btResponsibility, nudResponsibility);
			SetVisible(responsibility && btResponsibility.Opened, gridResponsibility);
		}

		private void RebuildSeismic()
		{
			bool seismic = cData.NeedSeismic;

            // Two presentations. When the user enters the value, `btSeismic` becomes a one-column
            // caption next to `nudSeismic`. Otherwise it is a two-column button whose text comes
            // from the normative's `ButtonText` for `cData`.
            if (seismic)
            {
                if (countryModel.IsSeismicByUser)
                {
					btSeismic.IsButton = false;
					pnMain.SetColumnSpan(btSeismic, 1);
					btSeismic.Text = "Сейсмика";
                    nudSeismic.Value = (decimal)cData.SeismicHorValue;
                }
                else
                {
					btSeismic.IsButton = true;
					pnMain.SetColumnSpan(btSeismic, 2);
					btSeismic.Text = "Сейсмика " + countryModel.SeismicNormative.ButtonText(cData);
                }
            }
			SetVisible(seismic, btSeismic);
			SetVisible(seismic && countryModel.IsSeismicByUser, nudSeismic);
		}

		private void RebuildDistWeightToVProfile()
		{
			// All four conditions must hold. For example, a wall with vertical profiles that is
			// not a ceiling still hides these editors when every profile has `Hx` ≤ 0. An empty
			// `VProfilesView` also gives false, because `Any` returns false on an empty sequence.
			bool DistWeightToVProfile = cData.IsDistWeightToVProfile && cData.HasVProfile && !cData.IsCeiling && model.VProfilesView.Any(p => p.Hx > 0);
            if (DistWeightToVProfile)
            {
                nudDistVProfileToFacingMassCenter.Value = (decimal)cData.LeverData.DistProfileToFacingMassCenter;
                nudFacingElementHeight.Value = (decimal)cData.FacingElementHeight;
            }
			SetVisible(DistWeightToVProfile, lbDistVProfileToFacingMassCenter, nudDistVProfileToFacingMassCenter, lbFacingElementHeight, nudFacingElementHeight);
		}

		private void RebuildIce()
		{
			IceData iceData = cData.IceData;
			// Ice input needs both the data flag and the `Ice` flag among the country's
			// calculation loads.
			bool v = cData.NeedIce && countryModel.CalculationLoads.HasFlag(Load.Ice);
            if (v)
            {
				cbIceDistrict.Text = iceData.District.ToString();
				nudIceAreaCoef.Value = (decimal)iceData.AreaCoef;
            }
			SetVisible(v, lbIce, cbIceDistrict);
			// The area coefficient also requires detailed ice data and an edition at least
			// `E2Optimizer`, compared by the enum's underlying order.
			SetVisible(v && iceData.IsDetailed && Edition >= SubscriptionType.E2Optimizer, lbIceAreaCoef, nudIceAreaCoef);
		}

		private void RebuildConsoles()
		{
			// Span count applies only in `Balcony` mode with a console profile other than
			// `Without`.
			bool consValue = cData.CalcMode == CalcMode.Balcony && cData.ConsolesVProfile != ConsoleProfile.Without;
			if (consValue)
				nudSpanCount.Value = (decimal)cData.SpanCount;
			SetVisible(consValue, lbSpanCount, nudSpanCount);
		}

		private void RebuildInset()
		{
			bool Inset = cData.CanInsetCalc;

			// The combo is refilled with the names from `InsetsView`, and its text is set to the
			// current inset's name, or null when `InsetDB` is null.
			if (Inset)
			{
				cbInset.Items.Clear();
				cbInset.Items.AddRange(model.InsetsView.Select(i => i.Name).ToArray());
				cbInset.Text = cData.SubSystemDB.InsetDB?.Name;

				nudDistInsetToBracket.Value = (decimal)cData.SubSystemDB.DistInsetToBracket;
				nudBeamCount.Value = (decimal)cData.BeamCount;
			}

			SetVisible(Inset, lbInset, cbInset, lbDistInsetToBracket, nudDistInsetToBracket, lbBeamCount, nudBeamCount);
		}

		private void RebuildHProfiles()
		{
			// Visibility and button text for both horizontal-profile levels come from
			// `HProfilesStateService`. The column span is read before anything is loaded, and the
			// combo appears only when the button spans one column.
			var state = HProfilesStateService.GetState(cData);

			var hp1 = state.HP1Visibility;
			btHProfile1.Text = state.HP1Text;
			int cspHprofile1 = ColumnSpan(btHProfile1);
            if (hp1)
            {
                cbHProfile1.Items.Clear();
                cbHProfile1.Items.AddRange(model.HProfilesView.Select(i => i.Name).ToArray());
                // With more than one calculated profile the combo shows "Различные" (various).
                // Otherwise it shows the first profile's name, or null when there is none.
                cbHProfile1.Text = model.HProfiles1CalcCount > 1 ? "Различные" : model.HProfiles1Calc.FirstOrDefault()?.Name;
                pnMain.SetColumnSpan(btHProfile1, cspHprofile1);
                // Rows contained in `HProfiles1Calc` are marked. The second predicate passes each
                // profile's `NoStandard` flag per row.
                gridHProfiles1.Reload(model.HProfilesView, (pr, pos) => model.HProfiles1Calc.Contains(pr) , (pr, pos) => pr.NoStandard);
            }
            SetVisible(hp1, btHProfile1);
			SetVisible(hp1 && cspHprofile1 == 1, cbHProfile1);
			SetVisible(hp1 && btHProfile1.Opened, gridHProfiles1);

			// The second level is also hidden in `InnerInner` mode, even when the state service
			// reports it as visible.
			var HP2Visibility = state.HP2Visibility && (cData.HasHProfile != HProfilesMode.InnerInner);
			btHProfile2.Text = state.HP2Text;
            int cspHprofile2 = ColumnSpan(btHProfile2);
			if (HP2Visibility)
			{
				cbHProfile2.Items.Clear();
				cbHProfile2.Items.AddRange(model.HProfilesView.Select(i => i.Name).ToArray());
				cbHProfile2.Text = model.HProfiles2CalcCount > 1 ? "Различные" : model.HProfiles2Calc.FirstOrDefault()?.Name;
				pnMain.SetColumnSpan(btHProfile2, cspHprofile2);
				gridHProfiles2.Reload(model.HProfilesView, (pr, pos) => model.HProfiles2Calc.Contains(pr), (pr, pos) => pr.NoStandard);
			}
			SetVisible(HP2Visibility, btHProfile2);
			SetVisible(HP2Visibility && cspHprofile2 == 1, cbHProfile2);
			SetVisible(HP2Visibility && btHProfile2.Opened, gridHProfiles2);
		}

		private void RebuildWind()
		{
			// `IsTypeCustom` is true for every wind mode except `Custom`, so the step-top wind
			// controls are hidden only in `Custom` mode.
			bool IsTypeCustom = cData.WindData.Mode != WindMode.Custom;
			// `cData` and every wind label/editor pair are handed to the shared service, which is
			// also used by other panels.
			CommonDataPanelService.RebuildWind(
				cData,
				btWindMain, lbWindMain,
				lbWindDistrict, cbWindDistrict,
				lbWindLand, cbWindLand,
				btHeightMain, lbHeightMain,
				lbWidthFacade, nudWidthFacade,
				lbHeight, nudHeight,
				lbHeightBuilding, nudHeightBuilding,
				lbWindCoefAero, nudWindCoefAero,
				lbWindCoefAeroPlus, nudWindCoefAeroPlus,
				lbWindCalc, nudWindCalc,
				lbWindCalcPlus, nudWindCalcPlus,
				lbWindDeflect, nudWindDeflect,
				lbWindDeflectPlus, nudWindDeflectPlus);
			SetVisible(IsTypeCustom, lbStepTopWind, nudStepTopWind);
		}

		private void RebuildWeight()
		{
			// Defaults to true, so when there is no top data the weight controls are always shown.
			// When top data exists, `IsWeight` decides, and the step weight is loaded only in that
			// case.
			bool sWeight = true;
			TopData topData = topVM?.TopData;
			if (topData != null)
			{
				sWeight = topData.IsWeight;
				if (sWeight)
                {
                    nudStepTopWeight.Value = (decimal)topData.StepWeight;
                }				
			}
			if (sWeight)
			{
				nudWeight.Value = (decimal)cData.FacingDB.Weight;
				nudWeightCoef.Value = (decimal)cData.FacingDB.WeightCoef;
				// The facing row equal to `cData.FacingDB` is marked. Scenario rows are matched
				// against `cData` itself through `ScenarioFacingDB.Equals(i, cData)`.
				gridFacing.Reload<FacingDB>
					(cData, model.FacingsView, (i, pos) => FacingDB.Equals(cData.FacingDB, i));
				gridScenarioFacing.Reload<ScenarioFacingDB>
					(cData, model.ScenarioFacingsView, (i, pos) => ScenarioFacingDB.Equals(i, cData));
			}

			SetVisible(sWeight, btWeight, nudWeight);
			SetVisible(sWeight && countryModel.HasWeightCoef && btWeight.Opened, lbWeightCoef, nudWeightCoef);
			SetVisible(sWeight && btWeight.Opened, tcFacing);
			SetVisible(sWeight, lbStepTopWeight, nudStepTopWeight);

			// Calls the tab-change handler directly so the facing tab's dependent state is applied
			// after the grids are reloaded, just as if the user had switched tabs.
			tcFacing_SelectedIndexChanged(tcFacing, EventArgs.Empty);
		}

		/// <summary>
		/// Always visible. The label text comes from the design settings, with the metre unit
		/// appended.
		/// </summary>
		private void RebuildLever()
		{
			lbDistWallToFacing.Text = Settings<SettingsDesign>.Instance.LeverTxt + ", м";
			nudDistWallToFacing.Value = (decimal)cData.LeverData.DistWallToFacing;
			SetVisible(true, lbDistWallToFacing, nudDistWallToFacing);
		}

		private void RebuildAnkers()
		{
            bool BothBrackets = cData.IsAnker2;

			BV bv = BracketsStateService.GetState(cData);
			// Anchor capacity text: "-" when there is no anchor, "N кН" when `ForceMax` > 0 (e.g.
			// 2.5 gives "2.5 кН"), and "∞ кН" when `ForceMax` is zero or negative.
			var txt1 = cData.Anker1 == null ? "-" : cData.Anker1.ForceMax > 0 ? string.Format("{0} кН", cData.Anker1.ForceMax) : "∞ кН";
			// With one bracket the fixed word "кронштейна" is used. With two brackets the word
			// comes from the `Parents` lookup keyed by the state's `B1Text`.
			btAnker1.Text = "Анкер " + (BothBrackets ? BracketsStateService.Parents[bv.B1Text] : "кронштейна") + " " + txt1;
			gridAnkers1.Reload<Anker>(model.AnkersView, (anker, pos) => Anker.Equals(cData.Anker1, anker));
			SetVisible(true, btAnker1);
			SetVisible(btAnker1.Opened, gridAnkers1);

            if (BothBrackets)
            {
				var txt2 = cData.Anker2 == null ? "-" : cData.Anker2.ForceMax > 0 ? string.Format("{0} кН", cData.Anker2.ForceMax) : "∞ кН";
				btAnker2.Text = "Анкер " + BracketsStateService.Parents[bv.B2Text] + " " + txt2;
				gridAnkers2.Reload<Anker>(model.AnkersView, (anker, pos) => Anker.Equals(cData.Anker2, anker));
			}
			SetVisible(BothBrackets, btAnker2);
			SetVisible(BothBrackets && btAnker2.Opened, gridAnkers2);

            // The wind-anchor grid lists only anchors whose `WallText` matches the main anchor's.
            // When the main anchor is null, the "no anchor" label becomes the button's opening
            // control in place of the grid.
            if (cData.IsAnkerWind)
            {
				var txt1w = cData.Anker1Wind == null ? "-" : cData.Anker1Wind.ForceMax > 0 ? string.Format("{0} кН", cData.Anker1Wind.ForceMax) : "∞ кН";
				btAnker1Wind.Text = "Ветровой анкер несущего кронштейна " + txt1w;
				SetVisible(true, btAnker1Wind);
				if (cData.Anker1 != null)
				{
					var ankers = model.AnkersView.Where(a => a.WallText == cData.Anker1.WallText).ToArray();
					gridAnkers1Wind.Reload<Anker>(ankers, (anker, pos) => Anker.Equals(cData.Anker1Wind, anker));
					btAnker1Wind.OpeningControls = () => new Control[] { gridAnkers1Wind };
					SetVisible(btAnker1Wind.Opened, gridAnkers1Wind);
					lbNoAnker1Wind.Visible = false;
				}
				else
				{
					btAnker1Wind.OpeningControls = () => new Control[] { lbNoAnker1Wind };
					SetVisible(btAnker1Wind.Opened, lbNoAnker1Wind);
					gridAnkers1Wind.Visible = false;
				}

				// A second wind anchor is offered only when both brackets exist and all of them
				// carry weight. Otherwise its button, grid and label are all hidden.
				if (BothBrackets && cData.AreAllWeightBrackets)
				{
					var txt2w = cData.Anker2Wind == null ? "-" : cData.Anker2Wind.ForceMax > 0 ? string.Format("{0} кН", cData.Anker2Wind.ForceMax) : "∞ кН";
					btAnker2Wind.Text = "Ветровой анкер несущего кронштейна " + txt2w;
					SetVisible(true, btAnker2Wind);
					if (cData.Anker2 != null)
					{
						var ankers = model.AnkersView.Where(a => a.WallText == cData.Anker2.WallText).ToArray();
						gridAnkers2Wind.Reload<Anker>(ankers, (anker, pos) => Anker.Equals(cData.Anker2Wind, anker));
						btAnker2Wind.OpeningControls = () => new Control[] { gridAnkers2Wind };
						SetVisible(btAnker2Wind.Opened, gridAnkers2Wind);
						lbNoAnker2Wind.Visible = false;
					}
					else
					{
						btAnker2Wind.OpeningControls = () => new Control[] { lbNoAnker2Wind };
						SetVisible(btAnker2Wind.Opened, lbNoAnker2Wind);
						gridAnkers2Wind.Visible = false;
					}
				}
                else
				    SetVisible(false, btAnker2Wind, gridAnkers2Wind, lbNoAnker2Wind);
			}
            else
				SetVisible(false, btAnker1Wind, gridAnkers1Wind, btAnker2Wind, gridAnkers2Wind, lbNoAnker1Wind, lbNoAnker2Wind);
		}

		private void RebuildLengthVProfiles()
		{
			StringBuilder sb1 = new StringBuilder();
			StringBuilder sb2 = new StringBuilder();
            // `single` holds in editions up to `E2Optimizer` and in `Balcony` mode, and switches
            // from multi-select grids to single numeric editors. `balcony` actually tests
            // `Ceiling` mode, in which every length control is hidden.
            bool single = (int)Edition <= (int)SubscriptionType.E2Optimizer || cData.CalcMode == CalcMode.Balcony;
            bool balcony = cData.CalcMode == CalcMode.Ceiling;

			btLengthsVProfiles.Visible = !balcony;
			btVPLengthConsoles.Visible = !balcony && cData.NeedConsole;
			gridVPLengthConsoles.Visible = !single && !balcony && cData.NeedConsole && btVPLengthConsoles.Opened;
			nudVPLengthConsoles.Visible = single && !balcony && cData.NeedConsole;
			gridLengthsVProfiles.Visible = !single && !balcony && btLengthsVProfiles.Opened;
			
			pnMain.SetColumnSpan(btLengthsVProfiles, single ? 1 : 2);
			pnMain.SetColumnSpan(btVPLengthConsoles, single ? 1 : 2);
			// The chained assignment sets all six flags to `!single`, so in single mode the
			// buttons act as plain captions.
			btLengthsVProfiles.IsButton = btVPLengthConsoles.IsButton = btLengthsVProfiles.HasEditButton = btVPLengthConsoles.HasEditButton =
			btLengthsVProfiles.OpenOnClick = btVPLengthConsoles.OpenOnClick = !single;
			nudLengthVProfiles.Visible = single && !balcony;

			if (!single)
			{
				// Focus and selection are cleared first so selections from a previous rebuild do
				// not remain.
				gridLengthsVProfiles.SetFocusCell(Position.Empty);
				gridLengthsVProfiles.Selection.Clear();
				for (int i = 0; i < gridLengthsVProfiles.ColumnsCount; i++)
				{
					for (int j = 0; j < gridLengthsVProfiles.RowsCount; j++)
					{
						// Each cell is keyed as column plus row/10, so column 3, row 5 maps to
						// 3.5. The cell is selected when that exact double appears in
						// `LengthsVProfiles`.
						double o = i + j / 10.0;
						if (cData.LengthsVProfiles.Contains(o))
						{
							gridLengthsVProfiles.Selection.Add(new Position(j, i));
						}
					}
				}

				// Builds the summary with ascending values, the first plain and the rest in
				// parentheses: {6, 3, 4.5} gives "3(4.5)(6)".
				foreach (double o in cData.LengthsVProfiles.OrderBy(value => value))
				{
					if (sb1.Length == 0) sb1.Append(o);
					else sb1.Append(string.Format("({0})", o));
				}

				gridVPLengthConsoles.SetFocusCell(Position.Empty);
				gridVPLengthConsoles.Selection.Clear();
				// The console grid is reloaded from the settings list, and column i is matched
				// against element i of that same list in row 0.
				gridVPLengthConsoles.Reload(MelteRio.Settings.Settings<SettingsCommon>.Instance.LengthsConsoles);
				for (int i = 0; i < gridVPLengthConsoles.ColumnsCount; i++)
				{
					double o = MelteRio.Settings.Settings<SettingsCommon>.Instance.LengthsConsoles[i];
					if (cData.LengthsConsoles.Contains(o))
					{
						gridVPLengthConsoles.Selection.Add(new Position(0, i));
					}
				}

				foreach (double o in cData.LengthsConsoles.OrderBy(value => value))
				{
					if (sb2.Length == 0) sb2.Append(o);
					else sb2.Append(string.Format("({0})", o));
				}
			}
            else
            {
				// In single mode the editor shows the first length, and `cData`'s list is trimmed
				// to that value. An empty list shows 0 and stays empty. `sb1` and `sb2` stay empty
				// here, so the button texts carry no values.
				if (cData.LengthsVProfiles.Count > 0)
                {
					this.nudLengthVProfiles.Value = (decimal)cData.LengthsVProfiles[0];
                    if (cData.LengthsVProfiles.Count > 1)
                    { // если длин вертикального профиля было несколько, то выбираем первую
						var value = cData.LengthsVProfiles[0];
						cData.LengthsVProfiles.Clear();
						cData.LengthsVProfiles.Add(value);
                    }
                }
				else
					this.nudLengthVProfiles.Value = (decimal)0;

				if (cData.LengthsConsoles.Count > 0)
				{
					this.nudVPLengthConsoles.Value = (decimal)cData.LengthsConsoles[0];
					if (cData.LengthsConsoles.Count > 1)
					{ // если длин консолей было несколько, то выбираем первую
						var value = cData.LengthsConsoles[0];
						cData.LengthsConsoles.Clear();
						cData.LengthsConsoles.Add(value);
					}
				}
				else
					this.nudVPLengthConsoles.Value = (decimal)0;

			}

            // The captions speak of vertical-profile length and consoles when there are vertical
            // profiles, and of facing height and consoles otherwise.
            if (cData.HasVProfile)
            {
				this.btLengthsVProfiles.Text = string.Format("Длина верт. профиля, м: {0}", sb1);
				this.btVPLengthConsoles.Text = string.Format("Консоли верт. профиля, м: {0}", sb2);
            }
            else
            {
				this.btLengthsVProfiles.Text = string.Format("Высота облицовки, м: {0}", sb1);
				this.btVPLengthConsoles.Text = string.Format("Консоли облицовки, м: {0}", sb2);
			}
		}
	}
}
