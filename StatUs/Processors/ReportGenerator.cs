/*
 * Builds the POD analysis report by writing nested HTML-style tables, headings, paragraphs and
 * rendered charts into a ReportBuilder from one AllProcessorData. GenerateReport is the entry
 * point. It lays out the linear and log POD curves side by side, then a parameter table. It then
 * appends the regression, threshold and statistical sections, each only when its display flag is
 * set, and inspection data when Model.OutputData is set. Each chart is set up by an Init… call and
 * then rendered by ChartToHTML(500, 430), so those two calls must stay paired and in that order.
 * Table markup relies on matched open/close pairs (Table/Table_, TableRow/TableRow_,
 * TableCell/TableCell_), and every section keeps them balanced.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms.DataVisualization.Charting;


namespace STATUS.Processors
{
    /// <summary>
    /// Holds no state; every member is static and writes only into the ReportBuilder it is given.
    /// </summary>
    public class ReportGenerator
    {
        /// <summary>
        /// Writes an H2 heading and a bold data-type paragraph. The label comes from three flags.
        /// If lnahat_enabled is set, lnahat picks ln(â) or â as the subtracted term, lna picks
        /// ln(a) or a as the first term, and the label replaces the model name in the heading. If
        /// lnahat_enabled is not set, the label is just ln(a) or a. Example: enabled, lnahat true,
        /// lna false gives "a - ln(â) POD Curve" as the heading.
        /// </summary>
        public static void AddPlotDescription(ReportBuilder reportBuilder, AllProcessorData data, string plotName)
        {
            string t = data.DisplayOptions.ModelName;
            var dOptions = data.DataOptions;
            // The NordTest suffix carries the bin count, e.g. NumberOfBins 10 gives " (NordTest,
            // 10 Bins)"; without NordTest it is empty.
            string nordtest = dOptions.NordTest ? $" (NordTest, {dOptions.NumberOfBins} Bins)" : "";
            string datatype = "";
            if (dOptions.lnahat_enabled)
            {
                if (dOptions.lnahat)
                    datatype = dOptions.lna ? "ln(a) - ln(â)" : "a - ln(â)";
                else
                    datatype = dOptions.lna ? "ln(a) - â" : "a - â";
                // From here on the heading shows the residual-style label instead of the model
                // name, so it matches the paragraph below.
                t = datatype;
            }
            else
                datatype = dOptions.lna ? "ln(a)" : "a";
            reportBuilder.H2($"{t} {plotName}{nordtest}");
            reportBuilder.P($"<B>Data Type: {datatype}</B>");
        }

        /// <summary>
        /// Same label rules as AddPlotDescription, but the heading leads with the quantity and its
        /// data type. Example: dataget "a50", dataType "X", plain lna false gives "a50 (X) - a - â
        /// vs. a - Threshold Optimization Plot" before any NordTest suffix.
        /// </summary>
        public static void AddPlotDescription2(ReportBuilder reportBuilder, AllProcessorData data, string dataget, string plotName, string dataType)
        {
            var dOptions = data.DataOptions;
            int numofbins = data.DataOptions.NumberOfBins;
            string t = data.DisplayOptions.ModelName;
            string nordtest = dOptions.NordTest ? $" (NordTest, {dOptions.NumberOfBins} Bins)" : "";
            string datatype = "";
            if (dOptions.lnahat_enabled)
            {
                if (dOptions.lnahat)
                    datatype = dOptions.lna ? "ln(a) - ln(â)" : "a - ln(â)";
                else
                    datatype = dOptions.lna ? "ln(a) - â" : "a - â";
                t = datatype;
            }
            else
                datatype = dOptions.lna ? "ln(a)" : "a";
            reportBuilder.H2($"{dataget} ({dataType}) - {t} - {plotName}{nordtest}");
            reportBuilder.P($"<B>Data Type: {datatype}</B>");
        }

        /// <summary>
        /// Unlike the other overloads, NordTest is a bare "NordTest " prefix with no bin count, and
        /// dataType is appended in parentheses at the end.
        /// </summary>
        public static void AddPlotDescription(ReportBuilder reportBuilder, AllProcessorData data, string plotName, string dataType)
        {
            string t = data.DisplayOptions.ModelName;
            var dOptions = data.DataOptions;
            string nordtest = dOptions.NordTest ? "NordTest " : "";
            string datatype = "";
            if (dOptions.lnahat_enabled)
            {
                
                if (dOptions.lnahat)
                    datatype = dOptions.lna ? "ln(a) - ln(â)" : "a - ln(â)";
                else
                    datatype = dOptions.lna ? "ln(a) - â" : "a - â";

                t = datatype;
            }
            else
                datatype = dOptions.lna ? "ln(a)" : "a";
            reportBuilder.H2($"{nordtest}{t} {plotName} ({dataType})");
            reportBuilder.P($"<B>Data Type: {datatype}</B>");
        }

        /// <summary>
        /// Picks a composite format string by magnitude so small values keep significant digits.
        /// Worked values: 0.0456 selects "{0:0.0000}", giving "0.0456". 0.25 selects "{0:0.000}",
        /// giving "0.250". 1234.5 selects "{0:G3}", giving "1.23E+03". Any negative value is below
        /// 0.001 and so also gets G3.
        /// </summary>
        private static string GetDoubleFormat(double d)
        {
            if (d < 0.001)
                return "{0:G3}";
            else if (d < 0.01000)
                return "{0:0.00000}";
            else if (d < 0.1000)
                return "{0:0.0000}";
            else if (d < 1.000)
                return "{0:0.000}";
            else if (d < 1000)
                return "{0:0.00}";
            else
                return "{0:G3}";
        }

        /// <summary>
        /// Emits the main POD section as one outer table of two rows, then the optional sections.
        /// Each row has a plot or table cell, a 100% spacer cell and a second cell.
        /// </summary>
        public static void GenerateReport(ReportBuilder reportBuilder, AllProcessorData data)
        {
            // Nothing at all is written without a result, because the steps below dereference
            // Result, its DParams and ModelData.
            if (data.Result == null)
                return;

            ProcessorResults results = data.Result;
            string modelName = data.DisplayOptions.ModelName;
            ProcessorDataOptions dataOptions = data.DataOptions;
            int dim = data.Result.DParams.N;
            var dParams = data.Result.DParams;
            reportBuilder.Table();
            reportBuilder.TableRow();
            reportBuilder.TableCell(@"with='1%'"); //plot cell
            AddPlotDescription(reportBuilder, data, "POD Curve");
            // Rekeys the CL thresholds so each key carries the confidence level as a fraction,
            // e.g. Gama 95 becomes 0.95, alongside the threshold. The values are kept as they
            // were.
            var cls = data.BatchResults.CLThresholds.ToDictionary(kv => new ConfidenceThreshold
            {
                ConfidenceLevel = dataOptions.Gama / 100.0,
                Threshold = kv.Key
            }, kv => kv.Value);
            // The binary (hit/miss) chart also receives ModelData.Y, which the â vs. a chart does
            // not take.
            if (data.DisplayOptions.BinaryModel)
            {
                reportBuilder.InitPODBinaryChart(results._PODCL_intervals, results._POD.ToArray(), results._CL.ToArray(), data.Result.ModelData.Depths, 
                    data.Result.ModelData.Y, data.BatchResults.PODThresholds, cls);
                // Renders whichever chart the branch above initialised; it must come after the
                // Init call.
                reportBuilder.ChartToHTML(500, 430);
                if (data.DisplayOptions.ShowChartDescription)
                {
                    reportBuilder.P("class=`chart_description`",
                        "In the above graph, the probability of detection (POD) graph is plotted vs. flaw size in blue and the confidence bound is presented in purple." +
                        " The POD curve is calculated based on Actual size and the selected threshold value. The confidence bound is plotted based on the selected confidence" +
                        ". The green circles on the graph represent flaw sizes which their corresponding amplitudes are larger than the selected threshold value (Hit) and the" +
                        " blue points represent flaw sizes with corresponding amplitudes less than the selected threshold value (Miss). " +
                        " Horizontal lines and vertical lines on the graph represent 50% and 90% probability of detections and their corresponding critical crack sizes respectively.");

                }
            }
            else
            {
                reportBuilder.InitPODAVSAChart(results._PODCL_intervals, results._POD.ToArray(), results._CL.ToArray(), data.Result.ModelData.Depths, data.BatchResults.PODThresholds, cls);
                
                reportBuilder.ChartToHTML(500, 430);
                if (data.DisplayOptions.ShowChartDescription)
                {
                    reportBuilder.P("class=`chart_description`", 
                        "In The above graph probability of detection (POD) curve is plotted vs. flaw size in blue and the confidence bound is presented in purple. The POD curve is calculated based on Actual size and the selected saturation and threshold values." +
                        " The confidence bound is plotted based on the selected confidence. " +
                        " Horizontal lines and vertical lines on the graph represent 50% and 90% probability of detections and their corresponding critical crack sizes respectively.");
                }
            }
            // Closes the linear-plot cell, adds the spacer cell and opens the cell for the
            // log-scale plot.
            reportBuilder.TableCell_(); //plot cell
            reportBuilder.TableCell(@"width=`100%`", "&nbsp;"); //plot cell
            reportBuilder.TableCell_(); //plot cell
            reportBuilder.TableCell(@"with='1%'"); //plot cell
            AddPlotDescription(reportBuilder, data, "POD Curve - Log Scale ");
            // The log-scale charts take exactly the same inputs as the linear ones; only the Init
            // method differs.
            if (data.DisplayOptions.BinaryModel)
            {
                reportBuilder.InitPODBinaryChartLog(results._PODCL_intervals, results._POD.ToArray(), results._CL.ToArray(), data.Result.ModelData.Depths,
                    data.Result.ModelData.Y, data.BatchResults.PODThresholds, cls);
            }
            else
            {
                reportBuilder.InitPODAVSAChartLog(results._PODCL_intervals, results._POD.ToArray(), results._CL.ToArray(), data.Result.ModelData.Depths, data.BatchResults.PODThresholds, cls);
            
            }
            reportBuilder.ChartToHTML(500, 430);
            if (data.DisplayOptions.ShowChartDescription)
            {
                reportBuilder.P("class=`chart_description`", 
                    "The above graph represents the same curves as presented in the graph on the left, but on a Log-Scale a-axis.");
            }
            reportBuilder.TableCell_(); //plot cell
            reportBuilder.TableRow_();

            // Second outer row: the parameter table is nested inside its first cell.
            reportBuilder.TableRow();
            reportBuilder.TableCell(@"with='1%'"); //table cell
            // The data-type string appears in parentheses at the end of the table heading.
            string DT = data.DataOptions.Datatype;
            AddPlotDescription(reportBuilder, data, "POD Parameters Table",DT);
            reportBuilder.Table();
            // Header row. Its columns must line up one-for-one with the value row below. The
            // NordTest bin column, the threshold columns in sorted order and the δ column under
            // ThetaDim > 2 are therefore decided by the same conditions in both rows.
            reportBuilder.TableRow("class='HeaderSection'");
            if (dataOptions.NordTest)
            {
                reportBuilder.TableCell("", "<B>Number of Bins</B>");
            }
            // Both dictionaries are sorted by key once and reused for headers and values, so each
            // header sits above its own value.
            var headerTposList = data.BatchResults.PODThresholds.OrderBy(kv => kv.Key).ToList();
            var headerTsList = data.BatchResults.CLThresholds.OrderBy(kv => kv.Key).ToList();
            foreach (var headerTpos in headerTposList)
                reportBuilder.TableCell("", $"<B>{ReportBuilder.Makeaxx(headerTpos.Key)}</B>");

            foreach (var headerTs in headerTsList)
                reportBuilder.TableCell("", $"<B>{ReportBuilder.Makeaxxyy(headerTs.Key, dataOptions.Gama / 100)}</B>");

            reportBuilder.TableCell("", "<B>β<sub>0</sub></B>");
            reportBuilder.TableCell("", "<B>β<sub>1</sub></B>");
            if (dataOptions.ThetaDim > 2)
                reportBuilder.TableCell("", "<B>δ</B>");

            reportBuilder.TableCell("", "<B>μ</B>");
            reportBuilder.TableCell("", "<B>σ</B>");
            reportBuilder.TableRow_();
            reportBuilder.TableRow("class='RowSection'");

            if (data.DataOptions.NordTest)
            {
                // With NordTest set, the bin count fills the first value cell, matching the
                // "Number of Bins" header.
                reportBuilder.TableCell("", "{0}", data.DataOptions.NumberOfBins);
            }

            // A NaN value shows as "NA", for example a size that is not reached within the graph
            // range. Other values get the magnitude-dependent format from GetDoubleFormat.
            Action<double> addValueCell = (d) =>
            {
                if (double.IsNaN(d))
                    reportBuilder.TableCell("", "NA");
                else
                    reportBuilder.TableCell("", GetDoubleFormat(d), d);
            };
            foreach (var headerTpos in headerTposList)
                addValueCell(headerTpos.Value);

            foreach (var headerTs in headerTsList)
                addValueCell(headerTs.Value);

            // Model parameters always use a fixed three decimals, unlike the threshold values.
            reportBuilder.TableCell("", "{0:0.000}", dParams.b0);
            reportBuilder.TableCell("", "{0:0.000}", dParams.b1);
            // δ is written only when ThetaDim > 2, matching the header condition above.
            if (dataOptions.ThetaDim > 2)
                reportBuilder.TableCell("", "{0:0.000}", dParams.delta);

            reportBuilder.TableCell("", "{0:0.000}", dParams.mu);
            reportBuilder.TableCell("", "{0:0.000}", dParams.sigma);
            reportBuilder.TableRow_();
            reportBuilder.Table_();
            if (data.DisplayOptions.ShowChartDescription)
            {
                if (data.DisplayOptions.BinaryModel)
                    reportBuilder.P("class=`chart_description`", "The above table lists important POD parameters and results. a50 and a90 are flaw sizes with 50%" +
                        " and 90% probability of detection. a9095 is the flaw size with 90% detection probability and 95% confidence. This parameter will be changed as the" +
                        " confidence is changed by the user. Ex. a9080 is the flaw size with 90% chance of detection and 80% confidence." +
                        " In cases that these sizes are not within the bound of the graph their value is not available." +
                        " β<sub>0</sub> and β<sub>1</sub> are the optimized POD model parameters which are calculated based on maximizing the likelihood of the model. " +
                        " μ and σ are the optimized mean and standard deviation which are calculated based on β<sub>0</sub> and β<sub>1</sub>.");
                else
                        reportBuilder.P("class=`chart_description`", "The above table lists important POD parameters and results. a50 and a90 are flaw sizes with 50%" +
                            " and 90% probability of detection. a9095 is the flaw size with 90% detection probability and 95% confidence. This parameter will be changed as the" +
                            " confidence is changed by the user. Ex. a9080 is the flaw size with 90% chance of detection and 80% confidence." +
                            " In cases that these sizes are not within the size range of the graph (size range of the imported data) their values won't be available." +
                            " β<sub>0</sub> and β<sub>1</sub> are the optimized POD model parameters which are calculated based on maximizing the likelihood of the model. " +
                            " μ and σ are the optimized mean and standard deviation which are calculated based on β<sub>0</sub>, β<sub>1</sub> and δ.");

             }

            // Closes the cell holding the nested table. A spacer and an empty cell follow so this
            // row has the same cell pattern as the plot row.
            reportBuilder.TableCell_();
            reportBuilder.TableCell(@"width=`100%`", "&nbsp;"); //table cell
            reportBuilder.TableCell_();
            reportBuilder.TableCell(@"with='1%'"); //table cell
            reportBuilder.TableCell_();
            reportBuilder.TableRow_();
            reportBuilder.Table_();
            // Optional sections follow the closed outer table, each building its own table. They
            // are written in a fixed order: regression, threshold, statistical.
            if (data.DisplayOptions.ShowRegressionChart)
            {
                GenerateRegressionChart(reportBuilder, data);
            }
            if (data.DisplayOptions.ShowThresholdChart)
            {
                GenerateThresholdChart(reportBuilder, data);
            }
            if (data.DisplayOptions.ShowStatisticalChart)
            {
                GenerateStatisticalChart(reportBuilder, data);
            }
            // Reads a static Model flag, not a DisplayOptions setting.
            if (Model.OutputData)
            {
                reportBuilder.OutputInspectionData();
            }
        }

        /// <summary>
        /// Lays out a 2×2 grid. It holds POD curves per threshold, then a50, a90 and the
        /// confidence-bound size, each plotted against threshold. A chart is replaced by a message
        /// when all of its values are NaN.
        /// </summary>
        public static void GenerateThresholdChart(ReportBuilder reportBuilder, AllProcessorData data)
        {
            var displayOptions = data.DisplayOptions;
            var dataOptions = data.DataOptions;
            var batchResults = data.BatchResults;
            string modelName = data.DisplayOptions.ModelName;
            string datatype = dataOptions.Datatype;
            var dParams = data.Result.DParams;
            // The "â vs. a - " heading prefix is used only for the non-binary model.
            string prefix = displayOptions.BinaryModel ? "" : "â vs. a - ";
            List<double> thresholds = new List<double>();
            List<double> a50s = new List<double>();
            List<double> a90s = new List<double>();
            List<double> ab = new List<double>();
            List<List<double>> PODsets = new List<List<double>>();
            // Each ROC point adds exactly one entry to every list, so index i refers to the same
            // point in all of them.
            foreach (var roc in batchResults._ROCPoints)
            {
                thresholds.Add(roc.Threshold);
                a50s.Add(roc.a50);
                a90s.Add(roc.a90);
                ab.Add(roc.amodel);
                PODsets.Add(roc.PODs);
            }
            reportBuilder.Table();
            reportBuilder.TableRow();
            reportBuilder.TableCell(@"with='1%'"); //plot cell
            AddPlotDescription(reportBuilder, data, "POD - Threshold Optimization Plot");
            // The multi-curve chart takes the threshold list from BatchResults directly, together
            // with one POD list per ROC point.
            reportBuilder.InitPODThresholdsChart(data.Result._PODCL_intervals, PODsets, batchResults.Thresholds);
            reportBuilder.ChartToHTML(500, 430);
            if (displayOptions.ShowChartDescription)
            {
                reportBuilder.P("class=`chart_description`", 
                    "The above graph illustrates the effect of selected threshold values on the POD curve. Each Color in the graph represents a" +
                    " specific threshold value as listed in the graph's legend. In case the number of POD curves is less than the number of threshold " +
                    "values listed in the legend, or some colors are not present in the graph, it means that either the change of threshold value did not " +
                    "change the shape of the POD curve, or no POD curve was available for the selected threshold value. These cases can be confirmed by using" +
                    " the threshold values as input in the General Parameters that will be presented in the first graph."); ;
            }
            reportBuilder.TableCell_(); //plot cell
            reportBuilder.TableCell(@"width=`100%`", "&nbsp;"); //plot cell
            reportBuilder.TableCell_(); //plot cell
            reportBuilder.TableCell(@"with='1%'"); //plot cell
            AddPlotDescription2(reportBuilder, data, "a50", $"{prefix}Threshold Optimization Plot", datatype);
            // The a50 chart is skipped when every value is NaN. All also returns true for an empty
            // list, so no ROC points produces the message too.
            if (a50s.All(d => double.IsNaN(d)))
            {
                reportBuilder.P("class=`chart_description`", $"No a50 ({datatype}) data is available whitin the threshold range!");
            }
            else
            {
                
                reportBuilder.InitathChart(batchResults.Thresholds, a50s.ToArray(), $"a50 ({datatype})");
                reportBuilder.ChartToHTML(500, 430);
                if (displayOptions.ShowChartDescription)
                {
                    reportBuilder.P("class=`chart_description`",
                        "The above graph illustrates the effect of selected threshold values on a50, the flaw size with 50% detection probability calculated based " +
                        "on POD graph intersection with the 50% horizontal probability line. The color of the data points on this graph match the colors of the " +
                        "POD curves presented in the previous graph. In cases that no data point is available for any threshold value it represents that the a50 " +
                        "flaw size was not available for that threshold value, This means that either the POD curve for that threshold value was not available or the" +
                        " POD curve do not intersect with the horizontal 50% line within the flaw size axis limits on the POD graph.");
                }
            }
            reportBuilder.TableCell_(); //plot cell
            reportBuilder.TableRow_();

            // Second grid row, with a90 in the first cell and the confidence-bound size in the
            // second.
            reportBuilder.TableRow();
            reportBuilder.TableCell(@"with='1%'"); //plot cell
            AddPlotDescription2(reportBuilder, data, "a90", $"{prefix}Threshold Optimization Plot", datatype);
            if (a90s.All(d => double.IsNaN(d)))
            {
                reportBuilder.P("class=`chart_description`", $"No a90 ({datatype}) data is available whitin the threshold range!");
            }
            else
            {
                reportBuilder.InitathChart(batchResults.Thresholds, a90s.ToArray(), $"a90 ({datatype})");
                reportBuilder.ChartToHTML(500, 430);
                if (displayOptions.ShowChartDescription)
                {
                    reportBuilder.P("class=`chart_description`",
                        "The above graph illustrates the effect of selected threshold values on a90, the flaw size with 90% detection probability calculated based" +
                        " on POD graph intersection with the 90% horizontal probability line. The color of the data points on this graph match the colors of the " +
                        "POD curves presented in the previous graph. In cases that no data point is available for any threshold value it represents that the a50 " +
                        "flaw size was not available for that threshold value, This means that either the POD curve for that threshold value was not available or the" +
                        " POD curve do not intersect with the horizontal 50% line within the flaw size axis limits on the POD graph.");
                }
            }
            reportBuilder.TableCell_(); //plot cell
            reportBuilder.TableCell(@"width=`100%`", "&nbsp;"); //plot cell
            reportBuilder.TableCell_(); //plot cell
            reportBuilder.TableCell(@"with='1%'"); //plot cell
            // The label joins a90 with the confidence percentage, e.g. Gama 95 gives "a90/95". It
            // is used in the heading, the axis title and the empty-data message.
            var b = $"a90/{dataOptions.Gama}";
            AddPlotDescription2(reportBuilder, data, b, $"{prefix}Threshold Optimization Plot", datatype);
            // The amodel values from the ROC points are plotted here under the same all-NaN rule
            // as a50 and a90.
            if (ab.All(d => double.IsNaN(d)))
            {
                reportBuilder.P("class=`chart_description`", $"No {b}({datatype}) data is available whitin the threshold range!");
            }
            else
            {
                reportBuilder.InitathChart(batchResults.Thresholds, ab.ToArray(), $"{b} ({datatype})");
                reportBuilder.ChartToHTML(500, 430);
                if (displayOptions.ShowChartDescription)
                {
                    reportBuilder.P("class=`chart_description`",
                        "The above graph illustrates the effect of selected threshold values on a9095, the flaw size with 90% detection probability" +
                        " and 95% confidence calculated based on 95% confidence graph intersection with the 90% horizontal probability line." +
                        " The color of the data points on this graph match the colors of the POD curves presented in the previous graph. In cases that no data" +
                        " point is available for any threshold value it represents that the a50 flaw size was not available for that threshold value, This means that" +
                        " either the POD curve for that threshold value was not available or the POD curve do not intersect with the horizontal 50% line within the " +
                        "flaw size axis limits on the POD graph. Note that this graph can be changed if the user selects confidence values other than 95%. For example" +
                        " if 80% is being selected as a required confidence value by the user, this graph will then illustrate the effect of the threshold value on a9080 " +
                        "which is the flaw size with 90% detection probability and 80% confidence calculated based on 80% confidence graph intersection with the 90% horizontal" +
                        " probability line.");
                }
            }
            reportBuilder.TableCell_(); //plot cell
            reportBuilder.TableRow_();
            reportBuilder.Table_();
        }

        /// <summary>
        /// Plots, per optimizer iteration, each fitted parameter and the likelihood, and reports
        /// AIC. Results.Iterations must be non-empty, because Max throws on an empty sequence.
        /// </summary>
        public static void GenerateStatisticalChart(ReportBuilder reportBuilder, AllProcessorData data)
        {
            var displayOptions = data.DisplayOptions;
            var dataOptions = data.DataOptions;
            var batchResults = data.BatchResults;
            string modelName = data.DisplayOptions.ModelName;
            string datatype = dataOptions.Datatype;
            var results = data.Result;
            var dParams = data.Result.DParams;
            reportBuilder.Table();
            reportBuilder.TableRow();
            reportBuilder.TableCell(@"with='1%'"); //plot cell
            AddPlotDescription(reportBuilder, data, "- β<sub>0</sub> Convergence Plot");
            // Theta[0] is β₀ at each iteration; index 1 is β₁ and index 2 is δ.
            var lb0 = results.Iterations.Select(iter => iter.Theta[0]).ToList();
            reportBuilder.InitConvergenceChart(lb0, "β₀");
            reportBuilder.ChartToHTML(500, 430);
            if (displayOptions.ShowChartDescription)
            {
                reportBuilder.P("class=`chart_description`", $"This graph illustrates the changes of β<sub>0</sub> values vs. calculation iteration numbers. " +
                    $"This plot indicates that the value of β<sub>0</sub> is converged to an optimum value of <B>{string.Format("{0:0.000}", dParams.b0)}</B>" +
                    $" (as presented in POD summary table) which results in maximization of the likelihood. Convergene of the β<sub>0</sub> is a proof of Model Convergence.");
            }
            reportBuilder.TableCell_(); //plot cell
            reportBuilder.TableCell(@"width=`100%`", "&nbsp;"); //plot cell
            reportBuilder.TableCell_(); //plot cell
            reportBuilder.TableCell(@"with='1%'"); //plot cell
            AddPlotDescription(reportBuilder, data, "- β<sub>1</sub> Convergence Plot");
            var lb1 = results.Iterations.Select(iter => iter.Theta[1]).ToList();
            reportBuilder.InitConvergenceChart(lb1, "β₁");
            reportBuilder.ChartToHTML(500, 430);
            if (displayOptions.ShowChartDescription)
            {
                reportBuilder.P("class=`chart_description`", $"This graph illustrates the changes of β<sub>1</sub> values vs. calculation iteration numbers. " +
                    $"This plot indicates that the value of β<sub>1</sub> is converged to an optimum value of <B>{string.Format("{0:0.000}", dParams.b1)}</B>" +
                    $" (as presented in POD summary table) which results in maximization of the likelihood. Convergene of the β<sub>1</sub> is a proof of Model Convergence.");
            }
            reportBuilder.TableCell_(); //plot cell
            reportBuilder.TableRow_();
            // In the second row, δ takes the first cell when ThetaDim > 2 and the likelihood moves
            // to the next one. Otherwise the likelihood takes the first cell directly.
            reportBuilder.TableRow();
            reportBuilder.TableCell(@"with='1%'"); //plot cell
            if (data.DataOptions.ThetaDim > 2)
            {
                AddPlotDescription(reportBuilder, data, "- δ Convergence Plot");
                var ldelta = results.Iterations.Select(iter => iter.Theta[2]).ToList();
                reportBuilder.InitConvergenceChart(ldelta, "δ");
                reportBuilder.ChartToHTML(500, 430);
                if (displayOptions.ShowChartDescription)
                {
                    reportBuilder.P("class=`chart_description`", $"This graph illustrates the changes of δ values vs. calculation iteration numbers. " +
                        $"This plot indicates that the value of δ is converged to an optimum value of <B>{string.Format("{0:0.000}", dParams.delta)}</B>" +
                        $" (as presented in POD summary table) which results in maximization of the likelihood. Convergene of the δ is a proof of Model Convergence.");
                }
                // Closes the δ cell, adds the spacer and opens the cell the likelihood chart will
                // use.
                reportBuilder.TableCell_(); //plot cell
                reportBuilder.TableCell(@"width=`100%`", "&nbsp;"); //plot cell
                reportBuilder.TableCell_(); //plot cell
                reportBuilder.TableCell(@"with='1%'"); //plot cell
            }
            // AIC is computed as 2k − 2·ln(max likelihood) with k = ThetaDim. Example: ThetaDim 2
            // and max likelihood 0.01 give 4 + 9.21 = 13.21. AIC is reported as 0 when any
            // iteration's likelihood is NaN.
            var maxlikelyHood = 1.0;
            // This is a lazy query, so Any, both Max calls and ToList each re-run it over
            // Iterations.
            var likelyHoods = results.Iterations.Select(iter => iter.Likelihood);
            if (likelyHoods.Any(l => Double.IsNaN(l)))
                maxlikelyHood = 0;
            else
                maxlikelyHood = data.DataOptions.ThetaDim * 2 - 2 * Math.Log(likelyHoods.Max());
            // Scales the likelihoods so the maximum falls in [1, 10), and reports the power n in
            // the heading. Example: max 3456 divides three times, giving n = 3 and every value
            // ×10⁻³. Max 0.00042 multiplies four times, giving n = −4 and every value ×10⁴. A max
            // of exactly 1 or of 0 or below leaves n = 0.
            var power = 0;
            var max = likelyHoods.Max();
            var llist = likelyHoods.ToList();
            if (max > 1)
            {
                while (max >= 10)
                {
                    max = max / 10;
                    power += 1;
                }
                for (int i = 0; i < llist.Count; i++)
                {
                    // Only the materialised copy in llist is scaled, not the iteration data
                    // itself.
                    llist[i] = llist[i] * Math.Pow(10, -power);
                }
            }
            else
            {
                while (max > 0 && max < 1)
                {
                    max = max * 10;
                    power -= 1;
                }
                for (int i = 0; i < llist.Count; i++)
                {
                    llist[i] = llist[i] * Math.Pow(10, -power);
                }
            }
            // The heading carries n and AIC to two decimals, e.g. "n= 3 - AIC = 13.21".
            AddPlotDescription(reportBuilder, data, "- Likelihood Plot ( × 10<sup>n</sup>), n= " + Convert.ToString(power) + " - AIC = " + string.Format("{0:0.00}", maxlikelyHood));
            reportBuilder.InitLikelihootChart(llist, "Likelihood");
            reportBuilder.ChartToHTML(500, 430);
            if (displayOptions.ShowChartDescription)
            {
                reportBuilder.P("class=`chart_description`", $"This graph illustrates the changes of likelihood values vs. calculation iteration numbers. " +
                        $"This plot indicates that the value of likelihood is converged to an optimum, maximized value as a result of optimization of the POD parameter models." +
                        $" AIC value is other model parameter which is calculated based on the maximum likelihood value and indicates the model quality fits to the imported data." +
                        $" Lower AIC values indicate a better model fit. " +
                        $" AIC values for different models and their fit quality are presented in the Recommend Model option.");
            }
            reportBuilder.TableCell_(); //plot cell
            reportBuilder.TableCell(@"width=`100%`", "&nbsp;"); //plot cell
            reportBuilder.TableCell_(); //plot cell

            // An empty trailing cell, so the row ends with the same cell pattern as the others.
            reportBuilder.TableCell(@"with='1%'"); //plot cell
            reportBuilder.TableCell_(); //plot cell
            reportBuilder.TableRow_();
            reportBuilder.Table_();
        }

        /// <summary>
        /// Builds per-item arrays of raw and log-transformed size and amplitude from SourceData. It
        /// then draws the four size/amplitude combinations as regression plots in a 2×2 grid, each
        /// headed with its R².
        /// </summary>
        public static void GenerateRegressionChart(ReportBuilder reportBuilder, AllProcessorData data)
        {
            var displayOptions = data.DisplayOptions;
            var dataOptions = data.DataOptions;
            var batchResults = data.BatchResults;
            string modelName = data.DisplayOptions.ModelName;
            string datatype = dataOptions.Datatype;
            var results = data.Result;
            var dParams = data.Result.DParams;

            // The arrays are sized from Count and filled by the enumeration below, so both must
            // yield the same number of items.
            int nx = data.SourceData.Count;
            var All_act = new double[nx];
            var All_amp = new double[nx];
            var transAll_amp = new double[nx];
            var All_ACT = new double[nx];
            var transAll_ACT = new double[nx];
            var i = 0;
            foreach (ProcessorDataItem item in data.SourceData)
            {
                transAll_amp[i] = item.Amplitude;
                All_act[i] = item.ActualSize;
                All_amp[i] = item.Amplitude;
                // A zero size stores 0 instead of Math.Log's negative infinity; All_ACT holds
                // ln(size).
                All_ACT[i] = (item.ActualSize != 0) ? Math.Log(item.ActualSize) : 0;
                transAll_ACT[i] = Math.Log(item.Amplitude);
                // transAll_ACT holds ln(amplitude), and a zero amplitude is stored as 0 instead of
                // negative infinity.
                if (item.Amplitude == 0)
                    transAll_ACT[i] = 0;
                else
                    transAll_ACT[i] = Math.Log(item.Amplitude);

                i += 1;
            }

            reportBuilder.Table();
            // Each call opens and closes its own cell, computes R² over the given x/y pair and
            // writes the heading. Example heading: "â vs. a Regression Plot - R² = 0.87", plus a
            // NordTest bin suffix when set. The x-axis title is prefixed with the data-type
            // string.
            Action<double[], double[], string, string> addRegChart = (x, y, _x, _y) =>
            {
                reportBuilder.TableCell(@"width=`1%`"); //plot cell

                var rsq = ESstatsmath.R_Squered(x, y);

                string title = _y + " vs. " + _x;
                string nordTestStr = (dataOptions.NordTest) ? $" - Nordtest ({Convert.ToString(dataOptions.NumberOfBins)} Bins)" : "";
                reportBuilder.H2(title + $" Regression Plot{nordTestStr} - R<sup>2</sup> = {string.Format("{0:0.00}", rsq)}");

                reportBuilder.InitRegressionChart(x, y, $"{dataOptions.Datatype}, {_x}", $"Response Amplitude, {_y}", 0, 1);
                reportBuilder.ChartToHTML(500, 430);

                reportBuilder.TableCell_(); //plot cell
            };
            // The grid order is â vs. a, ln(â) vs. a, then â vs. ln(a), ln(â) vs. ln(a), with a
            // spacer cell between the two charts of each row.
            reportBuilder.TableRow();
            addRegChart(All_act, All_amp, "a", "â");
            reportBuilder.TableCell(@"width=`100%`", "&nbsp;"); //plot cell
            reportBuilder.TableCell_(); //plot cell
            addRegChart(All_act, transAll_ACT, "a", "ln(â)");
            reportBuilder.TableRow_();
            reportBuilder.TableRow();
            addRegChart(All_ACT, All_amp, "ln(a)", "â");
            reportBuilder.TableCell(@"width=`100%`", "&nbsp;"); //plot cell
            reportBuilder.TableCell_(); //plot cell
            addRegChart(All_ACT, transAll_ACT, "ln(a)", "ln(â)");
            reportBuilder.TableRow_();
            reportBuilder.Table_();
        }


    }
}
