/*
 * Builds a table of quantities keyed by element name. Each vertical profile adds its span length,
 * each bracket adds 1 or a ratio of the vertical-profile step to its horizontal profile length,
 * and each horizontal profile adds the step. A fixed area entry comes last. Add sums values that
 * share a name, so repeated profile or bracket names become totals. Both public overloads read the
 * same six fields from a MainResult or a Schema and pass them to the one private method that fills
 * the table.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using MelteRio.Data;

namespace MelteRio.BL.Calculators {
    [Calculator]
    public sealed class DensityCalculator {
        /// <summary>
        /// Holds the running totals written by Add and is the very object the private Calculate
        /// returns.
        /// </summary>
        private Dictionary<string, double> density = new Dictionary<string, double>();
        public Dictionary<string, double> Calculate(MainResult mainResult) =>
            Calculate(mainResult.CommonData, mainResult.BeamDB, mainResult.BeamResult, mainResult.VProfilesDB, mainResult.BracketsDB, mainResult.HProfilesDB);

        /// <summary>
        /// The same quantities for a scheme of the schema editor and the reports.
        /// </summary>
        public Dictionary<string, double> Calculate(Schema schema) =>
            Calculate(schema.CommonData, schema.BeamDB, schema.BeamResult, schema.VProfilesDB, schema.BracketsDB, schema.HProfilesDB);

        private Dictionary<string, double> Calculate(CommonData cData, BeamDB beamDB, BeamResult beamResult,
            ProfileDB[] vProfilesDB, BracketDB[] bracketsDB, ProfileDB[] hProfilesDB) {
            for(int i = 0; i < vProfilesDB.Length; ++i) {
                string nVProfile = vProfilesDB[i].Name;
                // PosL maps the profile index to its span, so two profiles with the same name and
                // spans of 1.5 and 2.0 end up as one entry of 3.5.
                double lProfile = beamDB.Spans[beamDB.PosL(i)];
                Add(nVProfile, lProfile);
            }

            for(int i = 0; i < beamDB.BracketCount; ++i) {
                string nBracket = bracketsDB[i].Name;
                // A bracket without a horizontal profile counts as 1. Otherwise, with step 0.6 and
                // horizontal length 1.2, it counts 0.5, rounded to two decimals.
                double cBracket = beamResult.IsHProfile[i] == false ? 1 : Math.Round(cData.StepVProfile / beamResult.LengthsHProfile[i], 2);
                Add(nBracket, cBracket);
            }
            for(int i = 0; i < beamDB.BracketCount; ++i) {
                if(beamResult.IsHProfile[i] == true) {
                    string nHProfile = hProfilesDB[i].Name;
                    double cHProfile = cData.StepVProfile;
                    Add(nHProfile, cHProfile);
                }
            }
            // Area is beam length times inset count times step; an inset count of 0 is treated as
            // 1 by Math.Max.
            double lSquare = beamDB.LenghtBeam * Math.Max(beamDB.InsetCount, 1) * cData.StepVProfile;
            this.density.Add("Площадь, м2", lSquare);

            return this.density;
        }

        private void Add(string name, double value) {
            if(density.ContainsKey(name) == true) {
                density[name] += value;
            } else {
                density.Add(name, value);
            }
        }
    }
}
