/*
 * Lists the calculated variants of one wind zone, one row per scheme below a header row, with
 * element names, loads in percent and price. Reload takes the schemes, shows the
 * horizontal-profile columns only when some scheme has such profiles, and sizes the grid. One
 * read-only shared cell serves all data rows. GetCellBackColor colours name columns by the
 * scheme's correctness, load columns on a 0–100 scale per element kind, and the price by its place
 * among the shown prices.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using MelteRio.Controls.Grid;
using MelteRio.Data;
using SourceGrid2;
using Position = SourceGrid2.Position;
using SourceGrid2.Cells;
using StatUs.UI.Controls.Grids.Base;
using StatUs.UI.Services;

namespace StatUs.UI.Controls.Grids
{
    /// <summary>
    /// Grid of the calculated variants of one wind zone (WorkForm's result panels): one row per scheme with its
    /// profiles, brackets, the load of each element in percent of the allowed value and the price. The load cells
    /// are coloured by the load painter; a row that fails the code check is coloured as such in its name columns.
    /// </summary>
    public class GridResults : BaseGrid<Schema>
    {
        [Browsable(false)]
        public FColumn<Schema> ColVProfile { get; } = new FColumn<Schema>("Верт.\nпрофиль", "Марка вертикального профиля")
        {
            GetCellValue = s => s.VProfilesDB?.FirstOrDefault(p => p != null)?.Name
        };

        /// <summary>
        /// Rounded to whole percent with Math.Round's default to-even rule: 87.5 gives 88, but 86.5
        /// gives 86.
        /// </summary>
        [Browsable(false)]
        public FColumn<Schema> ColVProfilePercent { get; } = new FColumn<Schema>("σ, f\n%", "Загрузка вертикального профиля в процентах от допустимой")
        {
            GetCellValue = s => Math.Round(s.Summary.AllVProfilePercent)
        };

        [Browsable(false)]
        public FColumn<Schema> ColHProfile { get; } = new FColumn<Schema>("Гор.\nпрофиль", "Марки горизонтальных профилей")
        {
            GetCellValue = s => string.Join("\n", s.HProfilesDB?.Where(p => p != null).Select(p => p.Name) ?? new string[0])
        };

        [Browsable(false)]
        public FColumn<Schema> ColHProfilePercent { get; } = new FColumn<Schema>("Гор.\n%", "Загрузка горизонтальных профилей в процентах от допустимой")
        {
            GetCellValue = s => Math.Round(s.Summary.AllHProfilePercent)
        };

        [Browsable(false)]
        public FColumn<Schema> ColBrackets { get; } = new FColumn<Schema>("Кронштейны", "Марки кронштейнов")
        {
            GetCellValue = s => string.Join("\n", s.BracketsDB?.Where(b => b != null).Select(b => b.Name) ?? new string[0])
        };

        [Browsable(false)]
        public FColumn<Schema> ColBracketPercent { get; } = new FColumn<Schema>("Кр.\n%", "Загрузка кронштейнов в процентах от допустимой")
        {
            GetCellValue = s => Math.Round(s.Summary.AllBracketPercent)
        };

        [Browsable(false)]
        public FColumn<Schema> ColRivetPercent { get; } = new FColumn<Schema>("Закл.\n%", "Загрузка заклёпок в процентах от допустимой")
        {
            GetCellValue = s => Math.Round(s.Summary.AllRivetPercent)
        };

        /// <summary>
        /// "да"/"нет" for whether the anchors pass their check.
        /// </summary>
        [Browsable(false)]
        public FColumn<Schema> ColAnkers { get; } = new FColumn<Schema>("Анкеры", "Проходят ли анкеры проверку")
        {
            GetCellValue = s => s.Summary.AllAnkersCorrect ? "да" : "нет"
        };

        [Browsable(false)]
        public FColumn<Schema> ColPrice { get; } = new FColumn<Schema>("Цена", "Условная цена схемы на квадратный метр")
        {
            GetCellValue = s => s.Decor?.PriceText
        };

        /// <summary>
        /// Every data row draws through this one centred cell.
        /// </summary>
        private readonly BaseCell<Schema, GridResults> cell;

        /// <summary> GrowAndShrink: after a reload the grid takes the size of its rows and columns. </summary>
        [Browsable(false)]
        public System.Windows.Forms.AutoSizeMode AutoSizeMode { get; set; } = System.Windows.Forms.AutoSizeMode.GrowOnly;

        /// <summary>
        /// The array order is the column order. ReadOnly and row selection keep the grid a display
        /// to pick rows from.
        /// </summary>
        public GridResults()
        {
            AllColumns = new[]
            {
                ColVProfile, ColVProfilePercent, ColHProfile, ColHProfilePercent, ColBrackets, ColBracketPercent,
                ColRivetPercent, ColAnkers, ColPrice
            };
            Init();
            cell = new BaseCell<Schema, GridResults>(this) { TextAlignment = ContentAlignment.MiddleCenter };
            AllowDrag = true;
            ReadOnly = true;
            Selection.SelectionMode = GridSelectionMode.Row;
        }

        /// <summary> Shows the variants; columns of elements the common data has not (horizontal profiles) are hidden. </summary>
        public void Reload(CommonData cData, Schema[] results)
        {
            Source = results ?? new Schema[0];
            // Both horizontal-profile columns hide together when no scheme has a non-null
            // horizontal profile, e.g. when every HProfilesDB is null or empty.
            ColHProfile.Visible = ColHProfilePercent.Visible = Source.Any(s => s.HProfilesDB?.Any(p => p != null) == true);
            VisibleColumns = AllColumns.Where(c => c.Visible).ToArray();
            // One row more than schemes, for the header.
            Redim(Source.Length + 1, VisibleColumns.Length);
            AutoSizeAll();
            // Only GrowAndShrink fits the control to its content. The default GrowOnly leaves the
            // control's size as it is.
            if (AutoSizeMode == System.Windows.Forms.AutoSizeMode.GrowAndShrink)
                Size = new Size(WidthColumns, HeightRows);
        }

        /// <summary>
        /// Row 0 returns the column as the header cell; all other rows use the shared cell.
        /// </summary>
        public override ICellVirtual GetCell(int p_iRow, int p_iCol) => p_iRow == 0 ? VisibleColumns[p_iCol] : cell;

        public override Color GetCellBackColor(Position p_CellPosition, DrawCellStatus p_Status)
        {
            try
            {
                var s = Source[p_CellPosition.Row - 1];
                var column = VisibleColumns[p_CellPosition.Column];
                var summary = s.Summary;
                var color = CellBackColor;
                // Each load column passes its own value and element mode to the painter on a 0–100
                // scale. The price instead spans the lowest to highest price in the grid, where
                // schemes without Decor count as 0: prices 100, 150 and 200 put 150 in the middle
                // of the range.
                if (column == ColVProfile || column == ColHProfile || column == ColBrackets)
                    color = painter.GetColorByCorrect(s);
                else if (column == ColVProfilePercent)
                    color = painter.GetColorByLoad(summary.AllVProfilePercent, 0, 100, LoadMode.Stress, true);
                else if (column == ColHProfilePercent)
                    color = painter.GetColorByLoad(summary.AllHProfilePercent, 0, 100, LoadMode.HProfile, true);
                else if (column == ColBracketPercent)
                    color = painter.GetColorByLoad(summary.AllBracketPercent, 0, 100, LoadMode.Bracket, true);
                else if (column == ColRivetPercent)
                    color = painter.GetColorByLoad(summary.AllRivetPercent, 0, 100, LoadMode.Force, true);
                else if (column == ColPrice && s.Decor != null)
                    color = painter.GetColorByLoad(s.Decor.Price, Source.Min(r => r.Decor?.Price ?? 0), Source.Max(r => r.Decor?.Price ?? 0), LoadMode.Price, false);
                return GetSelectedColor(color, p_Status);
            }
            catch (Exception ex)
            {
                // An error is reported and the default colour returned, so painting goes on.
                Error(ex);
                return CellBackColor;
            }
        }

        /// <summary>
        /// Row − 1 skips the header to reach the scheme whose tooltip is shown.
        /// </summary>
        public override string GetToolTipText(Position pPosition) => Source[pPosition.Row - 1].GetToolTip();
    }
}
