/*
 * Builds Windows Forms charts for probability-of-detection, false-call, regression, sizing and
 * model-assisted analyses, and writes charts and data tables into an HTML report through the
 * inherited HTML methods. Each chart-building method creates a fresh Chart in the shared _chart
 * field, sets its axes, series and strip lines, and returns it. ChartToHTML must come after one of
 * them, because it renders whatever _chart holds at that moment to two PNG files. The POD charts
 * share InitCommon, DoAxisXIntervals and the Add helpers, which all refer to the area by the name
 * ChartArea1. OutputData turns a DataTable into table rows, leaving out excluded or wholly empty
 * columns and filtered rows.
 */
using System;
using System.Data;
using System.Collections.Generic;
using MoreLinq;
using System.Windows.Forms;
using MathNet.Numerics;
using System.Windows.Forms.DataVisualization.Charting;
using static SYTAREX.Extensions.StringExtensions;
using static SYTAREX.Extensions.ListExtensions;
using static SYTAREX.Extensions.DataRowExtensions;
using static System.Environment;
using System.Linq;
using System.Runtime.Remoting.Channels;
using System.Drawing;
using SYTAREX.UI.HTML;
using STATUS.Processors;
using static STATUS.Languages.LanguageManager.TranslationService;

namespace STATUS
{
	/// <summary>
	/// Holds one current chart at a time; each chart-building call discards the previous chart by
	/// replacing _chart, so a caller that wants several images must render each one before building
	/// the next.
	/// </summary>
	public class ReportBuilder : HTMLBrowser
	{
		/// <summary>
		/// Backing store for the Chart property and the shared state of the class: the Init methods
		/// write it, the Add helpers append series to it, and ChartToHTML reads it.
		/// </summary>
		private Chart _chart;

		/// <summary>
		/// Turns a fraction into a label such as "a90": a = 0.9 gives 90 after scaling, and the
		/// cast to int drops any fractional part rather than rounding, so 0.905 also gives "a90".
		/// </summary>
		public static string Makeaxx(double a)
		{
			//POD=a0 and CL=90% is described by a0/90

			double aa = (a * 100);
			// The int cast truncates toward zero; the resulting label names a POD threshold line
			// in the POD charts.
			return "a" + ((int)aa).ToString();
		}

		/// <summary>
		/// Builds a label that joins a POD threshold and a confidence level, for example Threshold
		/// 0.5 and ConfidenceLevel 0.9 give "a50/90"; both parts are scaled by 100 and truncated to
		/// int.
		/// </summary>
		public static string Makeaxxyy(ConfidenceThreshold a)
		{
			//POD=a0 and CL=90% is described by a0/90

			double aa = (a.Threshold * 100);
			double ba = (a.ConfidenceLevel * 100);

			return "a" + ((int)aa).ToString() + "/" + ((int)ba).ToString();
		}
		/// <summary>
		/// Same label as the ConfidenceThreshold overload, taking the two fractions directly: a =
		/// 0.5 and cl = 0.9 give "a50/90".
		/// </summary>
		public static string Makeaxxyy(double a, double cl)
		{
			//POD=a0 and CL=90% is described by a0/90

			double aa = (a * 100);
			double ba = (cl * 100);

			return "a" + ((int)aa).ToString() + "/" + ((int)ba).ToString();
		}

		/// <summary>
		///  Rounds a number down to use for intervals
		/// </summary>
		/// <param name="x">We will try to round this number to something appropriate</param>
		/// <param name="logBase">Our resulting round number will be a power of this base. ie. 1000, 100, and 10 if this is 10</param>
		public static double LogFloor(double x, double logBase = 10)
		{
			// Largest power of logBase not above x: x = 350 in base 10 gives log 2.54, floor 2,
			// result 100; x = 7 in base 5 gives log 1.21, floor 1, result 5. An x of 0 yields 0,
			// and a negative x yields NaN.
			return Math.Pow(logBase, Math.Floor(Math.Log(x, logBase)));
		}

		/// <summary>
		///  Returns a format string to parse out the appropriate amount of decimal places
		/// </summary>
		/// <param name="xmin">The min value that will be on the axis</param>
		/// <param name="xmax">The max value that will be on the axis</param>
		/// <param name="n">The number of intervals that will be in the axis</param>
		/// <returns>
		/// Either something like "{0:0.0}" or "{0:0.00000}"
		/// </returns>
		private static string GetRoundFormat(double xmin, double xmax, int n)
		{
			// Width of one interval; its decimal magnitude decides how many decimals the labels
			// need.
			var d = (xmax - xmin) / n;

			// Power of ten of the interval width, e.g. a width of 0.02 gives log10 -1.70, which
			// floors to -2.
			var fullLog = (int)(Math.Floor(Math.Log10(d)));

			// Widths of 1 or more keep one decimal; smaller widths get one more decimal than the
			// magnitude, so the smallest step still shows a significant digit.
			if(fullLog < 0)
			{
				// With fullLog -2 the string holds three zeros, giving "{0:0.000}"; xmin 0, xmax
				// 0.06 and n 3 lead here through a width of 0.02.
				var format = "{0:0." + new string('0', (fullLog * -1) + 1) + "}";

				return format;
			}
			else
				return "{0:0.0}";
		}

		/// <summary>
		///  This is the control the data will be output into.
		/// </summary>
		public Chart Chart { get { return _chart; } set { _chart = value; } }


		/// <summary>
		/// Adds a horizontal line to a chart area. Useful for showing threshold values
		/// </summary>
		/// <param name="chartArea1">The area of the chart we want to add the line to. Typically chartArea1</param>
		/// <param name="y">The Y value the horizonal line will be</param>
		private static void AddHorizontalLine(ChartArea chartArea1, double y)
		{
			// A StripLine with no Interval set is drawn once, at IntervalOffset, on the axis it
			// belongs to; placing it on AxisY makes it horizontal.
			var pod90Threshold = new StripLine();

			// Starting the strip 0.0005 below y with width 0.0005 makes its top edge land exactly
			// on y, so the thin band reads as a line at that POD value.
			pod90Threshold.IntervalOffset = (y - 0.0005);
			pod90Threshold.StripWidth = 0.0005;
			pod90Threshold.BackColor = Color.Gray;


			chartArea1.AxisY.StripLines.Add(pod90Threshold);
		}

		/// <summary>
		/// Adds a dashed vertical line to a chart area
		/// </summary>
		/// <param name="chartArea1">The area of the chart we want to add the line to. Typically chartArea1</param>
		/// <param name="x">The X value the vertical line will be</param>
		/// <param name="txt">Text to print alongside the axis</param>
		private static void AddVerticalLine(ChartArea chartArea1, double x, string txt, Color? color = null)
		{
			// A null color falls back to gray, which keeps the POD charts' threshold lines gray
			// while callers such as the false-call charts pass their own color.
			color = color ?? Color.Gray;
			var vline = new StripLine();

			vline.IntervalOffset = x;
			// A width of 0.00001 in axis units renders as a hairline, and the dashed border gives
			// it the dashed look; the text is drawn beside the strip.
			vline.StripWidth = 0.00001;
			vline.BackColor = color.Value;
			vline.BorderDashStyle = ChartDashStyle.Dash;
			vline.Text = txt;

			chartArea1.AxisX.StripLines.Add(vline);
		}


		/// <summary>
		/// Creates the chart, its single area and legend for the four POD charts and returns the
		/// area so callers can add axis settings and strip lines. The area name ChartArea1 must
		/// match the ChartArea string every series here sets, or the series would not bind to this
		/// area.
		/// </summary>
		private ChartArea InitCommon(bool log, bool binary)
		{
			_chart = new Chart();
			ChartArea chartArea1 = new ChartArea();
			chartArea1.Name = "ChartArea1";
			_chart.ChartAreas.Add(chartArea1);
			Legend legend1 = new Legend();
			legend1.Name = "Legend1";
			_chart.Legends.Add(legend1);
			_chart.Location = new System.Drawing.Point(0, 0);
			_chart.Name = "chart";
			// The X title follows the size measure of the model data: height and depth get their
			// own titles and every other DataType falls back to length.
			if (Model.DataType == DataTypes.ActualHeight)
				chartArea1.AxisX.Title = " Height (a)";
			else if (Model.DataType == DataTypes.ActualDepth)
				chartArea1.AxisX.Title = " Depth (a)";
			else
				chartArea1.AxisX.Title = " Length (a)";

			chartArea1.AxisX.TitleFont = new Font("Microsoft Sans Serif", 10, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			chartArea1.AxisY.TitleFont = new Font("Microsoft Sans Serif", 10, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			chartArea1.AxisY.Title = "POD";
			// The Y axis runs from 0 to 1.2 in 0.1 steps, leaving headroom above POD 1 so points
			// at 1, such as hits, are not drawn on the frame.
			double offset = 0.1;
			chartArea1.AxisY.Minimum = 0;
			chartArea1.AxisY.Maximum = 1 + 2 * offset;
			chartArea1.AxisY.Interval = offset;
			chartArea1.AxisY.MajorGrid.Enabled = false;
			chartArea1.AxisY.MinorGrid.Enabled = false;
			chartArea1.AxisY.LabelStyle.Format = "{0:0.0}";
			chartArea1.AxisX.MajorTickMark.TickMarkStyle = TickMarkStyle.OutsideArea;
			chartArea1.AxisY.MajorTickMark.TickMarkStyle = TickMarkStyle.OutsideArea;
			_chart.Size = new Size(500, 500);
			_chart.TabIndex = 6;
			_chart.Text = "chart1";
			// Width and Height assigned after Size replace it, so the chart ends at 1000 by 1000
			// pixels until ChartToHTML resizes it.
			_chart.Width = 1000; _chart.Height = 1000;
			// Legend placement in percent of the chart: binary charts get a larger box lower down,
			// non-binary a smaller box higher up; the log and linear branches set the same values.
			if (log)
			{
				if (binary)
					_chart.Legends[0].Position = new ElementPosition(70, 50, 25, 25);
				else
					_chart.Legends[0].Position = new ElementPosition(80, 35, 15, 15);
			}
			else
			{
				if (binary)
					_chart.Legends[0].Position = new ElementPosition(70, 50, 25, 25);
				else
					_chart.Legends[0].Position = new ElementPosition(80, 35, 15, 15);
			}
			return chartArea1;
		}

		/// <summary>
		/// Handles most of the configuration for the X axis of a chart
		/// </summary>
		/// <param name="chartArea1">The area of the chart we want to configure</param>
		/// <param name="xmin">The min value for the X axis</param>
		/// <param name="xmax">The max value for the X axis</param>
		/// <param name="dmin">Used for log graphs</param>
		/// <param name="dmax">Used for log graphs</param>
		/// <param name="log">Whether or not this is a log graph</param>
		private static void DoAxisXIntervals(ChartArea chartArea1, double xmin, double xmax, double dmin, double dmax, bool log)
		{
			{
				// Sets the X range, interval, scale type and label format of a POD chart. In log
				// mode the lower bound comes from dmin, padded 10% below; in linear mode it uses
				// xmin and xmax as given.
				double xMin, xMax;
				// Log mode: dmin 1 and xmax 1.5 start with xMin 0.9 and xMax 1.5 before the
				// widening below.
				if (log)
				{
					xMin = (dmin * 0.9);
					xMax = xmax;
				}
				else
				{
					xMin = xmin;
					xMax = xmax;
				}


				// Target count of intervals across the axis, used both for the linear interval and
				// for the label decimals.
				int xIntervals = 3;    // maximum desired count of Interval values
				int logBase = 2;   //  interval log base value for axes

				if (log)
				{
					// Ensures the log axis spans at least 2.2 times its minimum, more than one
					// base-2 step: with xMin 0.9 and xMax 1.5, xMax becomes 1.98.
					xMax = Math.Max(xMin * (logBase * 1.1), xMax);
					// Base 2 is read back by the log chart methods to convert their strip line
					// positions, so changing it here changes where those lines fall.
					chartArea1.AxisX.LogarithmBase = logBase;
				}
				else
				{
					// Linear mode uses base 5 for its round numbers; the earlier assignment of 10
					// is overwritten immediately.
					int logBase1 = 10;
					logBase1 = 5;
					// Range 0 to 30 gives 10 per third, and the largest power of 5 not above 10 is
					// 5, so ticks fall every 5.
					chartArea1.AxisX.Interval = LogFloor((xMax - xMin) / xIntervals, logBase1);
					// Shifts ticks onto powers of 5: xMin 3 gives LogFloor 1 and an offset of -2.
					// An xMin of 0 gives LogFloor 0 and no offset.
					chartArea1.AxisX.IntervalOffset = LogFloor(xMin, logBase1) - xMin;
				}

				chartArea1.AxisX.Minimum = xMin;
				chartArea1.AxisX.Maximum = xMax;
				chartArea1.AxisX.IsLogarithmic = log;
				chartArea1.AxisX.MajorGrid.Enabled = false;
				chartArea1.AxisX.MinorGrid.Enabled = false;
				// Label decimals follow the interval width, so narrow ranges get more decimals
				// (see GetRoundFormat).
				chartArea1.AxisX.LabelStyle.Format = GetRoundFormat(xMin, xMax, xIntervals);
				// Runs after the settings above, so any axis property it sets replaces the value
				// assigned here.
				DisplayFormats.SetChartDefaults(chartArea1);
			}
		}

		/// <summary>
		/// Adds series data which displays the Probability of Detection vs Size
		/// </summary>
		private void AddPODData(double[] x, double[] POD)
		{
			// Draws the fitted POD curve as a thick blue line; POD must have at least as many
			// entries as x, since the loop indexes both by x's length.
			Series series1 = new Series();
			series1.Name = "POD Data";
			series1.ChartArea = "ChartArea1";
			series1.ChartType = SeriesChartType.Line;
			series1.BorderWidth = 3;
			series1.Color = System.Drawing.Color.Blue;
			for (int i = 0; i < x.Length; i++)
				series1.Points.AddXY(x[i], POD[i]);
			_chart.Series.Add(series1);
		}

		/// <summary>
		/// Adds series data which displays the confidence level around the probability of detection vs size. Normally you want a single point though
		/// </summary>
		private void AddCL(ConfidencePoint[] CL)
		{
			Series series2 = new Series();
			// The legend text comes from Model.Gama, e.g. 95 gives "95% CL".
			series2.Name = Convert.ToString(Model.Gama) + "% CL";
			series2.ChartArea = "ChartArea1";
			series2.ChartType = SeriesChartType.Point;
			series2.MarkerStyle = MarkerStyle.Diamond;
			series2.MarkerSize = 7;

			series2.Color = System.Drawing.Color.Fuchsia;
			series2.BorderDashStyle = ChartDashStyle.Dash;
			series2.BorderWidth = 2;

			// Each confidence point becomes one diamond marker at size a and its POD; an empty
			// array adds the series with no points.
			foreach (ConfidencePoint point in CL)
				series2.Points.AddXY(point.a, point.POD);

			_chart.Series.Add(series2);
		}

		/// <summary>
		/// Adds series data which displays hit and miss data aligned with flaw size data.
		/// </summary>
		private void AddHitMiss(double[] Depths, double[] xi)
		{
			// Creates two marker series, green-bordered hits and blue-bordered misses, both added
			// to the chart before the points are filled in.
			Series series7 = new Series();
			series7.Name = "Hit";
			series7.ChartArea = "ChartArea1";
			series7.ChartType = SeriesChartType.Point;
			series7.MarkerStyle = MarkerStyle.Circle;
			series7.MarkerColor = System.Drawing.Color.White;
			series7.MarkerBorderColor = System.Drawing.Color.DarkGreen;
			series7.MarkerSize = 7;
			series7.BorderWidth = 2;
			series7.MarkerBorderWidth = 2;
			_chart.Series.Add(series7);

			Series series8 = new Series();
			series8.Name = "Miss";
			series8.ChartArea = "ChartArea1";
			series8.ChartType = SeriesChartType.Point;
			series8.MarkerStyle = MarkerStyle.Circle;
			series8.MarkerColor = System.Drawing.Color.White;
			series8.MarkerBorderColor = System.Drawing.Color.DeepSkyBlue;
			series8.MarkerSize = 7;
			series8.BorderWidth = 2;
			series8.MarkerBorderWidth = 2;
			_chart.Series.Add(series8);
			double threshold = 0.5;

			// A response counts as a hit only when strictly above 0.5, so 0.5 is a miss. Hits sit
			// at POD 1 and misses at 0, and Depths must be at least as long as xi.
			for (int i = 0; i < xi.Length; i++)
			{
				if (xi[i] > threshold)
					series7.Points.AddXY(Depths[i], 1);                 // hit
				else
					series8.Points.AddXY(Depths[i], 0);                 // miss
			}
		}

		/// <summary>
		/// Linear POD-versus-size chart: axis, curve, confidence points, then threshold lines. The
		/// dictionaries map a POD level, or a level with its confidence, to a size.
		/// </summary>
		public Chart InitPODAVSAChart(double[] x, double[] POD, ConfidencePoint[] CL, double[] Depths, Dictionary<double, double> podThresholds, Dictionary<ConfidenceThreshold, double> clThresholds)
		{
			var ChartArea1 = InitCommon(false, false);
			// The X range comes from the curve's sizes x; Depths is passed only for the log
			// branch, which this call does not take.
			DoAxisXIntervals(ChartArea1, x.Min(), x.Max(), Depths.Min(), Depths.Max(), false);

			AddPODData(x, POD);
			AddCL(CL);

			// One horizontal line per POD level key, drawn even when its size value is not
			// positive.
			foreach (var y in podThresholds.Keys)
				AddHorizontalLine(ChartArea1, y);

			// Vertical lines only for sizes above 0, so a threshold whose size came out as 0 or
			// negative gets a horizontal line but no vertical marker.
			foreach (var kv in podThresholds.Where(kv => kv.Value > 0))
				AddVerticalLine(ChartArea1, kv.Value, Makeaxx(kv.Key));

			// Confidence thresholds get their own vertical lines, labelled with both levels, e.g.
			// "a90/95".
			foreach (var kv in clThresholds.Where(kv => kv.Value > 0))
				AddVerticalLine(ChartArea1, kv.Value, Makeaxxyy(kv.Key));

			return _chart;
		}

		/// <summary>
		/// Log-scale version of the POD-versus-size chart; it differs from the linear one in the
		/// axis range and in converting the vertical line positions.
		/// </summary>
		public Chart InitPODAVSAChartLog(double[] x, double[] POD, ConfidencePoint[] CL, double[] Depths, Dictionary<double, double> podThresholds, Dictionary<ConfidenceThreshold, double> clThresholds)
		{
			var ChartArea1 = InitCommon(true, false);
			// The lower X bound comes from the smallest measured size in Depths, padded by 10%,
			// and the upper bound from the curve's largest size.
			DoAxisXIntervals(ChartArea1, Depths.Min(), x.Max(), Depths.Min(), Depths.Max(), true);

			AddPODData(x, POD);
			AddCL(CL);

			// Reads back the base 2 that DoAxisXIntervals set, so line positions and axis scale
			// use the same base.
			var logBase = ChartArea1.AxisX.LogarithmBase;

			foreach (var y in podThresholds.Keys)
				AddHorizontalLine(ChartArea1, y);

			// Sizes are converted to their base-2 logarithm before becoming strip line offsets, so
			// positions are given in the log axis's exponent units; a size of 4 becomes 2.
			foreach (var kv in podThresholds.Where(kv => kv.Value > 0))
				AddVerticalLine(ChartArea1, Math.Log(kv.Value, logBase), Makeaxx(kv.Key));

			foreach (var kv in clThresholds.Where(kv => kv.Value > 0))
				AddVerticalLine(ChartArea1, Math.Log(kv.Value, logBase), Makeaxxyy(kv.Key));

			return _chart;
		}

		/// <summary>
		/// Linear POD chart for hit/miss data: the same layers as InitPODAVSAChart plus the hit and
		/// miss markers.
		/// </summary>
		public Chart InitPODBinaryChart(double[] x, double[] POD, ConfidencePoint[] CL, double[] Depths, double[] xi, Dictionary<double, double> podThresholds, Dictionary<ConfidenceThreshold, double> clThresholds)
		{
			var ChartArea1 = InitCommon(false, true);
			DoAxisXIntervals(ChartArea1, x.Min(), x.Max(), Depths.Min(), Depths.Max(), false);

			AddPODData(x, POD);
			AddCL(CL);

			foreach (var y in podThresholds.Keys)
				AddHorizontalLine(ChartArea1, y);

			foreach (var kv in podThresholds.Where(kv => kv.Value > 0))
				AddVerticalLine(ChartArea1, kv.Value, Makeaxx(kv.Key));

			foreach (var kv in clThresholds.Where(kv => kv.Value > 0))
				AddVerticalLine(ChartArea1, kv.Value, Makeaxxyy(kv.Key));

			// Markers are added last, so their series are drawn over the curve and threshold
			// lines.
			AddHitMiss(Depths, xi);

			return _chart;
		}

		/// <summary>
		/// Log-scale hit/miss chart: combines the log axis handling of InitPODAVSAChartLog with the
		/// hit and miss markers.
		/// </summary>
		public Chart InitPODBinaryChartLog(double[] x, double[] POD, ConfidencePoint[] CL, double[] Depths, double[] xi, Dictionary<double, double> podThresholds, Dictionary<ConfidenceThreshold, double> clThresholds)
		{
			var ChartArea1 = InitCommon(true, true);
			DoAxisXIntervals(ChartArea1, Depths.Min(), x.Max(), Depths.Min(), Depths.Max(), true);
			AddPODData(x, POD);
			AddCL(CL);
			
			var logBase = ChartArea1.AxisX.LogarithmBase;

			foreach (var y in podThresholds.Keys)
				AddHorizontalLine(ChartArea1, y);

			foreach (var kv in podThresholds.Where(kv => kv.Value > 0))
				AddVerticalLine(ChartArea1, Math.Log(kv.Value, logBase), Makeaxx(kv.Key));

			foreach (var kv in clThresholds.Where(kv => kv.Value > 0))
				AddVerticalLine(ChartArea1, Math.Log(kv.Value, logBase), Makeaxxyy(kv.Key));

			AddHitMiss(Depths, xi);

			return _chart;
		}

		/// <summary>
		/// Displays the distribution functions for both a signal and a false call graph
		/// </summary>
		/// <param name="NoiseSorted">Noise data values</param>
		/// <param name="threshold">Threshold threshold</param>
		/// <param name="distribution">Distribution function including PDF and InverseCDF</param>
		public Chart InitGenericFalseCallChart(double[] NoiseSorted, double threshold, UINoiseStudy.DistributionX distribution, Dictionary<string, double> extraLines)
		{
			// Builds the grid of noise values that the density curve and false-call columns are
			// evaluated on, spanning the smallest to the largest sorted noise value.
			var NoiseInt = ESstatsmath.Intervalarray(NoiseSorted.Min(), NoiseSorted.Max(), 100, 0.1, 0, double.MaxValue);

			// Density of the fitted distribution at each grid point; the array is named for the
			// Weibull case but holds whatever distribution is passed.
			var Weibulldist = NoiseInt.Select(x => distribution.Distribution.Density(x)).ToArray();
			// Builds the area and legend inline instead of through InitCommon, since this chart
			// has a noise axis rather than a size axis.
			_chart = new Chart();
			ChartArea chartArea1 = new ChartArea();
			chartArea1.Name = "ChartArea1";
			_chart.ChartAreas.Add(chartArea1);
			Legend legend1 = new Legend();
			legend1.Name = "Legend1";
			_chart.Legends.Add(legend1);
			_chart.Location = new System.Drawing.Point(0, 0);
			_chart.Name = "chart";
			chartArea1.AxisX.Title = "Noise";
			chartArea1.AxisX.TitleFont = new Font("Microsoft Sans Serif", 10, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			// The X axis spans the grid exactly and is split into five intervals.
			chartArea1.AxisX.Minimum = NoiseInt.Min();
			chartArea1.AxisX.Maximum = NoiseInt.Max();
			chartArea1.AxisX.Interval = (NoiseInt.Max() - NoiseInt.Min()) / 5;
			chartArea1.AxisX.MajorGrid.Enabled = false;
			chartArea1.AxisX.MinorGrid.Enabled = false;

			// The peak density plus 10% sets the top of the Y axis, with five intervals: a peak of
			// 0.4 gives a top of 0.44 and steps of 0.088.
			var max = Weibulldist.Max();
			chartArea1.AxisY.Title = "Noise PDF";
			chartArea1.AxisY.TitleFont = new Font("Microsoft Sans Serif", 10, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			chartArea1.AxisY.Minimum = 0;
			chartArea1.AxisY.Maximum = max * 1.1;
			chartArea1.AxisY.Interval = max * 1.1 / 5;
			chartArea1.AxisY.MajorGrid.Enabled = false;
			chartArea1.AxisY.MinorGrid.Enabled = false;
			chartArea1.AxisY.LabelStyle.Format = "{0:0.00}";
			chartArea1.AxisX.MajorTickMark.TickMarkStyle = TickMarkStyle.OutsideArea;
			chartArea1.AxisY.MajorTickMark.TickMarkStyle = TickMarkStyle.OutsideArea;
			Series series3 = new Series();
			series3.Name = distribution.Name + " PDF";
			series3.ChartArea = "ChartArea1";
			series3.ChartType = SeriesChartType.Line;
			series3.BorderWidth = 3;
			series3.Color = Color.Black;
			for (int i = 0; i < NoiseInt.Length; i++)
			{
				series3.Points.AddXY(NoiseInt[i], Weibulldist[i]);
			}
			_chart.Series.Add(series3);

			Series series4 = new Series();

			series4.Name = "False Call";
			series4.ChartArea = "ChartArea1";
			series4.ChartType = SeriesChartType.Column;
			series4.BorderWidth = 3; ;
			series4.Color = Color.MediumOrchid;
			// Columns are drawn only at grid points at or above the threshold, shading the part of
			// the density that counts as false calls.
			for (int i = 0; i < NoiseInt.Length; i++)
			{
				if (NoiseInt[i] >= threshold)
					series4.Points.AddXY(NoiseInt[i], distribution.Distribution.Density(NoiseInt[i]));
			}
			_chart.Series.Add(series4);

			// Percentiles to mark; 99.9 makes the array double, and its label prints as "a99.9".
			var cls = new[] { 90, 95, 99, 99.9 };

			foreach(var cl in cls)
			{
				var line = new StripLine();
				// Each line sits at the noise value whose cumulative probability is the percentile
				// divided by 100, e.g. 0.95 for the a95 line.
				line.IntervalOffset = distribution.InverseCDF(cl / 100.0);
				line.StripWidth = 0.0005;
				line.BackColor = Color.Gray;
				line.BorderDashStyle = ChartDashStyle.Dash;
				line.Text = "a" + cl.ToString();
				chartArea1.AxisX.StripLines.Add(line);

			}

			// Extra caller-supplied lines, keyed by label with the noise value as position, drawn
			// in spring green.
			foreach(var kv in extraLines)
				AddVerticalLine(chartArea1, kv.Value, kv.Key, Color.SpringGreen);
				

			// The strip ends at max + 1 on the Y axis.
			var StripLine3 = new StripLine();
			StripLine3.IntervalOffset = max + 0.9995;
			StripLine3.StripWidth = 0.0005;
			StripLine3.BackColor = Color.Black;
			chartArea1.AxisY.StripLines.Add(StripLine3);
			var StripLine4 = new StripLine();
			// Ends exactly at the X maximum, drawing a black edge along the right side of the
			// plot.
			StripLine4.IntervalOffset = NoiseInt.Max() - 0.0005;
			StripLine4.StripWidth = 0.0005;
			StripLine4.BackColor = Color.Black;
			chartArea1.AxisX.StripLines.Add(StripLine4);
			_chart.Size = new Size(500, 500);
			_chart.TabIndex = 6;
			_chart.Text = "chart1";
			_chart.Width = 1000; _chart.Height = 1000;
			// Legend box at 70% across and 15% down, with 20% width and 15% height of the chart.
			_chart.Legends["Legend1"].Position = new ElementPosition(70, 15, 20, 15);
			return _chart;
		}


		/// <summary>
		/// False-call chart from precomputed arrays: NoiseInt and Normaldist give the density
		/// curve, FCNoise and FCNormaldist the shaded columns, and mu and sigma place the
		/// percentile lines.
		/// </summary>
		public Chart InitNormalFalseCallChart(double[] NoiseInt, double[] Normaldist, double[] FCNoise, double[] FCNormaldist, double mu, double sigma)
		{
			_chart = new Chart();
			ChartArea chartArea1 = new ChartArea();
			chartArea1.Name = "ChartArea1";
			_chart.ChartAreas.Add(chartArea1);
			Legend legend1 = new Legend();
			legend1.Name = "Legend1";
			_chart.Legends.Add(legend1);
			_chart.Location = new System.Drawing.Point(0, 0);
			_chart.Name = "chart";
			chartArea1.AxisX.Title = "Noise";
			chartArea1.AxisX.TitleFont = new Font("Microsoft Sans Serif", 10, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			chartArea1.AxisX.Minimum = NoiseInt.Min();
			chartArea1.AxisX.Maximum = NoiseInt.Max();
			chartArea1.AxisX.Interval = (NoiseInt.Max() - NoiseInt.Min()) / 5;
			chartArea1.AxisX.MajorGrid.Enabled = false;
			chartArea1.AxisX.MinorGrid.Enabled = false;

			// The peak density is rounded to the nearest integer, with halves going to the even
			// neighbour, so a peak of 0.4 gives 0 and 2.6 gives 3.
			double max = Convert.ToInt32(Normaldist.Max());
			chartArea1.AxisY.Title = "Noise PDF";
			chartArea1.AxisY.TitleFont = new Font("Microsoft Sans Serif", 10, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			chartArea1.AxisY.Minimum = 0;
			// The Y top is the rounded peak plus 1: 0 gives an axis of 0 to 1 in steps of 0.2, and
			// 3 gives 0 to 4 in steps of 0.8.
			chartArea1.AxisY.Maximum = max + 1;
			chartArea1.AxisY.Interval = (max + 1) / 5;
			chartArea1.AxisY.MajorGrid.Enabled = false;
			chartArea1.AxisY.MinorGrid.Enabled = false;
			chartArea1.AxisY.LabelStyle.Format = "{0:0.0}";
			chartArea1.AxisX.MajorTickMark.TickMarkStyle = TickMarkStyle.OutsideArea;
			chartArea1.AxisY.MajorTickMark.TickMarkStyle = TickMarkStyle.OutsideArea;
			Series series3 = new Series();
			series3.Name = "Normal PDF";
			series3.ChartArea = "ChartArea1";
			series3.ChartType = SeriesChartType.Line;
			series3.BorderWidth = 3;
			series3.Color = Color.Black;
			for (int i = 0; i < NoiseInt.Length; i++)

			{
				series3.Points.AddXY(NoiseInt[i], Normaldist[i]);
			}
			_chart.Series.Add(series3);

			Series series4 = new Series();
			series4.Name = "False Call";
			series4.ChartArea = "ChartArea1";
			series4.ChartType = SeriesChartType.Column;
			series4.BorderWidth = 3; ;
			series4.Color = Color.MediumOrchid;
			// The false-call columns come straight from the caller's arrays rather than from a
			// threshold test here; FCNormaldist must be at least as long as FCNoise.
			for (int i = 0; i < FCNoise.Length; i++)
			{
				series4.Points.AddXY(FCNoise[i], FCNormaldist[i]);
			}
			_chart.Series.Add(series4);
			StripLine StripLine1 = new StripLine();
			// Lines at the 90th, 95th and 99th percentiles of a normal with the given mean and
			// spread; only the a90 line is dashed.
			StripLine1.IntervalOffset = ESstatsmath.NormCDFinverse(0.90, mu, sigma);
			StripLine1.StripWidth = 0.0005;
			StripLine1.BackColor = Color.Gray;
			StripLine1.BorderDashStyle = ChartDashStyle.Dash;
			StripLine1.Text = "a90";
			chartArea1.AxisX.StripLines.Add(StripLine1);

			var StripLine2 = new StripLine();
			StripLine2.IntervalOffset = ESstatsmath.NormCDFinverse(0.95, mu, sigma);
			StripLine2.StripWidth = 0.0005;
			StripLine2.BackColor = Color.Gray;
			StripLine2.Text = "a95";
			chartArea1.AxisX.StripLines.Add(StripLine2);
			var StripLine3 = new StripLine();
			StripLine3.IntervalOffset = ESstatsmath.NormCDFinverse(0.99, mu, sigma);
			StripLine3.StripWidth = 0.0005;
			StripLine3.BackColor = Color.Gray;
			StripLine3.Text = "a99";
			chartArea1.AxisX.StripLines.Add(StripLine3);



			var StripLine4 = new StripLine();
			// With width 0.0005 this strip ends at max + 1, the Y maximum set above, drawing a
			// black line along the top edge.
			StripLine4.IntervalOffset = max + 0.9995;
			StripLine4.StripWidth = 0.0005;
			StripLine4.BackColor = Color.Black;
			chartArea1.AxisY.StripLines.Add(StripLine4);
			var StripLine5 = new StripLine();
			// Ends at the largest grid value, the X maximum, drawing the right edge.
			StripLine5.IntervalOffset = NoiseInt.Max() - 0.0005;
			StripLine5.StripWidth = 0.0005;
			StripLine5.BackColor = Color.Black;
			chartArea1.AxisX.StripLines.Add(StripLine5);
			_chart.Size = new Size(500, 500);
			_chart.TabIndex = 6;
			_chart.Text = "chart1";
			_chart.Width = 1000; _chart.Height = 1000;
			_chart.Legends["Legend1"].Position = new ElementPosition(70, 15, 20, 15);

			return _chart;
		}
		/// <summary>
		/// Same layout as the normal false-call chart, with the percentile lines placed for a
		/// log-normal fit.
		/// </summary>
		public Chart InitLogNFalseCallChart(double[] NoiseInt, double[] LogNormaldist, double[] FCNoise, double[] FCLgNormalDist, double mu, double sigma)
		{
			_chart = new Chart();
			ChartArea chartArea1 = new ChartArea();
			chartArea1.Name = "ChartArea1";
			_chart.ChartAreas.Add(chartArea1);
			Legend legend1 = new Legend();
			legend1.Name = "Legend1";
			_chart.Legends.Add(legend1);
			_chart.Location = new System.Drawing.Point(0, 0);
			_chart.Name = "chart";
			chartArea1.AxisX.Title = "Noise";
			chartArea1.AxisX.TitleFont = new Font("Microsoft Sans Serif", 10, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			chartArea1.AxisX.Minimum = NoiseInt.Min();
			chartArea1.AxisX.Maximum = NoiseInt.Max();
			chartArea1.AxisX.Interval = (NoiseInt.Max() - NoiseInt.Min()) / 5;
			chartArea1.AxisX.MajorGrid.Enabled = false;
			chartArea1.AxisX.MinorGrid.Enabled = false;

			double max = Convert.ToInt32(LogNormaldist.Max());
			chartArea1.AxisY.Title = "Log-Normal PDF";
			chartArea1.AxisY.TitleFont = new Font("Microsoft Sans Serif", 10, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			chartArea1.AxisY.Minimum = 0;
			chartArea1.AxisY.Maximum = max + 1;
			chartArea1.AxisY.Interval = (max + 1) / 5;
			chartArea1.AxisY.MajorGrid.Enabled = false;
			chartArea1.AxisY.MinorGrid.Enabled = false;
			chartArea1.AxisY.LabelStyle.Format = "{0:0.0}";
			chartArea1.AxisX.MajorTickMark.TickMarkStyle = TickMarkStyle.OutsideArea;
			chartArea1.AxisY.MajorTickMark.TickMarkStyle = TickMarkStyle.OutsideArea;
			Series series3 = new Series();
			series3.Name = "Log-Normal PDF";
			series3.ChartArea = "ChartArea1";
			series3.ChartType = SeriesChartType.Line;
			series3.BorderWidth = 3;
			series3.Color = Color.Black;
			for (int i = 0; i < NoiseInt.Length; i++)
			{
				series3.Points.AddXY(NoiseInt[i], LogNormaldist[i]);
			}
			_chart.Series.Add(series3);

			Series series4 = new Series();
			series4.Name = "False Call";
			series4.ChartArea = "ChartArea1";
			series4.ChartType = SeriesChartType.Column;
			series4.BorderWidth = 3; ;
			series4.Color = Color.MediumOrchid;
			for (int i = 0; i < FCNoise.Length; i++)
			{
				series4.Points.AddXY(FCNoise[i], FCLgNormalDist[i]);
			}
			_chart.Series.Add(series4);
			StripLine StripLine1 = new StripLine();
			// Exponentiates mu plus sigma times Normsinv(p), moving a percentile computed on the
			// log scale back to noise units.
			StripLine1.IntervalOffset = Math.Exp((ESstatsmath.Normsinv(0.90) * sigma) + mu);
			StripLine1.StripWidth = 0.0005;
			StripLine1.BackColor = Color.Gray;
			StripLine1.BorderDashStyle = ChartDashStyle.Dash;
			StripLine1.Text = "a90";
			chartArea1.AxisX.StripLines.Add(StripLine1);

			var StripLine2 = new StripLine();
			StripLine2.IntervalOffset = Math.Exp((ESstatsmath.Normsinv(0.95) * sigma) + mu);
			StripLine2.StripWidth = 0.0005;
			StripLine2.BackColor = Color.Gray;
			StripLine2.Text = "a95";
			chartArea1.AxisX.StripLines.Add(StripLine2);
			var StripLine3 = new StripLine();
			StripLine3.IntervalOffset = Math.Exp((ESstatsmath.Normsinv(0.99) * sigma) + mu);
			StripLine3.StripWidth = 0.0005;
			StripLine3.BackColor = Color.Gray;
			StripLine3.Text = "a99";
			chartArea1.AxisX.StripLines.Add(StripLine3);



			var StripLine4 = new StripLine();
			StripLine4.IntervalOffset = max + 0.9995;
			StripLine4.StripWidth = 0.0005;
			StripLine4.BackColor = Color.Black;
			chartArea1.AxisY.StripLines.Add(StripLine4);
			var StripLine5 = new StripLine();
			StripLine5.IntervalOffset = NoiseInt.Max() - 0.0005;
			StripLine5.StripWidth = 0.0005;
			StripLine5.BackColor = Color.Black;
			chartArea1.AxisX.StripLines.Add(StripLine5);
			_chart.Size = new Size(500, 500);
			_chart.TabIndex = 6;
			_chart.Text = "chart1";
			_chart.Width = 1000; _chart.Height = 1000;
			_chart.Legends["Legend1"].Position = new ElementPosition(70, 15, 20, 15);
			return _chart;
		}
		/// <summary>
		/// Same layout as the other false-call charts, with percentile lines from the Weibull
		/// inverse CDF for shape wslope and scale teta, including an a99.9 line.
		/// </summary>
		public Chart InitWeibullFalseCallChart(double[] NoiseInt, double[] Weibulldist, double[] FCNoise, double[] FCWeibullDist, double wslope, double teta)
		{
			_chart = new Chart();
			ChartArea chartArea1 = new ChartArea();
			chartArea1.Name = "ChartArea1";
			_chart.ChartAreas.Add(chartArea1);
			Legend legend1 = new Legend();
			legend1.Name = "Legend1";
			_chart.Legends.Add(legend1);
			_chart.Location = new System.Drawing.Point(0, 0);
			_chart.Name = "chart";
			chartArea1.AxisX.Title = "Noise";
			chartArea1.AxisX.TitleFont = new Font("Microsoft Sans Serif", 10, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			chartArea1.AxisX.Minimum = NoiseInt.Min();
			chartArea1.AxisX.Maximum = NoiseInt.Max();
			chartArea1.AxisX.Interval = (NoiseInt.Max() - NoiseInt.Min()) / 5;
			chartArea1.AxisX.MajorGrid.Enabled = false;
			chartArea1.AxisX.MinorGrid.Enabled = false;

			// Rounds the peak to the nearest integer exactly as the normal chart does; the axis
			// runs to that value plus 1.
			double max = Convert.ToInt32(Weibulldist.Max());
			chartArea1.AxisY.Title = "Log-Normal PDF";
			chartArea1.AxisY.TitleFont = new Font("Microsoft Sans Serif", 10, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			chartArea1.AxisY.Minimum = 0;
			chartArea1.AxisY.Maximum = max + 1;
			chartArea1.AxisY.Interval = (max + 1) / 5;
			chartArea1.AxisY.MajorGrid.Enabled = false;
			chartArea1.AxisY.MinorGrid.Enabled = false;
			chartArea1.AxisY.LabelStyle.Format = "{0:0.0}";
			chartArea1.AxisX.MajorTickMark.TickMarkStyle = TickMarkStyle.OutsideArea;
			chartArea1.AxisY.MajorTickMark.TickMarkStyle = TickMarkStyle.OutsideArea;
			Series series3 = new Series();
			series3.Name = "Log-Normal PDF";
			series3.ChartArea = "ChartArea1";
			series3.ChartType = SeriesChartType.Line;
			series3.BorderWidth = 3;
			series3.Color = Color.Black;
			for (int i = 0; i < NoiseInt.Length; i++)
			{
				series3.Points.AddXY(NoiseInt[i], Weibulldist[i]);
			}
			_chart.Series.Add(series3);

			Series series4 = new Series();
			series4.Name = "False Call";
			series4.ChartArea = "ChartArea1";
			series4.ChartType = SeriesChartType.Column;
			series4.BorderWidth = 3; ;
			series4.Color = Color.MediumOrchid;
			for (int i = 0; i < FCNoise.Length; i++)
			{
				series4.Points.AddXY(FCNoise[i], FCWeibullDist[i]);
			}
			_chart.Series.Add(series4);


			StripLine StripLine1 = new StripLine();
			// The 90th percentile; the 95th, 99th and 99.9th follow, with the 99 and 99.9 lines
			// added after the border strips.
			StripLine1.IntervalOffset = ESstatsmath.WeibullCDFInverse(0.90, wslope, teta);
			StripLine1.StripWidth = 0.0005;
			StripLine1.BackColor = Color.Gray;
			StripLine1.BorderDashStyle = ChartDashStyle.Dash;
			StripLine1.Text = "a90";
			chartArea1.AxisX.StripLines.Add(StripLine1);

			var StripLine2 = new StripLine();
			StripLine2.IntervalOffset = ESstatsmath.WeibullCDFInverse(0.95, wslope, teta);
			StripLine2.StripWidth = 0.0005;
			StripLine2.BackColor = Color.Gray;
			StripLine2.BorderDashStyle = ChartDashStyle.Dash;
			StripLine2.Text = "a95";
			chartArea1.AxisX.StripLines.Add(StripLine2);
			var StripLine3 = new StripLine();
			// A black dashed strip ending at the X maximum, forming the right border.
			StripLine3.IntervalOffset = NoiseInt.Max() - 0.0005;
			StripLine3.StripWidth = 0.0005;
			StripLine3.BackColor = Color.Black;
			StripLine3.BorderDashStyle = ChartDashStyle.Dash;
			chartArea1.AxisX.StripLines.Add(StripLine3);



			var StripLine4 = new StripLine();
			// The top border ends at max + 1, the Y maximum of this chart.
			StripLine4.IntervalOffset = max + 0.9995;
			StripLine4.StripWidth = 0.0005;
			StripLine4.BackColor = Color.Black;
			StripLine4.BorderDashStyle = ChartDashStyle.Dash;
			chartArea1.AxisY.StripLines.Add(StripLine4);

			var StripLine5 = new StripLine();
			StripLine5.IntervalOffset = ESstatsmath.WeibullCDFInverse(0.99, wslope, teta);
			StripLine5.StripWidth = 0.0005;
			StripLine5.BackColor = Color.Gray;
			StripLine5.BorderDashStyle = ChartDashStyle.Dash;
			StripLine5.Text = "a99";
			chartArea1.AxisX.StripLines.Add(StripLine5);
			var StripLine6 = new StripLine();
			StripLine6.IntervalOffset = ESstatsmath.WeibullCDFInverse(0.999, wslope, teta);
			StripLine6.StripWidth = 0.0005;
			StripLine6.BackColor = Color.Gray;
			StripLine6.BorderDashStyle = ChartDashStyle.Dash;
			StripLine6.Text = "a99.9";
			chartArea1.AxisX.StripLines.Add(StripLine6);
			_chart.Size = new Size(500, 500);
			_chart.TabIndex = 6;
			_chart.Text = "chart1";
			_chart.Width = 1000; _chart.Height = 1000;
			_chart.Legends["Legend1"].Position = new ElementPosition(70, 15, 20, 15);
			return _chart;
		}
		/// <summary>
		/// Plots one value per threshold: x holds the thresholds and y the values, and a titles the
		/// Y axis. NaN pairs are dropped before the Y range is taken, and x needs at least two
		/// entries because its first two values set the step.
		/// </summary>
		public Chart InitathChart(double[] x, double[] y, string a)
		{
			_chart = new Chart();
			ChartArea chartArea1 = new ChartArea();
			chartArea1.Name = "ChartArea1";
			_chart.ChartAreas.Add(chartArea1);
			Legend legend1 = new Legend();
			legend1.Name = "Legend1";
			_chart.Legends.Add(legend1);
			_chart.Location = new System.Drawing.Point(0, 0);
			_chart.Name = "chart";

			// Pairs x and y by position, keeping only the shorter length, and removes pairs that
			// PointD reports as NaN, so gaps do not break the min and max.
			PointD[] points = x.Zip(y, (_x, _y) => new PointD(_x, _y)).Where(p => !p.IsNan()).ToArray();
			// At least one valid pair must remain; Min and Max on an empty array throw.
			double min = points.Min(p => p.Y), max = points.Max(p => p.Y);

			// A constant series would give a zero-height axis; widening by 1 each way, e.g. 5 and
			// 5 become 4 and 6, keeps the Y range valid.
			if (min == max)
			{
				min--;
				max++;
			}


			chartArea1.AxisX.Title = " Threshold Values";
			chartArea1.AxisX.TitleFont = new Font("Microsoft Sans Serif", 10, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			// The gap between the first two x values serves as interval and padding: x of 1, 2, 3
			// gives step 1 and an axis from 0 to 4.
			var step = x[1] - x[0];
			chartArea1.AxisX.Minimum = x.Min() - step;
			chartArea1.AxisX.Maximum = x.Max() + step;
			chartArea1.AxisX.Interval = step;
			chartArea1.AxisX.MajorGrid.Enabled = true;
			chartArea1.AxisX.MinorGrid.Enabled = false;
			chartArea1.AxisX.LabelStyle.Format = DisplayFormats.DefaultFormat2;
			chartArea1.AxisY.Title = a;
			chartArea1.AxisY.TitleFont = new Font("Microsoft Sans Serif", 10, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			// Y bounds scale the extremes by 0.9 and 1.1, for 10% headroom when values are
			// positive, and the range is split into five intervals.
			chartArea1.AxisY.Minimum = 0.9 * min;
			chartArea1.AxisY.Maximum = 1.1 * max;
			chartArea1.AxisY.Interval = (1.1 * max - 0.9 * min) / 5;
			chartArea1.AxisY.MajorGrid.Enabled = true;
			chartArea1.AxisY.MinorGrid.Enabled = false;
			chartArea1.AxisY.LabelStyle.Format = DisplayFormats.DefaultFormat2;
			Series series2 = new Series();
			series2.Name = a;
			// Clearing the legends means no legend is drawn even though series names are set.
			_chart.Legends.Clear();
			series2.ChartArea = "ChartArea1";
			series2.ChartType = SeriesChartType.Point;
			series2.MarkerStyle = MarkerStyle.Circle;
			series2.MarkerSize = 12;
			series2.BorderWidth = 2;

			foreach (var p in points)
				series2.Points.AddXY(p.X, p.Y);

			var markerColors = new Color[]
			{
				Color.Blue, Color.Fuchsia, Color.GreenYellow, Color.Khaki, Color.MediumOrchid, Color.Red, Color.SkyBlue, Color.Green,
				Color.MediumTurquoise, Color.Chocolate, Color.DarkBlue, Color.Crimson, Color.Yellow, Color.Violet, Color.PaleGreen
			};

			// Colours the first markers from a fixed palette of 15; points beyond the fifteenth
			// keep the series' default colour.
			for(var i = 0; i < Math.Min(series2.Points.Count, markerColors.Length); i++)
				series2.Points[i].MarkerColor = markerColors[i];

			DisplayFormats.SetChartDefaults(chartArea1);


			// A thin dashed line through the same points, linking the markers.
			var series5 = new System.Windows.Forms.DataVisualization.Charting.Series();
			series5.Name = "new";
			_chart.Legends.Clear();
			series5.ChartArea = "ChartArea1";
			series5.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
			series5.Color = System.Drawing.Color.Blue;
			series5.BorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
			series5.BorderWidth = 1;
			foreach (var p in points)
				series5.Points.AddXY(p.X, p.Y);



			// The line series is added before the markers, so the markers are drawn on top of it.
			_chart.Series.Add(series5);
			_chart.Series.Add(series2);
			_chart.Size = new System.Drawing.Size(500, 500);
			_chart.TabIndex = 6;
			_chart.Text = "chart1";
			_chart.Width = 1000; _chart.Height = 1000;
			return _chart;
		}
		/// <summary>
		/// One POD curve per threshold over a shared size grid x. y[j] is the curve for
		/// Thresholds[j] and needs at least x.Length values.
		/// </summary>
		public Chart InitPODThresholdsChart(double[] x, List<List<double>> y, double[] Thresholds)
		{
			_chart = new Chart();
			ChartArea chartArea1 = new ChartArea();
			chartArea1.Name = "ChartArea1";
			_chart.ChartAreas.Add(chartArea1);
			Legend legend1 = new Legend();
			legend1.Name = "Legend1";
			_chart.Legends.Add(legend1);
			_chart.Location = new System.Drawing.Point(0, 0);
			_chart.Name = "chart";

			// Compares the DataType name as text; the titles chosen match those in InitCommon.
			if (Model.DataType.ToString() == "ActualHeight")
				chartArea1.AxisX.Title = " Height (a)";
			else if (Model.DataType.ToString() == "ActualDepth")
				chartArea1.AxisX.Title = " Depth (a)";
			else
				chartArea1.AxisX.Title = " Length (a)";


			chartArea1.AxisX.TitleFont = new Font("Microsoft Sans Serif", 10, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			chartArea1.AxisX.Minimum = 0;
			// The X axis starts at 0 rather than at the smallest size, with its interval taken
			// from DisplayFormats.XInterval on the largest size.
			chartArea1.AxisX.Maximum = (x.Max());
			chartArea1.AxisX.Interval = (DisplayFormats.XInterval(x.Max()));
			chartArea1.AxisX.MajorGrid.Enabled = false;
			chartArea1.AxisX.MinorGrid.Enabled = false;
			chartArea1.AxisX.LabelStyle.Format = DisplayFormats.DefaultFormat2;
			chartArea1.AxisY.Title = "POD";
			chartArea1.AxisY.TitleFont = new Font("Microsoft Sans Serif", 10, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			chartArea1.AxisY.Minimum = 0;
			chartArea1.AxisY.Maximum = 1.1;
			chartArea1.AxisY.Interval = 0.1;
			chartArea1.AxisY.MajorGrid.Enabled = false;
			chartArea1.AxisY.MinorGrid.Enabled = false;
			chartArea1.AxisY.LabelStyle.Format = DisplayFormats.DefaultFormat2;
			chartArea1.AxisX.MajorTickMark.TickMarkStyle = TickMarkStyle.OutsideArea;
			chartArea1.AxisY.MajorTickMark.TickMarkStyle = TickMarkStyle.OutsideArea;
			StripLine StripLine1 = new StripLine();
			// A strip from 0.8995 with width 0.0005 ends at POD 0.9, dashed; the next one ends at
			// 0.5 and is solid.
			StripLine1.IntervalOffset = 0.8995;
			StripLine1.StripWidth = 0.0005;
			StripLine1.BackColor = Color.Gray;
			StripLine1.BorderDashStyle = ChartDashStyle.Dash;
			chartArea1.AxisY.StripLines.Add(StripLine1);
			StripLine StripLine2 = new StripLine();
			StripLine2.IntervalOffset = 0.4995;
			StripLine2.StripWidth = 0.0005;
			StripLine2.BackColor = Color.Gray;
			chartArea1.AxisY.StripLines.Add(StripLine2);
			DisplayFormats.SetChartDefaults(chartArea1);

			var markerColors = new Color[] { Color.Blue, Color.Fuchsia, Color.GreenYellow, Color.Khaki, Color.MediumOrchid, Color.Red, Color.SkyBlue,Color.Green,
			Color.MediumTurquoise, Color.Chocolate, Color.DarkBlue, Color.Crimson, Color.Yellow, Color.Violet, Color.PaleGreen};
			// Curves past the fifteenth colour all reuse the last palette colour, so their lines
			// are told apart only by their legend names.
			Func<int, Color> makeColor = i => i < markerColors.Length ? markerColors[i] : markerColors.Last();


			for (int j = 0; j < y.Count; j++)
			{
				// A curve holding any NaN is skipped completely. Colour and name still follow j,
				// so the remaining curves keep the colour they would have had.
				if (y[j].Any(v => Double.IsNaN(v)))
					continue;

				var series4 = new Series();
				series4.Name = "Threshold = " + Thresholds[j].ToString(DisplayFormats.DefaultFormat3);
				series4.ChartArea = "ChartArea1";
				series4.ChartType = SeriesChartType.Line;
				series4.Color = makeColor(j);
				series4.BorderWidth = 3;
				// ToArray makes a new array for every point, and each lookup reads the same value
				// from the list.
				for (int i = 0; i < x.Length; i++)
					series4.Points.AddXY(x[i], y[j].ToArray()[i]);

				_chart.Series.Add(series4);
			}

			_chart.Size = new Size(500, 500);
			_chart.TabIndex = 6;
			_chart.Text = "chart1";
			_chart.Width = 1000; _chart.Height = 1000;
			_chart.Legends["Legend1"].Position = new ElementPosition(70, 35, 30, 45);
			return _chart;
		}
		/// <summary>
		/// Draws one value per iteration as a line, with iterations numbered from 1, and titles the
		/// Y axis with b. Cdata must not be empty, because Min and Max are taken.
		/// </summary>
		public Chart InitConvergenceChart(List<double> Cdata, string b)
		{
			_chart = new Chart();
			ChartArea chartArea1 = new ChartArea();
			chartArea1.Name = "ChartArea1";
			_chart.ChartAreas.Add(chartArea1);
			Legend legend1 = new Legend();
			legend1.Name = "Legend1";
			_chart.Legends.Add(legend1);
			_chart.Location = new System.Drawing.Point(0, 0);
			_chart.Name = "chart";
			chartArea1.AxisX.Title = " Iteration Number";
			chartArea1.AxisX.TitleFont = new Font("Microsoft Sans Serif", 10, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			chartArea1.AxisX.Minimum = 0;
			chartArea1.AxisX.Maximum = Cdata.Count + 1;
			// Integer division: 12 values give 13 / 5 = 2, and fewer than four values give 0.
			chartArea1.AxisX.Interval = (Cdata.Count + 1) / 5;
			chartArea1.AxisX.MajorGrid.Enabled = true;
			chartArea1.AxisX.MinorGrid.Enabled = false;
			chartArea1.AxisY.Title = b;
			chartArea1.AxisY.TitleFont = new Font("Microsoft Sans Serif", 10, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			// Y bounds pad the data range by 10% each side, with ten intervals: values from 2 to 4
			// give an axis of 1.8 to 4.2 in steps of 0.2.
			double Range = Cdata.Max() - Cdata.Min();
			chartArea1.AxisY.Minimum = Cdata.Min() - 0.1 * Range;
			chartArea1.AxisY.Maximum = Cdata.Max() + 0.1 * Range;
			chartArea1.AxisY.Interval = Range / 10;
			chartArea1.AxisY.LabelStyle.Format = "{0:0.00}";
			chartArea1.AxisY.MajorGrid.Enabled = true;
			chartArea1.AxisY.MinorGrid.Enabled = false;
			chartArea1.AxisX.MajorTickMark.TickMarkStyle = TickMarkStyle.OutsideArea;
			chartArea1.AxisY.MajorTickMark.TickMarkStyle = TickMarkStyle.OutsideArea;
			StripLine StripLine1 = new StripLine();
			// Ends at Count + 1, the X maximum, drawing a dashed right border.
			StripLine1.IntervalOffset = Cdata.Count + 0.9995;
			StripLine1.StripWidth = 0.0005;
			StripLine1.BackColor = Color.Black;
			StripLine1.BorderDashStyle = ChartDashStyle.Dash;
			chartArea1.AxisX.StripLines.Add(StripLine1);
			Series series3 = new Series();
			series3.Name = "Convergence Plot";
			series3.ChartArea = "ChartArea1";
			series3.ChartType = SeriesChartType.Line;
			series3.BorderWidth = 3;
			for (int i = 0; i < Cdata.Count; i++)
			{
				series3.Points.AddXY(i + 1, Cdata[i]);
			}
			_chart.Series.Add(series3);
			_chart.Size = new Size(500, 500);
			_chart.TabIndex = 6;
			_chart.Text = "chart1";
			_chart.Width = 1000; _chart.Height = 1000;
			// The legend is removed after layout, so the single series shows no key.
			_chart.Legends.Clear();
			return _chart;
		}
		/// <summary>
		/// Builds the same layout as InitConvergenceChart, including the series name "Convergence
		/// Plot"; only b distinguishes the Y title.
		/// </summary>
		public Chart InitLikelihootChart(List<double> Cdata, string b)
		{
			_chart = new Chart();
			ChartArea chartArea1 = new ChartArea();
			chartArea1.Name = "ChartArea1";
			_chart.ChartAreas.Add(chartArea1);
			Legend legend1 = new Legend();
			legend1.Name = "Legend1";
			_chart.Legends.Add(legend1);
			_chart.Location = new System.Drawing.Point(0, 0);
			_chart.Name = "chart";
			chartArea1.AxisX.Title = " Iteration Number";
			chartArea1.AxisX.TitleFont = new Font("Microsoft Sans Serif", 10, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			chartArea1.AxisX.Minimum = 0;
			chartArea1.AxisX.Maximum = Cdata.Count + 1;
			chartArea1.AxisX.Interval = (Cdata.Count + 1) / 5;
			chartArea1.AxisX.MajorGrid.Enabled = true;
			chartArea1.AxisX.MinorGrid.Enabled = false;
			chartArea1.AxisY.Title = b;
			chartArea1.AxisY.TitleFont = new Font("Microsoft Sans Serif", 10, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			double Range = Cdata.Max() - Cdata.Min();
			chartArea1.AxisY.Minimum = Cdata.Min() - 0.1 * Range;
			chartArea1.AxisY.Maximum = Cdata.Max() + 0.1 * Range;
			chartArea1.AxisY.Interval = Range / 10;
			chartArea1.AxisY.LabelStyle.Format = "{0:0.00}";
			chartArea1.AxisY.MajorGrid.Enabled = true;
			chartArea1.AxisY.MinorGrid.Enabled = false;
			chartArea1.AxisX.MajorTickMark.TickMarkStyle = TickMarkStyle.OutsideArea;
			chartArea1.AxisY.MajorTickMark.TickMarkStyle = TickMarkStyle.OutsideArea;
			StripLine StripLine1 = new StripLine();
			StripLine1.IntervalOffset = Cdata.Count + 0.9995;
			StripLine1.StripWidth = 0.0005;
			StripLine1.BackColor = Color.Black;
			StripLine1.BorderDashStyle = ChartDashStyle.Dash;
			chartArea1.AxisX.StripLines.Add(StripLine1);
			Series series3 = new Series();
			series3.Name = "Convergence Plot";
			series3.ChartArea = "ChartArea1";
			series3.ChartType = SeriesChartType.Line;
			series3.BorderWidth = 3;
			for (int i = 0; i < Cdata.Count; i++)
			{
				series3.Points.AddXY(i + 1, Cdata[i]);
			}
			_chart.Series.Add(series3);
			_chart.Size = new Size(500, 500);
			_chart.TabIndex = 6;
			_chart.Text = "chart1";
			_chart.Width = 1000; _chart.Height = 1000;
			_chart.Legends.Clear();
			return _chart;
		}


		/// <summary>
		/// Repairs all four axes of the area, primary and secondary, using the single-axis overload
		/// below.
		/// </summary>
		private void EnsureChartAxisOk(ChartArea chart)
		{
			EnsureChartAxisOk(chart.AxisX);	
			EnsureChartAxisOk(chart.AxisX2);	
			EnsureChartAxisOk(chart.AxisY);	
			EnsureChartAxisOk(chart.AxisY2);	
		}

		private void EnsureChartAxisOk(Axis axis)
		{
			// Only an empty or reversed range is changed, by raising the maximum to minimum + 1 (5
			// and 5 become 5 and 6); comparisons involving NaN are false, so NaN bounds are left
			// as they are.
			if (axis.Minimum >= axis.Maximum)
				axis.Maximum = axis.Minimum + 1;
		}

		/// <summary>
		/// Scatter of y against x with a least-squares line and two bands. n == 1 adds the second
		/// band and I == 1 adds the line y = x, and a and b title the X and Y axes.
		/// </summary>
		public Chart InitRegressionChart(double[] x, double[] y, string a, string b, int I = 1, int n = 1)
		{
			double Rslope = ESstatsmath.LregressionSlope(x, y);
			double Rintercept = ESstatsmath.LregressionIntercept(x, y);



			// The fitted line and bands are evaluated on a grid from the smallest to the largest x
			// instead of only at the data points.
			var xx = ESstatsmath.Intervalarray(x.Min(), x.Max());
			double[] yy = new double[xx.Length];
			for (int i = 0; i < xx.Length; i++)
			{
				yy[i] = Rintercept + Rslope * xx[i];
			}
			// Band multiplier from Normsinv of Model.Gama over 100, so a Gama of 95 evaluates
			// Normsinv at 0.95.
			double t = ESstatsmath.Normsinv(Model.Gama / 100);
			double[] UG = new double[xx.Length];
			double[] LG = new double[xx.Length];
			double[] UGG = new double[xx.Length];
			double[] LGG = new double[xx.Length];

			// UG and LG offset the fit by the standard error at each grid point, while UGG and LGG
			// use the mean error; each band is symmetric about the line.
			for (int i = 0; i < xx.Length; i++)
			{
				UG[i] = yy[i] + t * ESstatsmath.estimatestandarderror(x, y, xx[i]);
				LG[i] = yy[i] - t * ESstatsmath.estimatestandarderror(x, y, xx[i]);

				UGG[i] = yy[i] + t * ESstatsmath.estimatemeanerror(x, y, xx[i]);
				LGG[i] = yy[i] - t * ESstatsmath.estimatemeanerror(x, y, xx[i]);
			}



			// The Y axis must hold the data and every band, so its top and bottom are the largest
			// of all maxima and the smallest of all minima.
			var yArrays = new[] { y.Max(), UG.Max(),LG.Max(), UGG.Max(), LGG.Max() }; //Arrays to array
  
			var yArraysMin = new[] { y.Min(), UG.Min(), LG.Min(), UGG.Min(), LGG.Min() }; //Arrays to array

			_chart = new Chart();
			ChartArea chartArea1 = new ChartArea();
			chartArea1.Name = "ChartArea1";
			_chart.ChartAreas.Add(chartArea1);
			Legend legend1 = new Legend();
			legend1.Name = "Legend1";
			_chart.Legends.Add(legend1);
			_chart.Location = new System.Drawing.Point(0, 0);
			_chart.Name = "chart";
			chartArea1.AxisX.Title = a;
			chartArea1.AxisX.TitleFont = new Font("Microsoft Sans Serif", 10, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			// X bounds scale the extremes by 0.9 and 1.1; with all x equal to 0 both become 0,
			// which EnsureChartAxisOk then widens.
			chartArea1.AxisX.Minimum = 0.9 * x.Min();
			chartArea1.AxisX.Maximum = 1.1 * x.Max();
			chartArea1.AxisX.LabelStyle.Format = DisplayFormats.DefaultFormat2;
			chartArea1.AxisX.MajorGrid.Enabled = true;
			chartArea1.AxisX.MinorGrid.Enabled = false;
			chartArea1.AxisY.Title = b;
			chartArea1.AxisY.TitleFont = new Font("Microsoft Sans Serif", 10, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			chartArea1.AxisY.Minimum = yArraysMin.Min(); // Min value from the array
			chartArea1.AxisY.Maximum = yArrays.Max(); // Max value from the array
			chartArea1.AxisY.LabelStyle.Format = DisplayFormats.DefaultFormat2;
			chartArea1.AxisY.MajorGrid.Enabled = true;
			chartArea1.AxisY.MinorGrid.Enabled = false;
			chartArea1.AxisX.MajorTickMark.TickMarkStyle = TickMarkStyle.OutsideArea;
			chartArea1.AxisY.MajorTickMark.TickMarkStyle = TickMarkStyle.OutsideArea;
			// Called after both axes are set and before any series, so a degenerate range becomes
			// a one-unit range instead of an invalid axis.
			EnsureChartAxisOk(chartArea1);
			Series series1 = new Series();
			series1.Name = "Data Points";
			series1.ChartArea = "ChartArea1";
			series1.ChartType = SeriesChartType.Point;
			series1.MarkerStyle = MarkerStyle.Circle;
			series1.MarkerColor = Color.White;
			series1.MarkerBorderColor = Color.DodgerBlue;
			series1.MarkerSize = 6;
			series1.BorderWidth = 2;
			series1.MarkerBorderWidth = 2;
			for (int i = 0; i < x.Length; i++)
			{
				series1.Points.AddXY(x[i], y[i]);
			}
			_chart.Series.Add(series1);
			Series series2 = new Series();
			series2.Name = "Linear Fit";
			series2.ChartArea = "ChartArea1";
			series2.ChartType = SeriesChartType.Line;
			series2.Color = Color.DeepPink;
			series2.BorderWidth = 2;
			for (int i = 0; i < xx.Length; i++)
			{
				series2.Points.AddXY(xx[i], yy[i]);
			}
			_chart.Series.Add(series2);
			// The upper band holds the legend entry for the pair; the matching lower series is
			// hidden from the legend, so each band is listed once.
			Series series3 = new Series();
			series3.Name = "± " + Convert.ToString(Model.Gama) + "% CI";
			series3.ChartArea = "ChartArea1";
			series3.ChartType = SeriesChartType.Line;
			series3.BorderDashStyle = ChartDashStyle.Dash;
			series3.Color = System.Drawing.Color.DarkTurquoise;
			series3.BorderWidth = 2;

			for (int i = 0; i < xx.Length; i++)
			{
				series3.Points.AddXY(xx[i], UG[i]);
			}
			_chart.Series.Add(series3);
			Series series4 = new Series();
			series4.IsVisibleInLegend = false;
			series4.ChartArea = "ChartArea1";

			series4.ChartType = SeriesChartType.Line;
			series4.BorderDashStyle = ChartDashStyle.Dash;
			series4.Color = System.Drawing.Color.DarkTurquoise;
			series4.BorderWidth = 2;
			for (int i = 0; i < xx.Length; i++)
			{
				series4.Points.AddXY(xx[i], LG[i]);
			}

			_chart.Series.Add(series4);
			// The second band is drawn only when n is 1; any other value leaves out both of its
			// lines.
			if (n == 1)
			{
				Series series5 = new Series();
				series5.Name = "± " + Convert.ToString(Model.Gama) + "% CL";
				series5.ChartArea = "ChartArea1";
				series5.ChartType = SeriesChartType.Line;
				series5.BorderDashStyle = ChartDashStyle.Dash;
				series5.Color = System.Drawing.Color.MediumOrchid;
				series5.BorderWidth = 2;

				for (int i = 0; i < xx.Length; i++)
				{
					series5.Points.AddXY(xx[i], UGG[i]);
				}
				_chart.Series.Add(series5);
				Series series6 = new Series();
				series6.IsVisibleInLegend = false;
				series6.ChartArea = "ChartArea1";


				series6.ChartType = SeriesChartType.Line;
				series6.BorderDashStyle = ChartDashStyle.Dash;
				series6.Color = System.Drawing.Color.MediumOrchid;
				series6.BorderWidth = 2;
				for (int i = 0; i < xx.Length; i++)
				{
					series6.Points.AddXY(xx[i], LGG[i]);
				}

				_chart.Series.Add(series6);
			}
			if (I == 1)
			{
				Series series7 = new Series();
				series7.Name = "Ideal";
				series7.ChartArea = "ChartArea1";
				series7.ChartType = SeriesChartType.Line;
				series7.Color = System.Drawing.Color.Black;
				series7.BorderWidth = 2;
				for (int i = 0; i < xx.Length; i++)
				{
					series7.Points.AddXY(xx[i], xx[i]);
				}

				_chart.Series.Add(series7);
			}

			_chart.Size = new Size(500, 500);
			_chart.TabIndex = 6;
			_chart.Text = "chart1";
			_chart.Width = 1000; _chart.Height = 1000;
			_chart.Legends["Legend1"].Position = new ElementPosition(20, 8, 18, 20);
			return _chart;
		}
		/// <summary>
		/// Compares three fits of the same y, one per predictor x1, x2, x3, each a straight line,
		/// against y = x, over one grid covering all three predictors.
		/// </summary>
		public Chart InitRegressionComp(double[] x1, double[] x2, double[] x3, double[] y, string a, string b)
		{
			double[] x = new double[] { x1.Max(), x2.Max(), x3.Max() };
			double[] xm = new double[] { x1.Min(), x2.Min(), x3.Min() };
			// The grid runs from the smallest minimum to the largest maximum of the three
			// predictors, so every fitted line spans the same X range.
			double[] xx = ESstatsmath.Intervalarray(xm.Min(), x.Max());
			double Rslope1 = ESstatsmath.LregressionSlope(x1, y);
			double Rintercept1 = ESstatsmath.LregressionIntercept(x1, y);
			double Rslope2 = ESstatsmath.LregressionSlope(x2, y);
			double Rintercept2 = ESstatsmath.LregressionIntercept(x2, y);
			double Rslope3 = ESstatsmath.LregressionSlope(x3, y);
			double Rintercept3 = ESstatsmath.LregressionIntercept(x3, y);

			double[] yy = new double[xx.Length];
			double[] yy1 = new double[xx.Length];
			double[] yy2 = new double[xx.Length];
			for (int i = 0; i < xx.Length; i++)
			{
				yy[i] = Rintercept1 + Rslope1 * xx[i];
				yy1[i] = Rintercept2 + Rslope2 * xx[i];
				yy2[i] = Rintercept3 + Rslope3 * xx[i];
			}
			// These arrays only size the Y axis; the series below compute the same line values
			// again from slope and intercept.
			var yArrays = new[] { yy.Max(), yy1.Max(), yy2.Max() }; //Arrays to array
			var yArraysMin = new[] { yy.Min(), yy1.Min(), yy2.Min() }; //Arrays to array

			_chart = new Chart();
			ChartArea chartArea1 = new ChartArea();
			chartArea1.Name = "ChartArea1";
			_chart.ChartAreas.Add(chartArea1);
			Legend legend1 = new Legend();
			legend1.Name = "Legend1";
			_chart.Legends.Add(legend1);
			_chart.Location = new System.Drawing.Point(0, 0);
			_chart.Name = "chart";
			chartArea1.AxisX.Title = a;
			chartArea1.AxisX.TitleFont = new Font("Microsoft Sans Serif", 10, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			// Both axes scale their extremes by 0.9 and 1.1.
			chartArea1.AxisX.Minimum = 0.9 * xx.Min();
			chartArea1.AxisX.Maximum = 1.1 * xx.Max();
			chartArea1.AxisX.LabelStyle.Format = "{0:0.00}";
			chartArea1.AxisX.MajorGrid.Enabled = true;
			chartArea1.AxisX.MinorGrid.Enabled = false;
			chartArea1.AxisY.Title = b;
			chartArea1.AxisY.TitleFont = new Font("Microsoft Sans Serif", 10, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			chartArea1.AxisY.Minimum = 0.9 * yArraysMin.Min();
			chartArea1.AxisY.Maximum = 1.1 * yArrays.Max();
			chartArea1.AxisY.LabelStyle.Format = "{0:0.00}";
			chartArea1.AxisY.MajorGrid.Enabled = true;
			chartArea1.AxisY.MinorGrid.Enabled = false;
			chartArea1.AxisX.MajorTickMark.TickMarkStyle = TickMarkStyle.OutsideArea;
			chartArea1.AxisY.MajorTickMark.TickMarkStyle = TickMarkStyle.OutsideArea;



			// The black y = x line is added first, so the three fitted lines are drawn over it.
			Series series4 = new Series();
			series4.Name = "Ideal";
			series4.ChartArea = "ChartArea1";
			series4.ChartType = SeriesChartType.Line;
			series4.Color = System.Drawing.Color.Black;
			series4.BorderWidth = 2;

			for (int i = 0; i < xx.Length; i++)
			{
				series4.Points.AddXY(xx[i], xx[i]);
			}
			_chart.Series.Add(series4);
			// The legend names Linear, Polynomial and Power map to x1, x2 and x3 in turn; each is
			// drawn as intercept plus slope times the grid value.
			Series series1 = new Series();
			series1.Name = "Linear";
			series1.ChartArea = "ChartArea1";
			series1.ChartType = SeriesChartType.Line;
			series1.Color = System.Drawing.Color.Crimson;
			series1.BorderWidth = 2;
			for (int i = 0; i < xx.Length; i++)
			{
				series1.Points.AddXY(xx[i], Rintercept1 + Rslope1 * xx[i]);
			}
			_chart.Series.Add(series1);
			Series series2 = new Series();
			series2.Name = "Polynomial";
			series2.ChartArea = "ChartArea1";
			series2.ChartType = SeriesChartType.Line;
			series2.Color = System.Drawing.Color.DarkCyan;
			series2.BorderWidth = 2;
			for (int i = 0; i < xx.Length; i++)
			{
				series2.Points.AddXY(xx[i], Rintercept2 + Rslope2 * xx[i]);
			}
			_chart.Series.Add(series2);
			Series series3 = new Series();
			series3.Name = "Power";
			series3.ChartArea = "ChartArea1";
			series3.ChartType = SeriesChartType.Line;
			series3.Color = System.Drawing.Color.CornflowerBlue;
			series3.BorderWidth = 2;
			for (int i = 0; i < xx.Length; i++)
			{
				series3.Points.AddXY(xx[i], Rintercept3 + Rslope3 * xx[i]);
			}
			_chart.Series.Add(series3);
			_chart.Size = new Size(500, 500);
			_chart.TabIndex = 6;
			_chart.Text = "chart1";
			_chart.Width = 1000; _chart.Height = 1000;
			_chart.Legends["Legend1"].Position = new ElementPosition(20, 8, 18, 18);
			return _chart;
		}
		/// <summary>
		/// Plots, for each of the three fits, the grid value minus the fitted value, showing how
		/// far each line lies from y = x; the reference is the line at zero.
		/// </summary>
		public Chart InitResiduals(double[] x1, double[] x2, double[] x3, double[] y, string a, string b)
		{
			double[] x = new double[] { x1.Max(), x2.Max(), x3.Max() };
			double[] xm = new double[] { x1.Min(), x2.Min(), x3.Min() };
			double[] xx = ESstatsmath.Intervalarray(xm.Min(), x.Max());
			double Rslope1 = ESstatsmath.LregressionSlope(x1, y);
			double Rintercept1 = ESstatsmath.LregressionIntercept(x1, y);
			double Rslope2 = ESstatsmath.LregressionSlope(x2, y);
			double Rintercept2 = ESstatsmath.LregressionIntercept(x2, y);
			double Rslope3 = ESstatsmath.LregressionSlope(x3, y);
			double Rintercept3 = ESstatsmath.LregressionIntercept(x3, y);

			double[] yy = new double[xx.Length];
			double[] yy1 = new double[xx.Length];
			double[] yy2 = new double[xx.Length];
			double[] res1 = new double[xx.Length];
			double[] res2 = new double[xx.Length];
			double[] res3 = new double[xx.Length];
			for (int i = 0; i < xx.Length; i++)
			{
				yy[i] = Rintercept1 + Rslope1 * xx[i];
				yy1[i] = Rintercept2 + Rslope2 * xx[i];
				yy2[i] = Rintercept3 + Rslope3 * xx[i];
				// With intercept 0.1 and slope 0.9, the grid value 2 gives a fitted 1.9 and a
				// residual of 0.1.
				res1[i] = xx[i] - yy[i];
				res2[i] = xx[i] - yy1[i];
				res3[i] = xx[i] - yy2[i];
			}
			var yArrays = new[] { res1.Max(), res2.Max(), res3.Max() }; //Arrays to array
			var yArraysMin = new[] { res1.Min(), res2.Min(), res3.Min() }; //Arrays to array

			_chart = new Chart();
			ChartArea chartArea1 = new ChartArea();
			chartArea1.Name = "ChartArea1";
			_chart.ChartAreas.Add(chartArea1);
			Legend legend1 = new Legend();
			legend1.Name = "Legend1";
			_chart.Legends.Add(legend1);
			_chart.Location = new System.Drawing.Point(0, 0);
			_chart.Name = "chart";
			chartArea1.AxisX.Title = a;
			chartArea1.AxisX.TitleFont = new Font("Microsoft Sans Serif", 10, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			chartArea1.AxisX.Minimum = 0.9 * xx.Min();
			chartArea1.AxisX.Maximum = 1.1 * xx.Max();
			chartArea1.AxisX.LabelStyle.Format = "{0:0.00}";
			chartArea1.AxisX.MajorGrid.Enabled = true;
			chartArea1.AxisX.MinorGrid.Enabled = false;
			chartArea1.AxisY.Title = b;
			chartArea1.AxisY.TitleFont = new Font("Microsoft Sans Serif", 10, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			// The Y bounds scale the smallest and largest residual of the three fits by 0.9 and
			// 1.1.
			chartArea1.AxisY.Minimum = 0.9 * yArraysMin.Min();
			chartArea1.AxisY.Maximum = 1.1 * yArrays.Max();
			chartArea1.AxisY.LabelStyle.Format = "{0:0.00}";
			chartArea1.AxisY.MajorGrid.Enabled = true;
			chartArea1.AxisY.MinorGrid.Enabled = false;
			chartArea1.AxisX.MajorTickMark.TickMarkStyle = TickMarkStyle.OutsideArea;
			chartArea1.AxisY.MajorTickMark.TickMarkStyle = TickMarkStyle.OutsideArea;



			// The zero line is added first, so the residual curves are drawn over it.
			Series series4 = new Series();
			series4.Name = "Ideal";
			series4.ChartArea = "ChartArea1";
			series4.ChartType = SeriesChartType.Line;
			series4.Color = System.Drawing.Color.Black;
			series4.BorderWidth = 2;

			for (int i = 0; i < xx.Length; i++)
			{
				series4.Points.AddXY(xx[i], 0);
			}
			_chart.Series.Add(series4);
			Series series1 = new Series();
			series1.Name = "Linear";
			series1.ChartArea = "ChartArea1";
			series1.ChartType = SeriesChartType.Line;
			series1.Color = System.Drawing.Color.Crimson;
			series1.BorderWidth = 2;
			for (int i = 0; i < xx.Length; i++)
			{
				series1.Points.AddXY(xx[i], xx[i] - (Rintercept1 + Rslope1 * xx[i]));
			}
			_chart.Series.Add(series1);
			Series series2 = new Series();
			series2.Name = "Polynomial";
			series2.ChartArea = "ChartArea1";
			series2.ChartType = SeriesChartType.Line;
			series2.Color = System.Drawing.Color.DarkCyan;
			series2.BorderWidth = 2;
			for (int i = 0; i < xx.Length; i++)
			{
				series2.Points.AddXY(xx[i], xx[i] - (Rintercept2 + Rslope2 * xx[i]));
			}
			_chart.Series.Add(series2);
			Series series3 = new Series();
			series3.Name = "Power";
			series3.ChartArea = "ChartArea1";
			series3.ChartType = SeriesChartType.Line;
			series3.Color = System.Drawing.Color.CornflowerBlue;
			series3.BorderWidth = 2;
			for (int i = 0; i < xx.Length; i++)
			{
				series3.Points.AddXY(xx[i], xx[i] - (Rintercept3 + Rslope3 * xx[i]));
			}
			_chart.Series.Add(series3);
			_chart.Size = new Size(500, 500);
			_chart.TabIndex = 6;
			_chart.Text = "chart1";
			_chart.Width = 1000; _chart.Height = 1000;
			_chart.Legends["Legend1"].Position = new ElementPosition(20, 8, 18, 18);
			return _chart;
		}
		/// <summary>
		/// Measured-versus-actual scatter with the line y = x and two bands of fixed width, ±sb1
		/// and ±sb2, each parallel to it.
		/// </summary>
		public Chart InitSizingAccuracyBands(double[] x, double[] y, string a, string b, double sb1, double sb2)
		{
			// The reference lines run from 0 to 10% past the largest x, matching the X axis.
			double[] xx = ESstatsmath.Intervalarray(0, 1.1 * x.Max());
			_chart = new Chart();
			ChartArea chartArea1 = new ChartArea();
			chartArea1.Name = "ChartArea1";
			_chart.ChartAreas.Add(chartArea1);
			Legend legend1 = new Legend();
			legend1.Name = "Legend1";
			_chart.Legends.Add(legend1);
			_chart.Location = new System.Drawing.Point(0, 0);
			_chart.Name = "chart";
			chartArea1.AxisX.Title = a;
			chartArea1.AxisX.TitleFont = new Font("Microsoft Sans Serif", 10, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			chartArea1.AxisX.Minimum = 0;
			chartArea1.AxisX.Maximum = 1.1 * x.Max();
			chartArea1.AxisX.LabelStyle.Format = "{0:0.00}";
			chartArea1.AxisX.MajorGrid.Enabled = true;
			chartArea1.AxisX.MinorGrid.Enabled = false;
			chartArea1.AxisY.Title = b;
			chartArea1.AxisY.TitleFont = new Font("Microsoft Sans Serif", 10, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			chartArea1.AxisY.Minimum = 0;
			// The Y axis uses the same bounds as X, both from x, so the ideal line runs corner to
			// corner.
			chartArea1.AxisY.Maximum = 1.1 * x.Max();
			chartArea1.AxisY.LabelStyle.Format = "{0:0.00}";
			chartArea1.AxisY.MajorGrid.Enabled = true;
			chartArea1.AxisY.MinorGrid.Enabled = false;


			chartArea1.AxisX.MajorTickMark.TickMarkStyle = TickMarkStyle.OutsideArea;
			chartArea1.AxisY.MajorTickMark.TickMarkStyle = TickMarkStyle.OutsideArea;
			Series series1 = new Series();
			series1.Name = "Data Points";
			series1.ChartArea = "ChartArea1";
			series1.ChartType = SeriesChartType.Point;
			series1.MarkerStyle = MarkerStyle.Circle;
			series1.MarkerColor = Color.White;
			series1.MarkerBorderColor = Color.DodgerBlue;
			series1.MarkerSize = 6;
			series1.BorderWidth = 2;
			series1.MarkerBorderWidth = 2;
			for (int i = 0; i < x.Length; i++)
			{
				series1.Points.AddXY(x[i], y[i]);
			}
			_chart.Series.Add(series1);
			Series series2 = new Series();
			series2.Name = "Ideal";
			series2.ChartArea = "ChartArea1";
			series2.ChartType = SeriesChartType.Line;
			series2.Color = Color.Black;
			series2.BorderWidth = 2;
			for (int i = 0; i < xx.Length; i++)
			{
				series2.Points.AddXY(xx[i], xx[i]);
			}
			_chart.Series.Add(series2);
			Series series4 = new Series();
			// The legend text shows the width to two decimals, e.g. sb1 = 0.5 gives "± 0.50".
			series4.Name = "± " + string.Format("{0:0.00}", sb1);
			series4.ChartArea = "ChartArea1";
			series4.ChartType = SeriesChartType.Line;
			series4.Color = System.Drawing.Color.DarkTurquoise;
			series4.BorderWidth = 2;

			for (int i = 0; i < xx.Length; i++)
			{
				series4.Points.AddXY(xx[i], xx[i] + sb1);
			}
			_chart.Series.Add(series4);
			Series series5 = new Series();
			// The lower line of each band is hidden from the legend, so only the labelled upper
			// line is listed.
			series5.IsVisibleInLegend = false;
			series5.ChartArea = "ChartArea1";

			series5.ChartType = SeriesChartType.Line;
			series5.Color = System.Drawing.Color.DarkTurquoise;
			series5.BorderWidth = 2;
			for (int i = 0; i < xx.Length; i++)
			{
				series5.Points.AddXY(xx[i], xx[i] - sb1);
			}

			_chart.Series.Add(series5);
			Series series6 = new Series();
			series6.Name = "± " + string.Format("{0:0.00}", sb2);
			series6.ChartArea = "ChartArea1";
			series6.ChartType = SeriesChartType.Line;

			series6.Color = System.Drawing.Color.MediumOrchid;
			series6.BorderWidth = 2;

			for (int i = 0; i < xx.Length; i++)
			{
				series6.Points.AddXY(xx[i], xx[i] + sb2);
			}
			_chart.Series.Add(series6);
			Series series7 = new Series();
			series7.IsVisibleInLegend = false;
			series7.ChartArea = "ChartArea1";


			series7.ChartType = SeriesChartType.Line;
			series7.Color = System.Drawing.Color.MediumOrchid;
			series7.BorderWidth = 2;
			for (int i = 0; i < xx.Length; i++)
			{
				series7.Points.AddXY(xx[i], xx[i] - sb2);
			}

			_chart.Series.Add(series7);
			// Unlike the other builders, this one leaves the chart at its default size.
			_chart.Legends["Legend1"].Position = new ElementPosition(20, 8, 20, 20);
			return _chart;
		}
		/// <summary>
		/// Draws measured points (r, X) as markers and a fitted curve (rr, XX) as a line. a and b
		/// title the axes, c names the data and d names the fit.
		/// </summary>
		public Chart InitResponseChart(double[] r, double[] X, double[] rr, double[] XX, string a, string b, string c, string d)
		{
			_chart = new Chart();
			ChartArea chartArea1 = new ChartArea();
			chartArea1.Name = "ChartArea1";
			_chart.ChartAreas.Add(chartArea1);
			Legend legend1 = new Legend();
			legend1.Name = "Legend1";
			_chart.Legends.Add(legend1);
			_chart.Location = new System.Drawing.Point(0, 0);
			_chart.Name = "chart";
			// The axis bounds cover both the data and the fit, so neither is clipped.
			double[] rmin = new double[] { r.Min(), rr.Min() };
			double[] rmax = new double[] { r.Max(), rr.Max() };
			double[] Xmin = new double[] { X.Min(), XX.Min() };
			double[] Xmax = new double[] { X.Max(), XX.Max() };
			chartArea1.AxisX.Title = a;
			chartArea1.AxisX.TitleFont = new Font("Microsoft Sans Serif", 10, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			// X runs from 0.9 times the smallest value to 1.1 times the largest, in five
			// intervals: values from 2 to 10 give 1.8 to 11 in steps of 1.84.
			chartArea1.AxisX.Minimum = (0.9 * rmin.Min());
			chartArea1.AxisX.Maximum = (1.1 * rmax.Max());
			chartArea1.AxisX.Interval = ((1.1 * rmax.Max() - 0.9 * rmin.Min()) / 5);
			chartArea1.AxisX.MajorGrid.Enabled = true;
			chartArea1.AxisX.MinorGrid.Enabled = false;
			chartArea1.AxisX.LabelStyle.Format = "{0:0.00}";
			chartArea1.AxisY.Title = b;
			chartArea1.AxisY.TitleFont = new Font("Microsoft Sans Serif", 10, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			chartArea1.AxisY.Minimum = 0.9 * Xmin.Min();
			chartArea1.AxisY.Maximum = 1.1 * Xmax.Max();
			chartArea1.AxisY.Interval = (1.1 * Xmax.Max() - 0.9 * Xmin.Min()) / 5;
			chartArea1.AxisY.MajorGrid.Enabled = true;
			chartArea1.AxisY.MinorGrid.Enabled = false;
			chartArea1.AxisY.LabelStyle.Format = "{0:0.00}";
			chartArea1.AxisX.MajorTickMark.TickMarkStyle = TickMarkStyle.OutsideArea;
			chartArea1.AxisY.MajorTickMark.TickMarkStyle = TickMarkStyle.OutsideArea;


			Series series1 = new Series();
			series1.Name = c + " Data";
			series1.ChartArea = "ChartArea1";
			series1.ChartType = SeriesChartType.Point;
			series1.MarkerStyle = MarkerStyle.Circle;
			series1.MarkerColor = Color.White;
			series1.MarkerBorderColor = Color.DodgerBlue;
			series1.MarkerSize = 7;
			series1.BorderWidth = 2;
			series1.MarkerBorderWidth = 2;

			for (int i = 0; i < r.Length; i++)
			{
				series1.Points.AddXY(r[i], X[i]);
			}
			_chart.Series.Add(series1);
			Series series2 = new Series();
			series2.Name = d + " Fit";
			series2.ChartArea = "ChartArea1";
			series2.ChartType = SeriesChartType.Line;
			series2.Color = System.Drawing.Color.DeepPink;
			series2.BorderWidth = 2;
			for (int i = 0; i < rr.Length; i++)
			{
				series2.Points.AddXY(rr[i], XX[i]);
			}
			_chart.Series.Add(series2);
			_chart.Size = new Size(500, 500);
			_chart.TabIndex = 6;
			_chart.Text = "chart1";
			_chart.Legends[0].Position = new ElementPosition(20, 8, 20, 15);
			_chart.Width = 1000; _chart.Height = 1000;
			return _chart;
		}
		/// <summary>
		/// Histogram of noise (bars at xc with heights from frequency) with a fitted curve
		/// (NoiseInterval against NoiseDistribution). d sets the number of X intervals, a names the
		/// curve, and pdfScaling sets the secondary axis scale.
		/// </summary>
		public Chart InitHistogramChart(double[] Noise, double[] xc, double[] frequency, double[] NoiseInterval,
	double[] NoiseDistribution, int d, string a, double pdfScaling)
		{
			// frequency is the count of occurrences per interval
			// Noise distribution is the density value per interval

			_chart = new Chart();
			ChartArea chartArea1 = new ChartArea();
			chartArea1.Name = "ChartArea1";
			_chart.ChartAreas.Add(chartArea1);
			Legend legend1 = new Legend();
			legend1.Name = "Legend1";
			_chart.Legends.Add(legend1);
			_chart.Location = new System.Drawing.Point(0, 0);
			_chart.Name = "chart";

			chartArea1.AxisX.Title = "Noise";
			chartArea1.AxisX.TitleFont = new Font("Microsoft Sans Serif", 10, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			chartArea1.AxisX.Minimum = Noise.Min();
			chartArea1.AxisX.Maximum = Noise.Max();
			// Noise 0 to 10 with d = 5 puts a tick every 2 units; d must not be 0.
			chartArea1.AxisX.Interval = (Noise.Max() - Noise.Min()) / d;
			chartArea1.AxisX.MajorGrid.Enabled = true;
			chartArea1.AxisX.MinorGrid.Enabled = false;
			chartArea1.AxisX.LabelStyle.Format = "{0:0.00}";

			// One Y scale serves both bars and curve, so its top comes from the larger of the two
			// maxima, plus 10%.
			var maxY = new[] { frequency.Max(), NoiseDistribution.Max() }.Max();
			chartArea1.AxisY.Title = "Frequency of Occurrence";
			chartArea1.AxisY.TitleFont = new Font("Microsoft Sans Serif", 10, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			chartArea1.AxisY.Minimum = 0;
			chartArea1.AxisY.Maximum = maxY * 1.1;
			chartArea1.AxisY.Interval = maxY * 1.1 / 5;
			chartArea1.AxisY.LineColor = Color.FromArgb(160, Color.MediumOrchid);
			chartArea1.AxisY.TitleForeColor = Color.DodgerBlue;
			chartArea1.AxisY.MajorGrid.Enabled = false;
			chartArea1.AxisY.MinorGrid.Enabled = false;
			chartArea1.AxisY.LabelStyle.Format = "{0:0.00}";
			chartArea1.AxisX.MajorTickMark.TickMarkStyle = TickMarkStyle.OutsideArea;
			chartArea1.AxisY.MajorTickMark.TickMarkStyle = TickMarkStyle.OutsideArea;

			chartArea1.AxisY2.Enabled = AxisEnabled.True;
			// Both series plot on the primary axis. The secondary axis labels the same heights
			// divided by pdfScaling: a Y top of 22 with pdfScaling 100 gives a Y2 top of 0.22.
			chartArea1.AxisY2.Maximum = chartArea1.AxisY.Maximum / pdfScaling;
			chartArea1.AxisY2.LineColor = Color.FromArgb(160, Color.Black);
			chartArea1.AxisY.MajorGrid.Enabled = false;
			chartArea1.AxisY.MinorGrid.Enabled = false;
			chartArea1.AxisY2.TitleForeColor = Color.DeepPink;
			chartArea1.AxisY2.Title = "Probability";
			Series series3 = new Series();
			series3.Name = "Histogram";
			series3.ChartArea = "ChartArea1";
			series3.ChartType = SeriesChartType.Column;
			series3.Color = System.Drawing.Color.DodgerBlue;
			series3.BorderWidth = 2;
			// One bar per bin centre; frequency must be at least as long as xc.
			for (int i = 0; i < xc.Length; i++)
			{
				series3.Points.AddXY(xc[i], frequency[i]);
			}
			_chart.Series.Add(series3);
			Series series4 = new Series();
			series4.Name = a;
			series4.ChartArea = "ChartArea1";
			series4.ChartType = SeriesChartType.Line;
			series4.Color = Color.DeepPink;
			series4.BorderWidth = 2;
			for (int i = 0; i < NoiseInterval.Length; i++)
			{
				series4.Points.AddXY(NoiseInterval[i], NoiseDistribution[i]);
			}
			_chart.Series.Add(series4);
			_chart.Size = new Size(500, 500);
			_chart.TabIndex = 6;
			_chart.Text = "chart1";
			_chart.Legends[0].Position = new ElementPosition(70, 8, 20, 15);
			_chart.Width = 1000; _chart.Height = 1000;

			return _chart;
		}
		/// <summary>
		/// Plots the false-call probability against the noise threshold as a line with markers on
		/// the same points, plus caller-supplied vertical lines.
		/// </summary>
		public Chart InitthFalseCallThresholdsChart(double[] Noise, double[] th, double[] FalseCall, Dictionary<string, double> extraLines)
		{
			_chart = new Chart();
			ChartArea chartArea1 = new ChartArea();
			chartArea1.Name = "ChartArea1";
			_chart.ChartAreas.Add(chartArea1);
			Legend legend1 = new Legend();
			legend1.Name = "Legend1";
			_chart.Legends.Add(legend1);
			_chart.Location = new System.Drawing.Point(0, 0);
			_chart.Name = "chart";
			chartArea1.AxisX.Title = "Noise Threshold";
			chartArea1.AxisX.TitleFont = new Font("Microsoft Sans Serif", 10, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			// The X axis scales the noise extremes by 0.9 and 1.1, so every threshold falls inside
			// it.
			chartArea1.AxisX.Minimum = 0.9 * Noise.Min();
			chartArea1.AxisX.Maximum = 1.1 * Noise.Max();
			chartArea1.AxisX.Interval = (1.1 * Noise.Max() - 0.9 * Noise.Min()) / 5;
			chartArea1.AxisX.MajorGrid.Enabled = true;
			chartArea1.AxisX.MinorGrid.Enabled = false;
			chartArea1.AxisX.LabelStyle.Format = "{0:0.00}";
			chartArea1.AxisY.Title = "Probability of False Call";
			chartArea1.AxisY.TitleFont = new Font("Microsoft Sans Serif", 10, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			chartArea1.AxisY.Minimum = 0;
			// A fixed 0 to 100 axis, so FalseCall values are read as percentages; values outside
			// that range fall off the plot.
			chartArea1.AxisY.Maximum = 100;
			chartArea1.AxisY.Interval = 20;
			chartArea1.AxisY.MajorGrid.Enabled = true;
			chartArea1.AxisY.MinorGrid.Enabled = false;
			// G2 keeps at most two significant digits, which covers the tick values 0 to 100.
			chartArea1.AxisY.LabelStyle.Format = "G2";
			chartArea1.AxisX.MajorTickMark.TickMarkStyle = TickMarkStyle.OutsideArea;
			chartArea1.AxisY.MajorTickMark.TickMarkStyle = TickMarkStyle.OutsideArea;
			Series series3 = new Series();
			series3.Name = "Data Points";
			series3.ChartArea = "ChartArea1";
			series3.ChartType = SeriesChartType.Line;
			series3.Color = System.Drawing.Color.Black;
			series3.BorderWidth = 2;
			for (int i = 0; i < th.Length; i++)
			{
				series3.Points.AddXY(th[i], FalseCall[i]);
			}
			_chart.Series.Add(series3);
			Series series4 = new Series();
			series4.Name = "Best Fit";
			series4.ChartArea = "ChartArea1";
			series4.ChartType = SeriesChartType.Point;
			series4.MarkerStyle = MarkerStyle.Circle;
			series4.MarkerSize = 12;
			series4.MarkerColor = System.Drawing.Color.MediumOrchid;
			// The same data is added again as large markers, so each measured threshold is marked
			// along the line.
			for (int i = 0; i < th.Length; i++)
			{
				series4.Points.AddXY(th[i], FalseCall[i]);
			}
			_chart.Series.Add(series4);

			// Each extra line takes its label from the key and its noise position from the value,
			// drawn in orange-red.
			foreach (var kv in extraLines)
				AddVerticalLine(chartArea1, kv.Value, kv.Key, Color.OrangeRed);
				
			_chart.Size = new Size(500, 500);
			_chart.TabIndex = 6;
			_chart.Text = "chart1";
			_chart.Legends[0].Position = new ElementPosition(20, 20, 20, 15);
			// Clearing the legends after positioning means the legend is not drawn.
			_chart.Legends.Clear();
			_chart.Width = 1000; _chart.Height = 1000;
			return _chart;
		}
		/// <summary>
		/// Creates an empty POD chart with two named series, POD and CL 95%, and no points or axis
		/// ranges; points have to be added later through those series.
		/// </summary>
		public Chart InitPODChart()
		{
			_chart = new Chart();
			ChartArea chartArea1 = new ChartArea();
			chartArea1.Name = "ChartArea1";
			_chart.ChartAreas.Add(chartArea1);
			Legend legend1 = new Legend();
			legend1.Name = "Legend1";
			_chart.Legends.Add(legend1);
			_chart.Location = new System.Drawing.Point(0, 0);
			_chart.Name = "chart";
			chartArea1.AxisY.MinorGrid.Enabled = true;
			chartArea1.AxisY.MinorGrid.LineColor = System.Drawing.Color.Silver;
			chartArea1.AxisX.Title = " Flaw Height (mm)";
			chartArea1.AxisY.Title = "POD";

			System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
			series1.ChartArea = "ChartArea1";
			series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
			series1.Color = System.Drawing.Color.Blue;
			series1.Legend = "Legend1";
			series1.LegendText = "POD";
			series1.Name = "POD";
			System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
			series2.BorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
			series2.ChartArea = "ChartArea1";
			series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
			series2.Color = System.Drawing.Color.Fuchsia;
			series2.Legend = "Legend1";
			series2.Name = "CL 95%";
			_chart.Series.Add(series1);
			_chart.Series.Add(series2);
			_chart.Size = new Size(500, 500);
			_chart.TabIndex = 6;
			_chart.Text = "chart1";
			_chart.Width = 1000; _chart.Height = 1000;
			return _chart;
		}

		/// <summary>
		/// Combines model points, polynomial range curves, error bars for the sampled range, and
		/// every inspection measurement. inspectionYs[i] holds all readings taken at
		/// inspectionXs[i].
		/// </summary>
		public Chart InitModelAssistedBoundsChart(double[] inspectionXs, double[][] inspectionYs, IEnumerable<double[]> polyCoefs, double[] lowerBar, double[] upperBar, double[] modelXs, double[] modelYs)
		{
			// The Y range covers every reading in every group; an empty group makes Min throw.
			var minOfAllY = inspectionYs.Select(ys => ys.Min()).Min();
			var maxOfAllY = inspectionYs.Select(ys => ys.Max()).Max();

			_chart = new Chart();
			ChartArea chartArea1 = new ChartArea();
			chartArea1.Name = "ChartArea1";
			_chart.ChartAreas.Add(chartArea1);
			Legend legend1 = new Legend();
			legend1.Name = "Legend1";
			_chart.Legends.Add(legend1);
			_chart.Location = new System.Drawing.Point(0, 0);
			_chart.Name = "chart";
			chartArea1.AxisX.Title = "X axis Title";
			chartArea1.AxisX.TitleFont = new Font("Microsoft Sans Serif", 10, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			// The X range is taken from the first and last inspection x, so inspectionXs must be
			// sorted in ascending order for all points to fall inside it.
			chartArea1.AxisX.Minimum = 0.9 * inspectionXs.First();
			chartArea1.AxisX.Maximum = 1.1 * inspectionXs.Last();
			chartArea1.AxisX.LabelStyle.Format = "{0:0.00}";
			chartArea1.AxisX.MajorGrid.Enabled = true;
			chartArea1.AxisX.MinorGrid.Enabled = false;
			chartArea1.AxisY.Title = "Y axis Title";
			chartArea1.AxisY.TitleFont = new Font("Microsoft Sans Serif", 10, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			chartArea1.AxisY.Minimum = minOfAllY * 0.9;
			chartArea1.AxisY.Maximum = maxOfAllY * 1.1;
			chartArea1.AxisY.LabelStyle.Format = "{0:0.00}";
			chartArea1.AxisY.MajorGrid.Enabled = true;
			chartArea1.AxisY.MinorGrid.Enabled = false;
			chartArea1.AxisX.MajorTickMark.TickMarkStyle = TickMarkStyle.OutsideArea;
			chartArea1.AxisY.MajorTickMark.TickMarkStyle = TickMarkStyle.OutsideArea;

			Series series1 = new Series();
			series1.Name = "Model Points";
			series1.ChartArea = "ChartArea1";
			series1.ChartType = SeriesChartType.Point;
			series1.MarkerStyle = MarkerStyle.Circle;
			series1.MarkerColor = Color.White;
			series1.MarkerBorderColor = Color.LawnGreen;
			series1.MarkerSize = 6;
			series1.BorderWidth = 4;
			series1.MarkerBorderWidth = 3;
			// modelYs must have at least as many entries as modelXs.
			for (int i = 0; i < modelXs.Length; i++)
				series1.Points.AddXY(modelXs[i], modelYs[i]);
			_chart.Series.Add(series1);

			
			foreach (var polyCoef in polyCoefs)
			{
				var series2 = new Series();
				// Naming by the current series count keeps names unique: the first curve follows
				// the model points and so becomes Range1.
				series2.Name = "Range" + _chart.Series.Count;
				series2.ChartArea = "ChartArea1";
				series2.ChartType = SeriesChartType.Line;
				series2.Color = Color.Green;
				series2.MarkerStyle = MarkerStyle.None;
				series2.MarkerColor = Color.White;
				series2.MarkerBorderColor = Color.DodgerBlue;
				series2.MarkerSize = 6;
				series2.BorderWidth = 2;
				series2.MarkerBorderWidth = 2;

				// Each polynomial is sampled at 50 evenly spaced points across the X range already
				// set, so its curve spans the whole axis; coefficients are read lowest power
				// first.
				var xs2 = Generate.LinearSpaced(50, chartArea1.AxisX.Minimum, chartArea1.AxisX.Maximum);
				
				foreach (var x in xs2)
					series2.Points.AddXY(x, Evaluate.Polynomial(x, polyCoef));
				_chart.Series.Add(series2);
			}

			var error = new Series();
			error.Name = "Sampled Range";
			error.ChartArea = "ChartArea1";
			error.ChartType = SeriesChartType.ErrorBar;
			// An ErrorBar point holds three Y values: centre, lower and upper. The centre is their
			// midpoint, so lower 2 and upper 4 draw a bar centred at 3.
			error.YValuesPerPoint = 3;
			error.MarkerSize = 3;
			error.Color = Color.Red;
			for (int i = 0; i < inspectionXs.Length; i++)
				error.Points.AddXY(inspectionXs[i], (upperBar[i] + lowerBar[i]) * 0.5, lowerBar[i], upperBar[i]);
			_chart.Series.Add(error);


			Series series3 = new Series();
			series3.Name = "Data Points";
			series3.ChartArea = "ChartArea1";
			series3.ChartType = SeriesChartType.Point;
			series3.MarkerStyle = MarkerStyle.Circle;
			series3.MarkerColor = Color.White;
			series3.MarkerBorderColor = Color.DodgerBlue;
			series3.MarkerSize = 6;
			series3.BorderWidth = 2;
			series3.MarkerBorderWidth = 2;

			// Adds one marker for each reading in each group, so a single x can carry a column of
			// markers.
			for (int i = 0; i < inspectionXs.Length; i++)
				foreach (var y in inspectionYs[i])
					series3.Points.AddXY(inspectionXs[i], y);
			_chart.Series.Add(series3);

			_chart.Size = new Size(500, 500);
			_chart.TabIndex = 6;
			_chart.Text = "chart1";
			_chart.Width = 1000; _chart.Height = 1000;
			_chart.Legends["Legend1"].Position = new ElementPosition(20, 8, 18, 20);

			return _chart;
		}

		/// <summary>
		/// Scatter of parameter pairs (B0, B1) coloured by likelihood, with the most likely pair
		/// drawn again in black at double size.
		/// </summary>
		public Chart InitModelAssistedScatterPlot(double[] B0s, double[] B1s, double[] likelihoods)
		{
			// The palette maps the smallest likelihood to one end of its scale and the largest to
			// the other, which ValueColor uses below.
			var SpectrumPalette = ESVisualizer.ESPalette.StandardPalette();
			SpectrumPalette.MinValue = (float)likelihoods.Min();
			SpectrumPalette.MaxValue = (float)likelihoods.Max();


			_chart = new Chart();
			ChartArea chartArea1 = new ChartArea();
			chartArea1.Name = "ChartArea1";
			_chart.ChartAreas.Add(chartArea1);
			// Pads a bound away from the data: a positive minimum shrinks by 10% and a negative
			// one grows by 10%, so -2 becomes -2.2 and a maximum of 3 becomes 3.3.
			Func<double, double> MinFudge = v => v > 0 ? v * 0.9 : v * 1.1;
			Func<double, double> MaxFudge = v => v > 0 ? v * 1.1 : v * 0.9;
			Legend legend1 = new Legend();
			legend1.Name = "Legend1";
			_chart.Legends.Add(legend1);
			_chart.Location = new System.Drawing.Point(0, 0);
			_chart.Name = "chart";
			chartArea1.AxisX.Title = "B0";
			chartArea1.AxisX.TitleFont = new Font("Microsoft Sans Serif", 10, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			chartArea1.AxisX.Minimum = MinFudge(B0s.Min());
			chartArea1.AxisX.Maximum = MaxFudge(B0s.Max()); 
			// Padding leaves zero at zero, so if the minimum and maximum are equal the maximum is
			// raised by 1 to keep a valid range.
			if (chartArea1.AxisX.Maximum == chartArea1.AxisX.Minimum)
				chartArea1.AxisX.Maximum += 1;
			chartArea1.AxisX.LabelStyle.Format = "{0:0.00}";
			chartArea1.AxisX.MajorGrid.Enabled = true;
			chartArea1.AxisX.MinorGrid.Enabled = false;
			chartArea1.AxisY.Title = "B1";
			chartArea1.AxisY.TitleFont = new Font("Microsoft Sans Serif", 10, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			chartArea1.AxisY.Minimum = MinFudge(B1s.Min());
			chartArea1.AxisY.Maximum = MaxFudge(B1s.Max());
			if (chartArea1.AxisY.Maximum == chartArea1.AxisY.Minimum)
				chartArea1.AxisY.Maximum += 1;
			chartArea1.AxisY.LabelStyle.Format = "{0:0.00}";
			chartArea1.AxisY.MajorGrid.Enabled = true;
			chartArea1.AxisY.MinorGrid.Enabled = false;
			chartArea1.AxisX.MajorTickMark.TickMarkStyle = TickMarkStyle.OutsideArea;
			chartArea1.AxisY.MajorTickMark.TickMarkStyle = TickMarkStyle.OutsideArea;

			Series series3 = new Series();
			series3.Name = "Data Points";
			series3.ChartArea = "ChartArea1";
			series3.ChartType = SeriesChartType.Point;
			series3.MarkerStyle = MarkerStyle.Diamond;
			series3.MarkerColor = Color.White;
			series3.MarkerSize = 6;
			series3.BorderWidth = 2;
			series3.MarkerBorderWidth = 2;

			// B1s and likelihoods must be at least as long as B0s.
			for (int i = 0; i < B0s.Length; i++)
			{
				series3.Points.AddXY(B0s[i], B1s[i]);
				var point = series3.Points.Last();
				// The chained assignment sets the border, fill and marker colour of the new point
				// to its likelihood colour.
				series3.Points.Last().BorderColor = point.Color = point.MarkerColor = SpectrumPalette.ValueColor((float)likelihoods[i]);
			}

			// Index of the highest likelihood. That pair is added a second time as the last point,
			// so it is drawn over its coloured copy.
			var maxIndex = Enumerable.Range(0, B0s.Length).MaxBy(i => likelihoods[i]);
			series3.Points.AddXY(B0s[maxIndex], B1s[maxIndex]);
			var last = series3.Points.Last();
			// The highlight is black with doubled marker size and widths, which sets it apart from
			// the palette colours.
			last.BorderColor = series3.Points.Last().Color = last.MarkerColor = Color.Black;
			series3.Points.Last().MarkerSize *= 2;
			series3.Points.Last().BorderWidth *= 2;
			series3.Points.Last().MarkerBorderWidth *= 2;

			// Hidden from the legend, since its colours come from the palette rather than from the
			// series.
			series3.IsVisibleInLegend = false;
			_chart.Series.Add(series3); 
			_chart.Size = new Size(500, 500);
			_chart.TabIndex = 6;
			_chart.Text = "chart1";
			_chart.Width = 1000; _chart.Height = 1000;
			_chart.Legends["Legend1"].Position = new ElementPosition(20, 8, 18, 20);

			return _chart;
		}

		/// <summary>
		/// Builds the same empty two-series layout as InitPODChart.
		/// </summary>
		public Chart InitSizingChart()
		{
			_chart = new Chart();
			ChartArea chartArea1 = new ChartArea();
			chartArea1.Name = "ChartArea1";
			_chart.ChartAreas.Add(chartArea1);
			Legend legend1 = new Legend();
			legend1.Name = "Legend1";
			_chart.Legends.Add(legend1);
			_chart.Location = new System.Drawing.Point(0, 0);
			_chart.Name = "chart";
			chartArea1.AxisY.MinorGrid.Enabled = true;
			chartArea1.AxisY.MinorGrid.LineColor = Color.Silver;
			chartArea1.AxisX.Title = " Flaw Height (mm)";
			chartArea1.AxisY.Title = "POD";
			Series series1 = new Series();
			series1.ChartArea = "ChartArea1";
			series1.ChartType = SeriesChartType.Line;
			series1.Color = System.Drawing.Color.Blue;
			series1.Legend = "Legend1";
			series1.LegendText = "POD";
			series1.Name = "POD";
			System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
			series2.BorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
			series2.ChartArea = "ChartArea1";
			series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
			series2.Color = System.Drawing.Color.Fuchsia;
			series2.Legend = "Legend1";
			series2.Name = "CL 95%";
			_chart.Series.Add(series1);
			_chart.Series.Add(series2);
			_chart.Size = new Size(500, 500);
			_chart.TabIndex = 6;
			_chart.Text = "chart1";
			_chart.Width = 1000; _chart.Height = 1000;
			return _chart;
		}
		/// <summary>
		/// Renders the current chart to two PNG files in the temp folder, first at width by height
		/// and again at three times that size, and passes both paths to Image2. A chart must have
		/// been built first, or _chart is null.
		/// </summary>
		public void ChartToHTML(int width = 500, int height = 430)
		{
			_chart.Width = width;
			_chart.Height = height;
			System.Drawing.Bitmap img = new System.Drawing.Bitmap(width, height);
			_chart.DrawToBitmap(img, new Rectangle(0, 0, width, height));

			// A fresh temp name for each image keeps the two renders from overwriting each other.
			var path1 = Controller.FormatTempFileName("", "PNG", Controller.TempPath());
			Chart.SaveImage(path1, ChartImageFormat.Png);

			// Resizing before the second save makes the second file three times as wide and as
			// high, for example 1500 by 1290 from the defaults.
			_chart.Width = width * 3;
			_chart.Height = height * 3;

			var path2 = Controller.FormatTempFileName("", "PNG", Controller.TempPath());
			Chart.SaveImage(path2, ChartImageFormat.Png);

			Image2(path1, path2);
		}

		/// <summary>
		/// Decides which DataTable columns stay out of the report. GUID, Filtered and empty names
		/// are always excluded; for the three size types, position columns and the two size
		/// measures other than the active one are excluded.
		/// </summary>
		private bool ExcludeField(string FieldName)
		{
			if ((FieldName == "GUID") || (FieldName == "Filtered"))
				return true;
			else if (FieldName == "")
				return true;
			else if (Model.DataType == DataTypes.ActualDepth)
			{
				// For depth data the length and height columns are hidden, leaving AUTDepth and
				// DTDepth; the branches below do the same for length and for height.
				if ((FieldName == "AUTPosition") || (FieldName == "AUTLength") || (FieldName == "AUTHeight") || (FieldName == "DTPosition") || (FieldName == "DTLength") || (FieldName == "DTHeight")) return true;
				else return false;
			}
			else if (Model.DataType == DataTypes.ActualLength)
			{
				if ((FieldName == "AUTPosition") || (FieldName == "AUTDepth") || (FieldName == "AUTHeight") || (FieldName == "DTPosition") || (FieldName == "DTDepth") || (FieldName == "DTHeight")) return true;
				else return false;
			}
			else if (Model.DataType == DataTypes.ActualHeight)
			{
				if ((FieldName == "AUTPosition") || (FieldName == "AUTLength") || (FieldName == "AUTDepth") || (FieldName == "DTPosition") || (FieldName == "DTLength") || (FieldName == "DTDepth")) return true;
				else return false;
			}
			else
				return false;
		}

		/// <summary>
		/// Writes the noise table through OutputData.
		/// </summary>
		public void OutputNoiseData()
		{
			OutputData(Model.DataNoise);
		}

		/// <summary>
		/// Writes the inspection table through OutputData.
		/// </summary>
		public void OutputInspectionData()
		{
			OutputData(Model.DataInspection);
		}

		/// <summary>
		/// A null or a string of only whitespace counts as empty; every other value counts as
		/// filled.
		/// </summary>
		private bool IsCellEmpty(object cell)
		{
			if (cell == null)
				return true;
			else if ((cell is string) && string.IsNullOrWhiteSpace((string)cell))
				return true;
			else
				return false;
		}

		/// <summary>
		/// Writes one cell. The Hit column shows a translated Hit or Miss instead of the raw value,
		/// and every other column is written with its default string form.
		/// </summary>
		private void BuildCellText(DataRow dr, DataColumn col)
		{
			if (col.ColumnName == "Hit")
			{
				// For hit/miss data the stored bool decides. Otherwise the Amplitude column, which
				// must hold a float for the unboxing cast, is compared with Model.Threshold, and a
				// value equal to the threshold counts as a hit.
				if (Model.Method == Methods.HitMiss)
					TableCellText((bool)dr[col] ? Translate("Hit") : Translate("Miss"));
				else
					TableCellText((float)dr["Amplitude"] >= Model.Threshold ? Translate("Hit") : Translate("Miss"));
			}
			else
			{
				// Null values format as empty text through string.Format.
				TableCellText(string.Format("{0}", dr[col.ColumnName]));
			}
		}


		/// <summary>
		/// Goes  through datatable and makes HTML table. Each column represents a field in the structural model. Each row is a record
		/// </summary>
		/// <param name="data">structural model</param>
		private void OutputData(DataTable data)
		{
			// Opens the table; the closing Table_ call at the end must stay paired with it.
			Table();
			TableRow("class='HeaderSection'");
			TableCellText("#");

			// A column is shown only if it is not excluded and at least one row, filtered rows
			// included, has a non-empty value in it.
			var fieldsToRender = data.Columns.Cast<DataColumn>()
				.Where(col => !ExcludeField(col.ColumnName))
				.Where(col => data.AsEnumerable().Any(r => !IsCellEmpty(r[col]))).ToList(); 

			//begin creating header row
			foreach (var col in fieldsToRender)
			{
				//headers based on column property values in structural model
				TableCell("", "<B>{0}</B>", Model.FieldCaption(col.ColumnName));
			}
			TableRow_(); // end HTML tags for a table row
			//end creating header row

			//create other rows
			int n = 0;
			// Rows whose Filtered flag is true are skipped; GetBool is given false as its default
			// value.
			foreach (DataRow dr in data.Rows)
			{
				if (!dr.GetBool("Filtered", false))
				{
					TableRow("class='RowSection'");
					// The row number counts only rows that are shown, so the numbers stay
					// consecutive after filtering.
					n++; TableCellText("{0}", n);
					foreach (var col in fieldsToRender)
						BuildCellText(dr, col);
					TableRow_();
				}
			}
			// Closes the table opened at the start.
			Table_();
		}
	}
}
