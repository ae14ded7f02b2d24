/*
 * Event handlers for the work form's inputs on wind anchors, vertical profile lengths, consoles,
 * span and beam counts, brackets, washers, extenders and rivets. Each handler reads a grid,
 * numeric box, combo box or dialog, builds the new value or id list, and hands it to undoManager
 * as a command so the edit can be undone. Most handlers first compare the new value with the
 * current one in cData and skip the command when nothing changed. The shared updating flag makes
 * value-changed handlers return at once; handlers set it around RebuildLengthVProfiles to reset
 * controls to the stored values without re-entering themselves. Exceptions are caught and passed
 * to ReportException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MelteRio.UI.Services;
using MelteRio.UI.Controls;
using MelteRio.BL;
using MelteRio.Data;
using System.Runtime.CompilerServices;
using MelteRio.UI.Views.Data_base;
using MelteRio.UI.UndoRedo;
using MelteRio.UI.UndoRedo.Commands.CommonData;
using MelteRio.UI.Helpers;
using System.Diagnostics.CodeAnalysis;
using DataGridViewColumn=System.Windows.Forms.DataGridViewColumn;
using DataGridViewColumnHeaderCell=System.Windows.Forms.DataGridViewColumnHeaderCell;
using DataGridView=System.Windows.Forms.DataGridView;
using DataGridViewHeaderCell=System.Windows.Forms.DataGridViewHeaderCell;
using DataGridViewRowHeaderCell=System.Windows.Forms.DataGridViewRowHeaderCell;
using ComboBoxStyle = System.Windows.Forms.ComboBoxStyle;
using Control = System.Windows.Forms.Control;
using ProgressBar = System.Windows.Forms.ProgressBar;

namespace MelteRio.UI.Views
{
	public sealed partial class WorkForm : Form, IWorkForm, IFormHasFile
	{
		#region WindStrength
		/// <summary>
		/// Handles clicks in the first (checkbox) column. Grid rows are taken to match, in the same
		/// order, the anchors whose WallText equals that of the current Anker2. An out-of-range row
		/// throws from the array index and ends up in ReportException.
		/// </summary>
		[SuppressMessage("ReSharper", "InconsistentNaming")]
		private void dgvAnker2Wind_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
			if (e.ColumnIndex != 0) return;
			try
			{
				Anker newAnker = model.AllAnkers
					.Where(a => a.WallText == model.CommonData.Anker2.WallText)
					.ToArray()[e.RowIndex];
				Anker2WindCmd cmd = new Anker2WindCmd(cData, newAnker);
				undoManager.Execute(cmd);
				// EndEdit runs after the command so the grid commits the cell edit only once the
				// new anchor is in place.
				dgvAnker2Wind.EndEdit();
			}
			catch (Exception ex)
			{
				ReportException(ex);
			}
		}
		#endregion
		#region btAnker, btAnker2

		private void btAnker_InnerButtonClick(object sender, EventArgs e)
		{
			try
			{
				// The WallText names and the non-blank Text values of every known anchor are
				// passed to the dialog, which can use them to check the user's entries against
				// existing ones; whitespace-only texts are left out.
				HashSet<string> names = new HashSet<string>(model.AllAnkers.Select(a => a.WallText));
				HashSet<string> texts = new HashSet<string>(model.AllAnkers.Select(a => a.Text).Where(t => !string.IsNullOrWhiteSpace(t)));
				
				// Nothing changes unless the dialog closes with OK; its resulting list then
				// replaces the user anchors on the model through an undoable command.
				using (UserAnkersForm form = new UserAnkersForm(model.AnkersUser, names, texts))
				{
					if (form.ShowDialog(this) == DialogResult.OK)
					{
						List<Anker> ankers = form.Ankers;
						AnkersUserCmd cmd = new AnkersUserCmd(model, ankers);
						undoManager.Execute(cmd);
					}
				}
			}
			catch (Exception ex)
			{
				ReportException(ex);
			}
		}
		#endregion
		#region dgvLengthsPositionVProfiles

		/// <summary>
		/// Turns the selection in the lengths grid into a list of profile lengths in metres.
		/// </summary>
		void dgvLength_SelectionChanged(object sender, EventArgs e)
		{
			if (updating) return;
			try
			{
				List<double> lengthsVProfiles = new List<double>();
				// Cell [column, row] = [i / 10, i % 10] stands for i / 10 metres, so i = 27 is
				// column 2, row 7, meaning 2.7 m. The loop covers 0.3 to 6.0 m and builds the list
				// in ascending order.
				for (int i = 3; i < 61; i++)
				{
					if (dgvLengthsVProfiles[i / 10, i % 10].Selected) lengthsVProfiles.Add((double)i / 10);
				}

				// The comparison is element by element, so the same lengths in a different order
				// count as a change.
				bool isEqualVProfiles = true;
				if(lengthsVProfiles.Count != cData.LengthsVProfiles.Count) isEqualVProfiles = false;
				else for (int i = 0; i < lengthsVProfiles.Count; i++)
				{
					if(i > cData.LengthsVProfiles.Count - 1 || lengthsVProfiles[i] != cData.LengthsVProfiles[i])
					{
						isEqualVProfiles = false;
						break;
					}
				}
				
				// With no change, the grid is redrawn from cData under the updating flag instead
				// of adding a command to the undo history.
				if (
					(lengthsVProfiles.Count == 0 && cData.LengthsVProfiles.Count == 0) ||
					isEqualVProfiles)
				{
					updating = true;
					RebuildLengthVProfiles();
					updating = false;
					return;
				}
				LengthsCmd cmd = new LengthsCmd(cData, lengthsVProfiles);
				undoManager.Execute(cmd);
			}
			catch (Exception ex)
			{
				ReportException(ex);
			}
		}
		#endregion
		#region btLengths

		/// <summary>
		/// Opens a text editor with the current lengths, one per line, and applies the edited list.
		/// </summary>
		void btLengthsVProfiles_InnerButtonClick(object sender, EventArgs e)
		{
			try
			{
				
				string text = "";
				for (int i = 0; i < cData.LengthsVProfiles.Count; i++)
				{
					text += cData.LengthsVProfiles[i].ToString();
					if (i != cData.LengthsVProfiles.Count - 1) text += "\n";
				}

				// The prompt label depends on whether the horizontal profile mode is
				// OneProfileOnM2.
				string nameLabel = (cData.HasHProfile == HProfilesMode.OneProfileOnM2 ? "Высота элемента облицовки, м." : "Длина профиля, м.");
				using (TextEditorDialog form = new TextEditorDialog(text, nameLabel + " Перечислите по одной на одну строку."))
				{
					if (form.ShowDialog(this) == DialogResult.OK)
					{
						// Empty lines, such as a trailing newline, are dropped before parsing, so
						// "2.5\n3\n" gives [2.5, 3].
						List<double> lengthsVProfiles =
							form.NewText.Split('\n')
								.Where(t => !String.IsNullOrEmpty(t))
								.Select(t => t.ToDouble())
								.ToList();

						// Editions below PrimaCAD_v3, outside CassetteMilliken mode, keep only the
						// first length: [2.5, 3] becomes [2.5].
						if(edition < Settings.Edition.PrimaCAD_v3 && CalcMode != CalcMode.CassetteMilliken && lengthsVProfiles.Count > 1)
						{
							lengthsVProfiles.RemoveRange(1, lengthsVProfiles.Count - 1);
						}

						// Values above 10 or at most 0 only raise a warning, once per offending
						// value; they are still applied.
						for(int i = 0; i < lengthsVProfiles.Count; i++)
						{
							if (lengthsVProfiles[i] > 10 || lengthsVProfiles[i] <= 0)
							{
								messageService.ShowExclamation("Возможно Вы ввели некорректное значение.\nЗначения должны быть введены в метрах и быть больше нуля.");
							}
						}

						bool areEquals = true;
						if (lengthsVProfiles.Count != cData.LengthsVProfiles.Count) areEquals = false;
						else
						{
							for (int i = 0; i < lengthsVProfiles.Count; i++)
							{
								if (i > cData.LengthsVProfiles.Count - 1 || lengthsVProfiles[i] != cData.LengthsVProfiles[i])
								{
									areEquals = false;
									break;
								}
							}
						}

						if (
							(lengthsVProfiles.Count == 0 && cData.LengthsVProfiles.Count == 0) ||
							areEquals
						)
						{
							updating = true;
							RebuildLengthVProfiles();
							updating = false;
							return;
						}

						LengthsCmd cmd = new LengthsCmd(cData, lengthsVProfiles);
						undoManager.Execute(cmd);
					}
				}
			}
			catch (Exception ex)
			{
				ReportException(ex);
			}
		}
		#endregion
		#region Lengths

		/// <summary>
		/// The single-value box always sends a one-element list, replacing any multi-length
		/// selection.
		/// </summary>
		void nudLengthVProfiles_ValueChanged(object sender, EventArgs e)
		{
			if (updating) return;
			try
			{
				List<double> lengthsVProfiles = new List<double> { (double)nudLengthVProfiles.Value };
				LengthsCmd cmd = new LengthsCmd(cData, lengthsVProfiles);
				undoManager.Execute(cmd);
			}
			catch (Exception ex)
			{
				ReportException(ex);
			}
		}
		#endregion
		/// <summary>
		/// Single console length from the numeric box.
		/// </summary>
		void nudLenthConsoles_ValueChanged(object sender, EventArgs e)
		{
			if (updating) return;
			try
			{
				double console = (double)nudLenthConsoles.Value;
				// When the warning service rejects the size, the controls are reset to the stored
				// consoles rather than applying the new value.
				if (!warningService.CheckConsoleSize(this, cData, console))
				{
					updating = true;
					RebuildLengthVProfiles();
					updating = false;
					return;
				}

				LengthsConsolesCmd cmd = new LengthsConsolesCmd(cData, new[] {console});
				undoManager.Execute(cmd);
			}
			catch (Exception ex)
			{
				ReportException(ex);
			}
		}
		#region SpanCount

		void nudSpanCount_ValueChanged(object sender, EventArgs e)
		{
			if (updating) return;
			try
			{
				int spanCount = (int)nudSpanCount.Value;
				SpanCountCmd cmd = new SpanCountCmd(cData, spanCount);
				undoManager.Execute(cmd);
			}
			catch (Exception ex)
			{
				ReportException(ex);
			}
		}
		#endregion
		#region BeamCount

		void nudBeamCount_ValueChanged(object sender, EventArgs e)
		{
			if (updating) return;
			try
			{
				int beamCount = (int)nudBeamCount.Value;
				BeamCountCmd cmd = new BeamCountCmd(cData, beamCount);
				undoManager.Execute(cmd);
			}
			catch (Exception ex)
			{
				ReportException(ex);
			}
		}
		#endregion
		#region dgvLenthConsoles

		/// <summary>
		/// Each column of the single-row consoles grid maps by index to the preset console lengths
		/// in the common settings.
		/// </summary>
		void dgvLenthConsoles_SelectionChanged(object sender, EventArgs e)
		{
			if (updating) return;
			try
			{
				List<double> lengthConsoles = new List<double>();
				for (int i = 0; i < dgvLenthConsoles.ColumnCount; i++)
				{
					if (dgvLenthConsoles[i, 0].Selected)
						lengthConsoles.Add(MelteRio.Settings.Settings<MelteRio.Settings.SettingsCommon>.Instance.LengthsConsoles[i]);
				}

				bool isEqualsConsoles = true;
				if (lengthConsoles.Count != cData.LengthsConsoles.Count) isEqualsConsoles = false;
				else
				{
					for (int i = 0; i < lengthConsoles.Count; i++)
					{
						if (i > cData.LengthsConsoles.Count - 1 || lengthConsoles[i] != cData.LengthsConsoles[i])
						{
							isEqualsConsoles = false;
							break;
						}
					}
				}

				// An empty selection, an unchanged list, or a largest console the warning service
				// rejects all reset the grid to cData instead of issuing a command.
				if (lengthConsoles.Count == 0 
					|| isEqualsConsoles 
					|| !warningService.CheckConsoleSize(this, cData, lengthConsoles.Max()))
				{
					updating = true;
					RebuildLengthVProfiles();
					updating = false;
					return;
				}

				LengthsConsolesCmd cmd = new LengthsConsolesCmd(cData, lengthConsoles);
				undoManager.Execute(cmd);
			}
			catch (Exception ex)
			{
				ReportException(ex);
			}
		}
		#endregion
		#region btLenthConsoles

		/// <summary>
		/// Text-editor counterpart of the consoles grid, one length per line.
		/// </summary>
		void btLenthConsoles_InnerButtonClick(object sender, EventArgs e)
		{
			try
			{
				string text = "";
				for (int i = 0; i < cData.LengthsConsoles.Count; i++)
				{
					text += cData.LengthsConsoles[i].ToString();
					if (i != cData.LengthsConsoles.Count - 1) text += "\n";
				}
				string nameLabel = (cData.HasHProfile == HProfilesMode.OneProfileOnM2 ? "Консоли элемента облицовки, м." : "Консоли профиля, м.");

				using (TextEditorDialog form = new TextEditorDialog(text, nameLabel + " Перечислите по одной на одну строку."))
				{
					if (form.ShowDialog(this) == DialogResult.OK)
					{
						List<double> lengthsConsoles =
							form.NewText.Split('\n')
								.Where(t => !String.IsNullOrEmpty(t))
								.Select(t => t.ToDouble())
								.ToList();

						string text2 = "Возможно Вы ввели некорректное значение.\nЗначения должны быть больше нуля.";

						// An empty list or any value of zero or less shows a warning and returns
						// with nothing applied; the check stops at the first such value.
						if (lengthsConsoles.Count == 0)
						{
							messageService.ShowExclamation(text2);
							return;
						}
						for (int i = 0; i < lengthsConsoles.Count; i++)
						{
							if (lengthsConsoles[i] <= 0)
							{
								messageService.ShowExclamation(text2);
								return;
							}
							// Values above 0.3 m only warn; the list is still applied once every
							// value is positive.
							if(lengthsConsoles[i] > 0.3)
							{
								messageService.ShowExclamation("Не рекомендуется использовать консоль более 0.3м.");
							}
						}

						bool areEquals = true;
						if (lengthsConsoles.Count != cData.LengthsConsoles.Count) areEquals = false;
						else
						{
							for (int i = 0; i < lengthsConsoles.Count; i++)
							{
								if (i > cData.LengthsConsoles.Count - 1 || lengthsConsoles[i] != cData.LengthsConsoles[i])
								{
									areEquals = false;
									break;
								}
							}
						}

						if (
							(lengthsConsoles.Count == 0 && cData.LengthsConsoles.Count == 0) ||
							areEquals
						)
						{
							updating = true;
							RebuildLengthVProfiles();
							updating = false;
							return;
						}

						LengthsConsolesCmd cmd = new LengthsConsolesCmd(cData, lengthsConsoles);
						undoManager.Execute(cmd);
					}
				}
			}
			catch (Exception ex)
			{
				ReportException(ex);
			}
		}
		#endregion
		#region dgvBracket1

		/// <summary>
		/// Handles the checkbox column of the first bracket grid.
		/// </summary>
		void dgvBracket1_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
			try
			{
				if (e.ColumnIndex != 0) return;
				
				List<string> newList = new List<string>(); 
				newList.AddRange(cData.Brackets1Id);

				string id = model.Brackets1View[e.RowIndex].Id;

				// In single-select mode (editions below PrimaCAD_v3 or CassetteMilliken) every id
				// listed in Brackets1View is removed and only the clicked one is added, so the
				// grid acts like radio buttons; ids not in the view are kept.
				if (edition < Settings.Edition.PrimaCAD_v3 || CalcMode == CalcMode.CassetteMilliken)
				{
					foreach (BracketDB db in model.Brackets1View)
					{
						if (newList.Contains(db.Id)) newList.Remove(db.Id);
					}

					newList.Add(id);
				}
				else
				{
					// The cell still holds its value from before the click because EndEdit runs
					// later, so unchecked means add and checked means remove.
					if (!(bool)dgvBracket1[0, e.RowIndex].Value)
					{
						newList.Add(id);
					}
					else
					{
						newList.Remove(id);
					}
				}
				
				Bracket1Cmd cmd = new Bracket1Cmd(cData,newList);
				undoManager.Execute(cmd);
				dgvBracket1.EndEdit();
				
				// ShowMxMax is shown only when ShowMxMaxDiff returns false.
				if (!warningService.ShowMxMaxDiff(this, model))
				{
					warningService.ShowMxMax(this, model);
				}
			}
			catch (Exception ex)
			{
				ReportException(ex);
			}
		}

		/// <summary>
		/// Combo-box form of the single-select path; the selected index indexes Brackets1View.
		/// </summary>
		private void CbBracketDB1_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (updating) return;
			try
			{
				List<string> newList = new List<string>();
				newList.AddRange(cData.Brackets1Id);

				foreach (BracketDB db in model.Brackets1View)
				{
					if (newList.Contains(db.Id)) newList.Remove(db.Id);
				}
				newList.Add(model.Brackets1View[cbBracketDB1.SelectedIndex].Id);
				Bracket1Cmd cmd = new Bracket1Cmd(cData, newList);
				undoManager.Execute(cmd);
			}
			catch (Exception ex)
			{
				ReportException(ex);
			}
		}
		#endregion
		#region StepHorBrackets1

		/// <summary>
		/// Changes under the step already stored in cData are ignored, so setting the same value
		/// creates no command.
		/// </summary>
		void nudStepHBrackets1_ValueChanged(object sender, EventArgs e)
		{
			if (updating) return;
			try
			{
				double stepHBrackets1 = (double)nudStepHBrackets1.Value;
				if (cData.StepHBrackets1 == stepHBrackets1) return;
				StepHBrackets1Cmd cmd = new StepHBrackets1Cmd(cData, stepHBrackets1);
				undoManager.Execute(cmd);
			}
			catch (Exception ex)
			{
				ReportException(ex);
			}
			finally{updating = false;}
		}
		/// <summary>
		/// Reads nudStepRivetOnHProfile and sets the rivet step on the horizontal profile.
		/// </summary>
		void nudStepHorRivetFrame_ValueChanged(object sender, EventArgs e)
		{
			if (updating) return;
			try
			{
				double stepRivetOnHProfile = (double)nudStepRivetOnHProfile.Value;
				if (cData.StepRivetOnHProfile == stepRivetOnHProfile) return;
				StepRivetOnHProfileCmd cmd = new StepRivetOnHProfileCmd(cData, stepRivetOnHProfile);
				undoManager.Execute(cmd);
			}
			catch (Exception ex)
			{
				ReportException(ex);
			}
		}
		#endregion
		#region dgvBracket2

		/// <summary>
		/// Same selection rules as the first bracket grid, applied to Brackets2Id and
		/// Brackets2View.
		/// </summary>
		void dgvBracket2_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
			try
			{
				if (e.ColumnIndex != 0) return;
				
				List<string> newList = new List<string>();
				newList.AddRange(cData.Brackets2Id);

				string id = model.Brackets2View[e.RowIndex].Id;
				
				if (edition < Settings.Edition.PrimaCAD_v3 || CalcMode == CalcMode.CassetteMilliken)
				{
					foreach (BracketDB db in model.Brackets2View)
					{
						if (newList.Contains(db.Id)) newList.Remove(db.Id);
					}

					newList.Add(id);
				}
				else
				{
					if (!(bool)dgvBracket2[0, e.RowIndex].Value)
					{
						newList.Add(id);
					}
					else
					{
						newList.Remove(id);
					}
				}
				
				Bracket2Cmd cmd = new Bracket2Cmd(cData, newList);
				undoManager.Execute(cmd);
				dgvBracket2.EndEdit();
				
				// Unlike the first grid, the Mx warnings here are shown only when
				// AreAllWeightBrackets is true.
				if (cData.AreAllWeightBrackets && !warningService.ShowMxMaxDiff(this, model))
				{
					warningService.ShowMxMax(this, model);
				}
			}
			catch (Exception ex)
			{
				ReportException(ex);
			}
		}

		/// <summary>
		/// Combo-box single-select path for the second brackets, replacing any id from
		/// Brackets2View with the chosen one.
		/// </summary>
		private void CbBracketDB2_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (updating) return;
			try
			{
				List<string> newList = new List<string>();
				newList.AddRange(cData.Brackets2Id);

				foreach (BracketDB db in model.Brackets2View)
				{
					if (newList.Contains(db.Id)) newList.Remove(db.Id);
				}
				newList.Add(model.Brackets2View[cbBracketDB2.SelectedIndex].Id);
				Bracket2Cmd cmd = new Bracket2Cmd(cData, newList);
				undoManager.Execute(cmd);
			}
			catch (Exception ex)
			{
				ReportException(ex);
			}
		}

		#endregion
		#region StepHorBrackets2

		void nudStepHBrackets2_ValueChanged(object sender, EventArgs e)
		{
			if (updating) return;
			try
			{
				double stepHBrackets2 = (double)nudStepHBrackets2.Value;
				if (cData.StepHBrackets2 == stepHBrackets2) return;
				StepHBrackets2Cmd cmd = new StepHBrackets2Cmd(cData, stepHBrackets2);
				undoManager.Execute(cmd);
			}
			catch (Exception ex)
			{
				ReportException(ex);
			}
			finally{updating = false;}
		}
		#endregion
		#region Washer

		/// <summary>
		/// Washer combo box; the selected index indexes WashersView.
		/// </summary>
		void cbWasher_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (updating) return;
			try
			{
				// No washer list means no change; an id equal to the subsystem's current washer
				// also issues no command.
				if (model.WashersView == null) return;
				
				string washerId = model.WashersView[cbWasher.SelectedIndex].Id;
				if (cData.SubSystemDB.WasherId == washerId) return;
				
				WasherCmd cmd = new WasherCmd(model, washerId);
				undoManager.Execute(cmd);
			}
			catch (Exception ex)
			{
				ReportException(ex);
			}
		}
		#endregion
		#region Extender
		/// <summary>
		/// Runs when the grid pushes an edited cell value back; only the extender column is
		/// handled.
		/// </summary>
		[SuppressMessage("ReSharper", "InconsistentNaming")]
		private void dgvExtenders_CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
		{
			try
			{
				if (e.ColumnIndex != colExtenders.Index) return;

				ExtenderView changedView = model.ExtenderView[e.RowIndex];
				List<ExtenderSelect> newList = new List<ExtenderSelect>( cData.ExtenderSelects);
				// At most one selection is kept per heel type and bracket id pair: the old entry
				// is dropped before the new one is added.
				newList.RemoveAll(s => s.HeelType == changedView.HeelType && s.BracketId == changedView.BracketDB.Id);
				
				// The extender is matched by display name among the row's extenders; with no match
				// the selection stores the id "None".
				ExtenderDB newExtender = changedView.ExtendersDB.FirstOrDefault(ext => ext.Name == e.Value.ToString());
				newList.Add(new ExtenderSelect(changedView.HeelType, changedView.BracketDB.Id, newExtender?.Id ?? "None"));
				ExtendersCmd cmd = new ExtendersCmd(cData, newList);
				undoManager.Execute(cmd);
			}
			catch (Exception ex)
			{
				ReportException(ex);
			}
		}
		#endregion
		#region LeverExtender

		/// <summary>
		/// The lever is applied only when it differs from the stored value.
		/// </summary>
		void nudLeverExtenders_ValueChanged(object sender, EventArgs e)
		{
			if (updating) return;
			try
			{
				double leverExtender = (double)nudLeverExtenders.Value;
				if (cData.LeverExtender == leverExtender) return;
				LeverExtenderCmd cmd = new LeverExtenderCmd(cData, leverExtender);
				undoManager.Execute(cmd);
			}
			catch (Exception ex)
			{
				ReportException(ex);
			}
		}
		#endregion
		#region RivetFrame

		/// <summary>
		/// Checkbox column of the rivet grid; the row index indexes AllRivets, and EndEdit follows
		/// the command.
		/// </summary>
		void dgvRivetFrame_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
			try
			{
				if (e.ColumnIndex != 0) return;
				
				RivetDB rivetDB = model.AllRivets[e.RowIndex];
				RivetFrameCmd cmd = new RivetFrameCmd(cData, rivetDB);
				undoManager.Execute(cmd);
				dgvRivetFrame.EndEdit();
			}
			catch (Exception ex)
			{
				ReportException(ex);
			}
		}

		/// <summary>
		/// Opens the user rivets editor, passing every known rivet name and text; OK replaces the
		/// user rivets on the model through an undoable command.
		/// </summary>
		private void Rivet_InnerButtonClick(object sender, EventArgs e)
		{
			try
			{
				HashSet<string> names = new HashSet<string>(model.AllRivets.Select(a => a.Name));
				// Unlike the anchor dialog, rivet texts are passed without filtering blank ones.
				HashSet<string> texts = new HashSet<string>(model.AllRivets.Select(a => a.Text));
				
				using (UserRivetsForm form = new UserRivetsForm(model.RivetsUser, names, texts))
				{
					if (form.ShowDialog(this) == DialogResult.OK)
					{
						List<RivetDB> rivets = form.Rivets;
						RivetsCmd cmd = new RivetsCmd(model, rivets);
						undoManager.Execute(cmd);
					}
				}
			}
			catch (Exception ex)
			{
				ReportException(ex);
			}
		}
		#endregion
		#region cmiSelectAll
		/// <summary>
		/// "Select all" from the shared context menu; SourceControl tells which grid opened the
		/// menu, and other controls do nothing.
		/// </summary>
		void cmiSelectAll_Click(object sender, EventArgs e)
		{
			try
			{
				Control control = cMenuSelect.SourceControl;
				if (control == dgvVProfiles)
				{
					List<string> newList = new List<string>();
					newList.AddRange(cData.VProfilesId);
					// Every id in the grid's view that is not already selected is appended;
					// existing ids keep their order and none is added twice. Both horizontal
					// profile grids draw from HProfilesView.
					foreach (ProfileDB db in model.VProfilesView)
					{
						if (!newList.Contains(db.Id)) newList.Add(db.Id);
					}
					VProfilesCmd cmd = new VProfilesCmd(cData, newList);
					undoManager.Execute(cmd);
					dgvVProfiles.EndEdit();
				}
				else if (control == dgvHProfiles1)
				{
					List<string> newList = new List<string>();
					newList.AddRange(cData.HProfiles1Id);
					foreach (ProfileDB db in model.HProfilesView)
					{
						if (!newList.Contains(db.Id)) newList.Add(db.Id);
					}
					HProfiles1Cmd cmd = new HProfiles1Cmd(cData, newList);
					undoManager.Execute(cmd);
					dgvHProfiles1.EndEdit();
				}
				else if (control == dgvHProfiles2)
				{
					List<string> newList = new List<string>();
					newList.AddRange(cData.HProfiles2Id);
					foreach (ProfileDB db in model.HProfilesView)
					{
						if (!newList.Contains(db.Id)) newList.Add(db.Id);
					}
					HProfiles2Cmd cmd = new HProfiles2Cmd(cData, newList);
					undoManager.Execute(cmd);
					dgvHProfiles2.EndEdit();
				}
				else if (control == dgvBracket1)
				{
					List<string> newList = new List<string>();
					newList.AddRange(cData.Brackets1Id);
					foreach (BracketDB db in model.Brackets1View)
					{
						if (!newList.Contains(db.Id)) newList.Add(db.Id);
					}
					Bracket1Cmd cmd = new Bracket1Cmd(cData, newList);
					undoManager.Execute(cmd);
					dgvBracket1.EndEdit();
				}
				else if (control == dgvBracket2)
				{
					List<string> newList = new List<string>();
					newList.AddRange(cData.Brackets2Id);
					foreach (BracketDB db in model.Brackets2View)
					{
						if (!newList.Contains(db.Id)) newList.Add(db.Id);
					}
					Bracket2Cmd cmd = new Bracket2Cmd(cData, newList);
					undoManager.Execute(cmd);
					dgvBracket2.EndEdit();
				}
			}
			catch (Exception ex)
			{
				ReportException(ex);
			}
		}

		#endregion
	}
}
