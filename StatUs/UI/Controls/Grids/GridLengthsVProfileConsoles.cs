/*
 * Shows a list of lengths as a single row with one column per value. One shared read-only cell
 * draws every position, with black borders, centred text, a light blue fill when focused or
 * selected, and a tooltip about Ctrl multi-selection. Reload swaps in a new array and redimensions
 * the grid. Both Reload and every resize refit column widths and set the control height to the
 * rows plus any horizontal scrollbar.
 */
using SourceGrid2.BehaviorModels;
using SourceGrid2.Cells;
using SourceGrid2.Cells.Virtual;
using SourceGrid2.VisualModels;
using System.Drawing;
using System.Windows.Forms;

namespace StatUs.UI.Controls.Grids
{
    public class GridLengthsVProfileConsoles : global::SourceGrid2.GridVirtual
    {
        readonly global::StatUs.UI.Controls.Grids.GridLengthsVProfileConsoles.Cell cell;
        /// <summary>
        /// Read by Cell.GetValue by column index; Reload replaces this reference with the array it
        /// is given.
        /// </summary>
        double[] items;

        public GridLengthsVProfileConsoles()
        {
            cell = new global::StatUs.UI.Controls.Grids.GridLengthsVProfileConsoles.Cell(this);
            Selection.EnableMultiSelection = true;
            Resize += (s, e) =>
            {
                AutoSizeAll();
                StretchColumnsToFitWidth();
                if (Rows.Count > 0) Height = HeightRows;
            };
            // A null array gives Redim(1, 0), a row with no columns, so GetValue has no column to
            // read.
            Reload(null);
        }

        /// <summary>
        /// Every position gets the same cell instance; the column index alone selects the value.
        /// </summary>
        public override ICellVirtual GetCell(int p_iRow, int p_iCol) => cell;

        public void Reload(double[] items)
        {
            this.items = items;
            // Five lengths give one row of five columns, and column 2 shows items[2].
            Redim(1, items?.Length ?? 0);
            AutoSizeAll();
            StretchColumnsToFitWidth();
            if (Rows.Count > 0) Height = HeightRows;
        }

        [System.ComponentModel.Browsable(false)]
        public int HeightRows
        {
            get
            {
                int res = 0;
                foreach (global::SourceGrid2.RowInfo row in Rows)
                {
                    res += row.Height;
                }
                // For one 20-pixel row and a 17-pixel scrollbar the result is 37; without a
                // scrollbar it is the row heights alone.
                res += HScrollBar?.Height ?? 0;
                return res;
            }
        }

        class Cell : CellVirtual, IMultiColorCell, ICellToolTipText
        {
            private readonly global::StatUs.UI.Controls.Grids.GridLengthsVProfileConsoles grid;

            public Cell(global::StatUs.UI.Controls.Grids.GridLengthsVProfileConsoles grid)
            {
                this.grid = grid;
                SourceGrid2.VisualModels.Common visual = new SourceGrid2.VisualModels.Common();
                visual.ForeColor = visual.FocusForeColor = visual.SelectionForeColor = Color.Black;
                visual.Border = visual.FocusBorder = visual.SelectionBorder = new global::SourceGrid2.RectangleBorder(new global::SourceGrid2.Border(Color.Black, 1), new global::SourceGrid2.Border(Color.Black, 1));
                visual.TextAlignment = ContentAlignment.MiddleCenter;
                VisualModel = visual;
                BindToGrid(grid);
                Behaviors.Add(ToolTipText.Default);
            }

            public override object GetValue(global::SourceGrid2.Position p_Position) => grid?.items[p_Position.Column];

            /// <summary>
            /// Writes are ignored, so cells always show the current items array.
            /// </summary>
            public override void SetValue(global::SourceGrid2.Position p_Position, object p_Value)
            {

            }

            public virtual Color GetBackColor(global::SourceGrid2.Position p_CellPosition, global::SourceGrid2.DrawCellStatus p_Status)
            {
                if (p_Status == global::SourceGrid2.DrawCellStatus.Focus || p_Status == global::SourceGrid2.DrawCellStatus.Selected)
                {
                    return Color.FromArgb(0x5B, 0xD2, 0xFF);
                }
                else return Color.White;
            }

            public string GetToolTipText(global::SourceGrid2.Position p_Position) => "Для выбора нескольких длин используйте вспомогательную клавишу Ctrl";
        }        
    }
}
