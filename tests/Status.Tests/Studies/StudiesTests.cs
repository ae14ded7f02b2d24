using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using STATUS;
using STATUS.Processors;
using Xunit;

namespace Status.Tests.Studies
{
    /// <summary>
    /// Each study runs as the program runs it once the licence check is passed (the tests start past the gate):
    /// frmMain, a new workspace, the parameters as Open loads them, inspection rows, then the study's Start command.
    /// The data: 12 flaws of actual length a = 1..12 with signal 15 + 7a + Noise (UT %, threshold 40, saturation
    /// 100: four rows left-censored, one saturated), hit/miss calls Hits, measured lengths a + SizingError and 12
    /// noise values. Expected figures were worked out apart from the program with numpy/scipy: maximum likelihood
    /// fits (Nelder-Mead + BFGS), observed information by central differences, delta method, root finding.
    /// </summary>
    public class StudiesTests
    {
        static readonly double[] Noise = { 3, -2, 4, -5, 1, 2, -3, 5, -1, -4, 2, 3 };
        static readonly int[] Hits = { 0, 0, 1, 0, 0, 1, 1, 0, 1, 1, 1, 1 };
        static readonly double[] SizingError = { 0.4, -0.3, 0.5, -0.6, 0.2, 0.3, -0.4, 0.6, -0.2, -0.5, 0.3, 0.4 };
        static readonly double[] NoiseData = { 2.1, 3.4, 2.8, 4.0, 3.1, 2.5, 3.7, 2.9, 3.3, 2.2, 3.9, 3.0 };

        /// <summary>With no method, the new workspace's own parameters stay.</summary>
        static string Run(Methods? method, float threshold, float saturation, Action start, int rows = 12, ConfidenceMethods confidence = ConfidenceMethods.Wald)
        {
            Controller.MainForm = new frmMain();
            try
            {
                Controller.MainForm.Show();
                Controller.New();
                if (method != null)
                {
                    Model.DataType = DataTypes.ActualLength;
                    Model.Method = method.Value;
                    Model.Threshold = threshold;
                    Model.Saturation = saturation;
                    Model.Gama = 95;
                    Model.ConfidenceMethod = confidence;
                    Controller.MainForm.LoadParameters();
                }
                for (int i = 0; i < rows; i++)
                {
                    var row = Model.DataInspection.NewRow();
                    row["GUID"] = Guid.NewGuid().ToString();
                    row["DTLength"] = (float)(i + 1);
                    row["AUTLength"] = (float)(i + 1 + SizingError[i]);
                    row["Amplitude"] = (float)(15 + 7 * (i + 1) + Noise[i]);
                    row["Hit"] = Hits[i] == 1;
                    row["Filtered"] = false;
                    Model.DataInspection.Rows.Add(row);
                    var noise = Model.DataNoise.NewRow();
                    noise["GUID"] = Guid.NewGuid().ToString();
                    noise["Noise"] = (float)NoiseData[i];
                    Model.DataNoise.Rows.Add(noise);
                }
                start();
                return Controller.MainForm.html.HTML;
            }
            finally
            {
                Controller.MainForm.Dispose();
            }
        }

        /// <summary>The tables of the report, header cell to value, in order.</summary>
        static List<Dictionary<string, double>> Tables(string html)
        {
            Func<string, string[]> cells = row => Regex.Matches(row, @"<td>(?:<B>)?(.*?)(?:</B>)?</td>").Cast<Match>().Select(m => m.Groups[1].Value).ToArray();
            return Regex.Matches(html, @"<tr class='HeaderSection'>(.*?)</tr>\s*<tr class='RowSection'>(.*?)</tr>", RegexOptions.Singleline).Cast<Match>()
                .Select(m => cells(m.Groups[1].Value).Zip(cells(m.Groups[2].Value), (h, v) => new { h, v }).ToDictionary(x => x.h, x => double.Parse(x.v, CultureInfo.CurrentCulture)))
                .ToList();
        }

        /// <summary>Every chart of the report was drawn to its images.</summary>
        static void AssertChartsDrawn(string html, int atLeast)
        {
            var images = Regex.Matches(html, @"(?:src|srcset)=""file://([^"" ]+)").Cast<Match>().Select(m => m.Groups[1].Value).ToList();
            Assert.True(images.Count >= atLeast, images.Count + " images");
            Assert.All(images, path => Assert.True(new FileInfo(path).Length > 2000, path));
        }

        [Fact]
        public void AhatVsARefusesTooFewRowsAndFitsTheCensoredSignal()
        {
            Assert.Contains("Not enough data.", Run(Methods.UT, 40, 100, () => Controller.StartChartAhatvsA(), rows: 10));

            var html = Run(Methods.UT, 40, 100, () => Controller.StartChartAhatvsA());
            // scipy: censored normal regression b0 10.8983, b1 7.5212, delta 3.2621; a50 = (40 - b0) / b1 = 3.8693,
            // a90 = a50 + 1.2816 delta / b1 = 4.4251; lower bound Phi(z - 1.645 sd(z)) reaches 0.9 at a = 5.1970.
            var figures = Tables(html)[0];
            Assert.Equal(3.87, figures["a50"], 2);
            Assert.Equal(4.43, figures["a90"], 2);
            Assert.Equal(5.20, figures["a90/95"], 2);
            AssertChartsDrawn(html, 4);
        }

        /// <summary>
        /// A new workspace, untouched, computes with the threshold and saturation its fields show (UT: 40% and 100%,
        /// the figures above) and saves them.
        /// </summary>
        [Fact]
        public void NewWorkspaceComputesAndSavesTheThresholdAndSaturationItShows()
        {
            string file = Path.Combine(Path.GetTempPath(), "new.status");
            var html = Run(null, 0, 0, () =>
            {
                Controller.StartChartAhatvsA();
                Controller.Save(file);
            });
            Assert.Equal(3.87, Tables(html)[0]["a50"], 2);
            Assert.Equal(4.43, Tables(html)[0]["a90"], 2);
            var saved = System.Xml.Linq.XDocument.Load(file).Root;
            Assert.Equal(new[] { "40", "100" }, new[] { saved.Attribute("Threshold").Value, saved.Attribute("Saturation").Value });
        }

        [Fact]
        public void NordTestAhatVsAFitsTheBinnedSignal()
        {
            var html = Run(Methods.UT, 40, 100, () => Controller.StartChartAhatvsA(true));
            // The signal in 5 bins as ESstatsmath.binning places it (edges from 25 in steps of 15.4; the
            // accumulated top edge lands above 102, so the top bin is dropped): 32.7 x4, 48.1, 63.5 x2, 78.9 x5.
            // scipy on those: b0 20.1211, b1 5.7967, delta 7.2250, a50 3.4293, a90 5.0266, a90/95 6.7763.
            var figures = Tables(html)[0];
            Assert.Equal(5, figures["Number of Bins"]);
            Assert.Equal(3.43, figures["a50"], 2);
            Assert.Equal(5.03, figures["a90"], 2);
            Assert.Equal(6.78, figures["a90/95"], 2);
        }

        // scipy: the hit/miss maximum likelihood fit of each link F(b0 + b1 a); a_p = (F^-1(p) - b0) / b1 and
        // a90/95 = a90 + 1.645 SE(a90), SE by the delta method from the inverse observed information.
        [Theory]
        [InlineData("Logit", false, 5.3887, 9.8138, 14.3094)]
        [InlineData("Logit", true, 5.3887, 9.8138, 14.3094)]
        [InlineData("Probit", false, 5.3972, 9.6448, 13.6654)]
        [InlineData("LogLog", false, 4.9872, 10.2598, 15.7711)]
        [InlineData("CLogLog", false, 5.7898, 9.3867, 12.5332)]
        public void HitMissStudiesFitTheirLink(string link, bool nordTest, double a50, double a90, double a9095)
        {
            var starts = new Dictionary<string, Action>
            {
                ["Logit"] = () => Controller.StartChartLogit(nordTest),
                ["Probit"] = () => Controller.StartChartProbit(nordTest),
                ["LogLog"] = () => Controller.StartChartLogLog(nordTest),
                ["CLogLog"] = () => Controller.StartChartCLogLog(nordTest),
            };
            var html = Run(Methods.HitMiss, 0.5f, 0, starts[link]);
            var figures = Tables(html)[0];
            Assert.Equal(nordTest, figures.ContainsKey("Number of Bins"));
            Assert.Equal(a50, figures["a50"], 2);
            Assert.Equal(a90, figures["a90"], 2);
            Assert.Equal(a9095, figures["a90/95"], 2);
            AssertChartsDrawn(html, 4);
        }

        // Logit as above, a90 9.8138, SE(a90) 2.7331 (sigma = 1 / b1 = 2.0139). Cheng-Iles: a90 + sqrt(chi2(2,
        // 0.95) = 5.9915) SE. Wilson and Clopper-Pearson: the one-sided 95% binomial lower bound L of
        // Phi(logit 0.9) = 0.98600 over 12 trials, a90 + sigma (logit 0.9 - Phi^-1(L)).
        [Theory]
        [InlineData(ConfidenceMethods.ChengIles, 16.5038)]
        [InlineData(ConfidenceMethods.Wilson, 12.5870)]
        [InlineData(ConfidenceMethods.ClopperPearson, 12.8346)]
        public void ConfidenceMethodsBoundTheHitMissCurve(ConfidenceMethods method, double a9095)
        {
            var figures = Tables(Run(Methods.HitMiss, 0.5f, 0, () => Controller.StartChartLogit(), confidence: method))[0];
            Assert.Equal(9.81, figures["a90"], 2);
            Assert.Equal(a9095, figures["a90/95"], 2);
        }

        // Identity Fisher matrix, b1 1, mu 0, sigma 1, n 10: k0 = k2 = 0.1, k1 = 0; for gamma 2 the closed form's
        // larger root of 0.01 (t - x)^2 = 2 (0.1 t + 0.01) is 21.0830 at x 0.5 and 21.8545 at x 0.9.
        [Fact]
        public void ChengIlesClosedFormTakesTheXGiven()
        {
            var bound = ESstatsmath.ChengIlesX(MathNet.Numerics.LinearAlgebra.Matrix<double>.Build.DenseIdentity(2), 1, 0, 1, 10);
            Assert.Equal(21.0830, bound(2, 0.5), 3);
            Assert.Equal(21.8545, bound(2, 0.9), 3);
        }

        [Fact]
        public void NoiseStudyFitsTheNoiseDistributions()
        {
            var html = Run(Methods.UT, 40, 100, () => Controller.StartChartNoiseStudy());
            // numpy/scipy: normal mean 3.0750, sample sd 0.6210: a90 3.8709, a99 4.5197; log-normal of the logs:
            // a90 3.9449, a99 4.9111; Weibull maximum likelihood shape 5.9350, scale 3.3203: a90 3.8212, a99 4.2946.
            var tables = Tables(html);
            Assert.Equal(3, tables.Count);
            Assert.Equal(12, tables[0]["n"]);
            Assert.Equal(3.87, tables[0]["a90"], 2);
            Assert.Equal(4.520, tables[0]["a99"], 3);
            Assert.Equal(3.94, tables[1]["a90"], 2);
            Assert.Equal(4.911, tables[1]["a99"], 3);
            Assert.Equal(3.82, tables[2]["a90"], 2);
            Assert.Equal(4.295, tables[2]["a99"], 3);
            AssertChartsDrawn(html, 15);
        }

        [Fact]
        public void SizingAccuracyRegressesMeasuredOnActualSize()
        {
            var html = Run(Methods.UT, 40, 100, () => Controller.StartChartSizingAccuracy());
            // numpy: measured = 0.0379 + 1.0031 actual, R^2 0.9862; RMSD of measured - actual 0.4133.
            Func<string, double> value = label => double.Parse(Regex.Match(html, "<td><B>" + Regex.Escape(label) + "</B></td>\\s*<td class='GroupSection'>(.*?)</td>").Groups[1].Value, CultureInfo.CurrentCulture);
            Assert.Equal(1.003, value("Regression Slope"), 3);
            Assert.Equal(0.038, value("Regression Intercept"), 3);
            Assert.Equal(0.986, value("R<sup>2</sup>"), 3);
            Assert.Equal(0.413, value("Root-Mean-Square-Deviation (RMSD)"), 3);
            AssertChartsDrawn(html, 2);
        }

        [Fact]
        public void SizingAccuracyReportsTenUnfilteredRows()
        {
            // 12 rows pass the row count check; with two filtered out, 10 points reach the study.
            var html = Run(Methods.UT, 40, 100, () =>
            {
                Model.DataInspection.Rows[0]["Filtered"] = Model.DataInspection.Rows[1]["Filtered"] = true;
                Controller.StartChartSizingAccuracy();
            });
            Assert.Contains("<B>Confidence Band</B>", html);
        }

        [Fact]
        public void SizingOptimizationTunesTheLinearCalibration()
        {
            var html = Run(Methods.UT, 40, 100, () => Controller.StartChartSizingOptimization());
            // numpy: measured length on instrument response: intercept -2.1261 (kept); the tuned slope lands on the
            // 40-step grid next to the slope of actual length on response, 0.1400.
            var line = Regex.Match(html, @"Linear: Measured  Length = (.*?) × Instrument Response \+ (.*?)</B>");
            Assert.Equal(-2.126, double.Parse(line.Groups[2].Value, CultureInfo.CurrentCulture), 3);
            Assert.InRange(double.Parse(line.Groups[1].Value, CultureInfo.CurrentCulture), 0.133, 0.147);
            AssertChartsDrawn(html, 10);
        }

        [Fact]
        public void ModelAssistedPodFitsItsGeneratedSamples()
        {
            // The developer-only model-assisted mode (a setting of the file; its check box is hidden): the
            // responses at each size are sampled from a fitted distribution and every sample set is refitted.
            var html = Run(Methods.UT, 40, 100, () =>
            {
                Model.ModelAssisted = true;
                Model.ModelAssistedNumIterations = 20;
                try { Controller.StartChartAhatvsA(); }
                finally { Model.ModelAssisted = false; }
            });
            var converged = Regex.Match(html, @"Number Converged:(\d+), NumberNonConverged:(\d+)");
            Assert.True(int.Parse(converged.Groups[1].Value) >= 20, converged.Value);
            Assert.InRange(Tables(html)[0]["a90"], 1, 12);
        }

        /// <summary>The panel's distribution list shows the distribution the parameters hold, so saving the panel keeps it.</summary>
        [Fact]
        public void ModelAssistedPanelKeepsTheDistributionLoaded()
        {
            try
            {
                Run(null, 0, 0, () =>
                {
                    Model.ModelAssistedDistribution = STATUS.ModelAssistedPOD.DistributionOptions.Distribution.Weibull;
                    Controller.MainForm.LoadParameters();
                    Controller.MainForm.SaveParameters();
                });
                Assert.Equal(STATUS.ModelAssistedPOD.DistributionOptions.Distribution.Weibull, Model.ModelAssistedDistribution);
            }
            finally { Model.ModelAssistedDistribution = STATUS.ModelAssistedPOD.DistributionOptions.Distribution.Uniform; }
        }

        /// <summary>Counting only converged runs, the study stops at the Max Iterations set on the panel.</summary>
        [Fact]
        public void ModelAssistedPodStopsAtTheMaxIterationsSet()
        {
            var maxIterations = Model.ModelAssistedMaxIterations;
            var html = Run(Methods.UT, 40, 100, () =>
            {
                T Field<T>(string name) => (T)typeof(frmMain).GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(Controller.MainForm);
                Field<System.Windows.Forms.CheckBox>("chkModelAssisted").Checked = true;
                Field<System.Windows.Forms.CheckBox>("chkModelAssistedOnlyConvergedIterations").Checked = true;
                Field<ICC.UI.Graphite.SpinSlider>("valNumMAIterations").Value = 20;
                Field<ICC.UI.Graphite.SpinSlider>("valNumMAIterationsHardMax").Value = 5;
                Controller.MainForm.SaveParameters();
                try { Controller.StartChartAhatvsA(); }
                finally { Model.ModelAssisted = Model.ModelAssistedOnlyCountConverged = false; Model.ModelAssistedMaxIterations = maxIterations; }
            });
            var runs = Regex.Match(html, @"Number Converged:(\d+), NumberNonConverged:(\d+)");
            Assert.True(int.Parse(runs.Groups[1].Value) + int.Parse(runs.Groups[2].Value) <= 5, runs.Value);
        }
    }
}
