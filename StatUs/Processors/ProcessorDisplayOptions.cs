/*
 * Holds chart display switches and ConfidencePoint, a value pairing a, h and POD.
 */
using MathNet.Numerics;
using MathNet.Numerics.LinearAlgebra;
using System.Windows.Forms;



namespace STATUS.Processors
{
  public class ProcessorDisplayOptions
  {
    public bool BinaryModel;
    public bool ShowThresholdChart = false;
    public bool ShowStatisticalChart = false;
    public bool ShowChartDescription = false;
    public bool ShowRegressionChart = false;
    public string ModelName = "";
  }
  public struct ConfidencePoint
  {
    public bool ConfidenceInA;
    public double a;
    public double h;
    public double POD;
    /// <summary>
    /// Combines only a and POD, so points that differ just in h or ConfidenceInA share a hash.
    /// </summary>
    public override int GetHashCode()
    {
      int hash = 17;
      hash = hash * 23 + a.GetHashCode();      
      hash = hash * 23 + POD.GetHashCode();
      
      return hash;
    }
  }
}
