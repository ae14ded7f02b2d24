/*
 * Holds the processor data items for one point, summarizes their Y responses and fits every
 * candidate distribution to them. BuildStatistics must run before ActiveDistribution is read. It
 * fills Ys, the mean, the population SD and a band of one SD either side, then calls
 * TestDistributions to store one fit per Distribution enum member. Any of those fits may be null
 * when fitting fails.
 */
using MathNet.Numerics.Distributions;
using STATUS.Processors;
using System.Collections.Generic;
using System.Linq;

namespace STATUS.ModelAssistedPOD
{
    public class MAPODDataItem
    {
        public List<ProcessorDataItem> Items = new List<ProcessorDataItem>();
        public double Upper, Lower, Average, SD, X;
        public double[] Ys;
        public Dictionary<DistributionOptions.Distribution, IContinuousDistribution> Distributions = new Dictionary<DistributionOptions.Distribution, IContinuousDistribution>();
        public DistributionOptions.Distribution ChosenDistribution;

        public void BuildStatistics()
        {
            Ys = Items.Select(x => x.Y).ToArray();
            Average = ESstatsmath.Average(Ys);
            SD = ESstatsmath.StdDevPopulation(Ys);
            Upper = Average + SD;
            Lower = Average - SD;

            TestDistributions();
        }

        public void TestDistributions()
        {
            foreach (var dist in DistributionOptions.Distributions)
            {
                // Fits from the Y values using the sample SD (isSamplingDistribution true), unlike
                // the population SD stored in SD.
                Distributions[dist] = DistributionOptions.FitDistrtibution(dist, Ys, true);
            }
        }
        /// <summary>
        /// Looks up the fit for ChosenDistribution, which defaults to Uniform. Reading it before
        /// TestDistributions throws KeyNotFoundException, and a failed fit returns null.
        /// </summary>
        public IContinuousDistribution ActiveDistribution {get{return Distributions[ChosenDistribution];} }
    }
}
