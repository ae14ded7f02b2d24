/*
 * Computes the anchor forces for one bracket position of a MainResult: pull-out (Y), shear (Z), a
 * wind-only pull and an overturning pull. It writes them into that position's BracketResult and
 * can clear CorrectByUserParams when any force exceeds the user's percentage of anchor capacity.
 * Factory picks a subclass from the bracket shape and the eccentric mode. The public Calculate
 * loads per-position state into the fields, then derives the weight share and the frame force. It
 * computes shear for weight brackets, then runs the subclass's Calculate, which can use the
 * protected StandartCalculate, L_Calculate or G_Calculate.
 */
using MelteRio.Data;
using MelteRio.Settings;
using System;

namespace MelteRio.BL.Calculators
{
    [Calculator]
    public abstract class AnkerCalculator
    {
        // ПОля

        MainResult mainRes;
        /// <summary>
        /// Index into every per-position array of mainRes; all reads and writes in one Calculate
        /// call use the same index.
        /// </summary>
        int pos;
        CommonData      cData;
        BracketDB       brDB;
        ProfileDB       vpDB;
        ProfileDB       hpDB;
        BracketResult   brRes;
        Anker anker;
        Anker ankerWind;

        /// <summary>
        /// Set only for weight brackets, so on other positions it keeps the value from this
        /// instance's previous call.
        /// </summary>
        double weightForce;
        /// <summary>
        /// Weight share turned into pull on each weight anchor through the lever ratio; 0 for frame
        /// brackets.
        /// </summary>
        double weightForceY;
        /// <summary>
        /// The overturning force is computed only when this is positive for a frame bracket.
        /// </summary>
        double momentOverturn;
        /// <summary>
        /// For frame brackets the bracket weight is added to the wind force before it is split
        /// between wind anchors.
        /// </summary>
        double frameForce;

        /// <summary>
        /// hpDB is refreshed only when this is true.
        /// </summary>
        bool isHProfile;        

        // Абстрактные методы

        protected abstract void Calculate();

        // Фабрика

        public static AnkerCalculator Factory(BracketDB bracketDB, MainResult mainResult)
        {
            // G-form brackets always use the G calculator, whatever the eccentric mode.
            if (bracketDB.VType == VTypeBracket.G_hor_Form || bracketDB.VType == VTypeBracket.G_vert_Form)
                return new G_AnkerCalculator();

            // L-form brackets get eccentric handling only when a mode other than No is set;
            // otherwise they fall through to the standard split.
            if (mainResult.CommonData.SettingsCalculation.EccentricMode != EccentricMode.No && bracketDB.HType == HTypeBracket.L_Form)
                return new L_AnkerCalculator();

            return new StandartAnkerCalculator();
        }

        // Публичные методы

        public void Calculate (MainResult mainResult, int position, bool checkCorrect = true, bool isIce = false)
        {
            // Must run first, because every later step reads the fields it sets.
            FillFields (mainResult, position, isIce);
            
            if (brDB.VType == VTypeBracket.Frame)
                weightForceY = 0;
            else
            {
                // Example: weightForce 100, Lever 120, ArmWeightAnker_Calc 60 and 2 weight anchors
                // give 100*120/60/2 = 100 per anchor.
                weightForceY = weightForce * mainRes.Lever / brDB.ArmWeightAnker_Calc / brDB.WeightAnkerCount;

                if (brDB.VType == VTypeBracket.Frame)
                    momentOverturn = brRes.WindForce * brDB.ArmWind_Z - brRes.MomentXConsole;
            }

            frameForce = brDB.VType == VTypeBracket.Frame ? brRes.WeightForce : 0;

            // Shear is computed only for weight brackets; elsewhere AnkerForceZ keeps what the
            // BracketResult already holds.
            if (mainResult.BeamResult.IsWeightBrackets[position])            
                CalculateZ ();

            // Runs after weightForceY and frameForce are prepared, because the protected methods
            // read them.
            Calculate();

            // The check only clears the flag and never sets it back, so a failure at any position
            // stays recorded.
            if (checkCorrect && !Check())
                mainRes.CorrectByUserParams = false;
        }

        // Заполнение полей

        void FillFields(MainResult mainResult, int position, bool isIce)
        {
            mainRes = mainResult;
            pos = position;
            cData   = mainRes.CommonData;
            brDB    = mainRes.BracketsDB[position];
            vpDB = mainRes.VProfilesDB[position];
            isHProfile = mainRes.BeamResult.IsHProfile[position];
            
            if (isHProfile)
                hpDB = mainRes.HProfilesDB[position];

            // isIce selects the ice-load results, so the same anchors are checked against the iced
            // bracket forces.
            brRes = isIce ? mainRes.BracketIceResults[position] : mainRes.BracketResults[position];
            anker = mainRes.Ankers[position];
            // When AnkersWind is null, ankerWind is null and Check skips the wind-anchor test.
            ankerWind = mainRes.AnkersWind?[position];

            if (mainRes.BeamResult.IsWeightBrackets[position])
            {
                // Сила весового воздействия
                weightForce = brRes.WeightForce;
            }
        }

        // Обычный рассчет продольной силы анкера

        protected void StandartCalculate()
        {
            // Example: DistWindToHatAnker_Calc 30 and DistEdgeToAnker_mid 20 give (30+20)/20 =
            // 2.5. Without anchor shift the coefficient is 1, and the >0 test keeps the divisor
            // nonzero.
            var coef = cData.SettingsCalculation.IsAnkerShift &&
                       brDB.HType == HTypeBracket.L_Form &&
                        brDB.DistEdgeToAnker_mid > 0
                        ? (brDB.DistWindToHatAnker_Calc + brDB.DistEdgeToAnker_mid) / brDB.DistEdgeToAnker_mid
                        : 1;

            brRes.AnkerForceY = Math.Round(weightForceY +
                            (brRes.WindForce + frameForce) / brDB.WindAnkerCount * coef, 2);

            // Wind anchors beyond the weight-anchor count carry wind alone, so their force
            // excludes the weight share.
            if (cData.IsAnkerWind && mainRes.BeamResult.IsWeightBrackets[pos] &&
                    brDB.WindAnkerCount > brDB.WeightAnkerCount)
            {
                brRes.AnkerWindForceY = Math.Round((brRes.WindForce + frameForce) / brDB.WindAnkerCount * coef, 2);
            }

            // Рассчет силы переворота
            if (brDB.VType == VTypeBracket.Frame && momentOverturn > 0)
            {
                // The wind moment about the turning point, at arm ArmWind_Z + ArmTurnWeightAnker,
                // minus the console moment, is divided by the turning arm and the anchor count.
                brRes.AnkerForceYOverturn = Math.Round(
                    (brRes.WindForce * (brDB.ArmWind_Z + brDB.ArmTurnWeightAnker) - brRes.MomentXConsole) / 
                    brDB.ArmTurnWeightAnker / brDB.WindAnkerCount * coef, 2);
            }
        }

        // Рассчет продольной силы анкера для левого выноса

        protected void L_Calculate()
        {
            if (isHProfile)
            {
                brRes.ArmWindX = brDB.ArmWindWithHProfile_X;
                brRes.ArmAnkerX = brDB.ArmWindAnker_Calc;
            }
            else if (vpDB.DistWindToShelf > 0)
            {
                // Example: ArmWind_Calc 80, shelf 10 and hat distance 25 give ArmWindX 70. A shelf
                // of 30 instead gives ArmWindX 30 and ArmAnkerX 25.
                if (vpDB.DistWindToShelf < brDB.DistWindToHatAnker_Calc)
                {
                    brRes.ArmWindX = brDB.ArmWind_Calc - vpDB.DistWindToShelf;
                    brRes.ArmAnkerX = brDB.ArmWindAnker_Calc;
                }
                else
                {
                    brRes.ArmWindX = vpDB.DistWindToShelf;
                    brRes.ArmAnkerX = brDB.DistWindToHatAnker_Calc;
                }
            }
            else
            {
                brRes.ArmWindX = brDB.ArmWind_Calc;
                brRes.ArmAnkerX = brDB.ArmWindAnker_Calc;
            }

            // Ratio of the wind arm to the anchor arm. In Limit mode it is capped at
            // EccentricLimit. A bracket without the arms (the catalogue's _Calc arms are 0) has no
            // eccentricity: 0/0 made the anchor force NaN.
            double eccentric = brRes.ArmAnkerX > 0 ? brRes.ArmWindX / brRes.ArmAnkerX : 1;

            if (cData.SettingsCalculation.EccentricMode == EccentricMode.Limit)
                eccentric = Math.Min(eccentric, cData.SettingsCalculation.EccentricLimit);

            // The eccentricity ratio takes the place of the standard shift coefficient; at ratio 1
            // this matches the unshifted standard split.
            brRes.AnkerForceY = Math.Round(weightForceY + 
                            (brRes.WindForce + frameForce) * eccentric / brDB.WindAnkerCount, 2);

            if (cData.IsAnkerWind && mainRes.BeamResult.IsWeightBrackets[pos] &&
                    brDB.WindAnkerCount > brDB.WeightAnkerCount)
            {
                brRes.AnkerWindForceY = Math.Round((brRes.WindForce + frameForce) * eccentric / brDB.WindAnkerCount, 2);
            }

            // Рассчет силы переворота
            if (brDB.VType == VTypeBracket.Frame && momentOverturn > 0)
            {
                // Adds WindForce*(eccentric-1)/WindAnkerCount to the standard overturning pull;
                // the extra term vanishes at ratio 1.
                brRes.AnkerForceYOverturn = Math.Round((brRes.WindForce * 
                    (brDB.ArmWind_Z + brDB.ArmTurnWeightAnker) - brRes.MomentXConsole) /
                         brDB.ArmTurnWeightAnker / brDB.WindAnkerCount +
                         brRes.WindForce * (eccentric - 1) / brDB.WindAnkerCount, 2);
            }
        }

        // Рассчет продольной силы анкера для растяжек

        protected void G_Calculate()
        {
            // Requires a horizontal profile at this position, because hpDB is assigned only when
            // isHProfile is true.
            if (hpDB.DistWindToShelf > 0)
                brRes.ArmWindZ = brDB.ArmWind_Z - hpDB.DistWindToShelf;
            else
                brRes.ArmWindZ = brDB.ArmWind_Z;

            // When the reduced wind arm exceeds the second weight-anchor arm, the wind acts as a
            // moment on the weight anchors; otherwise the standard split applies.
            if (brRes.ArmWindZ > brDB.ArmsWeightAnker[1])
            {
                brRes.AnkerForceY = Math.Round(weightForceY + brRes.WindForce * brRes.ArmWindZ /
                            brDB.ArmWeightAnker_Calc / brDB.WeightAnkerCount, 2);

                if (cData.IsAnkerWind && mainRes.BeamResult.IsWeightBrackets[pos] &&
                        brDB.WindAnkerCount > brDB.WeightAnkerCount)
                {
                    brRes.AnkerWindForceY = Math.Round(brRes.WindForce / brDB.WindAnkerCount,2);
                }
            }
            else
            {
                StandartCalculate();
            }
        }

        // Рассчет поперечной силы анкера

        void CalculateZ()
        {
            // The weight force is divided over the wind anchors, not the weight anchors.
            brRes.AnkerForceZ = Math.Round(weightForce / brDB.WindAnkerCount,2);
        }

        // Проверка правильности жесткости анкера

        bool Check()
        {
            // Utilisation is force/ForceMax*100: 3.5/5*100 = 70 passes at a limit of 80. A
            // ForceMax of 0 skips these tests.
            if (!(anker is null) && anker.ForceMax > 0)
            {
                if (brRes.AnkerForceY / anker.ForceMax * 100 > cData.UserParamOfSNIP)
                    return false;
                if (brRes.AnkerForceYOverturn / anker.ForceMax * 100 > cData.UserParamOfSNIP)
                    return false;
                if (brRes.AnkerForceZ / anker.ForceMax * 100 > cData.UserParamOfSNIP)
                    return false;
            }

            if (cData.IsAnkerWind && !(ankerWind is null) && ankerWind.ForceMax > 0 &&
                brRes.AnkerWindForceY / ankerWind.ForceMax * 100 > cData.UserParamOfSNIP)
            {
                return false;
            }

            return true;
        }
    }
}
