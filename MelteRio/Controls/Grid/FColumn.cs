/*
 * A column header cell for grids of TItem rows. It displays Caption and holds per-column settings
 * such as visibility, auto-size mode, date format and the GetCellValue delegate. Sorting is turned
 * off: the sort status is always None with sorting disabled, and requests to change the sort mode
 * do nothing. Editing the header does not store anything; it only raises ValueChanged.
 */
using System;
using SourceGrid2.Cells.Virtual;
using SourceGrid2.BehaviorModels;
using SourceGrid2;
using System.Drawing;
using SourceGrid2.Cells;

namespace MelteRio.Controls.Grid
{
    public class FColumn<TItem> : ColumnHeader, IMultiColorCell,
        IMultiFontCell, ICellToolTipText
    {
        public bool Visible { get; set; } = true;

        public SourceGrid2.AutoSizeMode AutoSizeMode
        {
            get; set; } = SourceGrid2.AutoSizeMode.EnableStretch;

        public FColumn()
        {
            // Uses FColumnHeader's default look: centered black text with gray and black borders.
            VisualModel = new FColumnHeader();

            // The default behaviors are removed so the header has a fixed, non-resizable size and
            // default button behavior only.
            Behaviors.Clear();
            Behaviors.Add(new SourceGrid2.BehaviorModels.Header(new Resize(CellResizeMode.None), SourceGrid2.BehaviorModels.Button.Default));
        }

        public FColumn(string caption) : this()
        {
            Caption = caption;
        }

        public FColumn(string caption, string toolTipText) : this(caption)
        {
            ToolTipText = toolTipText;

            // Only columns created with tooltip text get the tooltip behavior.
            Behaviors.Add(SourceGrid2.BehaviorModels.ToolTipText.Default);
        }

        public string Caption { get; set; }

        public override object GetValue(Position p_Position)
        {  
            return Caption;
        }

        /// <summary>
        /// Public delegate that maps a row item to its cell value; it stays null unless the caller
        /// assigns it.
        /// </summary>
        public Func<TItem, object> GetCellValue;

        public string ToolTipText { get; set; }

        public override void SetValue(Position p_Position, object p_Value)
        {
            // Caption is not changed here, so a handler has to apply the value.
            if (ValueChanged != null)
                ValueChanged(this, new ValueChangedEventArgs(p_Position, this, p_Value));
        }

        public string DateFormat { get; set; }

        public override SortStatus GetSortStatus(Position p_Position)
        {
            return new SortStatus(GridSortMode.None, false);
        }

        public override void SetSortMode(Position p_Position, GridSortMode p_Mode)
        {
        }

        public event SourceGrid2.ValueChangedEventHandler ValueChanged;


        #region IMultiFontCell Members

        public Font GetFont(Position p_CellPosition)
        {
            // Returns null when the cell is not attached to a grid.
            return m_Grid?.Font;
        }

        #endregion

        public virtual string GetToolTipText(Position p_Position)
        {
            return ToolTipText;
        }

        public override string ToString()
        {
            // Null parts become empty strings, so caption "Name" with no tooltip gives "Name ".
            return Caption + ' ' + ToolTipText;
        }

        public Color GetBackColor(Position p_CellPosition, DrawCellStatus p_Status)
        {
            // Returns the same color for every position and draw status.
            return BackColor;
        }
    }
}
