/*
 * Records the state of one fitting iteration: likelihood, parameter vector, its change, the U
 * vector and the square matrix H_Upper. The constructor sizes every vector and the matrix by dim.
 * FillH_Lower then mirrors the upper entries into the lower triangle.
 */
using MathNet.Numerics.LinearAlgebra;
namespace STATUS.Processors
{
    public class ProcessorIteration
    {
        //First summary
        public double Likelihood = 1;
        public bool IsFinalIteration;

        //Second summary
        public Vector<double> DeltaTheta;
        public Vector<double> Theta;
        public Vector<double> U;

        //Third summary
        public Matrix<double> H_Upper;

        //Other properties
        public int Dim;
        public ProcessorIteration(int dim)
        {
            DeltaTheta = Vector<double>.Build.Dense(dim);
            Theta = Vector<double>.Build.Dense(dim);
            U = Vector<double>.Build.Dense(dim);
            H_Upper = Matrix<double>.Build.Dense(dim, dim);
            Likelihood = 1;
            Dim = dim;
        }

        /// <summary>
        /// Mirrors only up to index 2: dim 2 copies [0,1] into [1,0], and dim 3 or more also fills
        /// [2,1] and [2,0]. Dim must be at least 2, or [1,0] is out of range.
        /// </summary>
        public void FillH_Lower()
        {
            H_Upper[1, 0] = H_Upper[0, 1];
            if (H_Upper.RowCount > 2)
            {
                H_Upper[1, 0] = H_Upper[0, 1];
                H_Upper[2, 1] = H_Upper[1, 2];
                H_Upper[2, 0] = H_Upper[0, 2];
            }
        }
    }
}
