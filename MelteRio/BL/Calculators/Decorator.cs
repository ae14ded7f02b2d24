/*
 * Builds the display data for one calculated facade variant: a vertical schema string (profiles,
 * then brackets), a horizontal-profile schema string, a price per square metre, a bracket density
 * and a picture name, plus prices for single bracket positions. Each public entry point first
 * copies its inputs from a MainResult or a Schema into the private fields through FillFields, and
 * only then runs the private steps, which read those fields alone. Decorate attaches the
 * instance's one Decor object to the target before filling it. The per-position price methods
 * write their arrays into the target's existing Decor.
 */
using System;
using System.Linq;
using System.Text;
using MelteRio.Data;
using MelteRio.Settings;

namespace MelteRio.BL.Calculators;

[Calculator]
public sealed class Decorator
{
    /// <summary>
    /// Created once for each Decorator and handed by reference to every target it decorates, so two
    /// targets decorated by the same instance share one Decor and the later call overwrites the
    /// earlier values.
    /// </summary>
    private Decor decor = new();

    public void Decorate(MainResult mainResult)
    {
        FillFields(mainResult);

        mainResult.Decor = decor;

        Decorate();
    }

    /// <summary>
    /// The same decoration for a scheme of the schema calculation.
    /// </summary>
    public void Decorate(Schema schema)
    {
        FillFields(schema);

        schema.Decor = decor;

        Decorate();
    }

    /// <summary>
    /// The steps only write separate Decor members, but SetPictureName can throw, and values set by
    /// earlier steps then stay on the target.
    /// </summary>
    private void Decorate()
    {
        SetVProfileSchema();
        SetHProfileSchema();
        CalculatePrice();
        CalculateBracketDensity();
        SetPictureName();
    }

    /// <summary>
    /// These fields hold the current target's inputs and are overwritten by each FillFields call.
    /// </summary>
    private MainResult mainResult;
    private CommonData cData;
    private BeamDB beamDB;
    private BeamResult beamResult;
    private BracketDB[] bracketsDB;
    private int bracketCount;
    private ProfileDB[] vProfilesDB;
    private bool hasHProfile;
    private ProfileDB[] hProfilesDB;
    private HProfileResult[] hProfileResults;
    private bool isVProfile;

    private WasherDB washerDB;
    private bool isDiffVProfile;

    private void FillFields(Schema schema)
    {
        cData = schema.CommonData;
        beamDB = schema.BeamDB;
        beamResult = schema.BeamResult;
        bracketsDB = schema.BracketsDB;
        bracketCount = schema.BracketCount;
        // Max over a bool array is true when any position has a horizontal profile; LINQ Max
        // throws on an empty array.
        hasHProfile = beamResult.IsHProfile.Max();
        vProfilesDB = schema.VProfilesDB;
        hProfilesDB = schema.HProfilesDB;
        // A schema without results leaves hProfileResults null, and CalculateBracketDensity then
        // falls back to LengthsHProfile.
        hProfileResults = schema.Results?.FirstOrDefault()?.HProfileResults;
        isVProfile = cData.SubSystemDB.HasHProfile != HProfilesMode.OnlyHProfiles;
        washerDB = schema.WasherDB;
        // Null entries are ignored; two or more distinct ids switch SetVProfileSchema to the
        // grouped form.
        isDiffVProfile = vProfilesDB.Where(p => p != null).Select(p => p.Id).Distinct().Count() > 1;
    }

    private void FillFields(MainResult mainResult)
    {
        this.mainResult = mainResult;
        washerDB = mainResult.WasherDB;
        // Unlike the Schema overload, the mixed-profile flag is taken precomputed from MainResult.
        isDiffVProfile = mainResult.IsDiffVProfile;
        cData = mainResult.CommonData;
        beamDB = mainResult.BeamDB;
        beamResult = mainResult.BeamResult;
        bracketsDB = mainResult.BracketsDB;
        bracketCount = mainResult.BracketCount;
        hasHProfile = (mainResult.BeamResult.IsHProfile).Max();
        vProfilesDB = mainResult.VProfilesDB;
        hProfilesDB = mainResult.HProfilesDB;
        hProfileResults = mainResult.HProfileResults;
        isVProfile = cData.SubSystemDB.HasHProfile != HProfilesMode.OnlyHProfiles;
    }

    private void SetVProfileSchema()
    {
        // The bracket schema is appended even when no vertical profiles are written, so the string
        // is never only a profile name.
        var builder = new StringBuilder(70);
        if (isVProfile)
        {
            if (isDiffVProfile)
                AppendDiffVProfilesSchema(builder);
            else
                builder.Append(vProfilesDB[0].Name);
        }

        AppendBracketSchema(builder);

        decor.VProfileSchema = builder.ToString();
    }

    private void AppendDiffVProfilesSchema(StringBuilder bldStr)
    {
        // The repeat count and the first-profile flag carry over between the positions that the
        // loop checks.
        var schemaRepCount = 1;
        string text = vProfilesDB[1].Name;
        bool isFirstProfile = true;

        // Skips the first and last entries and looks only at the first span position of each
        // repeat, comparing against the same position one period (SpanCount) later.
        for (int i = 1; i < vProfilesDB.Length - 1; i++)
        {
            if (beamDB.PosL(i) == 1)
            {
                // Example: if the checked positions hold A, A, B and the last B is at the final
                // inner index, the first A matches the next period (count 2), the second A differs
                // and writes "2A", and B writes the splitter and "B".
                if (i == vProfilesDB.Length - 2 || vProfilesDB[i].Id != vProfilesDB[i + beamDB.SpanCount].Id)
                {
                    text = vProfilesDB[i].Name;
                    if (!isFirstProfile)
                        bldStr.Append(Settings<SettingsDesign>.Instance.VSchemaSplitter);

                    // Repeat counts of 7 or more are written as "nx".
                    if (schemaRepCount > 1)
                        bldStr.Append(schemaRepCount < 7 ? schemaRepCount.ToString() : "nx");

                    bldStr.Append(text);
                    schemaRepCount = 1;
                    isFirstProfile = false;
                }
                else
                {
                    schemaRepCount++;
                }
            }
        }
    }

    private void AppendBracketSchema(StringBuilder bldStr)
    {
        int schemaRepCount = 1;
        bool addWeightMark = false;
        // The pending group starts with bracket 0 and is written only when the next group begins
        // or after the loop.
        string bracketName = bracketsDB[0].Name;
        bool isFirstBracket = true;
        for (int i = 1; i < bracketCount; i++)
        {
            // A position of 0 from PosBracket ends the scan early, so later brackets are not
            // grouped.
            if (beamDB.PosBracket(i) == 0) break;

            // A new group starts when the bracket id changes or the weight or wind role changes.
            if (bracketsDB[i].Id != bracketsDB[i - 1].Id || beamResult.IsWeightBrackets[i] != beamResult.IsWeightBrackets[i - 1])
            {
                // With vertical profiles, the first group also needs a splitter to separate it
                // from the profile text; in pure-H mode the first group is written without one.
                if (isVProfile || !isFirstBracket)
                    bldStr.Append(Settings<SettingsDesign>.Instance.VSchemaSplitter);

                // Inside the loop the count is written as a number, without the "n" form used for
                // the last group.
                if (schemaRepCount > 1) bldStr.Append(schemaRepCount);

                // The weight mark is needed only when the subsystem mixes weight and wind
                // brackets.
                addWeightMark = !cData.SubSystemDB.AreAllWeightBrackets && beamResult.IsWeightBrackets[i - 1];
                // IsWeightBrackets[i - 1] is the role of the group being written. Example: roles
                // true, true, false for brackets X, X, Y write the mark and "2X" here, then "Y"
                // without the mark after the loop.
                bldStr.Append(addWeightMark ? Settings<SettingsDesign>.Instance.WeightBracketMark : "");
                bldStr.Append(bracketName);

                schemaRepCount = 1;
                addWeightMark = false;
                bracketName = bracketsDB[i].Name;
                isFirstBracket = false;
            }
            else
            {
                schemaRepCount++;
            }
        }

        // The last group is flushed after the loop, and counts of 11 or more are written as "n".
        if (isVProfile || !isFirstBracket)
            bldStr.Append(Settings<SettingsDesign>.Instance.VSchemaSplitter);

        if (schemaRepCount > 1)
            bldStr.Append(schemaRepCount < 11 ? schemaRepCount.ToString() : "n");

        // A single bracket never gets the weight mark.
        addWeightMark = bracketCount > 1 && !cData.SubSystemDB.AreAllWeightBrackets && beamResult.IsWeightBrackets[bracketCount - 1];
        bldStr.Append(addWeightMark ? Settings<SettingsDesign>.Instance.WeightBracketMark : "");
        bldStr.Append(bracketName);
    }

    private void SetHProfileSchema()
    {
        if (!hasHProfile) return;

        // Groups are tracked by the current presence, name and length, starting from position 0.
        StringBuilder bldStr = new(50);
        int schemaRepCount = 1;

        bool isHProfile = beamResult.IsHProfile[0];
        string profileName = isHProfile ? hProfilesDB[0].Name : Settings<SettingsDesign>.Instance.NoHProfileMark;
        double lenghtHProfile = isHProfile ? beamResult.LengthsHProfile[0] : -1;
        bool isFirst = true;

        for (int i = 1; i < bracketCount; i++)
        {
            if (beamDB.PosBracket(i) == 0) break;

            // Groups are split by presence of the profile, its name and its length; when no
            // profile is present, name and length are ignored.
            if (beamResult.IsHProfile[i] != isHProfile ||
                (isHProfile && hProfilesDB[i].Name != profileName) ||
                (isHProfile && beamResult.LengthsHProfile[i] != lenghtHProfile))
            {
                // Unlike the bracket schema, the first group here has no leading splitter.
                if (isFirst) isFirst = false;
                else bldStr.Append(Settings<SettingsDesign>.Instance.VSchemaSplitter);

                if (schemaRepCount > 1)
                {
                    // Counts above 10 become 'n'; example: 11 equal positions write "n", 10 write
                    // "10".
                    if (schemaRepCount > 10) bldStr.Append('n');
                    else bldStr.Append(schemaRepCount);
                }

                // A group with a profile is written as name with its length in brackets, e.g.
                // "P(1.2)"; the length goes through string interpolation, so its decimal separator
                // follows the current culture.
                if (isHProfile) bldStr.Append($"{profileName}({lenghtHProfile})");
                else bldStr.Append(profileName);

                schemaRepCount = 1;

                isHProfile = beamResult.IsHProfile[i];
                profileName = isHProfile ? hProfilesDB[i].Name : Settings<SettingsDesign>.Instance.NoHProfileMark;
                lenghtHProfile = isHProfile ? beamResult.LengthsHProfile[i] : -1;
            }
            else
            {
                schemaRepCount++;
            }
        }

        if (!isFirst)
            bldStr.Append(Settings<SettingsDesign>.Instance.VSchemaSplitter);

        if (schemaRepCount > 1)
        {
            if (schemaRepCount > 10) bldStr.Append('n');
            else bldStr.Append(schemaRepCount);
        }

        if (isHProfile) bldStr.Append($"{profileName}({lenghtHProfile})");
        else bldStr.Append(profileName);

        decor.HProfileSchema = bldStr.ToString();
    }

    private void CalculatePrice()
    {
        // An end without a console counts as an end for the profile price.
        bool isEnds = beamDB.IsConsole(0) == false || beamDB.IsConsole(beamDB.SpanCountFull - 1) == false;

        double priceToSpan = 0;
        double pricesToWindAnkers = 0;
        double priceHProfilePerFloor = 0;

        // Each span price is the profile price times the span length chosen by PosL(i);
        // MomentWindCoefs only sets how many entries are summed.
        if (isVProfile)
            for (int i = 0; i < beamDB.MomentWindCoefs.Length; i++)
            {
                double price = vProfilesDB[i].Price;
                // Any missing (non-positive) price aborts the calculation and leaves Price at its
                // previous value.
                if (price <= 0) return;

                priceToSpan += price * beamDB.Spans[beamDB.PosL(i)];
            }

        for (int i = 0; i < bracketCount; i++)
        {
            // PriceCalc gets the bracket's weight or wind role; its result includes no washers,
            // which are added below.
            double priceToBracket = bracketsDB[i].PriceCalc(beamResult.IsWeightBrackets[i]);

            if (priceToBracket <= 0) return;

            // Example: washer price 10 with 2 wind anchors adds 20 to the bracket price.
            if (washerDB != null)
                priceToBracket += washerDB.Price * bracketsDB[i].WindAnkerCount;

            if (beamResult.IsHProfile[i])
            {
                if (hProfilesDB[i].Price <= 0) return;

                // A bracket on a horizontal profile is shared along the profile length, so its
                // cost is spread per vertical step.
                pricesToWindAnkers += priceToBracket * cData.StepVProfile / beamResult.LengthsHProfile[i];
                // Example: bracket 300, step 0.6, profile length 1.2 adds 150 here, and a profile
                // price of 100 adds 60.
                priceHProfilePerFloor += hProfilesDB[i].Price * cData.StepVProfile;
            }
            else pricesToWindAnkers += priceToBracket;
        }

        // A user price on the first bracket disables the system coefficient and forces the rouble
        // suffix.
        double coef = bracketsDB[0].PriceWeight > 0 ? 1 : cData.SystemDB.PriceCoef;
        // Example: total 1000, StepVProfile 0.6, LenghtBeam 2, InsetCount 0 gives 1000 / (0.6 × 2
        // × 1) = 833.3, written as 833 with coef 1; Math.Round rounds halves to even by default.
        double squarePerFloor = beamDB.LenghtBeam * Math.Max(beamDB.InsetCount, 1);
        // Cost per square metre: the total divided by StepVProfile × LenghtBeam × max(InsetCount,
        // 1).
        decor.Price = Math.Round((priceToSpan + pricesToWindAnkers + priceHProfilePerFloor) /
                                (cData.StepVProfile * squarePerFloor) * coef, 0);

        string priceSuffix = bracketsDB[0].PriceWeight > 0 ? "руб" : cData.SystemDB.PriceSuffix;

        decor.PriceText = $"{decor.Price}{priceSuffix}";
    }

    private void CalculateBracketDensity()
    {
        double squarePerFloor = beamDB.LenghtBeam * cData.StepVProfile * Math.Max(beamDB.InsetCount, 1);

        if (!hasHProfile)
        {
            // Example: 3 brackets, LenghtBeam 2, step 0.6, InsetCount 0 give 3 / 1.2 = 2.5.
            decor.BracketDensity = Math.Round(bracketCount / squarePerFloor, 2);
            return;
        }

        double value = 0;
        // A bracket without a horizontal profile counts as 1; one on a profile counts as step
        // divided by the profile span, e.g. 0.6 / 1.2 = 0.5, using the result's LenghtSpan when it
        // is positive.
        for (int i = 0; i < bracketCount; i++)
            if (!beamResult.IsHProfile[i])
                value += 1;
            else
                value += cData.StepVProfile / (hProfileResults?[i] != null && hProfileResults[i].LenghtSpan > 0 ? hProfileResults[i].LenghtSpan : beamResult.LengthsHProfile[i]);

        decor.BracketDensity = Math.Round(value / squarePerFloor, 2);
    }

    private void SetPictureName()
    {
        // Span counts up to 5 are passed as digits; larger counts are passed as "_n_".
        bool isSmallSpanCount = beamDB.SpanCount <= 5;

        decor.PictureName = new SB().
            i(cData.SubSystemDB.AreAllWeightBrackets, "AllWeight", "OneWeight").
            a(isSmallSpanCount ? beamDB.SpanCount.ToString() : "_n_").
            i(beamDB.Spans[0] == 0, "NoConsole", "Console").
            t(!cData.SubSystemDB.AreAllWeightBrackets && isSmallSpanCount, GetWeightBracketPosition()).
            a(".png").
            ToString();
    }

    private string GetWeightBracketPosition()
    {
        // Returns the 1-based index of the first weight bracket; example: roles false, true give
        // "2".
        for (int i = 0; i < bracketCount; i++)
            if (beamResult.IsWeightBrackets[i])
                return (i + 1).ToString();

        // Throws when no weight bracket exists; it is reached only when not all brackets are
        // weight brackets.
        throw new ArgumentException();
    }

    public void CalculatePriceToAllPosition(MainResult mainResult)
    {
        // A null result is ignored; otherwise mainResult.Decor must already be set, for example by
        // Decorate, or the array assignment throws.
        if (mainResult is null) return;

        FillFields(mainResult);

        mainResult.Decor.PricesToPosition = new int[mainResult.BracketCount];
        for (int i = 0; i < mainResult.BracketCount; i++)
            mainResult.Decor.PricesToPosition[i] = GetPriceToPosition(i);
    }

    public void CalculatePriceToPosition(MainResult mainResult, int pos)
    {
        if (mainResult is null) return;

        FillFields(mainResult);

        // Only the requested position is filled; all other entries are reset to 0.
        mainResult.Decor.PricesToPosition = new int[mainResult.BracketCount];
        mainResult.Decor.PricesToPosition[pos] = GetPriceToPosition(pos);
    }

    /// <summary>
    /// Prices of every bracket position of a scheme (with its horizontal profile share).
    /// </summary>
    public void CalculatePriceToAllPosition(Schema schema)
    {
        if (schema is null) return;
        FillFields(schema);
        if (schema.Decor == null) schema.Decor = decor;
        // The values come from GetPriceToPosition, so they are whole numbers even though the array
        // holds doubles.
        schema.Decor.PricesToPosition2 = new double[bracketCount];
        for (int i = 0; i < bracketCount; i++)
            schema.Decor.PricesToPosition2[i] = GetPriceToPosition(i);
    }

    public void CalculatePriceToPosition(Schema schema, int pos)
    {
        if (schema is null) return;
        FillFields(schema);
        if (schema.Decor == null) schema.Decor = decor;
        // An array of the right length is kept, so other positions keep their earlier values,
        // unlike the MainResult overload, which resets them.
        if (schema.Decor.PricesToPosition2 == null || schema.Decor.PricesToPosition2.Length != bracketCount)
            schema.Decor.PricesToPosition2 = new double[bracketCount];
        schema.Decor.PricesToPosition2[pos] = GetPriceToPosition(pos);
    }

    private int GetPriceToPosition(int i)
    {
        // Unlike CalculatePrice, non-positive prices are not rejected here.
        double priceToBracket = bracketsDB[i].PriceCalc(beamResult.IsWeightBrackets[i]);
        if (washerDB != null)
            priceToBracket += washerDB.Price * bracketsDB[i].WindAnkerCount;

        // Example: bracket 300, step 0.6, profile length 1.2, profile price 100 give 300 × 0.5 +
        // 60 = 210; the int cast truncates any fraction.
        if (beamResult.IsHProfile[i])
            return (int)(priceToBracket * cData.StepVProfile / beamResult.LengthsHProfile[i] +
                         hProfilesDB[i].Price * cData.StepVProfile);
        return (int)priceToBracket;
    }
}
