/*
 * Axis layout for the ordinary scheme, with four axes. It adds an Nz axis before the moment and
 * deflection axes and negates differently from the horizontal strategies.
 */
using MelteRio.FEM;


namespace StatUs.UI.Controls.SchemaEditor.Services
{
    public class SchemaStrategy : Strategy
    {
        public SchemaStrategy(SchemaEditorControl editor) : base(editor)
        {
        }

        public override Axis[] CreateAxes()
        {
            // There are four slots, one for each write in BuildAxes in order: the constant axis,
            // Nz, moments, then deflections.
            var axes = new Axis[4];
            return axes;
        }

        public override void BuildAxes(Axis[] axes)
        {
            int axesPos = 0;
            axes[axesPos] = editor.GetAxis(-1, 1, axesPos);
            axesPos++;
            axes[axesPos] = editor.GetAxisNz(axesPos);
            axesPos++;
            axes[axesPos] = editor.GetAxis(g => -g.Moment1, g => +g.Moment2, axesPos);
            axesPos++;
            // Here both deflection ends are negated, while CeilingStrategy leaves them unchanged.
            axes[axesPos] = editor.GetAxis(g => -g.Deflect1, g => -g.Deflect2, axesPos);
            axesPos++;
        }
    }
}
