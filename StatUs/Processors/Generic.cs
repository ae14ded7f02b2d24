/*
 * Fits a model to hit/miss or censored signal data by repeating a parameter update until the
 * largest step falls below a threshold. It then derives information criteria, a covariance matrix,
 * and probability-of-detection and confidence curves. ExecuteCalculation runs CalcCCC once with
 * the given options and reads POD and confidence thresholds from the result. When a threshold
 * chart is requested, it reruns CalcCCC for each threshold on cloned options. All model-specific
 * math comes from the ProcessorCalculations delegates passed in, which CalcCCC calls in a fixed
 * order. The static fields are overwritten by every CalcCCC call.
 */
using MathNet.Numerics.LinearAlgebra;
using MathNet.Numerics.Distributions;
using System;
using System.Collections.Generic;
using System.Linq;

namespace STATUS.Processors
{
    public class Generic
    {
        /// <summary>
        /// Set on each CalcCCC call to the zhat of the first and hundredth size-grid points, and
        /// shared by all instances.
        /// </summary>
        public static double zhatmin = 0;
        public static double zhatmax = 0;
        /// <summary>
        /// Holds the index of the size-grid point being processed, so after a call it is left at
        /// the last index.
        /// </summary>
        public static int iii = 0;
        public void ExecuteCalculation(AllProcessorData all)
        {
            // Results are stored on the shared AllProcessorData object as they are built, so
            // callers can read partial batches.
            var bd = all.BatchResults = new ProcessorBatchResults();

            var res = bd.InitialResults = CalcCCC(all.DisplayOptions,all.DataOptions, all.SourceData,all.Calculations);

            // Sizes reached at 50%, 80% and 90% POD, computed through the PODCalc closure built
            // inside CalcCCC.
            foreach (var pod in new[] { 0.5, 0.8, 0.9 })
                bd.PODThresholds[pod] = res.PODCalc(pod);

            foreach (var cl in new[] { 0.8, 0.9 })
                bd.CLThresholds[cl] = res.CLCalc(cl, all.DataOptions.Gama);

            if (all.DisplayOptions.ShowThresholdChart)
            {
                var Saturation = (all.DataOptions.Saturation);
                // Builds threshold candidates from 0.1 and 0.8 times Saturation with a count of
                // 14, one model fit per entry.
                double[] thresholds = ESstatsmath.Intervalarray(0.1 * Saturation, 0.8 * Saturation, 14, 0.1, 0, double.MaxValue);
                bd.Thresholds = thresholds;

                var ROCPoints = bd._ROCPoints = new List<ROCdata>(); ;
                for (int k = 0; k < thresholds.Length; k++)
                {
                    var currROCpoint = new ROCdata(thresholds[k]);
                    // Cloning keeps each threshold override off the caller's options, so the final
                    // run below sees the original settings.
                    var dataOptionsCopy = all.DataOptions.Clone();
                    dataOptionsCopy.Threshold = thresholds[k];
                    var newRes = CalcCCC(all.DisplayOptions,dataOptionsCopy, all.SourceData,all.Calculations);
                    currROCpoint.a50 = newRes.PODCalc(0.5);
                    currROCpoint.a90 = newRes.PODCalc(0.9);
                    currROCpoint.amodel = newRes.CLCalc(0.9, all.DataOptions.Gama);
                    currROCpoint.PODs = newRes._POD.ToList();
                    ROCPoints.Add(currROCpoint);
                    bd.Results.Add(newRes);
                }

                // Refitting with the original options leaves the static fields holding values from
                // that fit rather than from the last threshold run.
                bd.FinalResults = CalcCCC(all.DisplayOptions, all.DataOptions, all.SourceData,all.Calculations);
            }
            else
            {
                bd.FinalResults = bd.InitialResults;
            }

            all.Result = bd.FinalResults;
        }

        /// <summary>
        /// Mirrors the upper entries so H is symmetric before inversion; only the 2x2 and 3x3 cases
        /// are filled, matching the switch on HInv size.
        /// </summary>
        void CopyUpperToLower<T>(Matrix<T> m)
            where T : struct, System.IEquatable<T>, System.IFormattable
        {
            m[1, 0] = m[0,1];
            if(m.RowCount>2)
            {
                m[2,0] = m[0,2];
                m[2,1] = m[1,2];
            }
        }
        public ProcessorResults CalcCCC(
            ProcessorDisplayOptions displayOptions,
            ProcessorDataOptions dataOptions,
            ProcessorDataList sourceData,
            ProcessorCalculations calcs)
        {
            var results = new ProcessorResults();

            var mdl = results.ModelData = new ProcessorDataValues();

            int N = sourceData.Count;
            mdl.N = N;

            mdl.Amplitudes = new double[N];
            mdl.X = new double[N];
            mdl.Y = new double[N];
            mdl.YCensored = new double[N];
            mdl.Depths = new double[N];

            for (int i = 0; i < sourceData.Count; i++)
            {
                var sd = sourceData[i];

                mdl.Amplitudes[i] = sd.Amplitude;
                mdl.X[i] = sd.X;
                mdl.Depths[i] = sd.ActualSize;

                if (dataOptions.UseThresholdForHitMiss)
                {
                    // Hit/miss mode: the response is 1 only when amplitude exceeds DataThreshold,
                    // and YCensored stays 0.
                    mdl.Y[i] = (sd.Amplitude > dataOptions.DataThreshold) ? 1 : 0;
                }
                else
                {
                    mdl.Y[i] = sd.Y;
                    // Clamps the response into the censoring range, e.g. with DataThreshold 2 and
                    // DataSaturation 10, Y = 1 gives 2, 5 gives 5, 12 gives 10.
                    if (sd.Y <= dataOptions.DataThreshold)
                        mdl.YCensored[i] = dataOptions.DataThreshold;
                    else if (sd.Y < dataOptions.DataSaturation)
                        mdl.YCensored[i] = sd.Y;
                    else
                        mdl.YCensored[i] = dataOptions.DataSaturation;
                }
            }

            var fResults = new ProcessorIteration(dataOptions.ThetaDim);
            // Starting guess is a straight-line fit of Y on X, plus the sample standard deviation
            // of Y when a third parameter exists.
            fResults.Theta[0] = ESstatsmath.LregressionIntercept(mdl.X,mdl.Y);
            fResults.Theta[1] = ESstatsmath.LregressionSlope(mdl.X, mdl.Y);
            if (fResults.Dim > 2)
                fResults.Theta[2] = ESstatsmath.StdDevSample(mdl.Y);

            results.Iterations.Add(fResults);

            for (int i = 0; i < N; i++)
            {
                // Multiplies each point's likelihood at the starting parameters into the first
                // iteration.
                fResults.Likelihood *= calcs.Likelihood(dataOptions, fResults.Theta, mdl.X[i], mdl.Y[i], mdl.YCensored[i]);
            }

            bool isFinal = false;
            var Iter = fResults;

            // Once isFinal is set, one more pass runs flagged as final, then the loop breaks; if
            // MaxIterations is hit first, no final pass is made.
            for (int NIt = 0; ((NIt < dataOptions.MaxIterations) | isFinal); NIt++)
            {
                var prevRes = Iter;
                Iter = new ProcessorIteration(prevRes.Dim);
                Iter.IsFinalIteration = isFinal;
                if( calcs.PrepareIteration != null )
                    calcs.PrepareIteration(dataOptions, prevRes, Iter);
                
                for (int i = 0; i < N; i++)
                {
                    calcs.UpdateIteration(dataOptions, prevRes ,Iter, mdl.X[i], mdl.Y[i], mdl.YCensored[i]);

                }

                calcs.IterationFinished(prevRes, Iter);

                // The per-point updates and IterationFinished must supply DeltaTheta before this
                // step applies it.
                Iter.Theta = prevRes.Theta + Iter.DeltaTheta;

                results.Iterations.Add(Iter);

                if (isFinal)
                {
                    break;
                }

                // Convergence means every parameter change is smaller in magnitude than
                // IterationThreshold.
                if (Iter.DeltaTheta.AbsoluteMaximum() < dataOptions.IterationThreshold)
                {
                    isFinal = true;
                }
            }

            // A NaN likelihood makes the logarithms meaningless, so fixed marker values are stored
            // instead.
            if (double.IsNaN(Iter.Likelihood))
            {
                results.BIC = -1.0;
                results.AIC = 0.0;
            }
            else
            {
                // E.g. likelihood e^-10, ThetaDim 2, N 20: BIC = 20 + 2·ln 20 ≈ 25.99 and AIC = 20
                // + 4 = 24.
                results.BIC = -2.0 * Math.Log(Iter.Likelihood) + dataOptions.ThetaDim * Math.Log(N);
                results.AIC = -2.0 * Math.Log(Iter.Likelihood) + dataOptions.ThetaDim * 2;
            }
            var param = results.DParams = calcs.CalcDistributionParams(dataOptions, Iter);

            // ppp reduces to Gama/100, so Gama 95 gives ppp 0.95, alpha 0.05 and zScore ≈ 1.645.
            double ppp = 1f - (1f - Model.Gama / 100f);
            param.alpha = 1f - Model.Gama / 100f;
            param.zScore = Normal.InvCDF(0, 1, ppp);
            param.N = N;

            param.H = Iter.H_Upper.Clone();

            CopyUpperToLower(param.H);

            param.HInv = param.H.Inverse();

            Matrix<double> A;
            // A maps the inverse Hessian into the covariance of the size-scale parameters; its
            // shape must match the parameter count, so only 2 and 3 are accepted.
            switch(param.HInv.RowCount)
            {
                case 2:
                    A = Matrix<double>.Build.DenseOfArray(new double[,] {
                        { 1, param.mu },{ 0, param.sigma } });
                    break;
                case 3:
                    A = Matrix<double>.Build.DenseOfArray(new double[,] {
                        { 1, param.mu,0 },{ 0, param.sigma,-1 } });
                    break;
                default:
                    throw new NotImplementedException();
            }

            //Vcov
            param.Vcov = (1 / (param.b1 * param.b1)) * A * param.HInv * A.Transpose();

            //Calculations for PoDandCL
            results._PODCL_intervals = ESstatsmath.Intervalarray(results.ModelData.Depths.Min(), results.ModelData.Depths.Max(), 1000, 0.1, 0, double.MaxValue);

            // The four mappings and the confidence builder are created once from the fitted
            // parameters and reused by every closure below.
            var alpha = param.alpha;

            var Calc_aToZhat = calcs.Calc_aToZhat(param);
            var Calc_ZhatToa = calcs.Calc_ZhatToa(param);
            var Calc_ZhatToPod = calcs.Calc_ZhatToPod(param);
            var Calc_PodToZhat = calcs.Calc_PodToZhat(param);
            var calc_confidence = calcs.BuildConfidence(param);

            zhatmin = Calc_aToZhat(results._PODCL_intervals[0]);
            zhatmax = Calc_aToZhat(results._PODCL_intervals[99]);

            // Adds one confidence point. If the bound lies in zhat, POD is read at zhat shifted by
            // h at the same size; otherwise POD stays at zhat and the builder's size is kept.
            // Points outside the open range from 0 to the largest grid size are dropped.
            Action<double, double> AddConfidenceThings = (double a, double zhat) =>
            {
                var cl = calc_confidence(a, zhat);
                if( cl.ConfidenceInA )
                {
                    cl.POD = Calc_ZhatToPod(zhat - cl.h);
                    cl.a = a;
                }
                else
                {
                    cl.POD = Calc_ZhatToPod(zhat);
                }

                if (dataOptions.lna) cl.a = Math.Exp(cl.a);

                if( cl.a > 0 && cl.a < results._PODCL_intervals.Max() )
                    results._CL.Add(cl);
            };

            for (int k = 0; k < results._PODCL_intervals.Length; k++)
            {
                iii = k;
                var a = results._PODCL_intervals[k];
                // With lna the model works in log size, so sizes go in as logs and are
                // exponentiated back when stored.
                if (dataOptions.lna) a = Math.Log(a);

                var zhat = Calc_aToZhat(a);
                var POD = Calc_ZhatToPod(zhat);
                results._POD.Add(POD);

                AddConfidenceThings(a, zhat);
            }
            // A sweep of zhat from -8 to 8 adds confidence points across the tails that the size
            // grid may not reach.
            var ttt = ESstatsmath.Intervalarray(-8, 8, 1000, 0.1, 0, double.MaxValue);
            foreach (var Z in ttt)
            {
                double aaa = Calc_ZhatToa(Z);
                AddConfidenceThings(aaa, Z);
            }
            // Adds a point exactly at the confidence z-score.
            AddConfidenceThings(Calc_ZhatToa(param.zScore), param.zScore);
            // Inverts POD to zhat, then zhat to size, undoing the log when lna is set.
            results.PODCalc = (double pod) =>
            {
                var zhat = Calc_PodToZhat(pod);
                var v = Calc_ZhatToa(zhat);
                if(dataOptions.lna) return Math.Exp(v);
                else return v;
            };

            // When the confidence bound lies in size, the answer is looked up in the collected _CL
            // points; otherwise it comes straight from the builder.
            results.CLCalc = (pod,cl) =>
            {
                var zhat = Calc_PodToZhat(pod);
                var amod = Calc_ZhatToa(zhat);
                var check = calc_confidence(amod, zhat);
                if (check.ConfidenceInA)
                    return results.Calc_a(results._CL, pod);
                else
                {
                    amod = check.a;
                    if (dataOptions.lna) return Math.Exp(amod);
                    else return amod;
                }
            };

            // Merges the grid, sweep and z-score points in ascending size; the closures above read
            // results._CL when called, so they see this sorted list.
            results._CL = (from cl in results._CL orderby cl.a select cl).ToList();

            return results;
        }
    }

}
