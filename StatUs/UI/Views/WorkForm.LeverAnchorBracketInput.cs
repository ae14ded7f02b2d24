/*
 * Handles user edits on the work form's lever, anchor, bracket, profile-length and console-length
 * controls, turning each change into an undoable command on cData that is run through undoManager.
 * Most handlers return at once while the shared updating flag is set, so refreshing the controls
 * from code does not create commands. Most also skip the command when the new value already
 * matches cData. When a selection matches the stored values or is rejected, the handler sets
 * updating, calls RebuildLengthVProfiles to redraw the controls from cData, then restores the
 * flag. Lever changes are followed by WarningService.ShowLever, and exceptions go to Error.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Common.Data.Input;
using MelteRio;
using MelteRio.BL.Model;
using MelteRio.BL.Services;
using MelteRio.Controls;
using MelteRio.Data;
using MelteRio.Data.Enums;
using MelteRio.Data.Export;
using MelteRio.Data.Files;
using MelteRio.Services;
using MelteRio.Settings;
using MelteRio.UI;
using SourceGrid2;
using StatUs.UI.Services;
using StatUs.UI.UndoRedo;
using StatUs.UI.UndoRedo.Commands.CommonData;
using StatUs.UI.Controls.Grids;
using serializer = MelteRio.Services.BinarySerializer;

namespace StatUs.UI.Views
{
public sealed partial class WorkForm : Form, IWorkForm, IFormHasFile
{
	#region Events
	private void gridFacing_ValueChanged(object sender, ValueChangedEventArgs e)
	{
		// Only changes in column 0 are acted on; edits in other columns of the grid produce no
		// command.
		if (e.Position.Column != 0)
			return;

		try
		{
			// Row - 1 skips the grid's header row, so grid row 1 maps to FacingsView[0]; the deep
			// copy gives the command its own facing object, separate from the one the view holds.
			var facing = serializer.DeepCopy(model.FacingsView[e.Position.Row - 1]);
			var command = new FacingCmd(cData, facing);
			undoManager.Execute(command);
		}
		catch (Exception exception)
		{
			Error(exception);
		}
	}

	private void nudLever_ValueChanged(object sender, EventArgs e)
	{
		if (updating)
			return;

		try
		{
			var lever = (double) nudLever.Value;
			// Returns without a command when the stored distance already matches, so re-entering
			// the same value adds no undo step.
			if (cData.LeverData.DistWallToFacing.Is(lever))
				return;

			var command = new LeverCmd(cData, lever);
			undoManager.Execute(command);
			WarningService.ShowLever(this, model);
		}
		catch (Exception exception)
		{
			Error(exception);
		}
	}

	private void chbIsMinLever_CheckedChanged(object sender, EventArgs e)
	{
		if (updating)
			return;

		try
		{
			// The new flag is the negation of the stored one rather than the checkbox state, so
			// each event flips the value held in cData.
			var isMinLever = !cData.SubSystemDB.IsMinLever;
			var command = new IsMinLeverCmd(cData, isMinLever);
			undoManager.Execute(command);
			WarningService.ShowLever(this, model);
		}
		catch (Exception exception)
		{
			Error(exception);
		}
	}

	private void cbLever_SelectedIndexChanged(object sender, EventArgs e)
	{
		if (updating)
			return;

		try
		{
			var senderComboBox = (ComboBox) sender;
			// SelectedIndex indexes LeversView directly, so the combo box items must stay in the
			// same order as LeversView. The reference comparison treats only the very same
			// instance as unchanged.
			var leverDB = model.LeversView[senderComboBox.SelectedIndex];
			if (ReferenceEquals(cData.SubSystemDB.LeverDB, leverDB))
				return;

			var command = new LeverDBCmd(cData, leverDB);
			undoManager.Execute(command);
			WarningService.ShowLever(this, model);
		}
		catch (Exception ex)
		{
			Error(ex);
		}
	}

	private void nudInsulation_ValueChanged(object sender, EventArgs e)
	{
		if (updating)
			return;

		try
		{
			var insulation = (double) nudInsulation.Value;
			// Equals on the two doubles is an exact comparison, so any difference at all creates a
			// command.
			if (Equals(cData.InsulationLever, insulation))
				return;

			var command = new InsulationLeverCmd(cData, insulation);
			undoManager.Execute(command);
			WarningService.ShowLever(this, model);
		}
		catch (Exception exception)
		{
			Error(exception);
		}
	}

	private void nudLeverByHand_ValueChanged(object sender, EventArgs e)
	{
		if (updating)
			return;

		try
		{
			// The control shows a value 1000 times the stored one; for example, 150 in the box is
			// stored as 0.15.
			var leverByHand = (double) nudLeverByHand.Value/1000.0;
			if (Equals(cData.SubSystemDB.LeverDBByHand, leverByHand))
				return;

			var command = new LeverByHandCmd(cData, leverByHand);
			undoManager.Execute(command);
			WarningService.ShowLever(this, model);
		}
		catch (Exception exception)
		{
			Error(exception);
		}
	}

	private void gridAnkers1_ValueChanged(object sender, ValueChangedEventArgs e)
	{
		if (e.Position.Column != 0)
			return;

		try
		{
			Anker anker = gridAnkers1.SelectedItem;
			// Reference comparison: selecting the same anchor instance again adds no undo step.
			if (ReferenceEquals(cData.Anker1, anker))
				return;

			var cmd = new Anker1Cmd(cData, anker);
			undoManager.Execute(cmd);
		}
		catch (Exception exception)
		{
			Error(exception);
		}
	}

	private void gridAnkers1Wind_ValueChanged(object sender, ValueChangedEventArgs e)
	{
		if (e.Position.Column != 0)
			return;

		try
		{
			Anker anker = gridAnkers1Wind.SelectedItem;
			if (ReferenceEquals(cData.Anker1Wind, anker))
				return;

			var cmd = new Anker1WindCmd(cData, anker);
			undoManager.Execute(cmd);
		}
		catch (Exception exception)
		{
			Error(exception);
		}
	}

	private void gridAnkers2_ValueChanged(object sender, ValueChangedEventArgs e)
	{		
		try
		{
			Anker anker = gridAnkers2.SelectedItem;
			if (ReferenceEquals(cData.Anker2, anker))
				return;

			var cmd = new Anker2Cmd(cData, anker);
			undoManager.Execute(cmd);
		}
		catch (Exception exception)
		{
			Error(exception);
		}
	}	

	private void gridAnkers2Wind_ValueChanged(object sender, ValueChangedEventArgs e)
	{
		if (e.Position.Column != 0)
			return;

		try
		{
			Anker anker = gridAnkers2Wind.SelectedItem;
			if (ReferenceEquals(cData.Anker2Wind, anker))
				return;

			var cmd = new Anker2WindCmd(cData, anker);
			undoManager.Execute(cmd);
		}
		catch (Exception exception)
		{
			Error(exception);
		}
	}

	private void btAnker_InnerButtonClick(object sender, EventArgs e)
	{
		// Opens the anchor table editor for Anker rows, with AnkerExcel as the second type
		// argument.
		Edit("Таблица анкеров", (editor, storage) => editor.Edit<Anker, AnkerExcel>());		
	}

	private void gridVPLength_SelectionChanged(object sender, EventArgs e)
	{
		if (updating)
			return;

		try
		{
			var cells = new List<double>();
			// Collects the values of all selected cells; cells that are missing or do not hold a
			// double are skipped.
			foreach (var pos in gridVPLength.Selection.GetCellsPositions())
			{
				var item = gridVPLength.GetCell(pos)?.GetValue(pos);
				if (item is double)
				{
					var length = (double) item;
					cells.Add(length);
				}
			}

			// equals stays true only when both lists have the same count and No reports no
			// differing pair at any index.
			var equals = true;
			if (cells.Count != cData.LengthsVProfiles.Count)
				equals = false;
			else
				for (int i = 0; i < cells.Count; i++)
				{
					if (i > cData.LengthsVProfiles.Count - 1
					    || cells[i].No(cData.LengthsVProfiles[i]))
					{
						equals = false;
						break;
					}
				}

			// An empty selection with an empty stored list also counts as unchanged. Redrawing
			// puts the grid back in step with cData instead of leaving the user's selection on
			// screen.
			if ((cells.Count == 0 && cData.LengthsVProfiles.Count == 0) || equals)
			{
				// The previous flag is saved and restored, not reset to false, so a redraw inside
				// an outer update leaves that update's flag in place.
				var prev = updating;
				updating = true;
				RebuildLengthVProfiles();
				updating = prev;
				return;
			}

			var cmd = new LengthsCmd(cData, cells);
			undoManager.Execute(cmd);
		}
		catch (Exception exception)
		{
			Error(exception);
		}
	}

	private void btLengthsVProfiles_InnerButtonClick(object sender, EventArgs e)
	{
		try
		{
			var lengthesStr = "";

			// Builds the editor text with one stored length per line and no trailing newline.
			for (int i = 0; i < cData.LengthsVProfiles.Count; i++)
			{
                lengthesStr += cData.LengthsVProfiles[i].ToString();
                if (i != cData.LengthsVProfiles.Count - 1)
					lengthesStr += "\n";

			}

			var header = cData.HasHProfile == HProfilesMode.OnlyHProfiles1 ? "Высота элемента облицовки, м." : "Длина профиля, м.";
			using (var editor = new TextEditorDialog(lengthesStr, header + " Перечислите по одной на одну строку."))
			{
				if (editor.ShowDialog(this) == DialogResult.OK)
				{
					var newLengthsList = editor.NewText.Split('\n').Where(t => !String.IsNullOrEmpty(t)).Select(t => t.ToDouble()).ToList();

					// Below the Business edition and outside Optimizer mode, only the first value
					// is kept; for example, "1.2\n1.5\n2" becomes [1.2].
					if (edition < Edition.Business && cData.CalcMode != CalcMode.Optimizer && newLengthsList.Count > 1)
					{
						newLengthsList.RemoveRange(1, newLengthsList.Count - 1);
					}

					for (int i = 0; i < newLengthsList.Count; i++)
					{
						// Values outside (0, 10] raise a warning for each such value but stay in
						// the list and are still applied.
						if (newLengthsList[i] > 10 || newLengthsList[i] <= 0)
						{
							MessageService.Warning("Возможно Вы ввели некорректное значение.\nЗначения должны быть введены в метрах и быть больше нуля.");
						}
					}
					var equals = true;
					if (newLengthsList.Count != cData.LengthsVProfiles.Count)
						equals = false;
					else
						for (int i = 0; i < newLengthsList.Count; i++)
						{
							// Here the comparison is exact, unlike the No-based comparison in the
							// grid handler.
							if (i > cData.LengthsVProfiles.Count - 1
							    || newLengthsList[i] != cData.LengthsVProfiles[i])
							{
								equals = false;
								break;
							}
						}

					if ((newLengthsList.Count == 0 && cData.LengthsVProfiles.Count == 0) || equals)
					{
						var prev = updating;
						updating = true;
						RebuildLengthVProfiles();
						updating = prev;
						return;
					}

					var cmd = new LengthsCmd(cData, newLengthsList);
					undoManager.Execute(cmd);
				}
			}
		}
		catch (Exception exception)
		{
			Error(exception);
		}
	}

	private void nudLengthVProfiles_ValueChanged(object sender, EventArgs e)
	{
		if (updating)
			return;

		try
		{
			var length = (double) nudLengthVProfiles.Value;
			// A single value replaces the whole list of lengths.
			var newLengthsList = new List<double>{length};
			
			var cmd = new LengthsCmd(cData, newLengthsList);
			undoManager.Execute(cmd);
		}
		catch (Exception exception)
		{
			Error(exception);
		}
	}

	private void nudLengthConsoles_ValueChanged(object sender, EventArgs e)
	{
		if (updating)
			return;

		try
		{
			var console = (double) nudLenthConsoles.Value;
			// When CheckConsoleSize returns false, no command is made and the redraw returns the
			// control to the stored value.
			if (WarningService.CheckConsoleSize(this, cData, console) == false)
			{
				var prev = updating;
				updating = true;
				RebuildLengthVProfiles();
				updating = prev;
				return;
			}
			var cmd = new LengthsConsolesCmd(cData, new List<double>{console});
			undoManager.Execute(cmd);
		}
		catch (Exception exception)
		{
			Error(exception);
		}
	}

	private void nudSpanCount_ValueChanged(object sender, EventArgs e)
	{
		if (updating)
			return;

		try
		{
			// The decimal control value is cast to int, which drops any fractional part.
			var spanCount = (int) nudSpanCount.Value;
			var cmd = new SpanCountCmd(cData, spanCount);
			undoManager.Execute(cmd);
		}
		catch (Exception exception)
		{
			Error(exception);
		}
	}

	private void nudBeamCount_ValueChanged(object sender, EventArgs e)
	{
		if (updating)
			return;

		try
		{
			var beamCount = (int) nudBeamCount.Value;
			var cmd = new BeamCountCmd(cData, beamCount);
			undoManager.Execute(cmd);
		}
		catch (Exception exception)
		{
			Error(exception);
		}
	}

	private void gridVPLengthConsoles_SelectionChanged(object sender, EventArgs e)
	{
		if (updating)
			return;

		try
		{
			var cells = new List<double>();
			foreach (var pos in gridVPLengthConsoles.Selection.GetCellsPositions())
			{
				var item = gridVPLengthConsoles.GetCell(pos)?.GetValue(pos);
				if (item is double)
				{
					var length = (double) item;
					cells.Add(length);
				}
			}

			var equals = true;
			if (cells.Count != cData.LengthsConsoles.Count)
				equals = false;
			else
				for (int i = 0; i < cells.Count; i++)
				{
					if (i > cData.LengthsConsoles.Count - 1
					    || cells[i] != cData.LengthsConsoles[i])
					{
						equals = false;
						break;
					}
				}

			// Unlike profile lengths, an empty selection is always treated as unchanged. Only the
			// largest selected console length goes to CheckConsoleSize, and a rejection redraws
			// the stored values.
			if (cells.Count == 0 || equals
				|| WarningService.CheckConsoleSize(this, cData, cells.Max()) == false)
			{
				var prev = updating;
				updating = true;
				RebuildLengthVProfiles();
				updating = prev;
				return;
			}

			var cmd = new LengthsConsolesCmd(cData, cells);
			undoManager.Execute(cmd);
		}
		catch (Exception exception)
		{
			Error(exception);
		}
	}

	private void btLengthConsoles_InnerButtonClick(object sender, EventArgs e)
	{
		try
		{
			var lengthsStr = "";

			for (int i = 0; i < cData.LengthsConsoles.Count; i++)
			{
				// Each double is appended through its default string conversion, one per line.
				lengthsStr += cData.LengthsConsoles[i];
				if (i != cData.LengthsConsoles.Count - 1)
					lengthsStr += "\n";
			}

			var header = cData.HasHProfile == HProfilesMode.OnlyHProfiles1 ? "Консоли элемента облицовки, м." : "Консоли профиля, м.";
			using (var editor = new TextEditorDialog(lengthsStr, header + " Перечислите по одной на одну строку."))
			{
				if (editor.ShowDialog(this) == DialogResult.OK)
				{
					var newLengthsList = editor.NewText.Split('\n').Where(t => !String.IsNullOrEmpty(t)).Select(t => t.ToDouble()).ToList();

                    string message = "Возможно Вы ввели некорректное значение.\nЗначения должны быть больше нуля.";
					// Empty input is rejected with the same warning as a non-positive value, and
					// the stored lengths stay as they are.
					if (newLengthsList.Count == 0)
					{
						MessageService.Warning(message);
						return;
					}

					for (var i = 0; i < newLengthsList.Count; i++)
					{
						// The first value that is zero or below aborts the whole edit. Values
						// above 0.3 only warn and are kept; for example, "0.2\n0.35" warns once
						// and applies [0.2, 0.35].
						if (newLengthsList[i] <= 0)
						{
							MessageService.Warning(message);
							return;
						}

						if (newLengthsList[i] > 0.3)
							MessageService.Warning("Не рекомендуется использовать консоль более 0.3м.");
					}
					var equals = true;
					if (newLengthsList.Count != cData.LengthsConsoles.Count)
						equals = false;
					else
						for (int i = 0; i < newLengthsList.Count; i++)
						{
							if (i > cData.LengthsConsoles.Count - 1
							    || newLengthsList[i] != cData.LengthsConsoles[i])
							{
								equals = false;
								break;
							}
						}

					if ((newLengthsList.Count == 0 && cData.LengthsConsoles.Count == 0) || equals)
					{
						var prev = updating;
						updating = true;
						RebuildLengthVProfiles();
						updating = prev;
						return;
					}

					var cmd = new LengthsConsolesCmd(cData, newLengthsList);
					undoManager.Execute(cmd);
				}
			}
		}
		catch (Exception exception)
		{
			Error(exception);
		}
	}

	private void gridBrackets1_ValueChanged(object sender, ValueChangedEventArgs e)
	{
		if (e.Position.Column != 0)
			return;

		try
		{
			var idList = new List<string>();
			// Starts from a copy of all stored bracket IDs, so IDs that are not in the current
			// view are carried over unchanged.
			idList.AddRange(cData.Brackets1Id);

			// Row 0 acts on the whole view: every view ID is removed, then all of them are added
			// back when the box is checked, which selects or clears every bracket at once.
			if (e.Position.Row == 0)
			{
				idList.RemoveAll(id => model.Brackets1View.Any(i => i.Id == id));
				if ((bool)e.Value)
					idList.AddRange(model.Brackets1View.Select(i => i.Id));

			}
			else
			{
				var idx = gridBrackets1.SelectedItem.Id;
				// In lower editions or in Optimizer mode a single choice applies. The view's IDs
				// are cleared and the clicked ID is added whatever e.Value holds.
				if (edition < MelteRio.Settings.Edition.Business || cData.CalcMode == CalcMode.Optimizer)
				{
					idList.RemoveAll(id => model.Brackets1View.Any(i => i.Id == id));
					idList.Add(idx);
				}
				else
				{
					// Otherwise the checkbox toggles one ID; List.Remove drops only the first
					// occurrence.
					if ((bool)e.Value)
					{
						idList.Add(idx);
					}
					else
						idList.Remove(idx);
				}
			}
			var cmd = new Bracket1Cmd(cData, idList);
			undoManager.Execute(cmd);
			// ShowMxMax is shown only when ShowMxMaxDiff returns false.
			if (WarningService.ShowMxMaxDiff(this, model) == false)
			{
				WarningService.ShowMxMax(this, model);
			}
		}
		catch (Exception exception)
		{
			Error(exception);
		}
	}	

	private void CbBracketDB1_SelectedIndexChanged(object sender, EventArgs e)
	{
		if (updating)
			return;

		try
		{
			// The combo box replaces every ID from the view with the selected one and keeps IDs
			// that are outside the view.
			var list = new List<string>();
			list.AddRange(cData.Brackets1Id);
			foreach (var brDB in model.Brackets1View)
			{
				if (list.Contains(brDB.Id))
					list.Remove(brDB.Id);
			}

			list.Add(model.Brackets1View[cbBracketDB1.SelectedIndex].Id);
			var cmd = new Bracket1Cmd(cData, list);
			undoManager.Execute(cmd);
		}
		catch (Exception exception)
		{
			Error(exception);
		}
	}

	private void tbHProfile1Length_TextChanged(object sender, EventArgs e)
	{
		if (updating)
			return;
		try
		{
			// GetHpSpans reads two parts of the same text: index 0 is cast to the span count and
			// index 1 is the step length. A FormatException while parsing is shown as an error
			// message.
			var spansCount = (int) MelteRio.BL.Services.StatUsStringMethods.GetHpSpans(tbStepHBrackets1.Text, 0);
			var stepLength = MelteRio.BL.Services.StatUsStringMethods.GetHpSpans(tbStepHBrackets1.Text, 1);

			// Zero or negative results are rejected before any command is built.
			if (spansCount <= 0 || stepLength <= 0)
			{
				MessageService.Error("Введите положительное число");
				return;
			}

			if (cData.HProfiles1SpanCount == spansCount && cData.StepHBrackets1.Is(stepLength))
				return;

			ICommand cmd1 = new HProfiles1SpanCountCmd(cData, spansCount);
			ICommand cmd2 = new StepHBrackets1Cmd(cData, stepLength);

			// Both commands are passed together to a single Execute call.
			undoManager.Execute(cmd1, cmd2);
		}
		catch (FormatException exc)
		{
			MessageService.Error(exc.Message);
		}
		catch (Exception exception)
		{
			Error(exception);
		}
		finally
		{
			updating = false;
		}
	}

	private void tbHProfile1Length_KeyDown(object sender, KeyEventArgs e)
	{
		// Pressing Enter runs the text handler again, with the current text.
		if (e.KeyCode == Keys.Return)
			tbHProfile1Length_TextChanged(sender, EventArgs.Empty);
	}

	private void nudHProfiles1SpanCount_ValueChanged(object sender, EventArgs e)
	{
		if (updating)
			return;
		try
		{
			var spansCount = (int) nudHProfiles1SpanCount.Value;
			
			if (cData.HProfiles1SpanCount == spansCount)
				return;

			ICommand cmd1 = new HProfiles1SpanCountCmd(cData, spansCount);

			undoManager.Execute(cmd1);
		}
		catch (Exception exception)
		{
			Error(exception);
		}
		finally
		{
			updating = false;
		}
	}

	private void nudStepHorRivetFrame_ValueChanged(object sender, EventArgs e)
	{
		if (updating)
			return;

		try
		{
			double stepRivetOnHProfile = (double) nudStepRivetOnHProfile.Value;
			// Exact comparison: a step equal to the stored value adds no undo step.
			if (cData.StepRivetOnHProfile == stepRivetOnHProfile)
				return;

			var cmdHProfile1Length = new StepRivetOnHProfileCmd(cData, stepRivetOnHProfile);
			undoManager.Execute(cmdHProfile1Length);
		}
		catch (Exception exception)
		{
			Error(exception);
		}
	}

	private void gridBracket2_ValueChanged(object sender, ValueChangedEventArgs e)
	{
		if (e.Position.Column != 0)
			return;

		try
		{
			var idList = new List<string>();
			idList.AddRange(cData.Brackets2Id);

			if (e.Position.Row == 0)
			{
				idList.RemoveAll(id => model.Brackets2View.Any(i => i.Id == id));
				if ((bool)e.Value)
					idList.AddRange(model.Brackets2View.Select(i => i.Id));
			}
			else
			{
				var bracketDB = gridBrackets2.SelectedItem.Id;
				// Follows the same single-choice and toggle rules as the first bracket grid, using
				// Brackets2View and Brackets2Id.
				if (edition < MelteRio.Settings.Edition.Business || cData.CalcMode == CalcMode.Optimizer)
				{
					idList.RemoveAll(id => model.Brackets2View.Any(i => i.Id == id));
					idList.Add(bracketDB);
				}
				else
				{
					if ((bool)e.Value)
						idList.Add(bracketDB);
					else
						idList.Remove(bracketDB);
				}
			}

			var cmd = new Bracket2Cmd(cData, idList);
			undoManager.Execute(cmd);
		}
		catch (Exception exception)
		{
			Error(exception);
		}
	}

	private void tbHProfile2Length_TextChanged(object sender, EventArgs e)
	{
		if (updating)
			return;
		try
		{
			// Parses the second text box the same way as the first: index 0 is the span count and
			// index 1 is the step length.
			var spansCount = (int) MelteRio.BL.Services.StatUsStringMethods.GetHpSpans(tbStepHBrackets2.Text, 0);
			var stepLength = MelteRio.BL.Services.StatUsStringMethods.GetHpSpans(tbStepHBrackets2.Text, 1);

			if (spansCount <= 0 || stepLength <= 0)
			{
				MessageService.Error("Введите положительное число");
				return;
			}

			if (cData.HProfiles2SpanCount == spansCount && cData.StepHBrackets2.Is(stepLength))
				return;

			ICommand cmd1 = new HProfiles2SpanCountCmd(cData, spansCount);
			ICommand cmd2 = new StepHBrackets2Cmd(cData, stepLength);

			undoManager.Execute(cmd1, cmd2);
		}
		catch (FormatException exc)
		{
			MessageService.Error(exc.Message);
		}
		catch (Exception exception)
		{
			Error(exception);
		}
		finally
		{
			updating = false;
		}
	}

	private void tbHProfile2Length_KeyDown(object sender, KeyEventArgs e)
	{
		if (e.KeyCode == Keys.Return)
			tbHProfile2Length_TextChanged(sender, EventArgs.Empty);
	}

	private void CbBracketDB2_SelectedIndexChanged(object sender, EventArgs e)
	{
		if (updating)
			return;

		try
		{
			var list = new List<string>();
			list.AddRange(cData.Brackets2Id);
			foreach (var brDB in model.Brackets2View)
			{
				if (list.Contains(brDB.Id))
					list.Remove(brDB.Id);
			}

			// SelectedIndex must match the order of Brackets2View for the right ID to be added.
			list.Add(model.Brackets2View[cbBracketDB2.SelectedIndex].Id);
			var cmd = new Bracket2Cmd(cData, list);
			undoManager.Execute(cmd);
		}
		catch (Exception exception)
		{
			Error(exception);
		}
	}

	private void nudHProfiles2SpanCount_ValueChanged(object sender, EventArgs e)
	{
		if (updating)
			return;
		try
		{
			var spansCount = (int) nudHProfiles2SpanCount.Value;

			// An unchanged span count returns before any command is created.
			if (cData.HProfiles2SpanCount == spansCount)
				return;

			ICommand cmd1 = new HProfiles2SpanCountCmd(cData, spansCount);

			undoManager.Execute(cmd1);
		}
		catch (Exception exception)
		{
			Error(exception);
		}
		finally
		{
			updating = false;
		}
	}
	#endregion
}
}
