/*
 * Vertical profile calculator that tracks four cases per position: the moment at the support and
 * the moment on the span, each for the WindLinear and WindLinear_Plus loads. The getters pick
 * arrays by isOnSpan, isPlus and isIce. CalculateWind and CalculateStress loop over positions
 * through protected per-position helpers, which the one-span subclass also reuses. Deflections are
 * computed in two passes, minus wind first and then plus wind. Stability is not calculated.
 */
using System;
using System.Linq;

using MelteRio.Data;

namespace MelteRio.BL.Calculators {
    [Calculator]
    internal class ReductionVProfileCalculator : VProfileCalculator {
        public ReductionVProfileCalculator(MainResult mainResult) : base(mainResult) { }

        /// <summary>
        /// isOnSpan selects the on-span coefficient table; otherwise the support table is used.
        /// </summary>
        public override double GetMomentCoef(int i, bool isOnSpan) {
            if(isOnSpan == true) {
                return mainResult.BeamDB.MomentWindOnSpanCoefs[i];
            } else {
                return mainResult.BeamDB.MomentWindCoefs[i];
            }
        }
        public override double GetMomentWind(int i, bool isOnSpan, bool isPlus, bool isIce) {
            VProfileResult vProfileResult = isIce ? mainResult.VProfileIceResult : mainResult.VProfileResult;
            if (isOnSpan) {
                if (isPlus) {
                    return vProfileResult.MomentsWindOnSpansPlus[i];
                } else {
                    return vProfileResult.MomentsWindOnSpans[i];
                }
            } else {
                if (isPlus) {
                    return vProfileResult.MomentsWindPlus[i];
                } else {
                    return vProfileResult.MomentsWind[i];
                }
            }
        }
        /// <summary>
        /// Support-minus and span-plus use Wx, while support-plus and span-minus use WxBack. For
        /// example, isOnSpan false with isPlus true returns WxBack, which matches the section used
        /// in CalculateStressOnPosition.
        /// </summary>
        public override double GetWx(int pos, bool isOnSpan, bool isPlus) {
            if (isOnSpan) {
                if(isPlus) {
                    return mainResult.VProfilesDB[pos].Wx;
                } else {
                    return mainResult.VProfilesDB[pos].WxBack;
                }
            } else {
                if (isPlus) {
                    return mainResult.VProfilesDB[pos].WxBack;
                } else {
                    return mainResult.VProfilesDB[pos].Wx;
                }
            }
        }
        /// <summary>
        /// Uses the same pairing for the area: A for support-minus and span-plus, ABack for the
        /// other two cases.
        /// </summary>
        public override double GetA(int pos, bool isOnSpan, bool isPlus) {
            if (isOnSpan) {
                if(isPlus) {
                    return mainResult.VProfilesDB[pos].A;
                } else {
                    return mainResult.VProfilesDB[pos].ABack;
                }
            } else {
                if (isPlus) {
                    return mainResult.VProfilesDB[pos].ABack;
                } else {
                    return mainResult.VProfilesDB[pos].A;
                }
            }
        }
        /// <summary>
        /// Returns the result's own array, so the caller reads the same storage the stress methods
        /// write.
        /// </summary>
        public override double[] GetStresses(bool isOnSpan, bool isPlus, bool isIce) {
            VProfileResult vProfileResult = isIce ? mainResult.VProfileIceResult : mainResult.VProfileResult;
            if (isOnSpan) {
                if (isPlus) {
                    return vProfileResult.StressesOnSpansPlus;
                } else {
                    return vProfileResult.StressesOnSpans;
                }
            } else {
                if (isPlus) {
                    return vProfileResult.StressesPlus;
                } else {
                    return vProfileResult.Stresses;
                }
            }
        }
        protected override void CalculateWind() {
            for(int i = 0; i < vProfileResult.MomentsWind.Length; ++i) {
                CalculateWindOnPosition(i);
            }
        }

        /// <summary>
        /// All four moments share the span² of PosL(pos). With span 2, wind 0.5 and coefficient
        /// 0.1, the support moment is 0.2; an on-span coefficient of 0.08 gives 0.16.
        /// </summary>
        protected void CalculateWindOnPosition(int i) {
            vProfileResult.MomentsWind[i] = Math.Round(beamDB.MomentWindCoefs[i] * loadResult.WindLinear * Math.Pow(beamDB.Spans[beamDB.PosL(i)], 2), 3);
            vProfileResult.MomentsWindPlus[i] = Math.Round(beamDB.MomentWindCoefs[i] * loadResult.WindLinear_Plus * Math.Pow(beamDB.Spans[beamDB.PosL(i)], 2), 3);
            vProfileResult.MomentsWindOnSpans[i] = Math.Round(beamDB.MomentWindOnSpanCoefs[i] * loadResult.WindLinear * Math.Pow(beamDB.Spans[beamDB.PosL(i)], 2), 3);
            vProfileResult.MomentsWindOnSpansPlus[i] = Math.Round(beamDB.MomentWindOnSpanCoefs[i] * loadResult.WindLinear_Plus * Math.Pow(beamDB.Spans[beamDB.PosL(i)], 2), 3);
        }
        protected override void CalculateStress() {
            for(int i = 0; i < vProfileResult.Stresses.Length; ++i) {
                // The helper only clears CorrectByUserParams, so the flag is checked here to stop
                // at the first failing position.
                CalculateStressOnPosition(i);
                if (checkCorrect && mainResult.CorrectByUserParams == false) {
                    return;
                }
            }
        }
        protected void CalculateStressOnPosition(int pos) {
            // The weight term is identical in all four cases; only the moment and the section
            // (Wx/A or WxBack/ABack) change.
            vProfileResult.Stresses[pos]           = Math.Round((vProfileResult.MomentsWind[pos] / vProfilesDB[pos].Wx)       * 1000 + (vProfileResult.WeightForces[beamDB.PosL(pos)] / vProfilesDB[pos].A)       * 10, 1);
            vProfileResult.StressesPlus[pos]       = Math.Round((vProfileResult.MomentsWindPlus[pos] / vProfilesDB[pos].WxBack) * 1000 + (vProfileResult.WeightForces[beamDB.PosL(pos)] / vProfilesDB[pos].ABack)    * 10, 1);
            vProfileResult.StressesOnSpans[pos]    = Math.Round((vProfileResult.MomentsWindOnSpans[pos] / vProfilesDB[pos].WxBack) * 1000 + (vProfileResult.WeightForces[beamDB.PosL(pos)] / vProfilesDB[pos].ABack)    * 10, 1);
            vProfileResult.StressesOnSpansPlus[pos] = Math.Round((vProfileResult.MomentsWindOnSpansPlus[pos] / vProfilesDB[pos].Wx) * 1000 + (vProfileResult.WeightForces[beamDB.PosL(pos)] / vProfilesDB[pos].A)     * 10, 1);

            double[] arr = new[] {
                vProfileResult.Stresses[pos], vProfileResult.StressesPlus[pos], vProfileResult.StressesOnSpans[pos], vProfileResult.StressesOnSpansPlus[pos]
            };

            // The largest of the four stresses decides; the flag is only ever cleared here, never
            // set back to true.
            if(checkCorrect && ((arr.Max() / vProfilesDB[pos].R) * 100 > cData.UserParamOfSNIP)) {
                mainResult.CorrectByUserParams = false;
            }
        }

        protected override void CalculateDeflect() {
            // A failure in the minus pass returns from that pass only, so the plus pass still
            // runs.
            CalculateDeflect(false);
            CalculateDeflect(true);
        }
        private void CalculateDeflect(bool isPlus) {
            // isPlus chooses both the deflection wind load and the output array.
            double windPoint = isPlus ? loadResult.WindLinearDeflect_Plus : loadResult.WindLinearDeflect;
            double[] deflects = isPlus ? vProfileResult.DeflectsPlus : vProfileResult.Deflects;
            for (int i = 0; i < deflects.Length; ++i) {
                int posL = beamDB.PosL(i);
                double len = beamDB.Spans[posL];

                // Если длина пролёта равна 0, или это консоль
                if(len <= 0 || beamDB.IsConsole(posL) == true) {
                    // Zero-length and console spans are skipped and keep their earlier deflection
                    // values.
                    continue;
                }

                // The plus pass uses Jx and the minus pass uses JxBack.
                double Jx = isPlus == true ? vProfilesDB[i].Jx : vProfilesDB[i].JxBack;
                // Моменты левее и правее
                double momL = beamDB.IsConsole(posL - 1) == true ? 0 : isPlus == true ? vProfileResult.MomentsWindPlus[i - 1] : vProfileResult.MomentsWind[i - 1];
                // The neighbouring support moments come from the array of the same case, and count
                // as 0 next to a console.
                double momR = beamDB.IsConsole(posL + 1) == true ? 0 : isPlus == true ? vProfileResult.MomentsWindPlus[i + 1] : vProfileResult.MomentsWind[i + 1];

                deflects[i] = CalculateDeflect(i, windPoint, len, Jx, momL, momR);

                // The deflection is compared as a percent of the allowed deflection for its span,
                // as in the stress check.
                if(checkCorrect && ((deflects[i] / beamResult.AllowDeflectVProfiles[posL]) * 100 > cData.UserParamOfSNIP)) {
                    mainResult.CorrectByUserParams = false;
                    return;
                }
            }
        }

        protected override void CalculateStability() { }
    }
}
