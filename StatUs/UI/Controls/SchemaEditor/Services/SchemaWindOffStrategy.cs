/*
 * Axis layout used when IsWindOff is true. It has only two axes, the constant -1/1 axis and the Nz
 * axis, with no moment or deflection diagrams.
 */
using MelteRio.FEM;


namespace StatUs.UI.Controls.SchemaEditor.Services
{
    public class SchemaWindOffStrategy : Strategy
    {
        public SchemaWindOffStrategy(SchemaEditorControl editor) : base(editor)
        {
        }

        public override bool IsWindOff { get => true; }

        public override Axis[] CreateAxes()
        {
            // Two slots match the two writes in BuildAxes. Adding an axis there means enlarging
            // this array.
            var axes = new Axis[2];
            return axes;
        }

        public override void BuildAxes(Axis[] axes)
        {
            int axesPos = 0;
            axes[axesPos] = editor.GetAxis(-1, 1, axesPos);
            axesPos++;
            axes[axesPos] = editor.GetAxisNz(axesPos);
            axesPos++;

        }
    }
}
