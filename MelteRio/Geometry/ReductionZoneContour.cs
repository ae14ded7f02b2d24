/*
 * Describes a zone's outline as a corner position, a width, a thickness and an angle to the
 * horizontal axis. Rectangle turns these into a RectangleF passed through GeomService.Rotate.
 */
using System;
using System.Drawing;
using MelteRio.Services;

namespace MelteRio.Geometry
{
    [Serializable]
    public class ReductionZoneContour
    {
        public Point Position { get; set; }

        /// <summary>
        /// Ширина
        /// </summary>
        public double Width { get; set; }

        /// <summary>
        /// Толщина
        /// </summary>
        public double Thickness { get; set; }

        /// <summary>
        /// Угол относительно горизонтальной оси
        /// </summary>
        public double Angle { get; set; }


        public RectangleF Rectangle
        {
            get
            {
                // The rectangle is laid out first without rotation: its width runs along X and its
                // thickness along Y.
                var bounds = new RectangleF(
                    (float)Position.X,
                    (float)Position.Y,
                    (float)Width,
                    (float)Thickness);
                // The result is rebuilt on every access, so it always reflects the current
                // Position, Width, Thickness and Angle.
                bounds = GeomService.Rotate(bounds, Position.X, Angle, 0d);

                return bounds;
            }
        }

        public override string ToString()
        {
            return $"t:{Thickness} b{Width} a{Angle}";
        }
    }
}
