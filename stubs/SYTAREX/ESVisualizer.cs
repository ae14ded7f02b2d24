// Stand-in for the ESVisualizer colour palette the model-assisted scatter plot uses: a value between
// MinValue and MaxValue maps to a colour on a blue-cyan-green-yellow-red spectrum.
using System;
using System.Drawing;

namespace ESVisualizer
{
    public class SpectrumPalette
    {
        static readonly Color[] stops = { Color.Blue, Color.Cyan, Color.Lime, Color.Yellow, Color.Red };

        public float MinValue { get; set; }
        public float MaxValue { get; set; } = 1;

        public Color ValueColor(float value)
        {
            float t = MaxValue > MinValue ? (value - MinValue) / (MaxValue - MinValue) : 0;
            t = Math.Max(0, Math.Min(1, t)) * (stops.Length - 1);
            int i = Math.Min((int)t, stops.Length - 2);
            float f = t - i;
            Color a = stops[i], b = stops[i + 1];
            return Color.FromArgb((int)(a.R + (b.R - a.R) * f), (int)(a.G + (b.G - a.G) * f), (int)(a.B + (b.B - a.B) * f));
        }
    }

    public static class ESPalette
    {
        public static SpectrumPalette StandardPalette() => new SpectrumPalette();
    }
}
