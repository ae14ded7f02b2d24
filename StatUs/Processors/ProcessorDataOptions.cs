/*
 * Holds the fitting options; DataThreshold and DataSaturation put Threshold and Saturation on the
 * fitted scale, which is natural logs when lnahat is set.
 */
using MathNet.Numerics.LinearAlgebra;
using System;

namespace STATUS.Processors
{
  public class ProcessorDataOptions
  {
    public int NumberOfBins = 5;    
    public bool NordTest = false;    
    public int MaxIterations = 10000;
    public double IterationThreshold = 1e-11;
    public bool lna;
    public bool lnahat;
    public string Datatype;
    public double Threshold;
    public bool UseThresholdForHitMiss;
    public double Saturation;
    public double Gama;
    public int ThetaDim;
    public bool lnahat_enabled;
    public ConfidenceMethods ConfidenceMethod;

    public double DataSaturation
    {
      get
      {
        // With lnahat set, Saturation 100 becomes ln 100 ≈ 4.605, and zero gives −infinity.
        return lnahat ? Math.Log(Saturation) : Saturation;
      }
    }
    public double DataThreshold
    {
      get
      {
        return lnahat ? Math.Log(Threshold) : Threshold;
      }
    }

    public ProcessorDataOptions Clone()
    {
      // MemberwiseClone copies each field, so changing the clone's numbers or flags leaves this
      // instance unchanged.
      object o = this.MemberwiseClone();
      return (ProcessorDataOptions)o;
    }

  }

}
