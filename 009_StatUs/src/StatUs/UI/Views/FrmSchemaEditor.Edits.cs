/*
 * Handles the schema editor's grid and button events. Most edits deep-copy Schema, change the copy
 * and hand it to UndoManager.Execute as a SchemaEditorCmd. Most grid and combo handlers return at
 * once while the shared `updating` flag is set, and they set NeedOptimize before executing the
 * command. Bracket choices all go through TryChangeBracket and horizontal-profile choices through
 * IsErrorBeforeHProfileSet, each of which shows its own error and refuses the change. Optimization
 * starts in Optimize through optimizeManager.RebuildAsync, and RebuildOptimalColumn and
 * OptimizeComplete read its results. The seismic, ice and short/detailed buttons switch view state
 * and call Rebuild, while the display buttons toggle flags on `editor`.
 */
namespace StatUs.UI.Views
{
	using MelteRio.BL.Calculators;
	using MelteRio.Data;
	using MelteRio.Services;
	using MelteRio.UI;
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using System.Linq;
	using System.Windows.Forms;
	using Optimizer;
	using SourceLibrary.Annotations;
	using Common.Data.Conditions;
	using Common.Data;
	using MelteRio;
	using MelteRio.BL;

	using StatUs.Data;
	using StatUs.Resources;
	using StatUs.UI.Services;
	using StatUs.UI.UndoRedo;
	using StatUs.UI.UndoRedo.Commands;
	using StatUs.UI.Views.EditSchemaService;
	using CS.Zenvirio.FSErrorHandle;
	using StatUs.BL.LoadServices;
	using StatUs.UI.Controls;
	using MelteRio.UI.FSControls;
	using MelteRio.MyCalculator;
	using MelteRio.MyCalculators.Services;
	using MelteRio.UI.WarningsBase;
	using StatUs.UI.Services.Warning;

	public partial class FrmSchemaEditor
	{
		/// <summary>
		/// Handles two columns of the vertical-profile grid: the span column, which changes one
		/// span through SchemaRebuilder, and the name column, which assigns one profile to a whole
		/// run of beams.
		/// </summary>
		private void dgvVProfile_CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
		{
			if (updating) return;
			try
			{
				var column = ((DataGridView) sender).Columns[e.ColumnIndex];
				if (column == colVpSpan)
				{
					// CheckBeamEdit receives Schema.NeedFem; when it returns false the edit is
					// dropped with no command.
					if (!WarningService.CheckBeamEdit(this,Schema.NeedFem)) return;
					var rowIndex = e.RowIndex;
					var newStep = ObjectToDouble(e.Value);
					// Spans below 0.01 are rejected. For example, 0.005 shows the error and leaves
					// Schema unchanged.
					if (newStep < 0.01)
					{
						MessageService.Error($"Введите число больше {0.01}");
						return;
					}
					// ChangeSpan returns a new schema, and IsChangeAfterInsetByHand can still veto
					// it, in which case nothing is executed.
					var newRes = new SchemaRebuilder().ChangeSpan(Schema, rowIndex, newStep);
					if (WarningService.IsChangeAfterInsetByHand(this, newRes))
					{
						ReloadOptimizer();
						UndoManager.Execute(new SchemaEditorCmd(this, newRes));
						// For a console row, the new span is passed to the console warning as a
						// one-item List<double>.
						if (Schema.BeamDB.IsConsole(rowIndex))
						{
							this.Warning<WarningBigVProfileConsole>(
								new SourceItem()
								{
									Name = "VProfileConsoles",
									Value = new List<double>() {newStep},
									Type = typeof(List<double>)
								});
						}
					}
				}
				if (column == colVpName)
				{
					// The cell's Tag acts as a one-shot flag: the name is applied only while it is
					// true, and it is reset to false after use. A null Tag makes the cast throw,
					// and the exception is reported through Error.
					if (!(bool) dgvVProfile.CurrentCell.Tag) return;
					var rowIndex = e.RowIndex;
					var newRes = Schema.DeepCopy();
					// First throws when no vertical profile has the entered name; the exception
					// reaches Error.
					var profileDB = vProfiles.First(p => p.Name == e.Value.ToString());
					// The loop looks backwards for the nearest end beam before the row, and the
					// run starts just after it, or at 0 if there is none. For example, with
					// IsEndBeams = [F,T,F,F,T] and rowIndex 3, i=1 is the end beam, so endBeam0 =
					// 2.
					var endBeam0 = 0;
					for (int i = rowIndex - 1; i >= 0; i--)
					{
						if (Schema.BeamDB.IsEndBeams[i])
						{
							endBeam0 = (i + 1);
							break;
						}
					}
					// The loop looks forwards from the row itself for the first end beam. In the
					// example above, i=4 gives endBeam1 = 4, so rows 2 to 4 all get the profile.
					// If no end beam follows, only rows from endBeam0 up to rowIndex change.
					var endBeam1 = rowIndex;
					for (int i = rowIndex; i < Schema.BeamDB.SpanCountFull; i++)
					{
						if (Schema.BeamDB.IsEndBeams[i])
						{
							endBeam1 = i;
							break;
						}
					}
					for (int i = endBeam0; i <= endBeam1; i++)
					{
						newRes.VProfilesDB[i] = profileDB;
					}
					dgvVProfile.CurrentCell.Tag = false;
					ReloadOptimizer();
					UndoManager.Execute(new SchemaEditorCmd(this, newRes));
				}
			}
			catch (FormatException)
			{
				// Thrown by double.Parse inside ObjectToDouble when the span text is not a number.
				MessageService.Error("Введите число");
			}
			catch (Exception exception)
			{
				Error(exception);
			}
		}

		/// <summary>
		/// Applies the combo's horizontal-profile name to every bracket at once, after
		/// IsErrorBeforeHProfileSet has checked all positions.
		/// </summary>
		private void cbHProfile_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (updating) return;
			try
			{
				var hpName = cbHProfile.Text;
				if (IsErrorBeforeHProfileSet(hpName))
				{
					return;
				}
				// NeedOptimize ends up true only if at least one IsHProfile flag actually flips.
				NeedOptimize = false;
				var newResult = Schema.DeepCopy();
				for (int i = 0; i < Schema.BracketCount; i++)
				{
					var oldVal = newResult.BeamResult.IsHProfile[i];
					// In HProfilesMode.AllBeams the flag stays true even when NONE is chosen.
					newResult.BeamResult.IsHProfile[i] = Schema.CommonData.HasHProfile == HProfilesMode.AllBeams || hpName != NONE;
					if (newResult.BeamResult.IsHProfile[i] != oldVal)
						NeedOptimize = true; // Меняем схему только если реально она изменилась
					// When HasVProfile is set or a real name is chosen, the entry is looked up by
					// name, and FirstOrDefault gives null if nothing matches. Otherwise an
					// HProfileDBNull is stored.
					var hprofileDB = Schema.CommonData.HasVProfile || hpName != NONE
						? hProfiles.FirstOrDefault(h => h.Name == hpName)
						: new HProfileDBNull() as HProfileDB;
					newResult.HProfilesDB[i] = hprofileDB;
				}
				UndoManager.Execute(new SchemaEditorCmd(this, newResult));
			}
			catch (Exception exception)
			{
				Error(exception);
			}
		}

		/// <summary>
		/// Handles edits in the horizontal-profile grid for one row: profile name, length, rivet
		/// type and rivet count. Every path that does not return early executes the copy as one
		/// command.
		/// </summary>
		private void dgvHProfile_CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
		{
			if (updating) return;
			try
			{
				var rowIndex = e.RowIndex;
				var newResult = Schema.DeepCopy();
				var beamResult = newResult.BeamResult;
				NeedOptimize = false;
				var column = ((DataGridView) sender).Columns[e.ColumnIndex];
				if (column == colHpName)
				{
					var selVal = e.Value as string;

					if (IsErrorBeforeHProfileSet(selVal,rowIndex))
					{
						return;
					}

					var oldVal = beamResult.IsHProfile[rowIndex];
					// A null or NONE selection clears the flag.
					beamResult.IsHProfile[rowIndex] = selVal != null && selVal != NONE;
					if (beamResult.IsHProfile[rowIndex] != oldVal)
						NeedOptimize = true; // Меняем схему только если реально она изменилась
					newResult.HProfilesDB[rowIndex] = hProfiles.FirstOrDefault(h =>h.Name == selVal); //если вдруг NONE
				}

				if (column == colHpLength)
				{
					// GetHpSpans reads two numbers from the same cell text. Part 0 is stored as
					// the span count, truncated to int, and part 1 is stored as the length.
					var shorts = StatUsStringMethods.GetHpSpans(e.Value.ToString(), 0);
					var span = StatUsStringMethods.GetHpSpans(e.Value.ToString(), 1);
					// Both parts must be positive. For example, part 0 = 0.5 passes this check but
					// is then stored as 0 by the int cast.
					if (shorts <= 0 || span <= 0)
					{
						MessageService.Error("Введите положительное число");
						return;
					}

					newResult.HProfilesSpanCounts[rowIndex] = (int) shorts;
					beamResult.LengthsHProfile[rowIndex] = span;
					NeedOptimize = true;
				}

				if (column == colHpRivet)
				{
					// When the subsystem forbids it, the edit is cancelled and the cell is
					// invalidated so that it repaints its old value.
					if (Schema.CommonData.SubSystemDB.IsForbiddenChangeRivetFrame)
					{
						MessageService.Message("В данном семействе запрещено изменять заклёпку каркаса");
						dgvHProfile.CancelEdit();
						dgvHProfile.InvalidateCell(dgvHProfile.CurrentCell);
						return;
					}
					// First throws for an unknown rivet name; the exception reaches Error.
					newResult.RivetFrame = model.AllDBStorage.RivetsDB.First(r => r.Name == e.Value.ToString());
					NeedOptimize = false;
				}

				if (column == colHpRivetCount)
				{
					// The cast truncates, so "3.9" becomes 3 and "0.5" becomes 0, which is then
					// rejected.
					var val = (int) ObjectToDouble(e.Value);
					if (val <= 0)
					{
						MessageService.Error("Введите положительное число");
						return;
					}
					// Without IsConsole1, row 0 keeps its own count and rows 1 to BracketCount-1
					// share one value. For example, with 4 brackets, entering 5 on row 2 sets rows
					// 1, 2 and 3 to 5 and leaves row 0 alone. With IsConsole1, every row gets the
					// value.
					if (!Schema.BeamDB.IsConsole1)
					{
						if (rowIndex == 0)
						{
							newResult.HProfileRivetCount[rowIndex] = val;
						}
						else
						{
							for (int i = 1; i < Schema.BracketCount; i++)
							{
								newResult.HProfileRivetCount[i] = val;
							}
						}
					}
					else
					{
						for (int i = 0; i < Schema.BracketCount; i++)
						{
							newResult.HProfileRivetCount[i] = val;
						}
					}
				}

				UndoManager.Execute(new SchemaEditorCmd(this, newResult));
			}
			catch (FormatException exception)
			{
				// Shows the parse message itself rather than a fixed text.
				MessageService.Error(exception.Message);
			}
			catch (Exception exception)
			{
				Error(exception);
			}
		}

		/// <summary>
		/// Returns true after showing an error when a profile change must not happen. With pos = -1
		/// it checks every bracket position, otherwise only pos. The checks read the current
		/// Schema, not the copy being edited.
		/// </summary>
		private bool IsErrorBeforeHProfileSet(string hpName, int pos = -1)
		{
			var poses = pos == -1 ? ArrayService.Range(Schema.BracketCount) : new[] {pos};
			//Если хотят поставить профиль
			if (hpName.NoEmpty() && hpName != NONE)
			{
				// A profile can only be added where the horizontal length is already positive.
				if (poses.Any(i => Schema.BeamResult.LengthsHProfile[i] <= 0))
				{
					MessageService.Error($"Перед добавлением профиля введите шаг кронштейнов по горизонтали.\n\nПродолжение невозможно");
					return true;
				}

				var forbid = poses.Select(i => Schema.BracketsDB[i]).Where((b) => !b.AllowHProfile)
					.ToArray();
				if (forbid.Any())
				{
					// Distinct lists each offending bracket text once, even if it occupies several
					// positions.
					MessageService.Error($"Кронштейны '{string.Join("', '", forbid.Select(b => b.Text).Distinct().ToArray())}' не могут использоваться с горизонтальными профилями.\n\nПродолжение невозможно");
					return true;
				}
			}
			//Если хотят снять профиль
			if (hpName.IsEmpty() || hpName == NONE)
			{
				// Removing a profile is blocked for brackets flagged OnlyWithHProfile.
				var strong = poses.Select(i => Schema.BracketsDB[i]).Where((b) => b.OnlyWithHProfile)
							.ToArray();
				if (strong.Any())
				{
					MessageService.Error($"Кронштейны '{string.Join("', '", strong.Select(b => b.Text).Distinct().ToArray())}' могут использоваться только с горизонтальными профилями.\n\nПродолжение невозможно");
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Applies the combo's bracket to every position. The first position that TryChangeBracket
		/// refuses aborts the whole change, and the partly edited copy is discarded.
		/// </summary>
		private void cbBrackets_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (updating) return;
			try
			{
				var newResult = Schema.DeepCopy();
				for (int i = 0; i < Schema.BracketCount; i++)
				{
					if(!TryChangeBracket(i,cbBrackets.Text,newResult)) return;
				}
				var pos = -1;
				NeedOptimize = false;
				UndoManager.Execute(new SchemaEditorCmd(this, newResult,pos));
			}
			catch (Exception exception)
			{
				Error(exception);
			}
		}

		private void dgvBrackets_CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
		{
			if (updating) return;
			try
			{
				var column = ((DataGridView) sender).Columns[e.ColumnIndex];
				// Only the bracket-name column is handled; other columns return without a command.
				if (column != colBracketName) return;
				var newResult = Schema.DeepCopy();
				if (!TryChangeBracket(e.RowIndex,e.Value.ToString(),newResult)) return;
				var pos = -1;
				NeedOptimize = false;
				UndoManager.Execute(new SchemaEditorCmd(this, newResult, pos));
			}
			catch (ArgumentOutOfRangeException) { }
			catch (Exception exception)
			{
				Error(exception);
			}
		}

		/// <summary>
		/// Checks a bracket against the role of position `pos` in newResult and writes it into
		/// BracketsDB only if every check passes. A weight position rejects NoWeight brackets and
		/// any other position rejects NoWind brackets. Position 0, when it is not a console and has
		/// no horizontal profile, requires AllowBreak.
		/// </summary>
		private bool TryChangeBracket(int pos, string brName, Schema newResult)
		{
			// First throws when no bracket has this FullName, so callers' catch blocks see the
			// exception.
			var bracket = allBrackets.First(b => b.FullName == brName);
			if (newResult.IsWeightBrackets(pos) && bracket.NoWeight)
			{
				MessageService.Error($"Кронштейн {bracket.Text} не может быть использован в качестве несущего кронштейна");
				return false;
			}
			if (!newResult.IsWeightBrackets(pos) && bracket.NoWind)
			{
				MessageService.Error($"Кронштейн {bracket.Text} не может быть использован в качестве опорного кронштейна");
				return false;
			}

			if (pos == 0 && !newResult.BeamDB.IsConsole(pos) && !bracket.AllowBreak && !newResult.BeamResult.IsHProfile[pos])
			{
				MessageService.Error($"Выбранный кронштейн не поддерживает стыковку двух смежных направляющих.\nВыберите другой кронштейн.");
				return false;
			}

			// The one-anchor check runs on newResult before this bracket is stored in it.
			if (!WarningService.CheckBracketWithOneAnker(this,newResult))
			{
				return false;
			}

			newResult.BracketsDB[pos] = bracket;
			return true;
		}

		private void dgvBrackets_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			// Header clicks arrive with row -1 and are ignored.
			if (e.RowIndex < 0) return;
			try
			{
				var column = ((DataGridView) sender).Columns[e.ColumnIndex];
				var row = e.RowIndex;
				if (column == colBracketOptimal)
				{
					// The optimal button replaces the schema with optimizeManager's suggestion for
					// this row, if it has one.
					if (!optimizeManager.HasOptimal(row, Schema)) return;
					var newRes = optimizeManager.GetOptimalResult(Schema, hProfiles, allBrackets, row);
					NeedOptimize = false;
					UndoManager.Execute(new SchemaEditorCmd(this, newRes));
				}

				if (column == colBracketIsWeight)
				{
					if (!WarningService.CheckIsWeightBracketChange(this)) return;
					var newRes = Schema.DeepCopy();
					// Toggles the row's weight role and recalculates the beam, then re-checks the
					// row's current bracket for the new role. For example, a NoWind bracket
					// switched away from weight is refused, and nothing is executed.
					newRes.BeamResult.IsWeightBrackets[row] = !newRes.BeamResult.IsWeightBrackets[row];
					var brName = newRes.BracketsDB[row].FullName;
					var pos = -1;
					NeedOptimize = false;
					new BeamCalculator().Recalculate(newRes);
					if (!TryChangeBracket(row, brName, newRes)) return;
					UndoManager.Execute(new SchemaEditorCmd(this, newRes, pos));
				}
			}
			catch (Exception exception)
			{
				Error(exception);
			}
		}
		/// <summary>
		/// Handles edits in the anchor grid: the row's bracket, anchors, rivet type and rivet
		/// count. newPos stays -1 except for the anchor columns, where it becomes the edited row.
		/// </summary>
		private void dgvAnkers_CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
		{
			if (updating) return;
			try
			{
				var pos = e.RowIndex;
				var newResult = Schema.DeepCopy();
				var newPos = -1;
				var column = ((DataGridView) sender).Columns[e.ColumnIndex];
				if (column == colAnkerBracketName)
				{
					if (!TryChangeBracket(e.RowIndex, e.Value.ToString(), newResult)) return;
					NeedOptimize = false;
				}
				if (column == colAnkerWall)
				{
					// The anchor is matched by wall text alone, and the seismic-anchor warning is
					// raised.
					newResult.Ankers[pos] = ankers.First(a =>a.WallText == e.Value.ToString());
					newPos = pos;
					this.Warning<WarningSeismicAnker>();
					NeedOptimize = true;
				}
				if (column == colAnkerName)
				{
					if (e.Value != null)
					{
						// Keeps the row's wall text and matches the new force text. A null value
						// keeps the current anchor but still executes the command.
						newResult.Ankers[pos] = ankers.First(a => a.WallText == newResult.Ankers[pos].WallText && a.ForceText == e.Value.ToString());
					}
					newPos = pos;
					NeedOptimize = true;
				}
				if (column == colAnkerWindName)
				{
					if (e.Value != null)
					{
						// The wind anchor is matched against the main anchor's wall text, not
						// against the wind anchor's own.
						newResult.AnkersWind[pos] = ankers.First(a => a.WallText == newResult.Ankers[pos].WallText && a.ForceText == e.Value.ToString());
					}
					newPos = pos;
					NeedOptimize = true;
				}

				if (column == colRivetBracketName)
				{
					if (Schema.CommonData.SubSystemDB.IsForbiddenChangeRivetFrame)
					{
						MessageService.Message("В данном семействе запрещено изменять заклёпку каркаса");
						dgvAnkers.CancelEdit();
						return;
					}
					// This grid takes rivets from model.RivetsView, while the horizontal-profile
					// grid uses AllDBStorage.RivetsDB.
					newResult.RivetFrame = model.RivetsView.First(r => r.Name == e.Value.ToString());
					NeedOptimize = false;
				}

				if (column == colRivetBracketsCount)
				{
					var val = (int) ObjectToDouble(e.Value);
					if (val <= 0)
					{
						MessageService.Error("Введите положительное число");
						return;
					}
					// The count goes to every bracket with the same FullName and weight role as
					// the edited row. For example, editing a weight bracket row sets that count on
					// all weight positions that use the same bracket.
					for (int i = 0; i < newResult.BracketCount; i++)
					{
						if (newResult.BracketsDB[i].FullName == Schema.BracketsDB[pos].FullName
							&& newResult.IsWeightBrackets(i)==Schema.IsWeightBrackets(pos))
						{
							newResult.BracketRivetCount[i] = val;
						}
					}
					NeedOptimize = false;
				}
				

				UndoManager.Execute(new SchemaEditorCmd(this, newResult, newPos));
			}
			catch (ArgumentOutOfRangeException) { }
			catch (Exception exception)
			{
				Error(exception);
			}
		}

		/// <summary>
		/// Copies the density pairs to the clipboard as key, tab, value, with each pair ended by a
		/// carriage return.
		/// </summary>
		private void btDensityCopy_Click(object sender, EventArgs e)
		{
			try
			{
				string sb = "";
				foreach (var pair in density)
				{
					sb += pair.Key;
					sb += "\t";
					sb += pair.Value;
					sb += "\r";
				}
				// An empty density gives an empty string, which Clipboard.SetText rejects with an
				// exception that goes to Error.
				Clipboard.SetText(sb);
			}
			catch (Exception exception)
			{
				Error(exception);
			}
		}


		/// <summary>
		/// Converts a cell value to double, treating null as 0 and turning both ',' and '.' into
		/// defaultSeparator before double.Parse. So "1.5" and "1,5" parse alike, but "1,234.5" ends
		/// up with two separators and throws FormatException.
		/// </summary>
		private double ObjectToDouble(object obj)
		{
			var value = (obj??(object)0).ToString().Replace(",", defaultSeparator).Replace(".", defaultSeparator);
			return double.Parse(value);
		}

		private void btUndo_Click(object sender, EventArgs e)
		{
			// The optimizer is reloaded before the schema changes, as it is before executing
			// edits.
			ReloadOptimizer();
			UndoManager.Undo();
		}

		private void btRedo_Click(object sender, EventArgs e)
		{
			ReloadOptimizer();
			UndoManager.Redo();
		}

		/// <summary>
		/// needReFem is passed to the calculator and then set back to true, so a false value
		/// applies to one recalculation only. The schema is then marked unsaved and the model and
		/// view are rebuilt.
		/// </summary>
		private void Recalculate()
		{
			try
			{
				SchemaCalculator.Recalculate(model, Schema, -1, needReFem);
				isSaved = false;
				needReFem = true;
				ReloadModel();
				Rebuild();
			}
			catch (Exception exception)
			{
				Error(exception);
			}
		}

		private void btCalculateOptimal_Click(object sender, EventArgs e) 
		{
			try
			{
				ReloadOptimizer();
				Optimize();
			}
			catch (Exception exception)
			{
				Error(exception);
			}
		}

		private void btAllBest_Click(object sender, EventArgs e)
		{
			try
			{
				var newResult = optimizeManager.GetOptimalResult(Schema, hProfiles, allBrackets);
				NeedOptimize = false;
				UndoManager.Execute(new SchemaEditorCmd(this, newResult));
			}
			catch (Exception exception)
			{
				Error(exception);
			}
		}
		
		/// <summary>
		/// Shows the optimization column and progress controls, prices every position, and starts
		/// the asynchronous search whose results RebuildOptimalColumn reads.
		/// </summary>
		private void Optimize()
		{
			lbOptimizeCount.Visible = colBracketOptimal.Visible =  progressBar.Visible = true;
			new Decorator().CalculatePriceToAllPosition(Schema);
			optimizeManager.RebuildAsync(Schema);
		}

		/// <summary>
		/// Replaces each row's optimal cell with a new cell. It is an orange button when a better
		/// variant exists. Otherwise it is a text cell, green or red once that row is completed
		/// depending on IsOptimal, and grey before then.
		/// </summary>
		private void RebuildOptimalColumn()
		{
			if (optimizeManager == null)
				return;
			if (dgvBrackets.IsDisposed)
				return;
			
			for (int i = 0; i < dgvBrackets.RowCount; i++)
			{
				if (i >= dgvBrackets.RowCount) return;
				var idx = i;
				DataGridViewCell cell;
				//Оптимальное решение
				if (optimizeManager.HasOptimal(idx, Schema))
				{
					cell = dgvBrackets[colBracketOptimal.Index, i] = new DataGridViewButtonCell();
					cell.Style.BackColor = Color.Orange;
				}
				else
				{
					cell = dgvBrackets[colBracketOptimal.Index, i] = new DataGridViewTextBoxCell();
					// Comleted is null until the optimizer has produced results.
					if (optimizeManager.Comleted != null && optimizeManager.Comleted[idx])
					{
						cell.Style.BackColor = optimizeManager.IsOptimal(idx,Schema)
								? Color.FromArgb(0, 165, 80)
								: Color.FromArgb(255, 20, 20);
					}
					else
					{
						cell.Style.BackColor = greyColor;
					}
				}
				cell.ToolTipText = optimizeManager.GetCellToolTip(idx, Schema);
				painter.PaintSelection(cell);
			}
		}

		private void OptimizeComplete(ProgressEventArgs e)
		{
			try
			{
				// Tag gets the same bool as Visible because GetAutoHeight counts a control only
				// when its Tag is boolean true.
				btAllBest.Tag = btAllBest.Visible = optimizeManager.HasAnyOptimal(Schema);
				RebuildOptimalColumn();
				btCalculateOptimal.Tag = btCalculateOptimal.Visible = false;
				// A MaximumSize of 0 by 0 removes the size limit.
				progressBar.MaximumSize = new Size(0, 0);
				// N0 prints whole numbers with group separators.
				lbOptimizeCount.Text = $"В процессе оптимизации проверено схем: {e.Value:N0} из {e.Maximum:N0}";

				DgvMethods.SetAutoHeight(dgvBrackets, GetAutoHeight(pnWeightBracketManipulation));
				if (!dgvBrackets.IsDisposed)
				{
					dgvBrackets.Invalidate();
					dgvBrackets.AutoResizeColumn(colBracketOptimal.Index); 
				}
			}
			catch (Exception exception)
			{
				Error(exception);
			}
		}

		/// <summary>
		/// Sums the heights of the direct child controls whose Tag is boolean true. For example,
		/// children 30, 25 and 40 high with Tags true, false and null give 30.
		/// </summary>
		private int GetAutoHeight(Control ctr)
		{
			int height=0;
			foreach (var control in ctr.Controls)
			{
				if (control is Control c && c.Tag is bool b && b == true)
				{
					height += c.Height;
				}
			}
			return height;
		}

		/// <summary>
		/// Suppresses the grid's default data-error dialog.
		/// </summary>
		private void dgv_DataError(object sender, DataGridViewDataErrorEventArgs e) => e.ThrowException = false;

		private void schemaEditorForm_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				// Ctrl+Z undoes and Ctrl+Shift+Z redoes; Ctrl+Enter closes the form with OK.
				if (e.Control && !e.Shift && e.KeyCode == Keys.Z) UndoManager.Undo();
				if (e.Control && e.Shift && e.KeyCode == Keys.Z) UndoManager.Redo();
				if (e.Control && e.KeyCode == Keys.Return)
				{
					DialogResult = DialogResult.OK;
					Close();
				}
			}
			catch (Exception exception)
			{
				Error(exception);
			}
		}

		private void btAllSeismic_Click(object sender, EventArgs e)
		{
			try
			{
				var sd = Schema.CommonData;
				// Seismic mode is switched on through an undoable command only when it is off.
				// When it is already on, the view just switches to showing all seismic results.
				if (sd.SeismicData.Mode == SeismicMode.No)
				{
					var newResult = Schema.DeepCopy();
					newResult.CommonData.SeismicData.Mode = SeismicMode.Yes;

					// The service is built from the current CommonData, while the mode change is
					// made only on the copy.
					var seismicService = SeismicService.Factory(sd);

					if (!seismicService.IsValidate)
					{
						using (var form = new FrmSeismic(sd))
						{
							// Cancelling the seismic dialog returns before IsSeismic changes.
							if (form.ShowDialog(this) != DialogResult.OK)
								return;
							newResult.CommonData = form.CommonData;
						}
					}

					NeedOptimize = true;
					UndoManager.Execute(new SchemaEditorCmd(this, newResult));
				}
				IsSeismic = Seismic.All;
				NeedOptimize = false;
				Rebuild();
			}
			catch (Exception exception)
			{
				Error(exception);
			}
		}

		private void btVertAndHorSeismic_Click(object sender, EventArgs e)
		{
			try
			{
				IsSeismic = Seismic.VerticalAndHorizontal;
				NeedOptimize = false;
				Rebuild();
			}
			catch (Exception exception)
			{
				Error(exception);
			}
		}

		private void btHorSeismic_Click(object sender, EventArgs e)
		{
			try
			{
				IsSeismic = Seismic.Horizontal;
				NeedOptimize = false;
				Rebuild();
			}
			catch (Exception exception)
			{
				Error(exception);
			}
		}

		private void btVertSeismic_Click(object sender, EventArgs e)
		{
			try
			{
				IsSeismic = Seismic.Vertical;
				NeedOptimize = false;
				Rebuild();
			}
			catch (Exception exception)
			{
				Error(exception);
			}
		}

		private void btNoSeismic_Click(object sender, EventArgs e)
		{
			try
			{
				IsSeismic = Seismic.No;
				NeedOptimize = false;
				Rebuild();
			}
			catch (Exception exception)
			{
				Error(exception);
			}
		}

		private void BtSummerWinter_Click(object sender, EventArgs e)
		{
			try
			{
				IsIce = Ice.YesAndNo;
				// When ice is off it is switched on directly in Schema, without an undo command,
				// and then recalculated. Otherwise the view is only rebuilt.
				if (Schema.CommonData.IceData.Mode == IceMode.No)
				{
					Schema.CommonData.IceData.Mode = IceMode.Yes;
					Recalculate();
				}
				else
				{
					NeedOptimize = false;
					Rebuild();
				}
			}
			catch (Exception exception)
			{
				Error(exception);
			}
		}

		private void btSummer_Click(object sender, EventArgs e) 
		{
			try
			{
				IsIce = Ice.No;
				NeedOptimize = false;
				Rebuild();
			}
			catch (Exception exception)
			{
				Error(exception);
			}
		}

		private void btWinter_Click(object sender, EventArgs e)
		{
			try
			{
				IsIce = Ice.Is;
				NeedOptimize = false;
				Rebuild();
			}
			catch (Exception exception)
			{
				Error(exception);
			}
		}

		private void btShort_Click(object sender, EventArgs e)
		{
			try
			{
				IsShort = true;
				NeedOptimize = false;
				Rebuild();
			}
			catch (Exception exception)
			{
				Error(exception);
			}
		}

		private void btDetailed_Click(object sender, EventArgs e)
		{
			try
			{
				IsShort = false;
				NeedOptimize = false;
				Rebuild();
			}
			catch (Exception exception)
			{
				Error(exception);
			}
		}

		private void btMZeroShow_Click(object sender, EventArgs e)
		{
			try
			{
				// Each display toggle highlights its button while on and restores the menu colour
				// while off.
				editor.IsShowMZero = !editor.IsShowMZero;
				btMZeroShow.BackColor = (editor.IsShowMZero) ? Color.FromArgb(0, 153, 255) : menu.BackColor;
			}
			catch (Exception exception)
			{
				Error(exception);
			}
		}

		private void btIsShowValue_Click(object sender, EventArgs e)
		{
			try
			{
				editor.IsShowValue = !editor.IsShowValue;
				btIsShowValues.BackColor = (editor.IsShowValue) ? Color.FromArgb(0, 153, 255) : menu.BackColor;
				// The bad-value toggle is only visible while values are shown.
				btIsShowBad.Visible = editor.IsShowValue;
			}
			catch (Exception exception)
			{
				Error(exception);
			}
		}
		private void btIsShowBad_Click(object sender, EventArgs e)
		{
			try
			{
				editor.IsShowBadValue = !editor.IsShowBadValue;
				btIsShowBad.BackColor = (editor.IsShowBadValue) ? Color.FromArgb(0, 153, 255) : menu.BackColor;
			}
			catch (Exception exception)
			{
				Error(exception);
			}
		}

	} 
}
