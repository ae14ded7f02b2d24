/*
 * Draws a fixed 10 by 7 virtual grid of length cells that supports Ctrl multi-selection. GetCell
 * returns a blank, borderless NoCell for the top four cells of column 0 and for column 6 below the
 * first row, and the shared Cell elsewhere. Cell shows a value computed from its own position.
 * Reload only refits widths and height, and it runs on every resize.
 */
using SourceGrid2.BehaviorModels;
using SourceGrid2.Cells;
using SourceGrid2.Cells.Virtual;
using SourceGrid2.VisualModels;
using System.Drawing;
using System.Windows.Forms;

namespace StatUs.UI.Controls.Grids
{
    public class GridLengthsVProfiles : global::SourceGrid2.GridVirtual
    {
        readonly global::StatUs.UI.Controls.Grids.GridLengthsVProfiles.Cell cell;
        readonly global::StatUs.UI.Controls.Grids.GridLengthsVProfiles.NoCell noCell;

        public GridLengthsVProfiles()
        {
            cell = new global::StatUs.UI.Controls.Grids.GridLengthsVProfiles.Cell(this);
            noCell = new global::StatUs.UI.Controls.Grids.GridLengthsVProfiles.NoCell(this);
            Selection.EnableMultiSelection = true;
            // The size is fixed here; nothing else in this class redimensions the grid.
            Redim(10, 7);            
            Resize += (s, e) => Reload();
        }

        public override ICellVirtual GetCell(int p_iRow, int p_iCol)
        {
            // Column 0 rows 0 to 3 and column 6 rows 1 to 9 are blank, while column 0 rows 4 to 9
            // and row 0 of column 6 still use cell.
            if (p_iCol == 0 && p_iRow <= 3) return noCell;
            else if (p_iCol == 6 && p_iRow > 0) return noCell;
            else return cell;
        }

        public void Reload()
        {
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
                res += HScrollBar?.Height ?? 0;
                return res;
            }
        }

        class Cell : CellVirtual, IMultiColorCell, ICellToolTipText
        {
            public Cell(global::StatUs.UI.Controls.Grids.GridLengthsVProfiles grid)
            {
                SourceGrid2.VisualModels.Common visual = new SourceGrid2.VisualModels.Common();
                visual.ForeColor = visual.FocusForeColor = visual.SelectionForeColor = Color.Black;
                visual.Border = visual.FocusBorder = visual.SelectionBorder = new global::SourceGrid2.RectangleBorder(new global::SourceGrid2.Border(Color.Black, 1), new global::SourceGrid2.Border(Color.Black, 1));
                visual.TextAlignment = ContentAlignment.MiddleCenter;
                VisualModel = visual;
                BindToGrid(grid);
                Behaviors.Add(ToolTipText.Default);
            }

            public override object GetValue(global::SourceGrid2.Position p_Position)
            {
                // The column gives the whole part and the row the tenths: row 2, column 3 gives
                // 3.2, and row 0, column 6 gives 6.
                return p_Position.Column + p_Position.Row / 10.0;
            }

            public override void SetValue(global::SourceGrid2.Position p_Position, object p_Value)
            {

            }

            /// <summary>
            /// Virtual so that NoCell can paint with the grid background instead.
            /// </summary>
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

        class NoCell : Cell
        {
            /// <summary>
            /// The base constructor builds the bordered visual, binds to the grid and adds the
            /// tooltip behaviour. This constructor then replaces only the visual model with empty
            /// borders, so blank cells keep the tooltip.
            /// </summary>
            public NoCell(global::StatUs.UI.Controls.Grids.GridLengthsVProfiles grid) : base(grid)
            {
                SourceGrid2.VisualModels.Common visual = new SourceGrid2.VisualModels.Common
                {
                    Border = new global::SourceGrid2.RectangleBorder(),
                    FocusBorder = new global::SourceGrid2.RectangleBorder(),
                    SelectionBorder = new global::SourceGrid2.RectangleBorder()
                };
                VisualModel = visual;
            }

            /// <summary>
            /// A null value leaves the cell without text.
            /// </summary>
            public override object GetValue(global::SourceGrid2.Position p_Position) => null;

            /// <summary>
            /// Falls back to white when m_Grid is null.
            /// </summary>
            public override Color GetBackColor(global::SourceGrid2.Position p_CellPosition, global::SourceGrid2.DrawCellStatus p_Status) => m_Grid?.BackColor ?? Color.White;
        }
    }
}
