/*
 * Provides a virtual SourceGrid2 cell that holds no data of its own and asks the owning grid for
 * values, back colours, fonts and tooltips. A read goes through the visible column at the cell's
 * position, and a write goes back to that same column. Exceptions from reading or clicking are
 * sent to a bug report rather than thrown into the grid.
 */
using System;

using StatUs.UI.Services;
using System.Windows.Forms;
using System.Drawing;
using MelteRio;
using MelteRio.Controls.Grid;
using StatUs.UI.Views;
using MelteRio.UI;
using SourceGrid2;
using SourceGrid2.Cells;

namespace StatUs.UI.Controls.Grids.Base {
    public class BaseCell<TItem, TGrid> : SourceGrid2.Cells.Virtual.CellVirtual,
        IMultiColorCell, IMultiFontCell, ICellToolTipText
        where TItem : class
        where TGrid : BaseGrid<TItem> {

        protected readonly TGrid grid;

        public BaseCell(TGrid grid) {
            this.grid = grid;
            // All text states are drawn black, and every border state uses the grid's border
            // colour at 1 pixel on both edges.
            var visualModel = new SourceGrid2.VisualModels.Common();
            visualModel.FocusForeColor = visualModel.SelectionForeColor = visualModel.ForeColor
                = Color.Black;
            var rb = new RectangleBorder(new Border(grid.BorderColor, 1), new Border(grid.BorderColor, 1));
            visualModel.SelectionBorder = visualModel.FocusBorder = visualModel.Border = rb;
            VisualModel = visualModel;
            this.BindToGrid(grid);

            // This behaviour is what makes the grid show the text returned by GetToolTipText.
            Behaviors.Add(SourceGrid2.BehaviorModels.ToolTipText.Default);
        }

        public override object GetValue(Position p_Position) {
            try {
                // The column index is looked up among visible columns only, so hidden columns are
                // skipped; a null entry gives an empty cell.
                var gridColumn = grid.VisibleColumns[p_Position.Column];
                if (null == gridColumn) return null;

                var val = grid.GetValue(p_Position, gridColumn.GetCellValue);

                // A DateTime is turned into a string only when the column has a date format; any
                // other value is returned unchanged.
                if (val is DateTime date && gridColumn.DateFormat.NoEmpty())
                {
                    return date.ToString(gridColumn.DateFormat);
                }
                return val;
            } catch (Exception ex) {
                // The error is reported and null returned, so a bad value shows as an empty cell
                // instead of breaking the grid.
                Error(ex);
            }
            return null;
        }

        public override void SetValue(Position p_Position, object p_Value) {
            // There is no guard here: a column index outside the visible columns throws.
            this.grid.VisibleColumns[p_Position.Column].SetValue(p_Position, p_Value);
        }

        // COLORING
        protected static readonly LoadPainter painter = new LoadPainter();

        /// <summary>
        /// The draw status is passed on, so the grid decides the colours for selection and focus.
        /// </summary>
        public virtual Color GetBackColor(Position p_CellPosition, DrawCellStatus p_Status) => grid.GetCellBackColor(p_CellPosition, p_Status);

        public virtual Font GetFont(Position p_CellPosition) => grid.Font;

        public virtual string GetToolTipText(Position p_Position) => grid.GetToolTipText(p_Position);

        public override void OnClick(PositionEventArgs e) {
            try {
                // The grid's handler runs first; if it throws, base click handling is skipped.
                grid.OnCellClick(grid, e);
                base.OnClick(e);
            }
            catch (Exception ex) {
                Error(ex);
            }
        }
        
        protected void Error(Exception ex) {
            try {
                // Inside a WorkForm the report also gets that form's GetFile; elsewhere it
                // gets null. If reporting fails, a message is shown.
                var prnt = grid.FindForm();
                if (prnt is WorkForm cw)
                    BugService.Report(prnt, ex, cw.GetFile);
                else BugService.Report(prnt, ex, (Action<string>)null);
            } catch (Exception ex2) {
                MessageService.Error(ex2);
            }
        }
    }
}
