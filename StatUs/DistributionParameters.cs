using System;
using System.Windows.Forms;
using MathNet.Numerics.LinearAlgebra;

namespace STATUS
{
    /// <summary>
    /// Plain holder for one fit's parameters. Fields stay zero or null until something assigns
    /// them.
    /// </summary>
    public class DistributionParameters
    {
        //This class contains the fit parameters of a distribution for a set of values
        public Matrix<double> H;
        public Matrix<double> HInv;
        public Matrix<double> Vcov;
        public double b0;
        public double b1;
        public double delta;
        public double mu;
        public double sigma;
        public double zScore;
        public double alpha;
        public Int32 N;
        public Matrix<double> E;
    }
  
}
