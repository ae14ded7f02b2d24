/*
 * Extends a zone with the values of a reduction calculation: stresses at both edges, stress ratio,
 * buckling coefficient, slenderness, reduction factor ρ and the effective and non-effective widths
 * and rectangles. StressMax and StressMin order the two edge stresses, and σ1 and σ2 are aliases
 * for them. IsShelf classifies the zone from its angle and the profile orientation, and
 * ToReductionZone drops every result field.
 */
using MelteRio.Services;
using System;
using System.Drawing;
using System.Linq;
using System.Xml.Serialization;

namespace MelteRio.Geometry
{
    [Serializable]
    public class ReductionZoneCalculation : ReductionZone
    {
        public const float INFLATE = 0.01f;
        public double Bt { get; set; }
        public double Bc { get; set; }
        public double σcr { get; set; }

        public double σ1 => StressMax;
        public double σ2 => StressMin;
        public double ψ { get; set; }
        public double Kσ { get; set; }
        public double λρ { get; set; }
        public double λlim { get; set; }
        public double ρ { get; set; }
        public double Bef { get; set; }
        public double Bnoef { get; set; }
        public double Bef1 { get; set; }
        public double Bef2 { get; set; }
        public double Stress1 { get; set; }
        public double Stress2 { get; set; }
        /// <summary>
        /// Stress1 and Stress2 may be in either order; StressMax and StressMin sort them and pass
        /// the result through Round(1).
        /// </summary>
        public double StressMin => Math.Min(Stress1, Stress2).Round(1);

        public double StressMax => Math.Max(Stress1, Stress2).Round(1);

        /// <summary>
        /// A zone counts as reduced only if the calculation ran on it and ρ came out below 1; ρ
        /// equal to 1 after a run means the full width stays effective.
        /// </summary>
        public bool IsReduced => WasReduced && ρ < 1;

        public bool WasReduced { get; set; }


        /// <summary>
        /// Эффективная часть
        /// </summary>
        public RectangleF EffectiveRectangle { get; set; }

        /// <summary>
        /// Неэффективная часть
        /// </summary>
        public RectangleF NoEffectiveRectangle { get; set; }


        /// <summary>
        /// Полка?
        /// </summary>
        public bool IsShelf(bool isVerticalProfile)
        {
            // On a vertical profile, zones at 0° or 180° are shelves; on any other profile, zones
            // at 90° or 270° are. Every other angle, such as 45°, counts as a side in both cases.
            if (isVerticalProfile && (Angle.Is(0) || Angle.Is(180))) return true;
            if (!isVerticalProfile && (Angle.Is(90) || Angle.Is(270))) return true;

            return false;
        }

        public ReductionZone ToReductionZone()
        {
            var zone = new ReductionZone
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
    }
}
