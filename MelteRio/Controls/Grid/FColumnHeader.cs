/*
 * A SourceGrid2 header visual model with black text in every state and a single border object
 * shared by normal, focus and selection. When a cell reports that sorting is enabled, it reserves
 * extra width for a sort arrow. After drawing the normal image and text, it paints an up or down
 * arrow at the right edge to match the current sort mode. It also adds four pixels of height to
 * every header.
 */
using SourceGrid2.Cells;
using System.Windows.Forms;
using SourceGrid2.Cells.Virtual;
using SourceGrid2.BehaviorModels;
using SourceGrid2;
using System.Drawing;

namespace MelteRio.Controls.Grid
{
    public class FColumnHeader : SourceGrid2.VisualModels.Common
    {
        /// <summary>
        /// Runs the parameterless constructor first, then replaces its alignment and borders with
        /// one caller-chosen color used for both border arguments.
        /// </summary>
        public FColumnHeader(ContentAlignment textAlignment, Color borderColor) : this()
        {
            TextAlignment = textAlignment;

            RectangleBorder cRectBorder;
            FocusBorder = cRectBorder = SelectionBorder =
                new RectangleBorder(new Border(borderColor, 1),
                    new Border(borderColor, 1));

            Border = cRectBorder;
        }

        public FColumnHeader()
        {
            Color cColor;
            FocusForeColor = cColor = SelectionForeColor = ForeColor = Color.Black;

            TextAlignment = ContentAlignment.MiddleCenter;

            RectangleBorder cRectBorder;
            // The default uses light gray (211, 211, 211) for the first border argument and black
            // for the second.
            FocusBorder = cRectBorder = SelectionBorder =
                new RectangleBorder(new Border(Color.FromArgb(211, 211, 211), 1),
                    new Border(Color.Black, 1));

            Border = cRectBorder;
        }

        public override SizeF GetRequiredSize(Graphics p_Graphics, ICellVirtual p_Cell, SourceGrid2.Position p_CellPosition)
        {
            SizeF cRequiredSize = base.GetRequiredSize(p_Graphics, p_Cell, p_CellPosition);
            ICellSortableHeader cColumnHeader = p_Cell as ICellSortableHeader;

            if (cColumnHeader != null)
            {
                SortStatus cSortStatus = cColumnHeader.GetSortStatus(p_CellPosition);
                // FColumn always reports sorting as disabled, so its headers never get this extra
                // width.
                if (cSortStatus.EnableSort)
                {
                    // Reserves room for the arrow; for example, text 60 wide with a 10-wide image
                    // needs 70.
                    cRequiredSize.Width += CommonImages.SortUp.Width;
                }
            }

            return new SizeF(cRequiredSize.Width, cRequiredSize.Height + 4);
        }

        public override object Clone(bool p_bReadOnly)
        {
            // Only TextAlignment is copied, so a clone of a header built with a custom border
            // color gets the default gray and black borders.
            FColumnHeader cRectBoder = new FColumnHeader() {
                TextAlignment = TextAlignment,
            };

            return cRectBoder;
        }

        protected override void DrawCell_ImageAndText(ICellVirtual p_Cell, SourceGrid2.Position p_CellPosition, PaintEventArgs e, Rectangle p_ClientRectangle, DrawCellStatus p_Status)
        {
            // The arrow is drawn after the base content so it lies on top at the right edge; when
            // the mode is None, no arrow is drawn.
            base.DrawCell_ImageAndText(p_Cell, p_CellPosition, e, p_ClientRectangle, p_Status);

            if (p_Cell is ICellSortableHeader)
            {
                ICellSortableHeader cColumnHeader = (ICellSortableHeader)p_Cell;
                SortStatus cSortStatus = cColumnHeader.GetSortStatus(p_CellPosition);
                if (cSortStatus.Mode == GridSortMode.Ascending)
                    Utility.PaintImageAndText(e.Graphics, p_ClientRectangle, CommonImages.SortUp, ContentAlignment.MiddleRight, false, null, null, false, Border, Color.Black, null);

                else if (cSortStatus.Mode == GridSortMode.Descending)
                    Utility.PaintImageAndText(e.Graphics, p_ClientRectangle, CommonImages.SortDown, ContentAlignment.MiddleRight, false, null, null, false, Border, Color.Black, null);
            }
        }
    }
}
