/*
 * Adds a triangle's calculated area, moments of inertia, axis angle, centre and the stress at each
 * of its three nodes. PointCalculations combines each vertex with its nodal stress, and ToTriangle
 * returns a plain triangle that shares the same Points array.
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
    public class TriangleCalculation : Triangle
    {
        public double Area { get; set; }

        /// <summary>
        /// Тестовый треугольник
        /// </summary>
        public bool IsTest { get; set; }

        /// <summary>
        /// Напряжения в узлах
        /// </summary>
        public double[] StressPoints { get; set; } = new double[3];

        public double Jx { get; set; }
        public double Jy { get; set; }
        public double Jxy { get; set; }
        public double AngleAxes { get; set; }

        /// <summary>
        /// Центр треугольника
        /// </summary>
        public Point Center { get; set; } = new Point();

        public PointCalculation[] PointCalculations => GetPoints();
        /// <summary>
        /// Builds a new array on every access, pairing Points[i] with StressPoints[i] for i from 0
        /// to 2. Both arrays must therefore hold at least three elements, or the indexing throws.
        /// </summary>
        private PointCalculation[] GetPoints()
        {
            var ret = new PointCalculation[3];
            for (int i = 0; i <= 2; i++)
            {
                ret[i] = new PointCalculation
                {
                    X = Points[i].X,
                    Y = Points[i].Y,
                    Stress = StressPoints[i]
                };
            }
            return ret;
        }

        /// <summary>
        /// Keeps only the points; area, inertia values and stresses are dropped.
        /// </summary>
        public Triangle ToTriangle() => new Triangle() { Points = Points };

        public override string ToString()
        {
            return "(" + string.Join(") (", Points.Select(p => $"{p.X.Round(1)}; {p.Y.Round(1)}")) + ")";
        }

    }
}
