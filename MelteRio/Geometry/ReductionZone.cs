/*
 * Input geometry for one rectangular plate element of a section: its name, corner position, width,
 * thickness, angle in degrees, label coordinates, side count and contour.
 * ToReductionZoneCalculation copies all nine of these into a new ReductionZoneCalculation, whose
 * result fields start at their default values.
 */
using System;
using System.Drawing;
using System.Xml.Serialization;

namespace MelteRio.Geometry
{
    [Serializable]
    public class ReductionZone
    {
        public string Name { get; set; }

        /// <summary>
        /// Левый нижний угол прямоугольника
        /// </summary>
        public Point Position { get; set; }


        /// <summary>
        /// Ширина элемента
        /// </summary>
        public double Width { get; set; }

        /// <summary>
        /// Толщина элемента
        /// </summary>
        public double Thickness { get; set; }

        /// <summary>
        /// Угол элемента в градусах
        /// </summary>
        public double Angle { get; set; }

        public double X_name { get; set; }

        public double Y_name { get; set; }

        public int SideCount { get; set; }

        public ReductionZoneContour Contour { get; set; }



        /// <summary>
        /// Assigns each input property directly, so the contour object is the same one the source
        /// zone refers to.
        /// </summary>
        public ReductionZoneCalculation ToReductionZoneCalculation()
        {
            var zone = new ReductionZoneCalculation
            {
                Name = Name,
                Position = Position,
                Width = Width,
                Thickness = Thickness,
                Contour = Contour,
                Angle = Angle,
                SideCount = SideCount,
                X_name = X_name,
                Y_name = Y_name
            };
            return zone;
        }


        /// <summary>
        /// Produces the form "Name SideCount t:Thickness bWidth aAngle"; for example "A 2 t:1.5 b40
        /// a90".
        /// </summary>
        public override string ToString()
        {
            return $"{Name} {SideCount} t:{Thickness} b{Width} a{Angle}";
        }
    }
}
