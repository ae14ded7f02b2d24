/*
 * Writes the reaction-force part of a calculation report into a Word document: captions, general
 * formulas and per-bracket numeric substitutions for weight and wind reactions. FillFields must
 * run first, because it caches the report, its beam and load data and derived flags in protected
 * fields that the other methods read. PrintWeightLinear and PrintWind choose the ice or non-ice
 * load result and emit lines through WordService, while NoWind and IsMiddleBracket decide which
 * brackets get a line. Clause numbers subsections and adds an extra level when ice is present.
 */
using System.Linq;
using MelteRio.Data;
using MelteRio.Services;
using Microsoft.Office.Interop.Word;

namespace MelteRio.BL.Reporters
{
    internal abstract class ReactionReporter
    {
        protected int clause;
        /// <summary>
        /// Running subsection counter for Clause; FillFields does not reset it, so numbering
        /// continues across calls on the same instance.
        /// </summary>
        protected int clause2;
        /// <summary>
        /// Multiplication sign inserted between factors in every printed formula, read from the
        /// report settings.
        /// </summary>
        protected string x = MelteRio.Settings.Settings<MelteRio.Settings.SettingsReportData>.Instance.MultiplierMark;
        protected _Document wordDoc;
        protected MainResult report;
        protected CommonData cData;
        protected BeamDB beamDB;
        protected BeamResult beamResult;
        protected bool hasHProfile;
        protected bool hasNoHProfile;
        protected bool hasIce;
        protected bool isVProfile;
        protected string measureSimple;
        protected string measure;

        protected virtual void FillFields(int clause, _Document wordDoc, MainResult report)
        {
            this.clause = clause;
            this.wordDoc = wordDoc;
            this.report = report;
            this.cData = report.CommonData;
            this.beamDB = report.BeamDB;
            this.beamResult = report.BeamResult;
            // Max over the booleans is true if any bracket sits on a horizontal profile; Min below
            // is false if any does not, so both flags can be true together.
            this.hasHProfile = (bool)beamResult.IsHProfile.Max();
            this.hasNoHProfile = !(bool)beamResult.IsHProfile.Min();
            this.hasIce = cData.IceValue > 0;
            // Vertical-profile wording and units (kN instead of kN/m) apply unless the subsystem
            // uses only horizontal profiles.
            this.isVProfile = cData.SubSystemDB.HasHProfile != HProfilesMode.OnlyHProfiles;
            this.measureSimple = isVProfile ? "кН" : "кН/м";
            // Same unit as measureSimple but with the slash quoted; this form goes into AddFormula
            // texts and the per-bracket wind lines.
            this.measure = isVProfile ? "кН" : "кН\"/\"м";
        }

        /// <summary>
        /// Writes one weight-reaction line for bracket pos, or a line stating it is absent when
        /// that bracket carries no weight.
        /// </summary>
        protected void PrintWeightLinear(int pos, bool isIce, bool isMono)
        {
            // Single-bracket (mono) reports print symbols without a position suffix.
            string bracketPos = isMono ? "" : beamDB.BracketPos(pos);
            string lz = isVProfile ? "Pz м.п." : "Pz";
            string nz = isVProfile ? "Nz" : "Nz м.п.";
            if (beamResult.IsWeightBrackets[pos])
            {
                var loadResult = isIce ? report.LoadIceResult : report.LoadResult;
                var lz_ = isVProfile ? loadResult.WeightLinearForBrackets[pos] : loadResult.WeightSquareForBrackets[pos];
                var nz_ = beamResult.IsHProfile[pos] ? loadResult.WeightHProfileReactions[pos] : loadResult.WeightReactions[pos];
                if (cData.SubSystemDB.AreAllWeightBrackets && cData.IsEqualWeight)
                {
                    // Total weighted length is the beam length times the inset count, taken as at
                    // least 1: length 3 with 0 insets gives 3, with 2 insets gives 6; it is then
                    // shared over the report's bracket count.
                    double lzSum = beamDB.LenghtBeam * System.Math.Max(beamDB.InsetCount, 1);
                    WordService.AddNormal(this.wordDoc, $"{nz}{bracketPos} = {lz} {x} Lz / nк = {lz_} {x} {lzSum} / {report.BracketCount} = {nz_} {measureSimple}", false);
                }
                else WordService.AddNormal(this.wordDoc, $"{nz}{bracketPos} = {lz} {x} lz{bracketPos} = {lz_} {x} {beamResult.LengthsWeightToBracket[pos]} = {nz_} {measureSimple}", false);
            }
            else WordService.AddNormal(this.wordDoc, $"{nz}{bracketPos} - отсутствует", false);
        }

        /// <summary>
        /// Writes the general wind formulas (only for the non-ice case) and then the numeric wind
        /// reaction per bracket.
        /// </summary>
        protected void PrintWind(bool isLinear, bool hProfile, bool isIce)
        {
            // Load symbol: linear load for vertical profiles in linear mode, area load times width
            // lx for vertical profiles otherwise, plain area load for cladding.
            string wzz = isVProfile ? (isLinear ? "wр м.п." : $"wр {x} lx") : "wр";
            string isVProfileString = isVProfile ? "вертикального профиля" : "облицовки";
            string conjunction = isVProfile ? "на стыке двух вертикальных профилей" : "между пролетами облицовки";

            if (!isIce)
            {
                string hProfileString = hProfile ? "горизонтального профиля" : "кронштейна";
                if (!cData.IgnoreBeamCoef)
                {
                    // The intermediate-support formula is shown when there are more than three
                    // spans or any insets; the console and joint formulas below are alternatives
                    // chosen by the end spans.
                    if (beamDB.Spans.Length > 3 || beamDB.InsetCount > 0)
                    {
                        WordService.AddNormal(this.wordDoc, "Для " + hProfileString + " " + "между пролетами " + isVProfileString + ":", false);
                        WordService.AddFormula(this.wordDoc, "Ny = " + wzz + " " + x + " к " + x + " (l_i + l_(i+1))/2, " + measure, true);
                    }
                    if (beamDB.IsConsole(0) || beamDB.IsConsole(beamDB.Spans.Length - 1))
                    { 
                        WordService.AddNormal(this.wordDoc, "Для " + hProfileString + " между пролетом и консолью " + isVProfileString + ":", false);
                        WordService.AddFormula(this.wordDoc, "Ny = " + wzz + " " + x + " (к " + x + " l + a), " + measure, true);
                    }
                    else if (beamDB.InsetCount == 0)
                    {
                        WordService.AddNormal(this.wordDoc, "Для " + hProfileString + " " + conjunction + ":", false);
                        WordService.AddFormula(this.wordDoc, "Ny = " + wzz + " " + x + " к " + x + " (l_1 + l_n), " + measure, true);
                    }
                    // The coefficient legend belongs only to this branch, since the formulas under
                    // IgnoreBeamCoef contain no к.
                    WordService.AddLegend(this.wordDoc, "где: к - коэффициент по таблицам Справочника проектировщика");
                }
                else
                {
                    if (beamDB.Spans.Length > 3 || beamDB.InsetCount > 0)
                    {
                        WordService.AddNormal(this.wordDoc, "Для " + hProfileString + " " + "между пролетами " + isVProfileString + ":", false);
                        WordService.AddFormula(this.wordDoc, "Ny = " + wzz + " " + x + " (l_i + l_(i+1))/2, " + measure, true);
                    }
                    if (beamDB.IsConsole(0) || beamDB.IsConsole(beamDB.Spans.Length - 1))
                    {
                        WordService.AddNormal(this.wordDoc, "Для " + hProfileString + " между пролетом и консолью " + isVProfileString + ":", false);
                        WordService.AddFormula(this.wordDoc, "Ny = " + wzz + " " + x + " (l/2 + a), " + measure, true);
                    }
                    else if (beamDB.InsetCount == 0)
                    {
                        WordService.AddNormal(this.wordDoc, "Для " + hProfileString + " " + conjunction + ":", false);
                        WordService.AddFormula(this.wordDoc, "Ny = " + wzz + " " + x + " (l_n + l_1)/2, " + measure, true);
                    }
                }
            }

            var rh = new ReactionHelper(this.beamDB, cData.IgnoreBeamCoef);
            var loadResult = isIce ? report.LoadIceResult : report.LoadResult;
            // isEqual stays true only if every bracket that passes NoWind has the same reaction as
            // bracket 0; it also switches ReactionHelper's formula and stops the output after the
            // first printed line.
            bool isEqual = true;
            var result0 = hProfile ? loadResult.WindHProfileReactions[0] : loadResult.WindReactions[0];
            for (int pos = 0; pos < beamDB.BracketCount; pos++)
                if (!NoWind(pos, isLinear, hProfile))
                    if (((hProfile ? loadResult.WindHProfileReactions[pos] : loadResult.WindReactions[pos]) != result0)) isEqual = false;
 
            for (int pos = 0; pos < beamDB.BracketCount; pos++)
            {

                if (NoWind(pos, isLinear, hProfile)) continue;
                // Consecutive elided brackets collapse into the first "..." line.
                if (IsMiddleBracket(pos)) continue;

                string formula = rh.Formula(pos, isEqual);
                // Vertical profiles in area mode multiply the area load by the bracket's
                // horizontal-profile length; the other modes print the load value alone.
                string linearOrSquare = isVProfile ? (isLinear ? $"{loadResult.WindLinear}" : $"{loadResult.WindSquare} {x} {beamResult.LengthsHProfile[pos]}") : $"{loadResult.WindSquare}";
                string text = rh.Text(pos);
                var wzz2 = hProfile ? loadResult.WindHProfileReactions[pos] : loadResult.WindReactions[pos];
                string posBracket = beamDB.BracketPos(pos);

                WordService.AddNormal(this.wordDoc, $"Ny{posBracket} = {wzz} {x} {formula} = {linearOrSquare} {x} {text} = {wzz2} {measure}", true);
                if (isEqual) break;
            }
        }

        /// <summary>
        /// Net effect: a horizontal-profile bracket is skipped only in linear mode without
        /// hProfile, and any other bracket is printed only in linear mode without hProfile.
        /// </summary>
        private bool NoWind(int pos, bool isLinear, bool hProfile)
        {
            if (hProfile && !beamResult.IsHProfile[pos]) return true;
            if (!isLinear && !beamResult.IsHProfile[pos]) return true;
            if (!hProfile & isLinear && beamResult.IsHProfile[pos]) return true;
            return false;
        }

        /// <summary>
        /// Builds numbers like clause 3 with ice present: non-ice gives "3.1.1", ice "3.2.2";
        /// without ice it gives "3.1". Each call increments clause2 first.
        /// </summary>
        protected string Clause(bool isIce)
        {
            var preClause = hasIce ? (isIce ? "2." : "1.") : "";
            return $"{clause}.{preClause}{++clause2}";
        }

        /// <summary>
        /// With position labels "1","2","...","...","n", index 3 is true and index 2 is false, so
        /// only one "..." line prints.
        /// </summary>
        protected bool IsMiddleBracket(int i) => i > 0 && report.BeamDB.BracketPos(i) == "..." && report.BeamDB.BracketPos(i - 1) == "...";
    }
}
