/*
 * Shows anchors for selection, one row per Anker, with columns for wall material, allowed pull-out
 * force and description. The tooltip comes from the anchor's own ToolTip.
 */
using MelteRio.Data;
using StatUs.UI.Controls.Grids.Base;
using MelteRio.Controls.Grid;
using MelteRio;
using System.Drawing;

namespace StatUs.UI.Controls.Grids 
{
    public class GridAnkers: GridSelect<Anker>
    {        
        public GridAnkers()
        {
            // The force column shows "∞" for a ForceMax of zero or less, so 0 gives "∞" and 2.5
            // gives "2.5". The columns are assigned before Init runs.
            AllColumns = new FColumn<Anker>[] {
                ColIsSelected,
                new FColumn<Anker>("Стена", "Материал ограждающей конструкции, в которую крепится анкер")
                {
                    TextAlignment = ContentAlignment.MiddleLeft,
                    GetCellValue = i => i.WallText
                },

                new FColumn<Anker>("Nдоп,кН", "Расчётное (допустимое) усилие на вырыв")
                {
                    AutoSizeMode = SourceGrid2.AutoSizeMode.MinimumSize,
                    GetCellValue = i => i.ForceMax > 0 ? i.ForceMax.ToString() : "∞"
                },
                new FColumn<Anker>("Описание", "Описание анкера , его марка")
                {
                    TextAlignment = ContentAlignment.MiddleLeft,
                    GetCellValue = i => i.Text
                }
            };
            Init();
            Reload(null, null);
        }

        public override string GetToolTipText(SourceGrid2.Position pPosition)
        {
            // Grid row 0 is the header, so grid row r maps to Source[r - 1] and row 1 shows the
            // first anchor.
            return Source[pPosition.Row-1].ToolTip;
        }
    }
}
