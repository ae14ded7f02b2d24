/*
 * Supplies cell values for three virtual-mode grids (brackets with their anchors and rivets,
 * insets, density) and handles the editor and toolbar events that change the schema. The display
 * handlers read `Schema` and the calculation results and show the maximum over all result sets,
 * often as a "value vs limit" check string. The edit handlers share one sequence: get a new
 * schema, either from `SchemaRebuilder` or as a deep copy of `Schema` with one setting changed,
 * optionally ask for confirmation through `WarningService`, then pass it to `UndoManager.Execute`
 * inside a `SchemaEditorCmd`. Handlers that check `updating` ignore control changes while that
 * flag is set.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using MelteRio;
using MelteRio.BL.Calculators;
using MelteRio.BL.Model;
using MelteRio.BL.Reporters;
using MelteRio.Settings;
using MelteRio.Controls;
using MelteRio.Data;
using MelteRio.Services;
using MelteRio.UI;
using StatUs.UI.Controls;
using StatUs.UI.Services;
using StatUs.UI.UndoRedo;
using StatUs.UI.UndoRedo.Commands;

namespace StatUs.UI.Views
{
	public partial class FrmSchemaEditor : Form, ISchemaEditor, ISchemaEditorBase
	{
		/// <summary>
		/// Row index is the bracket position and column index picks the value;
		/// `ArgumentOutOfRangeException` is swallowed so a row or column the schema cannot index
		/// stays blank, while any other exception goes to `Error`.
		/// </summary>
		private void dgvAnkers_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
		{
			try
			{
				var pos = e.RowIndex;
				// Rows past the last bracket are left empty.
				if (pos > Schema.BracketCount - 1) return;
				var common = Schema.CommonData;
				var anker = Schema.Ankers[pos];
				// `AnkersWind` can be null, and then `ankerWind` is null, so the wind columns 7
				// and 8 show nothing.
				var ankerWind = Schema.AnkersWind?[pos];
				var rivetDB = Schema.GetRivet(pos);

				switch (e.ColumnIndex)
				{
					case 0: //POS
						e.Value = Schema.BeamDB.BracketPos(pos, IsShort);
						break;

					case 1: //Тип и размер кронштейна // Тип и размер кронштейна
						e.Value = Schema.BracketsDB[pos].FullName;
						break;

					case 2: //Расчет на стену
						if (anker != null) e.Value = anker.WallText;
						break;

					case 3: //Расчетное усилие - Nx0, кг iter1
						if (anker != null) e.Value = anker.ForceText;
						break;

					case 4: //Вес иск. - Nx1, кг
						// Takes the maximum over all result sets in `ress`; a maximum of zero or
						// below leaves the cell blank, e.g. 0 shows nothing while 12.5 shows 12.5.
						var ankerForceXMax = ress.Max(r => r.BracketResults[pos].WeightForce);
						if (ankerForceXMax > 0) e.Value = ankerForceXMax;
						break;

					case 5: //Вэтер. - Nx2, кг iter3
						e.Value = ress.Max(r => r.BracketResults[pos].WindForce);
						break;

					case 6: //Результ. - Nx, кг iter3
						var ankerForceXMaxBase = ress.Max(r => r.BracketResults[pos].AnkerForceYMax);
						// With no anchor, `ForceMax` is null, so `GetCheckingValue` returns the
						// bare number with no comparison.
						e.Value = GetCheckingValue(ankerForceXMaxBase, anker?.ForceMax);
						break;

					case 7: //Расчетное усилие - Py0, кг iter2
						// Columns 7 and 8 stay blank for positions that `Schema.IsWindAnker` does
						// not report as wind anchors.
						if (!Schema.IsWindAnker(pos)) return;
						if (ankerWind != null) e.Value = ankerWind.ForceText;
						break;

					case 8: //Результ. - Py, кг iter3
						if (!Schema.IsWindAnker(pos)) return;
						var ankerForceYBase = ress.Max(r => r.BracketResults[pos].AnkerForceYWind);
						e.Value = GetCheckingValue(ankerForceYBase, ankerWind?.ForceMax);
						break;

					case 9: //Заклепка
						// Rivet columns 9 to 14 all use the same two guards: the cell is blank
						// when the horizontal profile at this position is `HProfileDBNull` or the
						// rivet count is not above zero.
						if (Schema.HProfilesDB[pos] is HProfileDBNull) break;
						if (!(Schema.BracketRivetCount[pos] > 0)) break;
						e.Value = rivetDB?.Name;
						break;

					case 10: //Количество
						if (Schema.HProfilesDB[pos] is HProfileDBNull) break;
						if (!(Schema.BracketRivetCount[pos] > 0)) break;
						e.Value = Schema.BracketRivetCount[pos];
						break;

					case 11: //Iter3 Тср, кг/своб. элемент // Тср, кг/своб. элемент 
						if (Schema.HProfilesDB[pos] is HProfileDBNull) break;
						if (!(Schema.BracketRivetCount[pos] > 0)) break;
						var forceShearMax = ress.Max(r => r.BracketRivetResults[pos].ForceShear);
						e.Value = GetCheckingValue(forceShearMax, rivetDB?.ForceMaxShear);
						break;

					case 12: //Iter3 Bфакт, кг/своб. элемент // Bфакт, кг/своб. элемент (Смятие)
						if (Schema.HProfilesDB[pos] is HProfileDBNull) break;
						if (!(Schema.BracketRivetCount[pos] > 0)) break;
						var stressСrumpleMax = ress.Max(r => r.BracketRivetResults[pos].StressСrumple);
						// The crumple limit `Rrp` comes from the horizontal profile when the beam
						// result marks this position as having one, otherwise from the vertical
						// profile.
						var profile = Schema.BeamResult.IsHProfile[pos]
							? Schema.HProfilesDB[pos]
							: Schema.VProfilesDB[pos];
						e.Value = GetCheckingValue(stressСrumpleMax, profile.Rrp);
						break;

					case 13: //Тр/своб. эл. // Тр/своб. эл.
						if (Schema.HProfilesDB[pos] is HProfileDBNull) break;
						if (!(Schema.BracketRivetCount[pos] > 0)) break;
						var forceTensileMax = ress.Max(r => r.BracketRivetResults[pos].ForceTensile);
						e.Value = GetCheckingValue(forceTensileMax, rivetDB?.ForceMaxTensile);
						break;

					case 14: //Прочность, % 
						if (Schema.HProfilesDB[pos] is HProfileDBNull) break;
						if (!(Schema.BracketRivetCount[pos] > 0)) break;
						var maxStrength = ress.Max(r => r.BracketRivetResults[pos].ForceShearAndTensilePercent);
						// The combined fraction becomes a percentage rounded to one decimal and is
						// checked against 100, e.g. 0.873 gives "87.3 ≤ 100" and 1.05 gives "105 >
						// 100".
						e.Value = GetCheckingValue(Math.Round(maxStrength * 100, 1), 100.0);
						break;
				}
			}
			catch (ArgumentOutOfRangeException) { }
			catch (Exception err)
			{
				Error(err);
			}
		}

		/// <summary>
		/// One row per entry of `Schema.InsetsDB`; a null entry leaves the whole row blank. Only
		/// results flagged `IsCalculated` count toward moment and stress.
		/// </summary>
		private void dgvInsets_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
		{
			try
			{
				if (e.RowIndex > Schema.InsetsDB.Length - 1) return;
				var pos = e.RowIndex;
				var column = ((DataGridView)sender).Columns[e.ColumnIndex];
				var inset = Schema.InsetsDB[pos];
				if (inset == null) return;
				var results = Schema.Results.Select(r => r.InsetResults[pos]).Where(r => r.IsCalculated).ToArray();

				// Each check compares the column object itself, so at most one of these branches
				// sets the value. Position is shown 1-based.
				if (column == colInsetPos) e.Value = pos + 1;
				if (column == colInsetZ) e.Value = inset.Z;
				if (column == colInsetName) e.Value = inset.Name;
				if (column == colInsetIsWeight) e.Value = inset.IsWeight;
				if (column == colInsetMoment)
				{
					// With no calculated results, the moment column shows a text message that an
					// FEM calculation is needed, not a number.
					if (results.Any())
					{
						e.Value = results.Max(r => r.MomentWindMax);
					}
					else
					{
						e.Value = "Не известно (нужен расчёт по МКЭ)";
					}
				}

				if (column == colInsetStress)
				{
					// An `InsetDBNull` inset shows an "unknown" text even when calculated results
					// exist.
					if (inset is InsetDBNull)
					{
						e.Value = "Не известно";
					}
					else if (results.Any())
					{
						var stress = results.Max(r => r.StressMax);
						e.Value = GetCheckingValue(stress, inset.R);
					}
					else
					{
						e.Value = "Не известно (нужен расчёт по МКЭ)";
					}
				}
			}
			catch (ArgumentOutOfRangeException) { }
			catch (Exception err)
			{
				Error(err);
			}
		}

		/// <summary>
		/// Compares the value against `stress * k_work`, but prints the bare `stress` followed by
		/// the text of a `VarReporter` built from `k_work`. For example, value 120, stress 100 and
		/// `k_work` 1.25 give "120 ≤ 100" plus the reporter text, because 120 ≤ 125. A null or zero
		/// stress returns the plain value.
		/// </summary>
		private string GetCheckingStress(double value, double? stress)
		{
			if (stress == null || stress == 0) return value.ToString();
			var multiplierMark = Settings<SettingsReportList>.Instance.FullReportData.MultiplierMark;
			var varReporter = new VarReporter(k_work, 1, multiplierMark, Align.Right);
			return string.Format("{0} {1} {2}{3}", value, ((value > stress * k_work) ? '>' : '≤'), stress, varReporter);
		}

		/// <summary>
		/// Formats "value sign max", where equality counts as passing: 250 against 200 gives "250
		/// &gt; 200", and 200 against 200 gives "200 ≤ 200". A null or zero max returns only the
		/// number.
		/// </summary>
		private static string GetCheckingValue(double value, double? max)
		{
			if (max == null || max == 0) return value.ToString();
			return string.Format("{0} {1} {2}", value, ((value > max) ? '>' : '≤'), max);
		}

		/// <summary>
		/// Row N shows the key (column 0) and value (column 1) of the Nth entry in `density`;
		/// `ElementAt` walks the sequence from its start for each cell.
		/// </summary>
		private void dgvDensity_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
		{
			try
			{
				if (e.RowIndex > dgvDensity.RowCount - 1) return;

				switch (e.ColumnIndex)
				{
					case 0:
						e.Value = density.ElementAt(e.RowIndex).Key;
						break;

					case 1:
						e.Value = density.ElementAt(e.RowIndex).Value;
						break;
				}
			}
			catch (ArgumentOutOfRangeException) { }
			catch (Exception err)
			{
				Error(err);
			}
		}

		/// <summary>
		/// The rebuilder produces the schema handed to the undo command. If
		/// `WarningService.IsChangeAfterInsetByHand` returns false, the handler stops before the
		/// optimizer is reloaded or anything is executed. The console-size warning is shown only
		/// after the command has run.
		/// </summary>
		private void Editor_AddingConsole1(object sender, EventArgs e)
		{
			try
			{
				var schemaRebuilder = new SchemaRebuilder();
				var schemaPrevious = schemaRebuilder.AddConsole1(Schema);
				if (!WarningService.IsChangeAfterInsetByHand(this, schemaPrevious)) return;
				ReloadOptimizer();
				UndoManager.Execute(new SchemaEditorCmd(this, schemaPrevious));
				WarningService.ShowConsoleSizeBySpanCount(this, Schema.BeamDB);
			}
			catch (Exception err)
			{
				Error(err);
			}
		}

		/// <summary>
		/// Unlike the first console, this path passes `hProfiles` and `brackets2` to the rebuilder
		/// and does not ask the inset-by-hand question.
		/// </summary>
		private void Editor_AddingConsole2(object sender, EventArgs e)
		{
			try
			{
				var schemaRebuilder = new SchemaRebuilder();
				var schemaPrevious = schemaRebuilder.AddConsole2(Schema, hProfiles, brackets2);
				ReloadOptimizer();
				UndoManager.Execute(new SchemaEditorCmd(this, schemaPrevious));
				WarningService.ShowConsoleSizeBySpanCount(this, Schema.BeamDB);
			}
			catch (Exception err)
			{
				Error(err);
			}
		}

		private void Editor_RemovingConsole1(object sender, EventArgs e)
		{
			try
			{
				// `CheckRemoveConsole1` can refuse the removal before any rebuild takes place.
				if (!WarningService.CheckRemoveConsole1(Schema)) return;
				var schemaRebuilder = new SchemaRebuilder();
				var schemaPrevious = schemaRebuilder.RemoveConsole1(Schema);
				if (!WarningService.IsChangeAfterInsetByHand(this, schemaPrevious)) return;
				ReloadOptimizer();
				UndoManager.Execute(new SchemaEditorCmd(this, schemaPrevious));
			}
			catch (Exception err)
			{
				Error(err);
			}
		}

		private void Editor_RemovingConsole2(object sender, EventArgs e)
		{
			try
			{
				var schemaRebuilder = new SchemaRebuilder();
				var schemaPrevious = schemaRebuilder.RemoveConsole2(Schema);
				ReloadOptimizer();
				UndoManager.Execute(new SchemaEditorCmd(this, schemaPrevious));
			}
			catch (Exception err)
			{
				Error(err);
			}
		}

		private void Editor_ZeroingConsole1(object sender, EventArgs e)
		{
			try
			{
				// Same rebuild, confirm, reload and execute sequence as adding the first console.
				var schemaRebuilder = new SchemaRebuilder();
				var schemaPrevious = schemaRebuilder.ZeroingConsole1(Schema);
				if (!WarningService.IsChangeAfterInsetByHand(this, schemaPrevious)) return;
				ReloadOptimizer();
				UndoManager.Execute(new SchemaEditorCmd(this, schemaPrevious));
			}
			catch (Exception err)
			{
				Error(err);
			}
		}

		private void Editor_ZeroingConsole2(object sender, EventArgs e)
		{
			// Zeroing the second console uses the same lists as adding it and runs without a
			// confirmation step.
			var schemaRebuilder = new SchemaRebuilder();
			var schemaPrevious = schemaRebuilder.ZeroingConsole2(Schema, hProfiles, brackets2);
			ReloadOptimizer();
			UndoManager.Execute(new SchemaEditorCmd(this, schemaPrevious));
		}

		private void Editor_ChangingSpanCount(int spanCount, int beamNum)
		{
			try
			{
				// Finds a bracket whose horizontal-profile presence differs from the default:
				// position 0 and end beams must match `IsHProfile1`, all others `IsHProfile2`. If
				// several differ, the last index found wins. For example, a mismatch at index 2
				// stops the change, and the warning names `BracketPos(2, true)`.
				var errorBracket = -1;
				for (var i = 0; i < Schema.BracketCount; i++)
				{
					if (i == 0 || Schema.BeamDB.IsEndBeams[i])
					{
						if (Schema.BeamResult.IsHProfile[i] != Schema.CommonData.IsHProfile1) errorBracket = i;
					}
					else
					{
						if (Schema.BeamResult.IsHProfile[i] != Schema.CommonData.IsHProfile2) errorBracket = i;
					}
				}
				if (errorBracket > -1)
				{
					MessageService.Warning("К сожалению, изменение количества пролётов невозможно, так как к в схеме изменялось наличие/отсутствие горизонтальных профилей на позиции " +
						Schema.BeamDB.BracketPos(errorBracket, true) + ".\n\nДля продолжения верните обратно наличие/отсутствие горизонтального профиля на этой позиции");
					return;
				}

				var schemaRebuilder = new SchemaRebuilder();
				// The new span count and beam number are applied together with the default
				// profile, bracket and anchor lists, so the rebuilt positions can be filled from
				// them.
				var schemaPrevious = schemaRebuilder.ChangeSpanCount(Schema, hProfiles, brackets2, anker2, anker2Wind, beamNum, spanCount);
				if (!WarningService.IsChangeAfterInsetByHand(this, schemaPrevious)) return;
				ReloadOptimizer();
				UndoManager.Execute(new SchemaEditorCmd(this, schemaPrevious));
				WarningService.ShowConsoleSizeBySpanCount(this, Schema.BeamDB);
			}
			catch (Exception err)
			{
				Error(err);
			}
		}

		private void btFemFormula_Click(object sender, EventArgs e)
		{
			try
			{
				// Skipped when the current mode already matches `Fem.YesAndNo`. Otherwise both
				// formula and FEM are switched on in the copy, and `NeedOptimize` is set before
				// the command runs.
				if (IsFem == Fem.YesAndNo) return;
				var schemaPrevious = BinarySerializer.DeepCopy(Schema);
				schemaPrevious.CommonData.SettingsCalculation.NeedFormula = true;
				schemaPrevious.CommonData.SettingsCalculation.NeedFem = true;
				NeedOptimize = true;
				UndoManager.Execute(new SchemaEditorCmd(this, schemaPrevious));
			}
			catch (Exception err)
			{
				Error(err);
			}
		}

		private void btFormula_Click(object sender, EventArgs e)
		{
			try
			{
				// Formula-only mode; no command is created when `IsFem` is already `Fem.No`.
				if (IsFem == Fem.No) return;
				var schemaPrevious = BinarySerializer.DeepCopy(Schema);
				schemaPrevious.CommonData.SettingsCalculation.NeedFormula = true;
				schemaPrevious.CommonData.SettingsCalculation.NeedFem = false;
				NeedOptimize = true;
				UndoManager.Execute(new SchemaEditorCmd(this, schemaPrevious));
			}
			catch (Exception err)
			{
				Error(err);
			}
		}

		private void btFem_Click(object sender, EventArgs e)
		{
			try
			{
				// FEM-only mode; no command is created when `IsFem` is already `Fem.Is`.
				if (IsFem == Fem.Is) return;
				var schemaPrevious = BinarySerializer.DeepCopy(Schema);
				schemaPrevious.CommonData.SettingsCalculation.NeedFormula = false;
				schemaPrevious.CommonData.SettingsCalculation.NeedFem = true;
				NeedOptimize = true;
				UndoManager.Execute(new SchemaEditorCmd(this, schemaPrevious));
			}
			catch (Exception err)
			{
				Error(err);
			}
		}

		private void btNormZone_Click(object sender, EventArgs e)
		{
			try
			{
				// Wind-zone buttons only create an undo step when the zone actually changes.
				if (Schema.WindZone == WindZone.Norm) return;
				var schemaPrevious = BinarySerializer.DeepCopy(Schema);
				schemaPrevious.CommonData.WindData.Zone = WindZone.Norm;
				NeedOptimize = true;
				UndoManager.Execute(new SchemaEditorCmd(this, schemaPrevious));
			}
			catch (Exception err)
			{
				Error(err);
			}
		}

		private void btAngleZone_Click(object sender, EventArgs e)
		{
			try
			{
				if (Schema.WindZone == WindZone.Angle) return;
				var schemaPrevious = BinarySerializer.DeepCopy(Schema);
				schemaPrevious.CommonData.WindData.Zone = WindZone.Angle;
				NeedOptimize = true;
				UndoManager.Execute(new SchemaEditorCmd(this, schemaPrevious));
			}
			catch (Exception err)
			{
				Error(err);
			}
		}

		private void btFrame_Click(object sender, EventArgs e)
		{
			try
			{
				var schemaPrevious = BinarySerializer.DeepCopy(Schema);
				// The copy's flag is set to the inverse of the current schema's value, so each
				// click flips the frame setting and can be undone.
				schemaPrevious.CommonData.IsFrame = !Schema.CommonData.IsFrame;
				NeedOptimize = true;
				var command = new SchemaEditorCmd(this, schemaPrevious);
				UndoManager.Execute(command);
			}
			catch (Exception err)
			{
				Error(err);
			}
		}

		private void btNoStandard_Click(object sender, EventArgs e)
		{
			try
			{
				var schemaPrevious = BinarySerializer.DeepCopy(Schema);
				// Same toggle-and-optimize sequence as the frame button, applied to `NoStandard`.
				schemaPrevious.CommonData.NoStandard = !Schema.CommonData.NoStandard;
				NeedOptimize = true;
				var command = new SchemaEditorCmd(this, schemaPrevious);
				UndoManager.Execute(command);
			}
			catch (Exception err)
			{
				Error(err);
			}
		}

		private void btInsets_Click(object sender, EventArgs e)
		{
			try
			{
				// Only switches the left tab page to the insets page; the schema is not changed.
				tcLeft.SelectedTab = tpInsets;
			}
			catch (Exception err)
			{
				Error(err);
			}
		}

		private void cbInsets_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (updating) return;
			try
			{
				// Selecting the inset already set on the subsystem does nothing. Otherwise every
				// inset is replaced with its own deep copy of the chosen one, keeping its old Z,
				// so no two positions share an instance.
				var insetDB = model.InsetsView[cbInsets.SelectedIndex];
				if (Schema.CommonData.SubSystemDB.InsetDB.Equals(insetDB)) return;
				var schemaPrevious = BinarySerializer.DeepCopy(Schema);
				schemaPrevious.CommonData.SubSystemDB.InsetDB = insetDB;
				for (int i = 0; i < schemaPrevious.InsetsDB.Length; i++)
				{
					schemaPrevious.InsetsDB[i] = BinarySerializer.DeepCopy(insetDB);
					schemaPrevious.InsetsDB[i].Z = Schema.InsetsDB[i].Z;
				}
				UndoManager.Execute(new SchemaEditorCmd(this, schemaPrevious));
			}
			catch (Exception err)
			{
				Error(err);
			}
		}

		private void chbIsInsetAuto_CheckedChanged(object sender, EventArgs e)
		{
			if (updating) return;
			try
			{
				var schemaPrevious = BinarySerializer.DeepCopy(Schema);
				// Flips automatic Z placement for insets as a single undoable change.
				schemaPrevious.CommonData.SubSystemDB.IsInsetZAuto = !Schema.CommonData.SubSystemDB.IsInsetZAuto;
				UndoManager.Execute(new SchemaEditorCmd(this, schemaPrevious));
			}
			catch (Exception err)
			{
				Error(err);
			}
		}

		private void nudDistInsetToBracket_ValueChanged(object sender, EventArgs e)
		{
			if (updating) return;
			try
			{
				var dist = (double)nudDistInsetToBracket.Value;
				// No command is issued when `MathMethods.Is` reports the spinner value as equal to
				// the stored distance.
				if (MathMethods.Is(Schema.CommonData.SubSystemDB.DistInsetToBracket, dist)) return;
				var schemaPrevious = BinarySerializer.DeepCopy(Schema);
				schemaPrevious.CommonData.SubSystemDB.DistInsetToBracket = dist;
				UndoManager.Execute(new SchemaEditorCmd(this, schemaPrevious));
			}
			catch (Exception err)
			{
				Error(err);
			}
		}

		/// <summary>
		/// Handles edits to the Z and name columns only; any other column returns without a change.
		/// Changes go into a deep copy, and confirmation through `IsInsetByHand` comes after
		/// validation. Once confirmed, automatic Z placement is switched off for the whole
		/// subsystem.
		/// </summary>
		private void dgvInsets_CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
		{
			try
			{
				if (e.RowIndex > Schema.InsetsDB.Length - 1) return;
				var pos = e.RowIndex;
				var column = ((DataGridView)sender).Columns[e.ColumnIndex];
				var schemaPrevious = BinarySerializer.DeepCopy(Schema);

				if (column == colInsetZ)
				{
					var value = StringMethods.ToDouble(e.Value.ToString());
					// Z must be positive and less than the beam length; with length 3000, 3000 is
					// rejected while 2999.5 is accepted.
					if (value <= 0)
					{
						MessageService.Error("Введите положительное число");
						return;
					}
					if (value >= Schema.BeamDB.Length)
					{
						MessageService.Error($"Продолжение невозможно.\nВведите значение меньше длины балки ({Schema.BeamDB.Length})");
						return;
					}
					schemaPrevious.InsetsDB[pos].Z = value;
					schemaPrevious.InsetsDB[pos].IsAuto = false;
					// Re-sorting by Z keeps rows in height order, so an edited inset can move to a
					// different row.
					schemaPrevious.InsetsDB = schemaPrevious.InsetsDB.OrderBy(i => i.Z).ToArray();
				}
				else if (column == colInsetName)
				{
					// Uses the first catalog inset whose name equals the cell text; `First` throws
					// when there is no match, and that exception goes to `Error`.
					var insetDB = model.InsetsView.First(i => i.Name == e.Value.ToString());
					schemaPrevious.InsetsDB[pos] = BinarySerializer.DeepCopy(insetDB);
					schemaPrevious.InsetsDB[pos].Z = Schema.InsetsDB[pos].Z;
					schemaPrevious.InsetsDB[pos].IsAuto = false;
				}
				else
				{
					return;
				}
				if (!WarningService.IsInsetByHand(this)) return;

				schemaPrevious.CommonData.SubSystemDB.IsInsetZAuto = false;
				UndoManager.Execute(new SchemaEditorCmd(this, schemaPrevious));
			}
			catch (ArgumentOutOfRangeException) { }
			catch (Exception err)
			{
				Error(err);
			}
		}

		private void dgvInsets_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			try
			{
				// Row −1 (the header) and rows past the inset array are ignored; only a click in
				// the `IsWeight` column changes anything.
				if (e.RowIndex < 0 || e.RowIndex > Schema.InsetsDB.Length - 1) return;
				var pos = e.RowIndex;
				var column = ((DataGridView)sender).Columns[e.ColumnIndex];
				var schemaPrevious = BinarySerializer.DeepCopy(Schema);

				if (column == colInsetIsWeight)
				{
					// Each valid click flips the weight flag on the copy and then needs the same
					// inset-by-hand confirmation as a pushed value.
					schemaPrevious.InsetsDB[pos].IsWeight = !schemaPrevious.InsetsDB[pos].IsWeight;
				}
				else
				{
					return;
				}
				if (!WarningService.IsInsetByHand(this)) return;

				schemaPrevious.CommonData.SubSystemDB.IsInsetZAuto = false;
				UndoManager.Execute(new SchemaEditorCmd(this, schemaPrevious));
			}
			catch (ArgumentOutOfRangeException) { }
			catch (Exception err)
			{
				Error(err);
			}
		}

		private void cbVProfile_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (updating) return;
			try
			{
				var schemaPrevious = BinarySerializer.DeepCopy(Schema);
				// Every vertical profile position gets the same selected `vProfiles` element,
				// assigned as is, with no per-position copy.
				for (var i = 0; i < schemaPrevious.VProfilesDB.Length; i++)
				{
					schemaPrevious.VProfilesDB[i] = vProfiles[cbVProfile.SelectedIndex];
				}
				ReloadOptimizer();
				UndoManager.Execute(new SchemaEditorCmd(this, schemaPrevious));
			}
			catch (Exception err)
			{
				Error(err);
			}
		}
	}
}
