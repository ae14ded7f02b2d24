// Stand-in for the SourceGrid2 grid library: visual models, which draw a cell and measure the size it needs.
using System;
using System.Drawing;
using System.Windows.Forms;
using SourceGrid2.Cells;

namespace SourceGrid2.VisualModels
{
    /// <summary>Text (and image) cell style: colours, frame and alignment for the normal, focused and selected state.</summary>
    public class Common : ICloneable
    {
        public Common() { }

        public Common(bool readOnly) => IsReadOnly = readOnly;

        public bool IsReadOnly { get; private set; }

        public Color BackColor { get; set; } = Color.White;
        public Color ForeColor { get; set; } = Color.Black;
        public Color FocusBackColor { get; set; } = Color.FromArgb(200, 225, 255);
        public Color FocusForeColor { get; set; } = Color.Black;
        public Color SelectionBackColor { get; set; } = Color.FromArgb(215, 230, 250);
        public Color SelectionForeColor { get; set; } = Color.Black;
        public RectangleBorder Border { get; set; } = new RectangleBorder(new Border(Color.LightGray, 1), new Border(Color.LightGray, 1));
        public RectangleBorder FocusBorder { get; set; } = new RectangleBorder(new Border(Color.LightGray, 1), new Border(Color.LightGray, 1));
        public RectangleBorder SelectionBorder { get; set; } = new RectangleBorder(new Border(Color.LightGray, 1), new Border(Color.LightGray, 1));
        public ContentAlignment TextAlignment { get; set; } = ContentAlignment.MiddleLeft;
        /// <summary>Null: the grid's font.</summary>
        public Font Font { get; set; }
        public Image Image { get; set; }
        public ContentAlignment ImageAlignment { get; set; } = ContentAlignment.MiddleLeft;

        public object Clone() => Clone(false);

        public virtual object Clone(bool p_bReadOnly)
        {
            var copy = (Common)MemberwiseClone();
            copy.IsReadOnly = p_bReadOnly;
            return copy;
        }

        protected Font GetFont(ICellVirtual p_Cell, Position p_CellPosition) =>
            (p_Cell as IMultiFontCell)?.GetFont(p_CellPosition) ?? Font ?? p_Cell.Grid?.Font ?? Control.DefaultFont;

        protected RectangleBorder GetBorder(DrawCellStatus status) =>
            status == DrawCellStatus.Focus ? FocusBorder : status == DrawCellStatus.Selected ? SelectionBorder : Border;

        /// <summary>The size of the display text (and image) plus the margins and the frame.</summary>
        public virtual SizeF GetRequiredSize(Graphics p_Graphics, ICellVirtual p_Cell, Position p_CellPosition)
        {
            string text = p_Cell.GetDisplayText(p_CellPosition);
            SizeF size = string.IsNullOrEmpty(text) ? new SizeF(0, GetFont(p_Cell, p_CellPosition).Height)
                : p_Graphics.MeasureString(text, GetFont(p_Cell, p_CellPosition));
            if (Image != null)
                size = new SizeF(size.Width + Image.Width + 2, Math.Max(size.Height, Image.Height));
            return new SizeF(size.Width + 4 + Border.Right.Width, size.Height + 2 + Border.Bottom.Width);
        }

        /// <summary>Fills the background, draws the content and then the frame.</summary>
        public virtual void DrawCell(ICellVirtual p_Cell, Position p_CellPosition, PaintEventArgs e, Rectangle p_ClientRectangle, DrawCellStatus p_Status)
        {
            Color back = p_Status == DrawCellStatus.Focus ? FocusBackColor : p_Status == DrawCellStatus.Selected ? SelectionBackColor : BackColor;
            if (p_Cell is IMultiColorCell multiColor)
                back = multiColor.GetBackColor(p_CellPosition, p_Status);
            using (var brush = new SolidBrush(back))
                e.Graphics.FillRectangle(brush, p_ClientRectangle);
            DrawCell_ImageAndText(p_Cell, p_CellPosition, e, p_ClientRectangle, p_Status);
            GetBorder(p_Status).Draw(e.Graphics, p_ClientRectangle);
        }

        protected virtual void DrawCell_ImageAndText(ICellVirtual p_Cell, Position p_CellPosition, PaintEventArgs e, Rectangle p_ClientRectangle, DrawCellStatus p_Status)
        {
            Color fore = p_Status == DrawCellStatus.Focus ? FocusForeColor : p_Status == DrawCellStatus.Selected ? SelectionForeColor : ForeColor;
            Utility.PaintImageAndText(e.Graphics, p_ClientRectangle, Image, ImageAlignment, false, p_Cell.GetDisplayText(p_CellPosition),
                Utility.ToStringFormat(TextAlignment), true, GetBorder(p_Status), fore, GetFont(p_Cell, p_CellPosition));
        }
    }

    /// <summary>A check box (and caption) drawn from the cell's <see cref="ICellCheckBox"/> status.</summary>
    public class CheckBox : Common
    {
        const int BoxSize = 14;

        public CheckBox()
        {
            TextAlignment = ContentAlignment.MiddleCenter;
        }

        public override SizeF GetRequiredSize(Graphics p_Graphics, ICellVirtual p_Cell, Position p_CellPosition)
        {
            float width = BoxSize, height = BoxSize;
            string caption = (p_Cell as ICellCheckBox)?.GetCheckBoxStatus(p_CellPosition).Caption;
            if (!string.IsNullOrEmpty(caption))
            {
                var text = p_Graphics.MeasureString(caption, GetFont(p_Cell, p_CellPosition));
                width += text.Width + 2;
                height = Math.Max(height, text.Height);
            }
            return new SizeF(width + 4 + Border.Right.Width, height + 2 + Border.Bottom.Width);
        }

        protected override void DrawCell_ImageAndText(ICellVirtual p_Cell, Position p_CellPosition, PaintEventArgs e, Rectangle p_ClientRectangle, DrawCellStatus p_Status)
        {
            if (!(p_Cell is ICellCheckBox checkBox)) return;
            var status = checkBox.GetCheckBoxStatus(p_CellPosition);
            var box = new Rectangle(0, p_ClientRectangle.Y + (p_ClientRectangle.Height - BoxSize) / 2, BoxSize, BoxSize);
            box.X = string.IsNullOrEmpty(status.Caption) && TextAlignment.ToString().EndsWith("Center")
                ? p_ClientRectangle.X + (p_ClientRectangle.Width - BoxSize) / 2
                : p_ClientRectangle.X + 2;
            var state = (status.Checked ? ButtonState.Checked : ButtonState.Normal) | (status.CheckEnable ? 0 : ButtonState.Inactive);
            ControlPaint.DrawCheckBox(e.Graphics, box, state | ButtonState.Flat);
            if (!string.IsNullOrEmpty(status.Caption))
            {
                var textArea = new Rectangle(box.Right + 2, p_ClientRectangle.Y, p_ClientRectangle.Right - box.Right - 2, p_ClientRectangle.Height);
                Utility.PaintImageAndText(e.Graphics, textArea, null, ContentAlignment.MiddleLeft, false, status.Caption,
                    Utility.ToStringFormat(ContentAlignment.MiddleLeft), false, GetBorder(p_Status), ForeColor, GetFont(p_Cell, p_CellPosition));
            }
        }
    }
}
