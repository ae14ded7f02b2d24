/*
 * Base class for the wind-load calculators: Factory picks a subclass by wind mode, and the
 * protected helpers turn pressures into linear loads on vertical or top profiles. FillFields has
 * to run first in each Calculate, because every helper reads cData and writes loadResult or
 * topResult, and FillFields sets those fields from the result passed in. Design values come either
 * from user input or from a subclass's own pressure. The deflection values are then derived from
 * those design values or taken from the user's normative pressure.
 */
namespace MelteRio.BL.Calculators
{
    using Data;
    using System;

    abstract class WindCalculator
    {
        protected CommonData cData;
        protected LoadResult loadResult;
        protected TopProfileResult topResult;

        public abstract void Calculate(MainResult mainResult, WindZone zone);

        public abstract void Calculate(TopProfileResult topResult, WindZone zone);

        public static WindCalculator Factory(WindMode windMode)
        {
            switch (windMode)
            {
                case WindMode.BySNIP:
                    return new WindCalculatorBySNIP();
                case WindMode.ByUserWindCalc:
                    return new WindCalculatorByUserWindCalc();
                case WindMode.ByUserWindDeflect:
                    return new WindCalculatorByUserWindDeflect();

                // ByUserCoefAero reuses the SNIP calculator, which switches to the user's
                // aerodynamic coefficient inside its SetCoefAero.
                case WindMode.ByUserCoefAero:
                    return new WindCalculatorBySNIP();

                // Any other mode, including an undefined enum value, ends in ArgumentException.
                default:
                    throw new ArgumentException("Вариант расчета ветровой нагрузки");
            }
        }

        protected void FillFields(MainResult mainResult)
        {
            cData = mainResult.CommonData;
            loadResult = mainResult.LoadResult;
        }

        /// <summary>
        /// User pressure (WindData, kN/m², as the window keeps it) gets the responsibility value.
        /// </summary>
        protected void CalculateWindLinearByUser()
        {
            var twindSquare = cData.WindData.InputWindCalc;
            // Example: InputWindCalc 0.5 with responsibility 1.1 gives 0.55.
            loadResult.WindSquare = Math.Round(twindSquare * cData.ResponsibilityData.Value, 3);
            loadResult.WindSquare_Plus = Math.Round(cData.WindData.InputWindCalc_Plus * cData.ResponsibilityData.Value, 3);
            CalculateLinearNoCorrelation();
        }

        /// <summary>
        /// The linear load is the area pressure times the profile step and
        /// IntermediateProfileValue, with no correlation coefficient, unlike the SNIP path.
        /// </summary>
        protected void CalculateLinearNoCorrelation()
        {
            loadResult.WindLinear = Math.Round(loadResult.WindSquare * cData.StepVProfile *
                cData.IntermediateProfileValue, 3);
            loadResult.WindLinear_Plus = Math.Round(loadResult.WindSquare_Plus * cData.StepVProfile *
                cData.IntermediateProfileValue, 3);
        }

        protected void CalculateWindLinearDeflectByUser()
        {
            var twindSquare = cData.WindData.InputWindNorm;
            // The normative input is used as it stands, with no responsibility value or 1.4
            // factor.
            loadResult.WindLinearDeflect = Math.Round(twindSquare * cData.StepVProfile * cData.IntermediateProfileValue, 3);
        }

        /// <summary>
        /// Divides the 1.4 factor and the responsibility value back out of the design linear load,
        /// so WindLinear and WindLinear_Plus must already be filled. Example: WindLinear 0.84 with
        /// responsibility 1 gives 0.6.
        /// </summary>
        protected void CalculateWindLinearDeflectBySNIP()
        {
            // внешняя расчетная
            loadResult.WindLinearDeflect =
                Math.Round(loadResult.WindLinear / 1.4 / cData.ResponsibilityData.Value, 3);
            // положительная
            loadResult.WindLinearDeflect_Plus =
                Math.Round(loadResult.WindLinear_Plus / 1.4 / cData.ResponsibilityData.Value, 3);
        }

        #region Top
        protected void FillFields(TopProfileResult topResult)
        {
            cData = topResult.CommonData;
            this.topResult = topResult;
        }
        protected void CalculateWindLinearTopCalcByUser()
        {
            var twindSquare = cData.WindData.InputWindCalc;
            // The user pressure goes straight to a linear load over StepTopWind and
            // TopIntermediateWindValue, without a separate area value.
            topResult.WindLinear = Math.Round(twindSquare * cData.StepTopWind * cData.TopIntermediateWindValue *
                cData.ResponsibilityData.Value, 3);
        }

        /// <summary>
        /// Reads both WindLinear and WindLinearPlus from topResult, so they must be set before this
        /// call.
        /// </summary>
        protected void CalculateWindLinearDeflectTopBySNIP()
        {
            topResult.WindLinearDeflect = Math.Round(topResult.WindLinear /
                1.4 / cData.ResponsibilityData.Value, 3);
            topResult.WindLinearDeflectPlus = Math.Round(topResult.WindLinearPlus /
                1.4 / cData.ResponsibilityData.Value, 3);
        }

        protected void CalculateWindLinearDeflectTopByUser()
        {
            var twindSquare = cData.WindData.InputWindNorm;
            topResult.WindLinearDeflect =
                Math.Round(twindSquare * cData.StepTopWind * cData.TopIntermediateWindValue, 3);
        }
        #endregion
    }
}
