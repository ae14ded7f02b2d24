/*
 * Declares a three-call processor contract and an enumeration of five processor kinds.
 */
using Microsoft.Office.Interop.Excel;
using MathNet.Numerics.Distributions;
using Microsoft.Win32;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using SYTAREX.UI;
using Point = System.Drawing.Point;
using Label = System.Windows.Forms.Label;
using SYTAREX.Services;

namespace STATUS.Processors
{
    /// <summary>
    /// Internal, so only code in this assembly can reference or implement it.
    /// </summary>
    internal interface ISTATUSProcessor
    {
        void ExecuteCalculation();
        void GenerateReport(ReportBuilder reportBuilder);
        void ExportToCSV(string FileName);
    }
    
    /// <summary>
    /// With no explicit values, the members number 0 (AhatVsA) through 4 (CLogLog) in declared
    /// order.
    /// </summary>
    public enum ProcessorTypes
    {
        AhatVsA,
        Logit,
        Probit,
        LogLog,
        CLogLog
    }
}
