/*
 * Shows a list of horizontal-profile schemes as a virtual grid, one scheme per row below a header
 * row, so the user can choose which schemes go into the Word report and how each one is
 * calculated. Reload stores the schemes, picks the visible columns from what the data holds and
 * sizes the grid. GetCell returns one of three shared cell objects for each column. Those cells
 * send every value, color, font and tooltip request back to the grid, which maps the row to
 * Source[row - 1] and the column to VisibleColumns. Edits from these cells and the header checkbox
 * are re-raised through OnValueChanged with the grid as sender.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MelteRio.BL.Reporters;
using MelteRio.Controls;
using MelteRio.Controls.Grid;
using MelteRio.Data;
using MelteRio.Services;
using SourceGrid2;
using Position = SourceGrid2.Position;
using SourceGrid2.Cells;
using SourceGrid2.Cells.Virtual;
using StatUs.UI.Controls.Grids.Base;
using StatUs.BL.LoadServices;
using StatUs.UI.Services;

namespace StatUs.UI.Controls.Grids
{
    /// <summary>
    /// Grid of TopSchema rows. It implements ICheckAllGrid through IsAllCheck so the header
    /// checkbox can show whether every scheme is included.
    /// </summary>
    public class GridTopReports : BaseGrid<TopSchema>, ICheckAllGrid
    {
        #region Columns

        /// <summary>
        /// Unlike the other columns, this one is created in the constructor, because it needs the
        /// grid instance and a property initializer cannot refer to this.
        /// </summary>
        [Browsable(false)]
        public ColumnHeaderWithCheckBox<TopSchema> ColIsReporting { get; }

        /// <summary>
        /// Cells in this column are combo boxes holding the three calculation choices named by the
        /// FORMULA, FEM and FORMULA_FEM constants.
        /// </summary>
        [Browsable(false)]
        public FColumn<TopSchema> ColFemFormula { get; } =
            new FColumn<TopSchema>("Расчёт", "Выберите какие методы расчёта будут оформлены в отчёте");

        [Browsable(false)]
        public FColumn<TopSchema> ColSystem { get; } = new FColumn<TopSchema>("Система");

        /// <summary>
        /// Shown only when at least one scheme has wind load; Reload switches it together with the
        /// wind step and wind deflection columns.
        /// </summary>
        [Browsable(false)]
        public FColumn<TopSchema> ColWind { get; } = new FColumn<TopSchema>("Ветровая\nнагрузка");

        [Browsable(false)]
        public FColumn<TopSchema> ColWindZone { get; } = new FColumn<TopSchema>("Ветровая\nзона");

        [Browsable(false)]
        public FColumn<TopSchema> ColFacadeOrCeiling { get; } = new FColumn<TopSchema>("Расположение");

        [Browsable(false)]
        public FColumn<TopSchema> ColHeight { get; } = new FColumn<TopSchema>("Высота\nм");

        [Browsable(false)]
        public FColumn<TopSchema> ColIceDistrict { get; } = new FColumn<TopSchema>("Гололёдный\nрайон");

        /// <summary>
        /// Shown only when at least one scheme has weight load.
        /// </summary>
        [Browsable(false)]
        public FColumn<TopSchema> ColWeight { get; } = new FColumn<TopSchema>("Вес облицовки\nкг/м²");

        [Browsable(false)]
        public FColumn<TopSchema> ColStepWeight { get; } = new FColumn<TopSchema>("h весовой\nнагрузки, м");

        [Browsable(false)]
        public FColumn<TopSchema> ColStepWind { get; } = new FColumn<TopSchema>("h ветровой\nнагрузки, м");

        [Browsable(false)]
        public FColumn<TopSchema> ColLength { get; } =
            new FColumn<TopSchema>("L\nм", "Длина горизонтального профиля, м");

        [Browsable(false)]
        public FColumn<TopSchema> ColProfileName { get; } =
            new FColumn<TopSchema>("Профиль", "Марка горизонтального профиля");

        [Browsable(false)]
        public FColumn<TopSchema> ColSchemaBeam { get; } = new FColumn<TopSchema>("Схема балки");

        /// <summary>
        /// Each cell shows the largest StressPercent over all results of the scheme, so a single
        /// bad span is enough to push the value up.
        /// </summary>
        [Browsable(false)]
        public FColumn<TopSchema> ColStress { get; } =
            new FColumn<TopSchema>("σ", "Напряжение горизонтального профиля в процентах от допустимого");

        [Browsable(false)]
        public FColumn<TopSchema> ColDeflectWeight { get; } =
            new FColumn<TopSchema>("fp",
                "Прогиб пролета горизонтального профиля от вертикальной нагрузки в процентах от допустимого");

        [Browsable(false)]
        public FColumn<TopSchema> ColDeflectWind { get; } =
            new FColumn<TopSchema>("fw",
                "Прогиб пролета горизонтального профиля от горизонтальной нагрузки в процентах от допустимого");

        /// <summary>
        /// This and the next three rivet columns are shown only when some scheme has a RivetDB.
        /// </summary>
        [Browsable(false)]
        public FColumn<TopSchema> ColRivet { get; } =
            new FColumn<TopSchema>("Заклепка", "Марка залепки или самореза для крепления профиля к каркасу");

        [Browsable(false)]
        public FColumn<TopSchema> ColRivetCount { get; } = new FColumn<TopSchema>("nз",
            "Количество залепок или саморезов для крепления профиля к каркасу");

        /// <summary>
        /// The cell text compares the largest shear force with the rivet's limit, in the form
        /// produced by GetCheckingValue.
        /// </summary>
        [Browsable(false)]
        public FColumn<TopSchema> ColRivetForceWeight { get; } =
            new FColumn<TopSchema>("Nz, кН", "Усилия в заклепке (саморезе) от вертикальной нагрузки");

        [Browsable(false)]
        public FColumn<TopSchema> ColRivetForceWind { get; } =
            new FColumn<TopSchema>("Ny, кН", "Усилия в заклепке (саморезе) от горизонтальной нагрузки");

        [Browsable(false)]
        public FColumn<TopSchema> ColPrice { get; } =
            new FColumn<TopSchema>("Цена", "Условная цена горизонтального профиля на квадратный метр");

        /// <summary>
        /// Clicking a cell in this column opens a text editor for the scheme's Info.
        /// </summary>
        [Browsable(false)]
        public FColumn<TopSchema> ColInfo { get; } =
            new FColumn<TopSchema>("Инфо", "Добавьте информацию о схеме");

        #endregion Columns

        /// <summary>
        /// The same strings serve as the values GetValue returns for ColFemFormula and as the combo
        /// items. The displayed value is therefore always one of the listed choices.
        /// </summary>
        private const string FORMULA = "Формулы";
        private const string FEM = "МКЭ";
        private const string FORMULA_FEM = "Формулы + МКЭ";

        /// <summary>
        /// Each cell kind has only one instance, shared by every row. The position is passed in on
        /// each call, so the instance keeps no per-row state.
        /// </summary>
        private readonly Cell cell;
        private readonly CheckBoxCell checkBoxCell;
        private readonly ComboBoxCell comboBoxCell;

        /// <summary>
        /// The bold font is cached across draw calls. boldFontBase records which grid Font it was
        /// built from, so GetFont can tell when the grid Font has been replaced.
        /// </summary>
        private Font boldFont;
        private Font boldFontBase;

        public GridTopReports()
        {
            // The order of this array sets the left-to-right column order. VisibleColumns is
            // filtered from it later and keeps that order.
            AllColumns = new FColumn<TopSchema>[]
            {
                ColIsReporting = new ColumnHeaderWithCheckBox<TopSchema>(this, "",
                    "Укажите нужно ли выводить схему в отчёте Word"),
                ColFemFormula, ColSystem, ColWind, ColWindZone,
                ColFacadeOrCeiling,
                ColHeight, ColIceDistrict, ColWeight, ColStepWeight, ColStepWind,
                ColLength, ColProfileName, ColSchemaBeam,
                ColStress, ColDeflectWeight, ColDeflectWind, ColRivet, ColRivetCount, ColRivetForceWeight,
                ColRivetForceWind,
                ColPrice, ColInfo
            };

            foreach (var item in AllColumns)
            {
                item.BindToGrid(this);
            }

            SetBorderToLastColumn(ColInfo);

            cell = new Cell(this);
            checkBoxCell = new CheckBoxCell(this);
            comboBoxCell = new ComboBoxCell(this);

            // All change events are re-raised with the grid as sender, so listeners see one source
            // whichever cell kind was edited. The cells do not write to the schemes themselves.
            cell.ValueChanged += (s, e) => OnValueChanged(this, e);
            ColIsReporting.ValueChanged += (s, e) => OnValueChanged(this, e);
            checkBoxCell.ValueChanged += (s, e) => OnValueChanged(this, e);
            comboBoxCell.ValueChanged += (s, e) => OnValueChanged(this, e);

            AllowDrag = true;

            // Clicking selects a whole row, and only one row can be selected at a time.
            Selection.SelectionMode = GridSelectionMode.Row;
            Selection.EnableMultiSelection = false;
        }

        /// <summary>
        /// Is true only when Source is set and no scheme has IgnoreReport. An empty array also
        /// gives true, since All over nothing is true, while a null Source gives false.
        /// </summary>
        public bool IsAllCheck => Source?.All(i => !i.IgnoreReport) ?? false;

        public void Reload(List<TopSchema> source)
        {
            // Copies the list into a new array, so later adds or removes on the caller's list do
            // not change the grid until Reload is called again.
            Source = source?.ToArray();

            if (Source == null)
            {
                // With no data only the header row remains. The column count falls back to the
                // previous visible columns, then to all columns, then to zero.
                Redim(1, VisibleColumns?.Length ?? AllColumns?.Length ?? 0);
            }
            else
            {
                // Column visibility depends on the whole set, not on single rows. For example,
                // with three schemes of which only one has IsWind, the wind columns are shown. The
                // two other rows then get null from GetValue in those columns, because their
                // branches test topData.IsWind.
                var isWind = Source.Any(r => r.TopData.IsWind);
                var isWeight = Source.Any(r => r.TopData.IsWeight);

                ColWind.Visible = ColStepWind.Visible = ColDeflectWind.Visible = isWind;
                // The wind zone column also needs some scheme whose wind data has an angle zone.
                ColWindZone.Visible = isWind && Source.Any(r => r.CommonData.WindData.HasAngleZone);

                ColWeight.Visible = ColDeflectWeight.Visible = isWeight;

                var isRivet = Source.Any(r => r.RivetDB != null);
                ColRivet.Visible = ColRivetCount.Visible = ColRivetForceWeight.Visible = ColRivetForceWind.Visible = isRivet;
                ColFacadeOrCeiling.Visible = Source.Any(r => r.CommonData.IsCeiling);

                // VisibleColumns has to be rebuilt before Redim, because the column count and
                // every later column lookup use it.
                VisibleColumns = AllColumns.Where(c => c.Visible).ToArray();

                // One extra row is kept for the header at index 0; for example, 5 schemes give 6
                // rows.
                Redim(Source.Length + 1, VisibleColumns.Length);
                AutoSizeAll();
                Height = HeightRows;
            }
        }

        /// <summary>
        /// Row 0 returns the column object itself, which draws the header. Other rows get the
        /// checkbox, combo or plain cell according to the visible column at that index.
        /// </summary>
        public override ICellVirtual GetCell(int p_iRow, int p_iCol)
        {
            if (p_iRow == 0)
            {
                return VisibleColumns[p_iCol];
            }
            if (VisibleColumns[p_iCol] == ColIsReporting)
            {
                return checkBoxCell;
            }
            if (VisibleColumns[p_iCol] == ColFemFormula)
            {
                return comboBoxCell;
            }
            return cell;
        }

        /// <summary>
        /// Row index minus one gives the scheme. The first branch whose column and condition match
        /// returns the value. A column whose condition fails, such as ColWind for a scheme without
        /// wind, falls through to null and shows empty. Any exception is passed to Error and null
        /// is returned.
        /// </summary>
        public object GetValue(Position p_Position)
        {
            try
            {
                var s = Source[p_Position.Row - 1];
                var column = VisibleColumns[p_Position.Column];

                var cData = s.CommonData;
                var topData = s.TopData;
                var results = s.Results;

                var rivet = topData.RivetDB;

                if (column == ColIsReporting)
                {
                    // The checkbox shows whether the scheme goes into the report, which is the
                    // inverse of IgnoreReport.
                    return !s.IgnoreReport;
                }

                if (column == ColFemFormula)
                {
                    // When NeedFormula and NeedFem are both false, the cell falls through to FEM.
                    if (s.NeedFormula && s.NeedFem) return FORMULA_FEM;
                    return s.NeedFormula ? FORMULA : FEM;
                }

                if (column == ColSystem)
                {
                    // Если у системы только одна подсистема, то выводится только имя системы.
                    var count = Dal.DBStorage.SubSystemsDB.Count(sub => sub.SystemId == cData.SystemDB.Id);
                    var subSystemName = count == 1 ? "" : cData.SubSystemDB.Name;

                    return cData.SystemDB.Name + " " + subSystemName;
                }

                if (column == ColWind && topData.IsWind)
                {
                    return s.WindTable();
                }

                // When the scheme has no wind or the reporter's CanPlus is false, this branch
                // returns nothing. No later column matches, so the result is null.
                if (column == ColWindZone)
                {
                    var f = WindService.Factory(cData);
                    var reporter = f.Reporter;
                    if (topData.IsWind && reporter.CanPlus)
                    {
                        return s.WindZone.DisplayName();
                    }
                }

                if (column == ColFacadeOrCeiling)
                    return cData.IsCeiling ? "Потолок" : "Фасад";

                if (column == ColHeight)
                    return cData.Height;

                if (column == ColIceDistrict)
                {
                    // Shows "-" when ice mode is Off, otherwise the district number as text.
                    return cData.IceData.Mode != IceMode.Off ? cData.IceData.District.ToString() : "-";
                }

                if (column == ColWeight && topData.IsWeight)
                {
                    return cData.FacingDB.Weight;
                }

                // Шаг горизонтального профиля под вес.
                if (column == ColStepWeight && topData.IsWeight)
                {
                    return topData.StepWeight;
                }

                // Шаг горизонтального профиля под ветер.
                if (column == ColStepWind && topData.IsWind)
                {
                    return topData.StepWind;
                }

                // Длина горизонтального профиля.
                if (column == ColLength)
                {
                    return s.BeamDB.Length;
                }

                // Название профиля.
                if (column == ColProfileName)
                {
                    return s.ProfileDB.Name;
                }

                // Схема балки.
                if (column == ColSchemaBeam)
                {
                    return s.BeamDB.Notation;
                }

                if (column == ColStress)
                {
                    // Напряжения.
                    return results.Max(r => r.StressPercent);
                }

                // Delfect weight.
                if (column == ColDeflectWeight && topData.IsWeight)
                {
                    return results.Max(r => r.DeflectWeightPercent);
                }

                // Delfect wind.
                if (column == ColDeflectWind && topData.IsWind)
                {
                    return results.Max(r => r.DeflectWindPercent);
                }

                // Заклепка.
                if (column == ColRivet && rivet != null)
                {
                    return rivet.Name;
                }

                // Количество заклепок.
                if (column == ColRivetCount && rivet != null)
                {
                    return cData.SubSystemDB.RivetTopCount;
                }

                // Усилия в заклепке и проверка.
                if (column == ColRivetForceWeight && rivet != null && topData.IsWeight)
                {
                    // First takes the largest shear force among each result's rivet results, then
                    // the largest of those over all results. That value is checked against the
                    // rivet's maximum shear.
                    var fq = results.Max(r => r.RivetResults.Max(rivr => rivr.ForceShear));
                    return GetCheckingValue(fq, rivet.ForceMaxShear);
                }

                // Усилия в заклепке и проверка.
                if (column == ColRivetForceWind && rivet != null && topData.IsWind)
                {
                    // The same two-level maximum as the weight column, using tensile force and the
                    // rivet's tensile limit.
                    var fq = results.Max(r => r.RivetResults.Max(rivr => rivr.ForceTensile));
                    return GetCheckingValue(fq, rivet.ForceMaxTensile);
                }

                // Цена.
                if (column == ColPrice)
                {
                    return s.PriceText;
                }

                // Информация.
                if (column == ColInfo)
                {
                    return s.Info;
                }
            }
            catch (Exception err)
            {
                Error(err);
            }

            return null;
        }

        /// <summary>
        /// A NaN force gives an empty cell. When max is null it counts as 0, and when Is(0) holds
        /// for the limit only the number is shown. Otherwise the limit is added with a sign: value
        /// 1.2 with max 2.5 gives "1.2 ≤ 2.5", and value 3 with max 2.5 gives "3 &gt; 2.5". Numbers
        /// are formatted with the current culture.
        /// </summary>
        private string GetCheckingValue(double value, double? max)
        {
            if (double.IsNaN(value))
                return "";
            if (max.GetValueOrDefault().Is(0))
                return value.ToString();
            return $"{value} {(value > max.GetValueOrDefault() ? '>' : '≤')} {max}";
        }

        /// <summary>
        /// The starting color is white for a Normal wind zone and Gainsboro for any other zone,
        /// which tints the whole row. Some columns replace it with a painter color on a fixed
        /// scale: height 0–150, steps 0–1.0, length 0–6, percents 0–100, rivet count 1–4, rivet
        /// forces 0 up to the rivet limit, price 200–1500. On an exception the grid's CellBackColor
        /// is used.
        /// </summary>
        public Color GetBackColor(Position p_CellPosition, DrawCellStatus p_Status)
        {
            try
            {
                var s = Source[p_CellPosition.Row - 1];
                var column = VisibleColumns[p_CellPosition.Column];

                var cData = s.CommonData;
                var topData = s.TopData;
                var results = s.Results;

                var rivet = topData.RivetDB;
                var color = s.WindZone == WindZone.Normal ? Color.White : Color.Gainsboro;

                // Profile name and beam scheme are colored by the scheme's correctness as a whole,
                // not by a single number.
                if (column == ColProfileName || column == ColSchemaBeam)
                    color = painter.GetColorByCorrect(s);

                if (column == ColHeight)
                    color = painter.GetColorByLoad(cData.Height, 0, 150, LoadMode.Force, false);

                // 3. Шаг РПС под вес.
                if (column == ColStepWeight && topData.IsWeight)
                {
                    color = painter.GetColorByLoad(topData.StepWeight, 0, 1.0, LoadMode.Force, false);
                }

                // 4. Шаг РПС под ветер.
                if (column == ColStepWind && topData.IsWind)
                {
                    color = painter.GetColorByLoad(topData.StepWind, 0, 1.0, LoadMode.Force, false);
                }

                // L
                if (column == ColLength)
                {
                    color = painter.GetColorByLoad(s.BeamDB.Length, 0, 6, LoadMode.Force, false);
                }

                if (column == ColStress)
                {
                    // 6. Sigma
                    color = painter.GetColorByLoad(results.Max(r => r.StressPercent), 0, 100, LoadMode.Stress);
                }

                // 7. Delfect weight.
                if (column == ColDeflectWeight && topData.IsWeight)
                {
                    color = painter.GetColorByLoad(results.Max(r => r.DeflectWeightPercent), 0, 100, LoadMode.Deflect);
                }

                // 8. Delfect wind.
                if (column == ColDeflectWind && topData.IsWind)
                {
                    color = painter.GetColorByLoad(results.Max(r => r.DeflectWindPercent), 0, 100, LoadMode.Deflect);
                }

                // Количество заклепок.
                if (column == ColRivetCount && rivet != null)
                {
                    color = painter.GetColorByLoad(cData.SubSystemDB.RivetTopCount, 1.0, 4.0, LoadMode.Force, false);
                }

                // Усилия в заклепке и проверка.
                if (column == ColRivetForceWeight && rivet != null && topData.IsWeight)
                {
                    var fq = results.Max(r => r.RivetResults.Max(rivr => rivr.ForceShear));
                    color = painter.GetColorByLoad(fq, 0, rivet.ForceMaxShear, LoadMode.Force);
                }

                // Усилия в заклепке и проверка.
                if (column == ColRivetForceWind && rivet != null && topData.IsWind)
                {
                    var fq = results.Max(r => r.RivetResults.Max(rivr => rivr.ForceTensile));
                    color = painter.GetColorByLoad(fq, 0, rivet.ForceMaxTensile, LoadMode.Force);
                }

                // 13. Цена
                if (column == ColPrice)
                {
                    color = painter.GetColorByLoad(s.Price, 200, 1500, LoadMode.Price, false);
                }

                // Selection is applied last, so the highlight is derived from whichever column
                // color was chosen above.
                if (p_Status == DrawCellStatus.Focus || p_Status == DrawCellStatus.Selected)
                {
                    color = painter.GetSelectionColor(color);
                }

                return color;
            }
            catch (Exception err)
            {
                Error(err);
                return CellBackColor;
            }
        }

        /// <summary>
        /// The whole row is drawn bold when its rivets fail the code check, marking the scheme in
        /// every column. A bold copy of the grid font is kept and reused for such rows.
        /// </summary>
        public Font GetFont(Position p_CellPosition)
        {
            try
            {
                var s = Source[p_CellPosition.Row - 1];

                if (!s.IsCorrectRivetsBySNIP)
                {
                    // The references are compared, so assigning any new Font object to the grid
                    // rebuilds the bold copy, even if it looks the same. The old copy is disposed
                    // only after it is replaced here.
                    if (boldFont == null || !ReferenceEquals(boldFontBase, Font))
                    {
                        boldFont?.Dispose();
                        boldFontBase = Font;
                        boldFont = new Font(Font, FontStyle.Bold);
                    }
                    return boldFont;
                }

                return Font;
            }
            catch (Exception err)
            {
                Error(err);
                // On an exception no font is returned at all.
                return null;
            }
        }

        public override string GetToolTipText(Position p_Position)
        {
            // The tooltip belongs to the scheme of the row, so every cell in a row shows the same
            // text.
            var s = Source[p_Position.Row - 1];
            return s.GetToolTip();
        }

        /// <summary>
        /// Plain text cell used for every column except the checkbox and combo ones. It sends all
        /// display requests back to the grid.
        /// </summary>
        private sealed class Cell : BaseCell<TopSchema, GridTopReports>
        {
            public Cell(GridTopReports grid) : base(grid)
            {
                TextAlignment = ContentAlignment.MiddleCenter;
            }

            public event ValueChangedEventHandler ValueChanged;

            public override object GetValue(Position p_Position)
                => grid.GetValue(p_Position);

            public override Color GetBackColor(Position p_CellPosition, DrawCellStatus p_Status)
                => grid.GetBackColor(p_CellPosition, p_Status);

            public override Font GetFont(Position p_CellPosition)
                => grid.GetFont(p_CellPosition);

            public override string GetToolTipText(Position p_Position)
                => grid.GetToolTipText(p_Position);

            /// <summary>
            /// Only the Info column reacts specially. base.OnClick still runs for every click,
            /// after the editor has closed.
            /// </summary>
            public override void OnClick(PositionEventArgs e)
            {
                try
                {
                    var f = grid.VisibleColumns[e.Position.Column];

                    if (f == grid.ColInfo)
                    {
                        var source = grid.Source[e.Position.Row - 1];

                        // The dialog is owned by the form that holds the grid and is disposed when
                        // it closes. Only OK raises ValueChanged with the new text, which the grid
                        // then re-raises. Cancel leaves Info unchanged.
                        using (var frm = new TextEditorDialog(source.Info, "Информация о схеме"))
                        {
                            if (frm.ShowDialog(grid.FindForm()) == DialogResult.OK)
                            {
                                ValueChanged?.Invoke(this,
                                    new ValueChangedEventArgs(e.Position, this, frm.NewText));
                            }
                        }
                    }

                    base.OnClick(e);
                }
                catch (Exception err)
                {
                    Error(err);
                }
            }
        }

        /// <summary>
        /// Checkbox cell for ColIsReporting. Its value is the bool that GetValue builds from
        /// IgnoreReport.
        /// </summary>
        private class CheckBoxCell : BaseCheckBoxCell<TopSchema, GridTopReports>
        {
            public CheckBoxCell(GridTopReports grid) : base(grid)
            {
            }

            public override object GetValue(Position p_Position)
            {
                return grid.GetValue(p_Position);
            }

            public override Color GetBackColor(Position p_CellPosition, DrawCellStatus p_Status)
            {
                return grid.GetBackColor(p_CellPosition, p_Status);
            }

            public override Font GetFont(Position p_CellPosition)
            {
                return grid.GetFont(p_CellPosition);
            }

            public override string GetToolTipText(Position p_Position)
            {
                return grid.GetToolTipText(p_Position);
            }
        }

        /// <summary>
        /// Combo cell for ColFemFormula. It offers the three calculation choices and takes its
        /// current value from GetValue.
        /// </summary>
        private class ComboBoxCell : BaseComboBoxCell<TopSchema, GridTopReports>
        {
            /// <summary>
            /// The choices are static and shared by every instance, in the order formulas, FEM,
            /// then both.
            /// </summary>
            private static readonly string[] comboItems = {FORMULA, FEM, FORMULA_FEM};

            public ComboBoxCell(GridTopReports grid)
                : base(grid, typeof(string), comboItems, true)
            {
                TextAlignment = ContentAlignment.MiddleCenter;
            }

            public override object GetValue(Position p_Position)
            {
                return grid.GetValue(p_Position);
            }

            public override Color GetBackColor(Position p_CellPosition, DrawCellStatus p_Status)
            {
                return grid.GetBackColor(p_CellPosition, p_Status);
            }

            public override Font GetFont(Position p_CellPosition)
            {
                return grid.GetFont(p_CellPosition);
            }

            public override string GetToolTipText(Position p_Position)
            {
                return grid.GetToolTipText(p_Position);
            }
        }
    }
}
