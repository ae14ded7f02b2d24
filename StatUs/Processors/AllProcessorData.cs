/*
 * Groups one run's calculations, source data, data and display options, batch results and result
 * in one object; the calculation builders read its DataOptions.
 */
namespace STATUS.Processors
{
    using MathNet.Numerics.LinearAlgebra;
    using MathNet.Numerics.Distributions;

    public class AllProcessorData
    {
        public ProcessorCalculations Calculations;
        public ProcessorDataList SourceData;
        public ProcessorDataOptions DataOptions;
        public ProcessorDisplayOptions DisplayOptions;
        public ProcessorBatchResults BatchResults;
        public ProcessorResults Result;
    }
}
