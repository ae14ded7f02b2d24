/*
 * Provides the settings panel and report pieces for a noise study. InitProcessorParameters copies
 * the Noise column of Model.DataNoise into the shared Noise array and sets the threshold slider
 * from the largest value. The Add* helpers each write one HTML heading with a table or chart for a
 * fitted DistributionX; three of them read the Noise array, so InitProcessorParameters must run
 * first. Every checkbox and slider routes its change event to OptionsChanged, which asks the
 * controller to refresh this processor.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Linq;
using MathNet.Numerics.Distributions;
using ICC.Extensions;

namespace STATUS.Processors
{
    /// <summary>
    /// Allows the user to view noise levels and noise statistics
    /// </summary>
    public partial class UINoiseStudy : ProcessorUI
    {
        // local properties
        private Boolean firstLoad = true;
        /// <summary>
        /// When true, each Add* helper appends an explanatory paragraph after its table or chart;
        /// when false, only headings, tables and charts are written.
        /// </summary>
        public Boolean ShowChartDescription = false;

        /// <summary>
        /// InitializeComponent creates the checkboxes and sliders and subscribes all of their
        /// change events to OptionsChanged.
        /// </summary>
        public UINoiseStudy()
        {
            InitializeComponent();
        }

        // initialize the layout control
        protected override void InitLayout()
        {
            base.InitLayout();
        }

        /// <summary>
        /// Holds one value per row of Model.DataNoise, in row order; it is rebuilt on each
        /// InitProcessorParameters call and read by AddSummary for its count, by
        /// AddThresholdOptimization and by AddHistogram.
        /// </summary>
        private double[] Noise;

        /// <summary>
        /// The Data argument is not read; the values come from Model.DataNoise instead.
        /// </summary>
        public override void InitProcessorParameters(ProcessorDataList Data)
        {

            // The array is sized to the row count so the loop can fill it by index with no
            // resizing.
            Noise = new double[Model.DataNoise.Rows.Count];
            int i = 0;
            foreach (DataRow row in Model.DataNoise.Rows)
            {

                // Passes 0d to GetDouble as the default for the Noise column.
                Noise[i] = row.GetDouble("Noise", 0d);
                ++i;

            }

            // use a sliding constant to create an initial threshold value as a percentage of the
            // input noise dataset
            var maxNoise = (float)Noise.Max();
            // Resets the slider only on the first load or when the data's maximum differs from the
            // slider maximum, so a threshold the user picked survives refreshes over unchanged
            // data. Max() on an empty array throws InvalidOperationException, so at least one
            // noise row is needed to reach this check. Example: a largest noise of 200 sets Value
            // to 150 and Max to 200.
            if (firstLoad || valNoiseThreshold.Max != maxNoise)
            {

                // Clearing the flag makes later calls depend only on the maximum comparison.
                firstLoad = false;

                // default noise to 75% of maximum noise in input
                valNoiseThreshold.Value = maxNoise * 0.75f;

                // base the maximum threshold value on the input data range
                valNoiseThreshold.Max = maxNoise;

            }

        }

        /// <summary>
        /// Processing noise data for normal, weibull and log-normal
        /// </summary>
        public override void ExecuteCalculation()
        {

        }

        /// <summary>
        /// Lays the actions out two per row in a three-column table. Each action writes the content
        /// of one cell, and the actions are placed left, right, left, right in array order.
        /// </summary>
        private void BuildTable(ReportBuilder reportBuilder, Action[] actions)
        {
            // Rounds up so an odd count still gets a row for its last action. Example: 5 actions
            // give Ceiling(2.5) = 3 rows, and the last right-hand cell asks for index 5.
            var rows = (int)Math.Ceiling(actions.Length / 2.0);

            reportBuilder.Table();
            Action<int> writeCell = (j) =>
            {
                // Indexes past the end are skipped, which leaves that cell empty instead of
                // throwing.
                if (j < actions.Length)
                    actions[j].Invoke();
            };
            for (var i = 0; i < rows; ++i)
            {
                reportBuilder.TableRow();
                reportBuilder.TableCell("width=`1%`");
                writeCell(i * 2);
                reportBuilder.TableCell_();

                // The wide spacer cell between two 1% cells pushes the pair of cells to the
                // table's outer edges.
                reportBuilder.TableCell("width=`100%`", "&nbsp;");
                reportBuilder.TableCell_();

                reportBuilder.TableCell("width=`1%`");
                writeCell((i * 2) + 1);
                reportBuilder.TableCell_();
                reportBuilder.TableRow_();
            }

            reportBuilder.Table_();
        }


        //report builder functions 
        private void AddSummary(ReportBuilder reportBuilder, DistributionX distribution, Tuple<string, double>[] fitParameters)
        {

            // Writes one header row and one value row. The header cells and the value cells must
            // be added in the same order, or the columns will not line up.
            var distributionName = distribution.Name;
            reportBuilder.H2(distributionName + " Distribution Noise Model Summary Table");

            reportBuilder.Table();
            reportBuilder.TableRow("class='HeaderSection'");

            reportBuilder.TableCell("", "<B>n</B>");
            reportBuilder.TableCell("", "<B>a90</B>");
            reportBuilder.TableCell("", "<B>a95</B>");
            reportBuilder.TableCell("", "<B>a99</B>");
            reportBuilder.TableCell("", "<B>a99.9</B>");
            // Each fit parameter adds one more column; its name from Item1 goes in the header row.
            foreach (var parameter in fitParameters)
                reportBuilder.TableCell("", "<B>" + parameter.Item1 + "</B>");

            reportBuilder.TableRow_();

            reportBuilder.TableRow("class='RowSection'");
            reportBuilder.TableCell("", "{0:0}", Noise.Length);
            // Each aN column is InverseCDF at N/100, the noise level that the fitted distribution
            // exceeds with probability 1 - N/100. Example: a95 is InverseCDF(0.95), which is
            // exceeded 5% of the time.
            reportBuilder.TableCell("", "{0:0.00}", distribution.InverseCDF(0.90));
            reportBuilder.TableCell("", "{0:0.00}", distribution.InverseCDF(0.95));
            reportBuilder.TableCell("", "{0:0.000}", distribution.InverseCDF(0.99));
            reportBuilder.TableCell("", "{0:0.000}", distribution.InverseCDF(0.999));

            // The parameter values from Item2 follow in the same order as their names in the
            // header row.
            foreach (var parameter in fitParameters)
                reportBuilder.TableCell("", "{0:0.000}", parameter.Item2);

            reportBuilder.TableRow_();
            reportBuilder.Table_();

            if (ShowChartDescription)
            {
                reportBuilder.P("class=`chart_description`", "This table lists key parameters obtained through " + distributionName + " distribution examination of the Noise data. These parameters include the number of noise data input, critical noise thresholds of a90, a95, a99 and a99.9 which lead to Probability of False Calls of 10%, 5%, 1% and 0.1% respectively and finally the average (μ) and standard deviation (σ) of the Noise Data.");
            }
        }

        /// <summary>
        /// Writes a PDF chart for a chosen probability of false call. The threshold is the noise
        /// level whose upper tail has that probability.
        /// </summary>
        private void AddFalseCallChartByProbability(double[] NoiseSorted, ReportBuilder reportBuilder, DistributionX distribution, double probabilityOfFalseCall, double primaryThreshold)
        {
            var primaryThresholdText = primaryThreshold.ToString(DisplayFormats.DefaultFormat4);

            var cdf100 = 100 * distribution.Distribution.CumulativeDistribution(primaryThreshold);
            var series = "a" + cdf100.ToString(DisplayFormats.DefaultFormat2) + " (" + primaryThresholdText + ") ";
            var series1Val = probabilityOfFalseCall;
            // Example: a probabilityOfFalseCall of 0.01 gives InverseCDF(0.99), the same value as
            // a99 in the summary table.
            var series2Val = distribution.InverseCDF(1.0 - probabilityOfFalseCall);
            var probabilityOfFalseCallText = (probabilityOfFalseCall * 100).ToString(DisplayFormats.DefaultFormat2);
            var probabilityOfFalseCallTextNoise = series2Val.ToString(DisplayFormats.DefaultFormat3);
            var distributionName = distribution.Name;
            // The label is built with the default double-to-string format, so it is not rounded
            // the way the heading text is.
            var series1Name = "a" + ((1.0 - probabilityOfFalseCall) * 100);

            reportBuilder.H2("Probability of False Call (PoFC) - Probability Density Function");
            reportBuilder.H3("(A PoFC of " + probabilityOfFalseCallText + "% gives a noise threshold of " + probabilityOfFalseCallTextNoise + ")");

            
            // The threshold is passed both as the chart's shading point and as the one labelled
            // marker line.
            reportBuilder.InitGenericFalseCallChart(NoiseSorted, series2Val, distribution, new Dictionary<string, double>
            {
                { series1Name, series2Val },
            });
            reportBuilder.ChartToHTML(width: 500, height: 430);

            if (ShowChartDescription)
            {
                reportBuilder.P("class=`chart_description`", "This graph provides an example of calculation of probability of false call and critical noise dependent flaw sizes based on the selection of the Noise threshold values. "
                                                             + "Data plotted in this graph is based on setting probability of a false call to " + probabilityOfFalseCallText + "%. Using a " + distributionName + " distribution this gives a noise value of " + probabilityOfFalseCallTextNoise + ". "
                                                             + "The black curve is the " + distributionName + " distribution probability density function. Probability of false call is defined as the area under the PDF curve, bounded between the selected threshold noise level ("
                                                             + probabilityOfFalseCallTextNoise + " in this case) and the maximum noise value.  This area is illustrated by purple column bars under the black PDF curve.  The vertical lines of a90, a95 and a99 represent noise values on the noise "
                                                             + "axis which lead to probability of false calls of about 10%, 5% and 1% respectively.");
            }
        }

        /// <summary>
        /// Works the other way round from AddFalseCallChartByThreshold's sibling: it takes a noise
        /// threshold and reports the tail probability above it. percentOfMaxValue is used only in
        /// the text, so the caller must pass a NoiseThreshold that matches it.
        /// </summary>
        private void AddFalseCallChartByThreshold(double[] NoiseSorted, ReportBuilder reportBuilder, DistributionX distribution, double percentOfMaxValue, double NoiseThreshold)
        {
            var distributionName = distribution.Name;

            // The upper tail probability is 1 - CDF. Example: a CDF of 0.97 at the threshold gives
            // 0.03, shown as 3.00%.
            var cdf = 1.0 - distribution.Distribution.CumulativeDistribution(NoiseThreshold);

            var probabilityOfFalseCallText = (cdf * 100).ToString(DisplayFormats.DefaultFormat2);

            var percentOfMaxText = percentOfMaxValue.ToString();

            reportBuilder.H2("Probability of False Call For " + percentOfMaxText + "% Maximum Noise (" + String.Format("{0:0.00}", NoiseThreshold) + ") is " + probabilityOfFalseCallText + "%");


            // An empty dictionary adds no labelled marker lines besides the threshold.
            reportBuilder.InitGenericFalseCallChart(NoiseSorted, NoiseThreshold, distribution, new Dictionary<string, double> { });
            reportBuilder.ChartToHTML(width: 500, height: 430);

            if (ShowChartDescription)
            {
                reportBuilder.P("class=`chart_description`", "This graph provides an example of calculation of probability of false call and critical noise dependent flaw sizes based on the selection of the Noise threshold values. "
                                                             + "Data plotted in this graph is based on setting Noise Threshold value equal to " + percentOfMaxText + "% of the maximum noise data value (" + String.Format("{0:0.00}", NoiseThreshold) + " in this case) and "
                                                             + distributionName + " behavior assumption for the noise data. The black curve is the " + distributionName + " distribution probability density function. Probability of false call is defined as the area under the PDF curve, bounded between"
                                                             + " the selected threshold noise level (" + String.Format("{0:0.00}", NoiseThreshold) + " in this case) and the maximum noise value.  This area is illustrated by purple column bars under the black PDF curve. The calculated Probability of false call based on this area "
                                                             + "is " + (cdf * 100).ToString(DisplayFormats.DefaultFormat2) + "% given in the chart title. The vertical lines of a90, a95 and a99 represent noise values on the noise axis which lead to probability of false calls of about 10%, 5% and 1% respectively.");
            }
        }

        /// <summary>
        /// Charts the probability of false call against each candidate threshold in thint, and
        /// marks primaryThreshold on the curve.
        /// </summary>
        private void AddThresholdOptimization(ReportBuilder reportBuilder, DistributionX distribution, double[] thint, double primaryThreshold)
        {
            var distributionName = distribution.Name;

            var pp = new double[thint.Length];
            for (int i = 0; i < thint.Length; i++)
            {

                // Each point is the upper tail as a percentage. Example: a CDF of 0.95 at thint[i]
                // gives 5. pp lines up with thint index for index.
                pp[i] = 100 * (1.0 - distribution.Distribution.CumulativeDistribution(thint[i]));

            }

            var prim_th_text = primaryThreshold.ToString(DisplayFormats.DefaultFormat4);
            var cdf = 100 * (1.0 - distribution.Distribution.CumulativeDistribution(primaryThreshold));
            // The same formatted percentage serves as the heading text and as the marker's label
            // key.
            var probabilityOfFalseCallText = cdf.ToString(DisplayFormats.DefaultFormat2) + "%";

            reportBuilder.H2("Probability of False Call (PoFC) - Threshold Optimization Curve");
            // Here primaryThreshold is written with the default ToString, while prim_th_text holds
            // a formatted copy.
            reportBuilder.H3("(A noise value of " + primaryThreshold.ToString() + " gives a PoFC of " + probabilityOfFalseCallText + ")");

            // Plots against the whole Noise field, not a sorted copy, together with the thint and
            // pp curve.
            reportBuilder.InitthFalseCallThresholdsChart(Noise, thint, pp, new Dictionary<string, double>
            {
                { probabilityOfFalseCallText, primaryThreshold },
            });

            reportBuilder.ChartToHTML(width: 500, height: 430);

            if (ShowChartDescription)
            {
                reportBuilder.P("class=`chart_description`", "This graph illustrates the effect of selection of different noise thresholds within the range of the input noise data on the magnitude of the probability of false call calculated based on " + distributionName + " distribution of the noise data. "
                                                             + "The curve represents that as the noise threshold decreases the probability of false call increases.<br/>The probablity of a false call for a noise value of " + primaryThreshold.ToString() + " is "
                                                             + cdf.ToString(DisplayFormats.DefaultFormat3) + "%");
            }
        }

        /// <summary>
        /// Computes nothing itself. The bin centers in xc, the frequencies, the PDF values, d and
        /// pdfScaling all come from the caller and are passed on to InitHistogramChart together
        /// with the Noise field.
        /// </summary>
        private void AddHistogram(ReportBuilder reportBuilder, DistributionX distribution, double[] NoiseInt, int d, double[] xc, double[] frequency, double[] distributionValues, double pdfScaling)
        {

            var distributionName = distribution.Name;

            reportBuilder.H2("Noise Histogram - " + distributionName + " Distribution");
            reportBuilder.InitHistogramChart(Noise, xc, frequency, NoiseInt, distributionValues, d, distributionName + " PDF", pdfScaling);
            reportBuilder.ChartToHTML(width: 500, height: 430);

            if (ShowChartDescription)
            {
                reportBuilder.P("class=`chart_description`", "This graph provides a visualization tool for " + distributionName + " behaviour assessment of the noise data using histogram plot. "
                                                             + "Noise data is distributed in 6 intervals between the lowest and highest noise data values. "
                                                             + "The number of noise data within each interval  is plotted as a Frequency of Occurrence in histogram columns vs. noise values at the center of each interval. "
                                                             + "The black line illustrates " + distributionName + " probability density function (PDF) based on the Noise values. "
                                                             + "The PDF curve closely matching the histogram bars represents the " + distributionName + " behavior of the Noise data.");
            }
        }

        /// <summary>
        /// Writes a quantile plot. The noise values are plotted against NormalScore as points and
        /// against EstimatedNormal as the fitted line, and R2 appears in the heading with three
        /// decimals. It uses its noise argument, not the Noise field.
        /// </summary>
        private void AddNoiseAnalysisPlot(ReportBuilder reportBuilder, double[] noise, DistributionX distribution, double R2, double[] NormalScore, double[] EstimatedNormal)
        {

            var distributionName = distribution.Name;

            reportBuilder.H2("Noise Analysis - " + distributionName + " Distribution - R<sup>2</sup> = " + String.Format("{0:0.000}", R2));
            reportBuilder.InitResponseChart(noise, NormalScore, noise, EstimatedNormal, "Noise", distributionName + " Score", "", "Best");
            reportBuilder.ChartToHTML(width: 500, height: 430);

            if (ShowChartDescription)
            {
                reportBuilder.P("class=`chart_description`", "This graph represents " + distributionName + " distribution quantile plot. The " + distributionName + " quantile plot examines whether a sample (Noise data) has come from a "
                                                             + distributionName + " distribution or not. In this plot the Noise data's statistical quantiles (" + distributionName + " Score) is plotted vs. Noise data. "
                                                             + "Linearity of this plot indicates the " + distributionName + " behaviour of the Noise data. Linearity of the plot is evaluated by calculating the coefficient of determination also known as R<sup>2</sup> parameter. "
                                                             + "R<sup>2</sup> values closer to 1 show that the fit is closer to a linear fit.");
            }
        }

        /// <summary>
        /// Shared handler for all four checkboxes and both sliders. Any single change asks the
        /// controller to refresh the current processor.
        /// </summary>
        private void OptionsChanged(object sender, EventArgs e)
        {
           
            Controller.RefreshCurrentProcessor(false, null);
        }

        /// <summary>
        /// Groups the name used in report headings, the distribution whose CumulativeDistribution
        /// gives tail probabilities, and an InverseCDF delegate that maps a probability back to a
        /// noise value, as used for the a90 to a99.9 values and for thresholds set by probability.
        /// </summary>
        public class DistributionX
        {
            public string Name;
            public IContinuousDistribution Distribution;
            public Func<double, double> InverseCDF;
        }
    }
}
