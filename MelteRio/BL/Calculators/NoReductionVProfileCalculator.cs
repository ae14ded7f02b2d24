/*
 * Vertical profile calculator that keeps a single set of moments and stresses per position. Its
 * getters ignore isOnSpan and isPlus and return the plain MomentWindCoefs, Wx, A and the main or
 * ice result arrays. The overrides fill wind moments, then stresses, then deflections in
 * vProfileResult. When checkCorrect is set and a utilisation exceeds UserParamOfSNIP, they clear
 * CorrectByUserParams and stop the loop. Stability is not calculated.
 */
using System;
using MelteRio.Data;

namespace MelteRio.BL.Calculators {
    [Calculator]
    internal sealed class NoReductionVProfileCalculator : VProfileCalculator {
        public NoReductionVProfileCalculator(MainResult mainResult) : base(mainResult) { }

        public override double GetMomentCoef(int i, bool isOnSpan) {
            return mainResult.BeamDB.MomentWindCoefs[i];
        }
        public override double GetMomentWind(int i, bool isOnSpan, bool isPlus, bool isIce) {
            return isIce ? mainResult.VProfileIceResult.MomentsWind[i] : mainResult.VProfileResult.MomentsWind[i];
        }
        public override double GetWx(int pos, bool isOnSpan, bool isPlus) {
            return mainResult.VProfilesDB[pos].Wx;
        }
        public override double GetA(int pos, bool isOnSpan, bool isPlus) {
            return mainResult.VProfilesDB[pos].A;
        }
        public override double[] GetStresses(bool isOnSpan, bool isPlus, bool isIce) {
            return isIce ? mainResult.VProfileIceResult.Stresses : mainResult.VProfileResult.Stresses;
        }
        protected override void CalculateWind() {
            for(int i = 0; i < vProfileResult.MomentsWind.Length; ++i) {
                // Moment = coefficient × linear wind × span², with the span chosen by PosL; e.g.
                // 0.1 × 0.5 × 2² = 0.2.
                vProfileResult.MomentsWind[i] = Math.Round(beamDB.MomentWindCoefs[i] * loadResult.WindLinear * Math.Pow(beamDB.Spans[beamDB.PosL(i)], 2), 3);
            }
        }
        protected override void CalculateStress() {
            for(int i = 0; i < vProfileResult.Stresses.Length; ++i) {
                // Stress is the bending part (moment / Wx × 1000) plus the weight part (weight
                // force at the span position / A × 10), rounded to one decimal.
                vProfileResult.Stresses[i] = Math.Round((vProfileResult.MomentsWind[i] / vProfilesDB[i].Wx) * 1000 + (vProfileResult.WeightForces[beamDB.PosL(i)] / vProfilesDB[i].A) * 10, 1);

                // Utilisation is stress as a percent of R: 150 against R 200 is 75%, which fails
                // when UserParamOfSNIP is below 75. The return leaves later positions unfilled.
                if(checkCorrect && ((vProfileResult.Stresses[i] / vProfilesDB[i].R) * 100 > cData.UserParamOfSNIP)) {
                    mainResult.CorrectByUserParams = false;
                    return;
                }
            }
        }
        protected override void CalculateDeflect() {
            double windPoint = loadResult.WindLinearDeflect;
            for(int i = 0; i < vProfileResult.Deflects.Length; ++i) {
                double Jx = vProfilesDB[i].Jx;
                int posL = beamDB.PosL(i);
                // Zero-length spans and console spans are skipped, and their Deflects entries keep
                // their previous values.
                double len = beamDB.Spans[posL];

                // Если длина пролёта равна 0, или это консоль
                if(len <= 0 || beamDB.IsConsole(posL) == true) {
                    continue;
                }

                // Моменты левее и правее
                double momL = beamDB.IsConsole(posL - 1) == true ? 0 : vProfileResult.MomentsWind[i - 1];
                // The moment of a neighbouring support counts as 0 when that neighbouring span is
                // a console; otherwise the moments at i − 1 and i + 1 are passed on.
                double momR = beamDB.IsConsole(posL + 1) == true ? 0 : vProfileResult.MomentsWind[i + 1];

                // The base CalculateDeflect gets the linear deflection wind, span length, Jx and
                // both end moments.
                vProfileResult.Deflects[i] = CalculateDeflect(i, windPoint, len, Jx, momL, momR);

                // Deflection is compared as a percent of the allowed deflection for its span.
                if(checkCorrect && ((vProfileResult.Deflects[i] / beamResult.AllowDeflectVProfiles[posL]) * 100 > cData.UserParamOfSNIP)) {
                    mainResult.CorrectByUserParams = false;
                    return;
                }
            }
        }
        protected override void CalculateStability() { }
    }
}
