/*
 * Reduction variant in which position 1 is handled on its own. Its on-span moments use
 * MomentWindCoefs and Spans[1] directly instead of the on-span coefficients and PosL, and only its
 * two on-span stresses are computed here. All other positions go through the base per-position
 * helpers. GetMomentCoef likewise returns the plain coefficient for position 1 regardless of
 * isOnSpan.
 */
using System;
using System.Linq;

using MelteRio.Data;

namespace MelteRio.BL.Calculators {
    [Calculator]
    internal sealed class OneSpanReductionVProfileCalculator : ReductionVProfileCalculator {
        public OneSpanReductionVProfileCalculator(MainResult mainResult) : base(mainResult) {}

        public override double GetMomentCoef(int i, bool isOnSpan) {
            if(i == 1) {
                return mainResult.BeamDB.MomentWindCoefs[i];
            } else {
                return base.GetMomentCoef(i, isOnSpan);
            }
        }

        protected override void CalculateWind() {
            for(int i = 0; i < vProfileResult.MomentsWind.Length; ++i) {
                if(i == 1) {
                    // For position 1 only the OnSpans arrays are written; MomentsWind[1] and
                    // MomentsWindPlus[1] are left as they were.
                    vProfileResult.MomentsWindOnSpans[i] = Math.Round(beamDB.MomentWindCoefs[i] * loadResult.WindLinear * Math.Pow(beamDB.Spans[i], 2), 3);
                    vProfileResult.MomentsWindOnSpansPlus[i] = Math.Round(beamDB.MomentWindCoefs[i] * loadResult.WindLinear_Plus * Math.Pow(beamDB.Spans[i], 2), 3);
                } else {
                    CalculateWindOnPosition(i);
                }
            }
        }
        protected override void CalculateStress() {
            for(int i = 0; i < vProfileResult.Stresses.Length; ++i) {
                if(i == 1) {
                    // The minus case uses WxBack and ABack and the plus case uses Wx and A, the
                    // same pairing GetWx and GetA return for on-span queries.
                    vProfileResult.StressesOnSpans[i] = Math.Round((vProfileResult.MomentsWindOnSpans[i] / vProfilesDB[i].WxBack) * 1000 + (vProfileResult.WeightForces[i] / vProfilesDB[i].ABack) * 10, 1);
                    vProfileResult.StressesOnSpansPlus[i] = Math.Round((vProfileResult.MomentsWindOnSpansPlus[i] / vProfilesDB[i].Wx) * 1000 + (vProfileResult.WeightForces[i] / vProfilesDB[i].A) * 10, 1);

                    // The maximum also includes Stresses[1] and StressesPlus[1], whatever they
                    // currently hold, alongside the two stresses just computed.
                    double[] arr = new[] {
                        vProfileResult.Stresses[i], vProfileResult.StressesPlus[i], vProfileResult.StressesOnSpans[i], vProfileResult.StressesOnSpansPlus[i]
                    };

                    if(checkCorrect && ((arr.Max() / vProfilesDB[i].R) * 100 > cData.UserParamOfSNIP)) {
                        mainResult.CorrectByUserParams = false;
                        return;
                    }
                } else {
                    CalculateStressOnPosition(i);
                    // CalculateStressOnPosition only clears the flag, so the loop checks it
                    // afterwards and stops at the first failure.
                    if(checkCorrect && mainResult.CorrectByUserParams == false) {
                        return;
                    }
                }
            }
        }
    }
}
