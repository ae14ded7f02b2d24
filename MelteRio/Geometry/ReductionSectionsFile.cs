/*
 * Holds stored and calculated reduction sections side by side as two independent lists, both
 * starting empty.
 */
using System.Collections.Generic;

namespace MelteRio.Geometry
{
    public class ReductionSectionsFile
    {
        public List<ReductionSection> ReductionSections { get; set; } = new List<ReductionSection>();

        public List<ReductionSectionCalculation> ReductionSectionCalculations { get; set; } = new List<ReductionSectionCalculation>();


    }


}
