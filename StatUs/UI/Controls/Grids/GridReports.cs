/*
 * Shows the report's schemes, one row each below a header row, with their load, wind, ice,
 * seismic, profile and price data. The column set is fixed in the constructor, and Reload sizes
 * the grid to the visible columns and the schemes. GetCell hands out three shared cell objects: a
 * check box for inclusion, a combo box for the calculation method and a plain cell elsewhere. All
 * of them, and the header check box, forward edits through the grid's ValueChanged, and the grid
 * changes no scheme itself. When Compare is set, the load column shows the difference to the
 * compared scheme at the same row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MelteRio.Controls;
using MelteRio.Controls.Grid;
using MelteRio.Data;
using MelteRio.Services;
using SourceGrid2;
using Position = SourceGrid2.Position;
using SourceGrid2.Cells;
using StatUs.UI.Controls.Grids.Base;

namespace StatUs.UI.Controls.Grids
{
    /// <summary>
    /// Grid of the schemes added to the report (WorkForm's report tab), one row per scheme below the header row.
    /// The check box column, the calculation-method column and the info column are edited through ValueChanged,
    /// which the work window turns into undoable commands; the grid itself changes nothing.
    /// </summary>
    public class GridReports : BaseGrid<Schema>, ICheckAllGrid
    {
        /// <summary>
        /// The three texts of the calculation-method column. ColFemFormula maps a scheme's
        /// NeedFormula and NeedFem flags to them, and ComboBoxCell offers the same three as
        /// choices.
        /// </summary>
        private const string FORMULA = "Формулы";
        private const string FEM = "МКЭ";
        private const string FORMULA_FEM = "Формулы + МКЭ";

        /// <summary>
        /// Only a getter: it is created in the constructor, because its header check box needs this
        /// grid.
        /// </summary>
        [Browsable(false)]
        public ColumnHeaderWithCheckBox<Schema> ColIsReporting { get; }

        /// <summary>
        /// Both flags give the combined text and NeedFormula alone gives FORMULA. Every other case,
        /// including neither flag set, shows FEM.
        /// </summary>
        [Browsable(false)]
        public FColumn<Schema> ColFemFormula { get; } = new FColumn<Schema>("Расчёт", "Выберите какие методы расчёта будут оформлены в отчёте")
        {
            GetCellValue = s => s.NeedFormula && s.NeedFem ? FORMULA_FEM : s.NeedFormula ? FORMULA : FEM
        };

        /// <summary>
        /// A missing system or subsystem becomes an empty part of the string, so only a subsystem
        /// gives " name".
        /// </summary>
        [Browsable(false)]
        public FColumn<Schema> ColSystem { get; } = new FColumn<Schema>("Система")
        {
            GetCellValue = s => s.CommonData.SystemDB?.Name + " " + s.CommonData.SubSystemDB?.Name
        };

        [Browsable(false)]
        public FColumn<Schema> ColResponsibility { get; } = new FColumn<Schema>("Ответств.", "Коэффициент надёжности по ответственности")
        {
            GetCellValue = s => s.CommonData.ResponsibilityData?.Value
        };

        /// <summary>
        /// No wind data leaves the cell empty. The BySNIP mode shows district and land type, and
        /// any other mode shows its own display name.
        /// </summary>
        [Browsable(false)]
        public FColumn<Schema> ColWind { get; } = new FColumn<Schema>("Ветер", "Ветровая нагрузка: способ задания, район и тип местности")
        {
            GetCellValue = s => s.CommonData.WindData == null ? null
                : s.CommonData.WindData.Mode == WindMode.BySNIP ? $"{s.CommonData.WindData.District} {s.CommonData.WindData.Land}"
                : s.CommonData.WindData.Mode.DisplayName()
        };

        [Browsable(false)]
        public FColumn<Schema> ColWindZone { get; } = new FColumn<Schema>("Ветровая\nзона") { GetCellValue = s => s.WindZone.DisplayName() };

        /// <summary>
        /// "-" when there is no ice data or its mode is Off; otherwise the district number.
        /// </summary>
        [Browsable(false)]
        public FColumn<Schema> ColIce { get; } = new FColumn<Schema>("Гололёдный\nрайон")
        {
            GetCellValue = s => s.CommonData.IceData != null && s.CommonData.IceData.Mode != IceMode.Off ? s.CommonData.IceData.District.ToString() : "-"
        };

        [Browsable(false)]
        public FColumn<Schema> ColSeismic { get; } = new FColumn<Schema>("Сейсмика", "Сейсмичность площадки, баллов")
        {
            GetCellValue = s => s.CommonData.SeismicData != null && s.CommonData.SeismicData.Mode != SeismicMode.Off ? s.CommonData.SeismicData.Score.ToString() : "-"
        };

        [Browsable(false)]
        public FColumn<Schema> ColHeight { get; } = new FColumn<Schema>("Высота\nм") { GetCellValue = s => s.CommonData.Height };

        /// <summary>
        /// One name per line, skipping null entries; a null list gives an empty cell.
        /// </summary>
        [Browsable(false)]
        public FColumn<Schema> ColVProfiles { get; } = new FColumn<Schema>("Профили", "Марки вертикальных профилей")
        {
            GetCellValue = s => string.Join("\n", s.VProfilesDB?.Where(p => p != null).Select(p => p.Name) ?? new string[0])
        };

        [Browsable(false)]
        public FColumn<Schema> ColBrackets { get; } = new FColumn<Schema>("Кронштейны", "Марки кронштейнов")
        {
            GetCellValue = s => string.Join("\n", s.BracketsDB?.Where(b => b != null).Select(b => b.Name) ?? new string[0])
        };

        /// <summary>
        /// This initializer is replaced in the constructor by PercentValue, which can show a
        /// comparison.
        /// </summary>
        [Browsable(false)]
        public FColumn<Schema> ColPercent { get; } = new FColumn<Schema>("%", "Наибольшая загрузка элементов схемы в процентах от допустимой")
        {
            GetCellValue = s => s.Summary == null ? null : Math.Round(s.Summary.AllPercent)
        };

        [Browsable(false)]
        public FColumn<Schema> ColPrice { get; } = new FColumn<Schema>("Цена", "Условная цена схемы на квадратный метр")
        {
            GetCellValue = s => s.Decor?.PriceText
        };

        [Browsable(false)]
        public FColumn<Schema> ColInfo { get; } = new FColumn<Schema>("Инфо", "Добавьте информацию о схеме") { GetCellValue = s => s.Info };

        /// <summary>
        /// One shared instance of each cell kind serves every data row; GetCell chooses among them
        /// by column.
        /// </summary>
        private readonly Cell cell;
        private readonly CheckBoxCell checkBoxCell;
        private readonly ComboBoxCell comboBoxCell;

        public GridReports()
        {
            // The array order is the column order on screen. The check box reads as checked when
            // the scheme is not ignored for the report.
            AllColumns = new FColumn<Schema>[]
            {
                ColIsReporting = new ColumnHeaderWithCheckBox<Schema>(this, "", "Укажите нужно ли выводить схему в отчёте Word")
                {
                    GetCellValue = s => !s.IgnoreReport
                },
                ColFemFormula, ColSystem, ColResponsibility, ColWind, ColWindZone, ColIce, ColSeismic, ColHeight,
                ColVProfiles, ColBrackets, ColPercent, ColPrice, ColInfo
            };
            // Swapped in after the array is built and before Init sets the grid up.
            ColPercent.GetCellValue = PercentValue;
            Init();

            cell = new Cell(this);
            checkBoxCell = new CheckBoxCell(this);
            comboBoxCell = new ComboBoxCell(this);
            // Every edit source re-raises the event with the grid as sender, so one listener
            // handles edits from all cells.
            cell.ValueChanged += (s, e) => OnValueChanged(this, e);
            ColIsReporting.ValueChanged += (s, e) => OnValueChanged(this, e);
            checkBoxCell.ValueChanged += (s, e) => OnValueChanged(this, e);
            comboBoxCell.ValueChanged += (s, e) => OnValueChanged(this, e);

            // Whole-row, single selection, and rows can be dragged.
            AllowDrag = true;
            Selection.SelectionMode = GridSelectionMode.Row;
            Selection.EnableMultiSelection = false;
        }

        /// <summary> Rows for which this gives false (schemes left out of the report) are drawn grey. </summary>
        [Browsable(false)]
        public Func<Schema, bool> IsSelected { get; set; }

        /// <summary> The schemes the shown ones are compared with, row by row: the load column then shows the change. </summary>
        [Browsable(false)]
        public List<Schema> Compare { get; set; }

        /// <summary> The grid shows a comparison (recalculation windows): the info and method cells are not edited. </summary>
        public bool IsCompare { get; set; }

        /// <summary>
        /// Shows the rounded difference compared minus shown, with an explicit plus when it is
        /// positive: shown 80.4 and compared 92.6 give round(12.2) = "+12". A negative change
        /// carries its own minus, and zero shows "0". Without a comparison scheme at the same
        /// index, it shows the rounded load itself.
        /// </summary>
        private object PercentValue(Schema s)
        {
            if (s.Summary == null) return null;
            // Finds the scheme's row index in Source, because Compare is matched by position.
            var row = Array.IndexOf(Source, s);
            if (Compare == null || row < 0 || row >= Compare.Count || Compare[row]?.Summary == null)
                return Math.Round(s.Summary.AllPercent);
            var change = Math.Round(Compare[row].Summary.AllPercent - s.Summary.AllPercent);
            return (change > 0 ? "+" : "") + change;
        }

        /// <summary>
        /// False when there is no source; true for an empty source, since All holds on an empty
        /// sequence.
        /// </summary>
        public bool IsAllCheck => Source?.All(s => !s.IgnoreReport) ?? false;

        /// <summary>
        /// One extra row for the header. Height is set to the total row height, so every row shows
        /// without scrolling.
        /// </summary>
        public void Reload(IEnumerable<Schema> source)
        {
            Source = source?.ToArray();
            VisibleColumns = AllColumns.Where(c => c.Visible).ToArray();
            Redim((Source?.Length ?? 0) + 1, VisibleColumns.Length);
            AutoSizeAll();
            Height = HeightRows;
        }

        public override ICellVirtual GetCell(int p_iRow, int p_iCol)
        {
            // Row 0 is the header, where the column object draws itself.
            if (p_iRow == 0) return VisibleColumns[p_iCol];
            if (VisibleColumns[p_iCol] == ColIsReporting) return checkBoxCell;
            if (VisibleColumns[p_iCol] == ColFemFormula) return comboBoxCell;
            return cell;
        }

        public override Color GetCellBackColor(Position p_CellPosition, DrawCellStatus p_Status)
        {
            try
            {
                // Row − 1 skips the header. Schemes that IsSelected rejects are grey, unless they
                // are in the profile, bracket or load columns, which the painter colours by
                // correctness instead.
                var s = Source[p_CellPosition.Row - 1];
                var column = VisibleColumns[p_CellPosition.Column];
                var color = IsSelected == null || IsSelected(s) ? CellBackColor : Color.Gainsboro;
                if (column == ColVProfiles || column == ColBrackets || column == ColPercent)
                    color = painter.GetColorByCorrect(s);
                return GetSelectedColor(color, p_Status);
            }
            catch (Exception ex)
            {
                // An error is reported and the default colour returned, so one bad row does not
                // stop painting.
                Error(ex);
                return CellBackColor;
            }
        }

        /// <summary>
        /// The tooltip of a data row is the scheme's own tooltip text.
        /// </summary>
        public override string GetToolTipText(Position pPosition) => Source[pPosition.Row - 1].GetToolTip();

        private sealed class Cell : BaseCell<Schema, GridReports>
        {
            public Cell(GridReports grid) : base(grid)
            {
                TextAlignment = ContentAlignment.MiddleCenter;
            }

            public event ValueChangedEventHandler ValueChanged;

            /// <summary> The info column is edited in a text dialog; OK raises the new text. </summary>
            public override void OnClick(PositionEventArgs e)
            {
                try
                {
                    // Only the info column opens the editor, and never in a comparison. The new
                    // text goes out through ValueChanged and is not written to the scheme here.
                    if (!grid.IsCompare && grid.VisibleColumns[e.Position.Column] == grid.ColInfo)
                    {
                        var source = grid.Source[e.Position.Row - 1];
                        using (var frm = new TextEditorDialog(source.Info, "Информация о схеме"))
                        {
                            if (frm.ShowDialog(grid.FindForm()) == DialogResult.OK)
                                ValueChanged?.Invoke(this, new ValueChangedEventArgs(e.Position, this, frm.NewText));
                        }
                    }
                    // Runs for every click, after any dialog has closed.
                    base.OnClick(e);
                }
                catch (Exception err)
                {
                    Error(err);
                }
            }
        }

        private sealed class CheckBoxCell : BaseCheckBoxCell<Schema, GridReports>
        {
            public CheckBoxCell(GridReports grid) : base(grid)
            {
            }
        }

        private sealed class ComboBoxCell : BaseComboBoxCell<Schema, GridReports>
        {
            /// <summary>
            /// Offers exactly the three method texts, so a choice always matches one of
            /// ColFemFormula's values.
            /// </summary>
            public ComboBoxCell(GridReports grid) : base(grid, typeof(string), new[] { FORMULA, FEM, FORMULA_FEM }, true)
            {
                TextAlignment = ContentAlignment.MiddleCenter;
            }
        }
    }
}
