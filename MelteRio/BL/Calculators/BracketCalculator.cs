/*
 * Computes the forces, stresses and deflection of the bracket at one position, filling a fresh
 * BracketResult. Calculate first loads the shared private fields from MainResult, because every
 * later step reads them. It then runs forces, console, heel and deflection in that order, stopping
 * early when a stress check fails. Each failing check clears mainResult.CorrectByUserParams.
 * Factory picks a subclass by bracket type, and the subclass supplies the console and heel steps.
 * Get_W_heel_Washers writes washer values back into the BracketDB.
 */
using System;
using MelteRio.Data;

namespace MelteRio.BL.Calculators;

[Calculator]
internal abstract class BracketCalculator
{
    /// <summary>
    /// An early return still hands back brRes with only the steps done so far filled in. With
    /// checkCorrect false, every step runs. The deflection check always runs, but its result only
    /// affects the flag on mainResult.
    /// </summary>
    public BracketResult Calculate(MainResult mainResult, int position, bool checkCorrect = true, bool isIce = false,
                                                                        bool isSingleCalculation = false)
    {
        FillFields(mainResult, position, isIce);

        // A single calculation skips the break check entirely.
        if (!isSingleCalculation && IsBreakError())
            return brRes;

        CalculateForces();

        CalculateConsole();
        if (checkCorrect && !CheckStressConsole())
            return brRes;

        CalculateHeel();
        if (checkCorrect && !CheckStressHeel())
            return brRes;

        // Frame brackets and runs with IgnoreBracketDeflect have no deflection computed, so
        // Deflect stays at its default.
        if (brDB.VType != VTypeBracket.Frame && !cData.SettingsCalculation.IgnoreBracketDeflect)
        {
            CalculateDeflect();
            CheckDeflect();
        }

        return brRes;
    }

    private MainResult mainResult;
    private CommonData cData;
    private BeamDB beamDB;
    private BeamResult beamResult;
    private BracketDB brDB;
    private WasherDB washerDB;
    private LoadResult loadResult;
    private ProfileDB vProfileDB;
    private BracketResult brRes;
    private int pos;
    private double frameForce;

    /// <summary>
    /// Subclasses fill brRes here using the protected helpers below. The helpers read the state set
    /// up by FillFields and CalculateForces.
    /// </summary>
    protected abstract void CalculateConsole();
    protected abstract void CalculateHeel();

    /// <summary>
    /// The G forms are tested on VType before HType, so a G bracket gets the G calculator whatever
    /// its HType is.
    /// </summary>
    public static BracketCalculator Factory(BracketDB bracketDB)
    {
        if ((bracketDB.VType == VTypeBracket.G_hor_Form || bracketDB.VType == VTypeBracket.G_vert_Form))
            return new G_BracketCalculator();
        if (bracketDB.HType == HTypeBracket.T_Form)
            return new T_BracketCalculator();
        if (bracketDB.HType == HTypeBracket.TT_Form)
            return new TT_BracketCalculator();
        return new StandartBracketCalculator();
    }

    private void FillFields(MainResult mainResult, int pos, bool isIce)
    {
        // A new result on each call keeps values from an earlier position from leaking into this
        // one.
        brRes = new BracketResult();

        this.mainResult = mainResult;
        cData = mainResult.CommonData;
        beamDB = mainResult.BeamDB;
        beamResult = mainResult.BeamResult;
        brDB = mainResult.BracketsDB[pos];
        washerDB = mainResult.WasherDB;

        // The ice flag only switches which load set supplies the reactions.
        loadResult = isIce ? mainResult.LoadIceResult : mainResult.LoadResult;
        vProfileDB = mainResult.VProfilesDB[pos];
        this.pos = pos;
    }

    private bool IsBreakError()
    {
        if (pos != 0) //По "ломающим" только первый класс
            return false;

        // When the beam's first bracket is a console, there is nothing to reject.
        if (beamDB.IsConsole(0))
            return false;

        // At position 0 the bracket passes if breaking is allowed or an H profile sits there.
        // Otherwise the run is flagged incorrect and Calculate returns the empty result.
        bool isSelectable = brDB.AllowBreak || beamResult.IsHProfile[pos];
        if (!isSelectable)
        {
            mainResult.CorrectByUserParams = false;
            return true;
        }

        return false;
    }

    private void CalculateForces()
    {
        if (beamResult.IsHProfile[pos])
        {
            // The H profile weight is converted and rounded to 3 places: Weight 2.0 gives 0.01962,
            // which rounds to 0.020. Over a length of 3 this adds 0.06 to the weight reaction.
            double hProfileForce = Math.Round(mainResult.HProfilesDB[pos].Weight * 9.81 / 1000, 3);
            brRes.WeightForce = Math.Round(loadResult.WeightReactions[pos] +
                hProfileForce * beamResult.LengthsHProfile[pos], 3);
            brRes.WindForce = loadResult.WindReactions[pos];
        }
        else
        {
            brRes.WeightForce = loadResult.WeightReactions[pos];
            brRes.WindForce = loadResult.WindReactions[pos];
        }
        // frameForce is nonzero only for Frame brackets. It adds the weight force to the wind
        // force in the axial and heel terms.
        frameForce = brDB.VType == VTypeBracket.Frame ? brRes.WeightForce : 0;
    }


    //*** Консольная нагрузка нормальный тип
    protected void StandartCalculateConsole()
    {
        // For Frame brackets MomentXConsole keeps its default of 0, so only the axial term
        // remains. For example, WeightForce 0.5 and Lever 0.1 give a moment of 0.05. With Wx 2, A
        // 1 and WindForce 0.3, the stress is 25 + 3 = 28.0.
        if (brDB.VType != VTypeBracket.Frame)
            brRes.MomentXConsole = Math.Round(brRes.WeightForce * mainResult.Lever, 5);

        brRes.StressConsole = Math.Round(brRes.MomentXConsole / brDB.Wx * 1000 +
            (brRes.WindForce + frameForce) / brDB.A * 10, 1);
    }

    //***  Консольная нагрузка тип G кронштейн
    protected void G_CalculateConsole()
    {
        ProfileDB hProfileDB = mainResult.HProfilesDB[pos];
        // When the wind acts at an offset from the shelf, two moments are computed: one from
        // weight alone and one where the wind moment is subtracted. The absolute value is taken
        // because the wind term can outweigh the weight term.
        if (hProfileDB.DistWindToShelf > 0)
        {
            brRes.MomentXConsole = Math.Round(brRes.WeightForce * mainResult.Lever, 5);
            brRes.StressConsole = Math.Round(brRes.MomentXConsole / brDB.Wx * 1000, 1);

            brRes.MomentXConsoleWithWind = Math.Abs(Math.Round(brRes.WeightForce * mainResult.Lever -
                brRes.WindForce * hProfileDB.DistWindToShelf, 5));
            brRes.StressConsoleWithWind = Math.Round(brRes.MomentXConsoleWithWind / brDB.Wx * 1000, 1);
        }
        else
        {
            StandartCalculateConsole();
        }
    }


    //*** Опорная нагрузка обычный тип (не T и TT)
    protected void StandartCalculateHeel()
    {
        // This call also sets DistWindToWasher_Calc on brDB, which the washer moment below reads.
        // The call must therefore come first.
        double Stress_W_heel = Get_W_heel_Washers(brDB, washerDB);

        brRes.MomentHeelByAnker = Math.Round((brRes.WindForce + frameForce) /
            brDB.ShelfCount * brDB.DistWindToHatAnker_Calc, 5);
        brRes.StressHeelByAnker = Math.Round(brRes.MomentHeelByAnker / Stress_W_heel * 1000, 1);

        // An unchanged modulus means no washer contributes, so the washer moment and stress stay
        // at 0.
        if (Stress_W_heel == brDB.W_heel)
            return;

        brRes.MomentHeelByWasher = Math.Round((brRes.WindForce + frameForce) /
            brDB.ShelfCount * brDB.DistWindToWasher_Calc, 5);
        brRes.StressHeelByWasher = Math.Round(brRes.MomentHeelByWasher / brDB.W_heel * 1000, 1);
    }

    protected void TT_CalculateHeel()
    {
        double Stress_W_heel = Get_W_heel_Washers(brDB, washerDB);

        // The anchor moment is scaled by (1 - a/L): a = 0.02 and L = 0.08 give a factor of 0.75.
        brRes.MomentHeelByAnker = Math.Round((brRes.WindForce + frameForce) /
            brDB.ShelfCount * brDB.DistWindToHatAnker_Calc *
            (1 - brDB.DistWindToHatAnker_Calc / brDB.DistHatAnkerToHatAnker_Calc), 5);
        brRes.StressHeelByAnker = Math.Round(brRes.MomentHeelByAnker / Stress_W_heel * 1000, 1);

        // The mid-span moment uses a²/L. It is the only helper that sets StressMidByAnker.
        brRes.MomentMidByAnker = Math.Round((brRes.WindForce + frameForce) / brDB.ShelfCount *
            brDB.DistWindToHatAnker_Calc * brDB.DistWindToHatAnker_Calc / brDB.DistHatAnkerToHatAnker_Calc, 5);
        brRes.StressMidByAnker = Math.Round(brRes.MomentMidByAnker / brDB.W_mid * 1000, 1);

        if (Stress_W_heel == brDB.W_heel)
            return;

        brRes.MomentHeelByWasher = Math.Round((brRes.WindForce + frameForce) / brDB.ShelfCount *
            brDB.DistWindToWasher_Calc * (1 - brDB.DistWindToWasher_Calc / brDB.DistWasherToWasher_Calc), 5);
        brRes.StressHeelByWasher = Math.Round(brRes.MomentHeelByWasher / brDB.W_heel * 1000, 1);
    }

    protected void T_CalculateHeel()
    {
        double Stress_W_heel = Get_W_heel_Washers(brDB, washerDB);

        // For T brackets the moment is force * span / 8. With no washer the washer terms stay 0.
        brRes.MomentHeelByAnker = Math.Round((brRes.WindForce + frameForce) * brDB.DistHatAnkerToHatAnker_Calc / 8, 5);
        brRes.StressHeelByAnker = Math.Round(brRes.MomentHeelByAnker / Stress_W_heel * 1000, 1);

        if (Stress_W_heel == brDB.W_heel)
            return;

        brRes.MomentHeelByWasher = Math.Round((brRes.WindForce + frameForce) * brDB.DistWasherToWasher_Calc / 8, 5);
        brRes.StressHeelByWasher = Math.Round(brRes.MomentHeelByWasher / brDB.W_heel * 1000, 1);
    }

    protected void G_CalculateHeel()
    {
        // This reuses the console moment, so the console step must already have run. Calculate
        // guarantees that order.
        brRes.MomentHeelByAnker = brRes.MomentXConsole;
        var hProfileDB = mainResult.HProfilesDB[pos];
        double W_I_2 = Get_W_heel_Washers(brDB, washerDB);

        // The base stress uses W_heel. The with-wind stresses below use the combined modulus
        // W_I_2.
        brRes.StressHeelByAnker = Math.Round(brRes.MomentHeelByAnker / brDB.W_heel * 1000 +
            brRes.WeightForce / brDB.A * 10, 1);

        if (hProfileDB.DistWindToShelf > 0)
        {
            // The wind lever is the distance between the hat anchor and the shelf, taken as a
            // positive value.
            double hatToWind = Math.Abs(brDB.DistWindToHatAnker_Calc - hProfileDB.DistWindToShelf);
            brRes.MomentHeelByAnkerWithWind = Math.Round(brRes.MomentHeelByAnker - brRes.WindForce * hatToWind, 5);
            brRes.StressHeelByAnkerWithWind = Math.Round(brRes.MomentHeelByAnkerWithWind / W_I_2 * 1000 +
                brRes.WeightForce / brDB.A * 10, 1);

            if (W_I_2 == brDB.W_heel)
                return;

            double washerToWind = Math.Abs(brDB.DistWindToWasher_Calc - hProfileDB.DistWindToShelf);
            brRes.MomentHeelByWasherWithWind = Math.Round(brRes.MomentHeelByAnker - brRes.WindForce * washerToWind, 5);
            brRes.StressHeelByWasherWithWind = Math.Round(brRes.MomentHeelByWasherWithWind / brDB.W_heel * 1000 +
                brRes.WeightForce / brDB.A * 10, 1);
        }
        else
        {
            brRes.MomentHeelByAnkerWithWind = Math.Round(brRes.MomentHeelByAnker +
                brRes.WindForce * brDB.DistWindToHatAnker_Calc, 5);
            brRes.StressHeelByAnkerWithWind = Math.Round(brRes.MomentHeelByAnkerWithWind /
                W_I_2 * 1000 + brRes.WeightForce / brDB.A * 10, 1);

            if (W_I_2 == 0)
                return;

            brRes.MomentHeelByWasherWithWind = Math.Round(brRes.MomentHeelByAnker +
                brRes.WindForce * brDB.DistWindToWasher_Calc, 5);
            brRes.StressHeelByWasherWithWind = Math.Round(brRes.MomentHeelByWasherWithWind / brDB.W_heel * 1000 +
                brRes.WeightForce / brDB.A * 10, 1);
        }
    }

    /// <summary>Установка 1-го и 2-го WI для кронштейнов с фиксированными анкерами и вычисление 2-го W_I для остальных</summary>
    /// <param name="bracketDB">БД кронштейна</param>
    /// <param name="washerDB">БД 2-го анкера</param>
    /// <returns>Стрессовый модуль сечения анкера</returns>
    public static double Get_W_heel_Washers(BracketDB bracketDB, WasherDB washerDB)
    {
        // With no washer, a W_washer stored by an earlier call is reused. For example, W_heel 1.2,
        // W_washer 0.5 and WindAnkerCount 2 give 1.2 + 1.0 = 2.2.
        if (washerDB == null)
            return bracketDB.W_washer > 0 ? bracketDB.W_heel + bracketDB.W_washer * bracketDB.WindAnkerCount : bracketDB.W_heel;

        // This writes into the shared BracketDB, so later calls made without a washer see this
        // value.
        bracketDB.W_washer = washerDB.Wx;

        if (washerDB is WasherDBNull)
        {
            // -1 marks the washer distances as not applicable.
            bracketDB.DistWindToWasher_Calc = bracketDB.DistWasherToWasher_Calc = -1;
            return bracketDB.W_heel;
        }

        // Example: DistWindToHatAnker_Calc 0.05 and WasherWidth 0.03 give 0.05 + 0.009 - 0.015 =
        // 0.044. The washer-to-washer distance subtracts the full width instead.
        bracketDB.DistWindToWasher_Calc = Math.Round(bracketDB.DistWindToHatAnker_Calc + 0.009 - bracketDB.WasherWidth / 2, 3);
        bracketDB.DistWasherToWasher_Calc = Math.Round(bracketDB.DistHatAnkerToHatAnker_Calc + 0.009 - bracketDB.WasherWidth, 3);

        // A per-bracket entry overrides the computed sum, and the first matching BracketId wins.
        if (washerDB.WashersDB_BracketsDB != null)
        {
            foreach (var washerBracket in washerDB.WashersDB_BracketsDB)
                if (washerBracket.BracketId == bracketDB.Id)
                    return washerBracket.Wx;
        }

        return bracketDB.W_heel + bracketDB.W_washer * bracketDB.WindAnkerCount;
    }


    //*** Стрелы прогиба
    private void CalculateDeflect()
    {
        // Tip deflection of a cantilever, F·L³/(3·E·J), with Lever scaled by 100 and the result by
        // 10.
        brRes.Deflect = Math.Round(brRes.WeightForce * Math.Pow(mainResult.Lever * 100, 3) * 10 /
            (3 * brDB.E * brDB.Jx), 3);
    }


    //*** Проверка напряжений относительно коэффициента запаса
    private bool CheckStressConsole()
    {
        // MxMax is checked only when set. Usage is compared as a percentage: a stress of 180
        // against R 200 is 90%, which fails when UserParamOfSNIP is 85.
        if (brDB.MxMax > 0 && (brRes.MomentXConsole / brDB.MxMax) * 100 > cData.UserParamOfSNIP)
            return SetNoCorrect();

        if ((brRes.StressConsole / brDB.R) * 100 > cData.UserParamOfSNIP)
            return SetNoCorrect();

        // StressConsoleWithWind stays 0 unless the G branch set it, so for other brackets this
        // check passes.
        if ((brRes.StressConsoleWithWind / brDB.R) * 100 > cData.UserParamOfSNIP)
            return SetNoCorrect();

        return true;
    }

    private bool CheckStressHeel()
    {
        if ((brRes.StressHeelByAnker / brDB.R_heel) * 100 > cData.UserParamOfSNIP)
            return SetNoCorrect();

        if ((brRes.StressHeelByAnkerWithWind / brDB.R_heel) * 100 > cData.UserParamOfSNIP)
            return SetNoCorrect();

        if ((brRes.StressHeelByWasher / brDB.R_heel) * 100 > cData.UserParamOfSNIP)
            return SetNoCorrect();

        if ((brRes.StressHeelByWasherWithWind / brDB.R_heel) * 100 > cData.UserParamOfSNIP)
            return SetNoCorrect();

        // For brackets that are not TT the numerator is 0. If R_mid is also 0, the result is NaN,
        // and NaN > x is false, so the check passes.
        if ((brRes.StressMidByAnker / brDB.R_mid) * 100 > cData.UserParamOfSNIP)
            return SetNoCorrect();

        return true;
    }

    private bool CheckDeflect()
    {
        if ((brRes.Deflect / mainResult.AllowDeflectBracket) * 100 > cData.UserParamOfSNIP)
            return SetNoCorrect();

        return true;
    }

    /// <summary>
    /// Returns false so a check can return its result directly. The flag is only ever cleared here,
    /// never set back to true.
    /// </summary>
    private bool SetNoCorrect()
    {
        mainResult.CorrectByUserParams = false;
        return false;
    }
}
