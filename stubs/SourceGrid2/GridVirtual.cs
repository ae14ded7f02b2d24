// Stand-in for the SourceGrid2 grid library: the virtual grid control. It asks GetCell(row, column) for the cell
// object of each position, lays rows and columns out, draws the cells through their visual models, scrolls,
// selects, passes clicks to the cells and opens their editors.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SourceGrid2.Cells;

namespace SourceGrid2
{
    public class RowInfo
    {
        internal RowInfo(GridVirtual grid, int index, int height)
        {
            Grid = grid;
            Index = index;
            Height = height;
        }

        public GridVirtual Grid { get; }
        public int Index { get; internal set; }
        public int Height { get; set; }
        public int Top => Grid.Rows.Take(Index).Sum(r => r.Height);
        public AutoSizeMode AutoSizeMode { get; set; } = AutoSizeMode.Default;

        /// <summary>Whether every cell of the row is selected; setting it selects or deselects the row.</summary>
        public bool Select
        {
            get => Grid.ColumnsCount > 0 && Enumerable.Range(0, Grid.ColumnsCount).All(c => Grid.Selection.Contains(new Position(Index, c)));
            set => Grid.Selection.SetRange(Index, Index, 0, Grid.ColumnsCount - 1, value);
        }
    }

    public class ColumnInfo
    {
        internal ColumnInfo(GridVirtual grid, int index, int width)
        {
            Grid = grid;
            Index = index;
            Width = width;
        }

        public GridVirtual Grid { get; }
        public int Index { get; internal set; }
        public int Width { get; set; }
        public int Left => Grid.Columns.Take(Index).Sum(c => c.Width);
        public AutoSizeMode AutoSizeMode { get; set; } = AutoSizeMode.Default;

        public bool Select
        {
            get => Grid.RowsCount > 0 && Enumerable.Range(0, Grid.RowsCount).All(r => Grid.Selection.Contains(new Position(r, Index)));
            set => Grid.Selection.SetRange(0, Grid.RowsCount - 1, Index, Index, value);
        }
    }

    public class RowInfoCollection : IEnumerable<RowInfo>
    {
        internal readonly List<RowInfo> items = new List<RowInfo>();
        public int Count => items.Count;
        public RowInfo this[int index] => items[index];
        public IEnumerator<RowInfo> GetEnumerator() => items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class ColumnInfoCollection : IEnumerable<ColumnInfo>
    {
        internal readonly List<ColumnInfo> items = new List<ColumnInfo>();
        public int Count => items.Count;
        public ColumnInfo this[int index] => items[index];
        public IEnumerator<ColumnInfo> GetEnumerator() => items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>The selected cells of a grid; in Row (Column) mode a click selects the whole row (column).</summary>
    public class Selection
    {
        readonly HashSet<Position> cells = new HashSet<Position>();

        internal Selection(GridVirtual grid) => Grid = grid;

        public GridVirtual Grid { get; }
        public bool EnableMultiSelection { get; set; } = true;
        public GridSelectionMode SelectionMode { get; set; } = GridSelectionMode.Cell;

        public event SelectionChangeEventHandler SelectionChange;

        public bool Contains(Position position) => cells.Contains(position);

        public RowInfo[] SelectedRows => Grid.Rows.Where(r => cells.Any(p => p.Row == r.Index)).ToArray();

        public Position[] GetCellsPositions() => cells.OrderBy(p => p.Row).ThenBy(p => p.Column).ToArray();

        /// <summary>Adds the cell (or its row or column, by SelectionMode) to the selection.</summary>
        public void Add(Position position) => Select(position, true);

        public void Clear()
        {
            if (cells.Count == 0) return;
            cells.Clear();
            Changed();
        }

        /// <summary>Selects (or deselects) the cell, or its row or column in Row or Column mode.</summary>
        public void Select(Position position, bool select)
        {
            if (SelectionMode == GridSelectionMode.Row)
                SetRange(position.Row, position.Row, 0, Grid.ColumnsCount - 1, select);
            else if (SelectionMode == GridSelectionMode.Column)
                SetRange(0, Grid.RowsCount - 1, position.Column, position.Column, select);
            else
                SetRange(position.Row, position.Row, position.Column, position.Column, select);
        }

        internal void SetRange(int row1, int row2, int col1, int col2, bool select)
        {
            for (int r = row1; r <= row2; r++)
                for (int c = col1; c <= col2; c++)
                    if (select) cells.Add(new Position(r, c)); else cells.Remove(new Position(r, c));
            Changed();
        }

        internal void Trim(int rows, int cols) => cells.RemoveWhere(p => p.Row >= rows || p.Column >= cols);

        void Changed()
        {
            Grid.Invalidate();
            SelectionChange?.Invoke(this, new SelectionChangeEventArgs());
        }
    }

    /// <summary>A grid that holds no cells: <see cref="GetCell"/> gives the cell object for each position.</summary>
    public class GridVirtual : Control
    {
        readonly ToolTip toolTip = new ToolTip();
        readonly VScrollBar vScroll = new VScrollBar { Visible = false };
        readonly HScrollBar hScroll = new HScrollBar { Visible = false };
        string shownToolTip;

        public GridVirtual()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.Selectable, true);
            BackColor = Color.White;
            Selection = new Selection(this);
            vScroll.Dock = DockStyle.Right;
            hScroll.Dock = DockStyle.Bottom;
            Controls.Add(vScroll);
            Controls.Add(hScroll);
            vScroll.ValueChanged += (s, e) => ScrollChanged(true);
            hScroll.ValueChanged += (s, e) => ScrollChanged(false);
        }

        public RowInfoCollection Rows { get; } = new RowInfoCollection();
        public ColumnInfoCollection Columns { get; } = new ColumnInfoCollection();
        public Selection Selection { get; }
        public int RowsCount => Rows.Count;
        public int ColumnsCount => Columns.Count;
        public virtual int FixedRows { get; set; }
        public virtual int FixedColumns { get; set; }
        public int AutoSizeMinWidth { get; set; } = 10;
        public int AutoSizeMinHeight { get; set; } = 10;
        public int DefaultWidth { get; set; } = 50;
        public int DefaultHeight { get; set; } = 20;
        public bool AutoStretchColumnsToFitWidth { get; set; }
        public bool AutoStretchRowsToFitHeight { get; set; }
        /// <summary>Kept for the designer; rows are sized by AutoSizeAll either way.</summary>
        public bool IsAutoSizeHeight { get; set; }
        public bool GridToolTipActive { get; set; } = true;
        public GridSpecialKeys SpecialKeys { get; set; } = GridSpecialKeys.Default;
        public ContextMenuStyle ContextMenuStyle { get; set; }
        public FocusStyle FocusStyle { get; set; }
        public Position FocusCellPosition { get; private set; } = Position.Empty;

        /// <summary>The vertical scroll bar while it is shown, else null.</summary>
        public VScrollBar VScrollBar => vScroll.Visible ? vScroll : null;
        public HScrollBar HScrollBar => hScroll.Visible ? hScroll : null;

        /// <summary>How far the scrollable part is scrolled, in pixels.</summary>
        public Point GridScrollPosition
        {
            get => new Point(hScroll.Visible ? hScroll.Value : 0, vScroll.Visible ? vScroll.Value : 0);
            set
            {
                if (hScroll.Visible) hScroll.Value = Math.Max(hScroll.Minimum, Math.Min(value.X, MaxScroll(hScroll)));
                if (vScroll.Visible) vScroll.Value = Math.Max(vScroll.Minimum, Math.Min(value.Y, MaxScroll(vScroll)));
            }
        }

        public event ScrollPositionChangedEventHandler VScrollPositionChanged;
        public event ScrollPositionChangedEventHandler HScrollPositionChanged;

        /// <summary>The cell at a position; null leaves the position empty.</summary>
        public virtual ICellVirtual GetCell(int p_iRow, int p_iCol) => null;

        public ICellVirtual GetCell(Position position) => GetCell(position.Row, position.Column);

        /// <summary>Sets the number of rows and columns; existing sizes stay, new ones get the defaults.</summary>
        public void Redim(int rows, int cols)
        {
            while (Rows.items.Count > rows) Rows.items.RemoveAt(Rows.items.Count - 1);
            while (Rows.items.Count < rows) Rows.items.Add(new RowInfo(this, Rows.items.Count, DefaultHeight));
            while (Columns.items.Count > cols) Columns.items.RemoveAt(Columns.items.Count - 1);
            while (Columns.items.Count < cols) Columns.items.Add(new ColumnInfo(this, Columns.items.Count, DefaultWidth));
            Selection.Trim(rows, cols);
            if (FocusCellPosition.Row >= rows || FocusCellPosition.Column >= cols) FocusCellPosition = Position.Empty;
            UpdateScrollBars();
        }

        /// <summary>Sizes the auto-size columns and rows to the largest cell they hold (at least AutoSizeMinWidth/Height).</summary>
        public void AutoSizeAll()
        {
            using (var bmp = new Bitmap(1, 1))
            using (var g = Graphics.FromImage(bmp))
            {
                var sizes = new SizeF[RowsCount, ColumnsCount];
                for (int r = 0; r < RowsCount; r++)
                    for (int c = 0; c < ColumnsCount; c++)
                    {
                        var cell = GetCell(r, c);
                        if (cell?.VisualModel != null) sizes[r, c] = cell.VisualModel.GetRequiredSize(g, cell, new Position(r, c));
                    }
                foreach (var col in Columns.Where(IsAutoSize))
                    col.Width = Math.Max(AutoSizeMinWidth, (int)Math.Ceiling(Enumerable.Range(0, RowsCount).Select(r => sizes[r, col.Index].Width).DefaultIfEmpty(0).Max()));
                foreach (var row in Rows.Where(r => (r.AutoSizeMode & (SourceGrid2.AutoSizeMode.EnableAutoSize | SourceGrid2.AutoSizeMode.MinimumSize)) != 0))
                    row.Height = Math.Max(AutoSizeMinHeight, (int)Math.Ceiling(Enumerable.Range(0, ColumnsCount).Select(c => sizes[row.Index, c].Height).DefaultIfEmpty(0).Max()));
            }
            UpdateScrollBars();
            Invalidate();
        }

        static bool IsAutoSize(ColumnInfo c) => (c.AutoSizeMode & (SourceGrid2.AutoSizeMode.EnableAutoSize | SourceGrid2.AutoSizeMode.MinimumSize)) != 0;

        /// <summary>Shares the free width among the stretchable columns so that they fill the grid.</summary>
        public void StretchColumnsToFitWidth()
        {
            var stretch = Columns.Where(c => (c.AutoSizeMode & SourceGrid2.AutoSizeMode.EnableStretch) != 0).ToList();
            int free = ClientSize.Width - (vScroll.Visible ? vScroll.Width : 0) - Columns.Sum(c => c.Width);
            if (stretch.Count == 0 || free <= 0) return;
            foreach (var col in stretch)
            {
                int add = free / stretch.Count;
                col.Width += add;
            }
            stretch.Last().Width += free % stretch.Count;
            UpdateScrollBars();
            Invalidate();
        }

        public void StretchRowsToFitHeight()
        {
            var stretch = Rows.Where(r => (r.AutoSizeMode & SourceGrid2.AutoSizeMode.EnableStretch) != 0).ToList();
            int free = ClientSize.Height - (hScroll.Visible ? hScroll.Height : 0) - Rows.Sum(r => r.Height);
            if (stretch.Count == 0 || free <= 0) return;
            foreach (var row in stretch) row.Height += free / stretch.Count;
            stretch.Last().Height += free % stretch.Count;
            UpdateScrollBars();
            Invalidate();
        }

        /// <summary>The cell's rectangle in client coordinates, scrolled unless it is a fixed row or column.</summary>
        public Rectangle GetCellRectangle(Position position)
        {
            var scroll = GridScrollPosition;
            int x = Columns[position.Column].Left - (position.Column >= FixedColumns ? scroll.X : 0);
            int y = Rows[position.Row].Top - (position.Row >= FixedRows ? scroll.Y : 0);
            return new Rectangle(x, y, Columns[position.Column].Width, Rows[position.Row].Height);
        }

        /// <summary>The position under a client point, or Position.Empty.</summary>
        public Position PositionAtPoint(Point point)
        {
            var scroll = GridScrollPosition;
            int row = Find(Rows.Select(r => r.Height).ToList(), FixedRows, point.Y, scroll.Y);
            int col = Find(Columns.Select(c => c.Width).ToList(), FixedColumns, point.X, scroll.X);
            return row < 0 || col < 0 ? Position.Empty : new Position(row, col);
        }

        static int Find(List<int> sizes, int fixedCount, int coordinate, int scroll)
        {
            int start = 0;
            for (int i = 0; i < sizes.Count; i++)
            {
                int offset = i >= fixedCount ? scroll : 0;
                if (coordinate >= start - offset && coordinate < start + sizes[i] - offset)
                {
                    if (i >= fixedCount && coordinate < sizes.Take(fixedCount).Sum()) return -1;
                    return i;
                }
                start += sizes[i];
            }
            return -1;
        }

        /// <summary>Moves the focus to the cell and selects it (or its row or column).</summary>
        public void SetFocusCell(Position position)
        {
            FocusCellPosition = position;
            if (!position.IsEmpty && position.Row >= FixedRows)
            {
                if (!Selection.EnableMultiSelection || (ModifierKeys & Keys.Control) == 0) Selection.Clear();
                Selection.Select(position, true);
            }
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var scroll = GridScrollPosition;
            int[] tops = Offsets(Rows.Select(r => r.Height), FixedRows, scroll.Y);
            int[] lefts = Offsets(Columns.Select(c => c.Width), FixedColumns, scroll.X);
            // Scrollable cells first, the fixed header rows and columns over them.
            for (int pass = 0; pass < 2; pass++)
                for (int r = 0; r < RowsCount; r++)
                    for (int c = 0; c < ColumnsCount; c++)
                    {
                        bool isFixed = r < FixedRows || c < FixedColumns;
                        if (isFixed != (pass == 1)) continue;
                        var rect = new Rectangle(lefts[c], tops[r], Columns[c].Width, Rows[r].Height);
                        if (!rect.IntersectsWith(e.ClipRectangle)) continue;
                        var cell = GetCell(r, c);
                        if (cell?.VisualModel == null) continue;
                        var position = new Position(r, c);
                        var status = position == FocusCellPosition && Focused ? DrawCellStatus.Focus
                            : Selection.Contains(position) ? DrawCellStatus.Selected : DrawCellStatus.Normal;
                        cell.VisualModel.DrawCell(cell, position, e, rect, status);
                    }
        }

        /// <summary>Start of each row (column) on the screen: the fixed ones stay, the others move by the scroll.</summary>
        static int[] Offsets(IEnumerable<int> sizes, int fixedCount, int scroll)
        {
            var list = sizes.ToList();
            var result = new int[list.Count];
            for (int i = 0, start = 0; i < list.Count; start += list[i], i++)
                result[i] = start - (i >= fixedCount ? scroll : 0);
            return result;
        }

        /// <summary>
        /// A grid docked to fill (or to a side) keeps the height its parent's layout gives it: a height set by code
        /// (a Resize handler fitting the grid to its rows) is not applied, since that layout undoes it at once and,
        /// under X11, each size comes back later as one more resize, so the two would resize each other for ever.
        /// </summary>
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            if ((specified & BoundsSpecified.Height) != 0 && (Dock == DockStyle.Fill || Dock == DockStyle.Left || Dock == DockStyle.Right))
                height = Height;
            base.SetBoundsCore(x, y, width, height, specified);
        }

        protected override void OnResize(EventArgs e)
        {
            UpdateScrollBars();
            if (AutoStretchColumnsToFitWidth) StretchColumnsToFitWidth();
            if (AutoStretchRowsToFitHeight) StretchRowsToFitHeight();
            base.OnResize(e);
            Invalidate();
        }

        void UpdateScrollBars()
        {
            int width = Columns.Sum(c => c.Width), height = Rows.Sum(r => r.Height);
            bool v = height > ClientSize.Height, h = width > ClientSize.Width - (v ? vScroll.Width : 0);
            v = height > ClientSize.Height - (h ? hScroll.Height : 0);
            SetScroll(vScroll, v, height, ClientSize.Height - (h ? hScroll.Height : 0));
            SetScroll(hScroll, h, width, ClientSize.Width - (v ? vScroll.Width : 0));
        }

        static void SetScroll(ScrollBar bar, bool visible, int content, int view)
        {
            bar.Visible = visible;
            if (!visible) { bar.Value = 0; return; }
            bar.Minimum = 0;
            bar.LargeChange = Math.Max(1, view);
            bar.SmallChange = 20;
            bar.Maximum = Math.Max(0, content - 1);
            if (bar.Value > MaxScroll(bar)) bar.Value = MaxScroll(bar);
        }

        static int MaxScroll(ScrollBar bar) => Math.Max(0, bar.Maximum - bar.LargeChange + 1);

        int lastV, lastH;

        void ScrollChanged(bool vertical)
        {
            Invalidate();
            if (vertical)
            {
                int old = lastV;
                lastV = vScroll.Value;
                VScrollPositionChanged?.Invoke(this, new ScrollPositionChangedEventArgs(lastV, old));
            }
            else
            {
                int old = lastH;
                lastH = hScroll.Value;
                HScrollPositionChanged?.Invoke(this, new ScrollPositionChangedEventArgs(lastH, old));
            }
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (vScroll.Visible) GridScrollPosition = new Point(GridScrollPosition.X, GridScrollPosition.Y - e.Delta / 120 * vScroll.SmallChange * 3);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
            OnGridMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            OnGridMouseUp(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            OnGridMouseMove(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            OnPanelMouseLeave(e);
        }

        /// <summary>A press on a cell focuses and selects it; a right press (for a context menu) keeps a selection it falls in.</summary>
        public virtual void OnGridMouseDown(MouseEventArgs e)
        {
            var position = PositionAtPoint(e.Location);
            if (position.IsEmpty || (e.Button != MouseButtons.Left && e.Button != MouseButtons.Right)) return;
            if (e.Button == MouseButtons.Right && Selection.Contains(position)) return;
            // Ctrl + click on a selected cell takes it out of a multiple selection.
            if (Selection.EnableMultiSelection && (ModifierKeys & Keys.Control) != 0 && Selection.Contains(position))
            {
                Selection.Select(position, false);
                FocusCellPosition = position;
            }
            else SetFocusCell(position);
        }

        public virtual void OnGridMouseUp(MouseEventArgs e) { }

        /// <summary>Shows the tooltip of the cell under the pointer.</summary>
        public virtual void OnGridMouseMove(MouseEventArgs e)
        {
            if (!GridToolTipActive) return;
            var position = PositionAtPoint(e.Location);
            var cell = position.IsEmpty ? null : GetCell(position);
            string text = cell == null ? null : BehaviorModels.ToolTipText.GetText(cell, position);
            if (text != shownToolTip)
            {
                shownToolTip = text;
                toolTip.SetToolTip(this, text);
            }
        }

        public virtual void OnPanelMouseLeave(EventArgs e) { }

        /// <summary>A click goes to the cell (and its behaviours), then opens its editor when it edits on a single click.</summary>
        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.Button != MouseButtons.Left) return;
            var position = PositionAtPoint(e.Location);
            var cell = position.IsEmpty ? null : GetCell(position);
            if (cell == null) return;
            cell.OnClick(new PositionEventArgs(position, cell));
            if (IsEditable(cell, EditableMode.SingleClick)) cell.StartEdit(position, null);
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            var position = PositionAtPoint(e.Location);
            var cell = position.IsEmpty ? null : GetCell(position);
            if (cell != null && IsEditable(cell, EditableMode.DoubleClick)) cell.StartEdit(position, null);
        }

        static bool IsEditable(ICellVirtual cell, EditableMode mode) =>
            cell.DataModel != null && cell.DataModel.EnableEdit && (cell.DataModel.EditableMode & mode) != 0 && !(cell is ICellCheckBox);

        protected override bool IsInputKey(Keys keyData)
        {
            var key = keyData & Keys.KeyCode;
            if ((key == Keys.Up || key == Keys.Down || key == Keys.Left || key == Keys.Right) && (SpecialKeys & GridSpecialKeys.Arrows) != 0) return true;
            if (key == Keys.Tab && (SpecialKeys & GridSpecialKeys.Tab) != 0) return true;
            return base.IsInputKey(keyData);
        }

        /// <summary>Arrows, Tab, PageUp/PageDown move the focus cell; F2 and Enter open the editor; Ctrl+C copies the text.</summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled || FocusCellPosition.IsEmpty) return;
            var p = FocusCellPosition;
            var cell = GetCell(p);
            int page = Math.Max(1, ClientSize.Height / Math.Max(1, DefaultHeight));
            switch (e.KeyCode)
            {
                case Keys.Up when Has(GridSpecialKeys.Arrows): Move(p.Row - 1, p.Column); break;
                case Keys.Down when Has(GridSpecialKeys.Arrows): Move(p.Row + 1, p.Column); break;
                case Keys.Left when Has(GridSpecialKeys.Arrows): Move(p.Row, p.Column - 1); break;
                case Keys.Right when Has(GridSpecialKeys.Arrows): Move(p.Row, p.Column + 1); break;
                case Keys.Tab when Has(GridSpecialKeys.Tab): Move(p.Row, p.Column + (e.Shift ? -1 : 1)); break;
                case Keys.PageUp when Has(GridSpecialKeys.PageDownUp): Move(p.Row - page, p.Column); break;
                case Keys.PageDown when Has(GridSpecialKeys.PageDownUp): Move(p.Row + page, p.Column); break;
                case Keys.F2 when cell != null && IsEditable(cell, EditableMode.F2Key):
                case Keys.Enter when cell != null && Has(GridSpecialKeys.Enter) && IsEditable(cell, EditableMode.F2Key):
                    cell.StartEdit(p, null); break;
                case Keys.C when e.Control && Has(GridSpecialKeys.Ctrl_C) && cell != null:
                    string text = cell.GetDisplayText(p);
                    if (!string.IsNullOrEmpty(text)) Clipboard.SetText(text);
                    break;
                default: return;
            }
            e.Handled = true;
        }

        bool Has(GridSpecialKeys key) => (SpecialKeys & key) != 0;

        void Move(int row, int col)
        {
            row = Math.Max(FixedRows, Math.Min(RowsCount - 1, row));
            col = Math.Max(0, Math.Min(ColumnsCount - 1, col));
            if (row < 0 || col < 0) return;
            SetFocusCell(new Position(row, col));
            var rect = GetCellRectangle(FocusCellPosition);
            var scroll = GridScrollPosition;
            int top = Rows.Take(FixedRows).Sum(r => r.Height);
            int view = ClientSize.Height - (hScroll.Visible ? hScroll.Height : 0);
            if (rect.Top < top) scroll.Y -= top - rect.Top;
            else if (rect.Bottom > view) scroll.Y += rect.Bottom - view;
            GridScrollPosition = scroll;
        }

        /// <summary>A typed character opens the editor of a cell that edits on any key, starting with that character.</summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (e.Handled || FocusCellPosition.IsEmpty || char.IsControl(e.KeyChar)) return;
            var cell = GetCell(FocusCellPosition);
            if (cell != null && IsEditable(cell, EditableMode.AnyKey))
            {
                cell.StartEdit(FocusCellPosition, e.KeyChar.ToString());
                e.Handled = true;
            }
        }
    }

    /// <summary>The grid with real cells; the program only tells it apart from other controls.</summary>
    public class Grid : GridVirtual
    {
    }
}
