/*
 * Loads measured X/Y points from a DataTable, groups them by X, and fits a distribution to each
 * group; each group's mean plus or minus one standard deviation gives its lower and upper bounds.
 * Quadratics fitted through those bounds define a band over an evenly spaced grid of Xs, and each
 * grid point gets a distribution centered in the band. A parallel Monte Carlo loop samples
 * synthetic data sets from those distributions, runs a fresh Processor on each, and keeps the
 * converged results and the lowest-AIC data set. Run must come first: it fills _lastResults, which
 * GenerateReport and GenerateReport2 render as charts and HTML tables.
 */
namespace STATUS.ModelAssistedPOD
{
    using MathNet.Numerics;
    using MathNet.Numerics.Distributions;
    using MoreLinq;
    using STATUS.Processors;
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.Data;
    using System.Globalization;
    using System.Linq;
    using System.Threading;
    using System.Windows.Forms;

    /// <summary>
    /// Each Run overwrites the stored inputs and replaces _lastResults, so the report methods
    /// always show the most recent run.
    /// </summary>
    public class ModelAssistedDataListHelper
    {
        DataTable _table;

        DataTypes _dataType;

        Func<Processor> _newProcessor;

        Action<int> _updateProgress;

        /// <summary>
        /// Highest whole percent already forwarded; it starts at 0, so a 0% update is never passed
        /// on.
        /// </summary>
        int lastpct = 0;

        ModelAssistedResults _lastResults = new ModelAssistedResults();

        // Get details from _lastResults
        public ModelAssistedResults LastResults {  get { return _lastResults; ; }  }

        /// <summary>
        /// Turns a 0–1 fraction into a whole percent, for example 0.237 to 23, and forwards it only
        /// when it is higher than the last one sent. The lock makes the compare-and-store atomic
        /// across threads, and the callback runs outside the lock.
        /// </summary>
        void HandleProgress(double pct)
        {
            bool dohit = false;
            int val;
            lock (this)
            {
                val = (int)(pct * 100);
                if (val > lastpct)
                {
                    dohit = true;
                    lastpct = val;
                }
            }
            if (dohit) _updateProgress(val);
        }

        /// <summary>
        /// The fields are set before DoRun because DoRun reads _table and _dataType and calls
        /// _newProcessor for every iteration.
        /// </summary>
        public void Run(DataTable table, DataTypes dataType, Func<Processor> newProcessor, Action<int> updateProgress)
        {
            _table = table;
            _dataType = dataType;
            _newProcessor = newProcessor;
            _updateProgress = updateProgress;
            DoRun();
        }

        /// <summary>
        /// Rebuilds the shared Model.DataMAPOD table with one row per group in ascending X order.
        /// Each row holds a new Guid, X, the count of Ys, the sorted Ys at two decimals (Ys 2.5 and
        /// 1 give "1.00, 2.50"), and the R² of four candidate distributions. These are the uniform,
        /// normal, lognormal and Weibull fits.
        /// </summary>
        void PopulateMAPODTable(ModelAssistedValues mav)
        {
            Model.DataMAPOD.Clear();
            foreach (var grp in mav.OrderedGroups)
            {
                var r2uniform = DistributionOptions.CalculateR2(grp.Distributions[DistributionOptions.Distribution.Uniform], grp.Ys);
                var r2normal = DistributionOptions.CalculateR2(grp.Distributions[DistributionOptions.Distribution.Normal], grp.Ys);
                var r2lognormal = DistributionOptions.CalculateR2(grp.Distributions[DistributionOptions.Distribution.LogNormal], grp.Ys);
                var r2weibull = DistributionOptions.CalculateR2(grp.Distributions[DistributionOptions.Distribution.Weibull], grp.Ys);

                Model.DataMAPOD.Rows.Add(new object[]
                {
                    Guid.NewGuid(),
                    grp.X,
                    grp.Ys.Count(),
                    string.Join(", ", grp.Ys.OrderBy(y => y).Select(y => y.ToString("0.00"))),
                    r2uniform,
                    r2normal,
                    r2lognormal,
                    r2weibull
                });
            }
        }

        void DoRun()
        {
            // A fresh result replaces the old one at the start, so an early return below leaves
            // empty lists and never reaches the line that sets Completed.
            var mav = new ModelAssistedValues();
            _lastResults = new ModelAssistedResults { ModelAssisted = mav, DataList = new ProcessorDataList(), ModelResults = new List<ProcessorResults>() }; ;

            DistributionOptions.Distribution chosenDistribution = Model.ModelAssistedDistribution;

            Action<double> updateAction = pct => {
            };

            // Groups are keyed by the text form of X.
            Func<ProcessorDataItem, string> keyPredicate;
            keyPredicate = item => item.X.ToString();

            mav.DataGroups = new Dictionary<string, MAPODDataItem>();
            mav.SourceDataList = new ProcessorDataList();
            mav.SourceDataList.LoadData(_table, _dataType);
            foreach (var item in mav.SourceDataList)
            {
                string key = keyPredicate(item);
                if (!mav.DataGroups.ContainsKey(key))
                    mav.DataGroups[key] = new MAPODDataItem {  X = item.X };
                else
                {
                    // Two X values with the same text but different doubles would land in one
                    // group, so that case throws instead.
                    if (mav.DataGroups[key].Items.First().X != item.X)
                        throw new ApplicationException("invalid X");
                }
                mav.DataGroups[key].Items.Add(item);
            }

            // Ascending X order is what every later parallel array (Lowers, Uppers, MeasuredXs) is
            // indexed by.
            mav.OrderedGroups = mav.DataGroups.Values.OrderBy(x => x.X).ToList();

            foreach (var grp in mav.OrderedGroups)
            {
                // Statistics must exist before the chosen distribution is assigned and later read
                // through ActiveDistribution.
                grp.BuildStatistics();
                grp.ChosenDistribution = chosenDistribution;
            }

            // The table is filled before the null check, so the R² values are still shown when the
            // chosen distribution fails to fit some group.
            PopulateMAPODTable(mav);

            if (mav.OrderedGroups.Any(grp => grp.Distributions[chosenDistribution] == null))
            {
                MessageBox.Show("Invalid distribution");
                return;
            }

            // Bounds are mean ± one standard deviation; for example, a mean of 10 and an SD of 2
            // give 8 and 12.
            mav.Lowers = mav.OrderedGroups.Select(v => v.ActiveDistribution).Select(d => d.Mean - d.StdDev).ToArray();
            mav.Uppers = mav.OrderedGroups.Select(v => v.ActiveDistribution).Select(d => d.Mean + d.StdDev).ToArray();

            // measurements -- input to fit poly
            mav.MeasuredXs = mav.OrderedGroups.Select(v => v.X).ToArray();
            // Least-squares quadratics (degree 2, QR) are fitted separately through the lower and
            // upper points, with coefficients in ascending powers of X. A unique quadratic needs
            // at least three distinct X groups.
            mav.CoefsLower = Fit.Polynomial(mav.MeasuredXs, mav.Lowers, 2, MathNet.Numerics.LinearRegression.DirectRegressionMethod.QR);
            mav.CoefsUpper = Fit.Polynomial(mav.MeasuredXs, mav.Uppers, 2, MathNet.Numerics.LinearRegression.DirectRegressionMethod.QR);

            var xMinGlobal = mav.OrderedGroups.Min(v => v.X);
            var xMaxGlobal = mav.OrderedGroups.Max(v => v.X);

            // Both grid ends are included; for example, 5 points from 0 to 2 give 0, 0.5, 1, 1.5
            // and 2.
            mav.ModelXs = MathNet.Numerics.Generate.LinearSpaced(Model.ModelAssistedNumPointsToGenerate, xMinGlobal, xMaxGlobal);

            var XInds = Enumerable.Range(0, mav.ModelXs.Count());

            mav.ModelYsLower = mav.ModelXs.Select(x => Evaluate.Polynomial(x, mav.CoefsLower)).ToArray();
            mav.ModelYsUpper = mav.ModelXs.Select(x => Evaluate.Polynomial(x, mav.CoefsUpper)).ToArray();
            // With lower 8 and upper 12, the average is 10 and the range is 4. The distribution
            // below is then fitted with 10 and half the range, 2.
            mav.ModelYsAverage = XInds.Select(i => (mav.ModelYsUpper[i] + mav.ModelYsLower[i]) / 2).ToArray();
            mav.ModelYsRange = XInds.Select(i => Math.Abs(mav.ModelYsUpper[i] - mav.ModelYsLower[i])).ToArray();
            mav.ModelDistributions = XInds.Select(i =>
                DistributionOptions.FitDistrtibution(chosenDistribution, mav.ModelYsAverage[i], mav.ModelYsRange[i] / 2)
            ).ToArray();

            // These distributions only validate the fit and are stored for reference; the parallel
            // loop builds its own copies.
            if (mav.ModelDistributions.Any(dist => dist == null))
            {
                MessageBox.Show("Invalid distribution");
                return;
            }

            // Runs once per worker task and gives it its own array of distributions, each sampling
            // from its own Random seeded from ThreadSafeRandom. This keeps System.Random, which is
            // not thread-safe, from being shared across threads.
            Func<IContinuousDistribution[]> localInit = () =>
            {
                var rndsrc = new ThreadSafeRandom();
                var randomSource = new Random(rndsrc.NextInt());
                return XInds.Select(i =>
                    DistributionOptions.FitDistrtibution(chosenDistribution, mav.ModelYsAverage[i], mav.ModelYsRange[i] / 2, randomSource)
                ).ToArray();
            };

            ConcurrentBag<Tuple<Processor, ProcessorResults>> modelResults = new ConcurrentBag<Tuple<Processor, ProcessorResults>>();
            int nonConverge = 0;
            int converged = 0;

            int numProcessed = 0;

            // In converged-only mode the loop may run up to MaxIterations and stops early once
            // enough runs converge; otherwise it runs exactly NumIterations.
            var totalIter = Model.ModelAssistedOnlyCountConverged ? Model.ModelAssistedMaxIterations : Model.ModelAssistedNumIterations;
            System.Threading.Tasks.Parallel.For(0, totalIter, localInit, (iter, state, distributions) =>
            {
                // Each iteration builds a new data set of grid size × values-per-point samples;
                // for example, 50 grid points with 3 values each give 150 items.
                Processor p = _newProcessor();
                for (int i = 0; i < mav.ModelXs.Count(); i++)
                {
                    var xvalue = mav.ModelXs[i];
                    for (int numVals = 0; numVals < Model.ModelAssistedNumValuesPerPoint; numVals++)
                    {
                        var yvalue = distributions[i].Sample();
                        ProcessorDataItem n = new ProcessorDataItem(xvalue, yvalue);
                        p.ProcessorData.Add(n);
                    }
                }
                // calc threshold
                var res = p.DoExecuteCalculation2(Model.Threshold);

                int nprocessed = Interlocked.Increment(ref numProcessed);

                // An AIC of exactly zero counts as non-convergence, and that run's processor and
                // result are dropped.
                if (res.AIC == 0)
                {
                    int n = Interlocked.Increment(ref nonConverge);
                }
                else
                {

                    modelResults.Add(new Tuple<Processor, ProcessorResults>(p, res));

                    int c = Interlocked.Increment(ref converged);
                    if (Model.ModelAssistedOnlyCountConverged)
                    {
                        // Stop prevents new iterations, but ones already running still finish, so
                        // the converged count can exceed NumIterations.
                        if (c >= Model.ModelAssistedNumIterations)
                            state.Stop();

                        var pct2 = c / (double)Model.ModelAssistedNumIterations;
                        updateAction(pct2);
                    }
                }

                if (!Model.ModelAssistedOnlyCountConverged)
                {
                    var pct2 = nprocessed / (double)totalIter;
                    updateAction(pct2);
                }

                // Returning the same array hands this task's distributions to its next iteration;
                // the final delegate does nothing with them.
                return distributions;
            }, distribution => { }
            );

            _lastResults.NonConvergedResults = nonConverge;

            if (modelResults.Any())
            {
                // The kept data set is the one with the smallest AIC among the converged runs, and
                // its points become DataList for the report.
                var bestRes = modelResults.MinBy(x => x.Item2.AIC);
                _lastResults.DataList = bestRes.Item1.ProcessorData;
                // Every converged result is kept, not just the best, so that GenerateReport can
                // plot them all.
                _lastResults.ModelResults = modelResults.Select(tup => tup.Item2).ToList();
            }

            // This is reached only when both distribution checks passed and the loop finished.
            _lastResults.Completed = true;
        }

        /// <summary>
        /// Null becomes empty text. Doubles use fixed-point with the invariant culture, so 3.14159
        /// becomes "3.14" with a dot in every locale; other values use ToString.
        /// </summary>
        string Format(object o)
        {
            if (o == null)
                return "";
            else if (o is double)
                return ((double)o).ToString("F", CultureInfo.InvariantCulture);
            else
                return o.ToString();
        }

        /// <summary>
        /// Every call writes the gridtable style block again before its table. The title row spans
        /// as many columns as there are headers, followed by one header row and one row per data
        /// item.
        /// </summary>
        void MakeTable(ReportBuilder builder, IEnumerable<object> headers, IEnumerable<IEnumerable<object>> data, string title = "")
        {
            builder.Style();
            builder.WriteLine("\r\n" +
                "table.gridtable {\r\n" +
                "                color:#333333;\r\n" +
                "\tborder-width: 1px;\r\n" +
                "                border-color: #666666;\r\n" +
                "\tborder-collapse: collapse;\r\n" +
                "}\r\n" +
                "            table.gridtable th {\r\n" +
                "                border-width: 1px;\r\n" +
                "                padding: 8px;\r\n" +
                "                border-style: solid;\r\n" +
                "                border-color: #666666;\r\n" +
                "\tbackground-color: #dedede;\r\n" +
                "}\r\n" +
                "            table.gridtable td {\r\n" +
                "                border-width: 1px;\r\n" +
                "                padding: 8px;\r\n" +
                "                border-style: solid;\r\n" +
                "                border-color: #666666;\r\n" +
                "\tbackground-color: #ffffff;\r\n" +
                "}\r\n" +
                "}\r\n");
            builder.Style_();
            builder.Table("class=\"gridtable\"");

            builder.TableRow();
            builder.TableCell("colspan=" + headers.Count().ToString());
            builder.WriteLine(title);
            builder.TableCell_();
            builder.TableRow_();

            builder.TableRow();
            foreach (var header in headers)
            {
                builder.TableCell();
                builder.WriteLine(Format(header));
                builder.TableCell_();
            }
            builder.TableRow_();

            foreach (var row in data)
            {
                builder.TableRow();
                foreach (var col in row)
                {
                    builder.TableCell();
                    builder.WriteLine(Format(col));
                    builder.TableCell_();
                }
                builder.TableRow_();
            }

            builder.Table_();
        }

        /// <summary>
        /// Reads the measured and model arrays that DoRun fills only after the first distribution
        /// check passes, so it needs a Run that got that far. The bounds chart overlays the
        /// measured Ys, both fitted quadratics, per-group bounds and the best synthetic points.
        /// </summary>
        public void GenerateReport(ReportBuilder builder)
        {
            var mav = _lastResults.ModelAssisted;
            var processorDataList = _lastResults.DataList;
            builder.InitModelAssistedBoundsChart(
                                                     mav.MeasuredXs,
                                                     mav.OrderedGroups.Select(dg => dg.Ys).ToArray(),
                                                     new[] { mav.CoefsLower, mav.CoefsUpper },
                                                     mav.OrderedGroups.Select(g => g.Lower).ToArray(),
                                                     mav.OrderedGroups.Select(g => g.Upper).ToArray(),
                                                     processorDataList.Select(x => x.X).ToArray(),
                                                     processorDataList.Select(x => x.Y).ToArray());
            builder.ChartToHTML(500, 430);

            // Only results with a positive, non-NaN AIC, sorted from lowest AIC, feed the b0/b1
            // scatter; if none remain, the chart is skipped.
            var modelResults = _lastResults.ModelResults.Where(r => r.AIC > 0 && !double.IsNaN(r.AIC)).OrderBy(r => r.AIC).ToList();
            if (modelResults.Any())
            {
                builder.InitModelAssistedScatterPlot(
                    modelResults.Select(x => x.DParams.b0).ToArray(),
                    modelResults.Select(x => x.DParams.b1).ToArray(),
                    modelResults.Select(x => x.AIC).ToArray());
                builder.ChartToHTML(500, 430);
            }
        }

        /// <summary>
        /// Lays four nested tables side by side in one outer row: measured statistics, fit bounds,
        /// the model band over the grid, and the best data set. A line of converged and
        /// non-converged counts follows them.
        /// </summary>
        public void GenerateReport2(ReportBuilder builder)
        {
            var mav = _lastResults.ModelAssisted;

            builder.Table();
            builder.TableRow();

            builder.TableCell();
            MakeTable(
                    builder,
                    new[] { "X", "Y Avg", "Y SD" },
                    mav.OrderedGroups.Select(g => new object[] { g.X, g.Average, g.SD }),
                    "Measured Points"
                    );
            builder.TableCell_();

            builder.TableCell();
            MakeTable(
                    builder,
                    new[] { "X", "Y Lower", "Y Upper" },
                    mav.OrderedGroups.Select(g => new object[] { g.X, g.Lower, g.Upper }),
                    "Lower/Upper (Points for poly fit)"
                    ); ;
            builder.TableCell_();

            builder.TableCell();
            MakeTable(
                    builder,
                    new[] { "X", "Fit Y Min", "Fit Y Max" },
                    mav.ModelEnumerator.Select(i => new object[] { mav.ModelXs[i], mav.ModelYsLower[i], mav.ModelYsUpper[i] }),
                    "Model Ranges (Polynomial Fit)"
                    );
            builder.TableCell_();

            builder.TableCell();
            MakeTable(
                    builder,
                    new[] { "X", "Y" },
                    _lastResults.DataList.Select(x => new object[] { x.X, x.Y }),
                    "Best Model Points"
                    );
            builder.TableCell_();

            builder.TableRow_();
            builder.Table_();
            // The converged count is the number of kept results, which can exceed the iteration
            // target after an early stop.
            builder.P("Number Converged:" + _lastResults.ModelResults.Count.ToString() + ", NumberNonConverged:" + _lastResults.NonConvergedResults.ToString());
        }
    }
}
