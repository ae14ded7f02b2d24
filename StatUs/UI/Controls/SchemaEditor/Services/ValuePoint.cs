/*
 * Immutable point with float coordinates, a double value and an IsBad flag, used for values
 * plotted on the schema editor.
 */
using MelteRio.Services;

namespace StatUs.UI.Controls.SchemaEditor.Services
{
    public class ValuePoint
    {
        /// <summary>
        /// Double coordinates are narrowed to float, so precision beyond float is lost before any
        /// comparison.
        /// </summary>
        public ValuePoint(double x, double y, double value, bool isBad = false)
        {
            X = (float)x;
            Y = (float)y;
            Value = value;
            IsBad = isBad;
        }

        public ValuePoint(float x, float y, double value, bool isBad = false)
        {
            X = x;
            Y = y;
            Value = value;
            IsBad = isBad;
        }

        public float X { get; }
        public float Y { get; }
        public double Value { get; }
        public bool IsBad { get; }

        /// <summary>
        /// Equal returns false at the first of X, Y or Value that fails MathMethods.No. IsBad is
        /// never compared, so points that differ only in that flag count as equal.
        /// </summary>
        public bool Equal(ValuePoint other)
        {
            if (MathMethods.No(other.X, X)) return false;
            if (MathMethods.No(other.Y, Y)) return false;
            if (MathMethods.No(other.Value, Value)) return false;
            return true;
        }

        public override string ToString() =>
            $"X:{X} Y:{Y} Value : {Value} {(IsBad ? "IsBad" : "")}";
    }
} // namespace
