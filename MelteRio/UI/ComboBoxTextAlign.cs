using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MelteRio.Controls
{
    /// <summary>
    /// Combo box that draws its texts aligned by TextAlign (centred by default). The closed box face is filled with FrontColor, the list
    /// items with BackColor (the selected one with the system highlight).
    /// </summary>
    public class ComboBoxTextAlign : ComboBox
    {
        private Color frontColor = SystemColors.Window;

        public ComboBoxTextAlign()
        {
            DrawMode = DrawMode.OwnerDrawFixed;
        }

        private ContentAlignment textAlign = ContentAlignment.MiddleCenter;

        /// <summary> Where the texts are drawn: left, centre or right of the box. </summary>
        [Category("Appearance")]
        [DefaultValue(ContentAlignment.MiddleCenter)]
        public ContentAlignment TextAlign
        {
            get { return textAlign; }
            set
            {
                textAlign = value;
                Invalidate();
            }
        }

        [Category("Appearance")]
        public Color FrontColor
        {
            get { return frontColor; }
            set
            {
                frontColor = value;
                Invalidate();
            }
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            var isFace = (e.State & DrawItemState.ComboBoxEdit) != 0;
            var isSelected = !isFace && (e.State & DrawItemState.Selected) != 0;
            var back = isFace ? FrontColor : isSelected ? SystemColors.Highlight : BackColor;
            var fore = isSelected ? SystemColors.HighlightText : ForeColor;
            using (var brush = new SolidBrush(back))
                e.Graphics.FillRectangle(brush, e.Bounds);
            if (e.Index >= 0)
                TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), Font, e.Bounds, fore,
                    Horizontal(TextAlign) | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
            base.OnDrawItem(e);
        }

        private static TextFormatFlags Horizontal(ContentAlignment align)
        {
            if ((align & (ContentAlignment.TopLeft | ContentAlignment.MiddleLeft | ContentAlignment.BottomLeft)) != 0)
                return TextFormatFlags.Left;
            if ((align & (ContentAlignment.TopRight | ContentAlignment.MiddleRight | ContentAlignment.BottomRight)) != 0)
                return TextFormatFlags.Right;
            return TextFormatFlags.HorizontalCenter;
        }
    }
}
