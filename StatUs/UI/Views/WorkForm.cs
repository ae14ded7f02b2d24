/*
 * Handlers for the form's menu items and buttons that turn a user choice into an undoable command
 * on the shared cData and run it through undoManager. Radio-style items return early when cData
 * already holds the chosen value, so a repeat click adds nothing to the undo history. Toggle
 * buttons invert the current value instead. Some handlers pass two commands to a single Execute
 * call or follow the change with a WarningService message, and every handler catches exceptions
 * and passes them to Error. The filter menus embed FrmFilter windows inside ppcMain; their events
 * are wired on first use, and they reload whenever Rebuilded fires.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net.Mail;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Xml.Serialization;
using MelteRio.BL.Model;
using MelteRio.Controls;
using MelteRio.Controls.PanelPageControl;
using MelteRio.Data;
using MelteRio.Data.Enums;
using MelteRio.Data.Filter;
using MelteRio.Services;
using MelteRio.Settings;
using StatUs.UI.Views.Data_base;
using StatUs.UI.Services;
using Common.Data;
using Common.Data.Input;
using StatUs.UI.UndoRedo;
using StatUs.UI.UndoRedo.Commands.CommonData;

namespace StatUs.UI.Views {
public sealed partial class WorkForm : Form, IWorkForm, MelteRio.UI.IFormHasFile {
	/// <summary>
	/// Source of the sub-system list and the unfiltered item views, and the target of the
	/// responsibility and sub-system commands, which act on the model rather than on cData.
	/// </summary>
	private readonly Model model;
	/// <summary>
	/// Project settings that every command here changes; handlers also read it to compare the
	/// requested value with the current one.
	/// </summary>
	private CommonData cData;
	private ComboBoxTextAlign cbSubsystem;
	private PanelPageControl ppcMain;
	/// <summary>
	/// While true, cbSubsystem_SelectedIndexChanged ignores selection changes, so refilling the
	/// combo from code does not create a SubSystemCmd.
	/// </summary>
	private bool updating = false;
	/// <summary>
	/// Read once from the global settings when the form is created; it gates the 95, 250, 500 and
	/// 1000 SNIP values below.
	/// </summary>
	private Edition edition = Settings<SettingsGlobal>.Instance.Edition;



	/// <summary>
	/// Pattern for the radio-style items: if the mode is already set, nothing is executed, so no
	/// empty undo step is recorded.
	/// </summary>
	private void miIntermediaAll_Click(object sender, EventArgs e) {
		try {
			var mode = IntermediateProfileMode.ForAllProfile;
			if (cData.IntermediateProfileMode == mode) {
				return;
			}
			var cmd = new IntermediaProfileModeCmd(cData, mode);
			undoManager.Execute(cmd);
		} catch (Exception x) {
			Error(x);
		}
	}
	private void miIntermediaIndividual_Click(object sender, EventArgs e) {
		try {
			var mode = IntermediateProfileMode.ForeachProfileIndividual;
			if (cData.IntermediateProfileMode == mode) {
				return;
			}
			var cmd = new IntermediaProfileModeCmd(cData, mode);
			undoManager.Execute(cmd);
		} catch (Exception x) {
			Error(x);
		}
	}

	/// <summary>
	/// The five H-profile items differ only in the HProfilesMode value they request.
	/// </summary>
	private void miNoHProfile_Click(object sender, EventArgs e) {
		try {
			var value = HProfilesMode.None;
			if (cData.HasHProfile == value) {
				return;
			}
			var cmd = new HasHProfileCmd(cData, value);
			undoManager.Execute(cmd);
		} catch (Exception x) {
			Error(x);
		}
	}
	private void miAllHProfile_Click(object sender, EventArgs e) {
		try {
			var value = HProfilesMode.All;
			if (cData.HasHProfile == value) {
				return;
			}
			var cmd = new HasHProfileCmd(cData, value);
			undoManager.Execute(cmd);
		} catch (Exception x) {
			Error(x);
		}
	}
	private void miHProfileOnlyBracket1_Click(object sender, EventArgs e) {
		try {
			var value = HProfilesMode.HP1;
			if (cData.HasHProfile == value) {
				return;
			}
			var cmd = new HasHProfileCmd(cData, value);
			undoManager.Execute(cmd);
		} catch (Exception x) {
			Error(x);
		}
	}
	private void miHProfileOnlyBracket2_Click(object sender, EventArgs e) {
		try {
			var value = HProfilesMode.HP2;
			if (cData.HasHProfile == value) {
				return;
			}
			var cmd = new HasHProfileCmd(cData, value);
			undoManager.Execute(cmd);
		} catch (Exception x) {
			Error(x);
		}
	}
	private void miHProfileOnly_Click(object sender, EventArgs e) {
		try {
			var value = HProfilesMode.OnlyHProfiles;
			if (cData.HasHProfile == value) {
				return;
			}
			var cmd = new HasHProfileCmd(cData, value);
			undoManager.Execute(cmd);
		} catch (Exception x) {
			Error(x);
		}
	}

	/// <summary>
	/// Each wind item sets WindData.Mode and leaves PlusMinusMode unchanged.
	/// </summary>
	private void miWindBySNiP_Click(object sender, EventArgs e) {
		try {
			var value = WindMode.BySNIP;
			if (cData.WindData.Mode == value) {
				return;
			}

			var cmd = new WindModeCmd(cData, value);
			undoManager.Execute(cmd);
		} catch (Exception x) {
			Error(x);
		}
	}
	private void miWindByUserWindCalc_Click(object sender, EventArgs e) {
		try {
			var value = WindMode.ByUserWindCalc;
			if (cData.WindData.Mode == value) {
				return;
			}

			var cmd = new WindModeCmd(cData, value);
			undoManager.Execute(cmd);
		} catch (Exception x) {
			Error(x);
		}
	}
	private void miWindByUserDeflect_Click(object sender, EventArgs e) {
		try {
			var value = WindMode.ByUserWindDeflect;
			if (cData.WindData.Mode == value) {
				return;
			}

			var cmd = new WindModeCmd(cData, value);
			undoManager.Execute(cmd);
		} catch (Exception x) {
			Error(x);
		}
	}
	private void miWindByUserCoefAero_Click(object sender, EventArgs e) {
		try {
			var value = WindMode.ByUserCoefAero;
			if (cData.WindData.Mode == value) {
				return;
			}

			var cmd = new WindModeCmd(cData, value);
			undoManager.Execute(cmd);
		} catch (Exception x) {
			Error(x);
		}
	}
	private void miWindOff_Click(object sender, EventArgs e) {
		try {
			var value = WindMode.Off;
			if (cData.WindData.Mode == value) {
				return;
			}
			var cmd = new WindModeCmd(cData, value);
			undoManager.Execute(cmd);
		} catch (Exception x) {
			Error(x);
		}
	}

	/// <summary>
	/// The plus/minus mode is set independently of the wind mode chosen above.
	/// </summary>
	private void miWindPlusAndMinus_Click(object sender, EventArgs e) {
		try {
			var mode = WindPlusMinusMode.PlusAndMinus;
			if (cData.WindData.PlusMinusMode == mode) {
				return;
			}
			var cmd = new WindPlusMinusModeCmd(cData, mode);
			undoManager.Execute(cmd);
		} catch (Exception x) {
			Error(x);
		}
	}
	private void miWindPlusEqualMinus_Click(object sender, EventArgs e) {
		try {
			var mode = WindPlusMinusMode.PlusEqualMinus;
			if (cData.WindData.PlusMinusMode == mode) {
				return;
			}
			var cmd = new WindPlusMinusModeCmd(cData, mode);
			undoManager.Execute(cmd);
		} catch (Exception x) {
			Error(x);
		}
	}
	private void miWindOnlyMinus_Click(object sender, EventArgs e) {
		try {
			var mode = WindPlusMinusMode.OnlyMinus;
			if (cData.WindData.PlusMinusMode == mode) {
				return;
			}
			var cmd = new WindPlusMinusModeCmd(cData, mode);
			undoManager.Execute(cmd);
		} catch (Exception x) {
			Error(x);
		}

	}

	/// <summary>
	/// Toggles IsResponsibility and keeps ResponsibilityId in step, judged on the state before any
	/// command runs. If the flag is being switched on while the id is 1, the id becomes 0. If the
	/// flag is being switched off while the id is not 1, the id becomes 1. For example, flag false
	/// and id 1 gives flag true and id 0; flag true and id 3 gives flag false and id 1. Paired
	/// commands go to one Execute call.
	/// </summary>
	private void btIsResponsibility_Click(object sender, EventArgs e) {
		try {
			var value = !cData.ResponsibilityData.IsResponsibility;
			var cmdIs = new IsResponsibilityCmd(cData, value);

			if (!cData.ResponsibilityData.IsResponsibility && cData.ResponsibilityId == 1) {
				var cmdId = new ResponsibilityCmd(model, 0);
				undoManager.Execute(cmdIs, cmdId);
			} else if (cData.ResponsibilityData.IsResponsibility && cData.ResponsibilityId != 1) {
				var cmdId = new ResponsibilityCmd(model, 1);
				undoManager.Execute(cmdIs, cmdId);
			} else {
				undoManager.Execute(cmdIs);
			}
		} catch (Exception x) {
			Error(x);
		}
	}
	private void btIsDistWeightToVProfile_Click(object sender, EventArgs e) {
		try {
			var value = !cData.IsDistWeightToVProfile;
			var cmd = new IsDistWeightToVProfileCmd(cData, value);
			undoManager.Execute(cmd);
		} catch (Exception x) {
			Error(x);
		}
	}

	/// <summary>
	/// The bool overload lets callers request an explicit state instead of inverting
	/// cData.NeedSeismic.
	/// </summary>
	private void btIsSeismic_Click(object sender, EventArgs e) {
		btIsSeismic_Click(!cData.NeedSeismic);
	}
	private void btIsSeismic_Click(bool value) {
		try {
			// A country whose seismic code takes the user's load (CountryModel.IsSeismicByUser) gets it from nudSeismic
			var cmd = new IsSeismicCmd(cData, !value ? SeismicMode.Off : CountryModel.IsSeismicByUser ? SeismicMode.ByUser : SeismicMode.ByNormative);
			undoManager.Execute(cmd);
		} catch (Exception x) {
			Error(x);
		}
	}

	/// <summary>
	/// Brings the state to ice on with detailed ice. Ice is enabled first, then the detail flag,
	/// using two separate Execute calls. The second check reads cData after the first command has
	/// run.
	/// </summary>
	private void btIsIceDetailed_Click(object sender, EventArgs e) {
		try {
			if (cData.NeedIce && cData.IceData.IsDetailed) {
				return;
			}
			if (!cData.NeedIce) {
				undoManager.Execute(new IsIceCmd(cData, true));
			}
			if (!cData.IceData.IsDetailed) {
				undoManager.Execute(new IsIceDetailedCmd(cData, true));
			}
		} catch (Exception x) {
			Error(x);
		}
	}
	/// <summary>
	/// Brings the state to ice on without detail. It returns early only when that state already
	/// holds; otherwise it enables ice and clears the detail flag if set.
	/// </summary>
	private void btIsIce_Click(object sender, EventArgs e) {
		try {
			if (cData.NeedIce && !cData.IceData.IsDetailed) {
				return;
			}
			if (!cData.NeedIce) {
				undoManager.Execute(new IsIceCmd(cData, true));
			}
			if (cData.IceData.IsDetailed) {
				undoManager.Execute(new IsIceDetailedCmd(cData, false));
			}
		} catch (Exception x) {
			Error(x);
		}

	}

	/// <summary>
	/// Only turns NeedIce off; IceData.IsDetailed keeps its value, so a later switch back on
	/// returns to the previous detail setting unless a detail command runs.
	/// </summary>
	private void btNoIce_Click(object sender, EventArgs e) {
		try {
			var value = false;
			if (!cData.NeedIce) {
				return;
			}
			var cmd = new IsIceCmd(cData, value);
			undoManager.Execute(cmd);
		} catch (Exception x) {
			Error(x);
		}
	}

	private void btFrame_Click(object sender, EventArgs e) {
		btFrame_Click(!cData.IsFrame);
	}
	/// <summary>
	/// Turning the frame off always runs the command. Turning it on needs WarningService.CheckFrame
	/// to return true. The frame/all-weight warning is shown in every case, including when the
	/// check refused the change.
	/// </summary>
	private void btFrame_Click(bool value) {
		try {
			if (!value || WarningService.CheckFrame(this)) {
				var cmd = new IsFrameCmd(cData, value);
				undoManager.Execute(cmd);
			}
			WarningService.ShowFrameAndAllWeight(this, cData);
		} catch (Exception x) {
			Error(x);
		}
	}
	/// <summary>
	/// Only switching to all weight brackets shows the frame/all-weight warning; switching back to
	/// one bracket does not.
	/// </summary>
	private void btAllWeightBracketsSchema_Click(object sender, EventArgs e) {
		try {
			var value = true;
			if (cData.AreAllWeightBrackets == value) {
				return;
			}
			var cmd = new AreAllWeightBracketsCmd(cData, value);
			undoManager.Execute(cmd);
			WarningService.ShowFrameAndAllWeight(this, cData);
		} catch (Exception x) {
			Error(x);
		}
	}
	private void btOneWeightBracketsSchema_Click(object sender, EventArgs e) {
		try {
			var value = false;
			if (cData.AreAllWeightBrackets == value) {
				return;
			}
			var cmd = new AreAllWeightBracketsCmd(cData, value);
			undoManager.Execute(cmd);
		} catch (Exception x) {
			Error(x);
		}

	}

	private void btIsExtenders_Click(object sender, EventArgs e) {
		try {
			var value = !cData.SubSystemDB.IsExtenders;
			var cmd = new IsExtendersCmd(cData, value);
			undoManager.Execute(cmd);
		} catch (Exception x) {
			Error(x);
		}
	}


	/// <summary>
	/// BetweenFloor, NoConsole and Any show the console variability warning after the change;
	/// OnlyConsole does not.
	/// </summary>
	private void miBetweenFloor_Click(object sender, EventArgs e) {
		try {
			var mode = ConsoleProfile.BetweenFloor;
			if (cData.ConsolesVProfile == mode) {
				return;
			}
			var cmd = new ConsoleVProfileCmd(cData, mode);
			undoManager.Execute(cmd);
			WarningService.ShowConsoleVariability(this, cData);
		} catch (Exception x) {
			Error(x);
		}
	}
	private void miNoConsole_Click(object sender, EventArgs e) {
		try {
			var mode = ConsoleProfile.NoConsole;
			if (cData.ConsolesVProfile == mode) {
				return;
			}
			var cmd = new ConsoleVProfileCmd(cData, mode);
			undoManager.Execute(cmd);
			WarningService.ShowConsoleVariability(this, cData);
		} catch (Exception x) {
			Error(x);
		}
	}
	private void miOnlyConsole_Click(object sender, EventArgs e) {
		try {
			var mode = ConsoleProfile.OnlyConsole;
			if (cData.ConsolesVProfile == mode) {
				return;
			}
			var cmd = new ConsoleVProfileCmd(cData, mode);
			undoManager.Execute(cmd);
		} catch (Exception x) {
			Error(x);
		}
	}
	private void miAnyConsole_Click(object sender, EventArgs e) {
		try {
			var mode = ConsoleProfile.Any;
			if (cData.ConsolesVProfile == mode) {
				return;
			}
			var cmd = new ConsoleVProfileCmd(cData, mode);
			undoManager.Execute(cmd);
			WarningService.ShowConsoleVariability(this, cData);
		} catch (Exception x) {
			Error(x);
		}
	}


	/// <summary>
	/// When enabling, the empty-insets warning is shown before the command runs. The many-beam
	/// warning follows the change in both directions.
	/// </summary>
	private void btIsManyBeam_Click(object sender, EventArgs e) {
		try {
			var value = !cData.IsManyBeam;
			if (value) {
				WarningService.ShowEmptyInsetsList(this, model);
			}
			var cmd = new IsManyBeamCmd(cData, value);
			undoManager.Execute(cmd);
			WarningService.ShowManyBeam(this, cData);
		} catch (Exception x) {
			Error(x);
		}
	}
	private void miSameWall_Click(object sender, EventArgs e) {
		try {
			var value = true;
			if (cData.IsSameWall == value) {
				return;
			}
			var cmd = new IsSameWallCmd(cData, value);
			undoManager.Execute(cmd);
		} catch (Exception x) {
			Error(x);
		}
	}
	private void miDifferentWall_Click(object sender, EventArgs e) {
		try {
			var value = false;
			if (cData.IsSameWall == value) {
				return;
			}
			var cmd = new IsSameWallCmd(cData, value);
			undoManager.Execute(cmd);
		} catch (Exception x) {
			Error(x);
		}
	}
	private void btIsAnkerWind_Click(object sender, EventArgs e) {
		try {
			var value = !cData.IsAnkerWind;
			var cmd = new IsAnkerWindCmd(cData, value);
			undoManager.Execute(cmd);
		} catch (Exception x) {
			Error(x);
		}
	}

	/// <summary>
	/// The bool overload sets NoStandardCmd to an explicit value; the click handler inverts
	/// cData.NoStandart.
	/// </summary>
	private void btNoStandard_Click(object sender, EventArgs e) {
		btNoStandard_Click(!cData.NoStandart);
	}
	private void btNoStandard_Click(bool value) {
		try {
			var cmd = new NoStandardCmd(cData, value);
			undoManager.Execute(cmd);
		} catch (Exception x) {
			Error(x);
		}
	}
	/// <summary>
	/// The 95, 250, 500 and 1000 values are ignored below Edition.Professional; 100 has no such check, so
	/// every edition can select it.
	/// </summary>
	private void mi95BySnip_Click(object sender, EventArgs e) {
		// The edition check comes before the try block and before the value comparison, so a lower
		// edition gets no command and no error.
		if (edition < Edition.Professional) {
			return;
		}
		try {
			var val = 95;
			if (cData.UserParamOfSNIP == val) {
				return;
			}
			var cmd = new UserParamOfSNIPCmd(cData, val);
			undoManager.Execute(cmd);
		} catch (Exception x) {
			Error(x);
		}
	}
	private void mi100BySnip_Click(object sender, EventArgs e) {
		try {
			var value = 100;
			if (cData.UserParamOfSNIP == value) {
				return;
			}
			var cmd = new UserParamOfSNIPCmd(cData, value);
			undoManager.Execute(cmd);
		} catch (Exception x) {
			Error(x);
		}
	}
	private void mi250BySnip_Click(object sender, EventArgs e) {
		if (edition < Edition.Professional) {
			return;
		}
		try {
			var value = 250;
			if (cData.UserParamOfSNIP == value) {
				return;
			}
			var cmd = new UserParamOfSNIPCmd(cData, value);
			undoManager.Execute(cmd);
		} catch (Exception x) {
			Error(x);
		}
	}
	private void mi500BySnip_Click(object sender, EventArgs e) {
		if (edition < Edition.Professional) {
			return;
		}
		try {
			var value = 500;
			if (cData.UserParamOfSNIP == value) {
				return;
			}
			var cmd = new UserParamOfSNIPCmd(cData, value);
			undoManager.Execute(cmd);
		} catch (Exception x) {
			Error(x);
		}
	}
	private void mi1000BySnip_Click(object sender, EventArgs e) {
		if (edition < Edition.Professional) {
			return;
		}
		try {
			var value = 1000;
			if (cData.UserParamOfSNIP == value) {
				return;
			}
			var cmd = new UserParamOfSNIPCmd(cData, value);
			undoManager.Execute(cmd);
		} catch (Exception x) {
			Error(x);
		}
	}

	private void btIsCeiling_Click(object sender, EventArgs e) {
		try {
			var value = !cData.IsCeiling;
			var cmd = new IsCeilingCmd(cData, value);
			undoManager.Execute(cmd);
		} catch (Exception x) {
			Error(x);
		}
	}

	private void miFiltersOn_Click(object sender, EventArgs e) {
		try {
			var value = true;
			if (cData.IsFilters == value) {
				return;
			}
			var cmd = new IsFiltersCmd(cData, value);
			undoManager.Execute(cmd);
		} catch (Exception x) {
			Error(x);
		}
	}
	private void miFiltersOff_Click(object sender, EventArgs e) {
		try {
			var value = false;
			if (cData.IsFilters == value) {
				return;
			}
			var cmd = new IsFiltersCmd(cData, value);
			undoManager.Execute(cmd);
		} catch (Exception x) {
			Error(x);
		}
	}
	/// <summary>
	/// Each filter item passes its own window and a delegate for its item view. The delegate,
	/// rather than an array, makes the current view be fetched on each open and on each rebuild.
	/// </summary>
	private void miFilterProfiles_Click(object sender, EventArgs e) {
		EditFilters(frmFilterProfiles, () => model.NoFilterProfilesView);
	}
	private void miFilterBrackets_Click(object sender, EventArgs e) {
		EditFilters(frmFilterBrackets, () => model.NoFilterBracketsView);
	}
	private void miFilterExtenders_Click(object sender, EventArgs e) {
		EditFilters(frmFilterExtenders, () => model.NoFiltersExtendersView);
	}
	/// <summary>
	/// Opens a filter window for item type T embedded in ppcMain. On first use, while IsLoaded is
	/// false, the form becomes a non-top-level child at full panel height and half its width, and
	/// three handlers are attached. Later calls skip that branch, so handlers are not attached
	/// again. Every call refreshes the items, re-inits the form with cData, right-aligns it and
	/// shows it.
	/// </summary>
	private void EditFilters<T>(FrmFilter form, Func<T[]> getItems) where T : ItemDB {
		try {
			if (!form.IsLoaded) {
				form.TopLevel = false;
				ppcMain.Controls.Add(form);
				form.Height = ppcMain.Height;
				form.Width = ppcMain.Width / 2;
				form.WindowState = FormWindowState.Normal;

				// After a rebuild, the window is reloaded with a fresh item list, but only while
				// it is still open, not disposed, and has a window handle.
				Rebuilded += (s, e) => {
					if (!form.IsClosed && !form.IsDisposed && form.IsHandleCreated) {
						form.Reload(getItems?.Invoke(), typeof(T));
					}
				};
				form.Apply += (s, e) => {
					try {
						// Deep copies give the command a snapshot that later edits in the form
						// cannot change, so undo and redo restore the values as they were applied.
						var filtersProperty = BinarySerializer.DeepCopy(form.FiltersProperty);
						var filtersValues = BinarySerializer.DeepCopy(form.FiltersValue);
						// typeof(T).Name identifies which item type's filters the command
						// replaces.
						var cmd = new FiltersEditCmd(typeof(T).Name, cData, filtersProperty, filtersValues);

						// Applying a filter while filters are off also turns them on; both
						// commands go to one Execute call.
						if (!cData.IsFilters) {
							var cmdIsFilter = new IsFiltersCmd(cData, true);
							undoManager.Execute(cmdIsFilter, cmd);
						} else {
							undoManager.Execute(cmd);
						}
					} catch (Exception x) {
						Error(x);
					}
				};
				form.VisibleChanged += (s, e) => {
					try {
						RebuildFilters();
					} catch (Exception x) {
						Error(x);
					}
				};

			}
			var items = getItems?.Invoke();
			form.Init(items, cData);

			// Aligns the window's right edge with the panel and keeps its current Y. For example,
			// a panel 800 wide and a form 400 wide give X = 400. A form wider than the panel would
			// give a negative X, which is clamped to 0.
			var location = new Point(ppcMain.Width - form.Width, form.Location.Y);
			if (location.X < 0) location.X = 0;
			if (location.Y < 0) location.Y = 0;
			form.Location = location;
			form.BringToFront();
			form.Show();
			RebuildFilters();
		} catch (Exception x) {
			Error(x);
		}
	}
	/// <summary>
	/// Returns the visible filter windows in a fixed order: profiles, brackets, extenders. The
	/// arrangement methods place them in this order.
	/// </summary>
	private FrmFilter[] GetVisibleFrmFilters() {
		var frms = new[] { frmFilterProfiles, frmFilterBrackets, frmFilterExtenders };
		return frms.Where(f => f.Visible).ToArray();
	}
	/// <summary>
	/// Places the visible windows side by side at full height. For example, a panel 900 wide with
	/// three visible windows gives widths of 300 at X = 0, 300 and 600. With none visible, the loop
	/// never runs, so the division is never reached.
	/// </summary>
	private void miFilterWindowsHorizontal_Click(object sender, EventArgs e) {
		try {
			var visForms = GetVisibleFrmFilters();

			for (int i = 0; i < visForms.Length; i++) {
				visForms[i].Width = ppcMain.Width / visForms.Length;
				visForms[i].Height = ppcMain.Height;
				visForms[i].Location = new Point(i * visForms[i].Width, 0);
			}
		} catch (Exception x) {
			Error(x);
		}
	}
	/// <summary>
	/// Stacks the visible windows in the right half of the panel. For example, a panel 800 by 600
	/// with two windows gives 400 by 300 windows at X = 400 and Y = 0 and 300.
	/// </summary>
	private void miFilterWindowsVertical_Click(object sender, EventArgs e) {
		try {
			var visForms = GetVisibleFrmFilters();

			for (int i = 0; i < visForms.Length; i++) {
				visForms[i].Width = ppcMain.Width / 2;
				visForms[i].Height = ppcMain.Height / visForms.Length;
				visForms[i].Location = new Point(ppcMain.Width - visForms[i].Width, i * visForms[i].Height);
			}
		} catch (Exception x) {
			Error(x);
		}
	}

	/// <summary>
	/// Relies on the combo's items being in the same order as model.SubSystemsView, since the
	/// selected index is used directly on that list. Re-selecting the current sub-system creates no
	/// command.
	/// </summary>
	private void cbSubsystem_SelectedIndexChanged(object sender, EventArgs e) {
		if (updating) {
			return;
		}
		try {
			var id = model.SubSystemsView[cbSubsystem.SelectedIndex].Id;
			if (cData.SubSystemDB.Id == id) {
				return;
			}
			var cmd = new SubSystemCmd(model, id);
			undoManager.Execute(cmd);
		} catch (Exception x) {
			Error(x);
		}
	}
}
}
