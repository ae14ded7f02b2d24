/*
 * Describes a cross-section in two forms: ReductionSection holds the stored input (triangles,
 * reduction zones and settings), and ReductionSectionCalculation adds the results of a calculation
 * on top. The two conversion methods rebuild the triangle and zone lists through each element's
 * own converter and assign the remaining Section properties directly. Moving from the calculation
 * form to the stored form drops every result field, such as forces, moments, stresses, ε and the
 * iteration count. The shelf and side index lists, and the composite check, sort zones with
 * IsShelf, using the profile orientation in Data.
 */
using MelteRio.Services;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MelteRio.Geometry
{
    /// <summary>
    /// Сечение (редуцированное)
    /// </summary>
    [Serializable]
    public class ReductionSectionCalculation : Section
    {

        /// <summary>
        /// Сечение
        /// </summary>
        public Section Section { get; set; } = new Section();

        /// <summary>
        /// Индексы полок
        /// </summary>
        public int[] ShelvesIndexes => ArrayService.Range(ReductionZones.Count)
                                        .Where(i => ReductionZones[i].IsShelf(Data.IsVerticalProfile))
                                        .ToArray();

        /// <summary>
        /// Индексы стенок
        /// </summary>
        public int[] SidesIndexes => ArrayService.Range(ReductionZones.Count)
                                     .Where(i => !ReductionZones[i].IsShelf(Data.IsVerticalProfile))
                                     .ToArray();


        /// <summary>
        /// True only when at least one shelf and at least one side have StressMax above zero; zones
        /// with StressMax of zero or less are ignored. For example, shelves at 120 and all sides at
        /// −50 give false.
        /// </summary>
        public bool IsCompositeCalculation
        {
            get
            {
                bool hasShelf = false;
                bool hasSide = false;
                foreach (var zone in ReductionZones)
                {
                    if (zone.StressMax > 0)
                    {
                        if (zone.IsShelf(Data.IsVerticalProfile))
                            hasShelf = true;
                        else
                            hasSide = true;
                    }
                }
                return hasShelf && hasSide;
            }
        }

        public double Angle0 { get; set; }

        public double Jx0 { get; set; }

        public double Wx0 { get; set; }

        public Line Line0 { get; set; }

        public double N { get; set; }
        public double MomentX { get; set; }
        public double MomentY { get; set; }
        public double MomentU { get; set; }
        public double MomentV { get; set; }
        public double MomentTotal { get; set; }


        /// <summary>
        /// Перевод в редуцированное сечение
        /// </summary>
        public ReductionSection ToReductionSection()
        {
            // Name, Contours, Center, GeometryParameters, Section and Data are assigned as they
            // are. Only Triangles and ReductionZones are rebuilt element by element.
            var redSec = new ReductionSection
            {
                Triangles = Triangles.Select(t => t.ToTriangle()).ToList(),
                ReductionZones = ReductionZones.Select(z => z.ToReductionZone()).ToList(),
                Section = Section,

                GeometryParameters = GeometryParameters,
                Name = Name,
                Contours = Contours,
                Center = Center,
                Data = Data,
            };
            return redSec;
        }


        #region Результаты расчета

        public double AngleMoment { get; set; }
        public double StressMax { get; set; }
        public double StressMin { get; set; }

        /// <summary>
        /// Треугольники
        /// </summary>
        public List<TriangleCalculation> Triangles { get; set; } = new List<TriangleCalculation>();

        /// <summary>
        /// Зоны редуцирования
        /// </summary>
        public List<ReductionZoneCalculation> ReductionZones { get; set; } = new List<ReductionZoneCalculation>();

        /// <summary>
        /// Filled by the calculation, together with IterationCount and Error; none of these three
        /// is carried into ReductionSection.
        /// </summary>
        public double ε { get; set; }

        /// <summary>
        /// Кол-во итераций
        /// </summary>
        public int IterationCount { get; set; }

        /// <summary>
        /// Its IsVerticalProfile flag decides which zones count as shelves in ShelvesIndexes,
        /// SidesIndexes and IsCompositeCalculation.
        /// </summary>
        public ReductionSectionData Data { get; set; } = new ReductionSectionData();

        public string Error { get; set; }
        #endregion

    }



    [Serializable]
    public class ReductionSection : Section
    {

        public Section Section { get; set; }
        /// <summary>
        /// The reverse of ToReductionSection. The calculated zones and triangles start with their
        /// result fields at default values.
        /// </summary>
        public ReductionSectionCalculation ToReductionSectionCalculation()
        {
            var redSec = new ReductionSectionCalculation
            {
                Triangles = Triangles.Select(t => t.ToTriangleCalculation()).ToList(),
                ReductionZones = ReductionZones.Select(z => z.ToReductionZoneCalculation()).ToList(),
                Section = Section,

                GeometryParameters = GeometryParameters,
                Name = Name,
                Contours = Contours,
                Center = Center,
                Data = Data,
            };
            return redSec;
        }


        /// <summary>
        /// Треугольники
        /// </summary>
        public List<Triangle> Triangles { get; set; } = new List<Triangle>();

        /// <summary>
        /// Зоны редуцирования
        /// </summary>
        public List<ReductionZone> ReductionZones { get; set; } = new List<ReductionZone>();

        public ReductionSectionData Data { get; set; } = new ReductionSectionData();
    }
}
