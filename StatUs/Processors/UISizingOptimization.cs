/*
 * Fits inspection-measured flaw sizes against instrument response (amplitude) with a straight
 * line, a quadratic and a power curve, then tunes one coefficient of each curve so that the sizes
 * it gives line up better with the actual sizes. GenerateReport copies each item of _ProcessorData
 * into three parallel arrays and computes all three fits and their tuned versions before writing
 * anything. Only then does it write the sections whose checkboxes are ticked, because the closing
 * summary charts need the tuned results of all three models. Each tuning step scans a grid of
 * candidate values for the slope, the quadratic coefficient or the exponent while the other
 * coefficients stay fixed. It keeps the candidates whose accuracy regression comes closest to the
 * ideal line at the smallest and at the largest point, and averages the two. Toggling a checkbox
 * calls OptionsChanged, and Model supplies the size type, the description switch and the
 * confidence value quoted in the text.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Xml.XPath;

namespace STATUS.Processors
{
    public partial class UISizingOptimization : ProcessorUI
    {

        /// <summary>
        /// Copied from Model.ShowChartDescriptions at the start of every GenerateReport call. When
        /// true, each chart and table is followed by an explanatory paragraph. The field is public,
        /// but any value set from outside is overwritten by that copy before it is read.
        /// </summary>
        public bool ShowchartDescription = false;

        /// <summary>
        /// Only builds the designer controls. The four checkboxes added to the control all start
        /// checked, so a new instance writes every section until one is unticked.
        /// </summary>
        public UISizingOptimization()
        {
            InitializeComponent();
        }
            

        /// <summary>
        /// Left empty. Nothing is kept between calls; GenerateReport recomputes every fit from
        /// _ProcessorData each time it runs.
        /// </summary>
        public override void ExecuteCalculation()
        {
           
        }
        

        /// <summary>
        /// Computes the three sizing models and writes them to reportBuilder. An empty data set
        /// makes the first Min() call throw InvalidOperationException, and a zero linear slope ends
        /// the method before anything is written. The five-point calibration tables index
        /// dSizingInput up to 4, so Intervalarray must return at least five values here.
        /// </summary>
        public override void GenerateReport(ReportBuilder reportBuilder)
        {
            ShowchartDescription = Model.ShowChartDescriptions;
            // The array sizes come from Count, so the foreach below must visit exactly Count items
            // for every slot to be filled.
            int numInput = _ProcessorData.Count;
            double[] dSizingInput0;
            dSizingInput0=new double[numInput];



             // dNonDestructiveDur receives the inspection sizes and dDestructiveDur the actual
             // sizes, one per item.
             double[] dNonDestructiveDur = new double[numInput];
             double[] dDestructiveDur = new double[numInput];
            int I = 0;
            foreach (ProcessorDataItem item in _ProcessorData)
            {
                // Amplitude is the x value of every fit below.
                dSizingInput0[I] = item.Amplitude;
                // InspectionSize is the y value that the calibration curves are fitted to.
                dNonDestructiveDur[I]= item.InspectionSize;  
                // ActualSize is used only on the accuracy side, as the target that calibrated
                // sizes are compared against.
                dDestructiveDur[I] = item.ActualSize;
                I = I + 1;
           
            }
             // Label word used in axis titles and captions. It carries a leading space and is
             // appended after words such as Measured or Actual.
             string  StMeassure;
            // Compares the enum's name as text: ActualHeight gives Height, ActualDepth gives
            // Depth, and any other value falls back to Length.
            if (Model.DataType.ToString() == "ActualHeight")
            {
                StMeassure = " Height";
            }
            else if (Model.DataType.ToString() == "ActualDepth")
            {
                    StMeassure = " Depth";
            }
            else
            {
                StMeassure = " Length";
            }

         
            //Linear Least Squere
            // LinearCalibration Curve
            double[] dSizingInput = ESstatsmath.Intervalarray(dSizingInput0.Min(), dSizingInput0.Max(), 5, 0.10);
            // XarrayLinear is the 10-point grid over the amplitude range on which all fitted
            // curves are plotted. dSizingInput, built just above with 5 points, holds the
            // responses listed in the calibration tables.
            var XarrayLinear = ESstatsmath.Intervalarray(dSizingInput0.Min(), dSizingInput0.Max(), 10, 0.10);
            // First stage is a straight line from amplitude to inspection size. Every formula
            // below uses lreg_A as its slope and lreg_B as its intercept.
            double lreg_A = ESstatsmath.LregressionSlope(dSizingInput0, dNonDestructiveDur);
            double lreg_B = ESstatsmath.LregressionIntercept(dSizingInput0, dNonDestructiveDur);
            // A zero slope stops the whole report here, not just the linear part, so no
            // polynomial, power or summary section is written either. The slope search grid
            // further down is also built from multiples of lreg_A.
            if (lreg_A == 0)
            {
                return;
            }
            // Calibrated size at each data point, i.e. what the untuned line turns each amplitude
            // into.
            double[] dFittingLinear = new double[dNonDestructiveDur.Length];
            for (int i = 0; i < dNonDestructiveDur.Length; i++)
            {
                dFittingLinear[i] = lreg_B + lreg_A * dSizingInput0[i];
            }

            // Fitting Linear
            double[] dFittingLinearPlot = new double[XarrayLinear.Length];
            // Same line evaluated on the plotting grid, for the red curve of the first chart.
            for (int i = 0; i < XarrayLinear.Length; i++)
            {
                dFittingLinearPlot[i] = lreg_A * XarrayLinear[i] + lreg_B;
            }

            // Sizing acc curve Lenear
            double lreg2_A = ESstatsmath.LregressionSlope(dFittingLinear, dDestructiveDur);
            // Second stage regresses actual sizes on the calibrated sizes. This gives the accuracy
            // line that the report compares with the ideal line where actual equals measured.
            double lreg2_B = ESstatsmath.LregressionIntercept(dFittingLinear, dDestructiveDur);
            // Actual size predicted by that accuracy line for each point.
            double[] dYPlotFittingLinear = new double[dNonDestructiveDur.Length];
            for (int i = 0; i < dNonDestructiveDur.Length; i++)
            {
                dYPlotFittingLinear[i] = lreg2_B + lreg2_A * dFittingLinear[i];
            }

            // Absolute residual of each point from the accuracy line. Only the minimum is used
            // later, as a constant offset.
            double[] dSearchMetaLinearStep2Err = new double[dYPlotFittingLinear.Length];
            for (int i = 0; i < dYPlotFittingLinear.Length; i++)
            {
                dSearchMetaLinearStep2Err[i] = Math.Abs(dDestructiveDur[i] - dYPlotFittingLinear[i]);
            }

            // Sizing OPtimization
            double speed = 0;
            double speed2 = 0;
            double vari = 0;
            double vari2 = 0;

            // speed sums (x − mean x)² over amplitudes and speed2 sums (x − mean x)(actual − mean
            // actual), so speed2/speed is the least-squares slope of actual size against
            // amplitude. If all amplitudes are equal, both sums are 0, the ratio is NaN, and the
            // searches below keep index 0.
            for (int i = 0; i < dSizingInput0.Length; i++)

            {
                speed += Math.Pow(dSizingInput0[i] - ESstatsmath.Average(dSizingInput0), 2);
                speed2 += ((dSizingInput0[i]) - ESstatsmath.Average(dSizingInput0)) * (dDestructiveDur[i] - ESstatsmath.Average(dDestructiveDur));
                vari2 += Math.Pow(dDestructiveDur[i] - ESstatsmath.Average(dDestructiveDur), 2);
            }

            // Candidate slopes for the tuned line, requested as 40 values from a quarter to twice
            // the least-squares slope. For example, lreg_A = 2 asks for candidates between 0.5 and
            // 4.
            var xArray = ESstatsmath.Intervalarray(0.25 * lreg_A, 2.0 * lreg_A, 40, 0.10);        
            double[] y1 = new double[xArray.Length];
            double[] y2 = new double[xArray.Length];
            //Fitting COnverging
            for (int i = 0; i < xArray.Length; i++)
            {
               
                // y1 is the candidate line's calibrated size at the smallest amplitude minus the
                // actual size predicted there by mean actual + speed2/speed × (x − mean x). y2 is
                // the same gap at the largest amplitude. Only the slope varies; the intercept
                // stays lreg_B, so a gap of 0 means the candidate matches the actual-size trend at
                // that end.
                y1[ i] = xArray[i] * dSizingInput0.Min() + lreg_B - ESstatsmath.Average(dDestructiveDur) - speed2 / speed * (dSizingInput0.Min() - ESstatsmath.Average(dSizingInput0));
                y2[i] = xArray[i] * dSizingInput0.Max() + lreg_B - ESstatsmath.Average(dDestructiveDur) - speed2 / speed * (dSizingInput0.Max() - ESstatsmath.Average(dSizingInput0));
            }


             double[] N =new double[xArray.Length];
             double[] N2 = new double[xArray.Length];

            for (int i = 0;  i < xArray.Length;  i++)
            {

                // The same minimum residual is subtracted from every entry. This shifts all values
                // equally, so the smallest entry is still the one with the smallest absolute gap
                // and the choice of index is unchanged.
                N[i] = Math.Abs(y1[i]) - dSearchMetaLinearStep2Err.Min();
                N2[i]  = Math.Abs(y2[i]) - dSearchMetaLinearStep2Err.Min();
            }

            int minIndexN = 0;
            int minIndexN2 = 0;
            // Finds the index of the smallest entry in each array. The test runs for every i, so
            // on ties the last matching index wins; for example, N = {3, 1, 1} gives minIndexN =
            // 2. Both indexes start at 0, which is also the result when every entry is NaN.
            for (int i = 0;  i < xArray.Length;  i++)
            {
                if (N[i] == N.Min())
                {
                    minIndexN = i;
                }
                if (N2[i] == N2.Min())
                {
                    minIndexN2 = i;
                }
            }

            // The tuned slope is the mean of the best candidate for the low end and the best for
            // the high end; for example, 1.5 and 2.5 give 2.0. lreg_B is kept, so the tuned line
            // has the same value at zero amplitude as the least-squares one.
            double numOptmResults = (0.5) * (xArray[minIndexN] + xArray[minIndexN2]);

            // Tuned calibrated size per data point, used by the optimized accuracy chart and by
            // both summary charts.
            double[] dFitting_Linear_Opt_Plot = new double[dSizingInput0.Length];
            for (int i = 0; i < dSizingInput0.Length; i++)
            {
                dFitting_Linear_Opt_Plot[i] = numOptmResults * dSizingInput0[i] + lreg_B;
            }

            // Tuned line on the plotting grid, for the optimized sizing curve chart.
            double[] dFittingLinearPlotOpt = new double[XarrayLinear.Length];
            for (int i = 0; i < XarrayLinear.Length; i++)
            {
                dFittingLinearPlotOpt[i] = numOptmResults * XarrayLinear[i] + lreg_B;
            }

            // The linear section is written only when its checkbox is ticked; the numbers above
            // are computed regardless because the summary uses them. Each row of the outer table
            // holds a content cell, a 100% spacer cell and a second content cell.
            if (chklinear.Checked)
            {
                reportBuilder.Table();
                
                reportBuilder.TableRow();

                    reportBuilder.TableCell("with='1%'");
                        reportBuilder.H2("Linear Least Squares Sizing Curve");
                        // Scatter of amplitude against inspection size with the untuned line drawn
                        // on the plot grid. The last argument names the model type.
                        reportBuilder.InitResponseChart(dSizingInput0, dNonDestructiveDur, XarrayLinear, dFittingLinearPlot, "Instrument Response", "Measured " + StMeassure, StMeassure, "Linear");
                        // Each chart is prepared by an Init call and then emitted with ChartToHTML
                        // at 500 by 430, so the Init call has to come first.
                        reportBuilder.ChartToHTML(500, 430);
                        if (ShowchartDescription == true)
                        {
                                reportBuilder.P("class=`chart_description`", "In this graph, Measured " + StMeassure + " is plotted vs. Instrument Response (which can be amplitude) in blue data points.  The red line illustrates the best linear least squares regression fit based on the data.");

                        }
                reportBuilder.TableCell_();
                reportBuilder.TableCell("width=`100%`", "&nbsp;");
                reportBuilder.TableCell_();

                    reportBuilder.TableCell("with='1%'");
                        reportBuilder.H2("Sizing Accuracy Curve Based on Linear Sizing Curve");
                        // Accuracy chart with calibrated sizes on one axis and actual sizes on the
                        // other.
                        reportBuilder.InitRegressionChart(dFittingLinear, dDestructiveDur, "Measured " + StMeassure, "Actual " + StMeassure);//graphing sizing
                        reportBuilder.ChartToHTML(500, 430);
                        if (ShowchartDescription == true)
                        {
                            reportBuilder.P("class=`chart_description`", "In this graph Actual " + StMeassure + " is plotted vs. Measured" + StMeassure + ", estimated using the linear least squares sizing curve (blue data points). The solid red line illustrates the best linear least squares regression fit based on the plotted blue data points.  The dashed green lines represent the ± " + Convert.ToString(Model.Gama) + "% confidence interval bands based on the blue data points. The black line indicates the ideal sizing curve for the case of size measurements identical to the actual sizes. Comparison of the black and red solid lines can lead to important information regarding the sizing accuracy. For instance, a solid red line under the black line indicates under sizing of the detected flaws. Similarly the solid black line lying under the solid red line indicates oversizing of the detected flaws.");
                        }

                reportBuilder.TableCell_();
                reportBuilder.TableRow_();

                reportBuilder.TableRow();
                    reportBuilder.TableCell("with='1%'");
                        reportBuilder.H2("Optimized Linear Sizing Curve");
                        // Same scatter as the first chart but with the tuned line, so the two
                        // response charts differ only in the slope of the fitted curve.
                        reportBuilder.InitResponseChart(dSizingInput0, dNonDestructiveDur, XarrayLinear, dFittingLinearPlotOpt, "Instrument Response", "Measured " + StMeassure, StMeassure,"Linear");
                        reportBuilder.ChartToHTML(500, 430);
                        if (ShowchartDescription == true)
                        {
                            reportBuilder.P("class=`chart_description`", "In this graph Measured " + StMeassure + " is plotted vs. Instrument response in blue data points. The red line represents an <B>optimized</B> linear fit with the goal of providing special Measured " + StMeassure + " estimation so that the Measured " + StMeassure + " estimations more closely match the Actual " + StMeassure + " to minimize the undersizing or over sizing magnitude as seen in Sizing Accuracy Curve Based on Linear Sizing Curve through the comparison of the ideal fit (solid black line) and initial linear least squares regression fit.");
                        }
                    reportBuilder.TableCell_();
                    reportBuilder.TableCell("width=`100%`", "&nbsp;");
                    reportBuilder.TableCell_();
                    reportBuilder.TableCell("with='1%'");

                        reportBuilder.H2("Optimized Sizing Accuracy Curve Based on Optimized Linear Sizing Curve");
                        // Accuracy chart redrawn from the tuned calibrated sizes, to set beside
                        // the untuned one.
                        reportBuilder.InitRegressionChart(dFitting_Linear_Opt_Plot, dDestructiveDur, "Measured " + StMeassure, "Actual " + StMeassure);//graphing sizing
                        reportBuilder.ChartToHTML(500, 430);
                        if (ShowchartDescription == true)
                        {
                            reportBuilder.P("class=`chart_description`", "In this graph Actual " + StMeassure + " is plotted vs. Measured " + StMeassure + " estimated using the <B>optimized</B> linear least squares sizing curve in the blue data points. The solid red line illustrates the best linear least squares regression fit based on the plotted blue data points.  The dashed green lines represent the ± " + Convert.ToString(Model.Gama) + "% confidence interval bands based on the blue data points. The black line indicates the ideal sizing curve for the case of size measurements identical to the actual sizes. Comparison of the black and red solid lines can lead to important information regarding the sizing accuracy. For instance, a solid red line under the black line indicates under sizing of the detected flaws. Similarly the solid black line under the solid red line indicates oversizing of the detected flaws. Improvement in under sizing or over sizing may be expected from the optimized linear fit as compared with initial comparison. ");
                        }
                        reportBuilder.TableCell_();
                reportBuilder.TableRow_();
               reportBuilder.TableRow();
                    reportBuilder.TableCell("with='1%'");
                        reportBuilder.H2("Optimized Linear Calibration Curve Input Data");
                // The equation shows the tuned slope and the unchanged intercept, each to three
                // decimals.
                reportBuilder.P("<B>Linear: Measured " + StMeassure + " = " + String.Format("{0:0.000}", numOptmResults) + " × Instrument Response + " + String.Format("{0:0.000}", lreg_B) + "</B>");

                // Nested table inside the current cell, listing the five calibration points.
                reportBuilder.Table();
                reportBuilder.TableRow("class='HeaderSection3'");
                reportBuilder.TableCell("", "<B>Linear Curve Fit</B>");
                reportBuilder.TableCell("", "<B>Point 1</B>");
                reportBuilder.TableCell("", "<B>Point 2</B>");
                reportBuilder.TableCell("", "<B>Point 3</B>");
                reportBuilder.TableCell("", "<B>Point 4</B>");
                reportBuilder.TableCell("", "<B>Point 5</B>");
                reportBuilder.TableRow_();
                reportBuilder.TableRow("class='RowSection3'");
                reportBuilder.TableCell("", "<B>Instrument Response</B>");
                // Response values are passed through Convert.ToString, whereas the Measured row
                // below passes the computed doubles.
                reportBuilder.TableCell("", "{0:0.00}", Convert.ToString(dSizingInput[0]));
                reportBuilder.TableCell("", "{0:0.00}", Convert.ToString(dSizingInput[1]));
                reportBuilder.TableCell("", "{0:0.00}", Convert.ToString(dSizingInput[2]));
                reportBuilder.TableCell("", "{0:0.00}", Convert.ToString(dSizingInput[3]));
                reportBuilder.TableCell("", "{0:0.00}", Convert.ToString(dSizingInput[4]));
                reportBuilder.TableRow_();
                reportBuilder.TableRow("class='RowSection3'");
                reportBuilder.TableCell("", "<B>Measured " + StMeassure + "</B>");
                // The Measured row evaluates the tuned line at the five table responses. The first
                // two cells use a two-decimal pattern and the last three a three-decimal one.
                reportBuilder.TableCell("", "{0:0.00}", (numOptmResults * dSizingInput[0]) + lreg_B);
                reportBuilder.TableCell("", "{0:0.00}", (numOptmResults * dSizingInput[1]) + lreg_B);
                reportBuilder.TableCell("", "{0:0.000}", (numOptmResults * dSizingInput[2]) + lreg_B);
                reportBuilder.TableCell("", "{0:0.000}", (numOptmResults * dSizingInput[3]) + lreg_B);
                reportBuilder.TableCell("", "{0:0.000}", (numOptmResults * dSizingInput[4]) + lreg_B);
                reportBuilder.TableRow_();
                reportBuilder.Table_();
                        if (ShowchartDescription == true)
                        {
                            reportBuilder.P("class=`chart_description`", "This table provides a list of Instrument Response and Measured " + StMeassure + " values to be used by the user to import in the NDT instrument as an optimized linear calibration curve. The optimized linear equation is also provided on the top of the graph.");
                        }
                    
                // Closes the cell holding the equation and table, then adds the spacer and an
                // empty third cell so this row repeats the cell pattern of the chart rows.
                reportBuilder.TableCell_();
                reportBuilder.TableCell("width=`100%`", "&nbsp;");
                reportBuilder.TableCell_();
                    reportBuilder.TableCell("with='1%'");
                    reportBuilder.TableCell_();
                reportBuilder.TableRow_();
                // Closes the outer linear table opened at the start of the section.
                reportBuilder.Table_();
            }

            // PolyCalibration Curve
            double[,] aMatrixPoly = new double[3, 3];
            // A MAtrix
            double NumN = dSizingInput0.Length;
            // The quadratic fit is solved through the normal equations. These running sums collect
            // n, Σx, Σx², Σx³ and Σx⁴ over the amplitudes.
            double Numc = 0;
            double Numc2 = 0;
            double Numc3 = 0;
            double Numc4 = 0;
            for (int i = 0;  i < dSizingInput0.Length;  i++)
            {
               Numc += dSizingInput0[i];
                Numc2 += (Math.Pow(dSizingInput0[i], 2));
                Numc3 += (Math.Pow(dSizingInput0[i], 3));
                Numc4 += Math.Pow(dSizingInput0[i], 4);
                    

            }

            // aMatrixPoly becomes the symmetric matrix [[n, Σx, Σx²], [Σx, Σx², Σx³], [Σx², Σx³,
            // Σx⁴]]. The lower entries are copied from the upper ones that hold the same sums.
            aMatrixPoly[0, 0] = NumN;
            aMatrixPoly[0, 1] = Numc;
            aMatrixPoly[0, 2] = Numc2;

            aMatrixPoly[1, 0] = aMatrixPoly[0, 1];
            aMatrixPoly[1, 1] = aMatrixPoly[0, 2];
            aMatrixPoly[1, 2] = Numc3;

            aMatrixPoly[2, 0] = aMatrixPoly[0, 2];
            aMatrixPoly[2, 1] = aMatrixPoly[1, 2];
            aMatrixPoly[2, 2] = Numc4;

            // Origin Matrix
            double[] originpoly = new double[3];
            // Right-hand side of the normal equations: Σy, Σxy and Σx²y, where y is the inspection
            // size.
            double[] kermatrixpoly = new double[3];
            double Fitting_POlynomial_Orign1 = 0;
            double Fitting_POlynomial_Orign2 = 0;
            double Fitting_POlynomial_Orign3 = 0;
            for (int i = 0;  i < dSizingInput0.Length;  i++)
            {
                Fitting_POlynomial_Orign1 += dNonDestructiveDur[i];
                Fitting_POlynomial_Orign2 += (dSizingInput0[i]) * (dNonDestructiveDur[i]);
                Fitting_POlynomial_Orign3 += Math.Pow(dSizingInput0[i], 2) * (dNonDestructiveDur[i]);


            }
            kermatrixpoly[0] = Fitting_POlynomial_Orign1;
            kermatrixpoly[1] = Fitting_POlynomial_Orign2;
            kermatrixpoly[2] = Fitting_POlynomial_Orign3;

            // A inverse Matrix
            double[,] aMatrixPoly_inverse = ESstatsmath.InverseFisherthree(aMatrixPoly);
            // The coefficients are the inverse times the right-hand side, written out as three dot
            // products. originpoly[0] is the constant, [1] the linear and [2] the quadratic term.
            // With fewer than three distinct amplitudes, aMatrixPoly is singular.
            originpoly[0] = ((aMatrixPoly_inverse[0, 0]) * kermatrixpoly[0]) + ((aMatrixPoly_inverse[0, 1]) * kermatrixpoly[1]) + ((aMatrixPoly_inverse[0, 2]) * kermatrixpoly[2]);
            originpoly[1] = ((aMatrixPoly_inverse[1, 0]) * kermatrixpoly[0]) + ((aMatrixPoly_inverse[1, 1]) * kermatrixpoly[1]) + ((aMatrixPoly_inverse[1, 2]) * kermatrixpoly[2]);
            originpoly[2] = ((aMatrixPoly_inverse[2, 0]) * kermatrixpoly[0]) + ((aMatrixPoly_inverse[2, 1]) * kermatrixpoly[1]) + ((aMatrixPoly_inverse[2, 2]) * kermatrixpoly[2]);

            // Fitting Polynomial
            double[] Fittingpoly = new double[XarrayLinear.Length];
            // Untuned quadratic evaluated on the plotting grid.
            for (int i = 0;  i < XarrayLinear.Length;  i++)
            {
                Fittingpoly[i] = originpoly[0] + (originpoly[1] * XarrayLinear[i]) + (originpoly[2] * Math.Pow(XarrayLinear[i], 2));

            }

            // FittingPlot Poly
            double[] Fittingpoly2 = new double[dDestructiveDur.Length];
            // Untuned quadratic at each data amplitude, giving this model's calibrated sizes.
            for (int i = 0; i < dDestructiveDur.Length; i++)

            {
                Fittingpoly2[i] = originpoly[0] + (originpoly[1] * dSizingInput0[i]) + (originpoly[2] * Math.Pow(dSizingInput0[i], 2));
            }

            // Sizing acc curve Poly
            double lregFittingpoly_A = ESstatsmath.LregressionSlope(Fittingpoly2, dDestructiveDur);
            // Accuracy regression of actual size on those calibrated sizes. NPoly keeps the
            // absolute residuals, of which only the minimum is used.
            double lregFittingpoly_B = ESstatsmath.LregressionIntercept(Fittingpoly2, dDestructiveDur);
            double[] YFittingpoly = new double[dDestructiveDur.Length];
            double[] NPoly = new double[dDestructiveDur.Length];
            for (int i = 0;  i < dDestructiveDur.Length;  i++)
            {
                YFittingpoly[i] = lregFittingpoly_B + lregFittingpoly_A * Fittingpoly2[i];
                NPoly[i] = Math.Abs(dDestructiveDur[i] - YFittingpoly[i]);
            }
            //searchpoly Opt
            
    
            var XPArray = originpoly[2] < 0 ? ESstatsmath.Intervalarray(2.0 * originpoly[2], 0.25 * originpoly[2], 40, 0.10) : ESstatsmath.Intervalarray(0.25 * originpoly[2], 2.0 * originpoly[2], 40, 0.10);

            // XPArray, just above, holds candidate quadratic coefficients from a quarter to twice
            // the fitted one. For a negative coefficient the bounds are swapped so the more
            // negative value, 2×c, comes first; for example, c = −0.4 asks for −0.8 to −0.1.
            double[] yPoly = new double[XPArray.Length];
            double[] yPoly2 = new double[XPArray.Length];

            // Scratch array reused for every candidate. Each pass of the outer loop overwrites all
            // of its entries before reading them.
            double[] FittingPolySearch1 = new double[dDestructiveDur.Length];
            // Only the quadratic term changes per candidate; the constant and linear terms keep
            // their least-squares values.
            for (int i = 0;  i < XPArray.Length;  i++)
            {
                for (int j = 0;  j < dSizingInput0.Length;  j++)
                {
                    FittingPolySearch1[j] = (XPArray[i] * Math.Pow(dSizingInput0[j], 2)) + (originpoly[1] * dSizingInput0[j]) + originpoly[0];
                }
                double PolyxFittingSearch1average = 0;
                double PolyxFittingSearch1average_divide= 0;
                double SpeedPolyxFitting1 = 0;
                // Mean of the candidate's calibrated sizes. The loop below then builds Σ(f − mean
                // f)² and Σ(f − mean f)(actual − mean actual), whose ratio is the slope of actual
                // size regressed on calibrated size.
                PolyxFittingSearch1average = ESstatsmath.Average(FittingPolySearch1);
                for (int j = 0;  j < dSizingInput0.Length;  j++)
                {
                    
                    PolyxFittingSearch1average_divide += Math.Pow(FittingPolySearch1[j] - PolyxFittingSearch1average, 2);
                    SpeedPolyxFitting1 += (FittingPolySearch1[j] - PolyxFittingSearch1average) * (dDestructiveDur[j] - ESstatsmath.Average(dDestructiveDur));
                }


                // That regression predicts mean actual + slope × (f − mean f). yPoly is the
                // smallest calibrated size minus the actual size predicted there, and yPoly2 is
                // the same at the largest calibrated size, so 0 means the accuracy line meets the
                // ideal line at that end. If all calibrated sizes are equal, the slope is 0/0 and
                // both gaps are NaN.
                yPoly[ i] = FittingPolySearch1.Min() - ESstatsmath.Average(dDestructiveDur) - ((SpeedPolyxFitting1) / (PolyxFittingSearch1average_divide)) * (FittingPolySearch1.Min() - PolyxFittingSearch1average);
                yPoly2[ i] = FittingPolySearch1.Max() - ESstatsmath.Average(dDestructiveDur) - ((SpeedPolyxFitting1) / (PolyxFittingSearch1average_divide)) * (FittingPolySearch1.Max() - PolyxFittingSearch1average);
            }

           


            double[] Poly1 =new double[XPArray.Length];
            double[] Poly2 = new double[XPArray.Length];

            for (int i = 0; i < XPArray.Length; i++)

            {
                // Same constant offset as in the linear search. It shifts every value equally and
                // does not change which index is smallest.
                Poly1[i] = Math.Abs(yPoly[i]) - NPoly.Min();
                Poly2[i] = Math.Abs(yPoly2[i]) - NPoly.Min();
            }

            int minIndexPoly = 0;
            int minIndexPoly2 = 0;
            // As in the linear search, the last index holding the minimum wins on ties.
            for (int i = 0; i < XPArray.Length; i++)
            {
                if (Poly1[i] == Poly1.Min())
                {
                    minIndexPoly = i;
                }
                if (Poly2[i] == Poly2.Min())
                {
                    minIndexPoly2 = i;
                }
            }

            // The tuned quadratic coefficient is the average of the best low-end and high-end
            // candidates.
            double numOptmResultspoly = (0.5) * (XPArray[minIndexPoly] + XPArray[minIndexPoly2]);


            // Fitting Polynomial Plot
            double[] Fitting_Polynomial_Opt_Plot = new double[XarrayLinear.Length];
            // Tuned quadratic on the plotting grid, keeping originpoly[0] and originpoly[1] from
            // the least-squares fit.
            for (int i = 0; i < XarrayLinear.Length; i++)
            {
                Fitting_Polynomial_Opt_Plot[i] = numOptmResultspoly * Math.Pow(XarrayLinear[i], 2) + (originpoly[1] * XarrayLinear[i]) + originpoly[0];
            }

            // Fitting Polynomial Opt Acc
            double[] Fitting_Polynomial_Opt_Plot_3 = new double[dSizingInput0.Length];
            // Tuned calibrated sizes per data point, used by the optimized accuracy chart and by
            // the summary.
            for (int i = 0;  i < dSizingInput0.Length;  i++)
            {
                Fitting_Polynomial_Opt_Plot_3[i] = numOptmResultspoly * Math.Pow(dSizingInput0[i], 2) + (originpoly[1] * dSizingInput0[i]) + originpoly[0];

            }
            // Refills Fittingpoly2 with the untuned quadratic using the same formula as before, so
            // the first polynomial accuracy chart shows the untuned fit.
            for (int i = 0;  i < dDestructiveDur.Length;  i++)
            {
                        Fittingpoly2[i] = originpoly[0] + originpoly[1] * dSizingInput0[i] + originpoly[2] * Math.Pow(dSizingInput0[i], 2);


            }
            // The polynomial section uses the same layout as the linear one: two chart rows, then
            // the equation and the five-point table.
            if (chkpoly.Checked)
            {
                reportBuilder.Table();

                reportBuilder.TableRow();

                reportBuilder.TableCell("with='1%'");

                reportBuilder.H2("Polynomial Least Squares Sizing Curve");

                reportBuilder.InitResponseChart(dSizingInput0, dNonDestructiveDur, XarrayLinear, Fittingpoly, "Instrument Response", "Measured " + StMeassure, StMeassure,"Polynomial");
                reportBuilder.ChartToHTML(500, 430);
                if (ShowchartDescription == true)
                {
                    reportBuilder.P("class=`chart_description`", "In this graph Measured " + StMeassure + " is plotted vs. Instrument Response (which can be amplitude) in blue data points.  The red line illustrates the best polynomial (second degree) least squares regression fit based on the data.");

                }
                reportBuilder.TableCell_();

                reportBuilder.TableCell("width=`100%`", "&nbsp;");
                reportBuilder.TableCell_();

                reportBuilder.TableCell("with='1%'");

                reportBuilder.H2("Sizing Accuracy Curve Based on Polynomial Sizing Curve");

                reportBuilder.InitRegressionChart(Fittingpoly2, dDestructiveDur, "Measured " + StMeassure, "Actual " + StMeassure);//graphing sizing
                reportBuilder.ChartToHTML(500, 430);
                if (ShowchartDescription == true)
                {
                    reportBuilder.P("class=`chart_description`", "In this graph Actual " + StMeassure + " is plotted vs. Measured " + StMeassure + ", estimated using the polynomial least squares sizing curve in the blue data points. The solid red line illustrates the best linear least squares regression fit based on the plotted blue data points.  The dashed green lines represent the ± " + Convert.ToString(Model.Gama) + "% confidence interval bands based on the blue data points. The black line indicates the ideal sizing curve for the case of size measurements identical to the actual sizes. Comparison of the black and red solid lines can lead to important information regarding the sizing accuracy. For instance, a solid red line under the black line indicates under sizing of the detected flaws. Similarly the solid black line under the solid red line indicates oversizing of the detected flaws.");
                }
                reportBuilder.TableCell_();
                reportBuilder.TableRow_();


                reportBuilder.TableRow();
                reportBuilder.TableCell("with='1%'");

                reportBuilder.H2("Optimized Polynomial Sizing Curve");

                reportBuilder.InitResponseChart(dSizingInput0, dNonDestructiveDur, XarrayLinear, Fitting_Polynomial_Opt_Plot, "Instrument Response", "Measured " + StMeassure, StMeassure, "Polynomial");
                reportBuilder.ChartToHTML(500, 430);
                if (ShowchartDescription == true)
                {
                    reportBuilder.P("class=`chart_description`", "In this graph, Measured " + StMeassure + " is plotted vs. Instrument response in blue data points. The red line represents an <B>optimized</B> polynomial fit with the goal of providing special Measured " + StMeassure + " estimation so that the Measured " + StMeassure + " estimations more closely match the Actual " + StMeassure + " to minimize the undersizing or over sizing magnitude as seen in Sizing Accuracy Curve Based on Polynomial Sizing Curve through the comparison of the ideal fit (solid black line) and initial linear least squares regression fit.");
                }

                reportBuilder.TableCell_();
                reportBuilder.TableCell("width=`100%`", "&nbsp;");
                reportBuilder.TableCell_();

                    reportBuilder.TableCell("with='1%'");

                reportBuilder.H2("Optimized Sizing Accuracy Curve Based on the Optimized Polynomial Sizing Curve");

                reportBuilder.InitRegressionChart(Fitting_Polynomial_Opt_Plot_3, dDestructiveDur, "Measured " + StMeassure, "Actual " + StMeassure);//graphing sizing
                reportBuilder.ChartToHTML(500, 430);
                if (ShowchartDescription == true)
                {
                    reportBuilder.P("class=`chart_description`", "In this graph, Actual " + StMeassure + " is plotted vs. Measured " + StMeassure + ", estimated through the <B>optimized</B> polynomial least squares sizing curve in the blue data points. The solid red line illustrates the best linear least squares regression fit based on the plotted blue data points. The dashed green lines represent the ± " + Convert.ToString(Model.Gama) + "% confidence interval bands based on the blue data points. The black line indicates the ideal sizing curve for the case of size measurements identical to the actual sizes. Comparison of the black and red solid lines can lead to important information regarding the sizing accuracy. For instance, a solid red line under the black line indicates under sizing of the detected flaws. Similarly the solid black line under the solid red line indicates oversizing of the detected flaws. Improvement in under sizing or over sizing may be expected from the optimized linear fit as compared with initial comparison. ");
                }

                reportBuilder.TableCell_();
                reportBuilder.TableRow_();

                reportBuilder.TableRow();
                reportBuilder.TableCell("with='1%'");
                reportBuilder.H2("Optimized Polynomial Calibration Curve Input Data ");
                // The equation combines the tuned quadratic coefficient with the least-squares
                // linear and constant terms.
                reportBuilder.P("<B>Polynomial: Measured" + StMeassure + " = " + String.Format("{0:0.000}", numOptmResultspoly) + " × (Instrument Response)<sup>2</sup> + " + String.Format("{0:0.000}", originpoly[1]) + "× (Instrument Response) + " + String.Format("{0:0.000}", originpoly[0]) + "</B>");

                reportBuilder.Table();
                reportBuilder.TableRow("class='HeaderSection3'");
                reportBuilder.TableCell("", "<B>Polynomial Curve Fit</B>");
                reportBuilder.TableCell("", "<B>Point 1</B>");
                reportBuilder.TableCell("", "<B>Point 2</B>");
                reportBuilder.TableCell("", "<B>Point 3</B>");
                reportBuilder.TableCell("", "<B>Point 4</B>");
                reportBuilder.TableCell("", "<B>Point 5</B>");
                reportBuilder.TableRow_();
                reportBuilder.TableRow("class='RowSection3'");
                reportBuilder.TableCell("", "<B>Instrument Response</B>");
                reportBuilder.TableCell("", "{0:0.00}", Convert.ToString(dSizingInput[0]));
                reportBuilder.TableCell("", "{0:0.00}", Convert.ToString(dSizingInput[1]));
                reportBuilder.TableCell("", "{0:0.00}", Convert.ToString(dSizingInput[2]));
                reportBuilder.TableCell("", "{0:0.00}", Convert.ToString(dSizingInput[3]));
                reportBuilder.TableCell("", "{0:0.00}", Convert.ToString(dSizingInput[4]));
                reportBuilder.TableRow_();
                reportBuilder.TableRow("class='RowSection3'");
                reportBuilder.TableCell("", "<B>Measured " + StMeassure + "</B>");
                // Each Measured cell evaluates the tuned quadratic at one of the five table
                // responses.
                reportBuilder.TableCell("", "{0:0.00}", (numOptmResultspoly * (Math.Pow(dSizingInput[0], 2))) + (originpoly[1] * (dSizingInput[0])) + originpoly[0]);
                reportBuilder.TableCell("", "{0:0.00}", (numOptmResultspoly * (Math.Pow(dSizingInput[1], 2))) + (originpoly[1] * (dSizingInput[1])) + originpoly[0]);
                reportBuilder.TableCell("", "{0:0.000}", (numOptmResultspoly * (Math.Pow(dSizingInput[2], 2))) + (originpoly[1] * (dSizingInput[2])) + originpoly[0]);
                reportBuilder.TableCell("", "{0:0.000}", (numOptmResultspoly * (Math.Pow(dSizingInput[3], 2))) + (originpoly[1] * (dSizingInput[3])) + originpoly[0]);
                reportBuilder.TableCell("", "{0:0.000}", (numOptmResultspoly * (Math.Pow(dSizingInput[4], 2))) + (originpoly[1] * (dSizingInput[4])) + originpoly[0]);
                reportBuilder.TableRow_();
                reportBuilder.Table_();
                        if (ShowchartDescription == true)
                        {
                            reportBuilder.P("class=`chart_description`", "This table provides a list of Instrument Response and Measured " + StMeassure + " values to be used by the user to import in the NDT instrument as an optimized polynomial calibration curve. The optimized polynomial equation is also provided on the top of the graph.");
                        }
                    
                reportBuilder.TableCell_();
                reportBuilder.TableCell("width=`100%`", "&nbsp;");
                reportBuilder.TableCell_();
                    reportBuilder.TableCell("with='1%'");
                    reportBuilder.TableCell_();
                reportBuilder.TableRow_();

                reportBuilder.Table_();
            }



            //For Power
           

                double[] NDDT = new double[dNonDestructiveDur.Length];
                // The power fit is a linear regression in log space: NDDT holds ln(inspection
                // size) and DDT, filled from the amplitudes, holds ln(amplitude). Math.Log gives
                // −Infinity for 0 and NaN for negatives, and such values carry into every power
                // result.
                double[] DDT = new double[dDestructiveDur.Length];
                for (int i = 0;  i < dNonDestructiveDur.Length;  i++)
                {
                    NDDT[i] = Math.Log(dNonDestructiveDur[i]);

                }
                for (int i = 0;  i < dDestructiveDur.Length;  i++)
                {
                    DDT[i] = Math.Log(dSizingInput0[i]);

                }

            // Math.Exp turns the log-space intercept back into a multiplier, giving size =
            // FittingPowerorign_2 × amplitude^FittingPowerorign_nlc. For example, an intercept of
            // 0 and a slope of 1 give 1 × amplitude.
            double FittingPowerorign_2 = ESstatsmath.LregressionIntercept(DDT, NDDT);
            FittingPowerorign_2 = Math.Exp(FittingPowerorign_2);
            double FittingPowerorign_nlc = ESstatsmath.LregressionSlope(DDT, NDDT);
            // Fitting Input
            double[] FittingPowerPlot = new double[dSizingInput0.Length];
            // Untuned power curve, evaluated at each data amplitude and on the plotting grid.
            double[] FittingPowerPlot2 = new double[XarrayLinear.Length];
            for (int i = 0;  i < dSizingInput0.Length;  i++)
            {
                FittingPowerPlot[i] = FittingPowerorign_2 * Math.Pow(dSizingInput0[i], FittingPowerorign_nlc);
            }
            for (int i = 0;  i < XarrayLinear.Length;  i++)
            {
                FittingPowerPlot2[i] = FittingPowerorign_2 * Math.Pow(XarrayLinear[i], FittingPowerorign_nlc);
            }

            // Sizing Curve

            double lregFittingPower_A = ESstatsmath.LregressionSlope(FittingPowerPlot, dDestructiveDur);
            // Accuracy regression of actual size on the untuned power sizes. sxPower keeps the
            // absolute residuals, and only their minimum is used.
            double lregFittingPower_B = ESstatsmath.LregressionIntercept(FittingPowerPlot, dDestructiveDur);

            double[] ztaPower = new double[dDestructiveDur.Length];
            double[] sxPower = new double[dDestructiveDur.Length];


            for (int i = 0;  i < dDestructiveDur.Length;  i++)
            {
                ztaPower[i] = lregFittingPower_A * FittingPowerPlot[i] + lregFittingPower_B;
                sxPower[i] = Math.Abs(dDestructiveDur[i] - ztaPower[i]);
            }


            // Candidate exponents run from a quarter to twice the fitted one, with the bounds
            // swapped for a negative exponent so the lower value comes first. For example, an
            // exponent of 1.2 asks for 0.3 to 2.4.
            var XPArray2 = FittingPowerorign_nlc < 0 ? ESstatsmath.Intervalarray(2.0 * FittingPowerorign_nlc, 0.25 * FittingPowerorign_nlc, 40, 0.10) : ESstatsmath.Intervalarray(0.25 * FittingPowerorign_nlc, 2.0 * FittingPowerorign_nlc, 40, 0.10);

            double[] y3 = new double[XPArray2.Length];
            double[] y4 = new double[XPArray2.Length];

            // Scratch array rewritten in full for each candidate exponent; the multiplier
            // FittingPowerorign_2 stays fixed.
            double[] FittingPower2 = new double[dSizingInput0.Length];

            //searchpPwer

            
            for (int i = 0;  i < XPArray2.Length;  i++)
            {
                for (int j = 0;  j < dSizingInput0.Length;  j++)
                {
                    FittingPower2[j] = FittingPowerorign_2 * Math.Pow(dSizingInput0[j], XPArray2[i]);
                }
                double Powtxaverage = 0;
                double Powtxaverage_divide = 0;
                double SpeedPowxFitting = 0;
                // Same end-gap measure as the polynomial search. The two sums give the slope of
                // actual size regressed on candidate sizes, and y3 and y4 are the gaps to the
                // ideal line at the smallest and largest candidate size.
                Powtxaverage = ESstatsmath.Average(FittingPower2);

                    for (int j = 0; j < dSizingInput0.Length; j++)
                {

                    Powtxaverage_divide += Math.Pow(FittingPower2[j] - Powtxaverage, 2);
                    SpeedPowxFitting += (FittingPower2[j] - Powtxaverage) * (dDestructiveDur[j] - ESstatsmath.Average(dDestructiveDur));
                }
                y3[ i] = FittingPower2.Min() - ESstatsmath.Average(dDestructiveDur) - ((SpeedPowxFitting) / (Powtxaverage_divide)) * (FittingPower2.Min() - Powtxaverage);
                y4[ i] = FittingPower2.Max() - ESstatsmath.Average(dDestructiveDur) - ((SpeedPowxFitting) / (Powtxaverage_divide)) * (FittingPower2.Max() - Powtxaverage);


            }
            double[] Power1 = new double[XPArray2.Length];
            double[] Power2 = new double[XPArray2.Length];
            for (int i = 0; i < XPArray2.Length; i++)
            {
                // Constant offset again; the chosen indexes depend only on the absolute values of
                // y3 and y4.
                Power1[i] = Math.Abs(y3[i]) - sxPower.Min() ;
                Power2[i] = Math.Abs(y4[i]) - sxPower.Min();
            }

            int minIndexPower = 0;
            int minIndexPower2 = 0;
            // As in the other searches, ties resolve to the last index.
            for (int i = 0; i < XPArray2.Length; i++)
            {
                if (Power1[i] == Power1.Min())
                {
                    minIndexPower = i;
                }
                if (Power2[i] == Power2.Min())
                {
                    minIndexPower2 = i;
                }

            }
            // The tuned exponent is the mean of the two chosen candidates; for example, 0.9 and
            // 1.1 give 1.0.
            double numOptmResultspower = (0.5) * (XPArray2[minIndexPower] + XPArray2[minIndexPower2]);

            // Tuned power sizes at the data points, for the optimized accuracy chart and the
            // summary.
            double[] Fitting_Power_Opt_Plot = new double[dSizingInput0.Length];
            for (int i = 0;  i < dSizingInput0.Length;  i++)
            {
                Fitting_Power_Opt_Plot[i] = FittingPowerorign_2 * Math.Pow(dSizingInput0[i], numOptmResultspower);

            }

            // Tuned power curve on the plotting grid, for the optimized power sizing chart.
            double[] Fitting_Power_Opt_Plot_2 = new double[XarrayLinear.Length];
            for (int i = 0; i < XarrayLinear.Length; i++)

            {
                Fitting_Power_Opt_Plot_2[i] = FittingPowerorign_2 * Math.Pow(XarrayLinear[i], numOptmResultspower);

            }
            // The power section is written when chkexp is ticked, using the same layout as the
            // other two models.
            if (chkexp.Checked)
            {
                reportBuilder.Table();
                reportBuilder.TableRow();

                reportBuilder.TableCell("with='1%'");

                reportBuilder.H2("Power Least Squares Sizing Curve");

                reportBuilder.InitResponseChart(dSizingInput0, dNonDestructiveDur, XarrayLinear, FittingPowerPlot2, "Instrument Response", "Measured " + StMeassure, StMeassure,"Power");
                reportBuilder.ChartToHTML(500, 430);
                if (ShowchartDescription == true)
                {
                    reportBuilder.P("class=`chart_description`", "In this graph, Measured " + StMeassure + " is plotted vs. Instrument Response (which can be amplitude) in blue data points.  The red line illustrates the best power least squares regression fit based on the data.");

                }
                reportBuilder.TableCell_();

                reportBuilder.TableCell("width=`100%`", "&nbsp;");
                reportBuilder.TableCell_();

                reportBuilder.TableCell("with='1%'");

                reportBuilder.H2("Sizing Accuracy Curve Based on Power Sizing Curve");

                reportBuilder.InitRegressionChart(FittingPowerPlot, dDestructiveDur, "Measured " + StMeassure, "Actual " + StMeassure);//graphing sizing
                reportBuilder.ChartToHTML(500, 430);
                if (ShowchartDescription == true)
                {
                    reportBuilder.P("class=`chart_description`", "In this graph, Actual " + StMeassure + " is plotted vs. Measured " + StMeassure + ", estimated through the Power least squares sizing curve in the blue data points. The solid red line illustrates the best linear least squares regression fit based on the plotted blue data points. The dashed green lines represent the ± " + Convert.ToString(Model.Gama) + "% confidence interval bands based on the blue data points. The black line indicates the ideal sizing curve for the case of size measurements identical to the actual sizes. Comparison of the black and red solid lines can lead to important information regarding the sizing accuracy. For instance, a solid red line under the black line indicates under sizing of the detected flaws. Similarly, the solid black line under the solid red line indicates oversizing of the detected flaws.");
                }

                reportBuilder.TableCell_();
                reportBuilder.TableRow_();

                reportBuilder.TableRow();
                reportBuilder.TableCell("with='1%'");
                reportBuilder.H2("Optimized Power Sizing Curve");

                reportBuilder.InitResponseChart(dSizingInput0, dNonDestructiveDur, XarrayLinear, Fitting_Power_Opt_Plot_2, "Instrument Response", "Measured " + StMeassure, StMeassure, "Power");
                reportBuilder.ChartToHTML(500, 430);
                if (ShowchartDescription == true)
                {
                    reportBuilder.P("class=`chart_description`", "In this graph, Measured " + StMeassure + " is plotted vs. Instrument response in blue data points. The red line represents an <B>optimized</B> Power fit with the goal of providing special Measured " + StMeassure + " estimation so that the Measured " + StMeassure + " estimations more closely match the Actual " + StMeassure + " to minimize the undersizing or over sizing magnitude as seen in Sizing Accuracy Curve Based on Power Sizing Curve through the comparison of the ideal fit (solid black line) and initial linear least squares regression fit.");
                }

                reportBuilder.TableCell_();
                reportBuilder.TableCell("width=`100%`", "&nbsp;");
                reportBuilder.TableCell_();

                    reportBuilder.TableCell("with='1%'");
                reportBuilder.H2("Optimized Sizing Accuracy Curve Based on Optimized Power Sizing Curve");

                reportBuilder.InitRegressionChart(Fitting_Power_Opt_Plot, dDestructiveDur, "Measured " + StMeassure, "Actual " + StMeassure);//graphing sizing
                reportBuilder.ChartToHTML(500, 430);
                if (ShowchartDescription == true)
                {
                    reportBuilder.P("class=`chart_description`", "In this graph, Actual " + StMeassure + " is plotted vs. Measured" + StMeassure + ", estimated through the <B>optimized</B> power least squares sizing curve in the blue data points. The solid red line illustrates the best linear least squares regression fit based on the plotted blue data points.  The dashed green lines represent the ± " + Convert.ToString(Model.Gama) + "% confidence interval bands based on the blue data points. The black line indicates the ideal sizing curve for the case of size measurements identical to the actual sizes. Comparison of the black and red solid lines can lead to important information regarding the sizing accuracy. For instance, a solid red line under the black line indicates under sizing of the detected flaws. Similarly, a solid black line under the solid red line indicates oversizing of the detected flaws. Improvement in under sizing or over sizing may be expected from the optimized linear fit as compared with initial comparison. ");
                }
                reportBuilder.TableCell_();
                reportBuilder.TableRow_();
                reportBuilder.TableRow();
                reportBuilder.TableCell("with='1%'");
                reportBuilder.H2("Optimized Power Calibration Curve Input Data");
                // The equation shows the multiplier to three decimals and the tuned exponent to
                // two, as a superscript.
                reportBuilder.P("<B>Power: Measured " + StMeassure + " = " + String.Format("{0:0.000}", FittingPowerorign_2) + " × (Instrument Response)<sup>" + String.Format("{0:0.00}", numOptmResultspower) + "</sup></B>");

                reportBuilder.Table();
                reportBuilder.TableRow("class='HeaderSection3'");
                reportBuilder.TableCell("", "<B>Polynomial Curve Fit</B>");
                reportBuilder.TableCell("", "<B>Point 1</B>");
                reportBuilder.TableCell("", "<B>Point 2</B>");
                reportBuilder.TableCell("", "<B>Point 3</B>");
                reportBuilder.TableCell("", "<B>Point 4</B>");
                reportBuilder.TableCell("", "<B>Point 5</B>");
                reportBuilder.TableRow_();
                reportBuilder.TableRow("class='RowSection'");
                reportBuilder.TableCell("", "<B>Instrument Response</B>");
                reportBuilder.TableCell("", "{0:0.00}", Convert.ToString(dSizingInput[0]));
                reportBuilder.TableCell("", "{0:0.00}", Convert.ToString(dSizingInput[1]));
                reportBuilder.TableCell("", "{0:0.00}", Convert.ToString(dSizingInput[2]));
                reportBuilder.TableCell("", "{0:0.00}", Convert.ToString(dSizingInput[3]));
                reportBuilder.TableCell("", "{0:0.00}", Convert.ToString(dSizingInput[4]));
                reportBuilder.TableRow_();
                reportBuilder.TableRow("class='RowSection'");
                reportBuilder.TableCell("", "<B>Measured " + StMeassure + "</B>");
                // The Measured cells evaluate multiplier × response^(tuned exponent) at the five
                // table responses.
                reportBuilder.TableCell("", "{0:0.00}", (FittingPowerorign_2 * (Math.Pow(dSizingInput[0], numOptmResultspower))));
                reportBuilder.TableCell("", "{0:0.00}", (FittingPowerorign_2 * (Math.Pow(dSizingInput[1], numOptmResultspower))));
                reportBuilder.TableCell("", "{0:0.000}", (FittingPowerorign_2 * (Math.Pow(dSizingInput[2], numOptmResultspower))));
                reportBuilder.TableCell("", "{0:0.000}", (FittingPowerorign_2 * (Math.Pow(dSizingInput[3], numOptmResultspower))));
                reportBuilder.TableCell("", "{0:0.000}", (FittingPowerorign_2 * (Math.Pow(dSizingInput[4], numOptmResultspower))));
                reportBuilder.TableRow_();
                reportBuilder.Table_();
                        if (ShowchartDescription == true)
                        {
                            reportBuilder.P("class=`chart_description`", "This table provides a list of Instrument Response and Measured " + StMeassure + " values to be used by the user to import in the NDT instrument as an optimized power calibration curve. The optimized power equation is also provided on the top of the graph.");
                        }
                    
                reportBuilder.TableCell_();
                reportBuilder.TableCell("width=`100%`", "&nbsp;");
                reportBuilder.TableCell_();
                    reportBuilder.TableCell("with='1%'");
                    reportBuilder.TableCell_();
                reportBuilder.TableRow_();

                reportBuilder.Table_();
            }
            //Sizing Optmization Summary
                if (chksummary.Checked)
            {

                // Summary section. Both charts take the tuned calibrated sizes of all three models
                // plus the actual sizes, which is why every model's tuning runs even when its own
                // section is unticked.
                reportBuilder.Table();
                reportBuilder.TableRow();

                    reportBuilder.TableCell("with='1%'");

                        reportBuilder.H2("Optimized Sizing Curves Comparison");
                        // A single chart holding the accuracy regressions of the three tuned
                        // models.
                        reportBuilder.InitRegressionComp(dFitting_Linear_Opt_Plot, Fitting_Polynomial_Opt_Plot_3, Fitting_Power_Opt_Plot, dDestructiveDur, "Measured " + StMeassure, "Actual " + StMeassure);
                        reportBuilder.ChartToHTML(500, 430);
                        if (ShowchartDescription == true)
                        {
                            reportBuilder.P("class=`chart_description`", "This graph illustrates the Actual Size - Measured Size regression fits obtained from <B>the optimized</B> linear, polynomial and power sizing accuracy curves to be compared with the ideal sizing line to pick the best fit for the calibration curve.");
                        }
                    reportBuilder.TableCell_();
                    reportBuilder.TableCell("width=`100%`", "&nbsp;");
                    reportBuilder.TableCell_();

                    reportBuilder.TableCell("with='1%'");

                        reportBuilder.H2("Optimized Sizing Curves Residual from Ideal");
                        // Residuals of the three tuned models against the actual sizes, shown
                        // beside the comparison chart.
                        reportBuilder.InitResiduals(dFitting_Linear_Opt_Plot, Fitting_Polynomial_Opt_Plot_3, Fitting_Power_Opt_Plot, dDestructiveDur, "Measured " + StMeassure, "Actual " + StMeassure);

                        reportBuilder.ChartToHTML(500, 430);
                        if (ShowchartDescription == true)
                        {
                            reportBuilder.P("class=`chart_description`", "This graph illustrates the residual and amount of deviation from the ideal sizing obtained through using each ofthe <B>optimized</B> linear, polynomial and power sizing curves.");
                        }

                reportBuilder.TableCell_();
                    reportBuilder.TableRow_();
                reportBuilder.Table_();
            }

        }
        /// <summary>
        /// Shows a fixed message box and touches no report state.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Hello");
        }
        /// <summary>
        /// The designer attaches this to CheckedChanged of each checkbox. It asks Controller to
        /// refresh the current processor; the Checked values changed here are what GenerateReport
        /// reads to choose which sections to write.
        /// </summary>
        private void OptionsChanged(object sender, EventArgs e)
        {
            Controller.RefreshCurrentProcessor();
        }

    }
}
