using System.Drawing;
using System.Linq;
using MelteRio.BL.Calculators;
using MelteRio.Data;
using MelteRio.Data.Service;
using MelteRio.Tests.BL;
using StatUs.UI.Controls.SchemaEditor;
using Xunit;

namespace MelteRio.Tests.Editors
{
    public class FemCalculatorTests
    {
        /// <summary>
        /// Profile 0.5 | 1 | 1 | 0.5 m on three brackets under wind q = 0.6 kN/m (the test schema): consoles give
        /// -q·a²/2 = -0.075 kN·m at the outer brackets; the three-moment equation gives -q·l²/16 = -0.0375 kN·m
        /// at the middle one; the reactions carry the whole 3 m (1.8 kN); supports do not move.
        /// </summary>
        [Fact]
        public void ContinuousBeamOnBrackets()
        {
            var schema = SchemaCalculatorTests.NewSchema(1.0);
            schema.VProfilesDB[0].E = 70000;
            schema.VProfilesDB[0].Jx = 10;

            new FemCalculator().Calculate(schema);

            var graphs = schema.FemGraphs;
            var atSupports = graphs.Where(g => g.Fixed1).ToArray();
            Assert.Equal(3, atSupports.Length);
            // The bending moment is -Moment1 at an element's start (as the editor draws it)
            Assert.Equal(0.075, System.Math.Abs(atSupports[0].Moment1), 4);
            Assert.Equal(atSupports[0].Moment1 / 2, atSupports[1].Moment1, 4);
            Assert.Equal(atSupports[0].Moment1, atSupports[2].Moment1, 4);
            Assert.Equal(atSupports[0].Moment1, -graphs[graphs.IndexOf(atSupports[0]) - 1].Moment2, 4);
            Assert.All(atSupports, g => Assert.Equal(0, g.Deflect1, 6));
            Assert.Equal(1.8, atSupports.Sum(g => g.R1), 4);
            Assert.Equal(3.0, graphs.Last().End, 5);
        }

        /// <summary>
        /// One span 3 m without consoles (a work window's result row "3"): its one bracket is the inter-floor one (ReactionHelper's
        /// Betweenfloor) and carries both ends. Under 1 kN/m: the formulas' moment q·l²/8 = 1.125 kN·m, mid-span deflection
        /// 5ql⁴/384EJ (EJ = 7 kN·m²) = 150.7 mm, the bracket's load length 3 m.
        /// </summary>
        [Fact]
        public void OneSpanBeamWithoutConsolesRestsOnItsBracketAtBothEnds()
        {
            var beamDB = new BeamDBGenerator().Gen(1, 3.0, 0, 1);
            var reactions = new double[beamDB.BracketCount];

            var graphs = new FemCalculator().Calculate(beamDB, i => new ProfileDB { E = 70000, Jx = 10 }, 1, reactions);

            Assert.Equal(beamDB.MomentWindCoefs[1] * 9, graphs.Max(g => System.Math.Abs(g.Moment2)), 4);
            Assert.Equal(150.7, graphs[1].Deflect2, 1);
            Assert.Equal(3.0, reactions.Single(), 4);
        }

        /// <summary>
        /// A schema's one span 3 m without consoles (row "3") under wind 1.0 kN/m² × 0.6 m: the FEM diagram keeps the design
        /// moment q·l²/8 = 0.675 kN·m and, at mid-span, has the results table's f: 5qₙl⁴/384EJx, qₙ = 0.6/1.4, in cm.
        /// </summary>
        [Fact]
        public void SchemaDiagramHasTheTablesDeflection()
        {
            var schema = SchemaCalculatorTests.NewSchema(5.0, new BeamDBGenerator().Gen(1, 3.0, 0, 1));
            new SchemaCalculator().Recalculate(schema, -1, false);

            new FemCalculator().Calculate(schema);

            var graphs = schema.FemGraphs;
            double f = schema.Results[0].VProfileResults[1].Deflect;
            Assert.Equal(0.675, graphs.Max(g => System.Math.Abs(g.Moment2)), 3);
            Assert.Equal(6.46, f, 2);
            Assert.Equal(f, System.Math.Round(graphs[1].Deflect2, 2));
        }

        /// <summary>
        /// One span 1 m of a top profile under wind (design 0.4 kN/m² × 0.6 m; normative 0.24/1.4): the FEM diagram has the
        /// formula's moment q·l²/8 of the design load and, at mid-span, its deflection fy in cm, from the normative load about Jy.
        /// </summary>
        [Fact]
        public void TopProfileDiagramHasTheFormulasMomentAndDeflection()
        {
            var cData = SchemaCalculatorTests.NewSchema(1.0).CommonData;
            cData.WindData.InputWindCalc = 0.4;
            cData.SystemDB = new SystemDB();
            var topData = new TopData(cData, TopMode.UnderWindow) { IsWind = true, StepWind = 0.6, Length = 1.0 };
            var profile = new ProfileDB { Weight = 1.0, E = 70000, Jx = 2, Jy = 12, Wx = 1, Wy = 3, R = 250 };
            var schema = new TopCalculator().Calculate(cData, topData, new BeamDBGenerator().Gen(1, 1.0, 0, 1), profile, WindZone.Normal);

            new FemCalculator().Calculate(schema);

            var span = schema.Results[0].SpanResults[1];
            var graphs = schema.FemGraphs;
            Assert.Equal(span.MomentHor, graphs.Max(g => System.Math.Abs(g.Moment2)), 3);
            Assert.Equal(span.DeflectHor, System.Math.Round(graphs[1].Deflect2, 2));
            Assert.True(span.DeflectHor > 0);
        }

        /// <summary>
        /// The report picture of a calculated schema (WorkForm's export draws one per schema): the beam and its
        /// moment and deflection diagrams are drawn.
        /// </summary>
        [Fact]
        public void ReportPictureDrawsTheDiagrams()
        {
            var schema = SchemaCalculatorTests.NewSchema(1.0);
            new FemCalculator().Calculate(schema);

            using (var editor = new SchemaEditorControl { Size = new Size(400, 300) })
            using (var bitmap = editor.GetBitmap(schema))
            {
                int drawn = 0;
                for (int x = 0; x < bitmap.Width; x += 2)
                    for (int y = 0; y < bitmap.Height; y += 2)
                        if (bitmap.GetPixel(x, y).ToArgb() != Color.White.ToArgb()) drawn++;
                Assert.True(drawn > 100);
            }
        }
    }
}
