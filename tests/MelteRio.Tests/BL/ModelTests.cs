using System.IO;
using System.Linq;
using MelteRio.BL.Calculators;
using MelteRio.Data;
using Xunit;
using Model = MelteRio.BL.Model.Model;

namespace MelteRio.Tests.BL
{
    [Collection("Catalogue")]
    public class ModelTests
    {
        /// <summary>
        /// The shipped catalogue's profile and bracket on 3 m profiles: every schema is calculated
        /// (past the licence gate) and its anchor force follows from its own loads, then the report
        /// of the first schema is written and saved.
        /// </summary>
        [Fact]
        public void CatalogueSchemaIsCalculatedAndReported()
        {
            var model = CatalogueModel();
            var bracket = Dal.ModelBracketsDB.First(b => b.Name == "КР-150");
            foreach (var schema in model.Results1)
            {
                var res = schema.Results[0].BracketResults[0];
                double arm = bracket.ArmWeightAnker_Calc > 0 ? bracket.ArmWeightAnker_Calc : bracket.ArmWeightAnker1;
                double expected = res.WeightForce * schema.Lever / arm / System.Math.Max(bracket.WeightAnkerCount, 1)
                    + res.WindForce / System.Math.Max(bracket.WindAnkerCount, 1);
                Assert.Equal(expected, res.AnkerForceY, 2);
                Assert.Equal(0.5 * 0.6 * SchemaCalculator.Spans(schema.BeamDB, 0), schema.Results[0].ReactionResults[0].Hor, 3);
            }

            model.AddReports(model.Results1.Take(1));
            model.ReportToWord(Path.Combine(Path.GetTempPath(), "bl010-report.stus"), null, null, null);

            string html = File.ReadAllText(model.ReportDocument.FullName);
            Assert.Contains("Расчет прочности монтажной схемы №1", html);
            Assert.Contains(bracket.Text, html);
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

        /// <summary> The work window's model on the shipped catalogue, its schemas calculated (also the editors' tests' set-up). </summary>
        internal static Model CatalogueModel()
        {
            Dal.Init();
            var model = new Model();
            var cData = model.CommonData;
            var storage = Dal.DBStorage;
            var vProfile = storage.ProfilesDB.First(p => p.SubSysIdAsVert.Contains(cData.SubSystemDB.Id));
            var bracket = Dal.ModelBracketsDB.First(b => b.Name == "КР-150");
            cData.VProfilesId.Add(vProfile.Id);
            cData.Brackets1Id.Add(bracket.Id);
            cData.LengthsVProfiles.Add(3.0);
            cData.StepVProfile = 0.6;
            cData.SpanCount = 1;
            cData.FacingDB = storage.FacingsDB.First();
            cData.Anker1 = storage.AnkersDB.First(a => a.ForceMax == 2.5);
            cData.WindData.Mode = WindMode.ByUserWindCalc;
            cData.WindData.InputWindCalc = 0.5;
            cData.LeverData.DistWallToFacing = 0.2;

            var response = model.CalculateSchemas(CalcMode.Standard);

            Assert.Equal(MelteRio.BL.CalculationStatus.Ok, response.CalculationStatus);
            Assert.NotEmpty(model.Results1);
            return model;
        }
    }
}
