/*
 * Holds the outcome of runs over several thresholds: the threshold array, ROC points, two
 * double-to-double maps, each run's ProcessorResults, and initial and final results.
 */
using System.Collections.Generic;
namespace STATUS.Processors
{
    public class ProcessorBatchResults
    {
        public double[] Thresholds;
        public List<ROCdata> _ROCPoints = new List<ROCdata>();
        public Dictionary<double, double> PODThresholds = new Dictionary<double, double>();
        public Dictionary<double, double> CLThresholds = new Dictionary<double, double>();

        public List<ProcessorResults> Results = new List<ProcessorResults>();
        public ProcessorResults InitialResults, FinalResults;
    }
}
