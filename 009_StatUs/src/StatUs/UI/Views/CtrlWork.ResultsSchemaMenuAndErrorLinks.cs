/*
 * Builds and drives the results area of the work form: the grouped per-profile tables of maximum
 * vertical-profile step results, the context-menu actions on result and report grids, and the
 * panel of missing-data error links. RebuildMaxVStepResults fills a TableLayoutPanel with one
 * header button and one or two CtrlMaxBracketVStep grids per group, and the angle-zone column
 * appears only when the wind data has an angle zone. Result and report grids route into
 * ShowSchemaEditor or FrmSchemaEditor, and every change to the model's reports or common data goes
 * through undoManager commands or AddReports. ShowCalculationNoData and ShowModulesProblem switch
 * ppcMain and ppcAllResultsAndAllError to the matching error panel. The link-label handlers move
 * focus to the input that needs a value.
 */
using MelteRio.BL;
using MelteRio.BL.Calculators;
using MelteRio.BL.Optimizers.Wind;
using MelteRio.BL.Services;
using MelteRio.Components;
using MelteRio.Controls;
using MelteRio.Controls.FButton;
using MelteRio.Data;
using MelteRio.Debugers;
using MelteRio.Services;
using MelteRio.Settings;
using MelteRio.UI;
using MelteRio.UI.Controls;
using Status.BL.Services;
using StatUs.Properties;
using StatUs.UI.Controls;
using StatUs.UI.Controls.Grids;
using StatUs.UI.Controls.Grids.Base;
using StatUs.UI.UndoRedo;
using StatUs.UI.UndoRedo.Commands.CommonData;
using StatUs.UI.UndoRedo.Commands.Reports;
using StatUs.UI.Views.Reports;
using StatUs.UI.Views.Reports.Norm;
using SourceGrid2;
using SourceGrid2.Selection;
using StatUs.Updates;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace StatUs.UI.Views
{
    public sealed partial class CtrlWork : Form, IWorkForm, IHasModel, IFormHasFile
    {
        /// <summary>
        /// Switches both panel containers to the max-step view, then rebuilds pnMaxVStepResult from
        /// Model.Results1 and Model.Results2. The whole rebuild runs inside one
        /// UpdateControlService scope on the target panel.
        /// </summary>
        void RebuildMaxVStepResults()
        {
            ppcMain.SelectedPanel = pnResultsAndReportsMain;
            ppcAllResultsAndAllError.SelectedPanel = pnMaxVStepResultMain;
            using (new UpdateControlService(pnMaxVStepResult))
            {
                // Clearing the controls and resetting RowCount to 1 leaves only row 0, which holds
                // the zone headers. AddMaxStepPanel appends its rows after it.
                pnMaxVStepResult.Controls.Clear();
                pnMaxVStepResult.RowCount = 1;
                var hasAngleZone = cData.WindData.HasAngleZone;
                // A second column exists only for the angle-zone results. Without an angle zone,
                // every grid sits in column 0.
                pnMaxVStepResult.ColumnCount = hasAngleZone ? 2 : 1;

                // Headers in row 0 label the two columns. They are added only when there are two
                // columns to tell apart.
                if (hasAngleZone)
                {
                    var lbНормальная = new Label
                    {
                        BackColor = Color.LightSkyBlue,
                        Dock = DockStyle.Top,
                        Location = new Point(0, 0),
                        Margin = new Padding(0, 0, 1, 1),
                        Size = new Size(200, 23),
                        Text = "Рядовая зона",
                        TextAlign = ContentAlignment.MiddleLeft
                    };
                    this.pnMaxVStepResult.Controls.Add(lbНормальная, 0, 0);
                    var lbУгловая = new Label
                    {
                        BackColor = Color.FromArgb(75, 214, 89),
                        Dock = DockStyle.Top,
                        Location = new Point(0, 0),
                        Margin = new Padding(0, 0, 1, 1),
                        Size = new Size(200, 23),
                        Text = "Угловая зона",
                        TextAlign = ContentAlignment.MiddleLeft
                    };
                    this.pnMaxVStepResult.Controls.Add(lbУгловая, 1, 0);
                }

                // With vertical profiles, one panel is added per profile key. Without them,
                // everything goes into a single panel.
                if (cData.HasVProfile)
                {
                    ILookup<ProfileDB, Schema> groupsN, groupsA;
                    // Each lookup keeps the price order inside every group because ToLookup
                    // preserves source order. Groups are keyed by VProfilesDB[0], so two variants
                    // land in one group only when that element is the same key.
                    groupsN = Model.Results1.OrderBy(r => r.Decor.Price).ToLookup(r => r.VProfilesDB[0]);
                    groupsA = hasAngleZone ? Model.Results2.OrderBy(r => r.Decor.Price).ToLookup(r => r.VProfilesDB[0]) : null;
                    // Groups are ordered by their cheapest variant. For example, group A with
                    // prices 50 and 80 and group B with price 30 give the order B, A. The key
                    // order comes from groupsN only, so a profile that appears only in Results2
                    // gets no panel.
                    var profilesDB = groupsN.OrderBy(rr => rr.Min(r => r.Decor.Price)).Select(r => r.Key);
                    // For a key missing from groupsA, the ILookup indexer returns an empty
                    // sequence, so the angle-zone grid receives an empty array instead of null.
                    foreach (var profileDB in profilesDB) AddMaxStepPanel(groupsN[profileDB].ToArray(), groupsA == null ? null : groupsA[profileDB].ToArray());
                }
                else
                {
                    var schems1 = Model.Results1.OrderBy(r => r.Decor.Price);
                    var schems2 = hasAngleZone ? Model.Results2.OrderBy(r => r.Decor.Price) : null;
                    AddMaxStepPanel(schems1.ToArray(), schems2 == null ? null : schems2.ToArray());
                }

                // Runs after all rows have been added, so that every row, the header row included,
                // sizes to its content.
                foreach (TableLayoutStyle height in this.pnMaxVStepResult.RowStyles)
                    height.SizeType = SizeType.AutoSize;
            }
        }
        /// <summary>
        /// Appends two rows to pnMaxVStepResult: a header button spanning both columns and the
        /// grids below it. schems1 must be non-empty because element 0 supplies the header text,
        /// and the callers sort it by price, so that element is the cheapest.
        /// </summary>
        void AddMaxStepPanel(Schema[] schems1, Schema[] schems2)
        {
            // The old RowCount becomes the index of the button row. On the first call after the
            // rebuild, RowCount is 1, so the button goes into row 1, the grids into row 2, and
            // RowCount becomes 3.
            var row = this.pnMaxVStepResult.RowCount;
            this.pnMaxVStepResult.RowCount += 2;
            // Each grid gets the shared menuSchema context menu and ShowSchemaEditor. This lets
            // the menu handlers and double-click editing work on these grids as well.
            var dgv1 = new CtrlMaxBracketVStep(menuSchema, ShowSchemaEditor) { Dock = System.Windows.Forms.DockStyle.Left };

            using (new UpdateControlService(dgv1))
            {
                    var btn = new FButton
                    {
                        BackColor = SystemColors.ControlLight,
                        BorderStyle = BorderStyle.None,
                        Dock = System.Windows.Forms.DockStyle.Top,
                        Location = new System.Drawing.Point(0, 0),
                        Margin = new System.Windows.Forms.Padding(0, 0, 1, 1),
                        OpenOnClick = true,
                        Size = new System.Drawing.Size(600, 23),
                        TextAlign = System.Drawing.ContentAlignment.MiddleLeft
                    };
                    var schem = schems1[0];
                    // The profile name is shown only when the group key is not null. Otherwise the
                    // text starts with the price part alone.
                    if (schem.VProfilesDB[0] != null)
                        btn.Text = "Вертикальный Профиль:" + schem.VProfilesDB[0].Name;
                    // The price is that of the first, cheapest schema, so the header reads as a
                    // lower bound for the group.
                    btn.Text += " Цена от " + schem.Decor.PriceText;

                    this.pnMaxVStepResult.Controls.Add(btn, 0, row);
                    // The span of 2 keeps the button across both zone columns. When only one
                    // column exists, the span has no visible effect.
                    this.pnMaxVStepResult.SetColumnSpan(btn, 2);
                    this.pnMaxVStepResult.Controls.Add(dgv1, 0, row + 1);
                    dgv1.Rebuild(schems1);
                    // The angle-zone check is read again from cData here instead of from schems2,
                    // so callers must pass a non-null schems2 whenever the wind data has an angle
                    // zone.
                    if (cData.WindData.HasAngleZone)
                    {
                        var dgv2 = new CtrlMaxBracketVStep(menuSchema, ShowSchemaEditor);
                        using (new UpdateControlService(dgv2))
                        {
                            dgv2.Rebuild(schems2);
                            this.pnMaxVStepResult.Controls.Add(dgv2, 1, row + 1);
                            // With OpenOnClick set, the controls returned by OpeningControls are
                            // the ones tied to the button. Both zone grids of the group are
                            // listed, so they are handled together.
                            btn.OpeningControls = () => new Control[] { dgv1, dgv2 };
                        }
                }
                    else
                        btn.OpeningControls = () => new Control[] { dgv1 };
            }
        }

        /// <summary>
        /// Copies the vertical scroll position of the ordinary-zone grid to the angle-zone grid, so
        /// rows of both zones stay side by side. It does nothing while updating is set, and the
        /// finally block clears updating on every exit.
        /// </summary>
        void gridResults1_VScrollPositionChanged(object sender, ScrollPositionChangedEventArgs e)
        {
            if (updating) return;
            try
            {
                // Without an angle zone, there is no second grid to keep aligned.
                if (!cData.WindData.HasAngleZone) return;
                gridResults2.GridScrollPosition = gridResults1.GridScrollPosition;
            }
            catch (Exception ex) { Error(ex); }
            finally { updating = false; }
        }
        /// <summary>
        /// The mirror handler: the angle-zone grid drives the ordinary-zone grid. It exists only
        /// when the angle zone is shown, so it does not check HasAngleZone.
        /// </summary>
        void gridResults2_VScrollPositionChanged(object sender, ScrollPositionChangedEventArgs e)
        {
            if (updating) return;
            try
            {
                gridResults1.GridScrollPosition = gridResults2.GridScrollPosition;
            }
            catch (Exception ex) { Error(ex); }
            finally { updating = false; }
        }
        /// <summary>
        /// Both double-click handlers pass InReport.No. A Save in the editor therefore adds a new
        /// report instead of changing an existing one. A SelectedRowIndex below zero is ignored by
        /// ShowSchemaEditor.
        /// </summary>
        void gridResults1_CellDoubleClick(object sender, EventArgs e) => ShowSchemaEditor(Model.Results1, gridResults1.SelectedRowIndex, InReport.No);
        void gridResults2_CellDoubleClick(object sender, EventArgs e) => ShowSchemaEditor(Model.Results2, gridResults2.SelectedRowIndex, InReport.No);

        /// <summary>
        /// Открывает редактор схемы
        /// </summary>
        void ShowSchemaEditor
            (IList<Schema> schemas, int pos, InReport inReport, EditorEnabled editorEnabled = null)
        {
            // The position is checked before the list. A negative index returns even for a valid
            // list, and a null or empty list returns before schemas[pos] is read.
            if (pos < 0) return;
            if (editorEnabled == null) editorEnabled = EditorEnabled.Is;
            if (schemas == null || !schemas.Any()) return;
            try
            {
                // The visible control state is saved before the modal dialog opens.
                SaveVisibleControlState();
                using (var frm = FrmSchemaEditor.Factory(Model, schemas[pos], inReport, Edition, editorEnabled))
                {
                    // The factory may return null, and then no editor is shown.
                    if (frm == null) return;
                    frm.ShowDialog(this);

                    // SaveAs always appends the edited schema as a new report, whether or not it
                    // came from a report.
                    if (frm.EditorDialogResult == EditorDialogResult.SaveAs)
                    {
                        AddReports(new[] { frm.Schema });
                    }
                    if (frm.EditorDialogResult == EditorDialogResult.Save)
                    {
                        // Only a schema opened from the report list is replaced in place, at index
                        // pos, through an undoable EditReportCmd. A schema opened from results
                        // becomes a new report instead.
                        if (inReport == InReport.Yes)
                        {
                            // When IsErrorReportProgressive reports true, the edit is dropped and
                            // the method returns before any command runs.
                            if (IsErrorReportProgressive())
                                return;
                            var schema = frm.Schema;
                            var cmd = new EditReportCmd(Model, schema, pos);
                            undoManager.Execute(cmd);
                        }
                        else AddReports(new[] { frm.Schema });
                    }
                }
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        /// <summary>
        /// Opens the schema editor for the row under the context menu, picking the list by the type
        /// of menuSchema.SourceControl. Editions below Advanced and unactivated licences stop
        /// before any dialog is shown.
        /// </summary>
        void cmiEditSchema_Click(object sender, EventArgs e)
        {
            if (this.Edition < Edition.Advanced) return;
            try
            {
                if (SettingsGlobal.Instance.LicenseStatus != LicenseStatus.Activated)
                {
                    MelteRio.UI.MessageService.Error($"Программа не активирована.\nПродолжение невозможно");
                    return;
                }
                var c = menuSchema.SourceControl;
                // For the reports grid, the selected row index addresses Model.Reports directly.
                // Save therefore replaces that same index through EditReportCmd.
                if (c is GridReports grR)
                {
                    var schema = Model.Reports[grR.SelectedRowIndex];
                    using (var frm = FrmSchemaEditor.Factory(Model, schema, InReport.Yes, Edition))
                    {
                        if (frm == null) return;
                        frm.ShowDialog(this);

                        if (frm.EditorDialogResult == EditorDialogResult.SaveAs)
                        {
                            AddReports(new[] { frm.Schema });
                        }
                        if (frm.EditorDialogResult == EditorDialogResult.Save)
                        {
                            if (IsErrorReportProgressive())
                                return;
                            var schemaOld = frm.Schema;
                            var cmd = new EditReportCmd(Model, schemaOld, grR.SelectedRowIndex);
                            undoManager.Execute(cmd);
                        }
                    }
                }
                else if (c is GridResults grRes)
                {
                    // Result grids act on DialogResult.OK from ShowDialog, not on
                    // EditorDialogResult. An accepted edit is added as a new report, and
                    // Model.Results is left as it is.
                    var schema = grRes.SelectedItem;
                    using (var frm = FrmSchemaEditor.Factory(Model, schema, InReport.No, Edition))
                    {
                        if (frm == null) return;
                        var res = frm.ShowDialog(this);

                        if (res == DialogResult.OK)
                        {
                            AddReports(new[] { frm.Schema });
                        }
                    }
                }
                else if (c is GridMaxVStepResults gridMaxVStepResults)
                {
                    var schema = gridMaxVStepResults.SelectedItem;
                    using (var frm = FrmSchemaEditor.Factory(Model, schema, InReport.No, Edition))
                    {
                        if (frm == null) return;
                        var res = frm.ShowDialog(this);

                        if (res == DialogResult.OK)
                        {
                            AddReports(new[] { frm.Schema });
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        /// <summary>
        /// Edits Model.MiniResult1 in the schema editor. An OK result adds the edited schema as a
        /// new report.
        /// </summary>
        void btMiniEditor_Click(object sender, EventArgs e)
        {
            try
            {
                using (var frm = FrmSchemaEditor.Factory(Model, Model.MiniResult1, InReport.No, Edition))
                {
                    if (frm == null) return;
                    var res = frm.ShowDialog(this);

                    if (res == DialogResult.OK)
                    {
                        AddReports(new[] { frm.Schema });
                    }
                }
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        /// <summary>
        /// Adds the ordinary-zone mini result to the reports as it is. No copy is made in this
        /// method.
        /// </summary>
        void btAddMiniReportNorm_Click(object sender, EventArgs e)
        {
            try
            {
                AddReports(new[] { Model.MiniResult1 });
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        /// <summary>
        /// Same as the ordinary-zone button, but for Model.MiniResult2, the angle-zone mini result.
        /// </summary>
        void btAddMiniReportAngle_Click(object sender, EventArgs e)
        {
            try
            {
                AddReports(new[] { Model.MiniResult2 });
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        /// <summary>
        /// Hands copies of the selected schemas to AddingReportsToOtherFile or its top and
        /// under-window counterparts, depending on which grid opened the menu. The three checks are
        /// separate ifs, so each matching check runs.
        /// </summary>
        void cmiAddSchemaToOtherReports_Click(object sender, EventArgs e)
        {
            try
            {
                var c = menuSchema.SourceControl;
                if (c is BaseGrid<Schema>)
                {
                    // For any BaseGrid<Schema> source, the selection is read from gridReports,
                    // whichever schema grid opened the menu.
                    var schemas = MelteRio.Services.BinarySerializer.DeepCopy<Schema[]>(gridReports.SelectedItems);
                    AddingReportsToOtherFile(this, schemas);
                }
                if (c == gridTopReports)
                {
                    var schema = gridTopReports.SelectedItem;
                    schema = MelteRio.Services.BinarySerializer.DeepCopy<TopSchema>(schema);
                    AddingTopReportToOtherFile(this, schema);
                }
                if (c == gridUnderWindowReports)
                {
                    var schema = gridUnderWindowReports.SelectedItem;
                    schema = MelteRio.Services.BinarySerializer.DeepCopy<TopSchema>(schema);
                    AddingUnderWindowReportToOtherFile(this, schema);
                }
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        /// <summary>
        /// Duplicates the selected report, top report or under-window report through an undoable
        /// add command. The selection is passed through BinarySerializer.DeepCopy first, and the
        /// copy is what gets added.
        /// </summary>
        void cmiDuplicateSchema_Click(object sender, EventArgs e)
        {
            try
            {
                var c = menuSchema.SourceControl;
                if (c == gridReports)
                {
                    var schema280 = MelteRio.Services.BinarySerializer.DeepCopy<Schema[]>(gridReports.SelectedItems);
                    undoManager.Execute(
                        new AddReportsCmd(Model, schema280));
                }
                if (c == gridTopReports)
                {
                    var schema = gridTopReports.SelectedItem;
                    schema = MelteRio.Services.BinarySerializer.DeepCopy<TopSchema>(schema);
                    undoManager.Execute(
                        new AddTopReportCmd(Model, schema, Model.TopReports.Count));
                }
                if (c == gridUnderWindowReports)
                {
                    var schema = gridUnderWindowReports.SelectedItem;
                    schema = MelteRio.Services.BinarySerializer.DeepCopy<TopSchema>(schema);
                    undoManager.Execute(
                        new AddUnderWindowReportCmd(Model, schema, Model.UnderWindowReports.Count));
                }
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        /// <summary>
        /// Takes a copy of the selected report and reloads its input data into the form via
        /// CalculateFromSchema.
        /// </summary>
        void cmiCalculateFromSchema_Click(object sender, EventArgs e)
        {
            try
            {
                var schema = MelteRio.Services.BinarySerializer.DeepCopy<Schema>(gridReports.SelectedItem);
                CalculateFromSchema(schema);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        /// <summary>
        /// Выполняет расчет по схеме
        /// </summary>
        public void CalculateFromSchema(Schema schema)
        {
            try
            {
                // This local cData hides the form's cData field within this method.
                var cData = schema.CommonData;
                SetCommonDataCmd cmd = new SetCommonDataCmd(Model, cData);
                undoManager.Execute(cmd);
            }
            catch (Exception ex) { Error(ex); }
        }

        /// <summary>
        /// Like cmiCalculateFromSchema_Click, but the copied schema goes to
        /// CalculatingFromSchemaToNewFile and not into this form's model.
        /// </summary>
        void cmiCalculateFromSchemaToNewFile_Click(object sender, EventArgs e)
        {
            try
            {
                var schema = MelteRio.Services.BinarySerializer.DeepCopy<Schema>(gridReports.SelectedItem);
                CalculatingFromSchemaToNewFile(this, schema);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        /// <summary>
        /// Copies the density figures of the schema under the context menu to the clipboard as
        /// text.
        /// </summary>
        void cmiDensityCopy_Click(object sender, EventArgs e)
        {
            try
            {
                var c = menuSchema.SourceControl;
                // Result grids, max-step grids and the reports grid are accepted. Any other source
                // throws ArgumentException, which the catch passes to Error.
                var schema = c is GridResults grR ? grR.SelectedItem :
                    c is GridMaxVStepResults grM ? grM.SelectedItem :
                    c == gridReports ? (Schema)gridReports.SelectedItem :
                    throw new ArgumentException();
                var densities = new DensityCalculator().Calculate(schema);
                string s = "";
                foreach (var item in densities)
                {
                    // Each entry becomes key, tab, value and a carriage return. Two entries give
                    // "k1\tv1\rk2\tv2\r". With no entries the string stays empty,
                    // Clipboard.SetText throws on an empty string, and the error goes to Error.
                    s += $"{item.Key}\t{item.Value}\r";
                }
                Clipboard.SetText(s);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }
        /// <summary>
        /// Shows one error label per missing input named in the CalculationStatus flags, then
        /// switches to the invalid-data panel. Some labels also depend on whether their selection
        /// list has any items, or on the bracket and horizontal-profile state.
        /// </summary>
        void ShowCalculationNoData(CalculationStatus noData)
        {
            lbMaterialsError.Visible = noData.HasFlag(CalculationStatus.Material);
            // A profile error is shown only when a profile list exists to choose from. The same
            // Any() guard is used for brackets and horizontal profiles below.
            lbVProfileError.Visible = Model.VProfilesView.Any() && noData.HasFlag(CalculationStatus.VProfile);
            lbIntermediaProfileError.Visible = noData.HasFlag(CalculationStatus.InterprofileSize);
            lbResponsibilityError.Visible = noData.HasFlag(CalculationStatus.ResponsibilityLevel);
            lbSeismicError.Visible = noData.HasFlag(CalculationStatus.Seismicity);
            lbStepVProfileError.Visible = noData.HasFlag(CalculationStatus.StepVProfile);
            lbDistWeightToVProfileError.Visible = noData.HasFlag(CalculationStatus.DistWeightToVProfile);
            lbFacingElementHeightError.Visible = noData.HasFlag(CalculationStatus.FacingElementHeight);
            // The wind and facade size labels are handled by CommonDataPanelService, which gets
            // the same flags and the current common data.
            CommonDataPanelService.RebuildWindError(cData, noData,
                lbWidthFacadeError, lbHeightError, lbHeightBuildingError, lbWindCoefAeroError,
                lbWindCoefAeroPlusError, lbWindCalcError, lbWindCalcPlusError, lbWindDeflectError,
                lbWindDeflectPlusError);
            lbWeightError.Visible = noData.HasFlag(CalculationStatus.Weight);
            lbLeverError.Visible = noData.HasFlag(CalculationStatus.Lever);
            lbDistProfileToFacingError.Visible = noData.HasFlag(CalculationStatus.DistProfileToFacing);
            lbLengthError.Visible = noData.HasFlag(CalculationStatus.Length);
            lbSpanCountError.Visible = noData.HasFlag(CalculationStatus.SpanCount);
            lbBeamCountError.Visible = noData.HasFlag(CalculationStatus.BeamCount);
            lbInsetCalcError.Visible = noData.HasFlag(CalculationStatus.InsetCalc);

            // Label captions follow the current bracket configuration. The step caption takes its
            // text from BracketsStateService.Parents looked up with the bracket caption.
            var BV = BracketsStateService.GetState(cData);
            lbBracket1Error.Text = BV.B1Text;
            lbStepHBrackets1Error.Text = "Шаг " + BracketsStateService.Parents[BV.B1Text] + ", м";
            // The second bracket captions are updated only when that bracket is visible. When it
            // is hidden, they keep their previous text.
            if (Model.Bracket2Visible)
            {
                lbBracket2Error.Text = BV.B2Text;
                lbStepHBrackets2Error.Text = "Шаг " + BracketsStateService.Parents[BV.B2Text] + ", м";
            }
            lbBracket1Error.Visible = Model.Brackets1View.Any() && noData.HasFlag(CalculationStatus.Brackets1);
            lbBracket2Error.Visible = Model.Brackets2View.Any() && noData.HasFlag(CalculationStatus.Brackets2);
            lbLeverExtender1Error.Visible = noData.HasFlag(CalculationStatus.LeverExtender1);
            lbLeverExtender2Error.Visible = noData.HasFlag(CalculationStatus.LeverExtender2);

            var bis2 = cData.ConsolesVProfile == ConsoleProfile.ZeroOffset;
            var H = HProfilesStateService.GetState(cData);
            if (H.HP1Visibility) lbHPofile1Error.Text = H.HP1Text;
            var twoH = H.HP2Visibility;
            if (twoH) lbHPofile2Error.Text = H.HP2Text;
            lbHPofile1Error.Visible = Model.HProfilesView.Any() && noData.HasFlag(CalculationStatus.HProfile1);
            // The second horizontal-profile error also needs HP2Visibility, so a hidden second
            // profile never shows an error even if its flag is set.
            lbHPofile2Error.Visible = Model.HProfilesView.Any() && noData.HasFlag(CalculationStatus.HProfile2) && twoH;
            lbStepHBrackets1Error.Visible = noData.HasFlag(CalculationStatus.StepBrackets1);
            lbStepHBrackets2Error.Visible = noData.HasFlag(CalculationStatus.StepBrackets2);
            lbStepRivetOnHProfileError.Visible = noData.HasFlag(CalculationStatus.StepRivetOnHProfile);
            pnVprofileConsoleError.Visible = noData.HasFlag(CalculationStatus.VProfileConsole);
            // This label and its button depend on the console setting and IsSameWall, not on any
            // noData flag. They are shown when consoles are not ZeroOffset and the same wall is
            // used.
            lbDifferentWallError.Visible = btDifferentWall.Visible = !bis2 && cData.IsSameWall;
            pnNoAnchoringRivetError.Visible = noData.HasFlag(CalculationStatus.NoAnchoringRivet);
            // The general error heading is shown when any flag is set in noData.
            lbErrorMain.Visible = noData.HasFields();

            // The panels are switched last, after every label has been updated.
            ppcAllResultsAndAllError.SelectedPanel = pnInvalidateDataError;
            ppcMain.SelectedPanel = pnResultsAndReportsMain;
        }

        /// <summary>
        /// Fills ctrlModulesProblem from the common data and module status, then shows its panel
        /// inside the results area.
        /// </summary>
        void ShowModulesProblem(ModuleStatus moduleStatus)
        {
            ctrlModulesProblem.Rebuild(cData, moduleStatus);
            ppcAllResultsAndAllError.SelectedPanel = pnNoModules;
            ppcMain.SelectedPanel = pnResultsAndReportsMain;
        }

        /// <summary>
        /// Each error link moves focus to the input it names. Combo boxes are also dropped down so
        /// that a value can be picked at once.
        /// </summary>
        void lbMaterialsError_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            cbMaterials.Select();
            cbMaterials.DroppedDown = true;
        }

        void lbVProfileError_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            cbVProfile.Select();
            cbVProfile.DroppedDown = true;
        }

        void lbStepVProfileError_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Select(0, 20) selects from the start of the text, so typing replaces the current
            // number. Twenty characters is more than a number of this kind usually shows.
            nudStepVProfile.Select();
            nudStepVProfile.Select(0, 20);
        }

        void lbDistWeightToVProfileError_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            nudLeverFacingMassCenter.Select();
            nudLeverFacingMassCenter.Select(0, 20);
        }

        void lbIntermediaProfileError_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            nudIntermediate.Select();
            nudIntermediate.Select(0, 20);
        }

        void lbResponsibilityError_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            nudResponsibility.Select();
            nudResponsibility.Select(0, 20);
        }

        void lbSeismicError_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Passes the link event on to the seismic button handler, so the link opens the same
            // seismic settings as the button.
            btSeismic_Click(sender, e);
        }

        void lbHProfile1Error_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The grid is made visible before Select, because a hidden control cannot take focus.
            gridHProfiles1.Visible = true;
            gridHProfiles1.Select();
        }

        void lbHProfile2Error_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            gridHProfiles2.Visible = true;
            gridHProfiles2.Select();
        }

        void lbWindCoefAeroError_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            nudWindCoefAero.Select();
            nudWindCoefAero.Select(0, 20);
        }

        void lbWindCoefAeroPlusError_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            nudWindCoefAeroPlus.Select();
            nudWindCoefAeroPlus.Select(0, 20);
        }

        void lbWindCalcError_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            nudWindCalc.Select();
            nudWindCalc.Select(0, 20);
        }
    }
}
