/*
 * Axis layout for horizontal ceiling schemes, with three axes: one built from the constants -1 and
 * 1, one for moments and one for deflections.
 */
using MelteRio.FEM;

namespace StatUs.UI.Controls.SchemaEditor.Services
{
    public class CeilingStrategy : Strategy
    {
        public CeilingStrategy(SchemaEditorControl editor) : base(editor)
        {
        }

        public override bool IsHor { get => true; }

        public override Axis[] CreateAxes()
        {
            // The slot count must match the three writes in BuildAxes. A smaller array would throw
            // there.
            var axes = new Axis[3];
            return axes;
        }

        public override void BuildAxes(Axis[] axes)
        {
            int axesPos = 0;
            axes[axesPos] = editor.GetAxis(-1, 1, axesPos);
            axesPos++;
            // The end-2 moment is negated while both deflection ends keep their sign, unlike
            // SchemaStrategy's signs.
            axes[axesPos] = editor.GetAxis(g => g.Moment1, g => -g.Moment2, axesPos);
            axesPos++;
            axes[axesPos] = editor.GetAxis(g => g.Deflect1, g => g.Deflect2, axesPos);
            axesPos++;
        }
    }
}
