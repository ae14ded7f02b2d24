/*
 * A SourceGrid2 check box visual model that gives focus, selection and normal states one shared
 * one-pixel border in the caller's color and asks for extra height.
 */
using SourceGrid2;
using System.Drawing;
using SourceGrid2.Cells;

namespace MelteRio.Controls.Grid
{
    public class CheckBoxVisualModel : SourceGrid2.VisualModels.CheckBox
    {
        public CheckBoxVisualModel(Color borderColor)
        {
            RectangleBorder cRectBorder;
            // The chained assignment makes FocusBorder, SelectionBorder and Border the same
            // RectangleBorder instance.
            FocusBorder = cRectBorder = SelectionBorder = new RectangleBorder(new Border(borderColor, 1), new Border(borderColor, 1));
            Border = cRectBorder;
        }

        public override SizeF GetRequiredSize(Graphics p_Graphics, ICellVirtual p_Cell, SourceGrid2.Position p_CellPosition)
        {
            SizeF cSizeF = base.GetRequiredSize(p_Graphics, p_Cell, p_CellPosition);
            // Width is kept and height grows by four, so 16 by 16 becomes 16 by 20.
            return new SizeF(cSizeF.Width, cSizeF.Height+4);
        }
    }
}
