using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using MelteRio.BL.Model;
using MelteRio.Data;
using MelteRio.Data.Service;
using Xunit;
using Model = MelteRio.BL.Model.Model;

namespace MelteRio.Tests.BL
{
    /// <summary>
    /// The work window's calculation (Model.Calculate past the licence gate) on the shipped catalogue.
    /// </summary>
    [Collection("Catalogue")]
    public class ModelTests
    {
        /// <summary>
        /// The 3 m profile Т 60х40х1,8 with 0.2 m consoles on КР-150 (lever 0.2 m), facing 24 kg/m² × 1.2, wind
        /// 0.5 kN/m², summer only: the first bracket carries the whole profile, (0.235 × 1.2 × 0.6 + 0.005 × 1.05) ×
        /// 3 = 0.522 kN, and 0.5 × 0.6 × (0.5 × 2.6 + 0.2) = 0.45 kN of wind; its anchor (arm 0.06 m) takes
        /// 0.522 × 0.2/0.06 + 0.45 = 2.19 kN, the second one 0.45 kN; every schema's anchors follow their own
        /// loads; the first commit's reporters print the schema's report: the user's wind 0.5 × yn 1, and the summary table's
        /// rows of the vertical profile and of the bracket with the console stress the calculators set.
        /// </summary>
        [Fact]
        public void CatalogueSchemaIsCalculatedAndReported()
        {
            var model = CatalogueModel();
            var schema = model.Results1.Single(s => s.BeamDB.Spans.SequenceEqual(new[] { 0.2, 2.6, 0.2 }));
            var results = Formulas(schema);
            Assert.Equal(0.522, results.ReactionResults[0].Vert, 3);
            Assert.Equal(0.45, results.ReactionResults[0].Hor, 3);
            Assert.Equal(2.19, results.BracketResults[0].AnkerForceY, 2);
            Assert.Equal(0.45, schema.Summary.Anker2.Force, 2);

            var bracket = Dal.ModelBracketsDB.First(b => b.Name == "КР-150");
            foreach (var s in model.Results1)
            {
                var res = Formulas(s).BracketResults[0];
                Assert.Equal(res.WeightForce * s.Lever / bracket.ArmWeightAnker1 + res.WindForce, res.AnkerForceY, 2);
            }

            model.AddReports(new[] { schema });
            model.ReportToWord(Path.Combine(Path.GetTempPath(), "bl010-report.stus"), null, null, null);

            string html = File.ReadAllText(model.ReportDocument.FullName);
            Assert.Contains("Расчет прочности монтажной схемы №1", html);
            Assert.Contains(bracket.Text, html);
            Assert.Contains("wр = 0.5 • 1 = 0.5 кН/м²", html);
            Assert.Contains("#StressVProfile_1", html);
            double stress = schema.Results[0].BracketResults[0].StressConsole2Max;
            Assert.True(stress > 0);
            Assert.Contains($"{stress} ≤ {schema.BracketsDB[0].R}", html);
        }

        /// <summary>
        /// A top profile in the report is printed by the first commit's top reporters, with its picture: П 40х20х1,8 on one
        /// 1 m span under the facing of 24 kg/m² × 1.2 on a step of 0.6 m, 0.173 kN/m, takes Mx = 0.125 × 0.173 × 1² = 0.022 kN·m.
        /// </summary>
        [Fact]
        public void TopReportIsPrinted()
        {
            var model = CatalogueModel();
            model.AddTopResultToReport(OneSpanProfile(model, TopMode.Top));

            model.ReportToWord(Path.Combine(Path.GetTempPath(), "bl010-top.stus"), null, new List<Bitmap> { new Bitmap(8, 8) }, null);

            string text = model.ReportDocument.Text;
            Assert.Contains("Расчет прочности схемы облицовочного профиля №1", text);
            Assert.Contains("Mx = 0.125 • 0.173 • 1^2 = 0.022 кН•м", text);
            Assert.Contains("Сводная таблица расчетных схем облицовочных профилей", text);
            Assert.Equal(1, model.ReportDocument.InlineShapes.Count);
        }

        /// <summary>
        /// A reduced top profile under wind by SNIP (district I, terrain B, 10 m, corner zone) is also reported under the positive
        /// pressure: that pass prints the positive aerodynamic and correlation coefficients that make its load.
        /// </summary>
        [Fact]
        public void TopReportPrintsThePositivePressureWithItsCoefficients()
        {
            var model = CatalogueModel(m =>
            {
                m.CommonData.Height = 10;
                m.CommonData.WindData.Mode = WindMode.BySNIP;
                m.CommonData.WindData.District = WindDistrict.I;
                m.CommonData.WindData.Land = WindLand.B;
            });
            model.GetModelTop(TopMode.Top).ProfilesView[0].IsReduced = true;
            var profile = OneSpanProfile(model, TopMode.Top);
            profile.CommonData.WindData.Zone = WindZone.Angle;
            model.AddTopResultToReport(profile);

            model.ReportToWord(Path.Combine(Path.GetTempPath(), "bl010-top-plus.stus"), null, new List<Bitmap> { new Bitmap(8, 8) }, null);

            var result = MelteRio.BL.Calculators.TopCalculator.Calculate(profile, IsNo<Fem>.No);
            Assert.NotEqual(result.WindCoefAero, result.WindCoefAeroPlus);
            Assert.Contains($"(1 + {result.CommonData.WindPulseCoef}) • {result.WindCoefAeroPlus} • {result.WindCoefCorrelationPlus} • ", model.ReportDocument.Text);
        }

        /// <summary>
        /// In the simplified mode the report prints the mini result, the schema of the work, with its picture.
        /// </summary>
        [Fact]
        public void MiniResultIsReported()
        {
            var model = CatalogueModel(m => m.CommonData.CalcMode = CalcMode.Mini);

            model.ReportToWord(Path.Combine(Path.GetTempPath(), "bl010-mini.stus"), new List<Bitmap> { new Bitmap(8, 8) }, null, null);

            var mini = model.MiniResult1;
            string text = model.ReportDocument.Text;
            Assert.Contains("Расчет прочности монтажной схемы №1", text);
            Assert.Contains(mini.BeamDB.Notation, text);
            Assert.Contains($"{mini.Results[0].BracketResults[0].StressConsole2Max} ≤ {mini.BracketsDB[0].R}", text);
            Assert.Equal(1, model.ReportDocument.InlineShapes.Count);
            // The work window's mini picture draws the schema with its FEM diagrams
            Assert.NotEmpty(mini.FemGraphs);
        }

        /// <summary>
        /// Under-window profiles are printed by the top reporters, with their pictures: alone, and after the schemas and top profiles.
        /// </summary>
        [Fact]
        public void UnderWindowReportIsPrinted()
        {
            var model = CatalogueModel();
            var profile = OneSpanProfile(model, TopMode.UnderWindow);
            model.AddUnderWindowResultToReport(profile);

            model.ReportToWord(Path.Combine(Path.GetTempPath(), "bl010-uw.stus"), null, null, new List<Bitmap> { new Bitmap(8, 8) });
            Assert.Contains("Расчет прочности схемы облицовочного профиля №1", model.ReportDocument.Text);
            Assert.Equal(1, model.ReportDocument.InlineShapes.Count);

            model.AddReports(model.Results1.Take(1));
            model.AddTopResultToReport(profile);
            model.ReportToWord(Path.Combine(Path.GetTempPath(), "bl010-all.stus"), new List<Bitmap> { new Bitmap(8, 8) }, new List<Bitmap> { new Bitmap(8, 8) }, new List<Bitmap> { new Bitmap(8, 8) });
            Assert.Contains("Расчет прочности схемы облицовочного профиля №2", model.ReportDocument.Text);
            Assert.Equal(3, model.ReportDocument.InlineShapes.Count);
        }

        /// <summary>
        /// Without wind (WindMode.Off) the report is printed, its wind sections say that no wind load is taken.
        /// </summary>
        [Fact]
        public void ReportWithoutWindIsPrinted()
        {
            var model = CatalogueModel(m => m.CommonData.WindData.Mode = WindMode.Off);
            model.AddReports(model.Results1.Take(1));

            model.ReportToWord(Path.Combine(Path.GetTempPath(), "bl010-nowind.stus"), null, null, null);

            Assert.Contains("Ветровая нагрузка не учитывается", model.ReportDocument.Text);
        }

        /// <summary>
        /// With ice on, the anchor section checks the larger pull-out force, as the summary table shows it: the first
        /// anchor takes 2.19 kN in summer, 2.24 kN in winter; rated 2.2 kN, it fails in winter alone.
        /// </summary>
        [Fact]
        public void AnchorIsCheckedWithTheWinterForce()
        {
            var model = CatalogueModel(m =>
            {
                m.CommonData.NeedIce = true;
                m.CommonData.Anker1 = MelteRio.Services.BinarySerializer.DeepCopy(m.CommonData.Anker1);
                m.CommonData.Anker1.ForceMax = 2.2;
            });
            model.AddReports(model.Results1.Where(s => s.BeamDB.Spans.SequenceEqual(new[] { 0.2, 2.6, 0.2 })));

            model.ReportToWord(Path.Combine(Path.GetTempPath(), "bl010-ice.stus"), null, null, null);

            string text = model.ReportDocument.Text;
            Assert.Contains("P1 = 2.24 > 2.2, кН", text);
            Assert.Contains("Вывод: Анкерное крепление кронштейна кронштейн КР-150 из сплава АД31 Т1 не отвечает", text);
        }

        /// <summary>
        /// "Max vertical step" gives for the profile and bracket the two-span profile with the largest bracket step (to
        /// the millimetre) that holds: the same beam in the table mode holds, one millimetre more does not.
        /// </summary>
        [Fact]
        public void MaxVerticalStepIsTheLargestThatHolds()
        {
            var model = CatalogueModel();
            var cData = model.CommonData;
            cData.SpanCount = 2;
            cData.SubSystemDB.ConsolesVProfile = ConsoleProfile.NoConsole;
            cData.SettingsCalculation.NeedFem = false;   // the step search leaves FEM out (Schema.NeedFem): so does the check

            Assert.Equal(MelteRio.BL.CalculationStatus.Ok, model.CalculateSchemas(CalcMode.MaxVStep).CalculationStatus);
            var step = Assert.Single(model.Results1).BeamDB.Spans[1];
            Assert.True(step > 0.1);

            bool Holds(double length)
            {
                cData.LengthsVProfiles.Clear();
                cData.LengthsVProfiles.Add(length);
                model.CalculateSchemas(CalcMode.Standard);
                return Assert.Single(model.Results1).Summary.IsCorrectBySNIP;
            }
            Assert.True(Holds(2 * step));
            Assert.False(Holds(2 * (step + 0.001)));
        }

        /// <summary>
        /// The catalogue's horizontal-vertical subsystem puts its horizontal profile П 40х20х1,8 (step 1.2 m) on the
        /// floor bracket: the vertical profile's 0.522 kN and 0.45 kN act in the middle of it, M = 0.522 × 1.2/4 =
        /// 0.157 kN·m; its two frame rivets take 0.522/2 × 1.25 = 0.326 kN of shear and 0.45/2 × 1.25 = 0.281 kN of
        /// tension; the bracket carries the facing of 1.2 × 3 m, 0.291 × 3.6 = 1.048 kN, with the profile's own
        /// 0.004 × 1.2 kN: 1.053 kN, and 0.9 kN of wind, whose shear on its rivets is 0.9/2 × 1.25 = 0.562 kN.
        /// </summary>
        [Fact]
        public void HorizontalProfileAndItsRivetsAreCalculated()
        {
            var model = CatalogueModel(m =>
            {
                m.RebuildSubSystem("AL-Fasad_Горизонтально-вертикальная");
                m.CommonData.StepHBrackets1 = 1.2;
            });
            var schema = model.Results1.Single(s => s.BeamDB.Spans.SequenceEqual(new[] { 0.2, 2.6, 0.2 }));
            Assert.Equal("П 40х20х1,8", schema.HProfilesDB[0].Name);
            Assert.Equal(new[] { true, false }, schema.BeamResult.IsHProfile);

            var results = Formulas(schema);
            Assert.Equal(0.522, results.ReactionResults[0].VertHProfile, 3);
            Assert.Equal(0.45, results.ReactionResults[0].HorHProfile, 3);
            Assert.Equal(0.1566, results.HProfileResults[0].MomentWeight, 4);
            Assert.Equal(0.326, results.HProfileRivetResults[0].ForceShear, 3);
            Assert.Equal(0.281, results.HProfileRivetResults[0].ForceTensile, 3);
            Assert.Equal(1.053, results.BracketResults[0].WeightForce, 3);
            Assert.Equal(0.9, results.BracketResults[0].WindForce, 3);
            Assert.Equal(0.562, results.BracketRivetResults[0].ForceShear, 3);
            Assert.True(schema.Summary.HProfile1Percent > 100);
        }

        /// <summary>
        /// КТ-150 (T-shaped, two anchors 0.1 m apart) at the second position beside КР-150 (L-shaped): each is
        /// calculated by its own calculator. The T heel bends between the anchors, 0.45 × 0.1/8 = 0.0056 kN·m,
        /// 3.5 MPa on 1.6 cm³, and each of its anchors takes 0.45/2 kN; the L heel takes 0.45 × 0.02 = 0.009 kN·m,
        /// 7.5 MPa on 1.2 cm³. The report's summary and bracket tables name each bracket by its own table text.
        /// </summary>
        [Fact]
        public void EachBracketTypeTakesItsOwnCalculator()
        {
            var model = CatalogueModel(m =>
            {
                m.CommonData.Brackets2Id.Clear();
                m.CommonData.Brackets2Id.Add("AL-Fasad_КТ-150");
            });
            var schema = model.Results1.Single(s => s.BeamDB.Spans.SequenceEqual(new[] { 0.2, 2.6, 0.2 }));
            Assert.Equal(new[] { "КР-150", "КТ-150" }, schema.BracketsDB.Select(b => b.Name));

            var results = Formulas(schema);
            Assert.Equal(7.5, results.BracketResults[0].StressHeelByAnker, 1);
            Assert.Equal(3.5, results.BracketResults[1].StressHeelByAnker, 1);
            Assert.Equal(0.22, results.BracketResults[1].AnkerForceY, 2);

            model.AddReports(new[] { schema });
            model.ReportToWord(Path.Combine(Path.GetTempPath(), "bl010-t.stus"), null, null, null);
            string html = File.ReadAllText(model.ReportDocument.FullName);
            Assert.Equal(2, html.Split(new[] { ">КТ-150</td>" }, System.StringSplitOptions.None).Length - 1);
        }

        /// <summary>
        /// "Крепление только в межэтажные перекрытия": a profile is one span from floor to floor, without consoles, on one
        /// bracket, whose load is the schema's bracket load (there is no second bracket to take the larger of).
        /// </summary>
        [Fact]
        public void BetweenFloorsAProfileIsOneSpanOnOneBracket()
        {
            var model = CatalogueModel(m => m.CommonData.SubSystemDB.ConsolesVProfile = ConsoleProfile.BetweenFloor);
            var schema = Assert.Single(model.Results1);
            Assert.Equal(new[] { 0, 3.0, 0 }, schema.BeamDB.Spans);
            Assert.Equal(1, schema.BracketCount);
            Assert.True(schema.Summary.Bracket1Percent > 0);
            Assert.Equal(schema.Summary.Bracket1Percent, schema.Summary.AllBracketPercent);
        }

        /// <summary>
        /// The key that drops repeated three-span between-floor schemas: a repeat matches, another horizontal profile
        /// does not, by equality as by hash.
        /// </summary>
        [Fact]
        public void BetweenFloorRepeatsDifferByTheHorizontalProfile()
        {
            var beamDB = new BeamDBGenerator().Gen(1, 3.0, 0, 1);
            var key = new MelteRio.BL.Calculators.BetweenFloorUnicum("v", "h1", "b", beamDB);
            var repeat = new MelteRio.BL.Calculators.BetweenFloorUnicum("v", "h1", "b", beamDB);
            var otherHProfile = new MelteRio.BL.Calculators.BetweenFloorUnicum("v", "h2", "b", beamDB);

            Assert.True(key.Equals(repeat));
            Assert.Equal(key.GetHashCode(), repeat.GetHashCode());
            Assert.False(key.Equals(otherHProfile));
        }

        internal static Results Formulas(Schema schema) => schema.GetResults(IsNo<Wind>.Is, IsNo<Ice>.No, IsNo<Seismic>.No, IsNo<Fem>.No);

        /// <summary> The work window's model on the shipped catalogue, its schemas calculated (also the editors' tests' set-up). </summary>
        /// <summary> П 40х20х1,8 on one 1 m span, weight and wind on a step of 0.6 m, calculated in the given editor mode. </summary>
        private static TopSchema OneSpanProfile(Model model, TopMode mode)
        {
            var modelTop = model.GetModelTop(mode, false);
            var topData = modelTop.TopData;
            topData.Length = 1.0;
            topData.IsWeight = topData.IsWind = true;
            topData.StepWeight = topData.StepWind = 0.6;
            topData.TopProfilesId.Add(modelTop.ProfilesView[0].Id);
            modelTop.Calculate(new BeamDBGenerator().Gen(1, 1.0, 0, 1));
            return modelTop.Result1;
        }

        internal static Model CatalogueModel(System.Action<Model> setUp = null)
        {
            Dal.Init();
            var model = new Model();
            var cData = model.CommonData;
            var storage = Dal.DBStorage;
            var vProfile = storage.ProfilesDB.First(p => p.SubSysIdAsVert.Contains(cData.SubSystemDB.Id));
            var bracket = Dal.ModelBracketsDB.First(b => b.Name == "КР-150");
            cData.VProfilesId.Add(vProfile.Id);
            cData.Brackets1Id.Add(bracket.Id);
            cData.Brackets2Id.Add(bracket.Id);
            cData.LengthsVProfiles.Add(3.0);
            cData.StepVProfile = 0.6;
            cData.SpanCount = 1;
            cData.FacingDB = storage.FacingsDB.First();
            cData.Anker1 = storage.AnkersDB.First(a => a.ForceMax == 2.5);
            cData.WindData.Mode = WindMode.ByUserWindCalc;
            cData.WindData.InputWindCalc = 0.5;
            cData.LeverData.DistWallToFacing = 0.2;
            cData.NeedIce = false;
            // Rows used over 100 % are listed too (the "100%" drop-down's 1000 %)
            cData.UserParamOfSNIP = 1000;
            setUp?.Invoke(model);

            var response = model.CalculateSchemas(CalcMode.Standard);

            Assert.Equal(MelteRio.BL.CalculationStatus.Ok, response.CalculationStatus);
            Assert.NotEmpty(model.Results1);
            return model;
        }
    }
}
