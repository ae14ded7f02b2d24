/*
 * Wires the optimizer's selection callbacks and the module-problem panel to this form, rebuilds
 * the Word report buttons from the report settings, and pushes the model's current state back into
 * every control. Optimizer choices and storage changes are not written to the model directly: each
 * is wrapped in a command and run through undoManager. Rebuild then walks the Rebuild* helpers in
 * a fixed order. The updating flag is set and painting is locked while it runs. It raises
 * Rebuilded from its finally block. Each helper reads cData, Model and the edition, and sets
 * visibility, checked state, text and values for its own group of controls.
 */
using System;
using MelteRio;
using MelteRio.UI.Services;
using StatUs.BL.LoadServices;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Common.Data;
using Common.Data.Conditions;
using Common.Data.Input;
using MelteRio.Controls;
using MelteRio.Controls.FButton;
using MelteRio.Data;
using MelteRio.Data.Enums;
using MelteRio.Data.Files;
using MelteRio.Data.Input;
using MelteRio.Services;
using MelteRio.Settings;
using MelteRio.UI;
using StatUs.Data;
using StatUs.UI.Controls.Grids;
using StatUs.UI.Properties;
using StatUs.UI.Services;
using StatUs.UI.Services.Warning;
using StatUs.UI.UndoRedo;
using StatUs.UI.UndoRedo.Commands;
using StatUs.UI.UndoRedo.Commands.CommonData;
namespace StatUs.UI.Views {
	public sealed partial class WorkForm : Form, IWorkForm, IHasModel, MelteRio.UI.IFormHasFile
	{
		/// <summary> Подключение обработчиков выбора оптимальных профилей Оптимизатора </summary>
		private void LoadOptimizer()
		{
			// Each callback receives the optimizer's choice as a string. The list-valued ones
			// start from a copy of the current ids and remove every id that appears in the
			// matching view. Ids not in the view are kept, and the chosen id is appended. Example:
			// ids [a, b, c], view holds a and b, choice d gives [c, d]. List.Remove drops only the
			// first occurrence of an id per view item.
			this.optimizer = new MelteRio.OptimizerUI {
				VProfileChange = str => {
					// A new list is filled, so the command receives its own list and CommonData's
					// list is not changed before the command runs.
					var ids = new List<string>();
					ids.AddRange(this.Model.CommonData.VProfilesId);

					foreach(var p in Model.VProfilesView)
						if(ids.Contains(p.Id)) ids.Remove(p.Id);

					ids.Add(str);
					var cmd = new VProfilesCmd(Model.CommonData, ids);
					undoManager.Execute(cmd);
				},
				StepVProfileChange = str => {
					var value = str.ToDouble();
					// When the current value already matches, nothing is executed, so no command
					// is added to the undo history.
					if(this.Model.CommonData.StepVProfile.Is(value)) return;
					var cmd = new StepVprofileCmd(Model.CommonData, value);
					undoManager.Execute(cmd);
				},
				HProfile1Change = str => {
					var ids = new List<string>();
					ids.AddRange(this.Model.CommonData.HProfiles1Id);

					foreach(var p in Model.HProfilesView)
						if(ids.Contains(p.Id)) ids.Remove(p.Id);

					ids.Add(str);
					var cmd = new HProfiles1Cmd(Model.CommonData, ids);
					undoManager.Execute(cmd);
				},
				HProfile2Change = str => {
					var ids = new List<string>();
					ids.AddRange(Model.CommonData.HProfiles2Id);

					foreach(var p in Model.HProfilesView)
						if(ids.Contains(p.Id)) ids.Remove(p.Id);

					ids.Add(str);
					var cmd = new HProfiles2Cmd(Model.CommonData, ids);
					undoManager.Execute(cmd);
				},
				HeightsChange = str => {
					var value = str.ToDouble();
					if(this.Model.CommonData.Height.Is(value)) return;

					// The height change and the optional ice switch are passed together in one
					// Execute call. IsIceCmd is added only when the height warning dialog returns
					// Yes.
					var cmds = new List<ICommand> {new HeightCmd(cData, value)};
					if(
						WarningService.CheckIceMore100m(this, cData, value) ==
							DialogResult.Yes)
					{
						cmds.Add(new IsIceCmd(cData, true));
					}

					undoManager.Execute(cmds.ToArray());
				},
				LengthsVProfilesChange = str => {
					// The lengths are replaced by a one-element list holding the chosen length.
					var lengths = new List<double> {str.ToDouble()};
					var cmd = new LengthsCmd(Model.CommonData, lengths);
					undoManager.Execute(cmd);
				},
				Brackets1Change = str => {
					var ids = new List<string>();
					ids.AddRange(this.Model.CommonData.Brackets1Id);

					foreach(var p in Model.Brackets1View)
						if(ids.Contains(p.Id)) ids.Remove(p.Id);

					ids.Add(str);
					var cmd = new Bracket1Cmd(Model.CommonData, ids);
					undoManager.Execute(cmd);
				},
				StepsHBrackets1Change = str => {
					var value = str.ToDouble();
					if(this.Model.CommonData.StepHBrackets1.Is(value)) return;
					var cmd = new StepHBrackets1Cmd(Model.CommonData, value);
					undoManager.Execute(cmd);
				},
				Brackets2Change = str => {
					var ids = new List<string>();
					ids.AddRange(this.Model.CommonData.Brackets2Id);

					foreach(var p in Model.Brackets2View)
						if(ids.Contains(p.Id)) ids.Remove(p.Id);

					ids.Add(str);
					var cmd = new Bracket2Cmd(Model.CommonData, ids);
					undoManager.Execute(cmd);
				},
				StepsHBrackets2Change = str => {
					var value = str.ToDouble();
					if(this.Model.CommonData.StepHBrackets2.Is(value)) return;
					var cmd = new StepHBrackets2Cmd(Model.CommonData, value);
					undoManager.Execute(cmd);
				}
			};
		}
		/// <summary> Подписка на события панели проблем модулей </summary>
		private void LoadModulesProblem()
		{
			// Retry re-runs the full Rebuild. NoSeismic reuses the seismic button handler with
			// false.
			modulesProblemControl.Retry += (s, e) => Rebuild();
			modulesProblemControl.ChangedCountry += (s, country) => ChangeCountry(country);
			modulesProblemControl.NoSeismic += (s, e) => btIsSeismic_Click(false);
		}
		private void ReloadReportToWordButtons()
		{
			try
			{
				// Buttons are recreated on every call, so old ones are removed first to avoid
				// duplicates; the report rows' buttons (up, down, delete, clear) stay.
				foreach (var old in this.pnReportMenu.Controls.OfType<FButton>().ToArray())
					this.pnReportMenu.Controls.Remove(old);
				// Each button keeps its report setting in Tag, so the shared click handler can
				// tell which report to build. Only the first button uses the bright Word icon.
				var settings = Settings<SettingsReportList>.Instance.List;
				for(var i = 0; i < settings.Count; i++)
				{
					var set = settings[i];
					var bt = new FButton {
						BackColor = Color.Transparent,
						BackgroundImageLayout = ImageLayout.Center,
						BorderColor = Color.Black,
						BorderStyle = BorderStyle.None,
						Checked = false,
						Dock = DockStyle.Top,
						EditButtonVisible = false,
						Image = i == 0 ? Resources.WordIcon : Resources.WordLight,
						ImageAlign = ContentAlignment.MiddleCenter,
						IsProgressive = false,
						Location = new Point(0, 0),
						Margin = new Padding(0),
						Name = string.Format("btReportToWord({0})", i),
						OpeningControls = null,
						Size = new Size(40, 40),
						TabIndex = 0,
						TextAlign = ContentAlignment.MiddleCenter,
						ToolTipText = "Оформить " + set.Name.ToLower() + " в формате Word",
						Tag = set,
					};
					bt.Click += btReportToWord_ClickAsync;
					// The full report (the first) is the window's Word button: it is enabled while a row is ticked.
					if (i == 0) btReportToWord = bt;
					pnReportMenu.Controls.Add(bt);
					// With DockStyle.Top the last control docks first: each button goes below the
					// ones added before it and above the report rows' buttons, in list order.
					pnReportMenu.Controls.SetChildIndex(bt, pnReportMenu.Controls.Count - 1 - i);
				}
			}
			catch(Exception ex)
			{
				// An exception ends the loop; buttons added before the failure stay on the panel.
				this.Error(ex);
			}
		}
		public void ReloadStorage(DBStorage storage)
		{
			// Replacing the file's database goes through the undo manager under the given label,
			// like every other model change here.
			var cmd = new UserDBCmd("База данных файла", Model, storage);
			undoManager.Execute(cmd);
		}
		/// <summary> Обновление полей в соответствии с данными модели, без вызова событий обрабитки </summary>
		public void Rebuild()
		{
			// The flag is set before the try, so the finally block always clears it, including
			// after an early return or an exception.
			this.updating = true;
			try
			{
				// A closed form returns here, yet the finally block still runs: it clears the
				// flag, calls the unlock and raises Rebuilded.
				if(this.isClosed) return;

#region Перестроение всех контролов
				// Painting lock on the form's handle, paired with the IntPtr.Zero call in finally.
				this.LockWindowUpdate(this.Handle);
				// Both UpdateControlService instances are disposed when the block ends, after all
				// helpers and the settings list have run.
				using(var lvLock = new UpdateControlService(this.lvSettings))
				using(var pnLock = new UpdateControlService(this.pnCommonData))
				{
					this.RebuildSystem();
					// Calculate runs after the system image and before every other helper, so the
					// later helpers read the model as it stands after the calculation.
					this.Calculate();
					this.RebuildSubsystems();
					this.RebuildIntermediateProfile();
					this.RebuildResponsibility();
					this.RebuildSeismic();
					this.RebuildDistWeightToVProfile();
					this.RebuildFrame();
					this.RebuildBracketsSchema();
					this.RebuildConsoles();
					this.RebuildWall();
					this.RebuildUserParamBySnip();
					this.RebuildNoStandard();
					this.RebuildCeiling();
					this.RebuildSettingsCalculation();
					this.RebuildFilters();
					this.RebuildCountry();
					this.RebuildMaterials();
					this.RebuildVProfiles();
					this.RebuildHProfiles();
					this.RebuildWind();
					this.RebuildIce();
					this.RebuildWeight();
					this.RebuildLever();
					this.RebuildAnkers();
					this.RebuildLengthVProfiles();
					this.RebuildBrackets();
					this.RebuildExtenders();
					this.RebuildWashers();
					this.RebuildRivetBrackets();
					this.RebuildSystemTexts();
					this.RebuildCalcMode();
					this.RebuildInnerButtons();

					// The settings list view is filled last, from cData, still inside both using
					// blocks.
					new SettingViewFiller(this.lvSettings).Rebuild(this.cData);
				}
#endregion
			}
			catch(Exception ex)
			{
				// The first helper that throws stops all the ones after it. NumericUpDown.Value,
				// for example, throws when a cast value falls outside the control's
				// Minimum/Maximum.
				this.Error(ex);
			}
			finally
			{
				updating = false;
				this.LockWindowUpdate(IntPtr.Zero);
				this.Rebuilded(this, EventArgs.Empty);
			}
		}
		private void RebuildSystem()
		{
			mbtSystem.Image = Model.AllDBStorage.GetImage(cData.SystemDB, true);
		}
		private void RebuildIntermediateProfile()
		{
			// Each of the three modes checks exactly one of the three menu items.
			var mode = cData.IntermediateProfileMode;

			miIntermediaNo.Checked = mode == IntermediateProfileMode.None;
			miIntermediaAll.Checked = mode == IntermediateProfileMode.ForAllProfile;
			miIntermediaIndividual.Checked = mode == IntermediateProfileMode.ForeachProfileIndividual;

			this.btIsIntermediateProfile.Visible = cData.HasVProfile;
			
			btIsIntermediateProfile.SetImageFromItem();
			// The toggle shows as checked for any mode other than None.
			this.SetChecked(btIsIntermediateProfile, mode != IntermediateProfileMode.None);
			if(cData.HasVProfile)
			{
				this.btIntermediate.Visible = mode != IntermediateProfileMode.None;
				// ForAllProfile uses one column and leaves the other for nudIntermediate, which is
				// visible only in that mode. The individual mode spans both columns.
				pnCommonData.SetColumnSpan(btIntermediate, mode == IntermediateProfileMode.ForAllProfile ? 1 : 2);

				this.nudIntermediate.Visible = mode == IntermediateProfileMode.ForAllProfile;
				// The grids appear only while btIntermediate is opened, and then only the one
				// matching the mode.
				this.gridKnerAll.Visible = mode == IntermediateProfileMode.ForAllProfile && btIntermediate.Opened;
				this.gridKnerIndividual.Visible = mode == IntermediateProfileMode.ForeachProfileIndividual && btIntermediate.Opened;

				if(mode == IntermediateProfileMode.ForAllProfile)
				{
					// The selected row is the one whose position equals IntermediateProfileId, so
					// that id is used as a row index.
					gridKnerAll.Reload(Dal.IntermediateDB, (x, pos) => cData.IntermediateProfileId == pos);
					nudIntermediate.Value = (decimal) cData.IntermediateProfileCoef;
					btIntermediate.OpeningControls = () => new Control[] {gridKnerAll};
				}
				if(mode == IntermediateProfileMode.ForeachProfileIndividual)
				{
					// Names come from VProfilesView. A coefficient whose id has no matching
					// profile gets a null name instead of throwing.
					gridKnerIndividual.Reload(cData.IntermediateProfileCoefs.Select(x => new SelectedValueView {
						Id = x.Id,
						Name = Model.VProfilesView.GetById(x.Id)?.Name,
						Value = x.Value
					}).ToArray());
					btIntermediate.OpeningControls = () => new Control[] {gridKnerIndividual};
				}
			}
			else
				gridKnerAll.Visible = gridKnerIndividual.Visible = btIntermediate.Visible = nudIntermediate.Visible = false;
		}
		private void RebuildResponsibility()
		{
			var responsibility = cData.ResponsibilityData;
			SetChecked(btIsResponsibility, responsibility.IsResponsibility);
			// The button and the coefficient follow IsResponsibility. The grid also requires
			// btResponsibility to be opened.
			btResponsibility.Visible = nudResponsibility.Visible = responsibility.IsResponsibility;
			gridResponsibility.Visible = responsibility.IsResponsibility && btResponsibility.Opened;
			if(responsibility.IsResponsibility)
			{
				// The grid selects the row equal to the current responsibility data, and the
				// coefficient is refreshed only when responsibility is on.
				gridResponsibility.Reload(ResponsibilityData.ModelViews,
					(item, pos) => item.Equals(cData.ResponsibilityData));
				nudResponsibility.Value = (decimal) responsibility.Coef;
			}
		}
		private void RebuildSeismic()
		{
			// The seismic toggle exists only when the global module flags include Seismic.
			this.btIsSeismic.Visible = Settings<SettingsGlobal>.Instance.Modules.HasFlag(Modules.Seismic);
			var seismic = cData.SeismicData;
			bool isSeismic = seismic.Mode != SeismicMode.Off;
			var loadSeismic = SeismicService.Factory(cData);

			this.btSeismic.Visible = isSeismic;
			// The seismic entry acts as a plain button spanning both columns, and its numeric
			// field is always hidden. The text takes the description from the service built for
			// cData.
			this.btSeismic.IsButton = true;
			this.pnCommonData.SetColumnSpan(this.btSeismic, 2);
			this.btSeismic.Text = @"Сейсмика " + loadSeismic.Description;
			this.nudSeismic.Visible = false;

			SetChecked(this.btIsSeismic, isSeismic);
		}
		private void RebuildDistWeightToVProfile()
		{
			// The toggle is shown when the option is already on, or when there are vertical
			// profiles, no ceiling and some profile has Hx > 0. Example: option off, profiles
			// present, not ceiling, one Hx of 5 shows it. The label and numeric field also need
			// the option to be on.
			var is0 = this.cData.IsDistWeightToVProfile ||
					  (cData.HasVProfile && this.cData.IsCeiling == false
					   && this.Model.VProfilesView.Any(p => p.Hx > 0));
			btIsDistWeightToVProfile.Visible = is0;
			lbDistWeightToVProfile.Visible = nudDistWeightToVProfile.Visible =
					is0 && this.cData.IsDistWeightToVProfile;

			// The distance is assigned even when its field is hidden.
			this.nudDistWeightToVProfile.Value = (decimal)cData.LeverData.DistProfileToFacingMassCenter;

			this.SetChecked(btIsDistWeightToVProfile, cData.IsDistWeightToVProfile);

			WarningService.ShowDistWeightToVProfile(this, this.Model);
		}
		private void RebuildIce()
		{
			// Ice controls depend on the country's calculation loads including Ice.
			var isIce = CountryModel.CalculationLoads.HasFlag(MelteRio.Data.Load.Ice);
			var ice = this.cData.IceData;
			this.cbIce.Text = ice.District.ToString();

			// Exactly one of the three ice buttons is checked: Off selects btNoIce, otherwise
			// IsDetailed picks detailed or simple.
			btIsIceDetailed.Checked = cData.IceData.Mode != IceMode.Off && ice.IsDetailed;
			btIsIce.Checked = cData.IceData.Mode != IceMode.Off && !ice.IsDetailed;
			btNoIce.Checked = cData.IceData.Mode == IceMode.Off;

			btIce.SetImageFromItem();
			btIce.Visible = isIce;

			this.cbIce.Visible = this.lbIce.Visible = this.cData.IceData.Mode != IceMode.Off && isIce;
			// The area coefficient needs ice on, detailed mode, ice in the country's loads and at
			// least the Business edition.
			this.lbIceAreaCoef.Visible = nudIceAreaCoef.Visible = cData.IceData.Mode != IceMode.Off && ice.IsDetailed && !(Edition < Edition.Business) && isIce;
			nudIceAreaCoef.Value = (decimal)ice.AreaCoef;
		}
		private void RebuildFrame()
		{
			// The frame option needs the Standard edition or higher and a model where the frame is
			// variable.
			btFrame.Visible = (Edition >= Edition.Standard) && Model.IsFrameVariable;
			btFrame.Image = cData.IsFrame ? Resources.FrameDark : Resources.Frame;
			SetChecked(btFrame, cData.IsFrame);
		}
		private void RebuildBracketsSchema()
		{
			// The brackets schema choice needs a subsystem that allows it, and no ceiling. It also
			// needs either a console mode other than BetweenFloor or many beams.
			this.btBracketsSchemaChange.Visible =
				cData.SubSystemDB.IsVariableBracketsSchema &&
				(cData.ConsolesVProfile != ConsoleProfile.BetweenFloor || cData.IsManyBeam) &&
				this.cData.IsCeiling == false;

			btAllWeightBrackets.Checked = cData.AreAllWeightBrackets;
			btOneWeightBrackets.Checked = !cData.AreAllWeightBrackets;
			btBracketsSchemaChange.SetImageFromItem();

			// The frame/all-weight warning is shown only while building is set.
			if (building)
				Warning.Show<WarningFrameAndAllWeight>(this);
		}
		private void RebuildConsoles()
		{
			this.btConsoleChange.Visible = true;
			var mode = cData.ConsolesVProfile;
			this.miAnyConsole.Visible = true;

			this.miBetweenFloor.Checked = mode== ConsoleProfile.BetweenFloor;
			this.miNoConsole.Checked = mode == ConsoleProfile.NoConsole;
			this.miOnlyConsole.Checked = mode == ConsoleProfile.OnlyConsole;
			this.miAnyConsole.Checked = mode == ConsoleProfile.Any;

			// With many beams the Any item is hidden (see below), so Any is shown as NoConsole to
			// keep one visible item checked.
			if (cData.IsManyBeam && mode == ConsoleProfile.Any)
			{
				this.miNoConsole.Checked = true;
				this.miAnyConsole.Checked = false;
			}
			
			this.miOnlyConsole.Visible = !cData.IsManyBeam;
			// Many beams reuse the BetweenFloor and NoConsole items for one span or several spans
			// per floor, so only their texts change.
			this.miBetweenFloor.Text =
				cData.IsManyBeam
					? "Один пролёт на этаж"
					: "Крепление только в межэтажные перекрытия";
			this.miNoConsole.Text = cData.IsManyBeam
				? "Несколько пролётов на этаж"
				: "Крепление в межэтажные перекрытия с возможными промежуточными кронштейнами";

			btConsoleChange.SetImageFromItem();

			btIsManyBeam.Visible = cData.CanManyBeam;
			this.lbBeamCount.Visible = this.nudBeamCount.Visible = cData.CanManyBeam && cData.IsManyBeam;
			SetChecked(btIsManyBeam, cData.IsManyBeam);
			nudBeamCount.Value = cData.BeamCount;

			// The span count is hidden only in BetweenFloor mode.
			this.lbSpanCount.Visible = this.nudSpanCount.Visible = 
				mode != ConsoleProfile.BetweenFloor;
			nudSpanCount.Value = cData.SpanCount;

			this.sepVPConsole.Visible = this.miAnyConsole.Visible =
				!cData.IsManyBeam;

			// Items are rebuilt on every call before Text is set, so the current inset's name can
			// match an item.
			this.cbInset.Items.Clear();
			this.cbInset.Items.AddRange(Model.InsetsView.Select(i=>i.Name).ToArray());

			this.nudDistInsetToBracket.Value = (decimal) cData.SubSystemDB.DistInsetToBracket;
			this.cbInset.Text = cData.SubSystemDB.InsetDB?.Name;
			this.lbDistInsetToBracket.Visible = this.nudDistInsetToBracket.Visible =
				this.cbInset.Visible = this.lbInset.Visible = cData.CanInsetCalc;
		}
		private void RebuildWall()
		{
			// The same/different wall choice follows the brackets schema rule: many beams or a
			// non-BetweenFloor mode, and no ceiling.
			mbtIsSameWallChange.Visible =
				(cData.IsManyBeam || this.cData.ConsolesVProfile != ConsoleProfile.BetweenFloor) &&
				this.cData.IsCeiling == false;

			miSameWall.Checked = cData.IsSameWall;
			miDifferentWall.Checked = !cData.IsSameWall;
			
			mbtIsSameWallChange.SetImageFromItem();
		}
		private void RebuildUserParamBySnip()
		{
			// The SNiP percentage controls apply only in Standard mode and
			// need at least the Standard edition.
			this.lbNoResultBySNiP.Visible = this.lbNoResultBySNiPLink.Visible =
				this.separatorBySNiP.Visible = this.btUserParamBySNIP.Visible =
					cData.CalcMode == CalcMode.Standard &&
					!(Edition < Edition.Standard);

			btUserParamBySNIP.Text = string.Format("{0}%", cData.UserParamOfSNIP);
			// At most one of the five items is checked, for 95, 100, 250, 500 or 1000. Any other
			// value checks none, but the button still shows it, for example "120%".
			mi95BySnip.Checked = cData.UserParamOfSNIP == 95;
			mi100BySnip.Checked = cData.UserParamOfSNIP == 100;
			mi250BySnip.Checked = cData.UserParamOfSNIP == 250;
			mi500BySnip.Checked = cData.UserParamOfSNIP == 500;
			mi1000BySnip.Checked = cData.UserParamOfSNIP == 1000;

			btUserParamBySNIP.SetImageFromItem();
		}
		private void RebuildNoStandard()
		{
			// Standard edition or higher is required, and the model must allow a non-standard
			// calculation.
			btNoStandard.Visible = (Edition >= Edition.Standard) && Model.CanNoStandard;
			btNoStandard.Image = cData.NoStandard ? Resources.ExclusiveDark : Resources.Exclusive;
			SetChecked(btNoStandard, cData.NoStandard);
		}
		private void RebuildCeiling()
		{
			SetChecked(btIsCeiling, cData.IsCeiling);
		}
		private void RebuildSettingsCalculation()
		{
			// The view model is built only to learn whether the current settings come from the
			// file, which switches the button text.
			var newSettings = new SettingsCalculationViewModel(cData.SettingsCalculation);
			btSettings.Text = newSettings.IsFromFile ? "Из файла" : cData.SettingsCalculation.ShortName;

			// Items without a settings view model in Tag, such as separators, are skipped. The
			// current item shows the settings' full name, and the others get an apply caption.
			foreach (ToolStripItem cItem in btSettings.DropDownItems)
			{
				var item = cItem as ToolStripMenuItem;
				if (item == null) continue;
				var settingsView = item.Tag as SettingsCalculationViewModel;
				if (settingsView == null) continue;

				bool isCurrent = settingsView.IsCurrent(cData);
				item.Checked = isCurrent;

				if (isCurrent) item.Text = settingsView.IsFromFile
					? "Настройки из файла \"" + FileName + "\""
					: settingsView.Settings.FullName;
				else item.Text = settingsView.IsFromFile
					? "Применить настройки из файла \"" + FileName + "\""
					: "Применить \"" + settingsView.Settings.FullName + "\"";
			}
		}
	}
}
