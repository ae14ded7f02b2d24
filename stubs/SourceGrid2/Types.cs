// Stand-in for the SourceGrid2 grid library (SourceGrid2.dll), which no package registry serves: positions,
// borders, the grid's option enums and its event types, as the program uses them.
using System;
using System.Drawing;
using SourceGrid2.Cells;

namespace SourceGrid2
{
    /// <summary>A cell's row and column in a grid.</summary>
    public struct Position : IEquatable<Position>
    {
        public static readonly Position Empty = new Position(-1, -1);

        public Position(int row, int column)
        {
            Row = row;
            Column = column;
        }

        public int Row { get; }
        public int Column { get; }
        public bool IsEmpty => Row < 0 || Column < 0;

        public bool Equals(Position other) => Row == other.Row && Column == other.Column;
        public override bool Equals(object obj) => obj is Position p && Equals(p);
        public override int GetHashCode() => Row * 397 ^ Column;
        public static bool operator ==(Position a, Position b) => a.Equals(b);
        public static bool operator !=(Position a, Position b) => !a.Equals(b);
        public override string ToString() => Row + ";" + Column;
    }

    public enum DrawCellStatus { Normal, Focus, Selected }

    /// <summary>Keys the grid handles itself.</summary>
    [Flags]
    public enum GridSpecialKeys
    {
        None = 0,
        Ctrl_C = 1,
        Ctrl_V = 2,
        Ctrl_X = 4,
        Delete = 8,
        Arrows = 16,
        Tab = 32,
        PageDownUp = 64,
        Enter = 128,
        Escape = 256,
        Control = Ctrl_C | Ctrl_V | Ctrl_X,
        Default = Control | Delete | Arrows | Tab | PageDownUp | Enter | Escape
    }

    [Flags]
    public enum ContextMenuStyle { None = 0, ColumnResize = 1, RowResize = 2, AutoSize = 4, ClearSelection = 8, CopyPasteSelection = 16 }

    [Flags]
    public enum FocusStyle { None = 0, RemoveFocusCellOnLeave = 1, RemoveSelectionOnLeave = 2 }

    /// <summary>How AutoSizeAll and StretchColumnsToFitWidth treat a column or row.</summary>
    [Flags]
    public enum AutoSizeMode
    {
        None = 0,
        /// <summary>Sized to its content by AutoSizeAll.</summary>
        EnableAutoSize = 1,
        /// <summary>Shares the free width (height) in StretchColumnsToFitWidth (StretchRowsToFitHeight).</summary>
        EnableStretch = 2,
        Default = EnableAutoSize | EnableStretch,
        /// <summary>Sized to its content and never stretched.</summary>
        MinimumSize = 4
    }

    public enum GridSortMode { None, Ascending, Descending }

    public enum GridSelectionMode { Cell, Row, Column }

    [Flags]
    public enum EditableMode { None = 0, Focus = 1, DoubleClick = 2, F2Key = 4, SingleClick = 8, AnyKey = 16, Default = DoubleClick | F2Key | AnyKey }

    [Flags]
    public enum CellResizeMode { None = 0, Width = 1, Height = 2, Both = Width | Height }

    public struct SortStatus
    {
        public SortStatus(GridSortMode mode, bool enableSort)
        {
            Mode = mode;
            EnableSort = enableSort;
        }

        public GridSortMode Mode { get; }
        public bool EnableSort { get; }
    }

    public struct CheckBoxStatus
    {
        public CheckBoxStatus(bool checkEnable, bool bChecked, string caption)
        {
            CheckEnable = checkEnable;
            Checked = bChecked;
            Caption = caption;
        }

        public bool CheckEnable { get; }
        public bool Checked { get; }
        public string Caption { get; }
    }

    /// <summary>One line of a cell frame.</summary>
    public struct Border
    {
        public Border(Color color, int width)
        {
            Color = color;
            Width = width;
        }

        public Color Color { get; }
        public int Width { get; }
    }

    /// <summary>A cell frame: the grid draws the right and bottom line of each cell, so neighbours share lines.</summary>
    public struct RectangleBorder
    {
        public RectangleBorder(Border right, Border bottom)
        {
            Right = right;
            Bottom = bottom;
        }

        public Border Right { get; }
        public Border Bottom { get; }

        public void Draw(Graphics g, Rectangle rect)
        {
            if (Right.Width > 0)
                using (var pen = new Pen(Right.Color, Right.Width))
                    g.DrawLine(pen, rect.Right - 1, rect.Top, rect.Right - 1, rect.Bottom - 1);
            if (Bottom.Width > 0)
                using (var pen = new Pen(Bottom.Color, Bottom.Width))
                    g.DrawLine(pen, rect.Left, rect.Bottom - 1, rect.Right - 1, rect.Bottom - 1);
        }
    }

    public delegate void ValueChangedEventHandler(object sender, ValueChangedEventArgs e);

    public class ValueChangedEventArgs : EventArgs
    {
        public ValueChangedEventArgs(Position position, ICellVirtual cell, object value)
        {
            Position = position;
            Cell = cell;
            Value = value;
        }

        public Position Position { get; }
        public ICellVirtual Cell { get; }
        public object Value { get; }
    }

    public delegate void PositionEventHandler(object sender, PositionEventArgs e);

    public class PositionEventArgs : EventArgs
    {
        public PositionEventArgs(Position position, ICellVirtual cell)
        {
            Position = position;
            Cell = cell;
        }

        public Position Position { get; }
        public ICellVirtual Cell { get; }
    }

    public class PositionCancelEventArgs : PositionEventArgs
    {
        public PositionCancelEventArgs(Position position, ICellVirtual cell) : base(position, cell) { }

        public bool Cancel { get; set; }
    }

    public delegate void ScrollPositionChangedEventHandler(object sender, ScrollPositionChangedEventArgs e);

    public class ScrollPositionChangedEventArgs : EventArgs
    {
        public ScrollPositionChangedEventArgs(int newValue, int oldValue)
        {
            NewValue = newValue;
            OldValue = oldValue;
        }

        public int NewValue { get; }
        public int OldValue { get; }
    }

    public delegate void SelectionChangeEventHandler(object sender, SelectionChangeEventArgs e);

    /// <summary>
    /// This stub's selection-change arguments carry no data, unlike the ones in SourceGrid2, which
    /// report what changed in the selection.
    /// </summary>
    public class SelectionChangeEventArgs : EventArgs
    {
    }

    /// <summary>The sort arrows drawn in header cells.</summary>
    public static class CommonImages
    {
        public static readonly Image SortUp = Arrow(true);
        public static readonly Image SortDown = Arrow(false);

        static Image Arrow(bool up)
        {
            var bmp = new Bitmap(10, 8);
            using (var g = Graphics.FromImage(bmp))
            {
                var points = up
                    ? new[] { new Point(1, 6), new Point(8, 6), new Point(4, 1) }
                    : new[] { new Point(1, 1), new Point(8, 1), new Point(4, 6) };
                g.FillPolygon(Brushes.DimGray, points);
            }
            return bmp;
        }
    }

    public static class Utility
    {
        /// <summary>Draws an image and a text inside a rectangle, keeping clear of the frame's right and bottom lines.</summary>
        public static void PaintImageAndText(Graphics g, Rectangle rect, Image image, ContentAlignment imageAlignment, bool imageStretch,
            string text, StringFormat stringFormat, bool alignTextToImage, RectangleBorder border, Color textColor, Font textFont)
        {
            var inner = new Rectangle(rect.X + 2, rect.Y + 1, rect.Width - 4 - border.Right.Width, rect.Height - 2 - border.Bottom.Width);
            if (image != null)
            {
                if (imageStretch)
                {
                    g.DrawImage(image, inner);
                }
                else
                {
                    var p = Align(inner, image.Size, imageAlignment);
                    g.DrawImage(image, p.X, p.Y, image.Width, image.Height);
                    if (alignTextToImage && IsLeft(imageAlignment))
                        inner = new Rectangle(inner.X + image.Width + 2, inner.Y, Math.Max(0, inner.Width - image.Width - 2), inner.Height);
                }
            }
            if (!string.IsNullOrEmpty(text) && textFont != null)
            {
                using (var brush = new SolidBrush(textColor))
                using (var format = stringFormat == null ? ToStringFormat(imageAlignment) : null)
                    g.DrawString(text, textFont, brush, inner, stringFormat ?? format);
            }
        }

        public static StringFormat ToStringFormat(ContentAlignment alignment)
        {
            var format = new StringFormat { Trimming = StringTrimming.EllipsisCharacter };
            string name = alignment.ToString();
            format.LineAlignment = name.StartsWith("Top") ? StringAlignment.Near : name.StartsWith("Bottom") ? StringAlignment.Far : StringAlignment.Center;
            format.Alignment = name.EndsWith("Left") ? StringAlignment.Near : name.EndsWith("Right") ? StringAlignment.Far : StringAlignment.Center;
            return format;
        }

        static bool IsLeft(ContentAlignment a) => a.ToString().EndsWith("Left");

        static Point Align(Rectangle area, Size size, ContentAlignment alignment)
        {
            string name = alignment.ToString();
            int x = name.EndsWith("Left") ? area.X : name.EndsWith("Right") ? area.Right - size.Width : area.X + (area.Width - size.Width) / 2;
            int y = name.StartsWith("Top") ? area.Y : name.StartsWith("Bottom") ? area.Bottom - size.Height : area.Y + (area.Height - size.Height) / 2;
            return new Point(x, y);
        }
    }
}
