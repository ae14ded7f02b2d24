/*
 * A triangular mesh element given by its points, with a containment test against a rectangle, a
 * conversion to the calculation form and a readable text form.
 */
using MelteRio.Services;
using System;
using System.Linq;

namespace MelteRio.Geometry
{
    /// <summary>
    /// Треугольный элемент секции
    /// Центральная точка
    /// </summary>
    [Serializable]
    public class Triangle
    {
        public Point[] Points { get; set; }

        /// <summary>
        /// RectangleF.Contains includes the left and top edges but excludes the right and bottom
        /// ones, so a vertex on the right or bottom edge makes the result false. An empty Points
        /// array gives true.
        /// </summary>
        public bool InRectangle(System.Drawing.RectangleF rectangle)
        {
            foreach (var point in Points)
            {
                if (!rectangle.Contains((float)point.X, (float)point.Y)) return false;
            }
            return true;
        }

        public TriangleCalculation ToTriangleCalculation()
        {
            // The new object refers to the same Points array, so later changes to that array show
            // in both objects.
            var tri = new TriangleCalculation
            {
                Points = Points
            };
            return tri;
        }

        public override string ToString()
        {
            return "(" + string.Join(") (", Points.Select(p => $"{p.X.Round(1)}; {p.Y.Round(1)}")) + ")";
        }
    }
}
