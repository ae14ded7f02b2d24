/*
 * Holds one run's state, filled in by the helper's DoRun. Measured groups come with their bounds
 * and quadratic coefficients; model values come as parallel arrays over an evenly spaced X grid
 * with one distribution per grid point.
 */
namespace STATUS.ModelAssistedPOD
{
    using MathNet.Numerics.Distributions;
    using STATUS.Processors;
    using System.Collections.Generic;
    using System.Linq;

    public class ModelAssistedValues
    {
        // measured values
        public double[] Lowers;
        public double[] Uppers;
        public double[] MeasuredXs;
        public double[] CoefsLower;
        public double[] CoefsUpper;
        public ProcessorDataList SourceDataList;
        public Dictionary<string, MAPODDataItem> DataGroups;
        public List<MAPODDataItem> OrderedGroups;

        // model values
        public double[] ModelXs;
        public double[] ModelYsAverage;
        public double[] ModelYsUpper;
        public double[] ModelYsLower;
        public double[] ModelYsRange;
        public IContinuousDistribution[] ModelDistributions;


        /// <summary>
        /// Yields indices 0 up to the grid size minus one, used to walk the parallel Model arrays
        /// together; it throws while ModelXs is still null.
        /// </summary>
        public IEnumerable<int> ModelEnumerator { get { return Enumerable.Range(0, ModelXs.Count()); } }
    }
}
