/*
 * Base for the vertical (primary) profile calculators: Factory picks one of three subclasses, and
 * Calculate runs a fixed sequence whose wind, stress, deflection and stability steps the
 * subclasses supply. Calculate loads the shared inputs and stops early when the break rule fails.
 * It then computes weight forces, wind and stress, and goes on to deflection and stability only if
 * the check on the shared MainResult has not failed. Each call writes into a new VProfileResult.
 */
using System;
using System.Linq;
using MelteRio.Data;

namespace MelteRio.BL.Calculators
{
    /// <summary>
    /// Класс, вычисляющий вертикальные профили или первичные профили
    /// </summary>
    [Calculator]
    internal abstract class VProfileCalculator
    {
        protected CommonData cData;
        protected BeamDB beamDB;
        protected BeamResult beamResult;
        protected LoadResult loadResult;
        protected ProfileDB[] vProfilesDB;
        protected VProfileResult vProfileResult;
        protected MainResult mainResult;
        protected bool checkCorrect;

        protected VProfileCalculator(MainResult mainResult)
        {
            this.mainResult = mainResult;
        }

        public static VProfileCalculator Factory(MainResult mainResult)
        {
            // Max over bools is true when any profile is reduced; an empty profile array throws
            // here.
            if (mainResult.VProfilesDB.Max(p => p.IsReduced))
            {
                // A single span without insets gets the one-span reduction variant, and any other
                // layout gets the general one.
                if (mainResult.BeamDB.SpanCount == 1 && mainResult.BeamDB.InsetCount <= 0)
                    return new OneSpanReductionVProfileCalculator(mainResult);
                return new ReductionVProfileCalculator(mainResult);
            }
            else return new NoReductionVProfileCalculator(mainResult);
        }
        /// <summary>
        /// Производит расчет и при необходимости проверку результата на корректность
        /// </summary>
        public VProfileResult Calculate(MainResult mainResult, bool checkCorrect, bool isIce)
        {
            this.FillFields(mainResult, checkCorrect, isIce);
            // Fails even when checkCorrect is false, and returns the result without computing
            // anything.
            if (IsBreakError())
            {
                mainResult.CorrectByUserParams = false;
                return vProfileResult;
            }
            this.CalculateWeight();
            this.CalculateWind();
            this.CalculateStress();
            // The flag is shared, so a failure from an earlier calculation on the same MainResult
            // also skips deflection and stability.
            if (checkCorrect && !mainResult.CorrectByUserParams)
                return vProfileResult;
            this.CalculateDeflect();
            this.CalculateStability();
            return vProfileResult;
        }

        public abstract double GetMomentCoef(int i, bool isOnSpan);
        public abstract double GetMomentWind(int i, bool isOnSpan, bool isPlus, bool isIce);
        public abstract double GetWx(int pos, bool isOnSpan, bool isPlus);
        public abstract double GetA(int pos, bool isOnSpan, bool isPlus);
        public abstract double[] GetStresses(bool isOnSpan, bool isPlus, bool isIce);
        //Заполнение локальных полей
        private void FillFields(MainResult mainResult, bool checkCorrect, bool isIce)
        {
            this.cData = mainResult.CommonData;
            this.beamDB = mainResult.BeamDB;
            this.beamResult = mainResult.BeamResult;
            this.loadResult = isIce ? mainResult.LoadIceResult : mainResult.LoadResult;
            this.vProfilesDB = mainResult.VProfilesDB;
            // The reduced mode of the new result follows the same any-reduced rule as Factory.
            this.vProfileResult = new VProfileResult(mainResult, vProfilesDB.Max(p => p.IsReduced));
            this.mainResult = mainResult;
            this.checkCorrect = checkCorrect;
        }
        private bool IsBreakError()
        {
            // If spans 0 and SpanCountFull − 1 are both consoles, the check passes; otherwise any
            // profile with AllowBreak false is an error.
            if (beamDB.IsConsole(0) && beamDB.IsConsole(beamDB.SpanCountFull - 1))
                return false;
            return vProfilesDB.Any(p => !p.AllowBreak);
        }
        private void CalculateWeight()
        {
            // The weight length at the profile's span index PosL(i) times its linear weight load,
            // rounded to 0.001. Example: 1.2 × 0.5 = 0.6.
            for (int i = 0; i < vProfileResult.WeightForces.Length; ++i)
                vProfileResult.WeightForces[i] = Math.Round(beamResult.LengthsWeightToProfile[beamDB.PosL(i)] * loadResult.WeightLinearForVProfiles[i], 3);
        }
        public void CalculateWeight(MainResult result, bool isIce)
        {
            // Unlike the private overload, this one writes into the result already stored on the
            // given MainResult, so it works without a Calculate call on this instance.
            VProfileResult res = isIce ? result.VProfileIceResult : result.VProfileResult;
            LoadResult load = isIce ? result.LoadIceResult : result.LoadResult;
            for (int i = 0; i < res.WeightForces.Length; i++)
                res.WeightForces[i] = Math.Round(result.BeamResult.LengthsWeightToProfile[result.BeamDB.PosL(i)] * load.WeightLinearForVProfiles[i], 3);
        }
        protected abstract void CalculateWind();
        protected abstract void CalculateStress();
        protected abstract void CalculateDeflect();
        protected abstract void CalculateStability();
        //прогиб в конечной точке q - погонная равномерно распределенная нагрузка, l - длина пролета, Jх - момент инерции, M1 и M2 - моменты в точках опор 
        protected double CalculateDeflect(int pos, double q, double l, double Jx, double M1, double M2)
        {
            // Span deflection under the uniform load, with the length multiplied by 100 before the
            // fourth power is taken.
            double deflect1 = 0.013020833333333334 * q * Math.Pow(l * 100, 4) / (Jx * vProfilesDB[pos].E * 10);
            double deflect2 = (M1 * 100 + M2 * 100) / 1.4 / (16 * Jx * vProfilesDB[pos].E) * 10 * Math.Pow(l * 100, 2);
            // The support-moment term is subtracted, and a negative difference is clamped to 0.
            // Example: 2.5 − 3.0 gives 0.
            return Math.Max(Math.Round(deflect1 - deflect2, 2), 0);
        }
    }
}
