/*
 * Builds ProcessorCalculations, which are sets of delegates that fit POD models by Newton-type
 * iteration. Two builders cover â-vs-a, a normal regression of the response on x in which points
 * beyond the threshold and saturation limits are treated as censored. Four hit/miss builders
 * (logit, log-log, complementary log-log and probit) share HitMissGeneric. In each set,
 * UpdateIteration reads oldIter.Theta for one data point and adds that point's score to newIter.U
 * and its curvature to the upper triangle of newIter.H_Upper, and IterationFinished turns those
 * sums into newIter.DeltaTheta. CalcDistributionParams converts the final Theta into b0, b1,
 * delta, mu and sigma, and the Calc_* converters map between a, the standardized value z and POD.
 */
using MathNet.Numerics;
using MathNet.Numerics.Distributions;
using MathNet.Numerics.LinearAlgebra;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using static System.Math;

namespace STATUS.Processors
{
  public class ProcessorCalcluationBuilder
  {
    /// <summary>
    /// Builds the â-vs-a calculations with Theta = (b0, b1, delta), where yC is modelled as normal
    /// with mean b0 + b1·x and standard deviation delta. The confidence method comes from
    /// all.DataOptions.
    /// </summary>
    public static ProcessorCalculations AhatVSADirect(AllProcessorData all)
    {
      ProcessorCalculations calc = new ProcessorCalculations();

      // Returns 2k − 2·ln of the largest Likelihood over the iterations, with k = 3 parameters,
      // which is an AIC-style value rather than the log-likelihood itself. Any NaN likelihood
      // makes it return 0, and Max throws on an empty sequence, so at least one iteration is
      // needed.
      calc.MaxLogLikelihood = delegate (IEnumerable<ProcessorIteration> iterations)
      {

        var lik = iterations.Select(iter => iter.Likelihood);
        if (lik.Any(l => double.IsNaN(l)))
          return 0;
        else
          return (3 * 2) - 2 * Math.Log(lik.Max());
      };

      //Equation 58
      calc.Likelihood = delegate (ProcessorDataOptions dataOptions, Vector<double> Theta, double x, double y, double yC)
      {
        double delta = Theta[2];
        // Uses the same mean b0 + b1*x as UpdateIteration, so the two evaluate the same z.
        double z = (yC - Theta[0] - Theta[1] * x) / delta;
        // Below DataThreshold the point is left-censored and contributes Φ(z). From the threshold
        // up to DataSaturation it contributes the density φ(z)/delta, and at or above saturation
        // it contributes 1 − Φ(z). Example: Theta = (1, 2, 0.5), x = 1 and yC = 3.5 give z = 1, so
        // an uncensored point returns φ(1)/0.5 ≈ 0.484.
        if (y < dataOptions.DataThreshold)
          return ESstatsmath.NormalCDF(z); //this is the censored equivalent of equation 50

        else if (y >= dataOptions.DataThreshold && y < dataOptions.DataSaturation)
          return (1 / delta) * ESstatsmath.NormPDF(z); //this is equation 50

        return 1 - ESstatsmath.NormalCDF(z); //censored equivalent
      };

      /// <summary>
      /// Evaluates Phi(t)/(1 + Erf(t/Sqrt(2))) or (fDottedt in the paper)
      /// </summary>
      Func<double, double> phiOverPHI = t =>
      {
        // Since 1 + Erf(t/√2) = 2Φ(t) and √(2/π)/2 = 1/√(2π), the value is φ(t)/Φ(t), the ratio
        // used for left-censored points.
        var gaussianPDF = Exp(-(t * t) / 2);
        var erf = 1 + SpecialFunctions.Erf(t / Sqrt(2));
        var retval = Sqrt(2 / PI) * gaussianPDF / erf;

        // For large negative t both the pdf and 1 + Erf underflow toward 0, and the ratio becomes
        // NaN or infinite. An asymptotic series in t replaces it there.
        if (double.IsNaN(retval) || double.IsInfinity(retval))
        {
          var tsqrd = (t * t);
          var tcubed = (t * t * t);
          var pisqrt = Sqrt(2 / PI);

          erf = -pisqrt / t + pisqrt / tcubed - 3 * pisqrt / tcubed;
          retval = pisqrt / erf;
        }

        return retval;
      };

      /// <summary>
      /// Evaluates Phi(t)/(1 - Phi(t)) or phi4dottedt in the paper
      /// </summary>
      Func<double, double> phiOverOneMinusPHI = t =>
      {
        var gaussianPDF = Exp(-(t * t) / 2);
        // 0.5·Erfc(−t/√2) equals Φ(t), so the denominator is 1 − Φ(t) and the result is φ(t)/(1 −
        // Φ(t)), the ratio used for right-censored points.
        var erf = 1.0 - 0.5 * SpecialFunctions.Erfc(-t / Sqrt(2));
        var retval = Sqrt(1 / (2 * PI)) * gaussianPDF / erf;

        if (double.IsNaN(retval) || double.IsInfinity(retval))
        {
          // For large positive t, 1 − Φ(t) underflows, and the series t + 1/t − 2/t³ + 10/t⁵
          // approximates the ratio there.
          retval = t + 1/t - 2 / (t * t * t) + 10 / (t * t * t * t * t);

        }
        return retval;
      };

      // Adds one data point's terms to newIter. U gets the gradient of that point's log-likelihood
      // with respect to (b0, b1, delta), and H_Upper gets the second derivatives on and above the
      // diagonal only. Theta is read from oldIter, so every point in a pass is evaluated at the
      // same parameters while the sums build up in newIter.
      calc.UpdateIteration = delegate (ProcessorDataOptions dataOptions, ProcessorIteration oldIter, ProcessorIteration newIter, double x, double y, double yC)
      {

        double b0 = oldIter.Theta[0];
        double b1 = oldIter.Theta[1];
        double delta = oldIter.Theta[2];
        double threshold = dataOptions.DataThreshold;
        double saturation = dataOptions.DataSaturation;


        //equations 63-68
        double mu = b0 + b1 * x;
        double zTilde = (yC - mu) / delta;
        double phiOverPHI_ = phiOverPHI(zTilde);
        double phiOverOneMinusPHI_ = phiOverOneMinusPHI(zTilde);
        double tmp;

        // y picks the branch: at or below DataThreshold is left-censored, below DataSaturation is
        // uncensored, and anything else is right-censored. yC is the value that enters z.
        if (y <= threshold)
        {
          //left censored or current y is a no detect
          newIter.U[0] += -phiOverPHI_ / delta;
          newIter.U[1] += -x * phiOverPHI_ / delta;
          newIter.U[2] += -zTilde * phiOverPHI_ / delta;

          tmp = 1 / (delta * delta);
          double sum1 = -zTilde * phiOverPHI_;
          double sum2 = phiOverPHI_ * phiOverPHI_;
          double sum3 = phiOverPHI_;
          newIter.H_Upper[0, 0] += tmp * (sum1 - sum2);
          newIter.H_Upper[0, 1] += tmp * (sum1 - sum2) * x;
          newIter.H_Upper[0, 2] += tmp * (zTilde * sum1 - zTilde * sum2 + sum3);
          newIter.H_Upper[1, 1] += tmp * (sum1 - sum2) * x * x;
          newIter.H_Upper[1, 2] += tmp * (zTilde * sum1 - zTilde * sum2 + sum3) * x;
          newIter.H_Upper[2, 2] += tmp * (zTilde * sum1 - zTilde * sum2 + 2 * sum3) * zTilde;
        }
        else if (y < saturation)
        {
          //imperfect data
          tmp = 1 / (delta * delta);
          newIter.U[0] += zTilde / delta;
          newIter.U[1] += zTilde * x / delta;
          newIter.U[2] += zTilde * zTilde / delta - 1 / delta;

          newIter.H_Upper[0, 0] += -tmp;
          newIter.H_Upper[0, 1] += -tmp * x;
          newIter.H_Upper[0, 2] += -tmp * 2 * zTilde;
          newIter.H_Upper[1, 1] += -tmp * x * x;
          newIter.H_Upper[1, 2] += -tmp * 2 * zTilde * x;
          newIter.H_Upper[2, 2] += -tmp * 3 * zTilde * zTilde + tmp;
        }
        else
        {
          //right censored
          newIter.U[0] += phiOverOneMinusPHI_ / delta;
          newIter.U[1] += x * phiOverOneMinusPHI_ / delta;
          newIter.U[2] += zTilde * phiOverOneMinusPHI_ / delta;

          tmp = -1 / (delta * delta);
          double sum1 = -phiOverOneMinusPHI_ * zTilde;
          double sum2 = phiOverOneMinusPHI_ * phiOverOneMinusPHI_;
          double sum3 = phiOverOneMinusPHI_;

          newIter.H_Upper[0, 0] += tmp * (sum1 + sum2);
          newIter.H_Upper[0, 1] += tmp * (sum1 + sum2) * x;
          newIter.H_Upper[0, 2] += tmp * (zTilde * sum1 + sum3 + zTilde * sum2);
          newIter.H_Upper[1, 1] += tmp * (sum1 + sum2) * x * x;
          newIter.H_Upper[1, 2] += tmp * (zTilde * sum1 + sum3 + zTilde * sum2) * x;
          newIter.H_Upper[2, 2] += tmp * (zTilde * sum1 + 2 * sum3 + zTilde * sum2) * zTilde;
        }
      };

      calc.IterationFinished = delegate (ProcessorIteration oldIter, ProcessorIteration newIter)
      {
        // UpdateIteration wrote only entries on and above the diagonal, so the lower half is
        // filled before the matrix is negated and inverted.
        newIter.FillH_Lower();

        newIter.H_Upper = -newIter.H_Upper;
        // Newton step: with H negated to the information matrix I, DeltaTheta = I^-1 U.
        newIter.DeltaTheta = newIter.H_Upper.Inverse() * newIter.U;
      };

      calc.CalcDistributionParams = delegate (ProcessorDataOptions dataOpt, ProcessorIteration lastIter)
      {
        // Turns the converged (b0, b1, delta) into POD curve parameters so that POD(a) = Φ((a −
        // mu)/sigma). Here sigma = delta/b1, and mu = (DataThreshold − b0)/b1 is the a at which
        // the fitted mean reaches the threshold.
        lastIter.FillH_Lower();
        DistributionParameters retval = new DistributionParameters();
        double Beta_0 = lastIter.Theta[0];
        double Beta_1 = lastIter.Theta[1];
        double delta = lastIter.Theta[2];



        retval.b0 = (Beta_0);
        retval.b1 = (Beta_1);
        retval.delta = delta;

        // Example: b0 = 1, b1 = 2, delta = 0.5 and DataThreshold = 2 give sigma = 0.25 and mu =
        // 0.5, so a = 0.75 maps to z = 1 and POD ≈ 0.841. A b1 of 0 makes both values infinite or
        // NaN.
        retval.sigma = retval.delta / retval.b1;
        retval.mu = ((dataOpt.DataThreshold - retval.b0) / retval.b1);

        return retval;
      };

      calc.Calc_aToZhat = param => a => ((a - param.mu)) / param.sigma;

      // Maps POD to z through the standard normal quantile without using the fitted parameters.
      calc.Calc_PodToZhat = parameters =>
      {
        return pod => Normal.InvCDF(0.0, 1.0, pod);
      };

      calc.Calc_ZhatToa = param => z => z * param.sigma + param.mu;

      calc.Calc_ZhatToPod = param => z => ESstatsmath.NormalCDF(z);
      // The second argument is true for both â-vs-a builders and false in HitMissGeneric.
      calc.BuildConfidence = ConfidenceBounds.GetMethod(all.DataOptions.ConfidenceMethod, true);

      return calc;
    }


    /// <summary>
    /// Iterates in rescaled coordinates Theta = (b0/delta, b1/delta, 1/delta), in which the
    /// standardized residual is linear in the parameters. On the final iteration PrepareIteration
    /// switches Theta back to (b0, b1, delta), and AhatVSADirect's UpdateIteration does the
    /// accumulation.
    /// </summary>
    public static ProcessorCalculations AhatVsA(AllProcessorData all)
    {
      ProcessorCalculations directCalcs = AhatVSADirect(all);

      ProcessorCalculations calc = new ProcessorCalculations();

      calc.MaxLogLikelihood = delegate (IEnumerable<ProcessorIteration> iterations)
      {
        var lik = iterations.Select(iter => iter.Likelihood);
        if (lik.Any(l => double.IsNaN(l)))
          return 0;
        else
          return 3 * 2 - 2 * Math.Log(lik.Max());
      };

      // Uses the same three-way split as AhatVSADirect's Likelihood, except that y equal to
      // DataThreshold already counts as left-censored here.
      calc.Likelihood = delegate (ProcessorDataOptions dataOptions, Vector<double> Theta, double x, double y, double yC)
      {
        double delta = Theta[2];
        double z = (yC - Theta[0] - Theta[1] * x) / delta;
        if (y <= dataOptions.DataThreshold)
          return Normal.CDF(0, 1, z); //this is the censored equivalent of equation 50

        else if (y < dataOptions.DataSaturation)
          return 1 / delta * Normal.PDF(0, 1, z); //this is equation 50
        return 1 - Normal.CDF(0, 1, z); //censored equivalent
      };

      // Computes the same ratio φ(t)/Φ(t) as phiOverPHI, written with 1 + Erf(t/√2) = 2Φ(t).
      Func<double, double> calcA = t =>
      {
        var gaussianPDF = Exp(-(t * t) / 2);
        var erf = 1 + SpecialFunctions.Erf(t / Sqrt(2));
        var retval = Sqrt(2 / PI) * gaussianPDF / erf;

        if (double.IsNaN(retval) || double.IsInfinity(retval))
        {
          var tsqrd = (t * t);
          var tcubed = (t * t * t);
          var pisqrt = Sqrt(2 / PI);

          erf = -pisqrt / t + pisqrt / tcubed - 3 * pisqrt / tcubed + 2 * Exp(tsqrd / 2);


          retval = pisqrt / erf;
        }

        return retval;
      };

      // Gives the derivative of calcA's ratio in t, −A(t + A), which is the second derivative of
      // ln Φ(t) and supplies the curvature of the censored terms.
      Func<double, double, double> calcB = (_A, t) =>
      {
        return -_A * (t + _A);
      };

      //Equation 58
      calc.UpdateIteration = delegate (ProcessorDataOptions dataOptions, ProcessorIteration oldIter, ProcessorIteration newIter, double x, double y, double yC)
      {

        // On the final iteration PrepareIteration has already put Theta back in (b0, b1, delta)
        // form, so the direct derivatives apply.
        if (newIter.IsFinalIteration)
        {
          directCalcs.UpdateIteration.Invoke(dataOptions, oldIter, newIter, x, y, yC);
        }
        else
        {
          double b0 = oldIter.Theta[0];
          double b1 = oldIter.Theta[1];
          double delta = oldIter.Theta[2];
          double threshold = dataOptions.DataThreshold;
          double saturation = dataOptions.DataSaturation;

          double yTilde = (b0 + b1 * x);
          // Here delta holds the reciprocal of the direct delta, and b0 and b1 are scaled by it,
          // so zTilde equals (yC − b0 − b1·x)/delta in direct terms. Example: rescaled (2, 4, 2)
          // with x = 1 and yC = 3.5 gives 7 − 6 = 1, the same z as direct (1, 2, 0.5).
          double zTilde = delta * yC - yTilde;

          //equations 63-68
          var _A = calcA(zTilde);
          double A0 = calcB(_A, zTilde);

          var _Anegative = calcA(-zTilde);
          double A0negative = calcB(_Anegative, -zTilde);



          double llik;
          MathNet.Numerics.LinearAlgebra.Matrix<double> h;

          //log-likelihood equation 
          if (y <= threshold)
          {
            //left censored or current y is a no detect
            newIter.U[0] -= -_A;
            newIter.U[1] -= -_A * x;
            newIter.U[2] -= _A * yC;

            // h refers to the same matrix object as newIter.H_Upper, so each −= lands in newIter.
            h = newIter.H_Upper;
            h[0, 0] -= A0;
            h = newIter.H_Upper;
            h[0, 1] -= A0 * x;
            h = newIter.H_Upper;
            h[0, 2] -= -A0 * yC;
            h = newIter.H_Upper;
            h[1, 1] -= A0 * x * x;
            h = newIter.H_Upper;
            h[1, 2] -= -A0 * yC * x;
            h = newIter.H_Upper;
            h[2, 2] -= A0 * yC * yC;

            // The likelihood factor evaluates Φ at delta·DataThreshold − yTilde, the standardized
            // threshold, rather than at zTilde.
            llik = Normal.CDF(0, 1, delta * threshold - yTilde);
          }
          else if (y < saturation)
          {
            //imperfect data
            newIter.U[0] -= zTilde;
            newIter.U[1] -= zTilde * x;
            newIter.U[2] -= 1 / delta - zTilde * yC;


            h = newIter.H_Upper;
            h[0, 0] -= -1;
            h = newIter.H_Upper;
            h[0, 1] -= -x;
            h = newIter.H_Upper;
            h[0, 2] -= yC;
            h = newIter.H_Upper;
            h[1, 1] -= -x * x;
            h = newIter.H_Upper;
            h[1, 2] -= yC * x;
            h = newIter.H_Upper;
            h[2, 2] -= (-1 / (delta * delta) - yC * yC);

            llik = Normal.PDF(0, 1, zTilde) * delta;

          }
          else
          {
            //right censored
            newIter.U[0] -= _Anegative;
            newIter.U[1] -= _Anegative * x;
            newIter.U[2] -= -_Anegative * yC;


            h = newIter.H_Upper;
            h[0, 0] -= A0negative;
            h = newIter.H_Upper;
            h[0, 1] -= A0negative * x;
            h = newIter.H_Upper;
            h[0, 2] -= -A0negative * yC;
            h = newIter.H_Upper;
            h[1, 1] -= A0negative * x * x;
            h = newIter.H_Upper;
            h[1, 2] -= -A0negative * yC * x;
            h = newIter.H_Upper;
            h[2, 2] -= A0negative * yC * yC;

            llik = 1 - Normal.CDF(0, 1, saturation * delta - yTilde);

          }

          // Likelihood is a running product over the points, so it must start at 1 for each pass;
          // a start of 0 would stay 0.
          newIter.Likelihood = newIter.Likelihood*llik;
        }
      };

      calc.IterationFinished = delegate (ProcessorIteration oldIter, ProcessorIteration newIter)
      {
        // The final iteration only evaluates U and H at the converted parameters, and a zero step
        // leaves Theta as PrepareIteration set it.
        if (newIter.IsFinalIteration) //our last iteration will be the regression parameters
        {
          newIter.DeltaTheta[0] = 0;
          newIter.DeltaTheta[1] = 0;
          newIter.DeltaTheta[2] = 0;
        }
        else
        {
          newIter.FillH_Lower();
          // Solves H·d = U instead of forming an inverse. With U and H holding the negated
          // gradient and Hessian, −H⁻¹U is the Newton step.
          newIter.DeltaTheta = - newIter.H_Upper.Solve(newIter.U);
        }
      };

      calc.PrepareIteration = delegate (ProcessorDataOptions dataOpt, ProcessorIteration lastIter, ProcessorIteration currIter)
      {
        // Converts (b0', b1', d') to (b0'/d', b1'/d', 1/d'). The same map takes direct values back
        // to rescaled ones, so it works in either direction. Both lastIter and currIter are
        // overwritten, so lastIter no longer holds the rescaled values afterwards.
        if (currIter.IsFinalIteration) //our last iteration will be the regression parameters
        {
          double b0 = lastIter.Theta[0];
          double b1 = lastIter.Theta[1];
          double delta = lastIter.Theta[2];

          currIter.Theta[0] = lastIter.Theta[0] = b0 / delta;
          currIter.Theta[1] = lastIter.Theta[1] = b1 / delta;
          currIter.Theta[2] = lastIter.Theta[2] = 1 / delta;

          currIter.Likelihood = lastIter.Likelihood;
        }
      };

      calc.CalcDistributionParams = delegate (ProcessorDataOptions dataOpt, ProcessorIteration lastIter)
      {
        lastIter.FillH_Lower();
        // The matrix is completed and negated in both branches; only a non-final iteration also
        // carries it into direct coordinates below.
        lastIter.H_Upper = -lastIter.H_Upper;


        DistributionParameters retval = new DistributionParameters();
        if (lastIter.IsFinalIteration) //our last iteration will be the regression parameters
        {
          retval.b0 = lastIter.Theta[0];
          retval.b1 = lastIter.Theta[1];
          retval.delta = lastIter.Theta[2];
        }
        else
        {
          double b0 = lastIter.Theta[0];
          double b1 = lastIter.Theta[1];
          double delta = lastIter.Theta[2];

          // Applies the same self-inverse map as PrepareIteration. Example: rescaled (2, 4, 2)
          // becomes b0 = 1, b1 = 2 and delta = 0.5.
          retval.b0 = (b0) / delta;
          retval.b1 = (b1) / delta;
          retval.delta = 1 / delta;

          MathNet.Numerics.LinearAlgebra.Matrix<double> correctionMat;
          // correctionMat is the Jacobian of (b0/delta, b1/delta, 1/delta) with respect to the
          // rescaled values. For example, its last row is (0, 0, −1/delta²) because
          // d(1/delta)/ddelta = −1/delta².
          correctionMat = MathNet.Numerics.LinearAlgebra.Matrix<double>.Build.Dense(3, 3);
          correctionMat[0, 0] = delta;
          correctionMat[0, 1] = 0;
          correctionMat[0, 2] = -b0;

          correctionMat[1, 0] = 0;
          correctionMat[1, 1] = delta;
          correctionMat[1, 2] = -b1;

          correctionMat[2, 0] = 0;
          correctionMat[2, 1] = 0;
          correctionMat[2, 2] = -1;
          correctionMat /= (delta * delta);
          var correctionMatI = correctionMat.Inverse();

          // Carries the matrix into direct coordinates by the change-of-variables rule
          // (J⁻¹)ᵀ·H·J⁻¹, with J = correctionMat.
          lastIter.H_Upper = correctionMatI.Transpose() * lastIter.H_Upper * correctionMatI;
        }

        retval.sigma = retval.delta / retval.b1;
        retval.mu = ((dataOpt.DataThreshold - retval.b0) / retval.b1);

        return retval;
      };

      calc.Calc_aToZhat = param => a => ((a - param.mu)) / param.sigma;
      calc.Calc_PodToZhat = parameters =>
      {
        return pod => Normal.InvCDF(0.0, 1.0, pod);
      };
      calc.Calc_ZhatToa = param => z => z * param.sigma + param.mu;

      calc.Calc_ZhatToPod = param => z => ESstatsmath.NormalCDF(z);
      calc.BuildConfidence = ConfidenceBounds.GetMethod(all.DataOptions.ConfidenceMethod, true);

      return calc;
    }

    /// <summary>
    /// Hit/miss model with p = 1/(1 + e^(−(b0 + b1·x))) and y taken as 0 or 1. It keeps
    /// HitMissGeneric's Likelihood, which already uses this link.
    /// </summary>
    public static ProcessorCalculations Logit(AllProcessorData all)
    {
      ProcessorCalculations calc = HitMissGeneric(all);

      calc.UpdateIteration = delegate (ProcessorDataOptions dataOptions, ProcessorIteration oldIter, ProcessorIteration newIter, double x, double y, double yCensored)
      {
        double b0 = oldIter.Theta[0];
        double b1 = oldIter.Theta[1];
        double mu = b0 + b1 * x;
        double p = 1 / (1 + Math.Exp(-mu));
        double dev = y - p; //deviance - this value needs to be in the original hitmiss data

        // Adds the gradient of y·ln p + (1 − y)·ln(1 − p), which for this link is y − p times (1,
        // x). Example: b0 = −2, b1 = 1 and x = 2 give p = 0.5, so a hit adds (0.5, 1) to U and
        // (−0.25, −1) to the H_Upper diagonal.
        newIter.U[0] += dev;
        newIter.U[1] += x * dev;

        double ddev = -p * (1 - p); //second derivative of deviance

        newIter.H_Upper[0, 0] += ddev;
        newIter.H_Upper[0, 1] += x * ddev;
        newIter.H_Upper[1, 1] += x * x * ddev;

        // With y of 0 or 1, the powers select p for a hit and 1 − p for a miss.
        newIter.Likelihood *= (Math.Pow(p, y) * Math.Pow(1 - p, (1 - y)));
      };

      // Converts POD to log-odds, so POD 0.9 gives ln 9 ≈ 2.197, and Calc_ZhatToPod inverts it.
      // POD 0 or 1 gives an infinite z.
      calc.Calc_PodToZhat = param => (pod) => Math.Log(pod / (1 - pod));
      calc.Calc_ZhatToPod = param => (x) => Math.Exp(x) / (1 + Math.Exp(x));

      return calc;
    }

    /// <summary>
    /// Hit/miss model with p = exp(−exp(−mu)), so mu = 0 gives p = e⁻¹ ≈ 0.368.
    /// </summary>
    public static ProcessorCalculations LogLog(AllProcessorData all)
    {
      ProcessorCalculations calc = HitMissGeneric(all);

      calc.UpdateIteration = delegate (ProcessorDataOptions dataOptions, ProcessorIteration oldIter, ProcessorIteration newIter, double x, double y, double yCensored)
      {
        double b0 = oldIter.Theta[0];
        double b1 = oldIter.Theta[1];
        double mu = b0 + b1 * x; //mean parameter
        double nu = Math.Exp(-mu); //intermediate param
        double p = Math.Exp(-nu); //prob of success
        // dp/dmu = nu·p, which turns the Bernoulli score (y − p)/(p(1 − p)) into nu·(y − p)/(1 −
        // p).
        double dev = nu * (y - p) / (1 - p); //deviance -- this value needs to be in the original hitmiss data

        newIter.U[0] += dev;
        newIter.U[1] += x * dev;

        double ddev = nu / Math.Pow(1 - p, 2) * (p * (y - 1) * nu - (y - p) * (1 - p)); //second derivative of deviance

        newIter.H_Upper[0, 0] += ddev;
        newIter.H_Upper[0, 1] += x * ddev;
        newIter.H_Upper[1, 1] += x * x * ddev;

        newIter.Likelihood *= (Math.Pow(p, y) * Math.Pow(1 - p, (1 - y)));
      };

      calc.Likelihood = delegate (ProcessorDataOptions dataOptions, Vector<double> Theta, double x, double y, double yC)
      {
        double p = Math.Exp(-Math.Exp(-(Theta[0] + Theta[1] * x)));
        return (Math.Pow(p, y) * Math.Pow(1 - p, (1 - y)));
      };

      // Inverts Calc_ZhatToPod, so POD 0.5 gives −ln(ln 2) ≈ 0.367.
      calc.Calc_PodToZhat = param => (pod) => -(Math.Log(-Math.Log(pod)));
      calc.Calc_ZhatToPod = param => (x) => Math.Exp(-Math.Exp(-x));

      return calc;
    }

    /// <summary>
    /// Hit/miss model with p = 1 − exp(−exp(mu)), so mu = 0 gives p ≈ 0.632.
    /// </summary>
    public static ProcessorCalculations CLogLog(AllProcessorData all)
    {
      ProcessorCalculations calc = HitMissGeneric(all);

      calc.UpdateIteration = delegate (ProcessorDataOptions dataOptions, ProcessorIteration oldIter, ProcessorIteration newIter, double x, double y, double yCensored)
      {
        double b0 = oldIter.Theta[0];
        double b1 = oldIter.Theta[1];
        double mu = b0 + b1 * x; //mean parameter
        double nu = Math.Exp(mu); //intermediate param
        double p = 1 - Math.Exp(-nu); //prob of success
        // dp/dmu = nu·(1 − p), which reduces the Bernoulli score (y − p)/(p(1 − p)) to nu·(y/p −
        // 1).
        double dev = nu * (y / p - 1); //deviance -- this value needs to be in the original hitmiss data

        newIter.U[0] += dev;
        newIter.U[1] += x * dev;

        double q = p * p;

        double ddev = -nu * (1 - y / p + y / q * (1 - p) * nu); //second derivative of deviance

        newIter.H_Upper[0, 0] += ddev;
        newIter.H_Upper[0, 1] += x * ddev;
        newIter.H_Upper[1, 1] += x * x * ddev;

        newIter.Likelihood *= (Math.Pow(p, y) * Math.Pow(1 - p, (1 - y)));
      };

      calc.Likelihood = delegate (ProcessorDataOptions dataOptions, Vector<double> Theta, double x, double y, double yC)
      {
        double p = 1 - Math.Exp(-Math.Exp(Theta[0] + Theta[1] * x));
        return (Math.Pow(p, y) * Math.Pow(1 - p, (1 - y)));
      };

      // Inverts Calc_ZhatToPod, so POD 0.5 gives ln(ln 2) ≈ −0.367.
      calc.Calc_PodToZhat = param => (pod) => Math.Log(- Math.Log(1 - pod));
      calc.Calc_ZhatToPod = param => (x) => 1 - Math.Exp(-Math.Exp(x));

      return calc;
    }

    /// <summary>
    /// Hit/miss model with p = Φ(b0 + b1·x).
    /// </summary>
    public static ProcessorCalculations Probit(AllProcessorData all)
    {
      ProcessorCalculations calc = HitMissGeneric(all);

      calc.UpdateIteration = delegate (ProcessorDataOptions dataOptions, ProcessorIteration oldIter, ProcessorIteration newIter, double x, double y, double yCensored)
      {
        double b0 = oldIter.Theta[0];
        double b1 = oldIter.Theta[1];
        double mu = b0 + b1 * x; //mean parameter
        double f = ESstatsmath.NormPDF(mu); //normal pdf param
        double F = ESstatsmath.NormalCDF(mu); //normal cdf param --- prob of success

        // Here f/(F(1 − F)) is dp/dmu over the Bernoulli variance. When mu is far enough out that
        // F rounds to 0 or 1, this divides by zero and yields infinity or NaN.
        double dev = (y - F) / (F * (1 - F)) * f; //deviance -- this value needs to be in the original hitmiss data

        newIter.U[0] += dev;
        newIter.U[1] += x * dev;

        double r = y - F;
        double s = F*(1-F);

        double ddev = (-f/s)*(f*(1 + (1 - 2*F)*r/s) + r*mu); //second derivative of deviance

        newIter.H_Upper[0, 0] += ddev;
        newIter.H_Upper[0, 1] += x * ddev;
        newIter.H_Upper[1, 1] += x * x * ddev;

        newIter.Likelihood *= (Math.Pow(F, y) * Math.Pow(1 - F, (1 - y)));
      };

      calc.Likelihood = delegate (ProcessorDataOptions dataOptions, Vector<double> Theta, double x, double y, double yC)
      {
        double F = ESstatsmath.NormalCDF(Theta[0] + Theta[1] * x);
        return (Math.Pow(F, y) * Math.Pow(1 - F, (1 - y)));
      };

      // Uses the standard normal quantile and CDF, so POD 0.5 maps to z = 0.
      calc.Calc_PodToZhat = param => (pod) => Normal.InvCDF(0,1,pod);
      calc.Calc_ZhatToPod = param => (x) => Normal.CDF(0,1,x);

      return calc;
    }

    /// <summary>
    /// Shared parts for the hit/miss links. Each link overrides UpdateIteration and the pod/zhat
    /// conversions, and the non-logit links also override Likelihood; the rest stays as set here.
    /// </summary>
    public static ProcessorCalculations HitMissGeneric(AllProcessorData all)
    {
      ProcessorCalculations calc = new ProcessorCalculations();
      
      calc.Likelihood = delegate (ProcessorDataOptions dataOptions, Vector<double> Theta, double x, double y, double yC)
      {
        double mu = Theta[0] + Theta[1] * x;
        // The likelihood here uses the logit link; the other links set their own.
        double p = 1 / (1 + Math.Exp(-mu));

        double lik = (Math.Pow(p, y) * Math.Pow(1 - p, (1 - y)));

        return lik;
      };

      calc.IterationFinished = delegate (ProcessorIteration oldIter, ProcessorIteration newIter)
      {
        // Negates the summed second derivatives and steps each coefficient by its own score over
        // its own diagonal entry, so H_Upper[0, 1] does not enter the step. Example: U = (0.5, 1)
        // with a negated diagonal of (0.25, 1) gives DeltaTheta = (2, 1).
        newIter.H_Upper = -newIter.H_Upper;
        newIter.DeltaTheta[0] = newIter.U[0] / newIter.H_Upper[0, 0];
        newIter.DeltaTheta[1] = newIter.U[1] / newIter.H_Upper[1, 1];
      };

      calc.MaxLogLikelihood = delegate (IEnumerable<ProcessorIteration> iterations)
      {
        // Computes the same 2k − 2·ln(max Likelihood) as the â-vs-a builders, with k = 2 for (b0,
        // b1).
        var lik = iterations.Select(iter => iter.Likelihood);
        if (lik.Any(l => double.IsNaN(l)))
          return 0;
        else
          return (2 * 2) - 2 * Math.Log(lik.Max());
      };

       calc.CalcDistributionParams = delegate (ProcessorDataOptions dataOpt, ProcessorIteration lastIter)
      {
        DistributionParameters retval = new DistributionParameters();
        var theta = lastIter.Theta;
        retval.b0 = theta[0];
        retval.b1 = theta[1];
        retval.delta = 1;
        // mu = −b0/b1 is the a where b0 + b1·a = 0. That is POD 0.5 for logit and probit, e⁻¹ for
        // log-log and 1 − e⁻¹ for complementary log-log. A b1 of 0 gives infinite values.
        retval.sigma = 1 / retval.b1;
        retval.mu = -retval.b0 * retval.sigma;
        return retval;
      };

      calc.Calc_aToZhat = param => a =>
      {
        // Returns the linear predictor, which equals (a − mu)/sigma for the mu and sigma above,
        // because (a + b0/b1)·b1 = b0 + b1·a.
        var mu = param.b0 + param.b1 * a;

        return mu;
      };

      
      // Inverts Calc_aToZhat; for example, b0 = −2, b1 = 1 and z = 0 give a = 2.
      calc.Calc_ZhatToa = param => z => (z - param.b0) / param.b1;

      calc.BuildConfidence = ConfidenceBounds.GetMethod(all.DataOptions.ConfidenceMethod,false);

      return calc;
    }


  }
}
