namespace StatUs.UI.Controls.SchemaEditor.Services
{
    /// <summary>
    /// What the scheme picture draws for one kind of scheme: the direction of the beam and the axes beside it
    /// (the beam first, then the diagrams), built through the control's GetAxis methods.
    /// </summary>
    public abstract class Strategy
    {
        protected readonly SchemaEditorControl editor;

        protected Strategy(SchemaEditorControl editor)
        {
            this.editor = editor;
        }

        /// <summary> The beam lies horizontally (ceiling, horizontal profile). </summary>
        public virtual bool IsHor => false;

        public virtual bool IsTop => false;

        public virtual bool IsTopWindAndWeightValues => false;

        public virtual bool IsWindOff => false;

        public abstract Axis[] CreateAxes();

        public abstract void BuildAxes(Axis[] axes);
    }
}
