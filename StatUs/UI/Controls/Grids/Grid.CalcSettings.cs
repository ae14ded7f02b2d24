/*
 * Lists calculation settings in a selectable grid, with a short name that can auto-size and a
 * left-aligned full description. Rows are looked up in Source for tooltips.
 */
using MelteRio.Settings;
using MelteRio.Controls.Grid;
using SourceGrid2;
using StatUs.UI.Controls.Grids.Base;
using System.Drawing;

namespace StatUs.UI.Controls.Grids
{
    public class GridCalcSettings :
        GridSelect<SettingsCalculationData>
    {
        public GridCalcSettings()
        {
            AllColumns = new FColumn<SettingsCalculationData>[]
            {
                ColIsAllSelected,
                new FColumn<SettingsCalculationData>("Настройка","Имя в меню расчёта")
                { 
                    AutoSizeMode = SourceGrid2.AutoSizeMode.EnableAutoSize,
                    GetCellValue = (i) => i.ShortName,
                },
                new FColumn<SettingsCalculationData>("Описание", "Полное имя настройки")
                {
                    GetCellValue = (i) => i.FullName,
                    TextAlignment = ContentAlignment.MiddleLeft
                }
            };
            this.Init();
            // Init runs first so the columns exist, and then the grid is loaded with no data until
            // a caller reloads it with real settings.
            Reload(null, null, null);
        }

        public override string GetToolTipText(Position pPosition)
        {
            // Grid rows are offset by one from Source, so row 1 shows Source[0] and row 3 shows
            // Source[2]. Row 0 would ask for index -1.
            var settings = Source[pPosition.Row - 1];
            // For example, ShortName "A" and FullName "B" produce "A", a line break, then "(B)".
            return settings.ShortName
                + "\n(" + settings.FullName + ")";
        }
    }

}
