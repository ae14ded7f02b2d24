/*
 * Gives each thread its own System.Random, seeded from a shared generator under a lock so that
 * threads get different seeds without sharing one unsynchronized Random.
 */
using System;

namespace STATUS.ModelAssistedPOD
{
    public class ThreadSafeRandom
    {
        private static readonly Random _global = new Random();
        /// <summary>
        /// ThreadStatic gives each thread a separate _local. NextDouble uses the instance created
        /// by a constructor call on the calling thread, and _local is null on a thread where no
        /// constructor has run.
        /// </summary>
        [ThreadStatic]
        private static Random _local;

        public ThreadSafeRandom()
        {
            if (_local == null)
            {
                int seed;
                lock (_global)
                    seed = _global.Next();
                _local = new Random(seed);
            }
        }
        public double NextDouble()
        {
            return _local.NextDouble();
        }
        public int NextInt()
        {
            // Maps [0, 1) linearly onto about [-int.MaxValue, int.MaxValue), computed in double
            // before the cast; 0.5 maps to 0.
            return (int)(NextDouble() * 2 * int.MaxValue - int.MaxValue);
        }
    }
}
