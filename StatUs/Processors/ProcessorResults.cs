/*
 * Holds one fitted model's results: its data, confidence points, POD values, POD and CL delegates,
 * AIC/BIC, distribution parameters and iteration history. FirstX and LastX are the smallest and
 * largest Depths. Both Calc_a overloads return the a value where a curve lies nearest a cutoff.
 * They give NaN when the list is empty, holds any NaN, or does not bracket the cutoff between its
 * min and max. Otherwise they take the index with the smallest absolute difference. For values
 * [0.2, 0.6, 0.92] and cutoff 0.9, the differences are 0.7, 0.3 and 0.02, so index 2 is chosen.
 */
using MathNet.Numerics.LinearAlgebra;
using MoreLinq;
using System;
using System.Collections.Generic;
using System.Linq;
namespace STATUS.Processors
{
    public class ProcessorResults
    {
        //=========================================== Properties
        public double FirstX
        {
            get
            {
                // Enumerable.Min throws on an empty array, so Depths must hold at least one value.
                return ModelData.Depths.Min();
            }
        }
        public double LastX
        {
            get
            {
                return ModelData.Depths.Max();
            }
        }
        //=========================================== Fields
        public ProcessorDataValues ModelData;
        public List<ConfidencePoint> _CL = new List<ConfidencePoint>();
        public double[] _PODCL_intervals;
        public List<double> _POD = new List<double>();
        public Func<double, double> PODCalc;
        public Func<double, double, double> CLCalc;
        public double BIC, AIC;
        public DistributionParameters DParams;
        public List<ProcessorIteration> Iterations = new List<ProcessorIteration>();

        //============================================== Methods
        public double Calc_a(List<double> values, double cutoff)
        {
            if (values.Count == 0)
                return double.NaN;
            if (values.Any(p => double.IsNaN(p)))
                return double.NaN;
            // A cutoff outside the value range gives NaN instead of the nearest endpoint, so no
            // answer is extrapolated.
            if (values.Max() < cutoff || values.Min() > cutoff)
                return double.NaN;
            var difs = Enumerable.Range(0, values.Count).Select(i => new { index = i, diff = Math.Abs(values[i] - cutoff) });
            int bestIndex = difs.MinBy(item => item.diff).index;
            // The index found in values is used in _PODCL_intervals, so both must be aligned entry
            // by entry.
            return _PODCL_intervals[bestIndex];
        }
        public double Calc_a(List<ConfidencePoint> values, double cutoff)
        {
            if (values.Count == 0)
                return double.NaN;
            if (values.Any(p => double.IsNaN(p.POD)))
                return double.NaN;
            if (values.Max(v => v.POD) < cutoff || values.Min(v => v.POD) > cutoff)
                return double.NaN;

            var difs = Enumerable.Range(0, values.Count).Select(i => new { index = i, diff = Math.Abs(values[i].POD - cutoff) });
            int bestIndex = difs.MinBy(item => item.diff).index;
            // Here a comes from the same ConfidencePoint, so no separate array needs to align.
            return values[bestIndex].a;
        }
    }
}
