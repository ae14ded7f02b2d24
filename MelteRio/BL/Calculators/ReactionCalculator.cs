/*
 * Fills the weight and wind reaction arrays of the regular or ice LoadResult held in mainResult,
 * then returns that same object. For each bracket, a position with an H profile multiplies the
 * area load by the profile length and the span, and also gets separate H profile reactions. Other
 * positions multiply the linear load by the span. isVProfile decides whether the H profile
 * reactions use linear or area loads.
 */
using System;
using MelteRio.Data;
using MelteRio.Services;

namespace MelteRio.BL.Calculators;

[Calculator]
public sealed class ReactionCalculator
{
    private MainResult mainResult;
    private LoadResult loadResult;
    private BeamDB beamDB;
    private BeamResult beamResult;
    private bool isVProfile;

    public LoadResult Calculate(MainResult mainResult, bool isIce = false)
    {
        FillFields(mainResult, isIce);

        CalculateWeightReactions();
        CalculateWindReactions();

        return loadResult;
    }

    private void FillFields(MainResult mainResult, bool isIce)
    {
        this.mainResult = mainResult;
        loadResult = isIce ? mainResult.LoadIceResult : mainResult.LoadResult;
        beamDB = mainResult.BeamDB;
        beamResult = mainResult.BeamResult;

        // This is true unless the subsystem uses only H profiles.
        isVProfile = mainResult.CommonData.SubSystemDB.HasHProfile != global::MelteRio.Data.HProfilesMode.OnlyHProfiles;
    }

    private void CalculateWeightReactions()
    {
        // The weight loop runs over the array's length, while the wind loop runs over
        // BracketCount. The beam result arrays must be at least as long as each of these.
        for (int i = 0; i < loadResult.WeightReactions.Length; i++)
        {
            double span = beamResult.LengthsWeightToBracket[i];

            if (beamResult.IsHProfile[i])
            {
                double lenght = beamResult.LengthsHProfile[i];

                // Example: an area load of 0.4, a length of 1.5 and a span of 2 give 1.2.
                loadResult.WeightReactions[i] = Math.Round(loadResult.WeightSquareForBrackets[i] * lenght * span, 3);

                double square = isVProfile ? loadResult.WeightLinearForBrackets[i] :
                                             loadResult.WeightSquareForBrackets[i];
                loadResult.WeightHProfileReactions[i] = Math.Round(square * span, 3);
            }
            else
            {
                loadResult.WeightReactions[i] = Math.Round(loadResult.WeightLinearForBrackets[i] * span, 3);
            }
        }
    }

    private void CalculateWindReactions()
    {
        // The wind spans come from ReactionHelper, which uses the IgnoreBeamCoef setting, not from
        // the weight lengths used above.
        ReactionHelper reactionHelper = new(beamDB, mainResult.CommonData.IgnoreBeamCoef);
        for (int i = 0; i < mainResult.BracketCount; i++)
        {
            double spans = reactionHelper.Spans(i);

            if (beamResult.IsHProfile[i])
            {
                double lenght = beamResult.LengthsHProfile[i];

                loadResult.WindReactions[i] = Math.Round(loadResult.WindSquare * lenght * spans, 3);
                // The Plus reactions repeat the same formula with the Plus wind loads.
                loadResult.WindReactionsPlus[i] = Math.Round(loadResult.WindSquare_Plus * lenght * spans, 3);

                double square = isVProfile ? loadResult.WindLinear : loadResult.WindSquare;
                loadResult.WindHProfileReactions[i] = Math.Round(square * spans, 3);

                double squarePlus = isVProfile ? loadResult.WindLinear_Plus : loadResult.WindSquare_Plus;
                loadResult.WindHProfileReactionsPlus[i] = Math.Round(squarePlus * spans, 3);
            }
            else
            {
                loadResult.WindReactions[i] = Math.Round(loadResult.WindLinear * spans, 3);
                loadResult.WindReactionsPlus[i] = Math.Round(loadResult.WindLinear_Plus * spans, 3);
            }
        }
    }
}
