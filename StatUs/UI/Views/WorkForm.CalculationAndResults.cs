/*
 * Turns user edits on the calculation settings (bracket price, washer, extenders, extender lever,
 * rivet frame, country) into commands run through undoManager, so each change can be undone.
 * Edition buttons are handled differently: they reload settings and rebuild the form while the
 * shared `updating` flag is set, so handlers fired by that rebuild return early. Calculate runs
 * model.Calculate for the current calc mode and edition. It then shows an error view, the mini
 * table, the two standard result grids, the max-step panels or the optimizer charts. The two
 * result grids keep their scroll positions in step. ShowSchemaEditor opens a deep copy of a chosen
 * schema in a modal editor and stores the outcome as a new or edited report.
 */
using Common.Data.Input;
using MelteRio;
using MelteRio.BL;
using MelteRio.BL.Model;
using MelteRio.BL.Services;
using MelteRio.Controls;
using MelteRio.Controls.FButton;
using MelteRio.Data;
using MelteRio.Data.Enums;
using MelteRio.Data.Export;
using MelteRio.Data.Files;
using MelteRio.Settings;
using MelteRio.UI;
using SourceGrid2;
using StatUs.UI.Controls;
using StatUs.UI.Properties;
using StatUs.UI.Services;
using StatUs.UI.UndoRedo;
using StatUs.UI.UndoRedo.Commands.CommonData;
using StatUs.UI.UndoRedo.Commands.Reports;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using serializer = MelteRio.Services.BinarySerializer;

namespace StatUs.UI.Views
{
    public sealed partial class WorkForm
    {
        /// <summary>
        /// Maps the combo index to a price: index 0 gives null and index i &gt; 0 gives
        /// BracketPricesDBView[i - 1], so index 2 picks element 1.
        /// </summary>
        private void cbBracketPrice_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Returns while the form is filling its controls itself, so a programmatic selection
            // is not recorded as a user edit.
            if (updating) return;
            try
            {
                string price = null;
                if (cbBracketPrice.SelectedIndex > 0) //Если выбранный элемент не "Заводская цена"
                    price = model.BracketPricesDBView[cbBracketPrice.SelectedIndex - 1];
                // An unchanged value ends here, including both being null, so a reselection of the
                // same price pushes no undo entry.
                if (cData.SubSystemDB.BracketPrice == price)
                    return;

                // The change is applied only through undoManager, not by writing cData directly,
                // which keeps it undoable.
                var cmd = new BracketPriceCmd(model, price);
                undoManager.Execute(cmd);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        /// <summary>
        /// Combo indexes line up one-to-one with model.WashersView; the Id of the selected item is
        /// what gets stored.
        /// </summary>
        private void cbWasher_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (updating) return;
            try
            {
                // With no washer list loaded there is nothing to map the index to.
                if (model.WashersView == null) return;
                // A SelectedIndex of -1 would fail here, and that failure goes to Error like any
                // other.
                var id = ((ItemDB)model.WashersView[cbWasher.SelectedIndex]).Id;
                if (cData.SubSystemDB.WasherId == id)
                    return;

                var cmd = new WasherCmd(model, id);
                undoManager.Execute(cmd);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        /// <summary>
        /// Raised for a value the user commits in the virtual-mode grid; only the extender column
        /// is handled, and the row index maps to ExtendersView.
        /// </summary>
        private void dgvExtenders_CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            try
            {
                if (e.ColumnIndex != colExtenders.Index) return;
                var view = model.ExtendersView[e.RowIndex];
                // Works on a copy, so cData.ExtenderSelects is left untouched until ExtendersCmd
                // applies the new list.
                var extsList = new List<ExtenderSelect>(cData.ExtenderSelects);
                // Only one extender choice is kept per fixation and bracket: the old entry for
                // this row is removed before the new one is added.
                extsList.RemoveAll(s => s.FixationProfile == view.FixationProfile && s.BracketId == view.BracketDB.Id);
                // A name that matches none of the row's extenders gives null, which is stored as
                // the id "None".
                var extenderDB = view.ExtendersDB.FirstOrDefault(ext => ext.Name == e.Value.ToString());
                extsList.Add(new ExtenderSelect(view.FixationProfile, view.BracketDB.Id, extenderDB?.Id ?? "None"));

                var cmd = new ExtendersCmd(cData, extsList);
                undoManager.Execute(cmd);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        /// <summary>
        /// The NumericUpDown decimal is converted to double before being compared with the stored
        /// lever, so an equal value sends no command.
        /// </summary>
        private void nudLeverExtenders_ValueChanged(object sender, EventArgs e)
        {
            if (updating) return;
            try
            {
                double lever = (double)nudLeverExtenders.Value;
                if (cData.LeverExtender == lever)
                    return;

                var cmd = new LeverExtenderCmd(cData, lever);
                undoManager.Execute(cmd);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        /// <summary>
        /// Only edits in column 0 count; grid row r maps to RivetsView[r - 1], so grid row 1 is the
        /// first rivet.
        /// </summary>
        private void gridRivets_ValueChanged(object sender, ValueChangedEventArgs e)
        {
            if (e.Position.Column != 0) return;
            try
            {
                var rivet = model.RivetsView[e.Position.Row - 1];

                var cmd = new RivetFrameCmd(cData, rivet);
                undoManager.Execute(cmd);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        /// <summary>
        /// Opens the shared table editor on the rivet table; the storage argument is not used here.
        /// </summary>
        private void Rivet_InnerButtonClick(object sender, EventArgs e)
            => Edit("Таблица заклёпок", (editor, storage) =>
            {
                editor.Edit<RivetDB, RivetExcel>();
            });

        private void btRussia_Click(object sender, EventArgs e)
            => ChangeCountry(Country.Russia);

        private void btKazakhstan_Click(object sender, EventArgs e)
            => ChangeCountry(Country.Kazakhstan);

        private void btCanada_Click(object sender, EventArgs e)
            => ChangeCountry(Country.Canada);

        /// <summary>
        /// Shared by the three country buttons; clicking the country already set sends no command.
        /// </summary>
        private void ChangeCountry(Country country)
        {
            try
            {
                if (cData.Country == country) return;

                var cmd = new CountryCmd(cData, country);
                undoManager.Execute(cmd);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        /// <summary>
        /// Edition switches are not undo commands; the field is set, then settings, form and
        /// reports are rebuilt in that order, and finally clears `updating` even when a step
        /// throws.
        /// </summary>
        private void btStandardEdition_Click(object sender, EventArgs e)
        {
            try
            {
                if (edition == Edition.Standard) return;
                updating = true;
                edition = Edition.Standard;
                ReloadGlobalSettings();
                Rebuild();
                RebuildReports();
            }
            catch (Exception ex)
            {
                Error(ex);
            }
            finally
            {
                updating = false;
            }
        }

        /// <summary>
        /// Same steps as the Standard button; this edition level also passes the edition check in
        /// ShowSchemaEditor.
        /// </summary>
        private void btProfessionalEdition_Click(object sender, EventArgs e)
        {
            try
            {
                if (edition == Edition.Professional) return;
                updating = true;
                edition = Edition.Professional;
                ReloadGlobalSettings();
                Rebuild();
                RebuildReports();
            }
            catch (Exception ex)
            {
                Error(ex);
            }
            finally
            {
                updating = false;
            }
        }

        /// <summary>
        /// Same steps as the other edition buttons, for Business.
        /// </summary>
        private void btBusinessEdition_Click(object sender, EventArgs e)
        {
            try
            {
                if (edition == Edition.Business) return;
                updating = true;
                edition = Edition.Business;
                ReloadGlobalSettings();
                Rebuild();
                RebuildReports();
            }
            catch (Exception ex)
            {
                Error(ex);
            }
            finally
            {
                updating = false;
            }
        }

        /// <summary>
        /// Exposes the undo history to code outside the form; Undo and Redo take the number of
        /// steps to move.
        /// </summary>
        public string[] UndoItems => undoManager.UndoItems;
        public string[] RedoItems => undoManager.RedoItems;
        public void Undo(int count) => undoManager.Undo(count);
        public void Redo(int count) => undoManager.Redo(count);
        public bool CanUndo => undoManager.CanUndo;
        public bool CanRedo => undoManager.CanRedo;

        #region Calculation

        /// <summary>
        /// A status other than Ok shows the no-data view, and an Ok result that fails IsValid
        /// against cData shows the module problem. Only a valid result reaches the mode-specific
        /// rebuild; both failure branches clear the count label.
        /// </summary>
        private void Calculate()
        {
            try
            {
                // After the form is closed nothing is calculated.
                if (isClosed) return;
                var calcResult = model.Calculate(cData.CalcMode, edition);

                if (calcResult.CalculationStatus != CalculationStatus.Ok)
                {
                    ShowCalculationNoData(calcResult.CalculationStatus);
                    lbCalculatedCount.Text = "";
                }
                else if (!calcResult.IsValid(cData))
                {
                    ShowModulesProblem(calcResult.ModuleStatus);
                    lbCalculatedCount.Text = "";
                }
                else
                {
                    if (cData.CalcMode == CalcMode.Mini)
                    {
                        RebuildMiniResult();
                        ppcAllResultsAndAllError.Visible = true;
                    }
                    else if (cData.CalcMode == CalcMode.Standard)
                    {
                        gridResults1.Reload(cData, model.Results1);
                        gridResults2.Reload(cData, model.Results2);
                        RebuildResultsPanels();
                        // The warning is shown once the grids are filled; the results are not
                        // trimmed here.
                        if (model.Results1.Length > 100)
                            WarningService.ShowResultLimit(this);
                    }
                    // The max-step and optimizer modes are checked separately from the mini and
                    // standard branches; each mode matches just one branch.
                    if (cData.CalcMode == CalcMode.MaxVStep || cData.CalcMode == CalcMode.MaxHStep)
                        RebuildMaxVStepResults();
                    if (cData.CalcMode == CalcMode.Optimizer)
                        RebuildOptimizer();
                    // Shown for every mode once the result is valid.
                    ppcAllResultsAndAllError.Visible = true;
                }
            }
            catch (SEHException ex)
            {
                // An SEHException comes from native code; the user is told to save and restart,
                // and the results area is hidden.
                MessageService.Error("Произошла непредвиденная ошибка.\nСохраните результаты и перезагрузите программу.");
                ppcAllResultsAndAllError.Visible = false;
            }
            catch (MelteRio.BL.LicenseException ex)
            {
                // Passes Calculate to the license view so it can run the calculation again; the
                // main and result panels switch to the license message.
                licenseProblemView.Rebuild(Calculate);
                ppcMain.SelectedPanel = pnResultsAndReportsMain;
                ppcAllResultsAndAllError.SelectedPanel = pnNoLisence;
                lbCalculatedCount.Text = "";
            }
            catch (Exception ex)
            {
                // Failures that arrive after the form has closed are dropped without a message.
                if (!isClosed)
                {
                    Error(ex);
                    ppcAllResultsAndAllError.Visible = false;
                }
            }
        }

        /// <summary>
        /// Flags start at 0 and are OR-ed in per visible item, while the matching titles are copied
        /// from the state services. Bracket 1 titles are always set and have no flag of their own.
        /// </summary>
        private void RebuildOptimizer()
        {
            if (optimizer == null)
                LoadOptimizer();
            optimizer.IsAllWeight = cData.AreAllWeightBrackets;
            OptimizerOptions options = 0;

            var view = HProfilesStateService.GetState(cData);
            if (view.HP1Visibility)
            {
                options |= OptimizerOptions.HProfiles1;
                // Parents, Shorts and StepShorts are all keyed by the text shown for the profile
                // or bracket.
                optimizer.HProfiles1Title = "марки " + HProfilesStateService.Parents[view.HP1Text];
                optimizer.HProfiles1AxisTitle = view.HP1Text;
                optimizer.HProfiles1ShortAxisTitle = HProfilesStateService.Shorts[view.HP1Text];
            }

            if (view.HP2Visibility)
            {
                options |= OptimizerOptions.HProfiles2;
                optimizer.HProfiles2Title = "марки " + HProfilesStateService.Parents[view.HP2Text];
                optimizer.HProfiles2AxisTitle = view.HP2Text;
                optimizer.HProfiles2ShortAxisTitle = HProfilesStateService.Shorts[view.HP2Text];
            }

            var view2 = BracketsStateService.GetState(cData);

            optimizer.Brackets1Title = "марки " + BracketsStateService.Parents[view2.B1Text];
            optimizer.Brackets1AxisTitle = view2.B1Text;
            optimizer.Brackets1ShortAxisTitle = BracketsStateService.Shorts[view2.B1Text];

            // && binds tighter than ||: with IsHProfile1 false, IsSameBrackets true and
            // IsHProfile2 true, the bracket 1 step flag is still set.
            if (cData.IsHProfile1 || cData.IsSameBrackets && cData.IsHProfile2)
            {
                options |= OptimizerOptions.StepsHBrackets1;
                optimizer.StepHBrackets1Title = "шага " + BracketsStateService.Parents[view2.B1Text] + " по горизонтали";
                optimizer.StepHBrackets1AxisTitle = "Шаг " + BracketsStateService.Parents[view2.B1Text] + ", м";
                optimizer.StepHBrackets1ShortAxisTitle = BracketsStateService.StepShorts[view2.B1Text];
            }

            if (Bracket2Visible)
            {
                options |= OptimizerOptions.Brackets2;
                optimizer.Brackets2Title = "марки " + BracketsStateService.Parents[view2.B2Text];
                optimizer.Brackets2AxisTitle = view2.B2Text;
                optimizer.Brackets2ShortAxisTitle = BracketsStateService.Shorts[view2.B2Text];
                // The bracket 2 step flag can only be set when bracket 2 itself is visible.
                if (cData.IsHProfile2)
                {
                    options |= OptimizerOptions.StepsHBrackets2;
                    optimizer.StepHBrackets2Title = "шага " + BracketsStateService.Parents[view2.B2Text] + " по горизонтали";
                    optimizer.StepHBrackets2AxisTitle = "Шаг " + BracketsStateService.Parents[view2.B2Text] + ", м";
                    optimizer.StepHBrackets2ShortAxisTitle = BracketsStateService.StepShorts[view2.B2Text];
                }
            }

            ppcMain.SelectedPanel = pnOptimizer;
            // The optimizer is already loaded at the start of this method before its properties
            // are assigned.
            if (optimizer == null)
                LoadOptimizer();
            // Started last, after every flag and title is in place and the optimizer panel is
            // selected.
            optimizer.ReloadAsync(model, options);
        }

        /// <summary>
        /// Fills the fixed 12-row mini table by showing or hiding rows rather than adding them.
        /// With no MiniResult1 the previous display is left as it was. The second value and picture
        /// columns appear only when the schema has an angle zone.
        /// </summary>
        private void RebuildMiniResult()
        {
            var schema = model.MiniResult1;
            if (schema == null) return;
            pbMiniSchema.Reload(schema);

            colMiniResultValue2.Visible = colMiniResultPic2.Visible = schema.HasAngleZone;
            // Rows 1 to 11 are addressed by index below, so the grid must hold exactly 12 rows.
            if (dgvMiniResult.RowCount != 12) dgvMiniResult.RowCount = 12;
            var pos = schema.BeamResult.GetMainPos();
            // Row visibility follows the data: row 1 depends on the wind anchor at the beam's main
            // position, and rows 2 and 8 on NeedAnker2ResultToMini.
            dgvMiniResult.Rows[1].Visible = schema.IsWindAnker(pos);
            dgvMiniResult.Rows[2].Visible = dgvMiniResult.Rows[8].Visible = cData.NeedAnker2ResultToMini;
            // Row 3 needs a second anchor in the mini result, wind anchoring and a positive
            // second-anchor wind force.
            dgvMiniResult.Rows[3].Visible = cData.NeedAnker2ResultToMini && cData.IsAnkerWind && schema.Summary.Anker2Wind.Force > 0;
            dgvMiniResult.Rows[4].Visible = dgvMiniResult.Rows[5].Visible = cData.HasVProfile;
            // The profile mode is read as an int, and any nonzero value counts as having
            // horizontal profiles.
            var hasHp = (int)cData.HasHProfile != 0;
            dgvMiniResult.Rows[6].Visible = hasHp;
            // A rivet frame on the subsystem shows row 10, and row 11 also needs horizontal
            // profiles.
            var hasCoin = cData.SubSystemDB.RivetFrame != null;
            dgvMiniResult.Rows[9].Visible = cData.SubSystemDB.IsExtenders;
            dgvMiniResult.Rows[10].Visible = hasCoin;
            dgvMiniResult.Rows[11].Visible = hasCoin && hasHp && cData.HasHProfile != HProfilesMode.None;
            dgvMiniResult.Invalidate();
            // Redrawn and resized after visibility changes so the grid height fits the rows now
            // shown.
            dgvMiniResult.SetAutoHeight();
            RepaintMiniSummary();
            ppcMain.SelectedPanel = pnMiniResultMain;
        }

        /// <summary>
        /// A zone passes only if IsCorrectBySNIP holds and both rivet percentages are at most 100;
        /// 100 passes, 100.5 fails. A passing zone gets the plain text if all anchors meet the
        /// need, or else the text asking for an anchor with enough pull-out force. Reads
        /// MiniResult1 without a null check, which relies on RebuildMiniResult having returned
        /// early.
        /// </summary>
        private void RepaintMiniSummary()
        {
            var hasAngle = cData.WindData.HasAngleZone;
            colMiniResultValue1.HeaderText = hasAngle ? "Значение в рядовой зоне" : "Значение";
            colMiniResultPic1.HeaderText = hasAngle ? "Требования выполнены в рядовой зоне" : "Требования выполнены";
            lbMiniResult2.Visible = hasAngle;
            // The zone suffix is added to the first verdict only when a second, angle zone verdict
            // is shown beside it.
            var name = hasAngle ? " в рядовой зоне" : "";
            var schema = model.MiniResult1;
            if (schema.Summary.IsCorrectBySNIP && schema.Summary.RivetBracketsPercent <= 100 && schema.Summary.RivetHProfilesPercent <= 100)
            {
                if (schema.Summary.AreAllAnkerNeedCorrect)
                {
                    lbMiniResult1.Text = $@"Требования прочности{name} выполняются";
                    lbMiniResult1.BackColor = Color.LightGreen;
                }
                else
                {
                    lbMiniResult1.Text = $"Требования прочности{name} выполняются при выборе анкера с допустимым усилием на вырыв не менее указанного в таблице";
                    // The three background colours keep the three verdicts apart: LightGreen for a
                    // full pass, this one for a pass that depends on the anchor choice, and the
                    // last for a failure.
                    lbMiniResult1.BackColor = Color.FromArgb(255, 199, 63);
                }
            }
            else
            {
                lbMiniResult1.Text = $"Требования прочности{name} не выполняются!!!";
                lbMiniResult1.BackColor = Color.FromArgb(221, 98, 98);
            }

            // Without an angle zone the second label stays hidden and MiniResult2 is not read.
            if (!hasAngle) return;

            // The angle zone verdict uses the same rules on MiniResult2.
            schema = model.MiniResult2;
            if (schema.Summary.IsCorrectBySNIP && schema.Summary.RivetBracketsPercent <= 100 && schema.Summary.RivetHProfilesPercent <= 100)
            {
                if (schema.Summary.AreAllAnkerNeedCorrect)
                {
                    lbMiniResult2.Text = "Требования прочности в угловой зоне выполняются";
                    lbMiniResult2.BackColor = Color.LightGreen;
                }
                else
                {
                    lbMiniResult2.Text = "Требования прочности в угловой зоне выполняются при выборе анкера с допустимым усилием на вырыв не менее указанного в таблице";
                    lbMiniResult2.BackColor = Color.FromArgb(255, 199, 63);
                }
            }
            else
            {
                lbMiniResult2.Text = "Требования прочности в угловой зоне не выполняются!!!";
                lbMiniResult2.BackColor = Color.FromArgb(221, 98, 98);
            }
        }

        /// <summary>
        /// With results, the normal-zone panel either fills the area or, with an angle zone, docks
        /// left at the width of the grid's columns beside the angle panel. With no results, the
        /// no-result panel is shown. Its horizontal-profile hint appears only when Brackets1View is
        /// empty and the subsystem has variable horizontal profiles.
        /// </summary>
        private void RebuildResultsPanels()
        {
            ppcMain.SelectedPanel = pnResultsAndReportsMain;
            ppcAllResultsAndAllError.SelectedPanel = pnAllResultMain;
            var hasAngle = cData.WindData.HasAngleZone;
            if (model.Results1.Any())
            {
                ppcResultAndError.SelectedPanel = pnResultMain;
                pnNormResult.Dock = hasAngle ? DockStyle.Left : DockStyle.Fill;
                if (hasAngle) pnNormResult.Width = gridResults1.WidthColumns;
                splitterResultZone1.Visible = lbNormalAreaDgvHeader.Visible = pnAngleResult.Visible = hasAngle;
            }
            else
            {
                var isVariableHProfile = !model.Brackets1View.Any() && cData.SubSystemDB.IsVariableHProfile;
                lbNoResultHProfileLink.Visible = lbNoResultHProfile.Visible = isVariableHProfile;
                ppcResultAndError.SelectedPanel = pnNoResult;
            }
            lbCalculatedCount.Text = model.CalculatedCountMessage;
        }

        /// <summary>
        /// Rebuilds the table layout from scratch inside UpdateControlService, which is disposed
        /// when the using block ends. With horizontal profiles there is one panel per first
        /// vertical profile; otherwise all schemes go into one panel.
        /// </summary>
        private void RebuildMaxVStepResults()
        {
            ppcMain.SelectedPanel = pnResultsAndReportsMain;
            ppcAllResultsAndAllError.SelectedPanel = pnMaxVStepResultMain;
            lbCalculatedCount.Text = model.CalculatedCountMessage;

            using (var p = new UpdateControlService(pnMaxVStepResult))
            {
                pnMaxVStepResult.Controls.Clear();
                // Row 0 is kept for the zone headers, which are added only when there is an angle
                // zone.
                pnMaxVStepResult.RowCount = 1;
                var hasAngle = cData.WindData.HasAngleZone; 
                pnMaxVStepResult.ColumnCount = hasAngle ? 2 : 1;
                if (hasAngle)
                {
                    var lbZone1 = new Label { BackColor = Color.LightSkyBlue, Dock = DockStyle.Top, Location = new Point(0, 0), Margin = new Padding(0, 0, 1, 1), Size = new Size(200, 23), Text = "Рядовая зона", TextAlign = ContentAlignment.MiddleLeft };
                    pnMaxVStepResult.Controls.Add(lbZone1, 0, 0);
                    var lbZone2 = new Label { BackColor = Color.FromArgb(75, 214, 89), Dock = DockStyle.Top, Location = new Point(0, 0), Margin = new Padding(0, 0, 1, 1), Size = new Size(200, 23), Text = "Угловая зона", TextAlign = ContentAlignment.MiddleLeft };
                    pnMaxVStepResult.Controls.Add(lbZone2, 1, 0);
                }
                if (cData.HasHProfile != HProfilesMode.None)
                {
                    // Schemes are grouped by the vertical profile the header names; groups are ordered by
                    // their cheapest price and schemes by price inside each group.
                    var groups1 = model.Results1.OrderBy(r => r.Decor.Price).ToLookup(r => r.VProfilesDB[0]);
                    // Keyed the same way as groups1; an ILookup returns an empty sequence for a
                    // missing key, so a profile with no angle-zone schemes gives an empty second
                    // array.
                    var groups2 = !hasAngle ? null : model.Results2.OrderBy(r => r.Decor.Price).ToLookup(r => r.VProfilesDB[0]);

                    // With groups A (prices 300 and 500) and B (price 200), B comes first because
                    // its minimum is lower.
                    var groups1SortByGroupMinPrice = from rr in groups1
                                                     orderby rr.Min(r => r.Decor.Price)
                                                     select rr.Key;

                    foreach (var group1 in groups1SortByGroupMinPrice)
                    {
                        AddMaxStepPanel(groups1[group1].ToArray(), groups2?[group1].ToArray());
                    }
                }
                else
                {
                    var schems1 = model.Results1.OrderBy(r => r.Decor.Price);
                    var schems2 = !hasAngle ? null : model.Results2.OrderBy(r => r.Decor.Price);
                    // Skipped when there are no results, because AddMaxStepPanel reads the first
                    // scheme.
                    if (model.Results1.Length > 0)
                        AddMaxStepPanel(schems1.ToArray(), schems2?.ToArray());
                }
                // Auto-sizing every row lets each grid take the height of its content.
                foreach (RowStyle seleRowStyle in pnMaxVStepResult.RowStyles)
                {
                    seleRowStyle.SizeType = SizeType.AutoSize;
                }
            }
        }

        /// <summary>
        /// Appends a header row and a grid row: with RowCount 3 the header goes in row 3 and the
        /// grids in row 4, and RowCount becomes 5. The header button spans both columns.
        /// OpeningControls lists the grids that the button opens.
        /// </summary>
        private void AddMaxStepPanel(Schema[] schems1, Schema[] schems2)
        {
            var startRowIndex = pnMaxVStepResult.RowCount;
            pnMaxVStepResult.RowCount = pnMaxVStepResult.RowCount + 2;

            var dgv1 = new MaxBracketVStepControl(menuSchema, ShowSchemaEditor) { Dock = DockStyle.Left };
            using (new UpdateControlService(dgv1))
            {
                var lb = new FButton { BackColor = SystemColors.ControlLight, BorderStyle = BorderStyle.None, Dock = DockStyle.Top, Location = new Point(0, 0), Margin = new Padding(0, 0, 1, 1), OpenOnClick = true, Size = new Size(600, 23), TextAlign = ContentAlignment.MiddleLeft };
                // schems1 must not be empty; the callers pass a non-empty lookup group or check
                // Length first.
                var schema1 = schems1[0]; if (schema1.VProfilesDB[0] != null) lb.Text = "Вертикальный Профиль:" + schema1.VProfilesDB[0].Name;
                // The input is sorted by price, so the first scheme's price is the lowest in the
                // group.
                lb.Text += @" Цена от " + schema1.Decor.PriceText;
                pnMaxVStepResult.Controls.Add(lb, 0, startRowIndex);
                pnMaxVStepResult.SetColumnSpan(lb, 2);
                pnMaxVStepResult.Controls.Add(dgv1, 0, startRowIndex + 1);

                dgv1.Rebuild(schems1);

                if (cData.WindData.HasAngleZone)
                {
                    // The second-zone grid goes in column 1 only when there is an angle zone;
                    // schems2 may be an empty array there.
                    var dgv2 = new MaxBracketVStepControl(menuSchema, ShowSchemaEditor);
                    using (new UpdateControlService(dgv2))
                    {
                        dgv2.Rebuild(schems2);
                        pnMaxVStepResult.Controls.Add(dgv2, 1, startRowIndex + 1);
                        lb.OpeningControls = () => new Control[] { dgv1, dgv2 };
                    }
                }
                else
                {
                    lb.OpeningControls = () => new Control[] { dgv1 };
                }
            }
        }

        private void gridResults1_VScrollPositionChanged(object sender, ScrollPositionChangedEventArgs e)
        {
            if (updating) return;
            try
            {
                // The right-hand grid is kept in step only when there is an angle zone to show.
                if (!cData.WindData.HasAngleZone) return;
                gridResults2.GridScrollPosition = gridResults1.GridScrollPosition;
            }
            catch (Exception ex)
            {
                Error(ex);
            }
            finally
            {
                updating = false;
            }
        }

        private void gridResults2_VScrollPositionChanged(object sender, ScrollPositionChangedEventArgs e)
        {
            if (updating) return;
            try
            {
                // Moves the left grid to the same position as the right one.
                gridResults1.GridScrollPosition = gridResults2.GridScrollPosition;
            }
            catch (Exception ex)
            {
                Error(ex);
            }
            finally
            {
                updating = false;
            }
        }

        /// <summary>
        /// Opens the scheme on the selected row of the normal-zone results as a new, non-report
        /// edit.
        /// </summary>
        private void gridResults1_CellDoubleClick(object sender, EventArgs e)
        => ShowSchemaEditor(model.Results1, gridResults1.SelectedRowIndex, InReport.No);

        private void gridResults2_CellDoubleClick(object sender, EventArgs e)
            => ShowSchemaEditor(model.Results2, gridResults2.SelectedRowIndex, InReport.No);

        /// <summary>
        /// Stops for a negative row, a failed license check, an edition below Professional in enum
        /// order, or an empty list. The editor receives deep copies of the scheme and its
        /// CommonData, so the listed scheme changes only through the save paths. SaveAs adds a
        /// report. Save either replaces report pos through an undoable EditReportCmd or, outside
        /// reports, adds a report.
        /// </summary>
        private void ShowSchemaEditor(IList<Schema> schemas, int pos, InReport inReport, EditorEnabled editorEnabled = null)
        {
            if (pos < 0) return;
            if (!CheckLicense()) return;
            // With no editorEnabled given, IsNo<EditorEnabled>.Is is used.
            if (editorEnabled == null) editorEnabled = IsNo<EditorEnabled>.Is;
            if (edition < Edition.Professional)
            {
                MessageService.Error("Ваша подписка не поддерживает Редактор схем.\nПродолжение невозможно");
                return;
            }
            if (schemas == null || !schemas.Any()) return;

            try
            {
                var schema = serializer.DeepCopy(schemas[pos]);
                var schemaCd = serializer.DeepCopy(schema.CommonData);
                // Control state is saved before the modal editor opens.
                SaveVisibleControlState();
                using (var editor = new SchemaEditorForm(new Model(model, schemaCd), schema, inReport, editorEnabled))
                {
                    editor.ShowDialog(this);
                    if (editor.EditorDialogResult == EditorDialogResult.SaveAs)
                        AddReport(editor.Schema);

                    if (editor.EditorDialogResult == EditorDialogResult.Save)
                        if (inReport == InReport.Is)
                        {
                            // Returning here also skips the AutoSave below.
                            if (IsErrorReportProgressive()) return;

                            var schemaRP = editor.Schema;
                            var cmd = new EditReportCmd(model, schemaRP, pos);
                            undoManager.Execute(cmd);
                        }
                        else
                            AddReport(editor.Schema);

                    // AutoSave follows the form's DialogResult, not EditorDialogResult, so any
                    // close other than Cancel saves.
                    if (editor.DialogResult != DialogResult.Cancel)
                        AutoSave();
                }
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        #endregion
    }
}
