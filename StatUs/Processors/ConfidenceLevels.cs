/*
 * Names four methods for confidence bounds and defines a struct pairing a threshold with its
 * confidence level.
 */
using System.Windows.Forms;
using MathNet.Numerics.Distributions;
using MathNet.Numerics.Statistics;

namespace STATUS.Processors
{
    public enum ConfidenceMethods { Wald, ChengIles, Wilson, ClopperPearson }

    public struct ConfidenceThreshold
    {
        public double Threshold;
        public double ConfidenceLevel;
    }
}
