/*
 * Computes forces per rivet for bracket joints and horizontal-profile joints. Each public entry
 * sets the instance fields (data, sheet thickness, rivet data, current result) and then calls the
 * private Calculate, which picks shear or tensile formulas from WeightMode and WindMode. Because
 * those fields hold one result at a time, RecalculateСrumple uses a new instance for every call.
 * In a single calculation a stored result object is reused when present. An entry returns null
 * when the rivet data it needs is absent.
 */
using System;

using MelteRio.Data;

namespace MelteRio.BL.Calculators {
    [Calculator]
    internal sealed class RivetCalculator {
        /// <summary>
        /// These fields are set by CalculateBracket or CalculateHProfile and read by the private
        /// formula methods.
        /// </summary>
        private CommonData cData;
        private double thickness;
        private RivetDB rivDB;
        private RivetResult rivRes;
        /// <summary>
        /// Assigned only in CalculateHProfile.
        /// </summary>
        private bool isVProfile;

        /// <summary>
        /// Расчёт кронштейна
        /// </summary>
        public RivetResult CalculateBracket(MainResult mainResult, int pos, bool isIce, bool isSingleCalculation = false) {
            // Without a frame rivet nothing is computed and nothing is stored.
            if(mainResult.RivetFrame == null)
                return null;

            this.cData = mainResult.CommonData;
            // The sheet thickness comes from the horizontal profile where the bracket carries one,
            // otherwise from the vertical profile.
            this.thickness = mainResult.BeamResult.IsHProfile[pos] ? mainResult.HProfilesDB[pos].Thickness : mainResult.VProfilesDB[pos].Thickness;
            this.rivDB = mainResult.RivetFrame;

            BracketDB bracketDB = mainResult.BracketsDB[pos];

            // Если это единичный расчёт, то проверяй, есть ли результат по нему
            if(isSingleCalculation == true) {
                // On the first single calculation both result arrays are allocated with
                // BracketCount slots. The new result is returned, not put into them.
                if(mainResult.BracketRivetResults == null) {
                    mainResult.BracketRivetResults = new RivetResult[mainResult.BracketCount];
                    mainResult.BracketRivetIceResults = new RivetResult[mainResult.BracketCount];

                    rivRes = new RivetResult {
                        RivetCount = bracketDB.RivetCount
                    };
                } else {
                    // The stored entry may be null if it was never filled, so a new result is
                    // made in that case.
                    rivRes = (isIce ? mainResult.BracketRivetIceResults[pos] : mainResult.BracketRivetResults[pos]) ?? new RivetResult {
                        RivetCount = bracketDB.RivetCount
                    };
                }
            }
            // Иначе создай новый результат
            else {
                rivRes = new RivetResult {
                    RivetCount = bracketDB.RivetCount
                };
            }

            LoadResult loadResult = isIce ? mainResult.LoadIceResult : mainResult.LoadResult;
            // Forces are copied from the reactions at pos of the plain or ice load set.
            rivRes.WeightForce = loadResult.WeightReactions[pos];
            rivRes.WindForce = loadResult.WindReactions[pos];

            bool isH = mainResult.BeamResult.IsHProfile[pos];
            ProfileDB profileDB = mainResult.VProfilesDB[pos];

            rivRes.WeightMode = isH ? bracketDB.RivetWeightHProfileForceMode : bracketDB.RivetWeightForceMode;
            // With a horizontal profile, the bracket's horizontal-profile wind mode wins unless it
            // is None, falling back to the bracket mode. Otherwise the vertical profile's mode
            // wins unless it is None, again falling back to the bracket.
            if(isH == true) {
                rivRes.WindMode = bracketDB.RivetWindHProfileForceMode == ForceMode.None ? bracketDB.RivetWindForceMode : bracketDB.RivetWindHProfileForceMode;
            } else if(profileDB.RivetWindForceMode != ForceMode.None) {
                rivRes.WindMode = profileDB.RivetWindForceMode;
            } else {
                rivRes.WindMode = bracketDB.RivetWindForceMode;
            }

            Calculate();

            return rivRes;
        }
        /// <summary>
        /// Расчёт горизонтального профиля.
        /// </summary>
        public RivetResult CalculateHProfile(MainResult mainResult, int pos, bool isIce, bool isSingleCalculation = false) {
            this.cData = mainResult.CommonData;
            // HProfileMode.Less - горизонтальный профиль является простым, поэтому расчёт тоже простой
            this.isVProfile = cData.SubSystemDB.HasHProfile != HProfilesMode.OnlyHProfiles;
            if(isVProfile == false && mainResult.RivetFacing == null) {
                return null;
            }
            if(isVProfile == true && mainResult.RivetFrame == null) {
                return null;
            }
            this.thickness = isVProfile ? mainResult.VProfilesDB[pos].Thickness : mainResult.HProfilesDB[pos].Thickness;
            this.rivDB = isVProfile ? mainResult.RivetFrame : mainResult.RivetFacing;

            if(isSingleCalculation == true) {
                if(mainResult.HProfileRivetResults == null) {
                    mainResult.HProfileRivetResults = new RivetResult[mainResult.BracketCount];
                    mainResult.HProfileRivetIceResults = new RivetResult[mainResult.BracketCount];
                    rivRes = new RivetResult {
                        RivetCount = isVProfile ? 2 : 1
                    };
                } else {
                    rivRes = (isIce ? mainResult.HProfileRivetIceResults[pos] : mainResult.HProfileRivetResults[pos]) ?? new RivetResult {
                        RivetCount = isVProfile ? 2 : 1
                    };
                }
            } else {
                rivRes = new RivetResult {
                    RivetCount = isVProfile ? 2 : 1
                };
            }

            LoadResult loadResult = isIce ? mainResult.LoadIceResult : mainResult.LoadResult;
            // In the horizontal-only case the reaction is multiplied by StepRivetOnHProfile;
            // otherwise it is taken as is.
            rivRes.WeightForce = loadResult.WeightHProfileReactions[pos] * (isVProfile ? 1 : cData.StepRivetOnHProfile);
            rivRes.WindForce = loadResult.WindHProfileReactions[pos] * (isVProfile ? 1 : cData.StepRivetOnHProfile);

            // With weight in shear and wind in tension, Calculate runs CalculateShearZ and then
            // CalculateTensileY.
            rivRes.WeightMode = ForceMode.Shear;
            rivRes.WindMode = ForceMode.Tensile;

            Calculate();

            return rivRes;
        }

        /// <summary>
        /// Перерасчёт на смятие.
        /// </summary>
        public void RecalculateСrumple(MainResult result) {
            // Recomputes every position with fresh instances and writes into the existing result
            // arrays, which must already be allocated. Horizontal-profile results are made only
            // where IsHProfile is set, and ice results only when NeedIce is set.
            for(int i = 0; i < result.BracketCount; ++i) {
                if(result.BeamResult.IsHProfile[i] == true) {
                    result.HProfileRivetResults[i] = new RivetCalculator().CalculateHProfile(result, i, false);
                    if(result.CommonData.NeedIce == true) {
                        result.HProfileRivetIceResults[i] = new RivetCalculator().CalculateHProfile(result, i, true);
                    }
                }
                result.BracketRivetResults[i] = new RivetCalculator().CalculateBracket(result, i, false);
                if(result.CommonData.NeedIce == true) {
                    result.BracketRivetIceResults[i] = new RivetCalculator().CalculateBracket(result, i, true);
                }
            }
        }

        /// <summary>
        /// Расчёт.
        /// </summary>
        private void Calculate() {
            // По умолчанию
            rivRes.ForceShear = 0;
            // Both forces start at zero, so a formula that is not run leaves its force at 0.
            rivRes.ForceTensile = 0;

            // Если силы вызывают срез на заклёпку, значит её расчёт будет на срез
            // Иначе, значит расчёт будет на растяжение
            if(rivRes.WeightMode == ForceMode.Shear && rivRes.WindMode == ForceMode.Shear) {
                // When both loads shear, their vector sum is used. With weight 3 and wind 4 the
                // sum is 5; over two rivets with safety factor 1.2 the shear force is 3.0.
                CalculateShearZY();
            } else {
                // Если вес вызывает срез
                if(rivRes.WeightMode == ForceMode.Shear) {
                    // In this branch weight and wind are not both shear, so at most one shear
                    // formula runs, and a tensile wind can combine with a shearing weight.
                    CalculateShearZ();
                }

                // Если ветер вызывает срез
                if(rivRes.WindMode == ForceMode.Shear) {
                    CalculateShearY();
                }

                // Если ветер вызывает растяжение
                if(rivRes.WindMode == ForceMode.Tensile) {
                    CalculateTensileY();
                }
            }
        }

        private void CalculateShearZY() {
            double val = Math.Sqrt(Math.Pow(rivRes.WeightForce, 2) + Math.Pow(rivRes.WindForce, 2));
            rivRes.ForceShear = Math.Round((val / rivRes.RivetCount) * cData.RivetSafetyCoef, 3);
            // The crumple stress is the force per rivet divided by thickness and diameter, times
            // 10, without the safety factor. Example: 5 / 2 / 2 / 5 × 10 = 2.5.
            rivRes.StressСrumple = Math.Round((val / rivRes.RivetCount / thickness / rivDB.Diameter) * 10, 1);
        }

        /// <summary>
        /// Расчёт на срез.
        /// </summary>
        private void CalculateShearZ() {
            rivRes.ForceShear = Math.Round((rivRes.WeightForce / rivRes.RivetCount) * cData.RivetSafetyCoef, 3);
            rivRes.StressСrumple = Math.Round((rivRes.WeightForce / rivRes.RivetCount / thickness / rivDB.Diameter) * 10, 1);
        }
        /// <summary>
        /// Расчёт на срез.
        /// </summary>
        private void CalculateShearY() {
            rivRes.ForceShear = Math.Round((rivRes.WindForce / rivRes.RivetCount) * cData.RivetSafetyCoef, 3);
            rivRes.StressСrumple = Math.Round((rivRes.WindForce / rivRes.RivetCount / thickness / rivDB.Diameter) * 10, 1);
        }

        /// <summary>
        /// Расчёт на растяжение.
        /// </summary>
        private void CalculateTensileY() {
            // Only the tensile force is set; a tensile load produces no crumple stress.
            rivRes.ForceTensile = Math.Round((rivRes.WindForce / rivRes.RivetCount) * cData.RivetSafetyCoef, 3);
        }
    }
}
