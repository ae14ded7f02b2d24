/*
 * Refreshes the schema editor's grids, buttons and column visibility from the current Schema and
 * its calculation results, and colours profile table cells by load while they are being formatted.
 * Each Rebuild method brings a grid's row count in line with the schema, replaces per-row
 * combo-box or text cells, invalidates the grid so it repaints, and then recolours its summary
 * button through painter. The anchor, profile and rivet colours use the worst value across every
 * entry in ress (and reactRess for horizontal profile reactions), indexed by bracket or profile
 * position. The tooltip loop in RebuildAnkers walks dgvBrackets rows, so it relies on
 * RebuildBrackets having already set that grid's row count. Both CellFormatting handlers send any
 * exception to Error instead of letting it escape the paint event.
 */
using MelteRio.Controls;
using MelteRio.Data;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using MelteRio.BL.Calculators;
using MelteRio.Services;
using MelteRio.Controls.FButton;
using MelteRio.Settings;
using MelteRio.Data.Collections;
using MelteRio.BL.Calculators.Bracket;
using StatUs.UI.Controls;
using StatUs.UI.Services;
using StatUs.UI.Controls.VectorSchema;

namespace StatUs.UI.Views
{
    public partial class FrmSchemaEditor : Form, ISchemaEditor
    {
        #region События

        /// <summary>
        /// Установка текста на кнопку горизонтальных профилей.
        /// </summary>
        private void RebuildCbHProfile()
        {
            // Each position is compared with the previous one, and the first mismatch stops the
            // method; for example, IsHProfile {true, true, false} shows "Различные" at i = 2. With
            // one bracket the loop does not run and the first position's name is used.
            for (int i = 1; i < Schema.BracketCount; i++)
            {
                bool isHProfile_curr = Schema.BeamResult.IsHProfile[i];
                bool isHProfile_prev = Schema.BeamResult.IsHProfile[i - 1];

                // Names are compared only when both positions have a horizontal profile, so two
                // positions without one count as equal whatever their HProfilesDB entries hold.
                if (isHProfile_curr != isHProfile_prev || (isHProfile_curr && Schema.HProfilesDB[i].Name != Schema.HProfilesDB[i - 1].Name))
                {
                    cbHProfile.Text = "Различные";
                    return;
                }
            }

            // Reached only when every position agrees, so the first entry stands for all of them;
            // a null entry shows NONE.
            if (Schema.HProfilesDB[0] != null)
                cbHProfile.Text = Schema.HProfilesDB[0].Name;
            else cbHProfile.Text = NONE;
        }

        /// <summary>
        /// Updates the bracket tab: button text, moment column visibility, weight-bracket buttons,
        /// row count, per-row bracket choices and the summary colour, then repaints the cells.
        /// </summary>
        private void RebuildBrackets()
        {
            // Допустимый процент всех кронштейнов
            double percent;
            // A NaN second percentage is treated as absent, otherwise the larger one is used; for
            // example, 80 and 95 gives 95, and 80 with NaN gives 80.
            if (!double.IsNaN(Schema.Summary.Bracket2Percent))
                percent = Math.Max(Schema.Summary.Bracket1Percent, Schema.Summary.Bracket2Percent);
            else percent = Schema.Summary.Bracket1Percent;

            // Установка текста на кнопку
            cbBrackets.Text = Schema.BracketsDB.Any(b => b.FullName != Schema.BracketsDB[0].FullName) ? "Различные" : Schema.BracketsDB[0].FullName;

            // Колонки М максимум по кронштейнам
            colBracketMxMax.Visible = MxNy.HasFlag(MxNyMode.Mx);
            // The combined column appears only when both the Mx and Ny flags are set, while the Mx
            // column needs only Mx.
            colBracketMxNyMax.Visible = MxNy.HasFlag(MxNyMode.Mx) && MxNy.HasFlag(MxNyMode.Ny);

            // The up/down buttons need more than one bracket and either brackets that are not all
            // weight brackets or anchors on more than one wall. Distinct counts a missing anchor's
            // null wall as its own value, so one null plus one wall text already gives two.
            bool commonBracketAreNotWeight = Schema.BracketCount > 1 && (!Schema.CommonData.AreAllWeightBrackets
                || Schema.Ankers.Select(a => a?.WallText).Distinct().Count() > 1);

            btDownWeightBracket.Visible = btUpWeightBracket.Visible = commonBracketAreNotWeight;
            // Tag holds the same flag that controls visibility.
            btDownWeightBracket.Tag = btUpWeightBracket.Tag = commonBracketAreNotWeight;

            // Колонка Грузовая
            colBracketIsWeight.Visible = !Schema.CommonData.AreAllWeightBrackets && Schema.BracketCount > 1 && !Schema.CommonData.IsCeiling;

            // Задание цвета общей кнопки на вкладке Кронштейны
            btBrackets.BackColor = painter.GetColorByLoad(percent, 0, 100, LoadMode.Bracket, true);

            // Кол-во строк
            if (dgvBrackets.RowCount != Schema.BracketCount)
            {
                // One grid row per bracket position; the count is assigned only when it differs.
                dgvBrackets.RowCount = Schema.BracketCount;
            }

            // Формирование списка кронштейнов в комбобоксе
            for (int i = 0; i < Schema.BracketCount; i++)
            {
                // The choice list is fetched from the model per position, so rows can offer
                // different brackets.
                BracketDB[] bracketsDB = model.GetBracketsToPosition(Schema, i);

                // The cell is replaced by a new combo cell whose items are the bracket full names;
                // DisplayStyle Nothing draws it without a drop-down button until it is edited.
                dgvBrackets[colBracketName.Index, i] = new DataGridViewComboBoxCell()
                {
                    FlatStyle = FlatStyle.Flat,
                    DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing,
                    DataSource = bracketsDB.Select(br => br.FullName).ToArray()
                };
            }

            // Заполнение ячеек таблицы кронштейнов.
            dgvBrackets.Invalidate();

            // Окраска ячеек
            PaintDgvBrackets();
        }

        /// <summary>
        /// Updates the anchor tab: per-row bracket lists, anchor and wind-anchor choice cells,
        /// rivet tooltips, wind column visibility, the summary button colour and the bracket/anchor
        /// tooltips.
        /// </summary>
        private void RebuildAnkers()
        {
            // Кол-во строк
            if (dgvAnkers.RowCount != Schema.BracketCount)
            {
                dgvAnkers.RowCount = Schema.BracketCount;
            }

            // Комбобоксы ячеек в колонке кронштейнов.
            for (int i = 0; i < Schema.BracketCount; i++)
            {
                // Кронштейны для позиции i
                BracketDB[] brackets = model.GetBracketsToPosition(Schema, i);

                dgvAnkers[colAnkerBracketName.Index, i] = new DataGridViewComboBoxCell()
                {
                    FlatStyle = FlatStyle.Flat,
                    DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing,
                    DataSource = brackets.Select(br => br.FullName).ToArray()
                };
            }

            // Заполнение ячеек таблицы крепления.
            dgvAnkers.Invalidate();

            // Доступные типы крепления для всех строк.
            foreach (DataGridViewRow row in dgvAnkers.Rows)
            {
                // Rows without an anchor get plain read-only text cells in both anchor columns
                // further down.
                if (Schema.Ankers[row.Index] != null)
                {
                    string wall = Schema.Ankers[row.Index].WallText;

                    // Choices are the catalogue forces for this row's wall plus every force
                    // already used on that wall in the schema; the HashSet removes duplicates, so
                    // values in use are always offered. For example, catalogue "A","B" plus schema
                    // "C" yields A, B and C.
                    HashSet<string> items_n = new HashSet<string>(ankers.Where(a => a.WallText == wall).Select(a => a.ForceText));
                    foreach (Anker an in Schema.Ankers)
                        if (an != null && an.WallText == wall) items_n.Add(an.ForceText);

                    row.Cells[colAnkerName.Index] = new DataGridViewComboBoxCell()
                    {
                        DataSource = items_n.ToArray(),
                        DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing,
                        FlatStyle = FlatStyle.Flat
                    };
                    // Editability is set explicitly on the new cell, independent of how an earlier
                    // rebuild left this position.
                    row.Cells[colAnkerName.Index].ReadOnly = false;

                    // Only wind-anchor positions get an editable wind choice list, built from the
                    // same wall's forces; others get a read-only text cell.
                    if (Schema.IsWindAnker(row.Index))
                    {
                        row.Cells[colAnkerWindName.Index] = new DataGridViewComboBoxCell()
                        {
                            DataSource = items_n.ToArray(),
                            DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing,
                            FlatStyle = FlatStyle.Flat
                        };
                        row.Cells[colAnkerWindName.Index].ReadOnly = false;
                    }
                    else
                    {
                        row.Cells[colAnkerWindName.Index] = new DataGridViewTextBoxCell();
                        row.Cells[colAnkerWindName.Index].ReadOnly = true;
                    }
                }
                else
                {
                    row.Cells[colAnkerName.Index] = new DataGridViewTextBoxCell();
                    row.Cells[colAnkerWindName.Index] = new DataGridViewTextBoxCell();
                    row.Cells[colAnkerName.Index].ReadOnly = row.Cells[colAnkerWindName.Index].ReadOnly = true;
                }

                // Set for every row, anchor or not; a position with no rivet gets a null tooltip.
                dgvAnkers[colRivetBracketName.Index, row.Index].ToolTipText = Schema.GetRivet(row.Index)?.Name;
            }

            // Both wind columns follow the schema-wide wind-anchor check, not the per-row one.
            colAnkerWindName.Visible = colAnkerWindValue.Visible = Schema.AreWindAnkers();

            // Цвет кнопки креплений кронштейнов
            if (ress.Max(r => r.Summary.RivetBracketsPercent) > 100)
                btAnkers.BackColor = painter.GetColorByLoad(2, 0, 1, LoadMode.Force, true);
            else
            {
                // Runs only when no result's rivet percentage exceeds 100 (that case paints with 2
                // on a 0–1 scale). f collects the largest force-to-capacity ratio over all
                // positions, and isDefined records whether any ratio used a real capacity.
                double f = 0;
                bool isDefined = false;

                // Вычисление наибольшей доли креплений кронштейнов.
                for (int i = 0; i < Schema.BracketCount; i++)
                {
                    double loc_f;
                    // Worst vertical anchor force for this position across all results.
                    loc_f = ress.Max(r => r.BracketResults[i].AnkerForceYMax);

                    double ankerForce = Schema.Ankers[i]?.ForceMax ?? double.NaN;
                    // A positive ForceMax gives a true ratio; otherwise the force is divided by 6
                    // instead. For example, 1.5 against ForceMax 3 gives 0.5, while 1.5 with no
                    // anchor gives 0.25, and f keeps the larger.
                    if (!double.IsNaN(ankerForce) && ankerForce > 0)
                    {
                        f = Math.Max(loc_f / ankerForce, f);
                        isDefined = true;
                    }
                    else f = Math.Max(loc_f / 6, f);

                    // Wind anchors add a second ratio from AnkerForceYWind against AnkersWind
                    // capacity, with the same division-by-6 fallback.
                    if (Schema.IsWindAnker(i))
                    {
                        double loc_fwind = ress.Max(r => r.BracketResults[i].AnkerForceYWind);

                        double ankerForceWind = Schema.AnkersWind[i]?.ForceMax ?? double.NaN;
                        if (!double.IsNaN(ankerForceWind) && ankerForceWind > 0)
                        {
                            f = Math.Max(loc_fwind / ankerForceWind, f);
                            isDefined = true;
                        }
                        else f = Math.Max(loc_fwind / 6, f);
                    }
                }

                // isDefined is passed on, so it is false only when no position had a positive
                // capacity.
                btAnkers.BackColor = painter.GetColorByLoad(f, 0, 1, LoadMode.Force, isDefined);
            }

            // Задание подсказки для кнопок кронштейнов и креплений.
            for (int i = 0; i < dgvBrackets.RowCount; i++)
            {
                // Column 1 is addressed by index in both grids, and the same tooltip describes
                // bracket and anchor; the anchor may be null here.
                Anker anker = Schema.Ankers[i];
                dgvBrackets[1, i].ToolTipText = dgvAnkers[1, i].ToolTipText =
                "Кронштейн: " + Schema.BracketsDB[i].Text + "\n" +
                "Крепление " + Schema.BracketsDB[i].AnkerTextFull(anker) + ".";
            }

            // Recolours the anchor grid after all cells and tooltips are in place.
            PaintDgvAnkers();
        }

        // Список имен кронштейнов для i-й позиции
        private string[] GetBracketNames(int i)
        {
            // Weight positions draw from brackets1, others from brackets2. If the bracket already
            // in use is not in that list, it is put first, so a value outside the list can still
            // be shown; for example, list {X, Y} with current Z gives {Z, X, Y}.
            var brackets = Schema.IsWeightBrackets(i) ? brackets1 : brackets2;
            var list = new List<string>(brackets.Select(br => br.FullName).Distinct());
            string fullName = Schema.BracketsDB[i].FullName;
            if (!list.Contains(fullName))
                list.Insert(0, fullName);
            return list.ToArray();
        }

        private void RebuildRivets()
        {
            // Without a rivet frame both flags stay false, so all three rivet columns are hidden.
            bool winRivet = Schema.RivetFrame != null;

            bool isCorrect = false;
            bool isTensile = false;

            if (winRivet)
            {
                for (int i = 0; i < Schema.BracketCount; i++)
                {
                    // Positions with a horizontal profile are checked against the
                    // horizontal-profile force modes, others against the plain ones. A weight or
                    // wind mode of Correct on any position shows the shear and crumple columns;
                    // Labor on any position shows the tensile column.
                    if (Schema.BeamResult.IsHProfile[i])
                    {
                        if (Schema.BracketsDB[i].RivetWeightHProfileForceMode == ForceMode.Correct || Schema.BracketsDB[i].RivetWindHProfileForceMode == ForceMode.Correct)
                            isCorrect = true;

                        if (Schema.BracketsDB[i].RivetWeightHProfileForceMode == ForceMode.Labor || Schema.BracketsDB[i].RivetWindHProfileForceMode == ForceMode.Labor)
                            isTensile = true;
                    }
                    else
                    {
                        if (Schema.BracketsDB[i].RivetWeightForceMode == ForceMode.Correct || Schema.BracketsDB[i].RivetWindForceMode == ForceMode.Correct)
                            isCorrect = true;

                        if (Schema.BracketsDB[i].RivetWeightForceMode == ForceMode.Labor || Schema.BracketsDB[i].RivetWindForceMode == ForceMode.Labor)
                            isTensile = true;
                    }
                }
            }

            colRivetBracketsShear.Visible =
                colRivetBracketsCrumple.Visible = isCorrect;
            colRivetBracketsTensile.Visible = isTensile;
        }

        /// <summary>
        /// Shows or hides the inset tab depending on whether inset calculation is possible, and
        /// when shown refreshes its colour, auto-placement controls, button text, rows and
        /// tooltips.
        /// </summary>
        private void RebuildInsets()
        {
            // Расчет вставок невозможен
            if (!Schema.CommonData.CanInsetCalc)
            {
                btInsets.Visible = tpInsets.Visible = false;
                // The page is taken out of tcLeft; the other branch adds it back only if missing,
                // so it is never added twice.
                tcLeft.TabPages.Remove(tpInsets);
            }
            else
            {
                btInsets.Visible = tpInsets.Visible = true;
                if (!tcLeft.TabPages.Contains(tpInsets))
                    tcLeft.TabPages.Add(tpInsets);

                // Окраска вкладки "Вставки"
                btInsets.BackColor = painter.GetColorByLoad(Schema.Summary.InsetPercent, 0, 100, LoadMode.Stress, true);

                SubSystemDB subSystem = Schema.CommonData.SubSystemDB;

                // The chained assignment keeps the checkbox state and the enabled state of the
                // distance label and input in step with the subsystem's auto flag.
                chbIsInsetAuto.Checked = lbDistInsetToBracket.Enabled = nudDistInsetToBracket.Enabled = subSystem.IsInsetZAuto;
                ttip.SetToolTip(chbIsInsetAuto,
                    $"Расположить вставки\"{subSystem.InsetDB?.Name}\" на расстоянии {subSystem.DistInsetToBracket}м выше кронштейнов на перекрытиях");

                // Установка текста на кнопку вставок
                cbInsets.Text = Schema.InsetsDB.Any(b => b.Name != Schema.InsetsDB[0].Name) ? "Различные" :
                    Schema.InsetsDB.Any() ? Schema.InsetsDB[0].Name : "";

                // Расстояние от вставок до кронштейнов
                nudDistInsetToBracket.Value = (decimal)subSystem.DistInsetToBracket;

                // One grid row per inset.
                if (dgvInsets.RowCount != Schema.InsetsDB.Length)
                {
                    dgvInsets.RowCount = Schema.InsetsDB.Length;
                }
                dgvInsets.Invalidate();

                // Delete and clear are available only while at least one inset exists.
                btDeleteInset.Enabled = btClearInset.Enabled = Schema.InsetsDB.Any();

                for (int i = 0; i < dgvInsets.ColumnCount; i++)
                {
                    for (int j = 0; j < dgvInsets.RowCount; j++)
                    {
                        // Every cell in a manually placed inset's row gets the tooltip, and auto
                        // insets have theirs cleared, so stale tooltips do not survive a rebuild.
                        // Rows match InsetsDB because the row count was just set from it.
                        if (!Schema.InsetsDB[j].IsAuto)
                        {
                            dgvInsets[i, j].ToolTipText = "Вставка поставлена вручную";
                        }
                        else dgvInsets[i, j].ToolTipText = null;
                    }
                }
            }
        }

        private void RebuildDensity()
        {
            // Hidden by the common setting or by an edition below Wall; the early return leaves
            // density with its previous value.
            if (!Settings<SettingsCommon>.Instance.IsDensityVisible || Settings<SettingsGlobal>.Instance.Edition < SpecializedFunctionality.Wall)
            {
                pnDensityTitle.Visible = dgvDensity.Visible = false;
                return;
            }

            // Расчет плотности
            var calculator = new DensityCalculator();
            // Density is recalculated from the schema on every rebuild and kept in the field that
            // the grid reads.
            density = calculator.Calculate(Schema);

            if (dgvDensity.RowCount != density.Count)
            {
                // The row count goes to zero first, so all rows are recreated rather than only
                // added or trimmed.
                dgvDensity.RowCount = 0;
                dgvDensity.RowCount = density.Count;
            }
            dgvDensity.Invalidate();

            DgvMethods.SetAutoHeight(dgvDensity, 0);
        }

        // Окраска ячеек таблицы вертикальных профилей
        private void dgvVProfile_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Called for each cell while it is painted; colours come from the worst value across
            // all results for this profile row.
            try
            {
                int row = e.RowIndex;
                // Rows past the vertical profile list are left unformatted and skip selection
                // painting.
                if (row > Schema.VProfilesDB.Length - 1) return;

                BeamDB beam = Schema.BeamDB;
                DataGridViewColumn column = ((DataGridView)sender).Columns[e.ColumnIndex];

                // Position and name columns, and every cell of a row whose span equals 0 by
                // MathMethods.Is, are grey.
                if (column == colVpPos || column == colVpName || MathMethods.Is(beam.Spans[row], 0))
                {
                    e.CellStyle.BackColor = greyColor;
                }
                else if (column == colVpSpan)
                {
                    // Span is coloured on a 0–3 scale.
                    e.CellStyle.BackColor = painter.GetColorByLoad(beam.Spans[row], 0, 3, LoadMode.Force, false);
                }
                else if (column == colVpNz)
                {
                    double force = ress.Max(r => r.VProfileResults[row].WeightForce);
                    e.CellStyle.BackColor = painter.GetColorByLoad(force, 0, 1, LoadMode.Force, false);
                }
                else if (column == colVpMoment)
                {
                    // Each result contributes the larger of its two moment values, then the
                    // largest across results is used; for example, (0.2, 0.3) and (0.4, 0.1) give
                    // 0.4.
                    double moment = ress.Max(r => Math.Max(r.VProfileResults[row].MomemtMax, r.VProfileResults[row].MomemtMax_Plus));
                    e.CellStyle.BackColor = painter.GetColorByLoad(moment, 0, 0.5, LoadMode.Force, false);
                }
                else if (column == colVpStress)
                {
                    double stress = ress.Max(r => r.VProfileResults[row].StressMax);
                    // The stress limit is the profile's R times k_work; for example, R 200 and
                    // k_work 0.9 give 180.
                    e.CellStyle.BackColor = painter.GetColorByLoad(stress, 0, Schema.VProfilesDB[row].R * k_work, LoadMode.Stress, true);
                }
                else if (column == colVpDeflect)
                {
                    double deflect = ress.Max(r => r.VProfileResults[row].DeflectMax);
                    // In a many-beam scheme with the setting on, a console span's deflection is
                    // coloured with the last flag false.
                    bool ignoreConsole = Schema.CommonData.IsManyBeam && Schema.CommonData.SettingsCalculation.IgnoreDeflectConsoleInManyBeam && beam.IsConsole(row);
                    e.CellStyle.BackColor = painter.GetColorByLoad(deflect, 0, Schema.BeamResult.AllowDeflectVProfiles[row], LoadMode.Deflect, !ignoreConsole);
                }

                // Selection highlighting is applied after the background colour is chosen.
                painter.PaintSelection(e);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        // Окраска ячеек таблицы горизонтальных профилей
        private void dgvHProfile_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                int row = e.RowIndex;
                // Rows past the bracket count are left unformatted.
                if (row > Schema.BracketCount - 1) return;

                DataGridViewColumn column = ((DataGridView)sender).Columns[e.ColumnIndex];
                BeamResult beamResult = Schema.BeamResult;
                RivetDB rivet = Schema.GetRivet(row);

                // A position without a horizontal profile is grey in every column; this check
                // comes before any per-column rule.
                if (!Schema.BeamResult.IsHProfile[row])
                {
                    e.CellStyle.BackColor = greyColor;
                }
                else if (column == colHpPos || column == colHpName || column == colHpRivet)
                {
                    e.CellStyle.BackColor = greyColor;
                }
                else if (column == colHpLength)
                {
                    e.CellStyle.BackColor = painter.GetColorByLoad(beamResult.LengthsHProfile[row], 0, 1.2, LoadMode.Force, false);
                }
                else if (column == colHpNz)
                {
                    // reactRess is indexed by position, and the largest vertical reaction across
                    // its entries is used.
                    double vert = reactRess.Select(r => r[row].VertHProfile).Max();
                    e.CellStyle.BackColor = painter.GetColorByLoad(vert, 0, 1, LoadMode.Force, false);
                }
                else if (column == colHpNy)
                {
                    double hor = reactRess.Select(r => r[row].HorHProfile).Max();
                    e.CellStyle.BackColor = painter.GetColorByLoad(hor, 0, 1, LoadMode.Force, false);
                }
                else if (column == colHpStress)
                {
                    double stress = ress.Max(r => r.HProfileResults[row].StressMax);
                    e.CellStyle.BackColor = painter.GetColorByLoad(stress, 0, Schema.HProfilesDB[row].R * k_work, LoadMode.HProfile, true);
                }
                else if (column == colHpDeflectWeight)
                {
                    double deflect = ress.Max(r => r.HProfileResults[row].DeflectWeight);
                    e.CellStyle.BackColor = painter.GetColorByLoad(deflect, 0, beamResult.AllowDeflectHProfiles[row], LoadMode.Deflect, true);
                }
                else if (column == colHpDeflectWind)
                {
                    double deflect = ress.Max(r => r.HProfileResults[row].DeflectWind);
                    e.CellStyle.BackColor = painter.GetColorByLoad(deflect, 0, beamResult.AllowDeflectHProfiles[row], LoadMode.Deflect, true);
                }
                else if (Schema.CommonData.HasVProfile && rivet != null)
                {
                    // Заклепки горизонтальных профилей
                    if (column == colHpRivetCount)
                    {
                        // Rivet columns are coloured only when vertical profiles exist and the
                        // position has a rivet; the count uses a 0–8 scale.
                        e.CellStyle.BackColor = painter.GetColorByLoad(Schema.HProfileRivetCount[row], 0, 8, LoadMode.Force, false);
                    }
                    else if (column == colHpRivetShear)
                    {
                        double shear = ress.Max(r => r.HProfileRivetResults[row].ForceShear);
                        e.CellStyle.BackColor = painter.GetColorByLoad(shear, 0, rivet.ForceMaxShear, LoadMode.Force, true);
                    }
                    else if (column == colHpRivetCrumple)
                    {
                        double crumple = ress.Max(r => r.HProfileRivetResults[row].StressСrumple);
                        double rrp = Schema.CommonData.HasVProfile ? Schema.VProfilesDB[row].Rrp : Schema.HProfilesDB[row].Rrp;
                        e.CellStyle.BackColor = painter.GetColorByLoad(crumple, 0, rrp, LoadMode.Stress, true);
                    }
                    else if (column == colHpRivetTensile)
                    {
                        double tensile = ress.Max(r => r.HProfileRivetResults[row].ForceTensile);
                        e.CellStyle.BackColor = painter.GetColorByLoad(tensile, 0, rivet.ForceMaxTensile, LoadMode.Force, true);
                    }
                    else if (column == colHpRivetPercent)
                    {
                        // The combined shear-and-tensile value is coloured on a 0–1 scale.
                        double percent = ress.Max(r => r.HProfileRivetResults[row].ForceShearAndTensilePercent);
                        e.CellStyle.BackColor = painter.GetColorByLoad(percent, 0, 1, LoadMode.Stress, true);
                    }
                }

                painter.PaintSelection(e);
            }
            catch (Exception ex)
            {
                // Errors during formatting go to Error rather than propagating out of the paint
                // event.
                Error(ex);
            }
        }

        #endregion
    }
}
