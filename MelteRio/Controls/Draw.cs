/*
 * Caches GDI+ brushes and pens so that painting code reuses one object per colour, or per colour
 * and width, instead of creating new ones on every paint.
 */
using MelteRio.Services;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace MelteRio.Controls
{
    public static class Draw
    {
        private static readonly Dictionary<Color, Brush> solidBrushes = new Dictionary<Color, Brush>();
        private static readonly List<PenInfo> pens = new List<PenInfo>();

        /// <summary>
        /// Creates a SolidBrush the first time a colour is requested and returns that same instance
        /// on later calls.
        /// </summary>
        public static Brush Brush(Color color)
        {
            if (!solidBrushes.ContainsKey(color))
                solidBrushes.Add(color, new SolidBrush(color));

            return solidBrushes[color];
        }

        public static Pen Pen(Color color, float width = 0)
        {
            // Widths closer than 0.01 count as equal: after a request for width 1, a request for
            // 1.005 returns the same pen. The lookup is a linear scan of every cached pen.
            var findPen = pens.FirstOrDefault(p => p.Color == color && Math.Abs(p.Width - width) < 0.01);
            if (findPen == null)
            {
                findPen = new PenInfo(color, width, new Pen(color, width));
                pens.Add(findPen);
            }

            return findPen.Pen;
        }

        /// <summary>
        /// Holds the colour and width next to the pen so that the lookup can compare them without
        /// reading the Pen.
        /// </summary>
        private class PenInfo
        {
            public PenInfo(Color color, float width, Pen pen)
            {
                Color = color;
                Width = width;
                Pen = pen;
            }

            public Color Color { get; }

            public float Width { get; }

            public Pen Pen { get; }
        }
    }
}
