/*
 * Lists profiles with a select-all column, grade and design resistance. The tooltip shows the
 * profile text and its alloy.
 */
using System.Drawing;
using MelteRio.Data;
using StatUs.UI.Controls.Grids.Base;
using MelteRio;
using MelteRio.Controls.Grid;

namespace StatUs.UI.Controls.Grids
{
    public class GridProfiles : GridSelect<ProfileDB>
    {
        public GridProfiles() : base()
        {
            AllColumns = new FColumn<ProfileDB>[] {
                ColIsAllSelected,
                new FColumn<ProfileDB>("Марка")
                {
                    TextAlignment = ContentAlignment.MiddleLeft,
                    GetCellValue = i => i.Name
                },
                new FColumn<ProfileDB>("Ry, МПа","Расчётное сопротивление")
                {
                    AutoSizeMode = SourceGrid2.AutoSizeMode.MinimumSize,
                    GetCellValue = i => i.R
                }
            };
            Init();
            Reload(null, null);
        }

        public override string GetToolTipText(SourceGrid2.Position pPosition)
        {
            // Row 0 is the header, so grid row r shows Source[r - 1]; the alloy Text goes on a
            // second line.
            ProfileDB val = Source[pPosition.Row - 1];
            return val.Text + "\n"
                + "Сплав: " + val.AlloyDB.Text;
        }
    }
}
