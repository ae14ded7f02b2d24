/*
 * Lists rivets for selection with name, allowed shear force and allowed pull-out force columns.
 * The tooltip shows the rivet Text.
 */
using MelteRio;
using MelteRio.Controls.Grid;
using MelteRio.Data;
using StatUs.UI.Controls.Grids.Base;
using System.Drawing;

namespace StatUs.UI.Controls.Grids
{
    public class GridRivets : GridSelect<RivetDB>
    {
        public GridRivets() : base()
        {
            // Both force columns use MinimumSize autosizing and print the stored values as they
            // are, with no special case for zero, unlike the "∞" in the anchor grid.
            AllColumns = new FColumn<RivetDB>[] {
                ColIsSelected,
                new FColumn<RivetDB>("Наименование")
                {
                    TextAlignment = ContentAlignment.MiddleLeft,
                    GetCellValue = i => i.Name
                },
                new FColumn<RivetDB>("Nс, кН", "Расчётное (допустимое) усилие на срез")
                {
                    AutoSizeMode = SourceGrid2.AutoSizeMode.MinimumSize,
                    GetCellValue = i => i.ForceMaxShear
                },
                new FColumn<RivetDB>("Nв, кН", "Расчётное (допустимое) усилие на вырыв")
                {
                    AutoSizeMode = SourceGrid2.AutoSizeMode.MinimumSize,
                    GetCellValue = i => i.ForceMaxTensile
                },
            };
            Init();
            Reload(null, null);
        }

        public override string GetToolTipText(SourceGrid2.Position pPosition)
        {
            // Grid row r maps to Source[r - 1] because row 0 is the header.
            return Source[pPosition.Row - 1].Text;
        }
    }
}
