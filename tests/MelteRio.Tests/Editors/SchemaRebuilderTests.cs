using System.Linq;
using MelteRio.BL;
using MelteRio.BL.Calculators;
using MelteRio.BL.Rebuilders;
using MelteRio.Data;
using MelteRio.Data.Service;
using MelteRio.Tests.BL;
using Xunit;

namespace MelteRio.Tests.Editors
{
    public class SchemaRebuilderTests
    {
        /// <summary>
        /// The schema editor's span cell: the first inner span 1 m -> 1.5 m. The rebuilt schema is recalculated,
        /// the edited one (kept by the undo command) stays as it was; the picture's FEM graphs follow the new beam. By the
        /// two-span reaction coefficients (0.375, 1.25) bracket 0 now carries 0.6 kN/m × (0.375 × 1.5 + 0.5) = 0.638 kN of
        /// wind instead of 0.525, bracket 1 0.6 × 1.25 × (1.5 + 1)/2 = 0.938 kN.
        /// </summary>
        [Fact]
        public void ChangedSpanIsRecalculated()
        {
            var schema = SchemaCalculatorTests.NewSchema(1.0);
            new SchemaCalculator().Calculate(schema);

            var newSchema = new SchemaRebuilder().ChangeSpan(schema, 1, 1.5);
            Assert.Null(newSchema.Results);
            new SchemaCalculator().Calculate(newSchema);

            Assert.Equal(3.5, newSchema.BeamDB.Beams[0], 3);
            Assert.Equal(3.5, newSchema.FemGraphs.Last().End, 5);
            Assert.NotEqual(schema.BeamDB.Notation, newSchema.BeamDB.Notation);
            Assert.Equal(0.638, newSchema.Results[0].ReactionResults[0].Hor, 3);
            Assert.Equal(0.938, newSchema.Results[0].ReactionResults[1].Hor, 3);
            Assert.Equal(0.525, schema.Results[0].ReactionResults[0].Hor, 3);
            Assert.Equal(1.0, schema.BeamDB.Spans[1]);
        }

        /// <summary>
        /// More spans change the number of brackets: the schema is built again with a bracket per new support,
        /// and removing the right console takes its bracket away.
        /// </summary>
        [Fact]
        public void SpanCountAndConsolesRebuildTheBrackets()
        {
            var schema = SchemaCalculatorTests.NewSchema(1.0);
            var rebuilder = new SchemaRebuilder();

            var fourSpans = rebuilder.ChangeSpanCount(schema, null, null, null, null, 0, 4);
            Assert.Equal(new[] { 0.5, 0.5, 0.5, 0.5, 0.5, 0.5 }, fourSpans.BeamDB.Spans);
            Assert.Equal(5, fourSpans.BracketCount);
            Assert.Equal(5, fourSpans.BracketsDB.Length);
            new SchemaCalculator().Calculate(fourSpans);
            Assert.Equal(5, fourSpans.Results[0].ReactionResults.Length);

            var noConsole = rebuilder.RemoveConsole2(schema);
            Assert.Equal(2, noConsole.BracketCount);
            Assert.Equal(2.5, noConsole.BeamDB.Beams[0], 3);
            Assert.Throws<NoBugException>(() => rebuilder.ChangeSpanCount(schema, null, null, null, null, 0, 0));
        }

        /// <summary>
        /// The top profile editor's span count: 4 m on two spans -> four spans of 1 m; with q = 0.196·1.1·0.6 + 0.01·1.05
        /// = 0.14 kN/m the support moment k·q·l² goes from 0.125·0.14·2² = 0.07 to 0.107·0.14·1² = 0.015 kN·m.
        /// </summary>
        [Fact]
        public void TopProfileSpanCountChangesTheMoment()
        {
            Dal.Init();
            var cData = new MelteRio.BL.Model.Model().CommonData;
            cData.FacingDB = new FacingDB { Weight = 20, WeightCoef = 1.1 };
            var topData = new TopData(cData, TopMode.Top) { IsWeight = true, StepWeight = 0.6, Length = 4.0 };
            var profile = new ProfileDB { Weight = 1.0 };
            var calculator = new TopCalculator();
            var schema = calculator.Calculate(cData, topData, new BeamDBGenerator().Gen(2, 4.0, 0, 1), profile, WindZone.Normal);

            var beamDB = new SchemaRebuilder().ChangeSpanCount(schema.BeamDB, 4, topData.Length);
            var newSchema = calculator.Calculate(cData, topData, beamDB, profile, WindZone.Normal);

            Assert.Equal(4, beamDB.SpanCount);
            double before = schema.Results[0].SpanResults[1].MomentVert, after = newSchema.Results[0].SpanResults[1].MomentVert;
            Assert.Equal(0.07, before);
            Assert.Equal(0.015, after);
        }
    }
}
