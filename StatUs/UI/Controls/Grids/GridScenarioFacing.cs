/*
 * Lists ScenarioFacingDB items with the selection column from GridSelect, plus name, weight,
 * weight safety coefficient and vertical profile step. The constructor builds the columns, runs
 * Init and performs an empty load. The three-argument Reload shows or hides the coefficient column
 * according to the country model built from CommonData, then hands over to the base Reload.
 * GetToolTipText describes the hovered item as text.
 */
using StatUs.UI.Controls.Grids.Base;
using System.ComponentModel;
using MelteRio.Data;
using MelteRio.Controls.Grid;
using MelteRio.BL.Countries;
using SourceGrid2;
using Position = SourceGrid2.Position;

namespace StatUs.UI.Controls.Grids
{
    /// <summary>
    /// Таблица отображения облицовки
    /// </summary>
    public class GridScenarioFacing : GridSelect<ScenarioFacingDB>
    {
        /// <summary>
        /// Kept as a field so that Reload can toggle this column's visibility per country model.
        /// </summary>
        private readonly FColumn<ScenarioFacingDB> colWeightCoef;

        public GridScenarioFacing()
        {
            AllColumns = new[]
            {
               ColIsSelected,

                new FColumn<ScenarioFacingDB>("Наименование")
                {
                    TextAlignment = System.Drawing.ContentAlignment.MiddleLeft,
                    GetCellValue = i=> i.Name
                },

                new FColumn<ScenarioFacingDB>("Вес,кг/м²")
                {
                    AutoSizeMode = AutoSizeMode.None,
                    GetCellValue = i =>i.Weight
                },

                colWeightCoef=new FColumn<ScenarioFacingDB>("yf","Коэффициент запаса по весовой нагрузке")
                {
                    AutoSizeMode = AutoSizeMode.None,
                    GetCellValue = i =>i.WeightCoef
                },

                new FColumn<ScenarioFacingDB>("Шаг пр.","Шаг вертикального профиля")
                {
                    AutoSizeMode = AutoSizeMode.None,
                    GetCellValue = i =>i.StepVProfile
                },
            };
            
            // Init runs after AllColumns is set; the two-argument Reload call resolves to an
            // inherited overload, since the one declared here needs at least three arguments.
            Init();
            Reload(null, null);
        } // GridScenarioFacing

        /// <summary>
        /// Turns off the base grid's border on the last column for this table.
        /// </summary>
        [Browsable(false)]
        protected override bool IsSetBorderToLastColumn => false;

        public void Reload(CommonData cData, ScenarioFacingDB[] source,
            System.Func<ScenarioFacingDB, int, bool> isSelect, System.Func<ScenarioFacingDB, int, bool> noStandard = null)
        {
            // Visibility is set first, so it is already in place when base.Reload runs.
            var model = CountryModel.Factory(cData);
            colWeightCoef.Visible = model.HasWeightCoef;

            base.Reload(source, isSelect, noStandard);
        } // Reload


        public override string GetToolTipText(Position pPosition)
        {
            // The Row - 1 offset skips the header row; the step and both distances are printed in
            // metres and the weight in kg/m².
            ScenarioFacingDB item = Source[pPosition.Row - 1];

            return item.Text + "\n" +
                   $"Вес: {item.Weight} кг/м²\n" +
                   $"Шаг вертикального профиля по горизонтали: {item.StepVProfile}м\n" +
                   $"Расстояние от наружной грани профиля до наружной грани облицовки: {item.DistProfileToFacing}м\n" +
                   $"Расстояние от наружной грани профиля до центра массы облицовки: {item.DistProfileToFacingMassCenter}м";
        }

    }// class GridScenarioFacing
}
