/*
 * Solves a square system of nonlinear equations by Newton–Raphson; the AHatVsA class is empty.
 * Both overloads copy the starting guess and then repeat one step per iteration. Each step
 * evaluates the residuals and Jacobian at the current point and returns once the largest absolute
 * residual is below tol. Otherwise it solves J·Δ = −F and adds Δ to every component. The first
 * overload takes one delegate per equation and per Jacobian entry, the second whole-vector and
 * whole-matrix delegates. Running past maxIter throws ApplicationException.
 */
using MathNet.Numerics.LinearAlgebra;
using System;
using System.Linq;
namespace STATUS.Processors
{
    public class AHatVsA
    {
    }

    public class PROCESSORHELPER
    {
        public static double[] NewtonRaphson(double[] initialGuess, Func<double[], double>[] fs, Func<double[], double>[,] J, int maxIter = 1000, double tol = 1e-5)
        {
            // Working on a clone leaves the caller's initialGuess array unchanged.
            var v = initialGuess.Clone() as double[];
            var n = v.Length;
            var denseJ = Matrix<double>.Build.Dense(n, n);
            var denseF = Vector<double>.Build.Dense(n);

            for (var i = 0; i < maxIter; i++)
            {
                for (var fi = 0; fi < n; fi++)
                {
                    // Storing −F lets Solve return the Newton step directly, so it is added rather
                    // than subtracted.
                    denseF[fi] = -fs[fi](v);
                    for (var ji = 0; ji < n; ji++)
                    {
                        denseJ[fi, ji] = J[fi, ji](v);
                    }
                }
                // The test is on residual size, not step size, and comes before solving: for
                // residuals [3e-6, −8e-6] the maximum 8e-6 is under 1e-5, so v is returned
                // unchanged.
                if (denseF.Select(x => Math.Abs(x)).Max() < tol) return v;

                var ans = denseJ.Solve(denseF);
                for (var j = 0; j < n; j++) v[j] += ans[j];
            }

            //No Convergence
            throw new ApplicationException("Did not converge");
        }

        public static double[] NewtonRaphson(double[] initialGuess, Func<double[], double[]> F, Func<double[], double[,]> J, int maxIter = 1000, double tol = 1e-5)
        {
            var v = initialGuess.Clone() as double[];
            var n = v.Length;
            var denseJ = Matrix<double>.Build.Dense(n, n);
            Vector<double> denseF = Vector<double>.Build.Dense(n);

            for (var i = 0; i < maxIter; i++)
            {
                // Both are rebuilt from the delegates' arrays each iteration.
                denseJ = Matrix<double>.Build.DenseOfArray(J(v));
                denseF = -Vector<double>.Build.DenseOfArray(F(v));

                if (denseF.Select(x => Math.Abs(x)).Max() < tol) return v;

                var ans = denseJ.Solve(denseF);
                for (var j = 0; j < n; j++) v[j] += ans[j];
            }

            //No Convergence
            throw new ApplicationException("Did not converge");
        }
    }
}
