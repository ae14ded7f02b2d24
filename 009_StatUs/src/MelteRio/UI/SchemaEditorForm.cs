/*
 * Refreshes the schema editor's result views after a calculation. Each Rebuild method sizes one
 * grid from Result, colours its summary button by the worst load figure, calls the matching Paint
 * method and then resizes the grid. The Paint methods walk the visible rows and map each row to a
 * data index, either directly or through the BeamDB position helpers when IsShort trims the grid.
 * They colour cells column by column, comparing the larger value of two result sets against a
 * limit. RebuildInputData rebuilds the input list view group by group through AddInputItem. The
 * methods share Result and form fields such as painter, greyColor, IsShort and isVProfile, so
 * Result must be populated before they run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MelteRio.BL.Reporters;
using MelteRio.Data;
using MelteRio.Extensions;
using MelteRio.Settings;
using MelteRio.UI.Editors;
using MelteRio.WordCreator.Creators;
using Sql = MelteRio.BL.SqlProvider.SqlProvider;

namespace MelteRio.UI
{
    public partial class SchemaEditorForm : Form, ISchemaEditor
    {
        #region RebuildShemaEditor

        /// <summary>
        /// Refreshes the vertical-profile grid and its button. When isVProfile is set, the button
        /// colour comes from the worst percentage on a 0–100 scale, taken over stress, span
        /// deflection and console deflection; console deflection counts only when it is not NaN.
        /// For example, a stress max of 72, a span deflect max of 85 and a NaN console value give
        /// 85.
        /// </summary>
        private void RebuildVProfile()
        {
            if (isVProfile)
            {
                var maxPersent = Math.Max(Result.Summary.StressVProfilePersents.Max(),
                    Result.Summary.DeflectSpanVProfilePersents.Max());
                if (!double.IsNaN(Result.Summary.DeflectConsoleVProfilePersent))
                    maxPersent = Math.Max(maxPersent, Result.Summary.DeflectConsoleVProfilePersent);
                btVProfile.BackColor = painter.GetColorByLoad(maxPersent, 0d, 100d, LoadMode.Stress);
                // The combo shows "Различные" when IsDiffVProfile is set, otherwise the first
                // profile's name.
                cbVProfile.Text = Result.IsDiffVProfile ? @"Различные" : Result.VProfilesDB[0].Name;
            }
            // With isVProfile there is one row per wind-moment entry, capped at 11 in short mode;
            // otherwise there is one row per span length.
            var count = isVProfile
                ? (!IsShort
                    ? Result.VProfileResult.MomentsWind.Length
                    : Math.Min(Result.VProfileResult.MomentsWind.Length, 11))
                : Result.BeamDB.LenghtsSpan.Length;

            // Dropping to zero before setting the new count removes every existing row, so no row
            // keeps old cell styles. The reset is skipped when the count already matches.
            if (dgvVProfile.RowCount != count) { dgvVProfile.RowCount = 0; dgvVProfile.RowCount = count; }

            // Painting comes before Invalidate so the redraw shows the new cell colours.
            PaintDgvVProfile();
            dgvVProfile.Invalidate();

            SetAutoHeight(dgvVProfile, 3, 0);
        }

        /// <summary>
        /// Refreshes the horizontal-profile combo, grid and button. It returns early with all three
        /// hidden when the subsystem has no horizontal profiles and they are not variable.
        /// </summary>
        private void RebuildHProfile()
        {
            var subSys = Result.CommonData.SubSystemDB;
            if (!subSys.IsVariableHProfile && subSys.HasHProfile == HProfilesMode.Без_гориз_проф)
            {
                cbHProfile.Visible = dgvHProfile.Visible = btHProfile.Visible = false;
                return;
            }
            btHProfile.BackColor = painter.GetColorByLoad(Result.Summary.HProfileResultPersent, 0d, 100d, LoadMode.HProfile);

            RebuildCbHProfile();

            // Short mode shows at most 9 bracket rows.
            var count = !IsShort ? Result.BracketCount : Math.Min(Result.BracketCount, 9);
            if (dgvHProfile.RowCount != count) { dgvHProfile.RowCount = 0; dgvHProfile.RowCount = count; }
            PaintDgvHProfile();
            dgvHProfile.Invalidate();

            SetAutoHeight(dgvHProfile, 3, 0);
            // Max over the bool array is false only when no bracket carries a horizontal profile.
            // The grid is then hidden and the button closed, but the button itself stays visible.
            if (!Result.BeamResult.IsHProfile.Max())
            {
                dgvHProfile.Visible = false;
                btHProfile.Opened = false;
            }
        }
        /// <summary>
        /// Walks adjacent bracket pairs. The text becomes "Различные" as soon as the presence of a
        /// horizontal profile changes between neighbours, or when both neighbours have one and the
        /// names differ. Names are compared only for brackets that have a profile.
        /// </summary>
        private void RebuildCbHProfile()
        {
            for (var i = 1; i < Result.BracketCount; i++)
            {
                var isH = Result.BeamResult.IsHProfile[i];
                if (isH != Result.BeamResult.IsHProfile[i - 1] ||
                    (isH && Result.HProfilesDB[i].Name != Result.HProfilesDB[i - 1].Name))
                {
                    cbHProfile.Text = @"Различные"; return;
                }
            }
            // In the uniform case this shows the first profile's name, or noEntity when the first
            // entry is null. With a single bracket the loop does not run and this line alone
            // decides.
            cbHProfile.Text = Result.HProfilesDB[0] != null ? Result.HProfilesDB[0].Name : noEntity;
        }

        /// <summary>
        /// Refreshes the bracket grid, the weight-bracket buttons, and the bracket and
        /// auto-optimise buttons.
        /// </summary>
        private void RebuildBrackets()
        {
            // A NaN Bracket2Persent is ignored; otherwise the larger of the two percentages drives
            // the button colour.
            var persent = double.IsNaN(Result.Summary.Bracket2Persent)
                ? Result.Summary.Bracket1Persent
                : Math.Max(Result.Summary.Bracket1Persent, Result.Summary.Bracket2Persent);

            // The Mx column appears only if at least one bracket has a positive MxMax.
            colMX.Visible = Result.BracketsDB.Select(b => b.MxMax).Max() > 0;

            // Weight-bracket move buttons need more than one bracket. Beyond that, either not
            // every bracket is a weight bracket, or the anchors have more than one distinct
            // WallText. The null-conditional lets empty anchor slots add a single null entry to
            // the set.
            var showWeightButtons = Result.BracketCount > 1 && (!Result.CommonData.SubSystemDB.AreAllWeightBrackets ||
                new HashSet<string>(Result.Ankers.Select(a => a?.WallText)).Count > 1);
            colIsWeightBracket.Visible = !Result.CommonData.SubSystemDB.AreAllWeightBrackets && Result.BracketCount > 1;
            btDownWeightBracket.Tag = btUpWeightBracket.Tag = btDownWeightBracket.Visible = btUpWeightBracket.Visible = showWeightButtons;

            btBrackets.BackColor = painter.GetColorByLoad(persent, 0d, 100d, LoadMode.Bracket);

            // While IsProgressive is set, the button colour is left alone. Otherwise it copies the
            // bracket button colour when auto-optimisation is on and turns dark grey when it is
            // off.
            if (!btIsAutoOptimize.IsProgressive)
                btIsAutoOptimize.BackColor = IsAutoOptimize ? btBrackets.BackColor : Color.DarkGray;

            var count = !IsShort ? Result.BracketCount : Math.Min(Result.BracketCount, 9);
            if (dgvBrackets.RowCount != count) { dgvBrackets.RowCount = 0; dgvBrackets.RowCount = count; }

            dgvBrackets.Invalidate();
            // Tooltips are set per visible row. In short mode the row is mapped through
            // PosBracket, so the text describes the bracket actually shown.
            for (var i = 0; i < dgvBrackets.RowCount; i++)
            {
                var pos = !IsShort ? i : Result.BeamDB.PosBracket(i);
                dgvBrackets[0, i].ToolTipText = $"Кронштейн: {Result.BracketsDB[pos].Text}\nКрепление {Result.BracketsDB[pos].AnkerText}.";
            }
            PaintDgvBrackets();
            // The height budget is two units per row plus the height of the weight-bracket
            // manipulation panel.
            SetAutoHeight(dgvBrackets, dgvBrackets.RowCount * 2, GetAutoHeight(pnWeightBracketManipulation));
        }

        /// <summary>
        /// Rebuilds the per-row editors of the anchor grid. It then colours the anchor button by
        /// the worst ratio of anchor force to capacity across all brackets, including icing results
        /// when NeedIce is set.
        /// </summary>
        private void RebuildAnkers()
        {
            var count = !IsShort ? Result.BracketCount : Math.Min(Result.BracketCount, 9);
            if (dgvAnkers.RowCount != count) { dgvAnkers.RowCount = 0; dgvAnkers.RowCount = count; }
            dgvAnkers.Invalidate();
            // Rows index Result.Ankers directly by row position, without the short-mode mapping
            // the other grids use.
            foreach (DataGridViewRow row in dgvAnkers.Rows)
            {
                if (Result.Ankers[row.Index] != null)
                {
                    var wall = Result.Ankers[row.Index].WallText;
                    // The combo options are the force texts of catalogue anchors on the same wall
                    // plus those already assigned on that wall. An assigned value missing from
                    // ankers can therefore still be displayed, and the HashSet drops duplicates.
                    var ankerList = new HashSet<string>(ankers.Where(a => a.WallText == wall).Select(a => a.ForceText));
                    foreach (var anker in Result.Ankers)    //fill not default values
                    {
                        if (anker != null && anker.WallText == wall)
                            ankerList.Add(anker.ForceText);
                    }

                    // A new combo cell replaces the old one on every rebuild, so its DataSource
                    // matches the current wall.
                    row.Cells[colAnkerText.Index] = new DataGridViewComboBoxCell()
                    {
                        DataSource = ankerList.ToArray(),
                        DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing,
                        FlatStyle = FlatStyle.Flat
                    };
                    row.Cells[colAnkerText.Index].ReadOnly = false;
                    // The wind-anchor column gets an editable combo only where IsWindAnker holds;
                    // other rows get a read-only text cell.
                    if (Result.IsWindAnker(row.Index))
                    {
                        row.Cells[colAnkerWindText.Index] = new DataGridViewComboBoxCell()
                        {
                            DataSource = ankerList.ToArray(),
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
                    // With no anchor in this slot, both anchor columns become read-only text
                    // cells.
                    row.Cells[colAnkerText.Index] = new DataGridViewTextBoxCell();
                    row.Cells[colAnkerWindText.Index] = new DataGridViewTextBoxCell();
                    row.Cells[colAnkerText.Index].ReadOnly = row.Cells[colAnkerWindText.Index].ReadOnly = true;
                }
                // The tooltip names the rivet frame, or is null when the subsystem has none.
                dgvAnkers[colRivetBrackets.Index, row.Index].ToolTipText = Result.CommonData.SubSystemDB.RivetFrame?.Name;
            }

            colAnkerWindText.Visible = colAnkerWindValue.Visible = Result.AreWindAnkers();
            // persent is a fraction, not a percent. For example, AnkerForceYMax 3 against ForceMax
            // 4 gives 0.75, matching the 0–1 range used for the button colour. hasAnchor becomes
            // true once any ratio is taken against a positive capacity.
            var persent = 0d;
            var hasAnchor = false;
            for (var i = 0; i < Result.BracketCount; i++)
            {
                if (Result.Ankers[i] != null && Result.Ankers[i].ForceMax > 0)
                {
                    persent = Math.Max(Result.BracketResults[i].AnkerForceYMax / Result.Ankers[i].ForceMax, persent);
                    hasAnchor = true;
                }
                else
                {
                    // Without an anchor, or with a non-positive ForceMax, the force is divided by
                    // 6 instead, which also avoids dividing by zero.
                    persent = Math.Max(Result.BracketResults[i].AnkerForceYMax / 6, persent);
                }
                if (Result.IsWindAnker(i))
                {
                    if (Result.AnkersWind[i] != null && Result.AnkersWind[i].ForceMax > 0)
                    {
                        persent = Math.Max(Result.BracketResults[i].AnkerWindForceY / Result.AnkersWind[i].ForceMax,
                            persent);
                        hasAnchor = true;
                    }
                    else
                    {
                        persent = Math.Max(Result.BracketResults[i].AnkerWindForceY / 6, persent);
                    }

                }

                // Without icing, the ice check for this bracket is skipped; the force and wind
                // checks above have already run.
                if (!Result.CommonData.NeedIce) continue;

                if (Result.Ankers[i] != null && Result.Ankers[i].ForceMax > 0)
                {
                    persent = Math.Max(Result.BracketIceResults[i].AnkerForceYMax / Result.Ankers[i].ForceMax, persent);
                    hasAnchor = true;
                }
                else
                {
                    persent = Math.Max(Result.BracketIceResults[i].AnkerForceYMax / 6, persent);
                }
            }

            btAnkers.BackColor = painter.GetColorByLoad(persent, 0d, 1d, LoadMode.Force, hasAnchor);
            PaintDgvAnkers();
            SetAutoHeight(dgvAnkers, dgvAnkers.RowCount * 2, 0);
        }

        /// <summary>
        /// Clears both items and groups first so repeated calls do not accumulate entries. Groups
        /// appear in the order the calls below add them.
        /// </summary>
        private void RebuildInputData()
        {
            lvInput.Items.Clear();
            lvInput.Groups.Clear();

            AddInputDataCommon();
            AddInputDataLoad();
            AddInputDataSettings();
            AddMomentsZero();

            SetAutoWidhtListView();
        }
        private void AddInputDataCommon()
        {
            var data = Result.CommonData;
            var lvGroup = new ListViewGroup("Общие данные", HorizontalAlignment.Left);
            lvInput.Groups.Add(lvGroup);

            // The subsystem row is omitted when its text is "-".
            AddInputItem(lvGroup, "НФС", data.SystemDB.Text);
            if (data.SubSystemDB.Text != "-")
                AddInputItem(lvGroup, "Подсистема", data.SubSystemDB.Text);
            Normative.GetAllNormatives();
            // Only the first normative whose IsEquals matches the data is listed.
            foreach (var item in Normative.GetAllNormatives())
            {
                if (item.IsEquals(data))
                {
                    AddInputItem(lvGroup, "Норматив", item.Name, $@"Расчет произведен в соответствии с {item.Text}");
                    break;
                }
            }
            if (data.IsResponsibility)
                AddInputItem(lvGroup, "γn", data.ResponsibilityCoef, "Коэффициент надежности по назначению");

            if (data.IsIntermediateProfile)
                AddInputItem(lvGroup, "Коэффициент неразрезности", data.IntermediateProfileCoef);

            AddInputItem(lvGroup, "Шаг верт.профиля по горизонтали", $"{data.StepVProfile}м");
            AddInputItem(lvGroup, "Высота применения", $"{data.Height}м");
            AddInputItem(lvGroup, "Длина вертикального профиля", $"{Result.BeamDB.LenghtBeam}м");
        }
        /// <summary>
        /// Adds the facing and wind groups, plus an ice group only when IceValue is positive.
        /// </summary>
        private void AddInputDataLoad()
        {
            var data = Result.CommonData;
            var lvGroupLoad = new ListViewGroup("Облицовка", HorizontalAlignment.Left);         //Облицовка
            lvInput.Groups.Add(lvGroupLoad);
            AddInputItem(lvGroupLoad, "Вес облицовки", $"{data.FacingDB.Weight}кг/м²");
            AddInputItem(lvGroupLoad, "Вылет облицовки", $"{Result.Lever}м");
            var lvGroupWind = new ListViewGroup("Ветровая нагрузка", HorizontalAlignment.Left);
            lvInput.Groups.Add(lvGroupWind);
            // In these two wind modes the design pressure is derived from its factors. Any other
            // mode shows the text from WindReporterService.WindTable instead.
            if (data.WindMode == WindMode.Расчетное_давление || data.WindMode == WindMode.Изначальное_из_ПК)
            {      //Ветровая нагрузка
                if (data.IsWindBySNIP)
                {
                    AddInputItem(lvGroupWind, "Ветровая зона", Result.LoadResult.WindZoneText);
                }

                AddInputItem(lvGroupWind, "Ветровой район", $"{data.WindDistrict} - {data.WindDistrictValue}кН");
                AddInputItem(lvGroupWind, "Тип местности", data.WindLand);
                AddInputItem(lvGroupWind, "kz(z)", data.WindHighCoef,
                    @"Коэффициент, учитывающий изменение ветрового давления для высоты z");
                AddInputItem(lvGroupWind, "ζ(z)", data.WindPulseCoef,
                    @"Коэффициент пульсации давления ветра для эквивалентной высоты z");
                AddInputItem(lvGroupWind, "cp", Result.LoadResult.WindCoefAero,
                    @"Пиковое значение аэродинамических коэффициентов");
                AddInputItem(lvGroupWind, "v", Result.BeamResult.WindCoefCorrelation,
                    @"Коэффициент корреляции ветровой нагрузки");

                // The product is district value × height coefficient × (1 + pulse coefficient) ×
                // aero coefficient × correlation coefficient × 1.4. For example, 0.38 × 0.75 ×
                // 1.85 × 2.2 × 0.8 × 1.4 ≈ 1.29914, shown rounded to 1.299.
                double wPersis = data.WindDistrictValue * data.WindHighCoef * (1 + data.WindPulseCoef) * Result.LoadResult.WindCoefAero * Result.BeamResult.WindCoefCorrelation * 1.4;

                AddInputItem(lvGroupWind, "Расчётное давление ветра", $"{Math.Round(wPersis, 3)}кН/м²");
            }
            else
            {
                string wind = WindReporterService.WindTable(Result);
                AddInputItem(lvGroupWind, "Давление ветра", wind + "кН/м²");
            }

            if (data.IceValue > 0)
            {
                var lvGroupIce = new ListViewGroup("Гололедная нагрузка", HorizontalAlignment.Left);   //Гололедная нагрузка
                lvInput.Groups.Add(lvGroupIce);
                AddInputItem(lvGroupIce, "Гололедный район", $"{data.IceDistrict} - {data.IceDistrictValue}мм");
                AddInputItem(lvGroupIce, "Гололедная нагрузка", $"{data.IceValue}кН/м²");
            }
        }
        /// <summary>
        /// Adds the calculation-settings rows. Flags stored as "Ignore…" are inverted, so "Да"
        /// means the check is applied.
        /// </summary>
        private void AddInputDataSettings()
        {
            var data = Result.CommonData;
            var lvGroup = new ListViewGroup("Настройки расчета", HorizontalAlignment.Left);
            lvInput.Groups.Add(lvGroup);
            AddInputItem(lvGroup, "Прогиб кронштейна", data.IgnoreBracketDeflect == false ? "Да" : "Нет",
                @"Показывает производится ли проверка кронштейна на прогиб");
            // Max maps to "Max", Условие maps to "≤ limit", and any other mode maps to "нет".
            var eccentricMode = data.EccentricMode == EccentricMode.Max ? "Max"
                : (data.EccentricMode == EccentricMode.Условие ? $"≤ {data.EccentricLimit}"
                    : "нет");
            AddInputItem(lvGroup, "Эксцентрисистет", eccentricMode, "Показывает настройки расчета эксцентрисистета для несимметричных кронштейнов:\nMax - принимается наихудший эксцентрисистет\n"
                + $"≤ {data.EccentricLimit} - принимается эксцентрисистет не более {data.EccentricLimit}\n"
                + "Нет - эксцентрисистет не учитывается");
            AddInputItem(lvGroup, "Смещение анкера", data.SettingsCalculation.IsAnkerShift ? "Да" : "Нет",
                @"Показывает учитывается ли увеличение нагрузки на анкер при смещении анкера в крайнее положение в симметричных кронштейнах");
            AddInputItem(lvGroup, "Коэф. проектировщика", (data.IgnoreBeamCoef == false ? "Да" : "Нет"),
                @"Показывает учитывается ли коэффициенты справочника проектировщика для подсчета реакций опор");
            AddInputItem(lvGroup, "Допустимый прогиб", $"1/{data.DeflectCoef}");

            // The equal-weight row appears only when every bracket of the subsystem is a weight
            // bracket.
            if (data.SubSystemDB.AreAllWeightBrackets)
                AddInputItem(lvGroup, "Вес равномерно", data.IsEqualWeight ? "Да" : "Нет",
                    @"Показывает равномерно ли распределяется весовая нагрузка на несущие кронштейны или нет");

            if (Result.RivetFrame != null)
                AddInputItem(lvGroup, "Коэффициент надёжности для заклёпочных соединений", $"{data.RivetSafetyCoef}");

            // With icing, its settings get their own group; WindPersentWithIce is a fraction, so
            // 0.25 shows as 25%. Without icing, a single "Нет" row goes into the main settings
            // group.
            if (data.NeedIce)
            {
                var lvGroupIce = new ListViewGroup("Настройки расчета гололедной нагрузки", HorizontalAlignment.Left);
                lvInput.Groups.Add(lvGroupIce);
                AddInputItem(lvGroupIce, "Процент ветровой нагрузки для расчета с учетом гололедной нагрузки", $"{data.WindPersentWithIce * 100}%");
                AddInputItem(lvGroupIce, "Коэффициент надежности по гололедной нагрузке", $"{data.IceCoef}");
            }
            else
            {
                AddInputItem(lvGroup, "Гололедная нагрузка учитывается", "Нет");
            }
        }
        /// <summary>
        /// Lists zero-moment positions, measured as fractions of LenghtsSpan[1], so at least two
        /// span entries are needed. Entries come in pairs per point, and the even one carries the
        /// label.
        /// </summary>
        private void AddMomentsZero()
        {
            if (Result.BeamDB.MomentsZero == null || Result.BeamDB.MomentsZero.Length == 0)
                return;
            var lvGroup = new ListViewGroup("Нулевые моменты", HorizontalAlignment.Left);
            lvInput.Groups.Add(lvGroup);
            var beamLenght = Result.BeamDB.LenghtBeam;
            var lenghtSpan = Result.BeamDB.LenghtsSpan[1];
            for (var i = 0; i < Result.BeamDB.MomentsZero.Length; i++)            //Нулевые моменты
            {
                var param = Result.BeamDB.MomentsZero[i];
                // A zero entry stands for the repeating pattern. It adds a "..." row, then the
                // generic positions n-1 × beam length ± 0.211 × span; for example, a span of 1.2
                // gives ± 0.253м.
                if (param == 0)
                {
                    AddInputItem(lvGroup, "...", "...");
                    AddInputItem(lvGroup, "Mn", $"n-1 * {beamLenght} - {Math.Round(0.211 * lenghtSpan, 3)}м");
                    AddInputItem(lvGroup, "", $"n-1 * {beamLenght} + {Math.Round(0.211 * lenghtSpan, 3)}м");
                }
                else
                {
                    // The pair number i / 2 + 1 is passed to PosBracket, and the pair is listed
                    // only when that returns 0.
                    if (Result.BeamDB.PosBracket(i / 2 + 1) != 0) continue;

                    // Even i opens the pair with its label and odd i continues it unlabeled. For
                    // example, i = 2, span 1.2 and param 0.5 add "M2 0.6м".
                    if (i % 2 == 0)
                        AddInputItem(lvGroup, $"M{i / 2 + 1}", $"{Math.Round(lenghtSpan * param, 3)}м");
                    else
                        AddInputItem(lvGroup, "", $"{Math.Round(lenghtSpan * param, 3)}м");
                }
            }
        }

        /// <summary>
        /// Adds one row to lvInput in the given group. The tooltip falls back to the name, and
        /// value must be non-null because ToString is called on it.
        /// </summary>
        private ListViewItem AddInputItem(ListViewGroup lvg, string name, object value, string toolTipText = null)
        {
            var item = lvInput.Items.Add(name);
            item.ToolTipText = toolTipText ?? name;
            item.SubItems.Add(value.ToString());
            item.Group = lvg;
            return item;
        }

        /// <summary>
        /// Builds the density grid only when the setting is on and the edition is at least Full.
        /// Otherwise the grid and its title are hidden and density keeps its previous value.
        /// </summary>
        private void RebuildDensity()
        {
            if (!Settings<SettingsCommon>.Instance.IsDensityVisible || Settings<SettingsGlobal>.Instance.Edition < Edition.Full)
            {
                pnDensityTitle.Visible = dgvDensity.Visible = false;
                return;
            }

            var densityCalculator = new BL.Calculators.DensityCalculator();

            // The result is kept in the density field, and the grid's row count follows its Count.
            density = densityCalculator.Calculate(Result);

            if (dgvDensity.RowCount != density.Count)
            {
                dgvDensity.RowCount = 0;
                dgvDensity.RowCount = density.Count;
            }

            dgvDensity.Invalidate();

            SetAutoHeight(dgvDensity, 3, 0);
        }

        #endregion
        #region DataGridView Painting

        /// <summary>
        /// Colours each vertical-profile row by column position. Span arrays are read through
        /// PosL(pos) while per-point results use pos. A zero-length span greys the whole row and
        /// skips the rest.
        /// </summary>
        private void PaintDgvVProfile()
        {
            var dgv = dgvVProfile;
            var beamDb = Result.BeamDB;
            for (var r = 0; r < dgv.RowCount; r++)
            {
                var pos = !IsShort ? r : beamDb.PosLForShemaEditor(r);
                if (beamDb.LenghtsSpan[beamDb.PosL(pos)] == 0)
                {
                    foreach (DataGridViewCell cell in dgv.Rows[r].Cells)
                    {
                        cell.Style.BackColor = greyColor;
                        cell.Style.ForeColor = cell.Style.SelectionForeColor = Color.Gray;

                    }
                    painter.SetSelectionColor(dgv.Rows[r]);
                    continue;
                }
                // Column 0 is grey and column 1 shows span length on a 0–3 scale. With isVProfile
                // the rest follow: grey, weight force on 0–1, wind moment on 0–0.5, stress against
                // the profile's R, then deflection. Each value is the larger of vpSumRes and
                // vpWinRes.
                var i = 0;
                {
                    dgv[i++, r].Style.BackColor = greyColor;
                    dgv[i++, r].Style.BackColor = painter.GetColorByLoad(beamDb.LenghtsSpan[beamDb.PosL(pos)], 0d, 3d, LoadMode.Force, false);
                    if (isVProfile)
                    {
                        dgv[i++, r].Style.BackColor = greyColor;
                        var forceWeight = Math.Max(vpSumRes.WeightForces[beamDb.PosL(pos)],
                            vpWinRes.WeightForces[beamDb.PosL(pos)]);
                        dgv[i++, r].Style.BackColor = painter.GetColorByLoad(forceWeight, 0d, 1d, LoadMode.Force, false);

                        var momentWind = Math.Max(vpSumRes.MomentsWind[pos], vpWinRes.MomentsWind[pos]);
                        dgv[i++, r].Style.BackColor = painter.GetColorByLoad(momentWind, 0d, 0.5, LoadMode.Force, false);

                        // Напряжения
                        var stress = Math.Max(vpSumRes.Stresses[pos], vpWinRes.Stresses[pos]);
                        dgv[i++, r].Style.BackColor = painter.GetColorByLoad(stress, 0d, Result.VProfilesDB[pos].R, LoadMode.Stress, true);

                        // Without per-point deflections, only console deflection at the first and
                        // last positions and span deflection at the second and second-last are
                        // checked; all others are grey. The order of the checks decides overlaps:
                        // with two span entries, pos 1 is also the last position and takes
                        // DeflectConsole2.
                        if (Result.VProfileResult.Deflects == null)
                        {
                            if (pos == 0)
                            {
                                var deflect = Math.Max(vpSumRes.DeflectConsole, vpWinRes.DeflectConsole);
                                dgv[i++, r].Style.BackColor = painter.GetColorByLoad(deflect, 0d, Result.BeamResult.AllowDeflectConsole, LoadMode.Deflect);
                            }
                            else if (pos == beamDb.LenghtsSpan.Length - 1)
                            {
                                var deflect = Math.Max(vpSumRes.DeflectConsole2, vpWinRes.DeflectConsole2);
                                dgv[i++, r].Style.BackColor = painter.GetColorByLoad(deflect, 0d, Result.BeamResult.AllowDeflectConsole2, LoadMode.Deflect);
                            }
                            else if (pos == 1 || pos == beamDb.LenghtsSpan.Length - 2)
                            {
                                var deflect = Math.Max(vpSumRes.DeflectSpan, vpWinRes.DeflectSpan);
                                dgv[i++, r].Style.BackColor = painter.GetColorByLoad(deflect, 0d, Result.BeamResult.AllowDeflectSpan, LoadMode.Deflect);
                            }
                            else
                            {
                                dgv[i++, r].Style.BackColor = greyColor;
                            }
                        }
                        else
                        {
                            // Прогиб
                            var deflect = Math.Max(vpSumRes.Deflects[pos], vpWinRes.Deflects[pos]);
                            dgv[i++, r].Style.BackColor = painter.GetColorByLoad(deflect, 0d, Result.BeamResult.AllowDeflects[beamDb.PosL(pos)], LoadMode.Deflect);
                        }

                        // For normal rows, selection colours are refreshed here only when
                        // isVProfile is set; greyed rows get them before their continue.
                        painter.SetSelectionColor(dgv.Rows[r]);
                    }
                }
            }
        }

        /// <summary>
        /// Colours horizontal-profile rows. Rows for brackets without a horizontal profile are
        /// greyed entirely.
        /// </summary>
        private void PaintDgvHProfile()
        {
            var dgv = dgvHProfile;
            for (var r = 0; r < dgv.RowCount; r++)
            {
                //индекс обычных данных
                var pos = !IsShort ? r : Result.BeamDB.PosBracketForShemaEditor(r);

                if (!Result.BeamResult.IsHProfile[pos])
                {
                    foreach (var cell in dgv.Rows[r].Cells)
                    {
                        ((DataGridViewCell)cell).Style.BackColor = greyColor;
                    }
                    painter.SetSelectionColor(dgv.Rows[r]);
                    continue;
                }
                var i = 0;
                {
                    // Both indexers are evaluated left to right before the assignment, so i++
                    // yields 0 and then 1: columns 0 and 1 turn grey and i is left at 2.
                    dgv[i++, r].Style.BackColor = dgv[i++, r].Style.BackColor = greyColor;

                    // Span length uses a 0–1.2 scale, weight reaction 0–1 and wind reaction 0–2.
                    // The reactions and the stress and deflection checks take the larger of the
                    // two result sets.
                    dgv[i++, r].Style.BackColor = painter.GetColorByLoad(Result.HProfileResults[pos].LenghtSpan, 0d, 1.2d, LoadMode.Force, false);

                    var forceWeight = Math.Max(loadSumRes.WeightHProfileReactions[pos], loadWinRes.WeightHProfileReactions[pos]);
                    dgv[i++, r].Style.BackColor = painter.GetColorByLoad(forceWeight, 0d, 1d, LoadMode.Force, false);

                    var forceWind = Math.Max(loadSumRes.WindHProfileReactions[pos], loadWinRes.WindHProfileReactions[pos]);
                    dgv[i++, r].Style.BackColor = painter.GetColorByLoad(forceWind, 0d, 2d, LoadMode.Force, false);

                    var stress = Math.Max(hpSumRess[pos].Stress, hpWinRess[pos].Stress);
                    dgv[i++, r].Style.BackColor = painter.GetColorByLoad(stress, 0d, Result.HProfilesDB[pos].R, LoadMode.HProfile, true);

                    var deflectWeight = Math.Max(hpSumRess[pos].DeflectWeight, hpWinRess[pos].DeflectWeight);
                    dgv[i++, r].Style.BackColor = painter.GetColorByLoad(deflectWeight, 0d, Result.HProfileResults[pos].AllowDeflect, LoadMode.Deflect, true);

                    var deflectWind = Math.Max(hpSumRess[pos].DeflectWind, hpWinRess[pos].DeflectWind);
                    dgv[i++, r].Style.BackColor = painter.GetColorByLoad(deflectWind, 0d, Result.HProfileResults[pos].AllowDeflect, LoadMode.Deflect, true);

                    dgv[i++, r].Style.BackColor = greyColor;

                    // The rivet columns are coloured only when isVProfile is set and a rivet frame
                    // exists: count on 0–8, then shear, tension and bearing against their limits.
                    if (isVProfile && Result.RivetFrame != null)
                    {
                        //"Кол. заклёпок"
                        dgv[i++, r].Style.BackColor = painter.GetColorByLoad(Result.HProfileRivetResults[pos].RivetCount, 0d, 8d, LoadMode.Force, false);

                        //колонка "Срез" элемента 
                        var forceShear = Math.Max(hpSumRivetRess[pos].ForceShear, hpWinRivetRess[pos].ForceShear);
                        dgv[i++, r].Style.BackColor = painter.GetColorByLoad(forceShear, 0d, Result.RivetFrame.ForceMaxShear, LoadMode.Force, true);

                        // колонка "Отрыв" элемента 
                        double forceTensile = Math.Max(hpSumRivetRess[pos].ForceTensile, hpWinRivetRess[pos].ForceTensile);
                        dgv[i++, r].Style.BackColor = painter.GetColorByLoad(forceTensile, 0d, Result.RivetFrame.ForceMaxTensile, LoadMode.Force, true);

                        //колонка "Смятие" элемента 
                        double stressСrumple = Math.Max(hpSumRivetRess[pos].StressСrumple, hpWinRivetRess[pos].StressСrumple);
                        var crumpleRes = isVProfile ? Result.VProfilesDB[pos].Rrp : Result.HProfilesDB[pos].Rrp;
                        dgv[i++, r].Style.BackColor = painter.GetColorByLoad(stressСrumple, 0d, crumpleRes, LoadMode.Stress, true);
                    }

                    painter.SetSelectionColor(dgv.Rows[r]);
                }
            }
        }

        /// <summary>
        /// Colours every bracket row; unlike the profile grids, no case greys a whole row.
        /// </summary>
        private void PaintDgvBrackets()
        {
            var dgv = dgvBrackets;
            for (var r = 0; r < dgv.RowCount; r++)
            {
                //индекс в данных
                var pos = !IsShort ? r : Result.BeamDB.PosBracketForShemaEditor(r);

                var i = 0;

                var br = Result.BracketsDB[pos];

                // The same left-to-right evaluation greys columns 0 and 1 and leaves i at 2.
                dgv[i++, r].Style.BackColor = dgv[i++, r].Style.BackColor = greyColor;

                // Column 2 turns blue for weight-carrying brackets. Column 3 is then skipped by
                // the bare i++ and keeps its existing style.
                dgv[i++, r].Style.BackColor = Result.BeamResult.IsWeightBrackets[pos]
                    ? Color.DeepSkyBlue
                    : greyColor;
                i++;
                var forceWeight = Math.Max(brSumRess[pos].WeightForce, brWinRess[pos].WeightForce);
                dgv[i++, r].Style.BackColor = painter.GetColorByLoad(forceWeight, 0d, 1d, LoadMode.Force, false);

                var forceWind = Math.Max(brSumRess[pos].WindForce, brWinRess[pos].WindForce);
                dgv[i++, r].Style.BackColor = painter.GetColorByLoad(forceWind, 0d, 2d, LoadMode.Force, false);

                // With a positive MxMax the console moment is judged against it. Otherwise a fixed
                // 0.2 scale is used and false is passed as the last argument.
                var isMx = br.MxMax > 0;
                var mxConsole = Math.Max(brSumRess[pos].MomentXConsole, brWinRess[pos].MomentXConsole);
                dgv[i++, r].Style.BackColor = painter.GetColorByLoad(mxConsole, 0d,
                    isMx ? br.MxMax : 0.2d, LoadMode.Bracket, isMx);

                var stress = Math.Max(brSumRess[pos].StressConsole, brWinRess[pos].StressConsole);
                dgv[i++, r].Style.BackColor = painter.GetColorByLoad(stress, 0d, br.R, LoadMode.Bracket);

                // The heel check takes the worst of six stresses, three from each result set,
                // against R_heel.
                var stressHeel = new[]
                {
                    brSumRess[pos].StressHeelByAnker, brSumRess[pos].StressHeelByWasher, brSumRess[pos].StressMidByAnker,
                    brWinRess[pos].StressHeelByAnker, brWinRess[pos].StressHeelByWasher, brWinRess[pos].StressMidByAnker
                }.Max();
                dgv[i++, r].Style.BackColor = painter.GetColorByLoad(stressHeel, 0d, br.R_heel, LoadMode.Bracket);

                var deflect = Math.Max(brSumRess[pos].Deflect, brWinRess[pos].Deflect);
                dgv[i++, r].Style.BackColor = painter.GetColorByLoad(deflect, 0d, Result.AllowDeflectBracket, LoadMode.Deflect);

                painter.SetSelectionColor(dgv.Rows[r]);
            }
        }

        #endregion
    }
}
