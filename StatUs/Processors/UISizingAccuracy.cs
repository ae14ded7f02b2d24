/*
 * Builds the sizing-accuracy section of an HTML report from paired measured and actual flaw sizes.
 * GenerateReport copies the sizes from _ProcessorData into parallel arrays, then uses ESstatsmath
 * for the means, standard deviations and a linear fit whose value at each actual size is intercept
 * + Slope × actual. It also works out RMSD and a confidence band at each point, and counts how
 * many points fall inside or outside those bounds. The results go out through reportBuilder as two
 * charts and two summary tables inside one outer table, opened and closed in strict pairs,
 * followed by the inspection data. Both check boxes on the control route their changes to
 * OptionsChanged, which asks the controller to refresh the current processor.
 */
namespace STATUS.Processors
{
    using System;
    using System.Windows.Forms;
    using SYTAREX.Services;
    

    /// <summary>
    /// A ProcessorUI control whose report output is produced entirely inside GenerateReport from
    /// the current Model and _ProcessorData.
    /// </summary>
    public class UISizingAccuracy : ProcessorUI
    {
        /// <summary>
        /// Overwritten from Model.ShowChartDescriptions at the start of every GenerateReport call,
        /// so setting it from outside has no lasting effect on the next report.
        /// </summary>
        public bool ShowChartDescription = false;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.ComponentModel.IContainer components = null;

        public UISizingAccuracy()
        {
            this.InitializeComponent();
        }

        public override void ExecuteCalculation()
        {}

        /// <summary>
        /// Works in three stages: copy the data into arrays, compute every statistic, then write
        /// the HTML. Each stage only reads what the stage before it has already produced.
        /// </summary>
        public override void GenerateReport(ReportBuilder reportBuilder)
        {
            ShowChartDescription = Model.ShowChartDescriptions;

            // 1) read data from _ProcessorData
            var count = _ProcessorData.Count;
            // The three arrays stay index-aligned: element j of each holds the amplitude, measured
            // size and actual size of the same record.
            var amplitude = new double[count];
            var inspectionSize = new double[count];
            var actualSize = new double[count];
            var i = 0;
            string strSizingType;

            // The loop fills the arrays by a manual index, so it relies on enumerating
            // _ProcessorData yielding exactly Count items.
            foreach (var data in _ProcessorData)
            {
                amplitude[i] = data.Amplitude;
                inspectionSize[i] = data.InspectionSize;
                actualSize[i] = data.ActualSize;
                i++;
            }

            // The DataType enum is compared by its name. Any value other than ActualHeight or
            // ActualDepth, including new ones, is labelled as Length in every chart axis and table
            // heading.
            if (Model.DataType.ToString() == "ActualHeight")
                strSizingType = " Height";
            else if (Model.DataType.ToString() == "ActualDepth")
                strSizingType = " Depth";
            else
                strSizingType = " Length";

            // 2) Calculation
            double MeanOfInspection = ESstatsmath.Average(inspectionSize);
            double MeanOfActual = ESstatsmath.Average(actualSize);
            double stdInspection = ESstatsmath.StdDevSample(inspectionSize);
            double stdActual = ESstatsmath.StdDevSample(actualSize);
            // Actual size is passed first and measured size second, matching regline below, where
            // Slope multiplies the actual size.
            double Slope = ESstatsmath.LregressionSlope(actualSize, inspectionSize);
            double intercept = ESstatsmath.LregressionIntercept(actualSize, inspectionSize);
            double R2 = ESstatsmath.R_Squered(actualSize, inspectionSize);
            // The standard error is taken at the mean actual size, so the reported band does not
            // depend on any single point being present.
            double CB = ESstatsmath.Normsinv(Model.Gama / 100f) * ESstatsmath.estimatestandarderror(actualSize, inspectionSize, MeanOfActual);
            // Fitted measured size at each actual size. For example, intercept 0.1 and Slope 0.9
            // at an actual size of 2 give 0.1 + 0.9 × 2 = 1.9.
            double[] regline = new double[inspectionSize.Length];
            
            //Regression
            for (int j = 0; j < inspectionSize.Length; j++)
            {
                regline[j] = intercept + Slope * actualSize[j];
            }

            // RMSD measures the deviation of measured from actual (the ideal 1:1 line), dividing
            // by n rather than n − 1. For example, actual {1, 2} and measured {1.5, 2} give
            // sqrt((0.25 + 0) / 2) ≈ 0.354. With no records, 0 / 0 makes RMSD NaN.
            double RMSD = 0;
            for (int j = 0; j < inspectionSize.Length; j++)
            {
                RMSD += Math.Pow(actualSize[j] - inspectionSize[j], 2);
            }
            RMSD = Math.Sqrt(RMSD / (inspectionSize.Length));

            // ERMTD squares the gap between each actual size and the fitted value regline[j], then
            // takes the root of the mean the same way RMSD does.
            double ERMTD = 0;
            for (int j = 0; j < inspectionSize.Length; j++)
            {
                ERMTD += Math.Pow(actualSize[j] - regline[j], 2);
            }
            ERMTD = Math.Sqrt(ERMTD / (inspectionSize.Length));

            //Confidence Level
            double confidencelevel = ESstatsmath.Normsinv(Model.Gama / 100f);
            // Unlike CB, which is a single value at the mean actual size, each band here uses the
            // standard error at that point's own actual size. The band can therefore differ from
            // point to point.
            double[] confidenceband = new double[inspectionSize.Length];
            for (int j = 0; j < inspectionSize.Length; j++)
            {
                confidenceband[j] = confidencelevel * ESstatsmath.estimatestandarderror(actualSize, inspectionSize, actualSize[j]);
            }

            // Counts points whose measured size lies strictly outside regline ± band. Despite its
            // name, the count includes points above the band as well as below it. A point exactly
            // on a band edge counts as inside.
            int numbelow = 0;
            for (int j = 0; j < actualSize.Length; j++)
            {
                if (inspectionSize[j] > regline[j] + confidenceband[j] || inspectionSize[j] < regline[j] - confidenceband[j])
                    numbelow += 1;
            }

            //for sizing accuracy bands
            double condence95Per = RMSD;
            // The scatter bounds are ±RMSD and ±2 × RMSD around the ideal line measured = actual,
            // not around the regression line.
            double toleranceBoundValue = 2 * RMSD;
            int numbewtwin1d95percent=0;
            int numbewtwin2d95percent = 0;
            int numbewtwin1d95And2d95percent = 0;
            int numbewtwinout2d95percent = 0;

            for (int j = 0; j < inspectionSize.Length; j++)
            {
                
                // Both tests are strict. If RMSD is 0 (every measurement exact), no point
                // satisfies either test, so every point is reported as outside the ±2 × RMSD
                // bound.
                if (inspectionSize[j] < actualSize[j] + condence95Per && inspectionSize[j] > actualSize[j] - condence95Per)
                {
                    numbewtwin1d95percent = numbewtwin1d95percent + 1;                   
                }
                if (inspectionSize[j] < actualSize[j] + toleranceBoundValue && inspectionSize[j] > actualSize[j] - toleranceBoundValue)
                {
                    numbewtwin2d95percent = numbewtwin2d95percent + 1;                  
                }
            }
            // The outer bound is twice the inner one and RMSD is never negative, so every point
            // inside ±RMSD is also inside ±2 × RMSD. The difference is therefore the number of
            // points between the two bounds. Example: 10 points, 6 within ±RMSD and 9 within ±2 ×
            // RMSD gives 3 between and 1 outside.
            numbewtwin1d95And2d95percent = numbewtwin2d95percent - numbewtwin1d95percent;
            numbewtwinout2d95percent = inspectionSize.Length - numbewtwin2d95percent;


            // 3) Output
            reportBuilder.Table();

            // Row1:
            reportBuilder.TableRow();
            // Each narrow cell opened here must be closed with TableCell_ before the gap cell. Row
            // 1 holds regression chart | gap | scatter chart.
            reportBuilder.TableCell("width=`1%`");
            reportBuilder.H2("Sizing Accuracy Regression Plot");
            reportBuilder.InitRegressionChart(actualSize, inspectionSize, "Actual " + strSizingType, "Measured " + strSizingType);
            // Each chart is set up by its Init call and then written by ChartToHTML at 500 × 430,
            // before the next chart is set up.
            reportBuilder.ChartToHTML(500, 430);
            if (ShowChartDescription)
            {
                reportBuilder.P("class=`chart_description`", "This graph represents a tool for sizing accuracy " +
                            "assessment based on plotting the Measured flaw size (Inspection Data) vs. actual flaw size (truth/Actual Test Data). " +
                            "These data are plotted in blue data points in the graph. " +
                            "The solid red line represents the linear regression fit through the data. " +
                            "The dashed purple lines illustrate the ± "+Convert.ToString(Model.Gama)+"% confidence limit bands based on data's average values. " +
                            "The dashed green  lines represent " +
                            "the ± " + Convert.ToString(Model.Gama) + "% confidence interval bands based on data. " +
                            "The black line indicates the ideal sizing curve for the case of size measurements identical to the actual sizes. " +
                            "Comparison of the black and red solid lines can lead to important information regarding the sizing accuracy. For instance, " +
                            "a solid red line lying under the black line indicates undersizing of the detected flaws. Similarly the solid black line lying under the solid red " +
                            "line indicates oversizing of the detected flaws.");
            }
            reportBuilder.TableCell_();

            // gap
            reportBuilder.TableCell("width=`100%`", "&nbsp;");
            reportBuilder.TableCell_();

            //Row2
            reportBuilder.TableCell("width=`1%`");
            reportBuilder.H2("Sizing Accuracy Scatter Plot");
            // The scatter chart receives the same two bound values that are counted above, so its
            // lines match the numbers in the scatter table.
            reportBuilder.InitSizingAccuracyBands(actualSize, inspectionSize,"Actual " + strSizingType, "Measured " + strSizingType,condence95Per,toleranceBoundValue);
            reportBuilder.ChartToHTML(500, 430);
            if (ShowChartDescription)
            {
                reportBuilder.P("class=`chart_description`", "This graph provides a tool for sizing accuracy assessment based on comparison of the scatter of the flaw size measurements " +
                            "to the actual flaw sizes. Size measurements scatter is analyzed using standard deviation of the size measurement error (deviation of the measured sizes from the actual sizes. " +
                            "The black line represents the ideal sizing curve for the case of size measurements identical to the actual sizes. The green lines illustrate the ± standard deviation of the error or the Root-Mean-Square-Deviation (RSMD) (which is equal to ± "+string.Format("{0:0.00}", condence95Per) + " in this case) paralleled lines to the ideal line." +
                           " The data point lying between the green lines indicate the measurements which their deviation from the ideal measurement is within one standard deviation of the measurement's error. The purple lines illustrate the ± 2 × standard deviation of the error or the Root-Mean-Square-Deviation (RSMD) (which is equal to " + string.Format("{0:0.00}", toleranceBoundValue) + " in this case) paralleled to the ideal (black line). This graphical illustration shows the scatter of the data points with regard to these lines so that it can be " +
                           "quantified how far off the measurement size is compared to the actual ideal size.");

            }
            reportBuilder.TableCell_();

            // 5) Table
            reportBuilder.TableRow_();
            
            // Row2:
            reportBuilder.TableRow();
            // Regression Accuracy Summary Table
            reportBuilder.TableCell("width=`1%`");
            // Row 2 mirrors row 1: regression summary table | gap | scatter summary table, each a
            // nested table inside one cell.
            reportBuilder.H2("Sizing Accuracy Regression Summary Table ("+ strSizingType + ")");
            reportBuilder.Table();
            reportBuilder.TableRow("class='RowSection2'");
            reportBuilder.TableCell("", "<B>Regression Slope</B>");
            reportBuilder.TableCell("class='GroupSection'", "{0:0.000}", Slope);
            reportBuilder.TableRow_();

            reportBuilder.TableRow("class='RowSection2'");
            reportBuilder.TableCell("", "<B>Regression Intercept</B>");
            reportBuilder.TableCell("class='GroupSection'", "{0:0.000}", intercept);
            reportBuilder.TableRow_();

            reportBuilder.TableRow("class='RowSection2'");
            reportBuilder.TableCell("", "<B>R<sup>2</sup></B>");
            reportBuilder.TableCell("class='GroupSection'", "{0:0.000}", R2);
            reportBuilder.TableRow_();

            reportBuilder.TableRow("class='RowSection2'");
            reportBuilder.TableCell("", "<B>Confidence Band</B>");
            // CB is the single band value at the mean actual size. It is not the per-point bands
            // used to count points outside.
            reportBuilder.TableCell("class='GroupSection'", "{0:0.000}", CB);
            reportBuilder.TableRow_();

            reportBuilder.TableRow("class='RowSection2'");
            reportBuilder.TableCell("", "<B>Number of Points</B>");
            reportBuilder.TableCell("class='GroupSection'", "{0}", inspectionSize.Length);
            reportBuilder.TableRow_();

            reportBuilder.TableRow("class='RowSection2'");
            reportBuilder.TableCell("", "<B>Points out of the Confidence Band</B>");
            // This count comes from the per-point bands, so it can disagree with what CB alone
            // would suggest.
            reportBuilder.TableCell("class='GroupSection'", "{0}", numbelow);
            reportBuilder.TableRow_();

            reportBuilder.TableRow("class='RowSection2'");
            reportBuilder.TableCell("", "<B>Mean (μ) - Actual "+ strSizingType + "</B>");
            reportBuilder.TableCell("class='GroupSection'", "{0:0.000}", MeanOfActual);
            reportBuilder.TableRow_();

            reportBuilder.TableRow("class='RowSection2'");
            reportBuilder.TableCell("", "<B>Std. Dev. (σ) - Actual " + strSizingType + "</B>");
            reportBuilder.TableCell("class='GroupSection'", "{0:0.000}", stdActual);
            reportBuilder.TableRow_();

            reportBuilder.TableRow("class='RowSection2'");
            reportBuilder.TableCell("", "<B>Mean (μ) - Measured "+ strSizingType + "</B>");
            reportBuilder.TableCell("class='GroupSection'", "{0:0.000}", MeanOfInspection);
            reportBuilder.TableRow_();

            reportBuilder.TableRow("class='RowSection2'");
            reportBuilder.TableCell("", "<B>Std. Dev. (σ) - Measured " + strSizingType + "</B>");
            reportBuilder.TableCell("class='GroupSection'", "{0:0.000}", stdInspection);
            reportBuilder.TableRow_();

            reportBuilder.TableRow("class='RowSection2'");
            reportBuilder.TableCell("", "<B>Root-Mean-Square-Deviation (RMSD)</B>");
            reportBuilder.TableCell("class='GroupSection'", "{0:0.000}", RMSD);
            reportBuilder.TableRow_();

            reportBuilder.TableRow("class='RowSection2'");
            reportBuilder.TableCell("", "<B>Estimated Root-Mean-Square-Deviation (ERMSD)</B>");
            // This is the regression-based deviation computed as ERMTD above; it is labelled ERMSD
            // here.
            reportBuilder.TableCell("class='GroupSection'", "{0:0.000}", ERMTD);
            reportBuilder.TableRow_();
            
            reportBuilder.Table_();
            reportBuilder.TableCell_();

            // gap
            reportBuilder.TableCell("width=`100%`", "&nbsp;");
            reportBuilder.TableCell_();
            
            //Scatter Accuracy Summary Table1
            reportBuilder.TableCell("width=`1%`");
            reportBuilder.H2("Sizing Accuracy Scatter Summary Table ("+ strSizingType + ")");
            reportBuilder.Table();

            reportBuilder.TableRow("class='RowSection2'");
            reportBuilder.TableCell("", "<B>Number of points</B>");
            // The cells in this table carry no class attribute, unlike the GroupSection cells of
            // the regression table.
            reportBuilder.TableCell("", "{0}", inspectionSize.Length);
            reportBuilder.TableRow_();

            
            reportBuilder.TableRow("class='RowSection2'");
            reportBuilder.TableCell("", "<B>Number of points within ± " + string.Format("{0:0.00}", condence95Per) + " Bound</B>");
            reportBuilder.TableCell("", "{0}", numbewtwin1d95percent);
            reportBuilder.TableRow_();

            reportBuilder.TableRow("class='RowSection2'");
            reportBuilder.TableCell("", "<B>Number of points within ± " + string.Format("{0:0.00}", toleranceBoundValue)+" Bound</B>");
            reportBuilder.TableCell("", "{0}", numbewtwin2d95percent);
            reportBuilder.TableRow_();

            reportBuilder.TableRow("class='RowSection2'");
            reportBuilder.TableCell("", "<B>Number of points within ± " + string.Format("{0:0.00}", condence95Per) + " and ±" + string.Format("{0:0.00}", toleranceBoundValue) + " Bounds</B>");
            reportBuilder.TableCell("", "{0}", numbewtwin1d95And2d95percent);
            reportBuilder.TableRow_();

            reportBuilder.TableRow("class='RowSection2'");
            reportBuilder.TableCell("", "<B>Number of points outside ± " + string.Format("{0:0.00}", toleranceBoundValue) + " Bound</B>");
            reportBuilder.TableCell("", "{0}", numbewtwinout2d95percent);
            reportBuilder.TableRow_();
            reportBuilder.Table_();
            reportBuilder.TableCell_();
            // Closes the inner table, its cell and row 2. The outer Table_ that follows must come
            // last, or the layout nesting breaks.
            reportBuilder.TableRow_();
            
            reportBuilder.Table_();

            // Called after the outer table is closed, so the inspection data is written below both
            // rows rather than inside them.
            reportBuilder.OutputInspectionData();
        }
        
        /// <summary>
        /// Shared CheckedChanged handler for both check boxes. Any toggle triggers a full refresh
        /// of the current processor through Controller.
        /// </summary>
        private void OptionsChanged(object sender, EventArgs e)
        {
            Controller.RefreshCurrentProcessor();
        }
        
        /// <summary>
        /// Disposes the components container only when called with disposing true (the explicit
        /// Dispose path), then always lets the base control release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and configures the two check boxes and wires both to OptionsChanged.
        /// SuspendLayout and ResumeLayout(false) batch the property changes so layout is not
        /// recalculated after each one.
        /// </summary>
        private void InitializeComponent()
        {
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new System.Drawing.Point(0, 0);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(104, 24);
            this.checkBox2.TabIndex = 0;
            this.checkBox2.Text = "Polynomial Calibration Curve";
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.CheckedChanged += new System.EventHandler(this.OptionsChanged);
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.Location = new System.Drawing.Point(0, 0);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(104, 24);
            this.checkBox3.TabIndex = 0;
            this.checkBox3.Text = "Power Calibration Curve";
            this.checkBox3.UseVisualStyleBackColor = true;
            this.checkBox3.CheckedChanged += new System.EventHandler(this.OptionsChanged);
            // 
            // UISizingAccuracy
            // 
            this.Name = "UISizingAccuracy";
            this.Size = new System.Drawing.Size(282, 538);
            this.ResumeLayout(false);
 
        }
    }
}
