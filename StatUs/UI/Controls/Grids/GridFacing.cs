/*
 * Shows facing materials with name, weight, weight safety factor and extra info columns. The
 * safety factor column is kept in colWeightCoef so the CommonData overload of Reload can show or
 * hide it, using the country model built from that data, before loading rows. The tooltip joins
 * Text, a formatted weight line and Thickness.
 */
using MelteRio;
using MelteRio.BL.Countries;
using MelteRio.Controls.Grid;
using MelteRio.Data;
using StatUs.UI.Controls.Grids.Base;
using System;
using System.Drawing;

namespace StatUs.UI.Controls.Grids
{
    public class GridFacing: GridSelect<FacingDB>
    {
        /// <summary>
        /// Kept as a field because it is the one column in this grid whose visibility changes after
        /// construction.
        /// </summary>
        readonly FColumn<FacingDB> colWeightCoef;

        /// <summary>
        /// How the grid sizes itself while AutoSize is on (TopSchemaEditorForm's designer sets it).
        /// </summary>
        public System.Windows.Forms.AutoSizeMode AutoSizeMode { get => GetAutoSizeMode(); set => SetAutoSizeMode(value); }

        public GridFacing() : base()
        {
            AllColumns = new FColumn<FacingDB>[] {
                ColIsSelected,
                new FColumn<FacingDB>("Наименование")
                {
                    TextAlignment = ContentAlignment.MiddleLeft,
                    GetCellValue = i => i.Name
                },
                new FColumn<FacingDB>("Вес,кг/м²")
                {
                    AutoSizeMode = SourceGrid2.AutoSizeMode.MinimumSize,
                    GetCellValue = i => i.Weight
                },
                colWeightCoef = new FColumn<FacingDB>("yf","Коэффициент запаса по весовой нагрузке")
                {
                    AutoSizeMode = SourceGrid2.AutoSizeMode.MinimumSize,
                    GetCellValue = i => i.WeightCoef
                },
                new FColumn<FacingDB>("Инфо", "Толщина или другая дополнительная информация")
                {
                    AutoSizeMode = SourceGrid2.AutoSizeMode.MinimumSize,
                    GetCellValue = i => i.Thickness
                },
            };
            Init();
            // This load does not touch colWeightCoef, so only the CommonData overload decides
            // whether that column is visible.
            Reload(null, null);
        }

        [System.ComponentModel.Browsable(false)]
        protected override bool IsSetBorderToLastColumn => false;

        public void Reload(CommonData cData, FacingDB[] source, Func<FacingDB, int, bool> isSelect, Func<FacingDB, int, bool> noStandard = null)
        {
            // Visibility is set before the base Reload, so the column set is already final when
            // the rows load.
            CountryModel country = CountryModel.Factory(cData);
            colWeightCoef.Visible = country.HasWeightCoef;
            Reload(source, isSelect, noStandard);
        }

        public override string GetToolTipText(SourceGrid2.Position pPosition)
        {
            FacingDB val = Source[pPosition.Row - 1];
            // For a Weight of 12 the middle line reads "Вес: 12 кг/м²" followed by a newline, and
            // Thickness ends the text.
            return val.Text + "\n" + string.Format("Вес: {0} кг/м²\n", val.Weight) + val.Thickness;
        }
    }
}
