/*
 * Rebuilds and repaints the schema editor's menu, tables and summary buttons from the current
 * Schema and the calculation results held in ress. RebuildMenu sets the toggle items for period,
 * calculation method, wind zone and short or detailed view from the IsSummer, IsWinter, IsFormula,
 * IsFem and isShort flags. Each table's Rebuild method first resets the grid's row count to the
 * schema's span or bracket count. It then colours the table's summary button from the worst load
 * percent, and its Paint method colours each cell by comparing the maximum value over all ress
 * entries with a limit. RebuildOptimize either starts Optimize, shows the optimise button, or
 * recalculates prices, depending on the edition and needOptimize.
 */
using MelteRio.BL;
using MelteRio.BL.Calculators;
using MelteRio.Data;
using MelteRio.Data.Opt;
using MelteRio.FS;
using MelteRio.I18n;
using MelteRio.Settings;
using MelteRio.UI.Controls;
using MelteRio.UI.Services;
using MelteRio.UI.Utils;
using MelteRio.Utils;
using StatUs.UI.Utils;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ToolStripMenu;

namespace MelteRio.UI.Views
{
    /// <summary>
    /// Форма просмотра и редактирования схемы
    /// </summary>
    public partial class SchemaEditorForm : Form, ISchemaEditor
    {
        /// <summary>
        /// Цвет неактивных ячеек
        /// </summary>
        private static readonly Color greyColor;

        /// <summary>
        /// Перестроить меню
        /// </summary>
        private void RebuildMenu()
        {
            // периоды
            if (!this.Schema.CommonData.NeedIce)
            {
                // Without ice load only the summer period applies. The combined item becomes a
                // recalculation offer, summer is forced on, and winter is unchecked and disabled.
                this.btSummerWinter.Checked = false;
                this.btSummerWinter.Text = "Пересчитать в летний и зимний периоды";
                this.btSummerWinter.ToolTipText = "Схема расчитана без учета гололедной нагрузки.\n" +
                    "Нажмите чтобы пересчитать схему в летний и зимний периоды\n" +
                    "и показать маскимальные нагрузки между значениями в эти периоды (для каждого элеметна в отдельности).";
                btSummer.Checked = true;
                this.btWinter.Checked = this.btWinter.Enabled = false;
            }
            else
            {
                // With ice load the three period items are mutually exclusive. The combined item
                // is checked when both flags are set, otherwise the item for the single flag that
                // is set.
                this.btSummerWinter.Checked = this.IsSummer && this.IsWinter;
                this.btSummerWinter.ToolTipText = "Показать маскимальные нагрузки из значений в летний и зимний периоды (для каждого элеметна в отдельности).";
                btSummer.Checked = this.IsSummer && !this.IsWinter;
                this.btWinter.Checked = this.IsWinter && !this.IsSummer;
                this.btWinter.Enabled = true;
            }
            btPeriod.SetImageFromItem();
            // тип стального профиля
            if (this.Schema.BeamDB.IsMaxBracketVStep)
            {
                // This branch only disables the selector. The method items below are still set
                // from the flags.
                btCalcType.Enabled = false;
                btCalcType.ToolTipText = "В выбранном режиме доступен только расчёт по формулам";
            }

            // Each method item is checked only for its exact flag combination. A checked item gets
            // a plain label, and an unchecked one is labelled as a recalculation action.
            btFemFormula.Checked = this.IsFormula && this.IsFem;
            btFemFormula.Text =
                this.IsFormula && this.IsFem ? "По формулам и методу конечных элементов" :
                "Пересчитать по формулам и методу конечных элементов";
            btFormula.Checked = this.IsFormula && !this.IsFem;
            btFormula.Text =
                this.IsFormula && !this.IsFem ? "По формулам" :
                "Пересчитать по формулам";
            btFem.Checked = this.IsFem && !this.IsFormula;
            btFem.Text =
                this.IsFem && !this.IsFormula ? "По методу конечных элементов" :
                "Пересчитать по методу конечных элементов";

            // The caption is built from the flags: both set gives "Формулы+МКЭ", only IsFem gives
            // "МКЭ", and neither leaves it empty.
            var calcName = "";
            if (this.IsFormula) calcName += "Формулы";
            if (this.IsFormula && this.IsFem) calcName += "+";
            if (this.IsFem) calcName += "МКЭ";
            btCalcType.Text = calcName;

            // The zone items are updated from LoadResult.WindZone even when the selector is
            // hidden. Any zone other than Normal is shown as the angle zone.
            btZone.Visible = this.Schema.CommonData.HasAngleZone;
            if (this.Schema.LoadResult.WindZone == WindZone.Normal)
            {
                btNormZone.Checked = true;
                btNormZone.Text = "Рядовая зона";
                btAngleZone.Checked = false;
                btAngleZone.Text = "Пересчитать схему в угловой зоне";
            }
            else
            {
                btNormZone.Checked = false;
                btNormZone.Text = "Пересчитать схему в рядовой зоне";
                btAngleZone.Checked = true;
                btAngleZone.Text = "Угловая зона";
            }
            btZone.SetImageFromItem();

            // The short and detailed items are driven only by isShort. The selector is hidden when
            // the beam data cannot be shown in short form.
            btShortDetailed.Visible = this.Schema.BeamDB.CanShort;
            btShort.Checked = isShort;
            btDetailed.Checked = !isShort;
            btShortDetailed.SetImageFromItem();
        }
        /// <summary>
        /// Перестроить сборку Короткая/Подробная
        /// </summary>
        private void RebuildShortOrDetailed()
        {
            // Max over a bool sequence is true if any element is true, because false sorts before
            // true. It throws if the sequence is empty.
            var anyIsHProfile = this.Schema.BeamResult.IsHProfile.Max();
            for (var i = 0; i < this.Schema.BeamDB.SpanCountFull; i++)
            {
                // A row is visible only for a span of positive length that is not skipped in short
                // mode. For example, with isShort set and SkipForShort(i) true, the row is hidden
                // even for a nonzero span.
                var vis = this.Schema.BeamDB.Spans[i] > 0 && !(this.isShort && this.Schema.BeamDB.SkipForShort(i));
                this.dgvVProfile.Rows[i].Visible = vis;
                // The bracket-sized grids are only touched for indices 1 to BracketCount-1, so
                // their first row keeps its visibility. The horizontal-profile rows are changed
                // only when some bracket has a profile.
                if (i > 0 && i < this.Schema.BracketCount)
                {
                    if (anyIsHProfile) this.dgvHProfile.Rows[i].Visible = vis;
                    this.dgvBrackets.Rows[i].Visible = vis;
                    this.dgvAnkers.Rows[i].Visible = vis;
                }
            }
        }

        /// <summary>
        /// Рассчитать высоту таблиц.
        /// </summary>
        private void SetDgvHeight()
        {
            this.dgvVProfile.SetAutoHeight();
            this.dgvHProfile.SetAutoHeight();
            // The bracket grid's height takes into account the panel holding the weight-bracket
            // buttons.
            this.dgvBrackets.SetAutoHeight(GetAutoHeight(pnWeightBracketManipulation));
            this.dgvAnkers.SetAutoHeight();
        }
        /// <summary>
        /// Перестроить кнопки Рассчитать оптимальное решение и Посмотреть все лучшие варианты
        /// </summary>
        /// <remarks>
        /// При создании формы не устанавливаем видимость кнопок Рассчитать оптимальное решение и Посмотреть все лучшие варианты,
        /// хотя ResumeLayout можно делать в конструкторе.
        /// Поэтому сделано перестроение.
        /// </remarks>
        private void RebuildOptimize()
        {
            // если обычная версия
            if (Settings<SettingsGlobal>.Instance.Edition < AppEdition.Professional)
            {
                // Editions below Professional hide both buttons. Each chained assignment stores
                // the same boolean in Tag as in Visible.
                this.btAllBest.Tag = this.btAllBest.Visible = false;
                this.btCalculateOptimal.Tag = this.btCalculateOptimal.Visible = false;
                return;
            }

            // The three checks below are exclusive: optimise automatically, offer optimisation by
            // button, or no optimisation needed.
            var needOpt = this.needOptimize;

            // нужно оптимизировать и авторасчет возможен?
            if (needOpt && IsAutoOptimize)
            {
                // то оптимизируем
                this.btCalculateOptimal.Tag = this.btCalculateOptimal.Visible = false;
                // Returns immediately after Optimize, so btAllBest is left as it was.
                this.Optimize();
                return;
            }

            // нужно оптимизировать и пересчёт кнопкой
            if (needOpt && !IsAutoOptimize)
            {
                // то даём возможность оптимизировать
                this.btCalculateOptimal.Tag = this.btCalculateOptimal.Visible = true;
                // Hiding the optimal column changes the bracket grid, so its height is recomputed
                // here.
                this.btAllBest.Tag = this.btAllBest.Visible = this.colOptimalBracket.Visible = false;
                this.dgvBrackets.SetAutoHeight(GetAutoHeight(pnWeightBracketManipulation));
                return;
            }

            // не нужно оптимизировать
            this.optimizeManager.RecalculatePrices(this.Schema);
            this.RebuildOptimalColumn();
            this.btCalculateOptimal.Tag = this.btCalculateOptimal.Visible = false;
            this.btAllBest.Tag = this.btAllBest.Visible = this.optimizeManager.HasAnyOptimal(Schema);
        }
        /// <summary>
        /// Перестроить обозначение схемы
        /// </summary>
        private void RebuildNotation()
        {
            // The three-space separator is added only when the horizontal notation is present, so
            // no double gap appears. For example, V "A", notation "B", empty H and price "P" give
            // "A   B   цена: P".
            var hProfileSchema = string.IsNullOrEmpty(Schema.Decor.HProfileSchema) ? "" : "   " + Schema.Decor.HProfileSchema;
            this.lbNotation.Text = Schema.Decor.VProfileSchema + "   " + Schema.BeamDB.Notation + hProfileSchema + "   цена: " + Schema.Decor.PriceText;
            this.lbNotation.BackColor = painter.GetColorByCorrect(Schema);
        }
        /// <summary>
        /// Перестроить вид схемы
        /// </summary>
        private void RebuildImage()
        {
            this.editor.Reload(Schema);
        }
        /// <summary>
        /// Перестроить таблицу профилей направляющих
        /// </summary>
        private void RebuildVProfile()
        {
            if (this.isVProfile)
            {
                // The button shows the worst of the stress and span-deflection percents. Console
                // deflection is NaN when it does not apply and is then ignored. The Max calls
                // throw on empty arrays.
                var percent = Math.Max(Schema.Summary.StressVProfilePercents.Max(), Schema.Summary.DeflectSpanVProfilePercents.Max());
                if (!double.IsNaN(Schema.Summary.DeflectConsoleVProfilePercent))
                    percent = Math.Max(percent, Schema.Summary.DeflectConsoleVProfilePercent);
                btVProfile.BackColor = painter.GetColorByLoad(percent, 0, 100, LoadMode.Stress, true);
                // "Различные" is shown as soon as any profile name differs from the first one, so
                // VProfilesDB must have at least one entry.
                cbVProfile.Text = Schema.VProfilesDB.Any(p => p.Name != Schema.VProfilesDB[0].Name) ?
                    "Различные" : Schema.VProfilesDB[0].Name;
            }
            else
            {
                btVProfile.BackColor = Color.LightGray;
            }
            // количество пролетов может измениться после того, как мы его задали в dgvVProfile.RowCount
            if (dgvVProfile.RowCount != Schema.BeamDB.SpanCountFull)
            {
                // Setting RowCount to 0 first clears every row, so the virtual grid is rebuilt
                // from scratch rather than only extended or truncated.
                dgvVProfile.RowCount = 0;
                dgvVProfile.RowCount = Schema.BeamDB.SpanCountFull;
            }
            // This sets visibility without looking at isShort, so short-mode hiding applied
            // earlier by RebuildShortOrDetailed is overwritten here.
            for (var i = 0; i < this.Schema.BeamDB.SpanCountFull; i++)
                this.dgvVProfile.Rows[i].Visible = this.Schema.BeamDB.Spans[i] > 0;
            PaintDgvVProfile();
            this.dgvVProfile.Invalidate();
        }
        /// <summary>
        /// Перестроить таблицу стоек
        /// </summary>
        private void RebuildHProfile()
        {
            var subSys = this.Schema.CommonData.SubSystemDB;
            // The horizontal-profile button, combo and grid are hidden when the subsystem has
            // neither variable nor fixed horizontal profiles.
            if (!subSys.IsVariableHProfile && subSys.HasHProfile == HProfilesMode.Fale)
            {
                btHProfile.Visible = cbHProfile.Visible = dgvHProfile.Visible = false;
                return;
            }
            // The button colour uses the worse of the profile percent and the rivet percent, on a
            // 0 to 100 scale.
            var percent = Math.Max(Schema.Summary.HProfileResultPercent, Schema.Summary.RivetHProfilesPercent);
            btHProfile.BackColor = painter.GetColorByLoad(percent, 0, 100, LoadMode.HProfile, true);
            RebuildCbHProfile();
            // количество кронштейнов может измениться после того, как мы его задали в dgvHProfile.RowCount
            if (dgvHProfile.RowCount != Schema.BracketCount)
            {
                dgvHProfile.RowCount = 0;
                dgvHProfile.RowCount = Schema.BracketCount;
            }
            PaintDgvHProfile();
            this.dgvHProfile.Invalidate();
            // Even after repainting, the grid is hidden and the button closed when no bracket has
            // a horizontal profile.
            if (!Schema.BeamResult.IsHProfile.Max())
            {
                this.dgvHProfile.Visible = false;
                this.btHProfile.Opened = false;
            }

        }
        /// <summary>
        /// Перестроить по состояниям строк значение в комбобоксе профилей стоек
        /// </summary>
        private void RebuildCbHProfile()
        {
            // Neighbouring brackets are compared from index 1. Any change in whether a profile is
            // present, or a different name between two profiled brackets, gives "Различные". For
            // example, IsHProfile {true, false} differs at i = 1.
            for (var i = 1; i < Schema.BracketCount; i++)
            {
                var isProfile = Schema.BeamResult.IsHProfile[i];
                if (
                    isProfile != Schema.BeamResult.IsHProfile[i - 1]
                    || (isProfile && Schema.HProfilesDB[i].Name != Schema.HProfilesDB[i - 1].Name)
                )
                {
                    cbHProfile.Text = "Различные";
                    return;
                }
            }
            // When all brackets agree, or BracketCount is 1 and the loop is skipped, the first
            // entry's name is shown, or NoEntity if it is null.
            cbHProfile.Text = Schema.HProfilesDB[0] != null ? Schema.HProfilesDB[0].Name : NoEntity;
        }

        /// <summary>
        /// Перестроить кронштейны
        /// </summary>
        private void RebuildBrackets()
        {
            double percent;
            // Bracket2Percent is NaN when there is no second value. In that case only the first
            // percent is used.
            if (!double.IsNaN(Schema.Summary.Bracket2Percent))
                percent = Math.Max(Schema.Summary.Bracket1Percent, Schema.Summary.Bracket2Percent);
            else
                percent = Schema.Summary.Bracket1Percent;
            this.cbBrackets.Text =
                Schema.BracketsDB.Any(b => b.Name != Schema.BracketsDB[0].Name) ? "Различные" :
                Schema.BracketsDB[0].Name;
            var isCalcMxMz = Schema.CommonData.SettingsCalculation.IsBracketMxMz;
            var hasMx = Schema.BracketsDB.Any(b => b.MxMaxCalc > 0);
            var hasNy = Schema.BracketsDB.Any(b => b.NyMaxCalc > 0);
            // The Mx column is shown when Mx is calculated and present without Ny, and the
            // combined column when both are present. Neither is shown when the IsBracketMxMz
            // setting is off.
            colMX.Visible = isCalcMxMz & hasMx && !hasNy;
            colMxNy.Visible = isCalcMxMz & hasMx & hasNy;
            // Move buttons need more than one bracket, and either not all brackets are weight
            // brackets or the anchors sit on more than one distinct wall text. A null anchor adds
            // null to that set. For example, two all-weight brackets anchored on two walls still
            // show the buttons.
            var hasAnyAttached = Schema.BracketCount > 1 && (!Schema.CommonData.AreAllWeightBrackets || new HashSet<string>(Schema.Ankers.Select(a => a?.WallText)).Count > 1);
            colIsWeightBracket.Visible = !Schema.CommonData.AreAllWeightBrackets && Schema.BracketCount > 1;
            btDownWeightBracket.Tag = btUpWeightBracket.Tag = btDownWeightBracket.Visible = btUpWeightBracket.Visible = hasAnyAttached;
            this.btBrackets.BackColor = painter.GetColorByLoad(percent, 0, 100, LoadMode.Bracket, true);

            // The row count is reset the same way as the other grids when the bracket count
            // changes.
            if (this.dgvBrackets.RowCount != this.Schema.BracketCount)
            {
                this.dgvBrackets.RowCount = 0;
                this.dgvBrackets.RowCount = this.Schema.BracketCount;
            }
            this.dgvBrackets.Invalidate();
            PaintDgvBrackets();
        }

        /// <summary>
        /// Перестроить крепления стоек
        /// </summary>
        private void RebuildAnkers()
        {
            if (dgvAnkers.RowCount != Schema.BracketCount)
            {
                dgvAnkers.RowCount = 0;
                dgvAnkers.RowCount = Schema.BracketCount;
            }
            dgvAnkers.Invalidate();

            // Each row gets fresh cells. A row with an anchor gets editable combo cells, and a row
            // without one gets read-only text cells.
            foreach (DataGridViewRow row in this.dgvAnkers.Rows)
            {
                if (Schema.Ankers[row.Index] != null)
                {
                    var wallText = Schema.Ankers[row.Index].WallText;
                    // The options are the catalogue force texts for the row's wall plus every
                    // force text already used in the schema on that wall. The row's current value
                    // is therefore always listed, and the HashSet removes duplicates.
                    var ankerTextValues = new HashSet<string>(ankers.Where(a => a.WallText == wallText).Select(a => a.ForceText));
                    foreach (var anker in Schema.Ankers)
                        if (anker != null && anker.WallText == wallText)
                            ankerTextValues.Add(anker.ForceText);
                    // Each row gets its own combo cell with its own array, because the option list
                    // depends on that row's wall.
                    row.Cells[colAnkerText.Index] = new DataGridViewComboBoxCell()
                    {
                        DataSource = ankerTextValues.ToArray(),
                        DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing,
                        FlatStyle = FlatStyle.Flat
                    };
                    row.Cells[colAnkerText.Index].ReadOnly = false;
                    // The wind anchor cell is editable only on rows the schema marks as wind
                    // anchors. On other rows it becomes a read-only text cell.
                    if (this.Schema.IsWindAnker(row.Index))
                    {
                        row.Cells[colAnkerWindText.Index] = new DataGridViewComboBoxCell()
                        {
                            DataSource = ankerTextValues.ToArray(),
                            DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing,
                            FlatStyle = FlatStyle.Flat
                        };
                        row.Cells[colAnkerWindText.Index].ReadOnly = false;
                    }
                    else
                    {
                        row.Cells[colAnkerWindText.Index] = new DataGridViewTextBoxCell();
                        row.Cells[colAnkerWindText.Index].ReadOnly = true;
                    }
                }
                else
                {
                    row.Cells[colAnkerText.Index] = new DataGridViewTextBoxCell();
                    row.Cells[colAnkerWindText.Index] = new DataGridViewTextBoxCell();
                    row.Cells[colAnkerText.Index].ReadOnly = row.Cells[colAnkerWindText.Index].ReadOnly = true;
                }
                dgvAnkers[colRivetBrackets.Index, row.Index].ToolTipText = Schema.RivetFrame?.Name;
            }
            // Both wind anchor columns are shown only when the schema has any wind anchors.
            colAnkerWindText.Visible = colAnkerWindValue.Visible = Schema.AreWindAnkers();

            // If any result's rivet percent exceeds 100, the button is painted as overloaded (2 on
            // a 0 to 1 scale) and the per-bracket check is skipped.
            var loadPercent = this.ress.Max(r => r.Summary.RivetBracketsPercent);
            if (loadPercent > 100)
            {
                this.btAnkers.BackColor = painter.GetColorByLoad(2, 0, 1, LoadMode.Force, true);
            }
            else
            {
                // Otherwise the load is the largest ratio of the maximum anchor force over all
                // results to the anchor's capacity. Anchors without a capacity are divided by the
                // fixed value 6. For example, force 3 with capacity 4 gives 0.75, and force 3 with
                // no capacity gives 0.5.
                var maxLoadPercent = 0d;
                // hasKrep becomes true only when at least one real anchor capacity was used. It is
                // passed as the last argument to GetColorByLoad.
                var hasKrep = false;
                for (var i = 0; i < Schema.BracketCount; i++)
                {
                    var bracketPercent = ress.Max(r => r.BracketResults[i].AnkerForceYMax);
                    if (Schema.Ankers[i] != null && Schema.Ankers[i].ForceMax > 0)
                    {
                        maxLoadPercent = Math.Max(bracketPercent / Schema.Ankers[i].ForceMax, maxLoadPercent);
                        hasKrep = true;
                    }
                    else
                    {
                        maxLoadPercent = Math.Max(bracketPercent / 6, maxLoadPercent);
                    }

                    if (Schema.IsWindAnker(i))
                    {
                        var bracketPercentWind = ress.Max(r => r.BracketResults[i].AnkerForceYWind);
                        if (Schema.AnkersWind[i] != null && Schema.AnkersWind[i].ForceMax > 0)
                        {
                            maxLoadPercent = Math.Max(bracketPercentWind / Schema.AnkersWind[i].ForceMax, maxLoadPercent);
                            hasKrep = true;
                        }
                        else
                        {
                            maxLoadPercent = Math.Max(bracketPercentWind / 6, maxLoadPercent);
                        }
                    }
                }
                this.btAnkers.BackColor = painter.GetColorByLoad(maxLoadPercent, 0, 1, LoadMode.Force, hasKrep);
            }

            // The tooltip goes on column 1 of both grids, indexed by the bracket row count. After
            // the resets above, both grids have BracketCount rows.
            for (var i = 0; i < dgvBrackets.RowCount; i++)
                dgvBrackets[1, i].ToolTipText = dgvAnkers[1, i].ToolTipText = "Кронштейн: " + Schema.BracketsDB[i].Text + "\n" +
                    "Крепление " + Schema.BracketsDB[i].AnkerText + ".";


            // Painting happens after the cells have been replaced, so the new cells receive the
            // colours.
            this.PaintDgvAnkers();
        }

        /// <summary>
        /// Перестроить таблицу фнкции по высотам
        /// </summary>
        private void RebuildDensity()
        {
            var cs = Settings<SettingsCommon>.Instance;
            // The density table is shown only when the setting enables it and the edition is at
            // least Star.
            bool isVisible = cs.IsDensityVisible && Settings<SettingsGlobal>.Instance.Edition >= AppEdition.Star;
            if (!isVisible)
            {
                this.pnDensityTitle.Visible = this.dgvDensity.Visible = false;
                return;
            }

            // The density rows are recalculated on every rebuild and stored in the density field,
            // whose count sets the grid's row count.
            density = new DensityCalculator().Calculate(Schema);

            if (this.dgvDensity.RowCount != density.Count)
            {
                this.dgvDensity.RowCount = 0;
                this.dgvDensity.RowCount = density.Count;
            }
            this.dgvDensity.Invalidate();
            this.dgvDensity.SetAutoHeight();
        }

        /// <summary>
        /// Перекрасить таблицу профилей направляющих
        /// </summary>
        private void PaintDgvVProfile()
        {
            var dgv = this.dgvVProfile;
            var sp = this.Schema.BeamDB;

            for (var i = 0; i < dgv.RowCount; i++)
            {
                // For a zero-length span, every cell except the span cell is greyed, the selection
                // is painted, and the load colours are skipped.
                if (sp.Spans[i] == 0)
                {
                    for (var j = 0; j < dgv.ColumnCount; j++)
                        if (j != colVProfileSpan.Index)
                            dgv[j, i].Style.BackColor = greyColor;
                    painter.PaintSelection(dgv.Rows[i]);
                    continue;
                }
                // ct walks the columns in a fixed order, so these steps must match the grid's
                // column order. The span length is coloured on a 0 to 3 scale.
                var ct = 0;
                dgv[ct++, i].Style.BackColor = greyColor; // профиль варьируемый?
                dgv[ct++, i].Style.BackColor = painter.GetColorByLoad(sp.Spans[i], 0, 3, LoadMode.Force); // пролеты верхнего ряда // 3 метра это не m1 не sp.L
                // Without a vertical profile, only the first two columns are coloured.
                if (!isVProfile) continue;

                dgv[ct++, i].Style.BackColor = greyColor; // профиль

                // Each value is the maximum over all entries in ress. It is compared with a fixed
                // limit (1 for force, .5 for moment), the profile's R, or the allowed deflection
                // for this span.
                var forceMax = ress.Max(r => r.VProfileResults[i].WeightForce);
                dgv[ct++, i].Style.BackColor = painter.GetColorByLoad(forceMax, 0, 1, LoadMode.Force); // Р гиперссылка // 1 кН

                var momentMax = ress.Max(r => Math.Max(r.VProfileResults[i].MomemtMax, r.VProfileResults[i].MomemtMax_Plus));
                dgv[ct++, i].Style.BackColor = painter.GetColorByLoad(momentMax, 0, .5, LoadMode.Force); // М гиперссылка // .5 кНм

                var stressMax = ress.Max(r => r.VProfileResults[i].StressMax);
                dgv[ct++, i].Style.BackColor = painter.GetColorByLoad(stressMax, 0, Schema.VProfilesDB[i].R, LoadMode.Stress, true); // s гиперссылка

                var deflectMax = ress.Max(r => r.VProfileResults[i].DeflectMax);
                dgv[ct++, i].Style.BackColor = painter.GetColorByLoad(deflectMax, 0, Schema.BeamResult.AllowDeflectVProfiles[i], LoadMode.Deflect, true); // fср гиперссылка

                painter.PaintSelection(dgv.Rows[i]);
            }
        }

        /// <summary>
        /// Перекрасить таблицу стоек
        /// </summary>
        private void PaintDgvHProfile()
        {
            var dgv = this.dgvHProfile;
            var br = this.Schema.BeamResult;
            for (var i = 0; i < dgv.RowCount; i++)
            {
                // Rows whose bracket has no horizontal profile are fully greyed and skipped.
                if (!Schema.BeamResult.IsHProfile[i])
                {
                    // это консоль
                    foreach (DataGridViewCell cell in dgv.Rows[i].Cells)
                        cell.Style.BackColor = greyColor;
                    painter.PaintSelection(dgv.Rows[i]);
                    continue;
                }

                var ct = 0;
                // C# evaluates the indices left to right, so this chained assignment greys columns
                // 0 and 1 and leaves ct at 2.
                dgv[ct++, i].Style.BackColor = dgv[ct++, i].Style.BackColor = greyColor; // профиль варьируемый? // тип профиля
                // The length is coloured on a fixed 0 to 1.2 scale. The weight and moment below
                // use fixed limits of 1 and 2.
                dgv[ct++, i].Style.BackColor = painter.GetColorByLoad(br.LengthsHProfile[i], 0, 1.2, LoadMode.Force); // L с подбором // 1.2 м это не m5 не br.LengthsHProfile[i] не Max(m1)
                var weightMax = ress.Max(r => r.VProfileResults[i].WeightForce);
                dgv[ct++, i].Style.BackColor = painter.GetColorByLoad(weightMax, 0, 1, LoadMode.Force); // Р гиперссылка
                var MMax = ress.Max(r => r.VProfileResults[i].M);
                dgv[ct++, i].Style.BackColor = painter.GetColorByLoad(MMax, 0, 2, LoadMode.Force); // М гиперссылка // 2 кНм
                // Stress is compared with this bracket's profile R. Both deflections are compared
                // with the allowed deflection for this bracket.
                var stressMax = ress.Max(r => r.HProfileResults[i].StressMax);
                dgv[ct++, i].Style.BackColor = painter.GetColorByLoad(stressMax, 0, Schema.HProfilesDB[i].R, LoadMode.HProfile, true); // s гиперссылка
                var deflectWeightMax = ress.Max(r => r.HProfileResults[i].DeflectWeight);
                dgv[ct++, i].Style.BackColor = painter.GetColorByLoad(deflectWeightMax, 0, br.AllowDeflectHProfiles[i], LoadMode.Deflect, true); // fвес гиперссылка
                var deflectWindMax = ress.Max(r => r.HProfileResults[i].DeflectWind);
                dgv[ct++, i].Style.BackColor = painter.GetColorByLoad(deflectWindMax, 0, br.AllowDeflectHProfiles[i], LoadMode.Deflect, true); // fвет гиперссылка
                dgv[ct++, i].Style.BackColor = greyColor; //		 нет расчета 
                // The rivet columns are coloured only with a vertical profile and a rivet frame.
                // The rivet count uses a 0 to 8 scale, and the forces use the frame's shear and
                // tensile capacities.
                if (isVProfile && Schema.RivetFrame != null)
                {
                    dgv[ct++, i].Style.BackColor = painter.GetColorByLoad(Schema.HProfileRivetCount[i], 0, 8, LoadMode.Force); // n гиперссылка // 8 шт
                    var forceShearMax = ress.Max(r => r.HProfileRivetResults[i].ForceShear);
                    dgv[ct++, i].Style.BackColor = painter.GetColorByLoad(forceShearMax, 0, Schema.RivetFrame.ForceMaxShear, LoadMode.Force, true); // Rср гиперссылка
                    var forceTensileMax = ress.Max(r => r.HProfileRivetResults[i].ForceTensile);
                    dgv[ct++, i].Style.BackColor = painter.GetColorByLoad(forceTensileMax, 0, Schema.RivetFrame.ForceMaxTensile, LoadMode.Force, true); // Rр гиперссылка
                    var stressСrumpleMax = ress.Max(r => r.HProfileRivetResults[i].StressСrumple);
                    var rrs = isVProfile ? Schema.VProfilesDB[i].Rrp : Schema.HProfilesDB[i].Rrp;
                    dgv[ct++, i].Style.BackColor = painter.GetColorByLoad(stressСrumpleMax, 0, rrs, LoadMode.Stress, true); // s смятия по последнему профилю, к которому крепится
                }
                painter.PaintSelection(dgv.Rows[i]);
            }
        }
    }
}
