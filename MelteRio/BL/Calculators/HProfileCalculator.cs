/*
 * Computes bending moments, stress and deflections for one horizontal profile position of a
 * MainResult and returns them in a new HProfileResult. Calculate fills the fields from the shared
 * MainResult and then runs moments, stress and deflections in that order, because stress reads the
 * two moments written just before it. Each check that exceeds the user limit sets the shared
 * MainResult.CorrectByUserParams to false, and nothing here sets it back to true. Once that flag
 * is false, the deflections are skipped, so the returned result may hold only moments and stress.
 */
using System;
using MelteRio.Data;

namespace MelteRio.BL.Calculators
{
    /// <summary>
    /// Класс, рассчитывающий горизонтальные профили и горизонтальные профили фахверка
    /// </summary>
    [Calculator]
    public sealed class HProfileCalculator
    {
        CommonData cData;
        LoadResult loadResult;
        ProfileDB hProfileDB;
        HProfileResult hpRes;
        //параметр, отвечающий за включение коэффициента корректировки прочности из-за люфта
        bool checkCorrect;
        int pos;
        bool isReduced;//угловые профили
        bool isVProfile;//является ли данный профиль - вертикальным
        MainResult mainResult;
        /// <summary>
        /// True when CommonData has no version or a version below the one tested in FillFields; it
        /// decides which axis moduli and moments of inertia are used for wind and for weight.
        /// </summary>
        bool isTurned;

        public HProfileResult Calculate(MainResult mainResult, int position, bool checkCorrect = true, bool isIce = false)
        {
            this.FillFields(mainResult, checkCorrect, position, isIce);
            this.CalculateMomentWeight();
            this.CalculateMomentWind();
            this.CalculateStress();
            // The flag lives on the shared MainResult, so a failure from this stress check, or
            // from any earlier calculation on the same MainResult, also skips the deflections.
            if (checkCorrect && !mainResult.CorrectByUserParams)
                return hpRes;
            this.CalculateDeflectWeight();
            this.CalculateDeflectWind();
            return hpRes;
        }

        private void FillFields(MainResult mainResult, bool checkCorrect, int pos, bool isIce)
        {
            this.cData = mainResult.CommonData;
            // Only the load source changes with isIce; the profile data and span stay the same.
            this.loadResult = isIce ? mainResult.LoadIceResult : mainResult.LoadResult;
            this.hProfileDB = mainResult.HProfilesDB[pos];
            this.mainResult = mainResult;
            this.checkCorrect = checkCorrect;
            this.pos = pos;
            this.isReduced = mainResult.HProfilesDB[pos].IsReduced;
            // Any mode other than OnlyHProfiles counts as vertical, which switches the moment and
            // deflection formulas to their point-load forms.
            this.isVProfile = (cData.SubSystemDB.HasHProfile != HProfilesMode.OnlyHProfiles);
            this.isTurned = cData.Version == null || cData.Version < new Version("3.25.0.0");
            this.hpRes = new HProfileResult(mainResult.BeamResult.LengthsHProfile[pos], cData.SettingsCalculation.DeflectCoef);
        }
        private void CalculateMomentWeight()
        {
            // With vertical profiles the reaction acts as one midspan load, M = P·L/4; otherwise
            // it acts as a distributed load, M = q·L²/8. Example: reaction 2 on span 1.5 gives
            // 0.75 or 0.5625.
            if (isVProfile)
                hpRes.MomentWeight = Math.Round(loadResult.WeightHProfileReactions[pos] * hpRes.LenghtSpan / 4, 5);
            else hpRes.MomentWeight = Math.Round(loadResult.WeightHProfileReactions[pos] * hpRes.LenghtSpan * hpRes.LenghtSpan / 8, 5);
        }
        private void CalculateMomentWind()
        {
            if (isVProfile)
            {
                hpRes.MomentWind = Math.Round(loadResult.WindHProfileReactions[pos] * hpRes.LenghtSpan / 4, 5);
                // Only reduced profiles get the second wind case from the Plus reactions; for
                // other profiles MomentWind_Plus is not written here.
                if (isReduced)
                    hpRes.MomentWind_Plus = Math.Round(loadResult.WindHProfileReactionsPlus[pos] * hpRes.LenghtSpan / 4, 5);
            }
            else
            {
                hpRes.MomentWind = Math.Round(loadResult.WindHProfileReactions[pos] * hpRes.LenghtSpan * hpRes.LenghtSpan / 8, 5);
                if (isReduced)
                    hpRes.MomentWind_Plus = Math.Round(loadResult.WindHProfileReactionsPlus[pos] * hpRes.LenghtSpan * hpRes.LenghtSpan / 8, 5);
            }
        }
        private void CalculateStress()
        {
            // With isTurned, wind bends about Wx and weight about Wy; otherwise the axes are
            // swapped. Reduced profiles use the Back modulus for the main wind case, while the
            // Plus case always uses the full one.
            var Wx = isTurned
                ? !isReduced 
                    ? hProfileDB.Wx 
                    : hProfileDB.WxBack
                : !isReduced
                    ? hProfileDB.Wy
                    : hProfileDB.WyBack;
            var WxPlus = isTurned ? hProfileDB.Wx : hProfileDB.Wy;
            var wY = isTurned ? hProfileDB.Wy : hProfileDB.Wx;
            // Each moment is divided by its section modulus and multiplied by 1000, and the weight
            // and wind parts are summed and rounded to 0.1. Example: 0.75/1.5·1000 + 0.5/2·1000 =
            // 750.
            hpRes.Stress = Math.Round(hpRes.MomentWeight / wY * 1000 + hpRes.MomentWind / Wx * 1000, 1);
            if (isReduced)
                hpRes.Stress_Plus = Math.Round(hpRes.MomentWeight / wY * 1000 + hpRes.MomentWind_Plus / WxPlus * 1000, 1);
            double maxStress = Math.Max(hpRes.Stress, hpRes.Stress_Plus);
            // The worst stress is taken as a percent of the design strength R and compared with
            // UserParamOfSNIP; only a failing result writes the flag.
            if (checkCorrect && maxStress / hProfileDB.R * 100 > cData.UserParamOfSNIP)
            {
                mainResult.CorrectByUserParams = false;
                return;
            }
        }
        private void CalculateDeflectWeight()
        {
            var Jy = isTurned ? hProfileDB.Jy : hProfileDB.Jx;
            // Point-load form P·L³/(48·E·J) versus distributed form 5·q·L⁴/(384·E·J), with the
            // span multiplied by 100 before the power is taken; the result is rounded to 0.01.
            if (isVProfile)
                hpRes.DeflectWeight = Math.Round(loadResult.WeightHProfileReactions[pos] * Math.Pow(hpRes.LenghtSpan * 100, 3) * 10 / (48 * Jy * hProfileDB.E), 2);
            else
                hpRes.DeflectWeight = Math.Round(5d / 384 * loadResult.WeightHProfileReactions[pos] * Math.Pow(hpRes.LenghtSpan * 100, 4) / (Jy * hProfileDB.E * 10), 2);
            if (checkCorrect && hpRes.DeflectWeight / hpRes.AllowDeflect * 100 > cData.UserParamOfSNIP)
            {
                mainResult.CorrectByUserParams = false;
                return;
            }
        }
        private void CalculateDeflectWind()
        {
            var Jx = isTurned 
                ? !isReduced 
                    ? hProfileDB.Jx 
                    : hProfileDB.JxBack 
                : !isReduced 
                    ? hProfileDB.Jy 
                    : hProfileDB.JyBack;
            var JxPlus = isTurned ? hProfileDB.Jx : hProfileDB.Jy;
            if (isVProfile)
            {
                // Unlike the weight deflection, the wind reaction is first divided by 1.4 and by
                // ResponsibilityData.Value.
                hpRes.DeflectWind = Math.Round(loadResult.WindHProfileReactions[pos] / 1.4 / cData.ResponsibilityData.Value * Math.Pow(hpRes.LenghtSpan * 100, 3) * 10 / (48 * Jx * hProfileDB.E), 2);
                if (isReduced)
                    hpRes.DeflectWind_Plus = Math.Round(loadResult.WindHProfileReactionsPlus[pos] / 1.4 / cData.ResponsibilityData.Value * Math.Pow(hpRes.LenghtSpan * 100, 3) * 10 / (48 * JxPlus * hProfileDB.E), 2);
            }
            else
            {
                hpRes.DeflectWind = Math.Round(5d / 384 * loadResult.WindHProfileReactions[pos] / 1.4 / cData.ResponsibilityData.Value * Math.Pow(hpRes.LenghtSpan * 100, 4) / (Jx * hProfileDB.E * 10), 2);
                if (isReduced)
                    hpRes.DeflectWind_Plus = Math.Round(5d / 384 * loadResult.WindHProfileReactionsPlus[pos] / 1.4 / cData.ResponsibilityData.Value * Math.Pow(hpRes.LenghtSpan * 100, 4) / (JxPlus * hProfileDB.E * 10), 2);
            }
            // The larger of the two wind cases is checked against AllowDeflect as a percent, in
            // the same way as the weight deflection.
            double maxDeflect = Math.Max(hpRes.DeflectWind, hpRes.DeflectWind_Plus);
            if (checkCorrect && maxDeflect / hpRes.AllowDeflect * 100 > cData.UserParamOfSNIP)
            {
                mainResult.CorrectByUserParams = false;
                return;
            }
        }
    }
}
