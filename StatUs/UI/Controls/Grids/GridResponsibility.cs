/*
 * Shows structure responsibility classes with a checkbox column, the class name and the minimum
 * reliability factor. AutoSizeMode is exposed through GetAutoSizeMode and SetAutoSizeMode so a
 * form designer can set it.
 */
using MelteRio;
using MelteRio.Controls.Grid;
using MelteRio.Data;
using StatUs.UI.Controls.Grids.Base;
using System.Drawing;

namespace StatUs.UI.Controls.Grids 
{
    public class GridResponsibility: GridSelect<ResponsibilityData>
    {
        /// <summary>
        /// How the grid sizes itself while AutoSize is on (FrmResponsibility's designer sets it).
        /// </summary>
        public System.Windows.Forms.AutoSizeMode AutoSizeMode { get => GetAutoSizeMode(); set => SetAutoSizeMode(value); }

        public GridResponsibility() : base()
        {
            // Unlike GridFacing, no Reload overload or tooltip is defined here, so rows come only
            // through the inherited two-argument Reload.
            AllColumns = new FColumn<ResponsibilityData>[] {
                ColIsSelected,
                new FColumn<ResponsibilityData>("Класс сооружения")
                {
                    TextAlignment = ContentAlignment.MiddleLeft,
                    GetCellValue = i => i.Name
                },
                new FColumn<ResponsibilityData>("γn min", "Минимальное значение коэффициента надёжности по ответственности")
                {
                    AutoSizeMode = SourceGrid2.AutoSizeMode.MinimumSize,
                    GetCellValue = i => i.Value
                },
            };
            Init();
            Reload(null, null);
        }
    }
}
