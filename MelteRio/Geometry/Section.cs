/*
 * Base data shared by both section types: a name that defaults to "Сечение 1", a list of point
 * contours that starts empty, a centre and a fresh geometry-parameter object.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace MelteRio.Geometry
{
    /// <summary>
    /// Сечение
    /// </summary>
    [Serializable]
    public class Section
    {

        public string Name { get; set; } = "Сечение 1";

        /// <summary>
        /// Контуры
        /// </summary>
        public List<List<Point>> Contours { get; set; } = new List<List<Point>>();

        public Point Center { get; set; } = new Point();

        public GeometrySectionParameters GeometryParameters { get; set; } = new GeometrySectionParameters();
    }


    public class SectionFile
    {

    }
}
