/*
 * Shows continuity coefficients of vertical profiles, one per profile purpose. It has a checkbox
 * column, the purpose name and the coefficient value, and no custom tooltip.
 */
using MelteRio;
using MelteRio.Controls.Grid;
using MelteRio.Data;
using StatUs.UI.Controls.Grids.Base;
using System.Drawing;

namespace StatUs.UI.Controls.Grids
{
    public class GridKnerAll: GridSelect<TableData>
    {
        public GridKnerAll() : base()
        {
            // ColIsSelected is the same base-class column that the other selection grids put
            // first.
            AllColumns = new FColumn<TableData>[] {
                ColIsSelected,
                new FColumn<TableData>("Назначение профиля")
                {
                    TextAlignment = ContentAlignment.MiddleLeft,
                    GetCellValue = i => i.Name
                },
                new FColumn<TableData>("Кнер", "Коэффициент неразрезности вертикального профиля")
                {
                    AutoSizeMode = SourceGrid2.AutoSizeMode.MinimumSize,
                    GetCellValue = i => i.Value
                }
            };            
            Init();
            Reload(null, null);
        }
    }
}
