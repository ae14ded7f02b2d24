using System;
using MelteRio.Services;

namespace MelteRio.Geometry
{
    /// <summary>
    /// Точка
    /// </summary>
    [Serializable]
    public class Point
    {
        /// <summary>
        /// X
        /// </summary>
        public double X { get; set; }

        /// <summary>
        /// Y
        /// </summary>
        public double Y { get; set; }

        /// <summary>
        /// A parameterless constructor is kept for serialization.
        /// </summary>
        public Point()
        {
        }

        public Point(double x, double y)
        {
            X = x;
            Y = y;
        }

        /// <summary>
        /// Сравнение на совпадение чисел координат с погрешностью 0.001
        /// </summary>
        public bool Is(Point other) => X.Is(other.X) && Y.Is(other.Y);

        /// <summary>
        /// Клонирование точки
        /// </summary>
        public Point Clone => new Point(X, Y);


        #region ToString()

        /// <summary>
        /// Координаты в виде строки
        /// </summary>
        public override string ToString() => $"{X.Round(4)}|{Y.Round(4)}";

        #endregion
    }

    /// <summary>
    /// Точка напряжения
    /// </summary>
    [Serializable]
    public class PointCalculation : Point
    {
        public PointCalculation() : base()
        {
        }

        public PointCalculation(double x, double y) : base(x, y)
        {
        }

        /// <summary>
        /// Сравнение на совпадение чисел координат с погрешностью 0.001
        /// </summary>
        public bool Is(PointCalculation other) => X.Is(other.X) && Y.Is(other.Y);

        /// <summary>
        /// Напряжения
        /// </summary>
        public double Stress { get; set; }
    }
}
