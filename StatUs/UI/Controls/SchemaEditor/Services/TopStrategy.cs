/*
 * Axis layout for a top scheme. It is horizontal like the ceiling layout. When values are shown
 * and the top data has both wind and weight, it adds moment and deflection axes computed from a
 * weight-only recalculation of the scheme.
 */
using MelteRio.BL.Calculators;
using MelteRio.Data;
using MelteRio.FEM;
using MelteRio.Services;

namespace StatUs.UI.Controls.SchemaEditor.Services
{
    public class TopStrategy : Strategy
    {
        /// <summary>
        /// The scheme whose TopData decides the extra axes and whose FemGraphs are the graphs the
        /// editor hands to the axis lambdas.
        /// </summary>
        private readonly TopSchema topSchema;

        public TopStrategy(SchemaEditorControl editor, TopSchema topSchema)
            : base(editor)
        {
            this.topSchema = topSchema;
        }

        public override bool IsHor { get { return true; } }

        public override bool IsTop { get { return true; } }

        /// <summary>
        /// All three conditions must hold. With IsShowValue off, or either load kind missing, the
        /// layout stays at three axes.
        /// </summary>
        public override bool IsTopWindAndWeightValues { get { return editor.IsShowValue && topSchema.TopData.IsWind && topSchema.TopData.IsWeight; } }

        public override Axis[] CreateAxes()
        {
            // For example, with IsShowValue, IsWind and IsWeight all true there are 5 slots; if
            // any is false there are 3.
            var axes = IsTopWindAndWeightValues ? new Axis[5] : new Axis[3];
            return axes;
        }

        public override void BuildAxes(Axis[] axes)
        {
            int axesPos = 0;
            axes[axesPos] = editor.GetAxis(-1, 1, axesPos);

            axesPos++;
            axes[axesPos] = editor.GetAxis(g => g.Moment1, g => -g.Moment2, axesPos);

            axesPos++;
            axes[axesPos] = editor.GetAxis(g => g.Deflect1, g => g.Deflect2, axesPos);

            // Same flag as in CreateAxes, so the two extra axes land only in a five-slot array.
            // The extra pair is the weight's: the same beam's diagrams under the weight alone (FemCalculator, as the table's Mz, fz).
            if (IsTopWindAndWeightValues)
            {
                // The scheme is copied so that clearing IsWind and recalculating leaves the
                // displayed scheme's data untouched. This runs on every BuildAxes call.
                var weight = BinarySerializer.DeepCopy(topSchema);
                weight.TopData.IsWind = false;
                new FemCalculator().Calculate(weight);
                // The lambda maps a graph of the original scheme to the copy's graph at the same
                // index. This relies on the copy's FemGraphs list keeping the original's order.
                System.Func<FemGraph, FemGraph> w = g => weight.FemGraphs[topSchema.FemGraphs.IndexOf(g)];

                axesPos++;
                axes[axesPos] = editor.GetAxis(g => w(g).Moment1, g => -w(g).Moment2, axesPos);

                axesPos++;
                axes[axesPos] = editor.GetAxis(g => w(g).Deflect1, g => w(g).Deflect2, axesPos);
            }
        }
    }
}
