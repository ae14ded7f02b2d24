/*
 * Refreshes the schema editor form from the current Schema and its model. ReloadModel copies
 * profile, bracket, anker and rivet lists into fields and into combo and grid-column item lists,
 * then sets column visibility from the common data flags; on the way it calls ReloadMxNy, which
 * stores a bit-flag summary of bracket moments and forces in MxNy. Rebuild redraws the panels,
 * menu, grids and optimizer state while window updates are locked and the updating flag is set.
 * ReloadOptimizer replaces the optimize manager and marshals its events onto the form's thread;
 * RebuildOptimize then starts optimization, offers the button for it, or shows its results,
 * depending on NeedOptimize and IsAutoOptimize.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MelteRio;
using MelteRio.BL.Countries;
using MelteRio.Controls;
using MelteRio.Data;
using MelteRio.Services;
using MelteRio.Settings;
using StatUs.UI.Controls;
using StatUs.UI.Services;

namespace StatUs.UI.Views
{
    public partial class FrmSchemaEditor : Form, ISchemaEditor, ISchemaEditorBase
    {

        private void ReloadModel()
        {
            // CommonData is assigned before RebuildSystemItems runs, so every view read below is
            // taken after that rebuild.
            model.CommonData = Schema.CommonData;

            model.RebuildSystemItems();

            var hasVProfile = model.CommonData.HasVProfile;

            vProfiles = model.VProfilesView.ToArray();
            hProfiles = model.HProfilesView.ToArray();

            brackets1 = model.Brackets1View.ToArray();
            brackets2 = model.Brackets2View.ToArray();

            // Brackets of the second view are added only when their Id is not already in the
            // first, with first-view order kept. Example: ids {1,2} and {2,3} give {1,2,3}.
            allBrackets =
                brackets1.Concat(
                    brackets2.Where(br2 => !brackets1.Any(br1 => br1.Id == br2.Id))
                    ).ToArray();

            // Null entries in the anker view are dropped here, so later code can read WallText
            // without a null check.
            ankers = model.AnkersView.Where(a => a != null).ToList();

            anker2 = model.CommonData.Anker2;
            anker2Wind = model.CommonData.Anker2Wind;

            // The button is given a delegate that returns the vertical profile grid, not the grid
            // itself.
            btVProfile.OpeningControls = () => new Control[] { dgvVProfile };
            btVProfile.Text = hasVProfile ? "Вертикальный профиль" : "Вертикальная схема";

            pnResult.SetColumnSpan(btVProfile, hasVProfile ? 1 : 2);

            btVProfile.Visible = hasVProfile;
            cbVProfile.Visible = hasVProfile;
            colVpNz.Visible = hasVProfile;
            colVpMoment.Visible = hasVProfile;
            colVpStress.Visible = hasVProfile;
            colVpDeflect.Visible = hasVProfile;


            // MxNy is recomputed at this point, before the combo and column lists are filled.
            ReloadMxNy();


            // These lists are emptied before being refilled so that repeated reloads do not add
            // the same names again.
            cbVProfile.Items.Clear();
            colVpName.Items.Clear();
            colHpName.Items.Clear();
            cbBrackets.Items.Clear();


            cbVProfile.Items.AddRange(vProfiles.Select(p => p.Name).ToArray());
            // The per-span profile name column is offered only when the beam database has more
            // than one beam; otherwise the position and span columns share the width equally with
            // fill weight 50 each.
            if (Schema.BeamDB.BeamCount > 1)
            {
                colVpName.Visible = hasVProfile;
                colVpName.Items.AddRange(vProfiles.Select(p => p.Name).ToArray());
            }
            else
            {
                colVpName.Visible = false;
                colVpPos.FillWeight = 50;
                colVpSpan.FillWeight = 50;
            }

            // With a vertical profile, NONE is added first, so index 0 of both horizontal profile
            // lists means no profile and the real profiles start at index 1.
            if (hasVProfile) cbHProfile.Items.Add(NONE);
            cbHProfile.Items.AddRange(hProfiles.Select(p => p.Name).ToArray());
            if (hasVProfile) colHpName.Items.Add(NONE);
            colHpName.Items.AddRange(hProfiles.Select(p => p.Name).ToArray());


            cbBrackets.Items.AddRange(allBrackets.Select(p => p.FullName).ToArray());

            // The set merges wall texts from the model's ankers with those of the schema's own
            // ankers, so any value already in use also appears in the column's list, once.
            var items = new HashSet<string>(
                ankers.Select(a => a.WallText).ToList());

            foreach (Anker anker in Schema.Ankers)
            {
                if (anker != null) items.Add(anker.WallText);
            }

            colAnkerWall.DataSource = items.ToArray();


            var hasRivetFrame = Schema.RivetFrame != null;

            // The list starts with the frame rivet, which may be null, then all rivets from
            // storage, then each bracket's rivet. Nulls are filtered and names made distinct,
            // keeping first-seen order, and both rivet columns share the result.
            var rivetsDBMap = new List<RivetDB> { Schema.RivetFrame };
            rivetsDBMap.AddRange(model.AllDBStorage.RivetsDB);
            for (var i = 0; i < Schema.BracketCount; i++)
            {
                rivetsDBMap.Add(Schema.GetRivet(i));
            }

            var rivetsDBNames = rivetsDBMap.
                Where(r => r != null).
                Select(a => a.Name).Distinct().ToArray();

            colRivetBracketName.DataSource = rivetsDBNames;
            colHpRivet.DataSource = rivetsDBNames;

            colRivetBracketName.Visible = hasRivetFrame;
            colRivetBracketsCount.Visible = hasRivetFrame;

            // Because && short-circuits, BracketsDB[0] is read only when a rivet frame exists; the
            // first bracket's force modes decide for all rows.
            var isBracketsCrumple = hasRivetFrame &&
                (Schema.BracketsDB[0].RivetWeightForceMode == ForceMode.Crumple ||
                Schema.BracketsDB[0].RivetWindForceMode == ForceMode.Crumple);
            colRivetBracketsShear.Visible = isBracketsCrumple;
            colRivetBracketsCrumple.Visible = isBracketsCrumple;

            // The tensile column is shown when either the weight mode or the wind mode of the
            // first bracket is Tensile.
            colRivetBracketsTensile.Visible = hasRivetFrame &&
                (Schema.BracketsDB[0].RivetWeightForceMode == ForceMode.Tensile ||
                Schema.BracketsDB[0].RivetWindForceMode == ForceMode.Tensile);

            // Percent columns appear only when a rivet frame exists and shear and tensile are set
            // to be combined.
            var isTogether = hasRivetFrame &&
                Schema.CommonData.SettingsCalculation.IsRivetShearAndTensileTogether;
            colHpRivetPercent.Visible = isTogether;
            colRivetBracketsPercent.Visible = isTogether;

            if (hasVProfile)
            {
                colHpRivet.Visible = hasRivetFrame;
                colHpRivetCount.Visible = hasRivetFrame;

                var isHpCrumple = hasRivetFrame &&
                    (Schema.BracketsDB[0].RivetWeightHProfileForceMode == ForceMode.Crumple ||
                    Schema.BracketsDB[0].RivetWindHProfileForceMode == ForceMode.Crumple);
                colHpRivetShear.Visible = isHpCrumple;
                colHpRivetCrumple.Visible = isHpCrumple;

                colHpRivetTensile.Visible = hasRivetFrame &&
                    (Schema.BracketsDB[0].RivetWeightHProfileForceMode == ForceMode.Tensile ||
                    Schema.BracketsDB[0].RivetWindHProfileForceMode == ForceMode.Tensile ||
                    Schema.BeamResult.IsHProfile.Max());
            }
            else
            {
                colHpRivet.Visible = false;
                colHpRivetCount.Visible = false;
                colHpRivetShear.Visible = false;
                colHpRivetCrumple.Visible = false;
                colHpRivetTensile.Visible = false;
            }

            // These assignments come after the branch above, so the visibility each of these five
            // columns ends up with is hasVProfile & hasRivetFrame.
            colHpRivet.Visible = hasVProfile & hasRivetFrame;
            colHpRivetCount.Visible = hasVProfile & hasRivetFrame;
            colHpRivetShear.Visible = hasVProfile & hasRivetFrame;
            colHpRivetCrumple.Visible = hasVProfile & hasRivetFrame;
            colHpRivetTensile.Visible = hasVProfile & hasRivetFrame;

            // The header is taken from the design settings at each reload, with its first letter
            // uppercased.
            colBracketIsWeight.HeaderText = StringMethods.ToFirstUpper(Settings<SettingsDesign>.Instance.WeightBracketText);

            colBracketStressHeel.Visible = Schema.CommonData.SettingsCalculation.IsBracketHeel;
            // The deflection column is hidden when the calculation settings ignore bracket
            // deflection.
            colBracketDeflect.Visible = !Schema.CommonData.SettingsCalculation.IgnoreBracketDeflect;


            // Потолочные схемы
            if (Schema.CommonData.IsCeiling)
            {
                // Ceiling schemes hide the vertical-load (Nz and weight deflection) columns; this
                // runs after the visibility set above, so it overrides it.
                colVpName.Visible = false;
                colVpNz.Visible = false;
                colHpNz.Visible = false;
                colHpDeflectWeight.Visible = false;
                colBracketIsWeight.Visible = false;
                colBracketNz.Visible = false;
                colBracketDeflect.Visible = false;
                colAnkerNz.Visible = false;
            }


            // With no horizontal load and seismic mode AllBrackets, the moment, Ny and wind
            // deflection columns are hidden, overriding earlier settings.
            if (!Schema.CommonData.IsHorLoad && Schema.CommonData.SeismicData.Mode == SeismicMode.AllBrackets)
            {
                colVpMoment.Visible = false;
                colVpDeflect.Visible = false;
                colHpNy.Visible = false;
                colHpDeflectWind.Visible = false;
                colBracketNy.Visible = false;
                colAnkerNy.Visible = false;
            }

        }

        /// <summary>
        /// Values are single bits (1, 2, 4) combined with |; for example Mx together with NyConsole
        /// is stored as 5.
        /// </summary>
        enum MxNyMode
        {
            None = 0,
            Mx = 1,
            Ny = 2,
            NyConsole = 4
        }



        /// <summary>
        /// Holds the flags computed by the latest ReloadMxNy call.
        /// </summary>
        MxNyMode MxNy = MxNyMode.None;

        /// <summary>
        /// The field is reset first, so flags from a previous schema never carry over. Example:
        /// IsBracketMxMz on, not a ceiling, horizontal load, one bracket with MxMax 3, every NyMax
        /// 0 and one NyConsoleMax above 0 gives Mx | NyConsole, which is 5.
        /// </summary>
        private void ReloadMxNy()
        {

            var cd = Schema.CommonData;

            MxNy = MxNyMode.None;

            if (!cd.SettingsCalculation.IsBracketMxMz)
            {
                // оставляем MxNy.None
            }
            else
            {

                // доабвляем бит Mx
                if (!cd.IsCeiling && Schema.BracketsDatas.Any(brData => brData.MxMax > 0))
                {
                    MxNy = MxNy | MxNyMode.Mx;
                }
                // Both Ny bits require horizontal load, while Mx requires only that the scheme is
                // not a ceiling.
                if (cd.IsHorLoad && Schema.BracketsDatas.Any(brData => brData.NyMax > 0))
                {
                    MxNy = MxNy | MxNyMode.Ny;
                }

                if (cd.IsHorLoad && Schema.BracketsDatas.Any(brData => brData.NyConsoleMax > 0))
                {
                    MxNy = MxNy | MxNyMode.NyConsole;
                }

            }

        }




        /// <summary>
        /// Subscribes the form to the editor's console and span events and sets editing rights from
        /// editorEnabled.
        /// </summary>
        private void LoadEditor(EditorEnabled editorEnabled)
        {

            editor.AddingConsole1 += Editor_AddingConsole1;
            editor.AddingConsole2 += Editor_AddingConsole2;
            editor.RemovingConsole1 += Editor_RemovingConsole1;
            editor.RemovingConsole2 += Editor_RemovingConsole2;
            editor.ZeroingConsole1 += Editor_ZeroingConsole1;
            editor.ZeroingConsole2 += Editor_ZeroingConsole2;
            // ChangingBeamNum is read when the event fires, not when the handler is attached.
            editor.ChangingSpanCount += (s, spanCount) => Editor_ChangingSpanCount(spanCount, editor.ChangingBeamNum);

            // When the converted value is false, the editor becomes read-only and the maximize and
            // zero-show buttons are hidden.
            if (!(bool)(IsNo<EditorEnabled>)editorEnabled)
            {
                editor.CanEdit = false;
                btMaximize.Visible = false;
                btMZeroShow.Visible = false;
            }

            // перечень меню для автоперехода курсора
            var menus = new List<ToolStripMenuItem>();
            // Only the drop-down items of split buttons are collected; other top-level menu items
            // are skipped.
            foreach (ToolStripItem item in menu.Items)
            {
                var bb = item as ToolStripSplitButton;
                if (bb != null)
                {
                    foreach (ToolStripMenuItem tool in bb.DropDownItems)
                    {
                        menus.Add(tool);
                    }
                }
            }

            // The collected items are handed to the editor as its NoFocusedMenuItem array.
            editor.NoFocusedMenuItem = menus.ToArray();

        }


        private void ReloadOptimizer()
        {

            try
            {

                // Below the StatUsPower edition no manager is created and the count label is
                // hidden.
                if (Settings<SettingsGlobal>.Instance.Edition < Edition.StatUsPower)
                {
                    lbOptimizeCount.Visible = false;
                    return;
                }

                // Any running manager is cancelled before a new one replaces it, so two managers
                // do not report progress to the same controls.
                optimizeManager?.Cancel();


                optimizeManager = new OptimizeSchemaManager(model);

                optimizeManager.ProgressChanged +=
                    (s, e) =>
                    {
                        try
                        {
                            // Invoke runs the label and progress bar update on the thread that
                            // owns the form.
                            this.Invoke(new Action(
                                () =>
                                {
                                    lbOptimizeCount.Text =
                                        string.Format("В процессе оптимизации проверено схем: {0:N0} из {1:N0}", e.Value, e.Maximum);
                                    // The bar grows by raising its MaximumSize width with
                                    // progress; its height stays at 2 pixels.
                                    progressBar.MaximumSize = new Size((int)(e.Value / e.Maximum * pnValues.Width), 2);
                                }
                            ));
                        }
                        catch (Exception)
                        {
                            // бывает при отмене проекта
                        }

                    };

                optimizeManager.OptimizedToPosChanged +=
                    (s, pos) =>
                    {
                        try
                        {
                            this.Invoke(new Action(
                                () => dgvBrackets.Invalidate()
                            ));
                        }
                        catch (Exception)
                        {
                            // бывает при отмене проекта
                        }

                    };

                optimizeManager.ProgressCompleted += (s, e) => OptimizeComplete(e);
                // NeedOptimize makes the next RebuildOptimize either start optimization or offer
                // the button for it.
                NeedOptimize = true;

            }
            catch (Exception ex)
            {
                Error(ex);
            }


        }





        /// <summary>
        /// Refreshes every part of the form from Schema. The finally block always unlocks window
        /// updates and clears updating, even if a rebuild step throws.
        /// </summary>
        private void Rebuild()
        {
            try
            {
                updating = true;

                LockWindowUpdate(Handle);
                // Each UpdateControlService is disposed in reverse order when the block ends,
                // before the finally block unlocks drawing.
                using (new UpdateControlService(commonDataPanel))
                using (new UpdateControlService(lvInput))
                using (new UpdateControlService(dgvVProfile))
                using (new UpdateControlService(dgvHProfile))
                using (new UpdateControlService(dgvAnkers))
                using (new UpdateControlService(dgvBrackets))
                {

                    commonDataPanel.Rebuild();
                    // RebuildResults refills ress, reactRess and k_work before any grid rebuild
                    // runs.
                    RebuildResults();
                    RebuildMenu();
                    new SettingViewFiller(lvInput).Rebuild(Schema);

                    RebuildNotation();
                    RebuildImage();
                    RebuildVProfile();
                    RebuildHProfile();
                    RebuildBrackets();
                    RebuildAnkers();
                    RebuildRivets();
                    RebuildInsets();
                    // This must follow the profile, bracket and anker rebuilds, because it
                    // overwrites the row visibility they set with the short-report rule.
                    RebuildShortOrDetailed();
                    // Heights are set after row visibility is final; RebuildOptimize may change
                    // the brackets grid height again.
                    SetDgvHeight();

                    RebuildOptimize();

                    RebuildDensity();

                    RebuildWeightBracketManipulationButtons();

                    btUndo.Enabled = UndoManager.CanUndo;
                    btRedo.Enabled = UndoManager.CanRedo;

                }

            }
            catch (Exception ex)
            {
                Error(ex);
            }
            finally
            {
                LockWindowUpdate(IntPtr.Zero);
                updating = false;
            }

        }


        private void RebuildResults()
        {

            // Keeps only results whose ice, seismic and FEM flags are in the selected sets;
            // reactRess is index-aligned with ress.
            ress = Schema.Results.Where(r => IsIce.Contains(r.IsIce) &&
                                             IsSeismic.Contains(r.IsSeismic) &&
                                             IsFem.Contains(r.IsFem)).
                            ToArray();

            reactRess = ress.Select(r => r.ReactionResults).ToArray();
            // The working-conditions coefficient comes from the country model built for the
            // current common data.
            k_work = CountryModel.Factory(Schema.CommonData).CoefWorkingConditions;

        }


        private void RebuildMenu()
        {

            var cd = Schema.CommonData;

            // The frame and no-standard buttons are shown only when the model allows them, with a
            // dark image and highlight while the option is on.
            btFrame.Visible = model.IsFrameVariable;
            btFrame.Image = cd.IsFrame ? Properties.Resources.FrameDark : Properties.Resources.Frame;
            SetChecked(btFrame, cd.IsFrame);

            btNoStandard.Visible = model.CanNoStandard;
            btNoStandard.Image = cd.NoStandard ? Properties.Resources.ExclusiveDark : Properties.Resources.Exclusive;
            SetChecked(btNoStandard, cd.NoStandard);


            CalcParamsPanelService.RebuildSeismic(cd, IsSeismic,
                btSeismic, btYesAndNoSeismic, btVertAndHorSeismic, btHorSeismic, btVertSeismic, btNoSeismic);

            CalcParamsPanelService.RebuildIce(cd, IsIce,
                btPeriod, btSummerWinter, btSummer, btWinter);

            // In this mode the calculation type button is disabled; nothing in this method enables
            // it again.
            if (Schema.BeamDB.IsMaxBracketVStep)
            {
                btCalcType.Enabled = false;
                btCalcType.ToolTipText = "В выбранном режиме доступен только расчёт по формулам";
            }

            CalcParamsPanelService.RebuildFemFormula(IsFem,
                btCalcType, btFemFormula, btFormula, btFem);


            // The formula-versus-FEM label is shown only when both methods are selected, with the
            // percent rounded to one decimal.
            lbFormulaVsFem.Visible = IsFem == IsNo<Fem>.YesAndNo;
            lbFormulaVsFem.Text = string.Format("{0}%", MathMethods.Round(Schema.Summary.FormulaVsFemPercent, 1));

            CalcParamsPanelService.RebuildZone(Schema, btZone, btNormZone, btAngleZone);

            // Short and detailed checks are exclusive and always mirror IsShort.
            btShortDetailed.Visible = Schema.BeamDB.CanShort;
            btShort.Checked = IsShort;
            btDetailed.Checked = !IsShort;
            btShortDetailed.SetImageFromItem();
        }


        /// <summary>
        /// Buttons get a light blue back colour or the menu's own; split buttons get a background
        /// image or none; other item types are left unchanged.
        /// </summary>
        private void SetChecked(ToolStripItem item, bool cond)
        {
            if (item is ToolStripButton)
            {
                ((ToolStripButton)item).BackColor = cond ? Color.LightSkyBlue : menu.BackColor;
            }
            else if (item is ToolStripSplitButton)
            {
                ((ToolStripSplitButton)item).BackgroundImage = cond ? Properties.Resources.SelectedBackColor : null;
            }

        }



        private void RebuildShortOrDetailed()
        {


            // Сокращённый отчет или детальный
            var isHProfile = Schema.BeamResult.IsHProfile.Max();
            // Example: IsShort on, Spans[2] = 600 and SkipForShort(2) true hide row 2; a zero span
            // is hidden in either mode.
            for (var i = 0; i < Schema.BeamDB.SpanCountFull; i++)
            {
                var visible = Schema.BeamDB.Spans[i] > 0.0 && (!IsShort ||
                                                               !Schema.BeamDB.SkipForShort(i));
                dgvVProfile.Rows[i].Visible = visible;
                // Rows 0 and BracketCount and above of the bracket, anker and horizontal profile
                // grids are not touched here; horizontal profile rows change only when some result
                // has a horizontal profile.
                if (i > 0 && i < Schema.BracketCount)
                {
                    if (isHProfile) dgvHProfile.Rows[i].Visible = visible;
                    dgvBrackets.Rows[i].Visible = visible;
                    dgvAnkers.Rows[i].Visible = visible;

                }

            }


        }


        private void SetDgvHeight()
        {
            dgvVProfile.SetAutoHeight();
            dgvHProfile.SetAutoHeight();
            // The brackets grid also gets the height returned by GetAutoHeight for the
            // weight-bracket panel.
            dgvBrackets.SetAutoHeight(GetAutoHeight(pnWeightBracketManipulation));
            dgvAnkers.SetAutoHeight();

        }


        private void RebuildOptimize()
        {
            if (Settings<SettingsGlobal>.Instance.Edition < Edition.StatUsPower)
            {
                // Tag is given the same value as Visible through the chained assignment.
                btAllBest.Tag = btAllBest.Visible = false;
                btCalculateOptimal.Tag = btCalculateOptimal.Visible = false;

            }
            else if (NeedOptimize)
            {

                if (IsAutoOptimize)
                {
                    btCalculateOptimal.Tag = btCalculateOptimal.Visible = false;
                    // The calculate button is hidden and optimization starts at once.
                    Optimize();
                }
                else
                {
                    btCalculateOptimal.Tag = btCalculateOptimal.Visible = true;
                    // Until optimization runs, the best button and optimal column are hidden, so
                    // the brackets grid height is recalculated.
                    btAllBest.Tag = btAllBest.Visible = colBracketOptimal.Visible = false;
                    dgvBrackets.SetAutoHeight(GetAutoHeight(pnWeightBracketManipulation));
                }



            }
            else
            {
                // This branch uses the manager that ReloadOptimizer created; the best button is
                // shown only when some optimal bracket exists.
                optimizeManager.RecalculatePrices(Schema);
                RebuildOptimalColumn();
                btCalculateOptimal.Tag = btCalculateOptimal.Visible = false;
                btAllBest.Tag = btAllBest.Visible = optimizeManager.HasAnyOptimal(Schema);
            }
        }


        private void RebuildNotation()
        {
            // Parts are joined with three spaces, the horizontal profile part is skipped when
            // empty, and all newlines are removed.
            lbNotation.Text =
                (Schema.Decor.VProfileSchema + "   " +
                 Schema.BeamDB.Notation +
                 (string.IsNullOrEmpty(Schema.Decor.HProfileSchema) ? "" : "   " + Schema.Decor.HProfileSchema) +
                 "   цена: " + Schema.Decor.PriceText).Replace("\n", "");

            // The background colour depends on whether the schema is correct, as judged by the
            // painter.
            lbNotation.BackColor = painter.GetColorByCorrect(Schema);
        }


        private void RebuildImage()
        {
            editor.Reload(this, false);
        }



        private void RebuildVProfile()
        {
            var cd = Schema.CommonData;


            if (cd.HasVProfile)
            {


                // Вертикальный профиль
                var percent = Math.Max(Schema.Summary.StressVProfilePercents.Max(),
                                       Schema.Summary.DeflectSpanVProfilePercents.Max());
                if (!double.IsNaN(Schema.Summary.DeflectConsoleVProfilePercent))
                {
                    percent = Math.Max(percent, Schema.Summary.DeflectConsoleVProfilePercent);
                }
                btVProfile.BackColor = painter.GetColorByLoad(percent, 0, 100, LoadMode.Stress, true);
                // Shows "Различные" when any profile name differs from the first one.
                cbVProfile.Text = Schema.VProfilesDB.Any(p => p.Name != Schema.VProfilesDB[0].Name)
                                      ? "Различные"
                                      : Schema.VProfilesDB[0].Name;

            }
            else
            {
                btVProfile.BackColor = Color.LightGray;

            }

            // RowCount is changed only when it differs; rows with zero span are hidden.
            if (dgvVProfile.RowCount != Schema.BeamDB.SpanCountFull) dgvVProfile.RowCount = Schema.BeamDB.SpanCountFull;
            for (var i = 0; i < Schema.BeamDB.SpanCountFull; i++)
            {
                dgvVProfile.Rows[i].Visible = Schema.BeamDB.Spans[i] > 0.0;
            }

            dgvVProfile.Invalidate();
        }

        private void RebuildHProfile()
        {
            var cd = Schema.CommonData;


            // Without variable or configured horizontal profiles, the button, combo and grid are
            // hidden and nothing else is updated.
            if (!cd.SubSystemDB.IsVariableHProfile && cd.HasHProfile == HProfilesMode.None)
            {
                btHProfile.Visible = false;
                cbHProfile.Visible = false;
                dgvHProfile.Visible = false;
                return;
            }

            // The button colour uses the larger of the horizontal profile load percent and the
            // rivet percent, on a 0–100 scale.
            var percent = Math.Max(Schema.Summary.AllHProfilePercent, Schema.Summary.RivetHProfilesPercent);
            btHProfile.BackColor = painter.GetColorByLoad(percent, 0, 100, LoadMode.HProfile, true);


            RebuildCbHProfile();

            if (dgvHProfile.RowCount != Schema.BracketCount) dgvHProfile.RowCount = Schema.BracketCount;
            dgvHProfile.Invalidate();
            // When no result has a horizontal profile, the grid is hidden and the button closed.
            if (!Schema.BeamResult.IsHProfile.Max())
            {
                dgvHProfile.Visible = false;
                btHProfile.Opened = false;
            }
        }

    }

}
