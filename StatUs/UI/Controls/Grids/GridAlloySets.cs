/*
 * Lists alloy sets in a selectable grid with a checkbox column and one material column. The
 * material text joins Name with Text when they differ, and the tooltip shows the full Text of the
 * hovered row.
 */
using MelteRio;
using MelteRio.Controls.Grid;
using MelteRio.Data;
using StatUs.UI.Controls.Grids.Base;
using System.Drawing;

namespace StatUs.UI.Controls.Grids
{
    public class GridAlloySets : GridSelect<AlloySetDB>
    {
        public GridAlloySets() : base()
        {
            AllColumns = new FColumn<AlloySetDB>[] {
                ColIsSelected,
                new FColumn<AlloySetDB>("Материал")
                {
                    TextAlignment = ContentAlignment.MiddleLeft,
                    GetCellValue = i =>
                    {
                        // Text is appended only when StringMethods.NoEmpty accepts it and it
                        // differs from Name, so a Text equal to the name never repeats it in
                        // brackets.
                        if (StringMethods.NoEmpty(i.Text) && i.Text != i.Name)
                        {
                            return i.Name + " (" + StringMethods.ToFirstLower(i.Text) +")";
                        }
                        else
                        {
                            return i.Name;
                        }
                    }
                }
            };
            Init();
            Reload(null, null);
        }

        public override string GetToolTipText(SourceGrid2.Position pPosition)
        {
            return Source[pPosition.Row - 1].Text;
        }
    }
}
