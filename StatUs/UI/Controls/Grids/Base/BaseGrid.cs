/*
 * A virtual grid that shows an array of items, one per row, under a single fixed header row, so
 * grid row r maps to Source[r - 1]. Subclasses fill AllColumns, Source and VisibleColumns, then
 * call Init. Init binds every column, can border the last one, and hooks Resize to autosize,
 * stretch and fit the height. Cell value and resize exceptions go to Error, which reports them
 * through BugService. Drag support arms on mouse down, starts a copy drag of the selected item
 * after a 10-pixel vertical move, and raises DragDropping when a TItem is dropped.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MelteRio.Controls.Grid;
using SourceGrid2;
using SourceGrid2.BehaviorModels;
using SourceGrid2.Cells;
using SourceGrid2.Cells.Virtual;
using SourceGrid2.DataModels;
using SourceGrid2.VisualModels;
using Border = SourceGrid2.Border;

namespace StatUs.UI.Controls.Grids.Base
{
    public abstract class BaseGrid<TItem> : GridVirtual where TItem : class
    {
        /// <summary>
        /// Static, so every grid of every item type shares one painter for selection tints.
        /// </summary>
        protected static readonly Services.LoadPainter painter = new Services.LoadPainter();
        public Color BorderColor { get; set; } = Color.Black;
        public Color CellBackColor { get; set; } = Color.White;
        /// <summary>
        /// The single header row is why every row-to-Source conversion in these grids subtracts 1.
        /// </summary>
        public override int FixedRows { get; set; } = 1;
        protected bool isDragStart;
        Point startDragPoint;

        protected BaseGrid()
        {
            Selection.EnableMultiSelection = false;
            AutoSizeMinWidth = 20;
            AutoSizeMinHeight = 20;
        }


        [Browsable(false)]
        protected FColumn<TItem>[] AllColumns { get; set; }

        [Browsable(false)]
        public FColumn<TItem>[] VisibleColumns { get; protected set; }

        public bool AllowDrag { get; set; }
        public bool ReadOnly { get; set; }

        [Browsable(false)]
        public TItem[] Source { get; protected set; }

        /// <summary>
        /// Uses the first selected row only; null when nothing is selected.
        /// </summary>
        [Browsable(false)]
        public TItem SelectedItem => Selection.SelectedRows.Any() ? Source[SelectedRowIndex] : null;

        /// <summary>
        /// Source index of the first selected row, or -1 when none; grid row 3 gives Source index
        /// 2.
        /// </summary>
        [Browsable(false)]
        public int SelectedRowIndex => Selection.SelectedRows.Any() ? Selection.SelectedRows[0].Index - 1 : -1;

        /// <summary>
        /// Ширина всех колонок гриды
        /// </summary>
        [Browsable(false)]
        public int WidthColumns
        {
            // Three 50-pixel columns plus a 17-pixel vertical scroll bar give 167; a null scroll
            // bar adds 0.
            get
            {
                int w = 0;
                foreach (ColumnInfo c in Columns) w += c.Width;
                w += VScrollBar?.Width ?? 0;
                return w;
            }
        }

        /// <summary>
        /// Высота всеx строк гриды
        /// </summary>
        [Browsable(false)]
        public int HeightRows
        {
            // Includes the header row's height, plus the horizontal scroll bar when one exists.
            get
            {
                int h = 0;
                foreach (RowInfo c in Rows) h += c.Height;
                h += HScrollBar?.Height ?? 0;
                return h;
            }
        }

        [Browsable(false)]
        protected virtual bool IsResizable => true;

        [Browsable(false)]
        protected virtual bool IsSetBorderToLastColumn => true;

        public TItem[] SelectedItems
        {
            get
            {
                // An empty array, never null, is returned when there is no data.
                if (Source == null || !Source.Any()) return new TItem[0];
                var list = new List<TItem>();
                foreach (RowInfo rowRange in Selection.SelectedRows)
                {
                    // Skips the header row so it never maps to Source[-1].
                    if (rowRange.Index <= 0) continue;
                    list.Add(Source[rowRange.Index - 1]);
                }
                return list.ToArray();
            }
        }

        public event ValueChangedEventHandler ValueChanged;
        public event PositionEventHandler CellClick;
        public event EventHandler<TItem> DragDropping;

        /// <summary>
        /// AllColumns must be set and non-empty; with IsSetBorderToLastColumn, Last throws on an
        /// empty array. Each call adds another Resize handler.
        /// </summary>
        public void Init()
        {
            foreach (FColumn<TItem> col in AllColumns)
            {
                col.BindToGrid(this);
            }

            if (IsSetBorderToLastColumn)
            {
                FColumn<TItem> col = AllColumns.Last();
                SetBorderToLastColumn(col);
            }

            if (IsResizable)
            {
                Resize += (s, e) =>
                {
                    try
                    {
                        AutoSizeAll();

                        StretchColumnsToFitWidth();
                        // With only the header row the height is left unchanged.
                        if (Rows.Count > 1) Height = HeightRows;
                    }
                    catch (Exception ex)
                    {
                        Error(ex);
                    }
                };
            }
        }

        protected void OnValueChanged(object sender, ValueChangedEventArgs e)
        {
            ValueChanged?.Invoke(sender, e);
        }

        public void OnCellClick(object sender, PositionEventArgs e)
        {
            // A read-only grid swallows clicks, so CellClick subscribers never see them.
            if (ReadOnly) return;
            CellClick?.Invoke(sender, e);
        }

        /// <summary>
        /// Converts the grid row to a Source index and applies the getter. A null getter yields
        /// null. An out-of-range row or a throwing getter is reported and also yields null.
        /// </summary>
        public object GetValue(Position p_CellPosition, Func<TItem, object> get)
        {
            try
            {
                int row = p_CellPosition.Row - 1;
                var item = Source[row];
                var res = get?.Invoke(item);
                return res;
            }
            catch (Exception ex)
            {
                Error(ex);
                return null;
            }
        }

        public virtual Color GetCellBackColor(Position p_CellPosition, DrawCellStatus p_Status) =>
            GetSelectedColor(CellBackColor, p_Status);

        protected Color GetSelectedColor(Color color, DrawCellStatus p_Status)
        {
            // Only Focus and Selected states get the painter's selection tint; other states keep
            // the given colour.
            if (p_Status == DrawCellStatus.Focus || p_Status == DrawCellStatus.Selected)
            {
                color = painter.GetSelectionColor(color);
            }
            return color;
        }

        public virtual string GetToolTipText(Position pPosition) => null;

        protected void SetBorderToLastColumn(FColumn<TItem> column)
        {
            // Both borders are 1 pixel wide in BorderColor, so BorderColor must be set before
            // Init.
            column.Border = new RectangleBorder(new Border(BorderColor, 1), new Border(BorderColor, 1));
        }

        protected void Error(Exception ex)
        {

            try
            {
                var form = FindForm();
                // A WorkForm also passes its GetFile method to the report; any other form passes
                // none.
                if (form is Views.WorkForm ctrlWork)
                {
                    Services.BugService.Report(form, ex, ctrlWork.GetFile);
                }
                else
                {
                    Services.BugService.Report(form, ex, (Action<string>)null);
                }
            }
            catch (Exception e)
            {
                // If reporting itself throws, that second exception is shown with MessageService.
                MelteRio.UI.MessageService.Error(e);
            }
        }


        #region DragFunctions
        public override void OnGridMouseDown(MouseEventArgs e)
        {
            base.OnGridMouseDown(e);
            // Without AllowDrag the drag is never armed, so OnGridMouseMove never starts one.
            if (AllowDrag)
            {
                isDragStart = true;
                startDragPoint = new Point(e.X, e.Y);
            }
        }

        public override void OnGridMouseUp(MouseEventArgs e)
        {
            base.OnGridMouseUp(e);
            isDragStart = false;
        }

        public override void OnPanelMouseLeave(EventArgs e)
        {
            base.OnPanelMouseLeave(e);
            isDragStart = false;
        }

        public override void OnGridMouseMove(MouseEventArgs e)
        {
            base.OnGridMouseMove(e);
            // Pressed at Y=40, moving to Y=51 gives 11 > 10 and starts a drag. Horizontal movement
            // never counts.
            if (SelectedRowIndex >= 0 && isDragStart && Math.Abs(e.Y - startDragPoint.Y) > 10)
            {
                TItem dragSection = Source[SelectedRowIndex];
                // Cleared before DoDragDrop, so one press starts at most one drag.
                isDragStart = false;
                DoDragDrop(dragSection, DragDropEffects.Copy);
            }
        }

        protected override void OnDragEnter(DragEventArgs e)
        {
            // Only data of exactly TItem type is offered the Copy effect; other data keeps its
            // previous effect.
            if (e.Data.GetDataPresent(typeof(TItem)))
            {
                e.Effect = DragDropEffects.Copy;
            }
            base.OnDragEnter(e);
        }

        protected override void OnDragDrop(DragEventArgs e)
        {
            var section = e.Data.GetData(typeof(TItem)) as TItem;
            // DragDropping and the base handling run only when the dropped data is a TItem.
            if (section != null)
            {
                DragDropping?.Invoke(this, section);
                base.OnDragDrop(e);
            }
        }
        #endregion

    }
}
