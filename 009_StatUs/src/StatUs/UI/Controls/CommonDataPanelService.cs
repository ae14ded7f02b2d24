/*
 * Static helpers that sync WinForms controls with a CommonData instance. They decide which wind,
 * building-size and lever inputs are visible, copy stored values into the numeric editors and set
 * caption texts. Visibility depends on the country model built from cData, the wind and seismic
 * modes, and whether the expandable FButton headers are opened. It is computed only when a rebuild
 * method runs. RebuildWindError turns CalculationStatus flags into visible error links, and
 * ValidateWind checks the application height against the building height.
 */
using System.Windows.Forms;
using MelteRio.BL;
using MelteRio.BL.Countries;
using MelteRio.BL.Countries.Intefaces;
using MelteRio.BL.Countries.Kazakhstan;
using MelteRio.BL.Countries.Russia;
using MelteRio.Controls;
using MelteRio.Controls.FButton;
using MelteRio.Data;
using MelteRio.Data.Enums;
using MelteRio.Settings;
using MelteRio.UI;

namespace StatUs.UI.Controls
{
    public static class CommonDataPanelService
    {
        /// <summary>
        /// Uses two-level disclosure: a header button and its summary label appear when wind data
        /// applies, and the detailed district/land inputs appear only when that header is also
        /// Opened.
        /// </summary>
        public static void RebuildWind(CommonData cData, FButton btWindMain, FButton lbWindMain, FButton lbWindDistrict, ComboBoxTextAlign cbWindDistrict, FButton lbWindLand, ComboBoxTextAlign cbWindLand, FButton btHeightMain, FButton lbHeightMain, FButton lbWidthFacade, FNumericUpDown nudWidthFacade, FButton lbHeight, FNumericUpDown nudHeight, FButton lbHeightBuilding, FNumericUpDown nudHeightBuilding, FButton lbWindCoefAero, FNumericUpDown nudWindCoefAero, FButton lbWindCoefAeroPlus, FNumericUpDown nudWindCoefAeroPlus, FButton lbWindCalc, FNumericUpDown nudWindCalc, FButton lbWindCalcPlus, FNumericUpDown nudWindCalcPlus, FButton lbWindDeflect, FNumericUpDown nudWindDeflect, FButton lbWindDeflectPlus, FNumericUpDown nudWindDeflectPlus)
        {
            WindData wData = cData.WindData;
            CountryModel country = CountryModel.Factory(cData);
            // The country check is an exact type match through GetType, and only the two map-based
            // wind modes count as country wind.
            bool isRussiaWind = country.GetType() == typeof(RussiaModel) && (wData.Mode == WindMode.WindMapNormal ||
                wData.Mode == WindMode.WindWithoutMap);
            bool isKazakhstanWind = country.GetType() == typeof(KazakhstanModel) && (wData.Mode == WindMode.WindMapNormal ||
                wData.Mode == WindMode.WindWithoutMap);

            btWindMain.Visible
                = lbWindMain.Visible
                    = isRussiaWind || isKazakhstanWind
                ;
            lbWindDistrict.Visible
                = lbWindLand.Visible
                    = cbWindLand.Visible
                        = cbWindDistrict.Visible
                            = (isRussiaWind || isKazakhstanWind) && btWindMain.Opened
                ;

            // True for Russia or Kazakhstan with any seismic mode other than SeismicNo, or for
            // Russian map wind. Kazakhstan wind alone does not set it. For example, Kazakhstan
            // with SeismicNo and WindMapNormal gives false, which hides the height header.
            bool isShowSeismicData = country.GetType() == typeof(RussiaModel) && cData.SeismicData.Mode != SeismicMode.SeismicNo
                || isRussiaWind
                || country.GetType() == typeof(KazakhstanModel) && cData.SeismicData.Mode != SeismicMode.SeismicNo;
            btHeightMain.Visible
                = lbHeightMain.Visible
                    = isShowSeismicData
                ;
            // Indents the height label by 10 px only when it sits under the height header.
            lbHeight.Margin = new Padding(isShowSeismicData ? 10 : 0, 0, 1, 1);

            lbWidthFacade.Visible
                = nudWidthFacade.Visible
                    = isRussiaWind && btHeightMain.Opened
                ;
            // Without the height header, the single height field is always shown. With the header,
            // it is shown only when the header is opened, alongside the building height.
            lbHeight.Visible
                = nudHeight.Visible
                    = !isShowSeismicData || btHeightMain.Opened
                ;
            lbHeightBuilding.Visible
                = nudHeightBuilding.Visible
                    = isShowSeismicData && btHeightMain.Opened
                ;

            // Russian map wind also needs facade width, so the summary includes it. With
            // WidthFacade 12, Height 30 and HeightBuilding 45, the label reads "d=12м, h=30/45м".
            if (isRussiaWind)
            {
                btHeightMain.Text = "Габариты здания";
                lbHeightMain.Text = string.Format("d={0}м, h={1}/{2}м", cData.WidthFacade, cData.Height, cData.HeightBuilding);
            }
            else
            {
                btHeightMain.Text = "Высота";
                lbHeightMain.Text = string.Format("{0}/{1}м", cData.Height, cData.HeightBuilding);
            }

            // The values are copied even into hidden editors, so they are current when they become
            // visible.
            nudWidthFacade.Value = (decimal)cData.WidthFacade;
            nudHeight.Value = (decimal)cData.Height;
            nudHeightBuilding.Value = (decimal)cData.HeightBuilding;

            lbWindMain.Text = string.Format("{0} {1}    ", wData.District, wData.Land);
            cbWindDistrict.Text = wData.District.ToString();
            cbWindLand.Text = wData.Land.ToString();

            // Each wind input row belongs to specific modes. The WindCalculateReductionCoef mode
            // shows both the calculated-wind and deflection rows.
            bool showWindCoefAero = wData.Mode == WindMode.WindWithoutMap; // Аэродинамический коэффициент
            bool showWindCalc = wData.Mode == WindMode.WindCalculateNormalData || wData.Mode == WindMode.WindCalculateReductionCoef;  // Значение давления (нагрузки поверхности) ветра
            bool showWindDeflect = wData.Mode == WindMode.WindMapReductionCoef || wData.Mode == WindMode.WindCalculateReductionCoef;    // Коэффициент, учитывающий отклонение Qн от Qо
            // A separate Plus row for each visible input is shown only when the two signs use
            // unidentical values.
            bool showPlusMinus = wData.PlusMinusMode == WindPlusMinusMode.UnidenticalSign;

            lbWindCoefAero.Visible
                = nudWindCoefAero.Visible
                    = showWindCoefAero
                ;

            // The non-short-circuit & on two bools gives the same result as &&.
            lbWindCoefAeroPlus.Visible
                = nudWindCoefAeroPlus.Visible
                    = showWindCoefAero & showPlusMinus
                ;
            nudWindCoefAero.Value = (decimal)wData.InputCoefAero;
            nudWindCoefAeroPlus.Value = (decimal)wData.InputCoefAero_Plus;

            lbWindCalc.Visible
                = nudWindCalc.Visible
                    = showWindCalc
                ;
            lbWindCalcPlus.Visible
                = nudWindCalcPlus.Visible
                    = showWindCalc & showPlusMinus;
            nudWindCalc.Value = (decimal)wData.InputWindCalc;
            nudWindCalcPlus.Value = (decimal)wData.InputWindCalc_Plus;

            lbWindDeflect.Visible
                = nudWindDeflect.Visible
                    = showWindDeflect
                ;

            lbWindDeflectPlus.Visible
                = nudWindDeflectPlus.Visible
                    = showWindDeflect & showPlusMinus
                ;
            nudWindDeflect.Value = (decimal)wData.InputWindNorm;
            nudWindDeflectPlus.Value = (decimal)wData.InputWindNorm_Plus;

            // When the Plus rows are shown, each main caption gets a " -" suffix, marking the main
            // field as the minus-sign counterpart of its Plus field.
            lbWindCoefAero.Text = "Аэро коэф." + (showPlusMinus ? " -" : "");
            lbWindCalc.Text = "Расч. ветер" + (showPlusMinus ? " -" : "");
            lbWindDeflect.Text = "Норм. ветер" + (showPlusMinus ? " -" : "");
        }

        /// <summary>
        /// Each main error link follows its flag alone. Each Plus error link also requires the wind
        /// mode that shows its Plus row, so a plus/minus flag only reveals links next to visible
        /// inputs.
        /// </summary>
        public static void RebuildWindError(
            CommonData cData,
            CalculationStatus noData,
            LinkLabel lbWidthFacadeError,
            LinkLabel lbHeightError,
            LinkLabel lbHeightBuildingError,

            LinkLabel lbWindCoefAeroError,
            LinkLabel lbWindCoefAeroPlusError,
            LinkLabel lbWindCalcError,
            LinkLabel lbWindCalcPlusError,
            LinkLabel lbWindDeflectError,
            LinkLabel lbWindDeflectPlusError
            )
        {
            // Size errors depend only on their own flags, regardless of whether the matching
            // editors are currently visible.
            lbWidthFacadeError.Visible = noData.HasFlag(CalculationStatus.DataIsEmptyWindWidthFacade);
            lbHeightError.Visible = noData.HasFlag(CalculationStatus.DataIsEmptyWindHeight);
            lbHeightBuildingError.Visible = noData.HasFlag(CalculationStatus.DataIsEmptyWindHeightBuilding);

            WindMode mode = cData.WindData.Mode;
            bool showCoef = noData.HasFlag(CalculationStatus.DataIsEmptyWindInputCoefAero);
            bool showCalc = noData.HasFlag(CalculationStatus.DataIsEmptyWindInputWindCalc);
            bool showDeflect = noData.HasFlag(CalculationStatus.DataIsEmptyWindInputWindNorm);
            bool showPlusMinus = noData.HasFlag(CalculationStatus.DataIsEmptyWindInputPlusMinus);

            lbWindCoefAeroError.Visible = showCoef;
            lbWindCoefAeroPlusError.Visible = mode == WindMode.WindWithoutMap && showPlusMinus;
            lbWindCalcError.Visible = showCalc;
            lbWindCalcPlusError.Visible = (mode == WindMode.WindCalculateNormalData || mode == WindMode.WindCalculateReductionCoef) && showPlusMinus;
            lbWindDeflectError.Visible = showDeflect;
            lbWindDeflectPlusError.Visible = (mode == WindMode.WindMapReductionCoef || mode == WindMode.WindCalculateReductionCoef) && showPlusMinus;
        }

        /// <summary>
        /// Shows the lever field for the two no-insulation modes, the insulation field only with
        /// insulation, and the facing field for every mode except WithoutFacingNoInsulation. For
        /// example, WithFacingNoInsulation shows the lever and facing fields.
        /// </summary>
        public static void RebuildLever(CommonData cData, FButton lbLever, FNumericUpDown nudLever, FButton lbLeverInsulation, FNumericUpDown nudLeverInsulation, FButton lbLeverFacing, FNumericUpDown nudLeverFacing)
        {
            var leverData = cData.LeverData;
            nudLever.Value = (decimal)leverData.DistWallToFacing;
            nudLeverInsulation.Value = (decimal)leverData.DistWallToInsulation;
            var hasFacing = leverData.LeverMode != LeverMode.WithoutFacingNoInsulation;

            lbLever.Visible
                = nudLever.Visible
                    = leverData.LeverMode == LeverMode.WithoutFacingNoInsulation || leverData.LeverMode == LeverMode.WithFacingNoInsulation
                ;
            lbLeverInsulation.Visible
                = nudLeverInsulation.Visible
                    = leverData.LeverMode == LeverMode.WithFacingWithInsulation
                ;
            lbLeverFacing.Visible
                = nudLeverFacing.Visible
                    = hasFacing
                ;
            nudLeverFacing.Value = (decimal)leverData.DistProfileToFacing;
            // The caption comes from the SettingsDesign singleton, with metres appended.
            lbLever.Text = SettingsDesign.Instance.LeverTxt + ", м";
        }

        /// <summary>
        /// Returns false only when the application height exceeds the building height while the
        /// height pair is in use. Every other path accepts. Passing showMessage false performs the
        /// same check silently.
        /// </summary>
        public static bool ValidateWind(CommonData cData,
            FNumericUpDown nudHeight, FNumericUpDown nudHeightBuilding, bool showMessage = true)
        {
            WindData wData = cData.WindData;
            CountryModel country = CountryModel.Factory(cData);

            // Kazakhstan is never validated here, even though RebuildWind can show its building
            // height.
            if (country is KazakhstanModel)
                return true;

            // This uses `is` instead of the exact type match in RebuildWind.
            bool isRussiaWind = country is RussiaModel &&
                                (wData.Mode == WindMode.WindMapNormal ||
                                 wData.Mode == WindMode.WindWithoutMap);
            // The Kazakhstan seismic branch of RebuildWind is absent because that country already
            // returned.
            bool isShowSeismicData = country is RussiaModel &&
                                     cData.SeismicData.Mode != SeismicMode.SeismicNo ||
                                     isRussiaWind;
            // When the height header is not shown, only one height is edited, so there is nothing
            // to compare.
            if (!isShowSeismicData)
                return true;

            // The comparison runs only when both values are positive. A zero or negative value in
            // either field is accepted at this step.
            if (nudHeight.Value <= default(decimal) || nudHeightBuilding.Value <= default(decimal))
                return true;

            // For example, a height of 50 with a building height of 40 fails, while 40 with 40
            // passes.
            if (nudHeight.Value > nudHeightBuilding.Value)
            {
                if (showMessage)
                {
                    MessageService.Error("Высота применения не может быть больше высоты здания");
                }
                return false;
            }
            return true;
        }
    }
}
