/*
 * Bundles the model-specific delegates that Generic.CalcCCC calls to fit parameters and map
 * between size, zhat and POD. PrepareIteration may be null, because its call is skipped then. The
 * other delegates used there are called without a null check.
 */
using System;
using System.Collections.Generic;
using MathNet.Numerics.LinearAlgebra;

namespace STATUS.Processors
{
    public class ProcessorCalculations
    {
        public Action<AllProcessorData> UpdateProcessorData;

        /// <summary>
        /// Returns one point's likelihood from the options, the parameter vector, x, y and censored
        /// y.
        /// </summary>
        public Func<ProcessorDataOptions, Vector<double>, double, double, double, double> Likelihood;
        public Action<ProcessorDataOptions, ProcessorIteration, ProcessorIteration> PrepareIteration;
        public Action<ProcessorDataOptions, ProcessorIteration, ProcessorIteration, double, double, double> UpdateIteration;
        public Action<ProcessorIteration, ProcessorIteration> IterationFinished;
        public Func<IEnumerable<ProcessorIteration>, double> MaxLogLikelihood;
        public Func<ProcessorDataOptions, ProcessorIteration, DistributionParameters> CalcDistributionParams;

        /// <summary>
        /// Each of these takes fitted parameters and returns a reusable mapping function.
        /// </summary>
        public Func<DistributionParameters, Func<double, double>> Calc_PodToZhat;
        public Func<DistributionParameters, Func<double, double>> Calc_ZhatToa;
        public Func<DistributionParameters, Func<double, double>> Calc_aToZhat;
        public Func<DistributionParameters, Func<double, double>> Calc_ZhatToPod;
        public Func<DistributionParameters, Func<double, double, ConfidencePoint>> BuildConfidence;

    }

}
