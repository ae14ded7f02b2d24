using System;
using System.Collections.Generic;
using MathNet.Numerics.Distributions;

namespace STATUS.Processors
{
    /// <summary>
    /// The confidence bound of a fitted POD curve, one method per ConfidenceMethods value. A method
    /// takes the fit's parameters and gives, for a flaw size a and its zhat = (a - mu) / sigma, the
    /// bound as a ConfidencePoint: with confidenceInA the shift h of zhat (the lower POD at a is the
    /// POD of zhat - h), otherwise the size a at which the lower bound reaches the POD of zhat
    /// (a + sigma * h).
    /// </summary>
    public static class ConfidenceBounds
    {
        public static List<ConfidenceMethods> ConfidenceMethodTypes = new List<ConfidenceMethods>
        {
            ConfidenceMethods.Wald, ConfidenceMethods.ChengIles, ConfidenceMethods.Wilson, ConfidenceMethods.ClopperPearson
        };

        public static IEnumerable<string> ConfidenceMethodNames
        {
            get { return new[] { "Wald", "Cheng-Iles", "Wilson", "Clopper-Pearson" }; }
        }

        public static Func<DistributionParameters, Func<double, double, ConfidencePoint>> GetMethod(ConfidenceMethods method, bool confidenceInA)
        {
            return param =>
            {
                Func<double, double> h = ZhatShift(method, param);
                return (a, zhat) =>
                {
                    var shift = h(zhat);
                    var point = new ConfidencePoint { ConfidenceInA = confidenceInA, h = shift, a = a };
                    if (!confidenceInA)
                        point.a = a + param.sigma * shift;
                    return point;
                };
            };
        }

        /// <summary>
        /// The distance in zhat from the curve to its lower bound at the confidence level 1 - alpha.
        /// </summary>
        private static Func<double, double> ZhatShift(ConfidenceMethods method, DistributionParameters param)
        {
            double confidence = 1 - param.alpha;
            switch (method)
            {
                case ConfidenceMethods.ChengIles:
                    // The band of the whole curve: the Wald form with the chi-square (2 degrees of
                    // freedom) quantile in place of zScore squared.
                    var band = ESstatsmath.ChengIles(param);
                    double gamma = ChiSquared.InvCDF(2, confidence);
                    return zhat => band(gamma, zhat);
                case ConfidenceMethods.Wilson:
                case ConfidenceMethods.ClopperPearson:
                    // Binomial bounds on the POD of zhat as a proportion of N trials, taken back to
                    // zhat through the normal quantile.
                    return zhat =>
                    {
                        double pod = Normal.CDF(0, 1, zhat);
                        double lower = method == ConfidenceMethods.Wilson ? WilsonLower(pod, param.N, param.zScore) : ClopperPearsonLower(pod, param.N, param.alpha);
                        return zhat - Normal.InvCDF(0, 1, lower);
                    };
                default:
                    // Wald (delta method): Var(zhat) = (Var mu + 2 zhat Cov(mu, sigma) + zhat^2 Var sigma) / sigma^2.
                    return zhat =>
                    {
                        var v = param.Vcov;
                        double variance = (v[0, 0] + 2 * zhat * v[0, 1] + zhat * zhat * v[1, 1]) / (param.sigma * param.sigma);
                        return param.zScore * Math.Sqrt(Math.Max(0, variance));
                    };
            }
        }

        private static double WilsonLower(double p, double n, double z)
        {
            double z2n = z * z / n;
            return (p + z2n / 2 - z * Math.Sqrt(p * (1 - p) / n + z2n / (4 * n))) / (1 + z2n);
        }

        private static double ClopperPearsonLower(double p, double n, double alpha)
        {
            double successes = p * n;
            if (successes <= 0)
                return 0;
            return Beta.InvCDF(successes, n - successes + 1, alpha);
        }
    }
}
