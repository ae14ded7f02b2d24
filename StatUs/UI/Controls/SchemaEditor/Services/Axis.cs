/*
 * Holds an axis's origin, midpoint and scale coefficient as floats.
 */
namespace StatUs.UI.Controls.SchemaEditor.Services
{
    public class Axis
    {
        public float X0 { get; set; }
        public float Xmid { get; set; }
        public float CoefX { get; set; }
    }
} // namespace
