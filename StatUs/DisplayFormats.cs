/*
 * Shared numeric format strings and chart helpers. XInterval picks an axis step as a power of ten,
 * and SetChartDefaults gives a chart area a thin solid black border.
 */
using System;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing;

namespace STATUS
{
    public class DisplayFormats
    {
        public static string DefaultFormat1 = "G2";
        public static string DefaultFormat2 = "G2";
        public static string DefaultFormat3 = "G3";
        public static string DefaultFormat4 = "G4";
        /// <summary>
        /// Rounds xmax up to a power of ten and takes a tenth of it: 250 rounds up to 1000, giving
        /// a step of 100, and 0.5 gives 0.1. A range of zero or less falls back to 1.
        /// </summary>
        public static double XInterval(double xmax)
        {
            if (xmax <= 0)
                return 1;
            int base1 = 10;
            double max2 = Math.Pow(base1, Math.Ceiling(Math.Log(xmax, base1)));
            return max2 / base1;
        }
        /// <summary>
        /// Uses the span between the bounds, so an xmax at or below xmin also gives 1.
        /// </summary>
        public static double XInterval(double xmin, double xmax) => XInterval(xmax - xmin);
        
        public static void SetChartDefaults(ChartArea chartArea1)
        {
            chartArea1.BorderColor = Color.Black;
            chartArea1.BorderDashStyle = ChartDashStyle.Solid;
            chartArea1.BorderWidth = 1;
        }
    }
}
