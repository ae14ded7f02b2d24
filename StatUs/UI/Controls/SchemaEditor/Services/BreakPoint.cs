/*
 * Pairs a graph position with a float vertical coordinate, both settable after construction.
 */
namespace StatUs.UI.Controls.SchemaEditor.Services
{
    public class BreakPoint
    {
        public BreakPoint(int gPos, float y)
        {
            GraphPos = gPos;
            Y = y;
        }

        public int GraphPos { get; set; }

        public float Y { get; set; }
    }
} // namespace
