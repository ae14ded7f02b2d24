/*
 * Builds the noise study report from the noise values and the form's settings. The sorted noise,
 * the false-call probability and the threshold are read once, and each checked distribution
 * (normal, log-normal, Weibull) is fitted and packed with its parameters and its two quantile-plot
 * transforms. The histogram bins, the plotting grids and the plotting positions are computed once
 * and shared by all fits. For each fit, the quantile scores and R² are computed, and its report
 * sections are handed to BuildTable as deferred actions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MathNet.Numerics.Distributions;

namespace STATUS.Processors
{
    public partial class UINoiseStudy
    {
        /// <summary>
        /// Fits each checked distribution (normal, log-normal, Weibull) to the noise data and writes
        /// its summary, the false-call charts for the desired false-call percentage and for the
        /// noise value, the threshold optimization curve, the histogram and the quantile plot.
        /// </summary>
        public override void GenerateReport(ReportBuilder reportBuilder)
        {
            ShowChartDescription = Model.ShowChartDescriptions;
            var NoiseSorted = Noise.OrderBy(x => x).ToArray();
            // The control holds a percentage, so 5 becomes a probability of 0.05.
            double probabilityOfFalseCall = valDesiredFalseCall.Value / 100.0;
            double NoiseThreshold = valNoiseThreshold.Value;
            // The threshold as a percent of the largest noise value, to two decimals: threshold 3
            // with a largest value of 12 gives 25.
            double percentOfMaxValue = Math.Round(100 * NoiseThreshold / NoiseSorted.Max(), 2);

            // Each tuple holds the distribution wrapper, the named parameters for the summary, the
            // transform of a noise value (quantile plot x) and the transform of a probability into
            // a linearised score. Weibull uses log x against log(-log(1-p)) because
            // log(-log(1-F(x))) = k·log x − k·log λ is a straight line in log x.
            var fits = new List<Tuple<DistributionX, Tuple<string, double>[], Func<double, double>, Func<double, double>>>();
            if (chkNormal.Checked)
            {
                var normal = Normal.Estimate(Noise);
                fits.Add(Tuple.Create(new DistributionX { Name = "Normal", Distribution = normal, InverseCDF = normal.InverseCumulativeDistribution },
                    new[] { Tuple.Create("μ", normal.Mean), Tuple.Create("σ", normal.StdDev) },
                    (Func<double, double>)(x => x), (Func<double, double>)(p => Normal.InvCDF(0, 1, p))));
            }
            if (chkLogNormal.Checked)
            {
                var logNormal = LogNormal.Estimate(Noise);
                fits.Add(Tuple.Create(new DistributionX { Name = "Log-Normal", Distribution = logNormal, InverseCDF = logNormal.InverseCumulativeDistribution },
                    new[] { Tuple.Create("μ", logNormal.Mu), Tuple.Create("σ", logNormal.Sigma) },
                    (Func<double, double>)Math.Log, (Func<double, double>)(p => Normal.InvCDF(0, 1, p))));
            }
            if (chkweibull.Checked)
            {
                var weibull = Weibull.Estimate(Noise);
                fits.Add(Tuple.Create(new DistributionX { Name = "Weibull", Distribution = weibull, InverseCDF = p => ESstatsmath.WeibullCDFInverse(p, weibull.Shape, weibull.Scale) },
                    new[] { Tuple.Create("Shape", weibull.Shape), Tuple.Create("Scale", weibull.Scale) },
                    (Func<double, double>)Math.Log, (Func<double, double>)(p => Math.Log(-Math.Log(1 - p)))));
            }

            // Histogram bins: about the square root of the number of noise values.
            int d = (int)Math.Ceiling(Math.Sqrt(Noise.Length));
            var histogram = ESstatsmath.histogram(Noise, d);
            var xc = Enumerable.Range(0, histogram.GetLength(0)).Select(i => histogram[i, 0]).ToArray();
            var frequency = Enumerable.Range(0, histogram.GetLength(0)).Select(i => histogram[i, 1]).ToArray();
            // A density times n * bin width is an expected count, so the curve lines up with the bars.
            double pdfScaling = Noise.Length * (NoiseSorted.Max() - NoiseSorted.Min()) / d;
            // Both grids run from the smallest to the largest noise value with 100 points and
            // differ only in the fourth argument. NoiseInt carries the density curve and
            // histogram, and thint the threshold optimisation.
            var NoiseInt = ESstatsmath.Intervalarray(NoiseSorted.Min(), NoiseSorted.Max(), 100, 0.1, 0, double.MaxValue);
            var thint = ESstatsmath.Intervalarray(NoiseSorted.Min(), NoiseSorted.Max(), 100, 0, 0, double.MaxValue);
            // Plotting positions (i - 0.5) / n of the sorted noise for the quantile plots.
            var positions = Enumerable.Range(1, Noise.Length).Select(i => (i - 0.5) / Noise.Length).ToArray();

            foreach (var fit in fits)
            {
                var distribution = fit.Item1;
                // score is the expected linearised value of each sorted point (n = 4: positions
                // 0.125…0.875, normal scores ≈ −1.15, −0.32, 0.32, 1.15). scale is the noise on
                // the same axis, and estimated is the fitted CDF sent through the score transform,
                // which gives the fit line.
                var score = positions.Select(fit.Item4).ToArray();
                var scale = NoiseSorted.Select(fit.Item3).ToArray();
                var estimated = NoiseSorted.Select(x => fit.Item4(distribution.Distribution.CumulativeDistribution(x))).ToArray();
                // R² of transformed noise against scores measures how straight the quantile plot
                // is, and so how well this distribution fits.
                double R2 = ESstatsmath.R_Squered(scale, score);
                var distributionValues = NoiseInt.Select(x => distribution.Distribution.Density(x) * pdfScaling).ToArray();

                // The sections are deferred so BuildTable lays them out. The summary is included
                // only when its box is checked. The lambdas capture this iteration's fit, because
                // foreach gives each pass its own variable.
                var actions = new List<Action>();
                if (Summary.Checked)
                    actions.Add(() => AddSummary(reportBuilder, distribution, fit.Item2));
                actions.Add(() => AddFalseCallChartByProbability(NoiseSorted, reportBuilder, distribution, probabilityOfFalseCall, NoiseThreshold));
                actions.Add(() => AddFalseCallChartByThreshold(NoiseSorted, reportBuilder, distribution, percentOfMaxValue, NoiseThreshold));
                actions.Add(() => AddThresholdOptimization(reportBuilder, distribution, thint, NoiseThreshold));
                actions.Add(() => AddHistogram(reportBuilder, distribution, NoiseInt, d, xc, frequency, distributionValues, pdfScaling));
                actions.Add(() => AddNoiseAnalysisPlot(reportBuilder, NoiseSorted, distribution, R2, score, estimated));
                BuildTable(reportBuilder, actions.ToArray());
            }
        }
    }
}
