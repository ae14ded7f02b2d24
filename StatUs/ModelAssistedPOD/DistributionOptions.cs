/*
 * Turns a distribution family into a fitted MathNet distribution, either from a target mean and
 * standard deviation or from sample data, and scores how well a fitted distribution matches data.
 * The two FitDistrtibution overloads dispatch on the Distribution enum to the per-family fitters.
 * Several fitters return null when the MathNet constructor rejects the computed parameters.
 * CalculateR2 compares the sorted data with the fitted quantiles. The two Test methods draw large
 * samples, refit them both ways and compute the resulting means and SDs for comparison.
 */
using MathNet.Numerics.Distributions;
using MathNet.Numerics;
using MathNet.Numerics.RootFinding;
using System.Linq;
using System;
using System.Collections.Generic;

namespace STATUS.ModelAssistedPOD
{
    public class DistributionOptions
    {

        /// <summary>
        /// The numeric values fix the order returned by Distributions and DistributionNames:
        /// Uniform, Normal, LogNormal, Weibull.
        /// </summary>
        public enum Distribution
        {
            Uniform = 0,
            Normal = 1,
            LogNormal = 2,
            Weibull = 3
        }

        public static Distribution ParseDistribution(Object val, Distribution defaultDist = Distribution.Uniform)
        {
            // Any value that is not a string yields defaultDist without parsing.
            if (!(val is string || val is string)) return defaultDist;  //Added for backward compatibility

            Distribution dist = defaultDist;
            Enum.TryParse((string)val, out dist);
            return dist;
        }

        /// <summary>
        /// Draws one million samples from a log-normal with mu ln 10 and sigma ln 5. It refits once
        /// from the samples and once from their mean and population SD, then computes the mean and
        /// SD of fresh samples from each fit for comparison with the originals.
        /// </summary>
        public static void TestLogNormalDistribution()
        {
            int N = 1000000;
            double m = Math.Log(10);
            double S = Math.Log(5);
            
            Double[] origSamples = LogNormal.Samples(m, S).Take(N).ToArray();
            double origMean = origSamples.Average();
            double origSD = origSamples.SDPop();

            LogNormal newLogNormal = FitLogNormal(origSamples, false, null);
            Double[] newSamples = newLogNormal.Samples().Take(N).ToArray();
            double newMean = newSamples.Average();
            double newSD = newSamples.SDPop();


            LogNormal newTargetedLogNorm = FitLogNormal(origMean, origSD, null);
            Double[] newTargetedSamples = newTargetedLogNorm.Samples().Take(N).ToArray();
            double newTargetedMean = newTargetedSamples.Average();
            double newTargetedSD = newTargetedSamples.SDPop();
        }

        /// <summary>
        /// Runs the same check for a Weibull with shape 2 and scale 3 over 100000 samples,
        /// exercising both the maximum-likelihood fit and the moment-based fit.
        /// </summary>
        public static void TestWeibullDistribution()
        {
            int N = 100000;
            double B = 2;
            double L = 3;
            double[] origSamples = Weibull.Samples(B, L).Take(N).ToArray();
            double origMean = origSamples.Average();
            double origSD = origSamples.SDPop();

            Weibull newWeibullDist = FitWeibull(origSamples, null);
            Double[] newSamples = newWeibullDist.Samples().Take(N).ToArray();
            double newMean = newSamples.Average();
            double newSD = newSamples.SDPop();


            Weibull newTargetedWiebullDist = FitWeibull(origMean, origSD, null);
            Double[] newTargetedSamples = newTargetedWiebullDist.Samples().Take(N).ToArray();
            double newTargetedMean = newTargetedSamples.Average();
            double newTargetedSD = newTargetedSamples.SDPop();

        }

        /// <summary>
        /// Enumerates every enum member in declaration order; MAPODDataItem fits one distribution
        /// per entry.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<Distribution> Distributions
        { get {return Enum.GetValues(typeof(Distribution)).Cast<Distribution>(); } }
        public static System.Collections.Generic.IEnumerable<string> DistributionNames
        { get { return Enum.GetValues(typeof(Distribution)).Cast<Distribution>().Select(x=>x.ToString()); } }


        /// <summary>
        /// Fits by moments: each case turns the target mean and SD into that family's parameters,
        /// and an enum value without a case throws NotImplementedException.
        /// </summary>
        public static IContinuousDistribution FitDistrtibution(Distribution distribution, double mean, double sd, System.Random randomSource = null)
        {
            switch (distribution)
            {
                case Distribution.Uniform:
                    return FitUniform(mean, sd, randomSource);
                case Distribution.Normal:
                    return FitNormal(mean, sd, randomSource);
                case Distribution.LogNormal:
                    return FitLogNormal(mean, sd, randomSource);
                case Distribution.Weibull:
                    return FitWeibull(mean, sd, randomSource);
                default:
                    throw new NotImplementedException();
            }

        }
        
        /// <summary>
        /// The bounds are mean plus and minus sd*sqrt(3), so the SD of the result is sd.
        /// Example: mean 10 and sd 2 give about [6.536, 13.464].
        /// </summary>
        public static ContinuousUniform FitUniform(double mean, double sd, System.Random randomSource=null)
        {
            return new ContinuousUniform(mean - sd * Math.Sqrt(3.0), mean + sd * Math.Sqrt(3.0), randomSource);
        }

        public static Normal FitNormal(double mean, double sd, System.Random randomSource = null)
        {
            return new Normal(mean,sd, randomSource);
        }

        /// <summary>
        /// Solves the log-normal moment equations: sigma squared is ln(1 + sd²/mean²) and mu is
        /// ln(mean) minus half of sigma squared. Example: mean 10 and sd 10 give sigma squared ln
        /// 2, sigma about 0.833, and mu about 2.303 - 0.347 = 1.956. Returns null when the
        /// LogNormal constructor throws ArgumentException.
        /// </summary>
        public static LogNormal FitLogNormal(double mean, double sd, System.Random randomSource = null)
        {
            try
            {
                double sigma = Math.Sqrt(Math.Log(Math.Pow(sd, 2) / Math.Pow(mean, 2) + 1));
                double mu = Math.Log(mean) - Math.Pow(sigma, 2) / 2;
                return new LogNormal(mu, sigma, randomSource);
            }
            catch (ArgumentException)
            {
                return null;
            }
        }

        public static Weibull FitWeibull(double mean, double sd, System.Random randomSource = null)
        {
            double shape = 0.0;
            try
            {

                // Shape is the coefficient of variation raised to -1.086, an empirical
                // approximation rather than an exact solve. Scale then makes the Weibull mean,
                // scale times Gamma(1 + 1/shape), equal the target. Example: mean 3 and sd 1 give
                // shape 3^1.086, about 3.30, and scale about 3/0.897, about 3.35.
                shape = Math.Pow(sd / mean, -1.086);
                double scale = mean / SpecialFunctions.Gamma(1.0 + 1.0 / shape);
                return new Weibull(shape, scale, randomSource);
            }
            catch (ArgumentException)
            {
                return null;
            }
        }

        /// <summary>
        /// Fits from samples. isSamplingDistribution picks the sample (N-1) SD over the population
        /// (N) SD for the Normal and LogNormal fits; Uniform and Weibull ignore it.
        /// </summary>
        public static IContinuousDistribution FitDistrtibution(Distribution distribution, IEnumerable<double> values, bool isSamplingDistribution, System.Random randomSource = null)
        {
            switch (distribution)
            {
                case Distribution.Uniform:
                    return FitUniform(values, randomSource);
                case Distribution.Normal:
                    return FitNormal(values, isSamplingDistribution, randomSource);
                case Distribution.LogNormal:
                    return FitLogNormal(values, isSamplingDistribution, randomSource);
                case Distribution.Weibull:
                    return FitWeibull(values, randomSource);
                default:
                    throw new NotImplementedException();
            }

        }

        public static ContinuousUniform FitUniform(IEnumerable<double> values, System.Random randomSource = null)
        {
            // Uses the observed minimum and maximum as the bounds, so the fit exactly spans the
            // data.
            return new ContinuousUniform(values.Min(), values.Max(), randomSource);
        }

        public static Normal FitNormal(IEnumerable<double> values, bool isSamplingDistribution, System.Random randomSource = null)
        {
            double mean = values.Average();
            double SD = isSamplingDistribution? values.SDSample():values.SDPop();
            try
            {
                return new Normal(mean, SD, randomSource);
            }
            catch (ArgumentException)
            {
                return null;
            }
        }

        public static LogNormal FitLogNormal(IEnumerable<double> values, bool isSamplingDistribution, System.Random randomSource = null)
        {
            // Fits in log space: the mean and SD of ln(values) become mu and sigma directly. The
            // query is lazy, so the logs are computed again for both Average and SD. Zero or
            // negative values give non-finite logs.
            var transformedData = values.Select(v => Math.Log(v));
            double mean = transformedData.Average();
            double SD = isSamplingDistribution ? transformedData.SDSample() : transformedData.SDPop();
            LogNormal results;
            try
            {
                results = new LogNormal(mean, SD, randomSource);
            }
            catch (ArgumentException)
            {
                results = null;
            }
            return results;
        }

        public static Weibull FitWeibull(IEnumerable<double> values, System.Random randomSource = null)
        {
            // Fits by maximum likelihood. N is counted once, but values is enumerated again on
            // every objective evaluation and once more for the scale.
            int N = values.Count();
            Func<double, double> Objective = B =>
            {
                double sum1 = 0.0;
                double sum2 = 0.0;
                double sum3 = 0.0;
                foreach (var X in values)
                {
                    double lnX = Math.Log(X);
                    double XpowB = Math.Pow(X, B);
                    sum1 += XpowB * lnX;
                    sum2 += XpowB;
                    sum3 += lnX;
                }
                // Evaluates the shape likelihood equation, 1/(sum x^B ln x / sum x^B - mean of ln
                // x) - B, which is zero at the maximum-likelihood shape. Every value must be
                // positive for the logs to be finite.
                return (1 / ((sum1 / sum2) - (sum3 / N))) - B;
            };
            double shape;
            try
            {
                // Brent's method searches for the shape in [0, 100] to 1e-4 within 1000
                // iterations. If it finds no root, the result is a fixed Weibull with shape 1,
                // scale 1 and the default random source; an ArithmeticException yields null.
                if (!Brent.TryFindRoot(Objective, 0.0, 100.0, 1e-4, 1000, out shape))
                    return new Weibull(1.0, 1.0);
            }
            catch (ArithmeticException)
            {
                return null;
            }

            double sumPow_Xi_B = 0.0;
            foreach (var X in values)
            {
                sumPow_Xi_B += Math.Pow(X, shape);
            }
            // Given the shape, the maximum-likelihood scale is the shape-th root of the mean of
            // x^shape. Example: values 1 and 3 with shape 1 give scale 2.
            double scale = Math.Pow(sumPow_Xi_B / N, 1 / shape);

            Weibull results;
            try
            {
                results = new Weibull(shape, scale, randomSource);
            }
            catch (ArgumentException)
            {
                results = null;
            }

            return results;
        }

        public static double CalculateR2(IContinuousDistribution distribution, IEnumerable<double> values)
        {
            // Builds a probability plot: the sorted data against the fitted quantiles at plotting
            // positions (i + 0.5)/M, so M = 4 gives 0.125, 0.375, 0.625 and 0.875.
            double[] Vals = values.OrderBy(x => x).ToArray();
            int M = Vals.Length;
            IEnumerable<double> PList = Enumerable.Range(0, M).Select(i => ((i + 1) - 0.5) / M);
            if (distribution is ContinuousUniform)
            {
                ContinuousUniform dist = distribution as ContinuousUniform;


                // The uniform inverse CDF is linear, lower + p × (upper - lower); with bounds 0
                // and 10, p = 0.125 maps to 1.25.
                Func<double, double> inv = (x) => (dist.UpperBound - dist.LowerBound) * x + dist.LowerBound;
                double[] observedValues = PList.Select(p => inv(p)).ToArray();

                return ESstatsmath.R_Squered(Vals, observedValues);

            }
            else if (distribution is Normal)
            {
                Normal dist = distribution as Normal;
                double[] observedValues = PList.Select(p => dist.InverseCumulativeDistribution(p)).ToArray();

                return ESstatsmath.R_Squered(Vals, observedValues);

            }
            else if (distribution is LogNormal)
            {
                LogNormal dist = distribution as LogNormal;
                double[] observedValues = PList.Select(p => dist.InverseCumulativeDistribution(p)).ToArray();

                return ESstatsmath.R_Squered(Vals, observedValues);
            }
            else if (distribution is Weibull)
            {
                Weibull dist = distribution as Weibull;
                // Weibull quantiles come from ESstatsmath.WeibullCDFInverse with the fitted shape
                // and scale.
                double[] observedValues = PList.Select(p => ESstatsmath.WeibullCDFInverse(p, dist.Shape, dist.Scale)).ToArray();

                return ESstatsmath.R_Squered(Vals, observedValues);
            }
            else if (distribution == null)
            {
                // A failed fit stored as null scores 0 instead of throwing.
                return 0;
            }
            else
                throw new NotImplementedException();

        }



    }
}
