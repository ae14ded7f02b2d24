/*
 * A SourceGrid2 visual model for combo box cells that uses black text and a caller-colored
 * one-pixel border in every state. It widens its required size to make room, and when cloned it
 * rebuilds itself from the stored border color.
 */
using SourceGrid2;
using System.Drawing;
using SourceGrid2.VisualModels;
using SourceGrid2.Cells;

namespace MelteRio.Controls.Grid
{
    public class ComboBoxVisualModel : SourceGrid2.VisualModels.Common
    {
        /// <summary>
        /// Kept only so Clone can pass it to a fresh instance.
        /// </summary>
        private readonly Color borderColor;

        public ComboBoxVisualModel(Color borderColor)
        {
            this.borderColor = borderColor;

            Color cColor;
            FocusForeColor = cColor = SelectionForeColor = ForeColor = Color.Black;

            RectangleBorder cRectBorder;
            FocusBorder = cRectBorder = SelectionBorder = new RectangleBorder(new Border(borderColor, 1), new Border(borderColor, 1));
            Border = cRectBorder;
        }

        public override SizeF GetRequiredSize(Graphics p_Graphics, ICellVirtual p_Cell, SourceGrid2.Position p_CellPosition)
        {
            SizeF cSizeF = base.GetRequiredSize(p_Graphics, p_Cell, p_CellPosition);
            // Adds 15 to the width and keeps the height, so 80 by 20 becomes 95 by 20.
            return new SizeF(cSizeF.Width + 15f, cSizeF.Height);
        }

        public override object Clone(bool p_bReadOnly)
        {
            // The new instance gets only the border color and TextAlignment; p_bReadOnly is
            // ignored and every other setting returns to its constructor default.
            ComboBoxVisualModel cRectBoder = new ComboBoxVisualModel(borderColor) {
                TextAlignment = TextAlignment,
            };

            return cRectBoder;
        }
    }
}
