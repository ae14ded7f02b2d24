/*
 * Extension helpers for the statistics code. They cover in-place arithmetic and normalization on
 * float matrices, dimension lengths for 2D and 3D arrays, every index tuple of an Array of any
 * rank, Cartesian products and tuple combinations, and basic descriptive statistics. The
 * AllIndices overloads build one pool of indices per dimension and pass the pools to
 * CartesianProduct. That lets NormalizeFloat walk arrays of any rank through GetValue and
 * SetValue. MaxByInRange_Pct relies on MoreLinq's MaxBy, and the Weibull helper forwards to
 * ESstatsmath.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Aladdin.HASP;
using MathNet.Numerics.Distributions;
using System.Threading.Tasks;
using MoreLinq;

namespace STATUS
{
    static public class ArrayExtenstions
    {
        /// <summary>
        /// Adds b into a in place, element by element. Lengths come from a, so b must be at least
        /// as large in both dimensions or the indexing throws.
        /// </summary>
        public static void EWAdd(this float[,] a, float[,] b)
        {
            int dim1 = a.GetUpperBound(0) + 1;
            int dim2 = a.GetUpperBound(1) + 1;
            float[,] result = new float[dim1, dim2];

            for (int x = 0; x < dim1; x++)
            {
                for (int y = 0; y < dim2; y++)
                {
                    a[x, y] += b[x, y];
                }
            }
        }
        /// <summary>
        /// Subtracts b from a in place, with the same size rule as EWAdd.
        /// </summary>
        public static void EWSub(this float[,] a, float[,] b)
        {
            int dim1 = a.GetUpperBound(0) + 1;
            int dim2 = a.GetUpperBound(1) + 1;
            float[,] result = new float[dim1, dim2];

            for (int x = 0; x < dim1; x++)
            {
                for (int y = 0; y < dim2; y++)
                {
                    a[x, y] -= b[x, y];
                }
            }
        }
        /// <summary>
        /// Scales every element of a by b in place.
        /// </summary>
        public static void EWMul(this float[,] a, float b)
        {
            int dim1 = a.GetUpperBound(0) + 1;
            int dim2 = a.GetUpperBound(1) + 1;
            float[,] result = new float[dim1, dim2];

            for (int x = 0; x < dim1; x++)
            {
                for (int y = 0; y < dim2; y++)
                {
                    a[x, y] *= b;
                }
            }
        }

        /// <summary>
        /// GetUpperBound plus one is the length only for zero-based arrays, which every array made
        /// with new T[,] is.
        /// </summary>
        public static int Dim1<T>(this T[,] a)
        {
            return a.GetUpperBound(0) + 1;
        }

        public static int Dim2<T>(this T[,] a)
        {
            return a.GetUpperBound(1) + 1;
        }

        public static int Dim1<T>(this T[,,] a)
        {
            return a.GetUpperBound(0) + 1;
        }

        public static int Dim2<T>(this T[,,] a)
        {
            return a.GetUpperBound(1) + 1;
        }

        public static int Dim3<T>(this T[,,] a)
        {
            return a.GetUpperBound(2) + 1;
        }

        public static IEnumerable<int[]> AllIndices(this Array a)
        {
            // Each dimension's pool runs from its lower bound to its upper bound, so arrays that
            // are not zero-based also work. A 2x3 array yields
            // [0,0],[0,1],[0,2],[1,0],[1,1],[1,2], with the last dimension varying fastest.
            IEnumerable<IEnumerable<int>> indexPools = Enumerable.Range(0, a.Rank).Select(i => Enumerable.Range(a.GetLowerBound(i), a.GetUpperBound(i) - a.GetLowerBound(i) + 1));
            return indexPools.CartesianProduct().Select(v => v.ToArray());
        }

        public static IEnumerable<int[]> AllIndices(this Array a, IDictionary<int, int> setIndices)
        {
            IEnumerable<IEnumerable<int>> indexPools = Enumerable.Range(0, a.Rank).Select(i => 
            {
                // Dimensions listed in setIndices are pinned to that single index, so {1:2} on a
                // 3x4 array yields [0,2],[1,2],[2,2]. The pinned value is not checked against the
                // bounds.
                if (!setIndices.ContainsKey(i))
                    return Enumerable.Range(a.GetLowerBound(i), a.GetUpperBound(i) - a.GetLowerBound(i) + 1);
                else
                {
                    IEnumerable<int> result = new int[] { setIndices[i] };
                    return result;
                }
            });
            return indexPools.CartesianProduct().Select(v => v.ToArray());
        }


        public static IEnumerable<int[]> AllIndices(this Array a, IDictionary<int, int[]> restrictIndices)
        {
            // Creates a group of index collections for each array dimension.
            //
            // E.g to access each element of a 4x3 array, the following are used:
            // [ [0,1,2,3], [0,1,2] ]
            //
            // To access only the 4th 2D chunk in a 8x8x8 array:
            // [ [0,1,2,3,4,5,6,7], [0,1,2,3,4,5,6,7], [3] ]
            //
            IEnumerable<IEnumerable<int>> indexPools = Enumerable.Range(0, a.Rank).Select(i =>
            {
                // A restricted dimension uses the given index list in its given order, including
                // any duplicates the list holds.
                if (!restrictIndices.ContainsKey(i))
                    return Enumerable.Range(a.GetLowerBound(i), a.GetUpperBound(i) - a.GetLowerBound(i) + 1);
                else
                {
                    IEnumerable<int> result = restrictIndices[i];
                    return result;
                }
            });
            return indexPools.CartesianProduct().Select(v => v.ToArray());
        }

        /// <summary>
        /// Folds each pool into the accumulator, starting from one empty tuple. An empty input
        /// therefore yields one empty tuple, and any empty pool yields none. Evaluation is
        /// deferred.
        /// </summary>
        public static IEnumerable<IEnumerable<T>> CartesianProduct<T>(this IEnumerable<IEnumerable<T>> input)
        {
            IEnumerable<IEnumerable<T>> result = new List<IEnumerable<T>>() { Enumerable.Empty<T>() };

            return input.Aggregate(result, (acc, n) => from z in acc from nn in n select z.Concat(new[] { nn }));
        }

        public static void CartesianProductParallelForAll<T>(this IEnumerable<IEnumerable<T>> items, Action<T[]> action)
        {
            // The pools are turned into arrays so each can be indexed by position. The total is
            // the product of their lengths.
            T[][] allVals = items.Select(x => x.ToArray()).ToArray();
            int[] lens = allVals.Select(x => x.Count()).ToArray();

            int total = lens.Aggregate(1, (xx, curr) => xx * curr);
            var indLen = lens.Length;

            // Each iteration i decodes into one combination as a mixed-radix number, with the last
            // pool as the lowest digit. For lengths [2,3], i=4 gives 4%3=1, then 4/3=1 and 1%2=1,
            // which selects allVals[0][1] and allVals[1][1]. The values buffer is thread-local and
            // reused, so action must copy it if it keeps it.
            Parallel.For(
                0, 
                total, 
                () => new T[indLen],
                (i, loop, vals) => {
                    var r = i;
                    for (int j = indLen - 1; j >= 0; j--)
                    {
                        var curr = r % lens[j];
                        vals[j] = allVals[j][curr];
                        r = r / lens[j];
                    }
                    action(vals);
                    return vals;
                },
                vals => { }
            );
        }


        /// <summary>
        /// Walks the same order as the parallel version, one step at a time, reusing a single vals
        /// array that action sees each time.
        /// </summary>
        public static void CartesianProductForAll<T>(this IEnumerable<IEnumerable<T>> items, Action<T[]> action)
        {
            T[][] allVals = items.Select(x => x.ToArray()).ToArray();
            int[] lens = allVals.Select(x => x.Count()).ToArray();
            var indLen = lens.Length;

            int total = lens.Aggregate(1, (xx, curr) => xx * curr);
            
            var indices = new int[lens.Length];
            T[] vals = allVals.Select(x => x.First()).ToArray();

            var idxPtr = indLen - 1;
            for (int i = 0; i < total; i++)
            {
                action(vals);
                // Increments from the last position. A position that wraps resets to its first
                // value and carries into the position before it, while a step that does not wrap
                // ends the carry.
                for (int j = idxPtr; j >= 0; j--)
                {
                    indices[j]++;
                    if (indices[j] == lens[j])
                    {
                        indices[j] = 0;
                        vals[j] = allVals[j][0];
                    }
                    else
                    {
                        vals[j] = allVals[j][indices[j]];
                        break;
                    }
                }
            }
        }

        public static IEnumerable<IEnumerable<T>> CartesianProductNoDups<T>(this IEnumerable<IEnumerable<T>> input)
        {
            IEnumerable<IEnumerable<T>> result = new List<IEnumerable<T>>() { Enumerable.Empty<T>() };
            // Drops any tuple that would repeat a value already in it, judged by Contains
            // equality.
            return input.Aggregate(result, (acc, n) => from z in acc from nn in n where !z.Contains(nn) select z.Concat(new[] { nn }));
        }

        // All n-length collections containing each element from l exactly once (n! elements)
        // (Collections can be thought of as ordered sets)
        public static IEnumerable<IEnumerable<T>> OrderedTuples<T>(this IEnumerable<T> l, int n, bool noDuplicates = true)
        {
            // The same sequence l serves as each of the n pools. With noDuplicates, l=[a,b,c] and
            // n=2 give the six ordered pairs ab, ac, ba, bc, ca and cb.
            IEnumerable<IEnumerable<T>> indexPools = Enumerable.Range(0, n).Select(i => l);
            if (noDuplicates) return CartesianProductNoDups(indexPools);
            else return CartesianProduct(indexPools);
        }

        public static IEnumerable<IEnumerable<T>> UnorderedTuples<T>(this IEnumerable<T> l, int n, bool noDuplicates = true)
        {
            // Only the duplicate-free form exists; passing false throws.
            if (!noDuplicates) throw new NotSupportedException();

            int lenL = l.Count();

            // Each element is paired with its position so that tuples must take positions in
            // strictly rising order. That picks each subset once: [a,b,c] with n=2 gives ab, ac
            // and bc. Equal values at different positions stay distinct.
            IEnumerable<IEnumerable<Tuple<T, int>>> indexPools = Enumerable.Range(0, n).Select(i => l.Zip(Enumerable.Range(0, lenL), (a, b) => new Tuple<T, int>(a,b)));
            IEnumerable<IEnumerable<Tuple<T,int>>> tmpResult = new List<IEnumerable<Tuple<T, int>>>() { Enumerable.Empty<Tuple<T, int>>() };

            IEnumerable<IEnumerable<Tuple<T, int>>> result = indexPools.Aggregate(tmpResult, (acc, y) => from z in acc from yy in y where (!z.Any() || yy.Item2 > z.Last().Item2) select z.Concat(new[] { yy }));

            return result.Select(x => x.Select(y => y.Item1));
        }

        public static IEnumerable<T[]> UnorderedTupleArrays<T>(this IEnumerable<T> l, int n, bool noDuplicates = true)
        {
            return l.UnorderedTuples<T>(n, noDuplicates).Select(x => x.ToArray());
        }

        /// <summary>
        /// Yields the elements of l that toRemove does not match, assuming both sequences are
        /// sorted ascending. removeEnum moves past values smaller than the current l element. An
        /// equal CompareTo skips that element, and one toRemove entry drops every equal l element
        /// in a row. If either sequence is empty, l is yielded unchanged.
        /// </summary>
        public static IEnumerable<T> Except_Ordered<T>(this IEnumerable<T> l, IEnumerable<T> toRemove) where T : IComparable<T>
        {
            IEnumerator<T> lEnum = l.GetEnumerator();
            IEnumerator<T> removeEnum = toRemove.GetEnumerator();

            if (!removeEnum.MoveNext() || !lEnum.MoveNext())
            {
                foreach (T item in l) yield return item;
                yield break;
            }

            bool removeActive = true;
            while (true)
            {
                for (; removeActive && lEnum.Current.CompareTo(removeEnum.Current) > 0; removeActive = removeEnum.MoveNext()) { }
                if (!removeActive || lEnum.Current.CompareTo(removeEnum.Current) != 0) yield return lEnum.Current;
                if (!lEnum.MoveNext()) break;
            }
        }

        /// <summary>
        /// Divides by the square root of the sum of squares, so afterwards the squares sum to 1;
        /// [[3,4]] becomes [[0.6,0.8]]. An all-zero matrix divides 0 by 0 in every cell.
        /// </summary>
        public static void Normalize (this float[,] a)
        {
            float sum = 0;

            for (int i = 0; i < a.Dim1(); i++)
                for (int j = 0; j < a.Dim2(); j++)
                    sum += a[i, j] * a[i, j];

            float div = (float)Math.Sqrt(sum);

            for (int i = 0; i < a.Dim1(); i++)
                for (int j = 0; j < a.Dim2(); j++)
                    a[i, j] /= div;
        }

        /// <summary>
        /// The same normalization for a float Array of any rank, walked through AllIndices. Each
        /// element must be a boxed float, or the cast throws.
        /// </summary>
        public static void NormalizeFloat (this Array a)
        {
            float sum = 0;
            int count = 0;
            foreach (int[] indices in a.AllIndices())
            {
                float tmp = (float)a.GetValue(indices);
                sum += tmp * tmp;
                count++;
            }

            float div = (float)Math.Sqrt(sum);

            foreach (int[] indices in a.AllIndices())
            {
                a.SetValue((float)a.GetValue(indices) / div, indices);
            }
        }

        public static float GetValueFloat(this Array a, params int[] index)
        {
            return (float)a.GetValue(index);
        }

        public static float SD(this float[] a)
        {
            return (float)Math.Sqrt(a.VAR());
        }

        /// <summary>
        /// Population variance, dividing by the length: [1,3] has mean 2 and variance (1+1)/2 = 1.
        /// An empty array throws from Average.
        /// </summary>
        public static float VAR(this float[] a)
        {
            float avg = a.Average();
            float sum = a.Sum(x => (x - avg) * (x - avg));
            return sum / a.Length;
        }

        public static double SDPop(this IEnumerable<double> a)
        {
            return Math.Sqrt(a.VARPop());
        }

        public static double VARPop(this IEnumerable<double> a)
        {
            double avg = a.Average();
            double sum = a.Sum(x => (x - avg) * (x - avg));
            return sum / a.Count();
        }

        public static double SDSample(this IEnumerable<double> a)
        {
            return Math.Sqrt(a.VARSample());
        }

        /// <summary>
        /// Sample variance divides by the count minus one, so a single value gives 0 divided by 0.
        /// </summary>
        public static double VARSample(this IEnumerable<double> a)
        {
            double avg = a.Average();
            double sum = a.Sum(x => (x - avg) * (x - avg));
            return sum / (a.Count() - 1);
        }

        /// <summary>
        /// Searches a window of width rangeWidthPct centred on rangeMidPointPct, both given as
        /// fractions of the array length, and returns the peak's index as a fraction. With length
        /// 8, midpoint 0.5 and width 0.5, the window covers indices 2 to 5, and a peak at 4 returns
        /// 0.5. The window is not clamped, so it must lie inside the array.
        /// </summary>
        public static double MaxByInRange_Pct(this float[] a, double rangeMidPointPct, double rangeWidthPct = 0.1)
        {
            double lowEnd = rangeMidPointPct - rangeWidthPct / 2;
            double highEnd = rangeMidPointPct + rangeWidthPct / 2;

            int lowInd = (int)Math.Floor(lowEnd * a.Length);
            int highInd = (int)Math.Ceiling(highEnd * a.Length);

            int midInd = Enumerable.Range(lowInd, highInd - lowInd).MaxBy(i => a[i]);
            double result = (double)midInd / (double)a.Length;

            return result;
        }

        /// <summary>
        /// Multiplies from a starting value of 1, so an empty sequence gives 1.
        /// </summary>
        public static double Product(this IEnumerable<double> a)
        {
            return a.Aggregate(1.0, (product, x) => x * product);
        }

        public static double Product<T>(this IEnumerable<T> a, Func<T, double> selector)
        {
            return a.Aggregate(1.0, (product, x) => selector(x) * product);
        }
        
        /// <summary>
        /// Gives the value at cumulative probability p for a MathNet Weibull by passing its Shape
        /// and Scale to ESstatsmath.WeibullCDFInverse.
        /// </summary>
        public static double InverseCumulativeDistribution
            (this Weibull dist, double p)
        {
            return ESstatsmath.WeibullCDFInverse(p, dist.Shape, dist.Scale);
        }


    }
}
