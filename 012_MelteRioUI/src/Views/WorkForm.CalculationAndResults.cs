/*
 * Runs the model's calculation and routes its output to one of several result panels; it also
 * handles context-menu clearing of selections, edition switching and undo/redo pass-through.
 * CalculateAsync is the hub: it calls model.Calculate with the current CalcMode and, by mode,
 * rebuilds the mini summary, the two standard result grids (ordinary and corner zone), the maximum
 * vertical step tables or the optimizer. The views read shared form state: model for results,
 * cData for the current input and flags such as HasAngleZone and HasHProfile, and edition.
 * Selection changes go through undoManager as commands so they can be undone.
 */
using MelteRio.BL;
using MelteRio.BL.License;
using MelteRio.BL.Model;
using MelteRio.BL.Services;
using MelteRio.BL.Services.PhysicMechanic;
using MelteRio.Data;
using MelteRio.Properties;
using MelteRio.UI.Controls;
using MelteRio.UI.Services;
using MelteRio.UI.UndoRedo;
using MelteRio.UI.UndoRedo.Commands.CommonData;
using MelteRio.UI.UndoRedo.Commands.Schema;
using MelteRio.UI.Views.Dialogs;
using MelteRio.UI.Views.Help;
using MelteRio.UI.Views.Models;
using MelteRio.Utils;
using StatUs.UI;
using StatUs.UI.Controls;
using StatUs.UI.Controls.HOtherEditor;
using StatUs.UI.Controls.UpdateEditors;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Windows.Forms;
using MelteRio.BL.Settings;
using MelteRio.Settings;

namespace MelteRio.UI.Views {
	/// <summary>
	/// Main Form
	/// </summary>
	public sealed partial class WorkForm : Form, IWorkForm, IFormHasFile {
		#region fields

		/// <summary>
		/// Works out which grid opened the context menu and keeps only the selected ids that are
		/// not in that grid's current view. For example, selected {A,B,C} with the view showing A
		/// and C leaves {B}. That remainder goes to an undoable command, so only the visible items
		/// are cleared. Each branch then ends the grid's pending edit.
		/// </summary>
		private void cmiClearAll_Click(object sender, EventArgs e) {
			try {
				var cls = cMenuSelect.SourceControl;
				if(cls == dgvVProfiles) {
					var profilesId = new List<string>();
					profilesId.AddRange(cData.VProfilesId);
					// Removes only the first match per view item, so an id duplicated in the
					// selection keeps one copy.
					foreach(var profile in model.VProfilesView) {
						if(profilesId.Contains(profile.Id)) {
							profilesId.Remove(profile.Id);
						}
					}
					var cmd = new VProfilesCmd(cData, profilesId);
					undoManager.Execute(cmd);
					dgvVProfiles.EndEdit();
				}
				else if(cls == this.dgvHProfiles1) {
					var profilesId = new List<string>();
					profilesId.AddRange(cData.HProfiles1Id);
					foreach(var profile in model.HProfilesView) {
						if(profilesId.Contains(profile.Id)) {
							profilesId.Remove(profile.Id);
						}
					}
					var cmd = new HProfiles1Cmd(cData, profilesId);
					undoManager.Execute(cmd);
					this.dgvHProfiles1.EndEdit();
				} else if(cls == this.dgvHProfiles2) {
					var profilesId = new List<string>();
					profilesId.AddRange(cData.HProfiles2Id);
					foreach(var profile in model.HProfilesView) {
						if(profilesId.Contains(profile.Id)) {
							profilesId.Remove(profile.Id);
						}
					}
					var cmd = new HProfiles2Cmd(cData, profilesId);
					undoManager.Execute(cmd);
					this.dgvHProfiles2.EndEdit();
				} else if(cls == this.dgvBracket1) {
					var bracketsId = new List<string>();
					bracketsId.AddRange(cData.Brackets1Id);
					foreach(var bracket in model.Brackets1View) {
						if(bracketsId.Contains(bracket.Id)) {
							bracketsId.Remove(bracket.Id);
						}
					}
					var cmd = new Bracket1Cmd(cData, bracketsId);
					undoManager.Execute(cmd);
					this.dgvBracket1.EndEdit();
				} else if(cls == this.dgvBracket2) {
					var bracketsId = new List<string>();
					bracketsId.AddRange(cData.Brackets2Id);
					foreach(var bracket in model.Brackets2View) {
						if(bracketsId.Contains(bracket.Id)) {
							bracketsId.Remove(bracket.Id);
						}
					}
					var cmd = new Bracket2Cmd(cData, bracketsId);
					undoManager.Execute(cmd);
					this.dgvBracket2.EndEdit();
				}
			} catch(Exception ex) {
				ReportException(ex);
			}
		}

        /// <summary>
        /// Switching to the edition already in use returns early and rebuilds nothing. Otherwise
        /// the edition is set before the settings reload, so the reload and the later rebuilds see
        /// the new value. The updating flag stays true through all three rebuilds, and finally
        /// clears it even when one of them throws.
        /// </summary>
        private void btStandardEdition_Click(object sender, EventArgs e) {
            try {
                if (edition == Edition.Standard) {
                    return;
                }
                updating = true;
                edition = Edition.Standard;
                ReloadGlobalSettings();
                RebuildCommonData();
                RebuildReports();
            } catch (Exception ex) {
                ReportException(ex);
            } finally {
                updating = false;
            }
        }

        /// <summary>
        /// Same sequence as the Standard handler, for the Professional edition.
        /// </summary>
        private void btProfessionalEdition_Click(object sender, EventArgs e) {
            try {
                if (edition == Edition.Professional) {
                    return;
                }
                updating = true;
                edition = Edition.Professional;
                ReloadGlobalSettings();
                RebuildCommonData();
                RebuildReports();
            } catch (Exception ex) {
                ReportException(ex);
            } finally {
                updating = false;
            }
        }

        /// <summary>
        /// Same sequence as the Standard handler, for the Business edition.
        /// </summary>
        private void btBusinessEdition_Click(object sender, EventArgs e) {
            try {
                if (edition == Edition.Business) {
                    return;
                }
                updating = true;
                edition = Edition.Business;
                ReloadGlobalSettings();
                RebuildCommonData();
                RebuildReports();
            }
            catch (Exception ex) {
                ReportException(ex);
            }
            finally {
                updating = false;
            }
        }
        #endregion

		/// <summary>
		/// These undo/redo members forward straight to undoManager and keep no state of their own.
		/// </summary>
		public IEnumerable<string> UndoItems => undoManager.UndoItems;
		
		public IEnumerable<string> RedoItems => undoManager.RedoItems;

		public void Undo(int count) { undoManager.Undo(count); }

		public void Redo(int count) { undoManager.Redo(count); }

		public bool CanUndo => undoManager.CanUndo;

		public bool CanRedo => undoManager.CanRedo;

		/// <summary>
		/// Runs as async void, so every exception must be handled here; the catches below map each
		/// kind to a panel state. A failed status clears the count label and, when only one system
		/// exists, refreshes the system views before returning. MiniResult mode returns right after
		/// its own rebuild. StandardResult, MaxVStep1/2 and Optimize fall through to make the
		/// results container visible.
		/// </summary>
		private async void CalculateAsync() {
			try {
				if(isClosed) {
					return;//форма уже закрыта, но асинхронный расчет мог не успеть завершиться при закрытии формы
				}
				var status = model.Calculate(CalcMode);
				if(status != CalculationStatus.Ok) {
					ShowCalculationNoData(status);
					lbCalculatedCount.Text = "";
					if(SettingsGlobal.Instance.IsOnlyOneSystem) {
						RebuildSystem();
						RebuildSystemTexts();
						RebuildSubsystems();
					}
					return;
				}
				if(CalcMode == CalcMode.MiniResult) {
					RebuildMiniResult();
					ppcAllResultsAndAllError.Visible = true;
					return;
				}
				if(CalcMode == CalcMode.StandardResult) {
					if(model.Results1.Count > 0) {
						// Row counts are only touched when they differ. Setting the count to 0
						// first and then to the new value drops the old rows before the new count
						// is applied.
						if(dgvResult1.RowCount != model.Results1.Count) {
							// The row resize runs through DoTask and is awaited, so the UI thread
							// keeps pumping messages while the grid is rebuilt.
							await DoTask(
								() => {
									// Checked again inside the delegate because the count may
									// already match by the time the UI thread runs it.
									if(dgvResult1.RowCount != model.Results1.Count) {
										dgvResult1.RowCount = 0;
										dgvResult1.RowCount = model.Results1.Count;
									}
								}
							);
							// The limit warning fires only when the first grid was resized and
							// holds more than 100 results, e.g. 101.
							if(model.Results1.Count > 100) {
								warningService.ShowResultLimit(this);
							}
						}
						dgvResult1.Invalidate();
						if(model.Results2 != null) {
							// The corner-zone grid is only resized when the input has a corner
							// zone; otherwise it is just repainted.
							if(dgvResult2.RowCount != model.Results2.Count && cData.HasAngleZone) {
								await DoTask(
									() => {
										if(dgvResult2.RowCount != model.Results2.Count) {
											dgvResult2.RowCount = 0;
											dgvResult2.RowCount = model.Results2.Count;
										}
									}
								);
							}
							dgvResult2.Invalidate();
						}
					}
					RebuildResultsPanels();
				}
				if(CalcMode == CalcMode.MaxVStep1 || CalcMode == CalcMode.MaxVStep2) {
					RebuildMaxVStepResults();
				}
				if(CalcMode == CalcMode.Optimize){
					RebuildOptimizer();
				}
				ppcAllResultsAndAllError.Visible = true;
			} catch(SEHException) {
				messageService.ShowError("Произошла непредвиденная ошибка.\nСохраните результаты и перезагрузите программу.");
				ppcAllResultsAndAllError.Visible = false;
			}catch (LicenseException){
				ppcMain.SelectedPanel = pnResultsAndReportsMain;
				ppcAllResultsAndAllError.SelectedPanel = pnNoActivated;
				lbCalculatedCount.Text = "";
			} catch(Exception ex) {
				// Errors that arrive after the form closed are dropped silently.
				if(!isClosed) {
					ReportException(ex);
					ppcAllResultsAndAllError.Visible = false;
				}
			}
		}

		/// <summary>
		/// The action starts on a pool task and is marshalled back to the UI thread by Invoke. The
		/// pool thread waits for the UI thread, and the caller can await the task without blocking
		/// the UI.
		/// </summary>
		private Task DoTask(Action action) { return Task.Factory.StartNew(() => Invoke(action)); }

		/// <summary>
		/// Collects OptimizerOptions flags and axis titles from the profile and bracket visibility
		/// states. Titles are looked up by state text in the helper dictionaries, so an unknown
		/// text throws. Brackets1 titles are always set. For example, visible HProfiles1 and
		/// Brackets2 with IsHProfile2 give HProfiles1 | Brackets2 | StepHBrackets2, plus
		/// StepHBrackets1 when StepBracket1Visible.
		/// </summary>
		private void RebuildOptimizer() {
			optimizer.IsAllWeight = cData.AreAllWeightBrackets;
			var options = OptimizerOptions.None;
			var isAngeWide = cData.ConsolesVProfile == ConsoleProfile.Wide;
			var state = HProfilesHelper.GetState(cData.HasHProfile, cData.IsSameWall, cData.AreAllWeightBrackets, isAngeWide);
			if(state.HP1Visibility) {
				options |= OptimizerOptions.HProfiles1;
				optimizer.HProfiles1Title = "марки " + HProfilesHelper.Parents[state.HP1Text];
				optimizer.HProfiles1AxisTitle = state.HP1Text;
				optimizer.HProfiles1ShortAxisTitle = HProfilesHelper.Shorts[state.HP1Text];
			}
			if(state.HP2Visibility) {
				options |= OptimizerOptions.HProfiles2;
				optimizer.HProfiles2Title = "марки " + HProfilesHelper.Parents[state.HP2Text];
				optimizer.HProfiles2AxisTitle = state.HP2Text;
				optimizer.HProfiles2ShortAxisTitle = HProfilesHelper.Shorts[state.HP2Text];
			}
			var state2 = BracketsHelper.GetState(cData, CalcMode);
			optimizer.Brackets1Title = "марки " + BracketsHelper.Parents[state2.B1Text];
			optimizer.Brackets1AxisTitle = state2.B1Text;
			optimizer.Brackets1ShortAxisTitle = BracketsHelper.Shorts[state2.B1Text];
			if(StepBracket1Visible) {
				options |= OptimizerOptions.StepHBrackets1;
				optimizer.StepHBrackets1Title = "шага " + BracketsHelper.Parents[state2.B1Text] + " по горизонтали";
				optimizer.StepHBrackets1AxisTitle = "Шаг " + BracketsHelper.Parents[state2.B1Text] + ", м";
				optimizer.StepHBrackets1ShortAxisTitle = BracketsHelper.StepShorts[state2.B1Text];
			}
			if(Bracket2Visible) {
				options |= OptimizerOptions.Brackets2;
				optimizer.Brackets2Title = "марки " + BracketsHelper.Parents[state2.B2Text];
				optimizer.Brackets2AxisTitle = state2.B2Text;
				optimizer.Brackets2ShortAxisTitle = BracketsHelper.Shorts[state2.B2Text];
				if(cData.IsHProfile2) {
					options |= OptimizerOptions.StepHBrackets2;
					optimizer.StepHBrackets2Title = "шага " + BracketsHelper.Parents[state2.B2Text] + " по горизонтали";
					optimizer.StepHBrackets2AxisTitle = "Шаг " + BracketsHelper.Parents[state2.B2Text] + ", м";
					optimizer.StepHBrackets2ShortAxisTitle = BracketsHelper.StepShorts[state2.B2Text];
				}
			}
			// The panel is selected before ReloadAsync, and the reload is not awaited.
			ppcMain.SelectedPanel = pnOptimizer;
			optimizer.ReloadAsync(model, options);
		}

		/// <summary>
		/// The summary grid has a fixed 12 rows; this method decides which are shown. Rows 0 and 7
		/// are never hidden here. Without MiniResult1 nothing is rebuilt, although the caller still
		/// shows the results container.
		/// </summary>
		private void RebuildMiniResult() {
			var schema = model.MiniResult1;
			if(schema == null) {
				return;
			}
			pbMiniSchema.Reload(schema, true);
			colMiniResultValue2.Visible = colMiniResultPic2.Visible = cData.HasAngleZone;
            // RowCount is only assigned when it differs, so existing rows are kept on repeated
            // calls.
            if (dgvMiniResult.RowCount != 12) {
                dgvMiniResult.RowCount = 12;
            }
			var mainPos = schema.BeamResult.GetMainPos();
			dgvMiniResult.Rows[1].Visible = schema.IsWindAnker(mainPos);
            dgvMiniResult.Rows[2].Visible = dgvMiniResult.Rows[8].Visible = cData.NeedAnker2ResultToMini;
			// Needs the second anchor row enabled, wind anchoring, and a strictly positive
			// second-anchor wind force.
			dgvMiniResult.Rows[3].Visible = cData.NeedAnker2ResultToMini && cData.IsAnkerWind && schema.Summary.Anker2Wind.Force>0;
			dgvMiniResult.Rows[4].Visible = dgvMiniResult.Rows[5].Visible = cData.HasHProfile != HProfilesMode.CornerPlateH;
            dgvMiniResult.Rows[6].Visible = cData.HasHProfile != HProfilesMode.No;
			var rivetVisible = cData.SubSystemDB.RivetFrame != null;
			dgvMiniResult.Rows[9].Visible = cData.SubSystemDB.IsExtenders;
			dgvMiniResult.Rows[10].Visible = rivetVisible;
			// Needs a rivet frame and a profile mode other than No and CornerPlateH.
			dgvMiniResult.Rows[11].Visible = rivetVisible && cData.HasHProfile != HProfilesMode.No && cData.HasHProfile != HProfilesMode.CornerPlateH;
			dgvMiniResult.Invalidate();
			// Auto height runs after the visibility changes so it fits only the rows still shown.
			DgvMethods.SetAutoHeight(dgvMiniResult);
			RepaintMiniSummary();
			ppcMain.SelectedPanel = pnMiniResultMain;
		}

		/// <summary>
		/// Sets each summary label to green, amber or red. It reads MiniResult1 without a null
		/// check and relies on RebuildMiniResult having checked it. A zone passes only if it is
		/// correct by SNIP and both rivet percentages are strictly under 100; 100 counts as
		/// failure. A passing zone is amber rather than green when not all anchors are correct.
		/// </summary>
		private void RepaintMiniSummary(){
			colMiniResultValue1.HeaderText = cData.HasAngleZone ? "Значение в рядовой зоне" : "Значение";
			colMiniResultPic1.HeaderText = cData.HasAngleZone ? "Требования выполнены в рядовой зоне" : "Требования выполнены";
			lbMiniResult2.Visible = cData.HasAngleZone;
			var zone = cData.HasAngleZone ? " в рядовой зоне" : "";
			var schema = model.MiniResult1;
			if (schema.Summary.IsCorrectBySNIP && schema.Summary.RivetBracketsPercent<100 && schema.Summary.RivetHProfilesPercent<100) {
				if (schema.Summary.AreAllAnkerNeedCorrect) {
					lbMiniResult1.Text = "Требования прочности" + zone + " выполняются";
					lbMiniResult1.BackColor = Color.LightGreen;
				} else {
					lbMiniResult1.Text = "Требования прочности" + zone +
									  " выполняются при выборе анкера с допустимым усилием на вырыв не менее указанного в таблице";
					lbMiniResult1.BackColor = Color.FromArgb(255, 199, 63);
				}
			} else {
				lbMiniResult1.Text = "Требования прочности" + zone + " не выполняются!!!";
				lbMiniResult1.BackColor = Color.FromArgb(221, 98, 98);
			}
			// The corner-zone label is filled from MiniResult2 only when a corner zone exists.
			if (!cData.HasAngleZone) {
				return;
			}
			schema = model.MiniResult2;
			if (schema.Summary.IsCorrectBySNIP && schema.Summary.RivetBracketsPercent < 100 && schema.Summary.RivetHProfilesPercent < 100) {
				if (schema.Summary.AreAllAnkerNeedCorrect) {
					lbMiniResult2.Text = "Требования прочности в угловой зоне выполняются";
					lbMiniResult2.BackColor = Color.LightGreen;
				} else {
					lbMiniResult2.Text = "Требования прочности в угловой зоне выполняются при выборе анкера с допустимым усилием на вырыв не менее указанного в таблице";
					lbMiniResult2.BackColor = Color.FromArgb(255, 199, 63);
				}
			} else {
				lbMiniResult2.Text = "Требования прочности в угловой зоне не выполняются!!!";
				lbMiniResult2.BackColor = Color.FromArgb(221, 98, 98);
			}
		}

		/// <summary>
		/// Shows the standard result panel, or the no-result panel with its profile hint. It also
		/// sets the sort glyphs and the calculated-count label.
		/// </summary>
		private void RebuildResultsPanels() {
            ppcMain.SelectedPanel = pnResultsAndReportsMain;
            ppcAllResultsAndAllError.SelectedPanel = pnAllResultMain;
            if (model.Results1.Any()) {
                ppcResultAndError.SelectedPanel = pnResultMain;
                RebuildColumnsResult();
                // Resets the scroll to the first row so a new result set starts at the top.
                if (dgvResult1.FirstDisplayedScrollingRowIndex >0) {
                    dgvResult1.FirstDisplayedScrollingRowIndex = 0;
                }
                pnNormResult.Dock = cData.HasAngleZone ? DockStyle.Left : DockStyle.Fill;
                if (cData.HasAngleZone) {
                    // Adds 30 pixels for a vertical scrollbar when not all rows fit, else 1. For
                    // example, visible columns of 600 with rows hidden gives a width of 630.
                    var zero = dgvResult1.DisplayedRowCount(true) < dgvResult1.RowCount ? 30 : 1;
					pnNormResult.Width = dgvResult1.Columns.GetColumnsWidth(DataGridViewElementStates.Visible)+ zero;
                }
				lbNormalAreaDgvHeader.Visible = splitterResultZone1.Visible = pnAngleResult.Visible = cData.HasAngleZone;
            } else {
                // The profile hint appears only when there are no first-bracket views and the
                // subsystem has a variable horizontal profile.
                lbNoResultHProfile.Visible = lbNoResultHProfileLink.Visible = model.Brackets1View.Count==0 && cData.SubSystemDB.IsVariableHProfile;
                ppcResultAndError.SelectedPanel = pnNoResult;
            }
            // Price sorting is shown only from the Professional edition up; this relies on the
            // Edition enum ordering. Otherwise the glyph marks the other column as the active
            // sort.
            if (cData.SortResult == SortResult.Price && edition >= Edition.Professional) {
                colPriceNorm.HeaderCell.SortGlyphDirection = colPriceAnge.HeaderCell.SortGlyphDirection = SortOrder.Ascending;
                colProjectEasyNorm.HeaderCell.SortGlyphDirection = colProjectEasyAngle.HeaderCell.SortGlyphDirection = SortOrder.None;
            } else {
                colPriceNorm.HeaderCell.SortGlyphDirection = colPriceAnge.HeaderCell.SortGlyphDirection = SortOrder.None;
                colProjectEasyNorm.HeaderCell.SortGlyphDirection = colProjectEasyAngle.HeaderCell.SortGlyphDirection = SortOrder.Ascending;
            }
			lbCalculatedCount.Text = model.CalculatedCountMessage;
		}

		/// <summary>
		/// Clears the table and rebuilds it. Row 0 holds the zone header labels when a corner zone
		/// exists, then each group adds a header row and a content row.
		/// </summary>
		private void RebuildMaxVStepResults() {
            ppcMain.SelectedPanel = pnResultsAndReportsMain;
			ppcAllResultsAndAllError.SelectedPanel = pnMaxVStepResultMain;
			pnMaxVStepResult.Controls.Clear();
			pnMaxVStepResult.RowCount = 1;
			pnMaxVStepResult.ColumnCount = cData.HasAngleZone ? 2 : 1;
			if (cData.HasAngleZone) {
				var label = new Label {
					BackColor = Color.LightSkyBlue,
					Dock = DockStyle.Top,
					Location = new Point(0, 0),
					Margin = new Padding(0, 0, 1, 1),
					Size = new Size(200, 23),
					Text = "Рядовая зона",
					TextAlign = ContentAlignment.MiddleLeft
				};
				pnMaxVStepResult.Controls.Add(label, 0, 0);
				label = new Label {
					BackColor = Color.FromArgb(75, 214, 89),
					Dock = DockStyle.Top,
					Location = new Point(0, 0),
					Margin = new Padding(0, 0, 1, 1),
					Size = new Size(200, 23),
					Text = "Угловая зона",
					TextAlign = ContentAlignment.MiddleLeft
				};
				pnMaxVStepResult.Controls.Add(label, 1, 0);
			}
			if (cData.HasHProfile != HProfilesMode.CornerPlateH) {
				// Results are grouped by VProfilesDB[0], and each group stays sorted by price, so
				// its first element is its cheapest. Groups are ordered by their cheapest price.
				var dic1 = model.Results1.OrderBy(r => r.Decor.Price).ToLookup(r => r.VProfilesDB[0]);
				// Indexing a lookup by a key it lacks yields an empty sequence, so a profile
				// missing from the corner results gives an empty array rather than an error.
				var dic2 = cData.HasAngleZone ? model.Results2.OrderBy(r => r.Decor.Price).ToLookup(r => r.VProfilesDB[0]) : null;
				foreach(var vprofile in dic1.OrderBy(rr => rr.Min(r => r.Decor.Price)).Select(r => r.Key)) {
					AddMaxStepPanel(dic1[vprofile].ToArray(), dic2 == null ? null : dic2[vprofile].ToArray());
				}
			} else {
				// In CornerPlateH mode there is no grouping: one panel holds all results sorted by
				// price, and nothing is added when there are none.
				var dic1 = model.Results1.OrderBy(r => r.Decor.Price);
				var dic2 = cData.HasAngleZone ? model.Results2.OrderBy(r => r.Decor.Price) : null;
				if(model.Results1.Count > 0) {
					AddMaxStepPanel(dic1.ToArray(), dic2 == null ? null : dic2.ToArray());
				}
			}
		}

		/// <summary>
		/// Appends two rows: a header button spanning both columns and a row with the ordinary-zone
		/// control, plus the corner-zone control when present. schems1 must be non-empty, because
		/// the header reads its first element. Both callers ensure this, through lookup groups or
		/// the count check.
		/// </summary>
		private void AddMaxStepPanel(Schema[] schems1, Schema[] schems2) {
			var row = pnMaxVStepResult.RowCount;
			pnMaxVStepResult.RowCount += 2;
			// All row styles are reset to AutoSize, including those added by earlier calls.
			foreach (TableLayoutStyle style in pnMaxVStepResult.RowStyles) {
				style.SizeType = SizeType.AutoSize;
			}
			var v1 = new MaxBracketVStepControl(menuSchema, ShowSchemaEditor) { Dock = DockStyle.Left };
			// The drag event's sender is the schema being dragged; a non-Schema sender starts no
			// drag.
			v1.DragDroping += (s, e) => {
				var sc = s as Schema;
				if(sc != null) {
					DoDragDrop(sc, DragDropEffects.Copy);
				}
			};
			var h = new FButton {
				BackColor = SystemColors.ControlLight,
				BorderStyle = BorderStyle.None,
				Dock = DockStyle.Top,
				Location = new Point(0, 0),
				Margin = new Padding(0, 0, 1, 1),
				OpenOnClick = true,
				Size = new Size(600, 23),
				TextAlign = ContentAlignment.MiddleLeft
			};
			var sch = schems1[0];
			if(sch.VProfilesDB[0] != null) {
				h.Text = "Вертикальный Профиль:" + sch.VProfilesDB[0].Name;
			}
			// Arrays arrive sorted by price, so the first schema's price is the group's lowest,
			// shown as the starting price.
			h.Text += " Цена от " + sch.Decor.PriceText;
			pnMaxVStepResult.Controls.Add(h, 0, row);
			pnMaxVStepResult.SetColumnSpan(h, 2);
			pnMaxVStepResult.Controls.Add(v1, 0, row + 1);
			v1.Rebuild(schems1);
			
			if (cData.HasAngleZone) {
				var v2 = new MaxBracketVStepControl(menuSchema, ShowSchemaEditor);
				v2.DragDroping += (s, e) => {
					var sc = s as Schema;
					if(sc != null) {
						DoDragDrop(sc, DragDropEffects.Copy);
					}
				};
				v2.Rebuild(schems2);
				pnMaxVStepResult.Controls.Add(v2, 1, row + 1);
				// The header button is given both zone controls, so it acts on them together.
				h.OpeningControls = new[] { v1, v2 };
			} else {
				h.OpeningControls = new[] { v1 };
			}
		}
	}
}
