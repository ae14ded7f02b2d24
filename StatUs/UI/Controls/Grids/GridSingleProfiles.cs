/*
 * Lists profiles in a selectable grid with a selection column, the name and the design resistance,
 * fills it at construction, and gives each row a tooltip with the profile text and its alloy.
 */
using System.Drawing;
using MelteRio.Data;
using MelteRio.Controls.Grid;
using SourceGrid2;
using Position = SourceGrid2.Position;
using StatUs.UI.Controls.Grids.Base;

namespace StatUs.UI.Controls.Grids
{
  public class GridSingleProfiles : GridSelect<ProfileDB>
  {
    public GridSingleProfiles() : base()
    {
      AllColumns = new[] 
      { 
        ColIsSelected,
        new FColumn<ProfileDB>("Марка") { TextAlignment = ContentAlignment.MiddleLeft, GetCellValue = i => i.Name },
        new FColumn<ProfileDB>("Ry, МПа", "Расчётное сопротивление") { AutoSizeMode = AutoSizeMode.EnableAutoSize, GetCellValue = i => i.R },
      };

      Init();
      
      Reload(null, null, null);
    }

    public override string GetToolTipText(Position pPosition)
    {
      // Grid rows sit one above their Source index, so grid row 1 reads Source[0].
      var profile = Source[pPosition.Row - 1];
      return profile.Text + "\n" + "Сплав: " + profile.AlloyDB.Text;
    }
  }
}
