using System.Linq;
using MelteRio.BL.Calculators;
using MelteRio.Data;
using MelteRio.Data.Service;
using Xunit;

namespace MelteRio.Tests.BL
{
    /// <summary>
    /// The schema editors' recalculation (SchemaCalculator.Recalculate) through the first commit's calculators.
    /// </summary>
    public class SchemaCalculatorTests
    {
        /// <summary>
        /// One 3 m profile with 0.5 m consoles and two 1 m spans on three load-bearing brackets (BeamCalculator
        /// sets the flags as the schema is made), summer only, formulas only. Facing 20 kg/m² × 1.1 on a 0.6 m
        /// step plus a 1 kg/m profile: 0.196 × 1.1 × 0.6 + 0.01 × 1.05 = 0.14 kN/m; wind 1 kN/m² × 0.6 m = 0.6 kN/m.
        /// </summary>
        internal static Schema NewSchema(double ankerForceMax, BeamDB beamDB = null)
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
            cData.NeedIce = false;
            cData.SettingsCalculation.NeedFormula = true;
            cData.SettingsCalculation.NeedFem = false;

            beamDB = beamDB ?? new BeamDBGenerator().Gen(2, 3.0, 0.5, 1);
            var vProfileDB = new ProfileDB { Weight = 1.0, Wx = 1.0, A = 1.0, R = 250, Jx = 10, E = 70000 };
            var bracketDB = new BracketDB
            {
                Text = "КР-1", Wx = 1.0, A = 2.0, R = 200, ArmWeightAnker1 = 0.05, W_heel = 1.0, R_heel = 200, E = 70000, Jx = 10,
                DistWindToHatAnker_Calc = 0.02
            };
            var anker = new Anker { Text = "Анкер", ForceMax = ankerForceMax };

            var schema = new Schema(cData, beamDB, null, new BeamCalculator().Calculate(beamDB, cData), null, vProfileDB, null, null, 1, 1,
                bracketDB, bracketDB, null, null, null, anker, null, anker, null);
            schema.CommonData.LeverData.DistWallToFacing = 0.15;   // the lever the calculation takes (no profile heights)
            return schema;
        }

        /// <summary>
        /// Wind reactions by the two-span coefficients (0.375, 1.25): 0.6 × (0.375 × 1 + 0.5) = 0.525 kN at the ends,
        /// 0.6 × 1.25 = 0.75 kN in the middle; each bracket carries 1 m of weight, 0.14 kN. Lever 0.15 m:
        /// Mx = 0.021 kN·m, σ = 0.021/1 × 1000 + 0.525/2 × 10 = 23.6 MPa; heel 0.525 × 0.02/1 × 1000 = 10.5 MPa;
        /// anchor (arm 0.05 m) P = 0.021/0.05 + 0.525 = 0.94 kN, in the middle 0.42 + 0.75 = 1.17 kN: the inner
        /// anchor of 1 kN fails although the outer ones pass.
        /// </summary>
        [Fact]
        public void LoadsGoThroughTheCalculatorsToEveryAnchor()
        {
            var schema = NewSchema(5.0);
            schema.Ankers[1] = new Anker { Text = "Слабый", ForceMax = 1.0 };

            new SchemaCalculator().Recalculate(schema, -1, false);

            var results = schema.Results.Single();
            Assert.Equal(new[] { 0.14, 0.14, 0.14 }, results.ReactionResults.Select(r => r.Vert));
            Assert.Equal(new[] { 0.525, 0.75, 0.525 }, results.ReactionResults.Select(r => r.Hor));
            Assert.Equal(23.6, results.BracketResults[0].StressConsole2, 1);
            Assert.Equal(10.5, results.BracketResults[0].StressHeelMax, 1);
            Assert.Equal(0.94, results.BracketResults[0].AnkerForceY, 2);
            Assert.Equal(1.17, results.BracketResults[1].AnkerForceY, 2);
            // Inner span: M = 0.125 × 0.6 × 1² = 0.075 kN·m, N = 0.14 × 0.5 = 0.07 kN, σ = 75 + 0.7 = 75.7 MPa
            // (30.3 % of 250); deflection under 0.6/1.4 less the relief of the support moments: 0.03 cm.
            Assert.Equal(0.075, results.VProfileResults[1].M, 3);
            Assert.Equal(75.7, results.VProfileResults[1].Stress, 1);
            Assert.Equal(0.03, results.VProfileResults[1].Deflect, 2);
            Assert.Equal(30.3, schema.Summary.StressVProfilePercents[1], 1);

            Assert.Equal(0.94, schema.Summary.Anker1.Force, 2);
            Assert.Equal(1.17, schema.Summary.Anker2.Force, 2);
            Assert.Equal(1.0, schema.Summary.Anker2.AllowForce);
            Assert.False(schema.Summary.AllAnkersCorrect);
            Assert.False(schema.Summary.IsCorrectBySNIP);
            Assert.True(new SummaryPosCalculator().IsCorrect(schema, 0));
            Assert.False(new SummaryPosCalculator().IsCorrect(schema, 1));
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

            new SchemaCalculator().Recalculate(schema, -1, false);

            // w0 = 0.23 kPa, k(10 m, B) = 0.65, ζ = 1.06, c = 1.2 (settings, ordinary zone): 0.23 × 0.65 × 2.06 ×
            // 1.2 × 1.4 = 0.517 kN/m², on a 0.6 m step over the end bracket's 0.875 m: 0.271 kN.
            Assert.Equal(0.271, schema.Results[0].ReactionResults[0].Hor, 3);
        }

        /// <summary>
        /// NewSchema's brackets made G brackets with a 30 mm washer and the given heel resistance, on no horizontal
        /// profile (no wind offset), calculated by their calculator.
        /// </summary>
        private static MainResult GBracketsWithWasher(double rHeel)
        {
            var schema = NewSchema(0);
            schema.HProfilesDB = schema.BracketsDB.Select(b => (ProfileDB)new HProfileDBNull()).ToArray();
            schema.WasherDB = new WasherDB { Wx = 0.5 };
            new SchemaCalculator().Recalculate(schema, -1, false);
            var mainResult = SchemaCalculator.Calculate(schema, IsNo<Fem>.No, IsNo<Seismic>.No);
            for (int i = 0; i < schema.BracketCount; i++)
            {
                var bracketDB = schema.BracketsDB[i];
                bracketDB.VType = VTypeBracket.G_hor_Form;
                bracketDB.WasherWidth = 0.03;
                bracketDB.R_heel = rHeel;
                mainResult.BracketResults[i] = BracketCalculator.Factory(bracketDB).Calculate(mainResult, i, false);
            }
            return mainResult;
        }

        /// <summary>
        /// With the wind the G bracket's washer edge takes the console's 0.021 kN·m plus the wind over its own lever
        /// 0.02 + 0.009 - 0.015 = 0.014 m, 0.021 + 0.525 × 0.014 = 0.02835 kN·m; the anchor edge takes it over 0.02 m,
        /// 0.0315 kN·m.
        /// </summary>
        [Fact]
        public void GBracketWasherTakesTheWindOverItsOwnLever()
        {
            var res = GBracketsWithWasher(200).BracketResults[0];
            Assert.Equal(0.0315, res.MomentHeelByAnkerWithWind, 5);
            Assert.Equal(0.02835, res.MomentHeelByWasherWithWind, 5);
        }

        /// <summary>
        /// Without a wind offset the G bracket's anchor edge takes its 0.0315 kN·m under weight and wind over the heel
        /// with one washer, 1 + 0.5 = 1.5 cm³: 0.0315/1.5 × 1000 + 0.14/2 × 10 = 21.7 MPa.
        /// </summary>
        [Fact]
        public void GBracketHeelWithWindTakesTheHeelModulusOnce()
        {
            Assert.Equal(21.7, GBracketsWithWasher(200).BracketResults[0].StressHeelByAnkerWithWind, 1);
        }

        /// <summary>
        /// The report's washer check of a G bracket prints the stress under weight and wind of each position, 29 MPa at
        /// the end, 32.2 MPa in the middle, and compares it with the heel resistance of 25 MPa; the largest heel stress
        /// carries the heel's bookmark. The plain checks pass (console 23.6 of 200, heel 21.7), but the conclusion
        /// counts the failed wind check.
        /// </summary>
        [Fact]
        public void GBracketWasherStressIsCheckedAsPrinted()
        {
            var mainResult = GBracketsWithWasher(25);
            var app = new Microsoft.Office.Interop.Word.Application();
            object template = null, newTemplate = false, type = Microsoft.Office.Interop.Word.WdNewDocumentType.wdNewBlankDocument, visible = true;
            var doc = app.Documents.Add(ref template, ref newTemplate, ref type, ref visible);

            var bracketDB = mainResult.BracketsDB[0];
            MelteRio.BL.Reporters.BracketReporter.Factory(bracketDB).Print(1, 1, doc, mainResult, bracketDB.Text);

            double stress = mainResult.BracketResults[0].StressHeelByWasherWithWind;
            Assert.True(stress > 25);
            Assert.Contains($"= {stress} > 25", doc.Text);
            Assert.True(doc.Bookmarks.Exists("StressHeelBracket__1"));
            Assert.Equal(21.7, mainResult.BracketResults[1].StressHeelByAnker, 1);
            Assert.Contains("КР-1 не отвечает требованиям прочности", doc.Text);
        }

        /// <summary>
        /// A horizontal profile's support moment coefficients under concentrated loads hold, as for two and three
        /// spans, one value for each end and span: the larger support moment at the span's ends.
        /// </summary>
        [Fact]
        public void ConcentratedLoadSupportCoefficientsCoverEverySpan()
        {
            var generator = new CoefsFormulaGenerator();
            Assert.Equal(new[] { 0, 0.161, 0.161, 0.161, 0.161, 0 }, generator.GetMomentCoefs(4, IsNo<Distribution>.No, IsNo<OnSpan>.No));
            Assert.Equal(new[] { 0, 0.158, 0.158, 0.118, 0.158, 0.158, 0 }, generator.GetMomentCoefs(5, IsNo<Distribution>.No, IsNo<OnSpan>.No));
        }

        /// <summary>
        /// Only the first bracket carries weight (the subsystem's rule): it takes the whole 3 m, 0.42 kN. The user
        /// makes the last bracket load-bearing in the editor: the flag stays through the recalculation and that
        /// bracket now carries 3 m too.
        /// </summary>
        [Fact]
        public void WeightBracketChosenInTheEditorIsKept()
        {
            var schema = NewSchema(0);
            schema.CommonData.SubSystemDB.AreAllWeightBrackets = false;
            schema.BeamResult = new BeamCalculator().Calculate(schema.BeamDB, schema.CommonData);
            new SchemaCalculator().Recalculate(schema, -1, false);
            Assert.Equal(new[] { 0.42, 0, 0 }, schema.Results[0].ReactionResults.Select(r => r.Vert));

            // as dgvBrackets_CellClick does
            schema.BeamResult.IsWeightBrackets[2] = true;
            new BeamCalculator().Recalculate(schema);
            new SchemaCalculator().Recalculate(schema, -1, false);

            Assert.Equal(new[] { true, false, true }, schema.BeamResult.IsWeightBrackets);
            Assert.Equal(new[] { 0.42, 0, 0.42 }, schema.Results[0].ReactionResults.Select(r => r.Vert));
            // 0.42 × 0.15/0.05 + 0.525 = 1.785 kN
            Assert.Equal(1.78, schema.Results[0].BracketResults[2].AnkerForceY, 2);
        }

        /// <summary>
        /// Ice (district II, height below 5 m: 5 × 0.8 × 0.6 × 0.9 × 9.81 × 1.8 / 1000 = 0.038 kN/m²) adds
        /// 0.038 × 0.6 = 0.023 kN/m to the weight and leaves 60 % of the wind: the winter result carries 0.163 kN and
        /// 0.315 kN at the end bracket; the summary takes the larger bracket stress, 26 MPa in winter.
        /// </summary>
        [Fact]
        public void IceGivesAWinterResult()
        {
            var schema = NewSchema(0);
            schema.CommonData.NeedIce = true;

            new SchemaCalculator().Recalculate(schema, -1, false);

            var summer = schema.GetResults(IsNo<Wind>.Is, IsNo<Ice>.No, IsNo<Seismic>.No, IsNo<Fem>.No);
            var winter = schema.GetResults(IsNo<Wind>.Is, IsNo<Ice>.Is, IsNo<Seismic>.No, IsNo<Fem>.No);
            Assert.Equal(0.14, summer.ReactionResults[0].Vert, 3);
            Assert.Equal(0.163, winter.ReactionResults[0].Vert, 3);
            Assert.Equal(0.315, winter.ReactionResults[0].Hor, 3);
            // σ = 0.163 × 0.15/1 × 1000 + 0.315/2 × 10 = 26 MPa, 13 % of 200
            Assert.Equal(26.0, winter.BracketResults[0].StressConsole2, 1);
            Assert.Equal(13.0, schema.Summary.Bracket1Percent, 1);
        }

        /// <summary>
        /// By the FEM the profile is a continuous beam on the brackets: with the consoles' 0.075 kN·m the middle
        /// moment is 0.0375 kN·m, the middle reaction 2 × (0.3 + 0.0375 - 0.075) = 0.525 kN and the end ones
        /// 0.3 + 0.3 + 0.0375 = 0.638 kN (the formulas give 0.75 and 0.525); the FEM result stands beside the
        /// formula one.
        /// </summary>
        [Fact]
        public void FemGivesTheReactionsOfTheContinuousBeam()
        {
            var schema = NewSchema(0);
            schema.CommonData.SettingsCalculation.NeedFem = true;

            new SchemaCalculator().Recalculate(schema, -1, true);

            var fem = schema.GetResults(IsNo<Wind>.Is, IsNo<Ice>.No, IsNo<Seismic>.No, IsNo<Fem>.Is);
            Assert.Equal(new[] { 0.638, 0.525, 0.638 }, fem.ReactionResults.Select(r => r.Hor));
            Assert.Equal(0.075, fem.VProfileResults[1].M, 3);
            Assert.Equal(0.75, schema.GetResults(IsNo<Wind>.Is, IsNo<Ice>.No, IsNo<Seismic>.No, IsNo<Fem>.No).ReactionResults[1].Hor, 3);
            Assert.NotNull(schema.FemGraphs);
        }

        /// <summary>
        /// The user's seismic loads of 0.5 kN/m² in the seismic combination (weight × 0.9, wind × 0.5): vertical
        /// 0.14 × 0.9 + 0.5 × 0.6 = 0.426 kN on each bracket, horizontal 0.5 × 0.6 + 0.5 × 0.6 = 0.6 kN/m, 0.525 kN at
        /// the end bracket.
        /// </summary>
        [Fact]
        public void SeismicGivesVerticalAndHorizontalResults()
        {
            var schema = NewSchema(0);
            var seismic = schema.CommonData.SeismicData;
            seismic.Mode = SeismicMode.ByUser;
            seismic.InputVertValue = seismic.InputHorValue = 0.5;

            new SchemaCalculator().Recalculate(schema, -1, false);

            var vertical = schema.GetResults(IsNo<Wind>.Is, IsNo<Ice>.No, Seismic.Vertical, IsNo<Fem>.No);
            var horizontal = schema.GetResults(IsNo<Wind>.Is, IsNo<Ice>.No, Seismic.Horizontal, IsNo<Fem>.No);
            Assert.Equal(0.426, vertical.ReactionResults[0].Vert, 3);
            Assert.Equal(0.262, vertical.ReactionResults[0].Hor, 3);
            Assert.Equal(0.126, horizontal.ReactionResults[0].Vert, 3);
            Assert.Equal(0.525, horizontal.ReactionResults[0].Hor, 3);
        }
    }
}
