/*
 * Builds a Coefs object of coefficient arrays for a BeamDB, and also returns single rows from its
 * static tables on request. Gen stores the beam and a fresh Coefs in fields, then runs four
 * private generators in turn, each filling one part of that Coefs from those fields. Overlapping
 * Gen calls on one instance would share these fields. When SpanCount is below the table limit,
 * rows are read from the static tables. Longer beams get arrays built from fixed end values around
 * a repeated middle value. GetMomentCoefs reads the same tables without touching the fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace MelteRio.Data.Service
{
    public sealed class CoefsFormulaGenerator
    {
        /// <summary>
        /// Row limit for the moment and span-moment paths: a SpanCount below it reads a table row,
        /// and anything else is generated. The reaction path compares with &lt;= instead. Every
        /// distributed table has 11 rows, which is enough for either comparison.
        /// </summary>
        public const int TABLE_SPAN_COUNT = 10;

        private BeamDB beamDB;
        private Coefs coefs;

        public Coefs Gen(BeamDB beamDB)
        {
            this.beamDB = beamDB;
            // A new Coefs is made on each call, so results returned earlier are not changed by
            // later calls, apart from the shared table rows noted below.
            coefs = new Coefs(beamDB);
            GenMomentCoefs();
            GenMomentOnSpanCoefs();
            GenReactionCoefs();
            GenDeflects();
            return coefs;
        }

        private void GenMomentCoefs()
        {
            // SpanCount must be at least 1, because 0 gives index -1 and throws. Each result has
            // SpanCount + 2 entries, since row n - 1 of each table holds n + 2 values.
            var spanCountFull = beamDB.SpanCount;
            double[] M;
            double[] M1;
            double[] M2;
            if (spanCountFull < TABLE_SPAN_COUNT)
            {
                // ToArray copies the row, so the console overrides below do not write into the
                // static tables.
                M = momentCoefs[spanCountFull - 1].ToArray();
                M1 = moment1Coefs[spanCountFull - 1].ToArray();
                M2 = moment2Coefs[spanCountFull - 1].ToArray();
            }
            else
            {
                var M_list = new List<double> { 0, 0.106, 0.106, 0.085, 0.085 };
                // Length check for SpanCount = 10: 5 head values, then i running from 4 to 5 adds
                // 2 middle values, then 5 tail values, for 12 in all. That is 10 + 2, the same as
                // a table row.
                for (int i = 4; i < spanCountFull - 4; i++) M_list.Add(0.083);
                M_list.AddRange(new double[] { 0.085, 0.085, 0.106, 0.106, 0 });

                var M1_list = new List<double> { 0, 0, 0.106, 0.077, 0.085 };
                for (int i = 4; i < spanCountFull - 4; i++) M1_list.Add(0.083);
                M1_list.AddRange(new double[] { 0.083, 0.085, 0.077, 0.106, 0 });

                var M2_list = new List<double> { 0, 0.106, 0.077, 0.085, 0.083 };
                for (int i = 4; i < spanCountFull - 4; i++) M2_list.Add(0.083);
                M2_list.AddRange(new double[] { 0.085, 0.077, 0.106, 0, 0 });

                M = M_list.ToArray();
                M1 = M1_list.ToArray();
                M2 = M2_list.ToArray();
            }
            // With a console at the start and a positive first span, index 0 of all three arrays
            // becomes 0.5.
            if (beamDB.IsConsole1 && beamDB.Spans[0] > 0)
            {
                M[0] = M1[0] = M2[0] = 0.5;
            }
            if (beamDB.IsConsole2 && beamDB.Spans.Last() > 0)
            {
                // This indexes by SpanCountFull, not SpanCount. The arrays have SpanCount + 2
                // entries, so SpanCountFull - 1 must fall inside them or this throws.
                M[beamDB.SpanCountFull - 1] = M1[beamDB.SpanCountFull - 1] = M2[beamDB.SpanCountFull - 1] = 0.5;
            }
            coefs.M = M;
            coefs.M1 = M1;
            coefs.M2 = M2;
        }

        private void GenMomentOnSpanCoefs()
        {
            var spanCountFull = beamDB.SpanCount;
            if (spanCountFull < TABLE_SPAN_COUNT)
            {
                // Unlike the moment arrays, this table row is stored without copying, so a write
                // through coefs.MSpan changes the table for every later call.
                coefs.MSpan = momentOnSpanCoefs[spanCountFull - 1];
            }
            else
            {
                var res = new List<double> { 0, 0.078, 0.034, 0.044, 0.041 };
                // For n = 12 this gives 5 + 4 + 5 = 14 values, which is n + 2, as in the table.
                for (int i = 4; i < spanCountFull - 4; i++) res.Add(0.042);
                res.AddRange(new double[] { 0.041, 0.044, 0.034, 0.078, 0 });
                coefs.MSpan = res.ToArray();
            }
        }

        private void GenReactionCoefs()
        {
            var spanCountFull = beamDB.SpanCount;
            // Because of <=, exactly 10 spans still reads a table row. Reaction rows hold n + 1
            // values, and the row is stored uncopied.
            if (spanCountFull <= TABLE_SPAN_COUNT)
            {
                coefs.R = reactionCoefs[spanCountFull - 1];
            }
            else
            {
                var res = new List<double> { 0.39, 1.13, 0.96, 1.01 };
                // The loop stops at n - 3, giving 4 + (n - 7) + 4 = n + 1 values. For n = 11 that
                // is 4 + 4 + 4 = 12.
                for (int i = 4; i < spanCountFull - 3; i++) res.Add(1.0);
                res.AddRange(new double[] { 1.01, 0.96, 1.13, 0.39 });
                coefs.R = res.ToArray();
            }
        }

        private void GenDeflects()
        {
            // Every SpanCount of 6 or more uses the last entry. For example, 3 spans reads index
            // 2.
            var coeff = deflectCoefs[Math.Min(beamDB.SpanCount - 1, 5)];
            // All entries stay 0 except index 1 and index SpanCount, and with one span both writes
            // go to index 1. SpanCountFull must exceed SpanCount, or the second write throws.
            coefs.Deflect = new double[beamDB.SpanCountFull];
            coefs.Deflect[1] = coeff;
            coefs.Deflect[beamDB.SpanCount] = coeff;
        }

        /// <summary>
        /// Row n - 1 serves n spans and holds n + 2 values, with zeros at both ends. Each row reads
        /// the same forwards and backwards.
        /// </summary>
        private static readonly double[][] momentCoefs =
        {
            new double[]{0,0,0},
            new double[]{0,0.125,0.125,0},
            new double[]{0,0.1,0.1,0.1,0},
            new double[]{0,0.107,0.107,0.107,0.107,0},
            new double[]{0,0.105,0.105,0.079,0.105,0.105,0},
            new double[]{0,0.106,0.106,0.087,0.087,0.106,0.106,0},
            new double[]{0,0.106,0.106,0.085,0.085,0.085,0.106,0.106,0},
            new double[]{0,0.106,0.106,0.085,0.085,0.085,0.085,0.106,0.106,0},
            new double[]{0,0.106,0.106,0.085,0.085,0.083,0.085,0.085,0.106,0.106,0},
            new double[]{0,0.106,0.106,0.085,0.085,0.084,0.084,0.085,0.085,0.106,0.106,0},
            new double[]{0,0.106,0.106,0.085,0.085,0.083,0.083,0.083,0.085,0.085,0.106,0.106,0}
        };

        /// <summary>
        /// Rows here keep index 1 at 0, while rows in the next table keep their last two indexes at
        /// 0. Otherwise the lengths are the same as in momentCoefs.
        /// </summary>
        private static readonly double[][] moment1Coefs =
        {
            new double[]{0,0,0},
            new double[]{0,0,0.125,0},
            new double[]{0,0,0.1,0.1,0},
            new double[]{0,0,0.107,0.071,0.107,0},
            new double[]{0,0,0.105,0.079,0.079,0.105,0},
            new double[]{0,0,0.106,0.077,0.086,0.077,0.106,0},
            new double[]{0,0,0.106,0.078,0.084,0.084,0.078,0.106,0},
            new double[]{0,0,0.106,0.077,0.085,0.082,0.085,0.077,0.106,0},
            new double[]{0,0,0.106,0.077,0.085,0.083,0.085,0.085,0.077,0.106,0},
            new double[]{0,0,0.106,0.077,0.085,0.083,0.084,0.083,0.085,0.077,0.106,0},
            new double[]{0,0,0.106,0.077,0.085,0.083,0.083,0.083,0.083,0.085,0.077,0.106,0}
        };

        private static readonly double[][] moment2Coefs =
        {
            new double[]{0,0,0},
            new double[]{0,0.125,0,0},
            new double[]{0,0.1,0.1,0,0},
            new double[]{0,0.107,0.071,0.107,0,0},
            new double[]{0,0.105,0.079,0.079,0.105,0,0},
            new double[]{0,0.106,0.077,0.086,0.077,0.106,0,0},
            new double[]{0,0.106,0.078,0.085,0.085,0.078,0.106,0,0},
            new double[]{0,0.106,0.077,0.085,0.082,0.085,0.077,0.106,0,0},
            new double[]{0,0.106,0.077,0.085,0.085,0.083,0.085,0.077,0.106,0,0},
            new double[]{0,0.106,0.077,0.085,0.083,0.084,0.083,0.085,0.077,0.106,0,0},
            new double[]{0,0.106,0.077,0.085,0.083,0.083,0.083,0.083,0.085,0.077,0.106,0,0}
        };

        /// <summary>
        /// Per-span values: row n - 1 has n + 2 entries with zeros at both ends, the same shape as
        /// the support tables.
        /// </summary>
        private static readonly double[][] momentOnSpanCoefs =
        {
            new double[]{0,0.125,0},
            new double[]{0,0.07,0.07,0},
            new double[]{0,0.08,0.025,0.08,0},
            new double[]{0,0.077,0.037,0.037,0.077,0},
            new double[]{0,0.078,0.033,0.046,0.033,0.078,0},
            new double[]{0,0.078,0.034,0.043,0.043,0.034,0.078,0},
            new double[]{0,0.078,0.034,0.044,0.040,0.044,0.034,0.078,0},
            new double[]{0,0.078,0.034,0.044,0.041,0.041,0.044,0.034,0.078,0},
            new double[]{0,0.078,0.034,0.044,0.041,0.042,0.041,0.044,0.034,0.078,0},
            new double[]{0,0.078,0.034,0.044,0.041,0.042,0.042,0.041,0.044,0.034,0.078,0},
            new double[]{0,0.078,0.034,0.044,0.041,0.042,0.042,0.042,0.041,0.044,0.034,0.078,0}
        };

        /// <summary>
        /// Six entries, indexed in GenDeflects by SpanCount - 1 capped at 5.
        /// </summary>
        private static readonly double[] deflectCoefs = {0.01302, 0.0052, 0.00675, 0.0063, 0.0065, 0.0064};

        /// <summary>
        /// Row n - 1 holds n + 1 values, one fewer than the moment rows.
        /// </summary>
        private static readonly double[][] reactionCoefs =
        {
            new double[]{0.5,0.5},
            new double[]{0.375,1.25,0.375},
            new double[]{0.4,1.1,1.1,0.4},
            new double[]{0.393,1.143,0.929,1.143,0.393},
            new double[]{0.395,1.132,0.974,0.974,1.132,0.395},
            new double[]{0.390,1.130,0.960,1.020,0.960,1.130,0.390},
            new double[]{0.390,1.130,0.960,1.010,1.010,0.960,1.130,0.390},
            new double[]{0.390,1.130,0.960,1.010,0.990,1.010,0.960,1.130,0.390},
            new double[]{0.390,1.130,0.960,1.010,1.000,1.000,1.010,0.960,1.130,0.390},
            new double[]{0.390,1.130,0.960,1.010,1.000,1.000,1.000,1.010,0.960,1.130,0.390},
            new double[]{0.390,1.130,0.960,1.010,1.000,1.000,1.000,1.000,1.010,0.960,1.130,0.390}
        };

        /// <summary>
        /// Concentrated-load tables have fewer rows than the distributed ones; row n - 1 holds
        /// n + 2 values, as in the distributed tables.
        /// </summary>
        private static readonly double[][] concentratedMomentCoefs =
        {
            new double[]{0,0,0},
            new double[]{0,0.188,0.188,0},
            new double[]{0,0.15,0.15,0.15,0},
            new double[]{0,0.161,0.161,0.161,0.161,0},
            new double[]{0,0.158,0.158,0.118,0.158,0.158,0},
        };

        /// <summary>
        /// Row n - 1 has n + 2 values. The table has only 5 rows, which matches the cap in
        /// GetMomentCoefs.
        /// </summary>
        private static readonly double[][] concentratedMomentOnSpanCoefs =
        {
            new double[]{0,0.250,0},
            new double[]{0,0.156,0.156,0},
            new double[]{0,0.175,0.100,0.175,0},
            new double[]{0,0.170,0.116,0.116,0.170,0},
            new double[]{0,0.171,0.112,0.132,0.112,0.171,0},
        };


        /// <summary>
        /// Caps spanCount at 5, the number of rows in the concentrated-load tables, for concentrated
        /// load and at the distributed table row count otherwise, and returns the shared table row itself.
        /// </summary>
        public double[] GetMomentCoefs(int spanCount, Distribution isDistr, OnSpan onSpan)
        {
            // Example: a spanCount of 7 with the concentrated tables becomes 5 and returns row 4.
            // The next line caps distributed requests at 11, so 15 spans reads row 10. A spanCount
            // below 1 throws when indexing.
            if (spanCount > 5 && !(bool)(IsNo<Distribution>)isDistr) spanCount = 5;
            if (spanCount > momentCoefs.Length) spanCount = momentCoefs.Length;
            if ((bool)(IsNo<Distribution>)isDistr)
            {
                // The returned rows are the static arrays themselves, so any write into them
                // changes every later lookup.
                return (bool)(IsNo<OnSpan>)onSpan ? momentOnSpanCoefs[spanCount - 1] : momentCoefs[spanCount - 1];
            } else {
                return (bool)(IsNo<OnSpan>)onSpan ? concentratedMomentOnSpanCoefs[spanCount - 1] : concentratedMomentCoefs[spanCount - 1];
            }
        }
    }
}
