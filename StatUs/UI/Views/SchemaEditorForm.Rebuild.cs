/*
 * Refreshes every part of the schema editor form from the current Schema, and wires the editor
 * control and the optimizer to it. Rebuild is the entry point. It locks window drawing and
 * suspends updates on six controls, then runs the Rebuild* steps in a fixed order and sets the
 * undo and redo buttons. RebuildResults fills ress, reactRess and k_work from the current ice,
 * seismic and FEM selection. ReloadOptimizer replaces optimizeManager and raises needOptimize, and
 * RebuildOptimize reads both later. LoadEditor attaches the form's handlers to editorControl, and
 * each call adds another set of subscriptions.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using MelteRio.Controls;
using MelteRio.Data;
using MelteRio.Settings;
using StatUs.UI.Services;
using MelteRio.UI.Services;
using StatUs.UI.Controls.SchemaEditor;
using static StatUs.UI.Services.LoadMode;

namespace StatUs.UI.Views
{
    public partial class SchemaEditorForm : Form, ISchemaEditor, IResultUsing
    {
        /// <summary>
        /// Subscribes the form to the editor control's console and span events, turns editing off
        /// when editorEnabled converts to false, and hands the editor the menu items it must not
        /// take focus from.
        /// </summary>
        void LoadEditor(EditorEnabled editorEnabled)
        {
            editorControl!.AddingConsole1 += Editor_AddingConsole1;
            editorControl.AddingConsole2 += Editor_AddingConsole2;
            editorControl.RemovingConsole1 += Editor_RemovingConsole1;
            editorControl.RemovingConsole2 += Editor_RemovingConsole2;
            editorControl.ZeroingConsole1 += Editor_ZeroingConsole1;
            editorControl.ZeroingConsole2 += Editor_ZeroingConsole2;
            // ChangingBeamNum is read when the event fires, not when the handler is attached, so
            // the handler passes the beam number current at that moment.
            editorControl.ChangingSpanCount += (s, spanCount) =>
                Editor_ChangingSpanCount(spanCount,
                    editorControl.ChangingBeamNum);

            // Editing is disabled together with the maximize and zero-show buttons, so a read-only
            // editor offers neither.
            if (!(bool)(IsNo<EditorEnabled>)editorEnabled)
            {
                editorControl.CanEdit = btMaximize!.Visible =
                    btMZeroShow!.Visible = false;
            }

            // Only the drop-down items of top-level split buttons are collected; other top-level
            // items and any deeper nesting are left out.
            var fromMenuitems = new List<ToolStripMenuItem>();
            foreach (var item in menu!.Items)
            {
                if (item is ToolStripSplitButton button)
                {
                    foreach (ToolStripMenuItem subitem in button.DropDownItems)
                    {
                        fromMenuitems.Add(subitem);
                    }
                }
            }
            editorControl.NoFocusedMenuItem = fromMenuitems.ToArray();
        }

        /// <summary>
        /// Starts a new optimizer for model and marks the schema as needing optimization. Below the
        /// Professional edition it only hides the count label and creates no manager.
        /// </summary>
        private void ReloadOptimizer()
        {
            try
            {
                if (Settings<SettingsGlobal>.Instance.Edition < Edition.Professional)
                {
                    lbOptimizeCount!.Visible = false;
                    return;
                }

                // Any running optimizer is cancelled before it is replaced, so a stale one cannot
                // keep reporting into the form.
                optimizeManager?.Cancel();
                optimizeManager = new MelteRio.OptimizeSchemaManager(model);
                // The manager raises its events off the UI thread, so each handler marshals
                // through Invoke. Exceptions from Invoke, such as on a closing form, are swallowed
                // so the worker is not stopped.
                optimizeManager.ProgressChanged += (s, e) =>
                {
                    try
                    {
                        Invoke(new Action(() =>
                        {
                            lbOptimizeCount!.Text = $"В процессе оптимизации проверено схем: {e.Value:N0} из {e.Maximum:N0}";
                            // The bar's maximum width is the completed fraction e.Value /
                            // e.Maximum of pnValues' width, at a fixed height of 2 pixels.
                            progressBar!.MaximumSize = new Size((int)((e.Value / e.Maximum) * pnValues!.Width), 2);
                        }));
                    }
                    catch (Exception)
                    { }
                };
                optimizeManager.OptimizedToPosChanged += (s, e) =>
                {
                    try
                    {
                        Invoke(new Action(() =>
                        {
                            dgvBrackets!.Invalidate();
                        }));
                    }
                    catch (Exception)
                    { }
                };
                optimizeManager.ProgressCompleted += (s, e) => OptimizeComlete(e);
                // The next RebuildOptimize sees this flag and either runs the optimization or
                // shows the button that starts it.
                needOptimize = true;
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        /// <summary>
        /// Redraws the whole form from Schema. rebuilding is true for the whole run and is reset in
        /// finally, even when a step throws and Error reports it.
        /// </summary>
        private void Rebuild()
        {
            try
            {
                rebuilding = true;

                // Window drawing stays locked until finally passes IntPtr.Zero. The using scopes
                // end before finally, so each grid's update service is disposed first.
                LockWindowUpdate(Handle);

                using var v1 = new UpdateControlService(commonDataPanel!);
                using var v2 = new UpdateControlService(lvInput!);
                using var v3 = new UpdateControlService(dgvVProfile!);
                using var v4 = new UpdateControlService(dgvHProfile!);
                using var v5 = new UpdateControlService(dgvAnkers!);
                using var v6 = new UpdateControlService(dgvBrackets!);

                commonDataPanel!.Rebuild();

                // RebuildResults runs first because it sets ress, reactRess and k_work from the
                // current filters.
                RebuildResults();
                RebuildMenu();
                new SettingViewFiller(lvInput!).Rebuild(Schema);
                RebuildNotation();
                RebuildImage();
                RebuildVProfile();
                RebuildHProfile();
                RebuildBrackets();
                RebuildAnkers();
                RebuildRivets();
                // Short/detailed visibility comes after the grid steps, because those set the row
                // counts and RebuildVProfile resets row visibility only by span length. It then
                // narrows that visibility further, and SetDgvHeight sizes the grids to the rows
                // left.
                RebuildShortOrDetailed();
                SetDgvHeight();
                // RebuildOptimize runs after the brackets grid is built, since it may hide a
                // bracket column and resize that grid.
                RebuildOptimize();
                RebuildDensity();
                RebuildWeightBracketManipulationButtons();

                btUndo!.Enabled = UndoManager.CanUndo;
                btRedo!.Enabled = UndoManager.CanRedo;
            }
            catch (Exception ex)
            {
                Error(ex);
            }
            finally
            {
                LockWindowUpdate(IntPtr.Zero);
                rebuilding = false;
            }
        }

        /// <summary>
        /// Keeps only the results whose ice, seismic and FEM flags are in the current selections.
        /// reactRess is built from ress, so it has the same order and length.
        /// </summary>
        private void RebuildResults()
        {
            ress = Schema!.Results.Where(r => IsIce.Contains(r.IsIce)
                                             && IsSeismic.Contains(r.IsSeismic)
                                             && ((IsNo<Fem>)IsFem).Contains(r.IsFem)).ToArray();
            reactRess = ress.Select(r => r.ReactionResults).ToArray();
            k_work = MelteRio.BL.Countries.CountryModel.Factory(Schema!.CommonData).CoefWorkingConditions;
        }

        /// <summary>
        /// Syncs the seismic, period, calculation type, zone, detail and inset menu items with the
        /// schema and the current filters, then updates each split button's image from its items.
        /// </summary>
        private void RebuildMenu()
        {
            // A schema without seismic loads forces the no-seismic choice and disables the other
            // seismic items. In that case IsSeismic is not consulted.
            if (!Schema!.CommonData.NeedSeismic)
            {
                btVertSeismic!.Checked = btVertSeismic.Enabled =
                    btHorSeismic!.Enabled = btHorSeismic.Checked =
                    btAllSeismic!.Enabled = btAllSeismic.Checked = false;
                btNoSeismic!.Checked = true;
            }
            else
            {
                btAllSeismic!.Checked = IsSeismic == IsNo<Seismic>.All;
                btHorSeismic!.Checked = IsSeismic == Seismic.Horizontal;
                btVertSeismic!.Checked = IsSeismic == Seismic.Vertical;
                btNoSeismic!.Checked = IsSeismic == IsNo<Seismic>.No;
                btHorSeismic.Visible = !Schema.CommonData.IsCeiling;
            }
            btSeismic!.SetImageFromItem();

            // Without ice loads only summer is available, and the combined item's text and tooltip
            // offer a recalculation instead of a view.
            if (!Schema.CommonData.NeedIce)
            {
                btSummerWinter!.Checked = false;
                btSummerWinter.Text = "Пересчитать в летний и зимний периоды";
                btSummerWinter.ToolTipText = "Схема расчитана без учета гололёдной нагрузки.\nНажмите чтобы пересчитать схему в летний и зимний периоды\nи показать маскимальные нагрузки между значениями в эти периоды (для каждого элеметна в отдельности).";
                btSummer!.Checked = true;
                btWinter!.Enabled = btWinter.Checked = false;
            }
            else
            {
                btSummerWinter!.Checked = IsIce == IsNo<Ice>.YesAndNo;
                btSummerWinter.Text = "Летний и зимний периоды";
                btSummerWinter.ToolTipText = "Показать маскимальные нагрузки из значений в летний и зимний периоды (для каждого элеметна в отдельности).";
                btSummer!.Checked = IsIce == IsNo<Ice>.No;
                btWinter!.Checked = IsIce == IsNo<Ice>.Is;
                btWinter.Enabled = true;
            }
            btPeriod!.SetImageFromItem();

            // In the maximum bracket vertical step mode the calculation type button is disabled,
            // and its tooltip says only the formula calculation is available.
            if (Schema.BeamDB.IsMaxBracketVStep)
            {
                btCalcType!.Enabled = false;
                btCalcType.ToolTipText = "В выбранном режиме доступен только расчёт по формулам";
            }

            btFemFormula!.Checked = IsFem == IsNo<Fem>.YesAndNo;
            // The item for the mode already shown names that mode, while the others offer to
            // recalculate in theirs.
            btFemFormula.Text = IsFem == IsNo<Fem>.YesAndNo
                ? "По формулам и методу конечных элементов"
                : "Пересчитать по формулам и методу конечных элементов";
            btFormula!.Checked = IsFem == IsNo<Fem>.No;
            btFormula.Text = IsFem == IsNo<Fem>.No
                ? "По формулам"
                : "Пересчитать по формулам";
            btFem!.Checked = IsFem == IsNo<Fem>.Is;
            btFem.Text = IsFem == IsNo<Fem>.Is
                ? "По методу конечных элементов"
                : "Пересчитать по методу конечных элементов";
            // The button caption is the combined label for YesAndNo, the FEM label for Is, and the
            // formula label for any other value.
            btCalcType!.Text = IsFem == IsNo<Fem>.YesAndNo ? "Формулы+МКЭ"
                : IsFem == IsNo<Fem>.Is ? "МКЭ"
                : "Формулы";

            btZone!.Visible = Schema.HasAngleZone;
            // Any zone other than Normal is treated as the angle zone.
            if (Schema.WindZone == WindZone.Normal)
            {
                btNormZone!.Checked = true;
                btNormZone.Text = "Рядовая зона";
                btAngleZone!.Checked = false;
                btAngleZone.Text = "Пересчитать схему в угловой зоне";
            }
            else
            {
                btNormZone!.Checked = false;
                btNormZone.Text = "Пересчитать схему в рядовой зоне";
                btAngleZone!.Checked = true;
                btAngleZone.Text = "Угловая зона";
            }
            btZone.SetImageFromItem();

            btShortDetailed!.Visible = Schema.BeamDB.CanShort;
            btShort!.Checked = isShort;
            btDetailed!.Checked = !isShort;
            btShortDetailed.SetImageFromItem();

            // The inset button needs all three: many beams, an inset table in the subsystem, and
            // FEM enabled. Its color grades InsetPercent on a 0 to 100 scale.
            btInsets!.Visible = Schema.CommonData.IsManyBeam &&
                Schema.CommonData.SubSystemDB.InsetDB != null &&
                Schema.CommonData.SettingsCalculation.NeedFem;
            btInsets.BackColor = painter.GetColorByLoad(Schema.Summary.InsetPercent, 0, 100, Stress, true);
        }

        /// <summary>
        /// Hides grid rows for spans of zero length and, in short mode, spans the beam table skips.
        /// Vertical profile rows cover every span, while the other grids only use rows 1 to
        /// BracketCount - 1, and their row 0 is left unchanged. Each grid must already have these
        /// rows.
        /// </summary>
        private void RebuildShortOrDetailed()
        {
            // Max over the bool flags is true when any bracket has a horizontal profile. Without
            // one, the horizontal profile grid is hidden elsewhere and its rows are left alone.
            var haveHProfile = Schema!.BeamResult.IsHProfile.Max();
            for (int span = 0; span < Schema.BeamDB.SpanCountFull; span++)
            {
                var visible = Schema.BeamDB.Spans[span] > 0 && (!isShort || !Schema.BeamDB.SkipForShort(span));
                dgvVProfile!.Rows[span].Visible = visible;
                if (span > 0 && span < Schema.BracketCount)
                {
                    if (haveHProfile)
                    {
                        dgvHProfile!.Rows[span].Visible = visible;
                    }
                    dgvBrackets!.Rows[span].Visible = visible;
                    dgvAnkers!.Rows[span].Visible = visible;
                }
            }
        }

        private void SetDgvHeight()
        {
            // The heights fit the rows, so the grids have no scroll bars (as the top editor's dgvProfileResults): Mono's
            // fill columns come out wider than a squeezed grid and it toggled its bars inside every paint (the window hung)
            dgvVProfile!.SetAutoHeight(0);
            dgvHProfile.SetAutoHeight(0);
            dgvBrackets!.SetAutoHeight(GetAutoHeight(pnWeightBracketManipulation!));
            dgvAnkers.SetAutoHeight(0);
        }

        /// <summary>
        /// Sets the optimize controls from the edition and needOptimize. Tag is assigned the same
        /// bool as Visible in every branch.
        /// </summary>
        void RebuildOptimize()
        {
            if (Settings<SettingsGlobal>.Instance.Edition < Edition.Professional)
            {
                btAllBest!.Tag = btAllBest.Visible = false;
                btCalculateOptimal!.Tag = btCalculateOptimal.Visible = false;
                return;
            }

            if (needOptimize)
            {
                // With auto-optimize the optimization starts at once. Otherwise the start button
                // is shown, the optimal column is hidden and the brackets grid is resized to
                // match.
                if (IsAutoOptimize)
                {
                    btCalculateOptimal!.Tag = btCalculateOptimal.Visible = false;
                    Optimize();
                }
                else
                {
                    btCalculateOptimal!.Tag = btCalculateOptimal.Visible = true;
                    btAllBest!.Tag = btAllBest.Visible = colOptimalBracket!.Visible = false;
                    dgvBrackets!.SetAutoHeight(GetAutoHeight(pnWeightBracketManipulation!));
                }
            }
            else
            {
                // With no pending optimization, prices are recalculated for the current schema,
                // and the best-all button appears only if some optimal choice exists. This branch
                // relies on ReloadOptimizer having created optimizeManager.
                optimizeManager!.RecalculatePrices(Schema!);
                RebuildOptimalColumn();
                btCalculateOptimal!.Tag = btCalculateOptimal.Visible = false;
                btAllBest!.Tag = btAllBest.Visible = optimizeManager.HasAnyOptimal(Schema!);
            }
        }

        /// <summary>
        /// The notation joins the vertical profile schema, the beam notation, an optional
        /// horizontal profile schema and the price, separated by three spaces. The horizontal part
        /// is left out when it is empty.
        /// </summary>
        private void RebuildNotation()
        {
            var hprofileSchema = string.IsNullOrEmpty(Schema!.Decor.HProfileSchema)
                ? "" : "   " + Schema.Decor.HProfileSchema;
            lbNotation!.Text = Schema.Decor.VProfileSchema + "   " + Schema.BeamDB.Notation + hprofileSchema +
                               "   цена: " + Schema.Decor.PriceText;
            // The label's background shows the schema's correctness as painter grades it.
            lbNotation.BackColor = painter.GetColorByCorrect(Schema);
        }

        private void RebuildImage()
        {
            editorControl!.Reload(this, false);
        }

        /// <summary>
        /// Colors the vertical profile button by its worst load and sets the grid's row count. The
        /// combo text reads "Различные" when any profile name differs from the first.
        /// </summary>
        private void RebuildVProfile()
        {
            if (isVProfile)
            {
                // The worst load is the larger of the highest stress and highest span deflection
                // percentages. Console deflection counts only when it is not NaN.
                double percentVProfile = Math.Max(Schema!.Summary.StressVProfilePercents.Max(),
                                                  Schema.Summary.DeflectSpanVProfilePercents.Max());
                if (!double.IsNaN(Schema.Summary.DeflectConsoleVProfilePercent))
                {
                    percentVProfile = Math.Max(percentVProfile, Schema.Summary.DeflectConsoleVProfilePercent);
                }

                btVProfile!.BackColor = painter.GetColorByLoad(percentVProfile, 0, 100, Stress, true);
                cbVProfile!.Text = Schema.VProfilesDB.Any(p => p.Name != Schema.VProfilesDB[0].Name) ? "Различные" : Schema.VProfilesDB[0].Name;
            }
            else
            {
                btVProfile!.BackColor = Color.LightGray;
            }

            // RowCount is set only when it changes, so an unchanged count keeps the grid's
            // existing rows.
            if (dgvVProfile!.RowCount != Schema!.BeamDB.SpanCountFull)
            {
                dgvVProfile.RowCount = Schema.BeamDB.SpanCountFull;
            }
            for (int span = 0; span < Schema.BeamDB.SpanCountFull; span++)
            {
                // Zero-length spans are hidden here. RebuildShortOrDetailed applies the short-mode
                // filter afterwards.
                dgvVProfile.Rows[span].Visible = Schema.BeamDB.Spans[span] > 0;
            }
            dgvVProfile.Invalidate();
        }

        /// <summary>
        /// Hides the horizontal profile controls when the subsystem has neither variable nor
        /// configured horizontal profiles. Otherwise it colors the button by the larger of the
        /// overall and rivet percentages and sizes the grid to one row per bracket.
        /// </summary>
        private void RebuildHProfile()
        {
            var commonData = Schema!.CommonData;
            if (!commonData.SubSystemDB.IsVariableHProfile && commonData.HasHProfile == HProfilesMode.None)
            {
                cbHProfile!.Visible = dgvHProfile!.Visible = btHProfile!.Visible = false;
                return;
            }

            double percentHProfile = Math.Max(Schema.Summary.AllHProfilePercent, Schema.Summary.RivetHProfilesPercent);
            btHProfile!.BackColor = painter.GetColorByLoad(percentHProfile, 0, 100, HProfile, true);
            RebuildCbHProfile();

            if (dgvHProfile!.RowCount != Schema!.BracketCount)
            {
                dgvHProfile.RowCount = Schema.BracketCount;
            }
            dgvHProfile.Invalidate();
            // When no bracket uses a horizontal profile, the grid is hidden and the button closed,
            // though the grid's row count is still kept up to date.
            if (!Schema.BeamResult.IsHProfile.Max())
            {
                dgvHProfile.Visible = false;
                btHProfile.Opened = false;
            }
        }

        /// <summary>
        /// Sets the combo to "Различные" as soon as two neighbouring brackets differ. For example,
        /// flags true, true, false differ at bracket 2. Otherwise it shows the first bracket's
        /// profile name, or NONE when there is none. With fewer than two brackets the loop does
        /// nothing.
        /// </summary>
        private void RebuildCbHProfile()
        {
            for (int br = 1; br < Schema!.BracketCount; br++)
            {
                bool ishp0 = Schema.BeamResult.IsHProfile[br];
                // Names are compared only when this bracket uses a profile. The previous bracket
                // then does too, since the flags matched in the first test.
                if (ishp0 != Schema.BeamResult.IsHProfile[br - 1] ||
                   ishp0 && Schema.HProfilesDB[br].Name != Schema.HProfilesDB[br - 1].Name)
                {
                    cbHProfile!.Text = "Различные";
                    return;
                }
            }
            cbHProfile!.Text = Schema.HProfilesDB[0] != null ? Schema.HProfilesDB[0].Name : NONE;
        }

        /// <summary>
        /// Colors the brackets button, shows or hides the moment columns and weight-bracket
        /// controls, and gives each grid row a combo list that fits its bracket kind.
        /// </summary>
        private void RebuildBrackets()
        {
            double maxStressPercentBrackets;
            // A NaN second percent means there is no second value, and the first alone is used.
            if (!double.IsNaN(Schema!.Summary.Bracket2Percent))
            {
                maxStressPercentBrackets = Math.Max(Schema.Summary.Bracket1Percent, Schema.Summary.Bracket2Percent);
            }
            else
            {
                maxStressPercentBrackets = Schema.Summary.Bracket1Percent;
            }

            cbBrackets!.Text = Schema.BracketsDB.Any(b => b.FullName != Schema.BracketsDB[0].FullName) ? "Различные" : Schema.BracketsDB[0].FullName;

            bool isUseMxMzPoint = Schema.CommonData.SettingsCalculation.IsBracketMxMz;
            bool anyMx = Schema.BracketsDatas.Any(b => b.MxMax > 0);
            bool anyNy = Schema.BracketsDatas.Any(b => b.NyMax > 0);

            // The Mx column fits the case with Mx but no Ny, outside ceilings. Once any Ny is
            // present the combined column is used instead, so at most one of the two is visible.
            colMX!.Visible = isUseMxMzPoint && anyMx && !anyNy && !Schema.CommonData.IsCeiling;
            colMxNy!.Visible = isUseMxMzPoint && anyMx && anyNy;

            // Moving weight brackets up or down is offered only with several brackets, and only
            // when not all are weight brackets or the ankers name more than one distinct wall
            // text. A null wall text counts as one value.
            bool hasOtherBracket = Schema.BracketCount > 1 && (!Schema.CommonData.AreAllWeightBrackets || 
                new HashSet<string>(Schema.Ankers.Select(a => a?.WallText)).Count > 1);

            colIsWeightBracket!.Visible = !Schema.CommonData.AreAllWeightBrackets && Schema.BracketCount > 1 && 
                !Schema.CommonData.IsCeiling;
            btDownWeightBracket!.Visible = btUpWeightBracket!.Visible = hasOtherBracket;
            btUpWeightBracket.Tag = btDownWeightBracket.Tag = hasOtherBracket;
            btBrackets!.BackColor = painter.GetColorByLoad(maxStressPercentBrackets, 0, 100, Bracket, true);

            if (dgvBrackets!.RowCount != Schema.BracketCount)
            {
                dgvBrackets.RowCount = Schema.BracketCount;
            }

            for (int br = 0; br < Schema.BracketCount; br++)
            {
                // Each row's combo cell gets its own list, so weight brackets choose from brackets1 and
                // the others choose from brackets2. The column's cell is kept: a cell set in its place
                // is inserted before it under Mono, which shifts the row's other cells a column on.
                ((DataGridViewComboBoxCell)dgvBrackets[colBrackets!.Index, br]).DataSource =
                    (Schema.IsWeightBrackets(br) ? brackets1 : brackets2).Select(bracket => bracket.FullName).ToArray();
            }

            // PaintDgvBrackets runs after the grid is sized and its combo lists are set, so it
            // sees the final rows.
            dgvBrackets.Invalidate();
            PaintDgvBrackets();
        }
    }
}
