using MelteRio.BL.Calculators;
using MelteRio.Data;
using MelteRio.Data.Service;
using Xunit;

namespace MelteRio.Tests.BL
{
    public class SchemaCalculatorTests
    {
        /// <summary>
        /// One 3 m profile with 0.5 m consoles and two 1 m spans: three brackets, each carrying 1 m
        /// of profile. Facing 20 kg/m² × 1.1 on a 0.6 m step plus a 1 kg/m profile gives
        /// 0.196 × 1.1 × 0.6 + 0.01 × 1.05 = 0.14 kN/m; wind 1 kN/m² × 0.6 m × 1 m = 0.6 kN.
        /// Lever 0.15 m: Mx = 0.14 × 0.15 = 0.021 kN·m, σ = 0.021/1 × 1000 + 0.6/2 × 10 = 24 MPa (12 % of 200);
        /// anchor arm 0.05 m: P = 0.021/0.05 + 0.6 = 1.02 kN, above the anchor's 1.0 kN.
        /// </summary>
        internal static Schema NewSchema(double ankerForceMax)
        {
            var cData = new CommonData
            {
                StepVProfile = 0.6,
                SubSystemDB = new SubSystemDB { AreAllWeightBrackets = true },
                FacingDB = new FacingDB { Weight = 20, WeightCoef = 1.1 },
            };
            cData.WindData.Mode = WindMode.ByUserWindCalc;
            cData.WindData.InputWindCalc = 1.0;
            cData.WindData.InputWindCalc_Plus = 0.5;

            var beamDB = new BeamDBGenerator().Gen(2, 3.0, 0.5, 1);
            var vProfileDB = new ProfileDB { Weight = 1.0, Wx = 1.0, A = 1.0, R = 250, Jx = 10, E = 70000 };
            var bracketDB = new BracketDB { Text = "КР-1", Wx = 1.0, A = 2.0, R = 200, ArmWeightAnker_Calc = 0.05 };
            var anker = new Anker { Text = "Анкер", ForceMax = ankerForceMax };

            var schema = new Schema(cData, beamDB, null, new BeamResult(beamDB), null, vProfileDB, null, null, 1, 1,
                bracketDB, bracketDB, null, null, null, anker, null, anker, null);
            schema.Lever = 0.15;
            return schema;
        }

        [Fact]
        public void LoadsGoThroughBracketToAnchorCheck()
        {
            var schema = NewSchema(1.0);

            new SchemaCalculator().Calculate(schema);

            var results = schema.Results[0];
            Assert.Equal(3, schema.BracketCount);
            for (int i = 0; i < 3; i++)
            {
                Assert.Equal(0.14, results.ReactionResults[i].Vert, 3);
                Assert.Equal(0.6, results.ReactionResults[i].Hor, 3);
                Assert.Equal(24.0, results.BracketResults[i].StressConsole1, 1);
                Assert.Equal(1.02, results.BracketResults[i].AnkerForceY, 2);
            }

            Assert.Equal(12.0, schema.Summary.Bracket1Percent, 1);
            // Inner span of the profile: M = 0.125 × 0.6 × 1² = 0.075 kN·m, N = 0.14 × 0.5 = 0.07 kN,
            // σ = 0.075/1 × 1000 + 0.07/1 × 10 = 75.7 MPa, 30.3 % of 250.
            Assert.Equal(0.075, results.VProfileResults[1].M, 3);
            Assert.Equal(75.7, results.VProfileResults[1].Stress, 1);
            Assert.Equal(30.3, schema.Summary.StressVProfilePercents[1], 1);
            // Deflection under 0.6/1.4 = 0.429 kN/m: 5/384 × 0.429 × 100⁴/(10 × 70000 × 10) = 0.080 cm less the
            // relief of the 0.075 kN·m moment at the inner support, 0.048 cm: 0.03 cm.
            Assert.Equal(0.03, results.VProfileResults[1].Deflect, 2);
            Assert.True(schema.Summary.IsCorrectBySNIP);
            Assert.Equal(1.02, schema.Summary.Anker1.Force, 2);
            Assert.False(schema.Summary.AllAnkersCorrect);
            Assert.False(new SummaryPosCalculator().IsCorrect(schema, 0));
        }

        [Fact]
        public void WindBySnipFollowsDistrictLandAndHeight()
        {
            var schema = NewSchema(0);
            var cData = schema.CommonData;
            cData.Height = 10;
            cData.WindData.Mode = WindMode.BySNIP;
            cData.WindData.District = WindDistrict.I;
            cData.WindData.Land = WindLand.B;
            cData.WindData.InputCoefAero = 0.8;

            // w0 = 0.23 kPa, k(10 m, B) = 0.65, ζ = 1.06: 0.23 × 0.65 × 2.06 × 0.8 × 1.4 = 0.345 kN/m²,
            // on a 0.6 m step over 1 m: 0.207 kN at each bracket.
            Assert.Equal(0.345, SchemaCalculator.WindSquare(cData, false), 3);
            new SchemaCalculator().Calculate(schema);
            Assert.Equal(0.207, schema.Results[0].ReactionResults[1].Hor, 3);
        }

        [Fact]
        public void OnlyTheFirstBracketOfABeamCarriesWeightWhenNotAllDo()
        {
            var schema = NewSchema(0);
            schema.CommonData.SubSystemDB.AreAllWeightBrackets = false;

            new SchemaCalculator().Calculate(schema);

            // The first bracket carries the whole 3 m profile: 0.14 × 3 = 0.42 kN; the others none.
            var results = schema.Results[0];
            Assert.Equal(0.42, results.ReactionResults[0].Vert, 3);
            Assert.Equal(0, results.ReactionResults[1].Vert);
            Assert.Equal(0, results.ReactionResults[2].Vert);
            // The other brackets only take wind: σ = 0.6/2 × 10 = 3 MPa, P = 0.6 kN (no anchor limit).
            Assert.Equal(3.0, results.BracketResults[2].StressConsole1, 1);
            Assert.Equal(0.6, results.BracketResults[2].AnkerForceY, 2);
            Assert.True(schema.Summary.AllAnkersCorrect);
            Assert.True(new SummaryPosCalculator().IsCorrect(schema, 2));
        }
    }
}
