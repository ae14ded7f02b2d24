/*
 * Displays RatingDataBase records in a virtual grid, one row per record under a header row. Each
 * Column pairs a caption with a GetCellValue projection, and the constructor binds every column to
 * the grid. Reload sets Source and resizes the grid; GetCell then hands row 0 to the column object
 * itself and every data row to one shared Cell. Clicking a column header sorts a copy of Source by
 * that column's values, clears the sort mode of every other column and reloads. When
 * IsShowCellRules is set, the shared Cell colours each background from its value, and for numbers
 * from the column maximum across Source.
 */
using MelteRio;
using MelteRio.Controls.Grid;
using MelteRio.Data.Files;
using MelteRio.Services;
using SourceGrid2;
using SourceGrid2.BehaviorModels;
using SourceGrid2.Cells;
using SourceGrid2.Cells.Virtual;
using StatUs.UI.Controls.Grids.Base;
using StatUs.UI.Services;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace StatUs.UI.Controls.Grids
{
    /// <summary>
    /// Grid for данных о проработанности базы данных
    /// </summary>
    public class GridRatingDataBase : BaseGrid<RatingDataBase>
    {
        [Browsable(false)]
        public Column ColSystemName { get; } = new Column("Система")
        {
            GetCellValue = i => i.SystemName
        };

        [Browsable(false)]
        public Column ColScore { get; } = new Column("Итоговая\nпроработанность, %")
        {
            GetCellValue = i => ((double)i.Score).Round()
        };

        /// <summary>
        /// Flags are shown as the strings "Да"/"Нет"; Cell.GetBackColor recognises "Да" by this
        /// exact text, so the two must stay in step.
        /// </summary>
        [Browsable(false)]
        public Column ColHasRivet { get; } = new Column("Есть заклёпки")
        {
            GetCellValue = i => Value(i.HasRivet)
        };

        [Browsable(false)]
        public Column ColHasExtender { get; } = new Column("Есть удлинители")
        {
            GetCellValue = i => Value(i.HasExtender)
        };

        /// проработанность расчётов кронштейнов
        [Browsable(false)]
        public Column ColBracketResearchPercent { get; } = new Column("Расчёты кронштейнов, %")
        {
            ToolTipText = "Процент кронштейнов, у которых внесены данные об испытаниях или которые" +
                          " можно рассчитать классическими формулами",
            GetCellValue = i => ToPercent(i.BracketResearchPercent)
        };

        [Browsable(false)]
        public Column ColBracketsCount { get; } = new Column("Кронштейнов, шт")
        {
            ToolTipText = "Общее количество кронштейнов",
            GetCellValue = i => i.BracketsCount
        };

        // редукция
        [Browsable(false)]
        public Column ColReductionPercent { get; } = new Column("Редукция, %")
        {
            ToolTipText = "Процент профилей, у которых внесены данные о характеристиках редуцированных сечений",
            GetCellValue = i => ToPercent(i.ReductionPercent)
        };

        // момент от вертикальной нагрузки
        [Browsable(false)]
        public Column ColMomentVertPercent { get; } = new Column("Момент от верт., %")
        {
            ToolTipText = "Процент профилей, у которых внесены данные для расчёта момента от вертикальной нагрузки",
            GetCellValue = i => ToPercent(i.MomentVertPercent)
        };

        [Browsable(false)]
        public Column ColProfilesCount { get; } = new Column("Профилей, шт")
        {
            ToolTipText = "Общее количество профилей",
            GetCellValue = i => i.ProfilesCount
        };

        // участие компании в наполнении базы
        [Browsable(false)]
        public Column ColChangePercent { get; } = new Column("Участие компании, %")
        {
            ToolTipText = "Процент изменений в базе данных, которые вносил непосредственно производитель",
            GetCellValue = i => ToPercent(i.ChangePercent)
        };

        [Browsable(false)]
        public Column ColImagePercent { get; } = new Column("Изображений, %")
        {
            ToolTipText = "Процент изделий, для которых есть картинки для отчёта",
            GetCellValue = i => ToPercent(i.ImagePercent)
        };

        [Browsable(false)]
        public Column ColMultiImagePercent { get; } = new Column("Умных изображений, %")
        {
            ToolTipText = "Процент изделий, для которых есть умные многослойные картинки для отчёта," +
                          " которые подстраиваются для каждого случая отдельно",
            GetCellValue = i => ToPercent(i.MultiImagePercent)
        };

        [Browsable(false)]
        public Column ColChangeCount { get; } = new Column("Изменений, шт.")
        {
            ToolTipText = "Всего изменений с момента добавления в программу",
            GetCellValue = i => i.ChangeCount
        };

        /// <summary>
        /// This column reaches Cell.GetBackColor's date branch, which parses the value's text as a
        /// DateTime to choose a colour.
        /// </summary>
        [Browsable(false)]
        public Column ColChangeDate { get; } = new Column("Изменено")
        {
            ToolTipText = "Дата последнего изменения",
            GetCellValue = i => i.ChangeDate,
            DateFormat = "dd.MM.yyyy"
        };

        /// <summary>
        /// Scales by 100 and rounds to a whole number, e.g. 0.456 becomes 45.6 and then 46;
        /// Math.Round rounds halves to even, so 0.125 gives 12.5 and then 12.
        /// </summary>
        private static double ToPercent(double value) => Math.Round(value * 100, 0);

        private static string Value(bool value) => value ? "Да" : "Нет";
        
        public GridRatingDataBase()
        {
            // The order here is the display order, and the first two entries become the fixed
            // columns that Reload pins.
            AllColumns = new[]
            {
                ColSystemName, ColScore, ColHasRivet, ColHasExtender,
                ColBracketResearchPercent, ColBracketsCount, ColReductionPercent, ColMomentVertPercent,
                ColProfilesCount, 
                ColChangePercent, ColImagePercent, ColMultiImagePercent,
                ColChangeCount, ColChangeDate,
            };

            foreach (FColumn<RatingDataBase> col in AllColumns)
            {
                col.BindToGrid(this);
                // The shared tooltip behaviour is added only to columns whose ToolTipText passes
                // NoEmpty, so columns without a hint get none.
                if (col.ToolTipText.NoEmpty())
                {
                    col.Behaviors.Add(ToolTipText.Default);
                }
                col.AutoSizeMode = AutoSizeMode.None;
            }

            SetBorderToLastColumn(ColChangeDate);

            // One Cell instance serves every data row; it must exist before any Reload, because
            // GetCell returns it for all rows below the header.
            cell = new Cell(this);

            AllowDrag = true;
            // Whole-row single selection matches GetBackColor, which tints a complete row when it
            // matches SelectedRowIndex.
            Selection.SelectionMode = GridSelectionMode.Row;
            Selection.EnableMultiSelection = false;
        } // GridRatingDataBase

        /// <summary>
        /// When false, GetBackColor skips all value-based colouring and returns white, or its
        /// selection tint.
        /// </summary>
        public bool IsShowCellRules { get; set; }
        private readonly Cell cell;

        /// <summary>
        /// A null argument keeps the current Source, so calling Reload() alone just lays out the
        /// existing rows again.
        /// </summary>
        public void Reload(RatingDataBase[] source = null)
        {
            if (source != null)
            {
                Source = source;
            }

            if (Source == null)
            {
                // With nothing loaded, only the header row is created, sized to the visible
                // columns or, failing those, all columns, and zero columns if neither is set.
                Redim(1, (VisibleColumns ?? AllColumns)?.Length ?? 0);
            }
            else
            {
                // Every load resets visibility to all columns and pins the first two, the system
                // name and the score.
                VisibleColumns = AllColumns;
                FixedColumns = 2;
                // One extra row holds the header, so five records give six rows.
                Redim(Source.Length + 1, VisibleColumns.Length);
                AutoSizeAll();
                // Scrolling back to the top-left keeps a re-sorted grid from opening partway down
                // the list.
                GridScrollPosition = new Point(0, 0);
            }
        } // Reload

        public override ICellVirtual GetCell(int p_iRow, int p_iCol)
        {
            // Row 0 is the header, drawn by the Column object itself; all other rows share the one
            // Cell, which reads its value by position.
            return p_iRow == 0
                ? VisibleColumns[p_iCol]
                : cell;
        } // GetCell

        /// <summary>
        /// Adds a sort mode to FColumn and re-sorts the whole grid when the header is clicked.
        /// </summary>
        public class Column : FColumn<RatingDataBase>
        {
            public Column(string caption) : base(caption)
            {
            }

            public GridSortMode SortMode { get; set; }

            // GetSortStatus
            public override SortStatus GetSortStatus(Position p_Position)
            {
                // Sorting is reported as enabled only while this column holds a mode other than
                // None.
                return new SortStatus(SortMode, SortMode != GridSortMode.None);
            } // GetSortStatus

            public override void OnClick(PositionEventArgs e)
            {
                base.OnClick(e);

                if (!(Grid is GridRatingDataBase grid))
                {
                    return;
                }

                // Only one column keeps a sort mode at a time; every other Column is reset to None
                // so its header stops showing an order.
                foreach (FColumn<RatingDataBase> column in grid.AllColumns)
                {
                    if (column == this)
                    {
                        continue;
                    }

                    if (!(column is Column col))
                    {
                        continue;
                    }

                    col.SortMode = GridSortMode.None;
                }

                // Sorting works on a DeepCopy of Source, and the sorted copy then replaces Source
                // through Reload.
                RatingDataBase[] items = grid.Source.DeepCopy();
                // From None or Ascending the next click sorts descending; only a Descending column
                // flips to ascending, so a first click always gives descending order.
                if (SortMode == GridSortMode.Descending)
                {
                    items = items.OrderBy(GetCellValue).ToArray();
                    SortMode = GridSortMode.Ascending;
                }
                else
                {
                    items = items.OrderByDescending(GetCellValue).ToArray();
                    SortMode = GridSortMode.Descending;
                }

                // Reload then resets visible and fixed columns, row count, sizes and scroll
                // position for the new order.
                grid.Reload(items);

            } // OnClick
        } // class Column

        /// <summary>
        /// Shared renderer for all data rows; its only custom logic is the background colour.
        /// </summary>
        private sealed class Cell : BaseCell<RatingDataBase, GridRatingDataBase>
        {
            public Cell(GridRatingDataBase grid) : base(grid)
            {
                TextAlignment = ContentAlignment.MiddleCenter;
            }

            // GetBackColor
            public override Color GetBackColor(Position p_CellPosition, DrawCellStatus p_Status)
            {
                // minColor and maxColor are the pair handed to LoadPainter as the ends of its
                // scale, and maxColor alone marks "Да" cells.
                Color whiteColor = Color.White;
                Color minColor = Color.FromArgb(170, 213, 255);
                Color maxColor = Color.FromArgb(85, 170, 255);

                try
                {
                    FColumn<RatingDataBase> column = grid.VisibleColumns[p_CellPosition.Column];
                    object value = GetValue(p_CellPosition);

                    // The comparison with Row - 1 skips the header row; on the selected row all
                    // three colours are replaced by their LoadPainter selection tint.
                    if (grid.SelectedRowIndex == p_CellPosition.Row - 1)
                    {
                        whiteColor = new LoadPainter().GetSelectionColor(whiteColor);
                        minColor = new LoadPainter().GetSelectionColor(minColor);
                        maxColor = new LoadPainter().GetSelectionColor(maxColor);
                    }

                    // The selection tint is applied before this check, so it still shows when the
                    // colouring rules are off.
                    if (!grid.IsShowCellRules)
                    {
                        return whiteColor;
                    }

                    // Yes flags take the full colour at once, without any scale.
                    if (Equals("Да", value))
                    {
                        return maxColor;
                    }

                    // Dates are placed on a scale that runs from a fixed reference day to today: a
                    // change made halfway between the two lands at the midpoint, maxDateDays/2.
                    if (DateTime.TryParse(value?.ToString(), out DateTime date))
                    {
                        double minDateDays = (date - new DateTime(2014, 1, 1)).TotalDays;
                        double maxDateDays = (DateTime.Now - new DateTime(2014, 1, 1)).TotalDays;

                        return new LoadPainter()
                            . GetColorByLoad(minDateDays, 0, maxDateDays/2, maxDateDays, minColor, minColor, maxColor, false);
                    }

                    // Other non-numeric values, such as system names and "Нет", stay white.
                    if (!(value is double) && !(value is int))
                    {
                        return whiteColor;
                    }

                    double items = value.ToString().ToDouble();
                    // A zero value stays white instead of taking the low end of the scale.
                    if (items.Is(0))
                    {
                        return whiteColor;
                    }

                    // The maximum is recomputed over all of Source for every painted cell, with
                    // null values counted as 0. For example, column values 20, 50 and 80 give max
                    // 80, so a cell holding 20 is set against a midpoint of 40.
                    double max = grid.Source.Select(i =>
                    {
                        object v = column.GetCellValue(i);
                        return v == null ? 0 : v.ToString().ToDouble();
                    }).Max();


                    return new LoadPainter().GetColorByLoad(items, 0, max/2, max, minColor, minColor, maxColor, false);
                }
                catch (Exception e)
                {
                    // Any failure while colouring is passed to Error, and the cell falls back to
                    // white so painting can carry on.
                    Error(e);
                    return whiteColor;
                }
            } // GetBackColor
        } // class Cell
    }// class GridRatingDataBase

}
