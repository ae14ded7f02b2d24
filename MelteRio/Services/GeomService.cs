/*
 * Computes the screen bounds of a rectangle after turning it about a point.
 */
using System;
using System.Drawing;

namespace MelteRio.Services
{
    public static class GeomService
    {
        /// <summary>
        /// The rectangle turned by angle (degrees, anticlockwise) about the point (x0, y0), given as the
        /// axis-aligned rectangle that holds the turned corners.
        /// </summary>
        public static RectangleF Rotate(RectangleF rectangle, double x0, double angle, double y0)
        {
            // Converts degrees to radians for Math.Cos and Math.Sin.
            double a = angle * Math.PI / 180, cos = Math.Cos(a), sin = Math.Sin(a);
            var corners = new[]
            {
                new PointF(rectangle.Left, rectangle.Top), new PointF(rectangle.Right, rectangle.Top),
                new PointF(rectangle.Right, rectangle.Bottom), new PointF(rectangle.Left, rectangle.Bottom)
            };
            // Seeded so that the first corner sets every bound.
            double minX = double.MaxValue, minY = double.MaxValue, maxX = double.MinValue, maxY = double.MinValue;
            foreach (var p in corners)
            {
                double dx = p.X - x0, dy = p.Y - y0;
                // Standard rotation about (x0, y0). Turning the 2×1 rectangle at (0,0) by 90°
                // about the origin maps its corners to (0,0), (0,2), (-1,2) and (-1,0). This gives
                // bounds x=-1, y=0, width 1, height 2.
                double x = x0 + dx * cos - dy * sin, y = y0 + dx * sin + dy * cos;
                minX = Math.Min(minX, x); maxX = Math.Max(maxX, x);
                minY = Math.Min(minY, y); maxY = Math.Max(maxY, y);
            }
            // Casting to float can shift the bounds slightly, for example a near-zero sine term.
            return new RectangleF((float)minX, (float)minY, (float)(maxX - minX), (float)(maxY - minY));
        }
    }
}
