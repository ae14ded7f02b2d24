/*
 * Connects the Processor base to the Generic calculation engine. Each wrapper is fixed to one
 * ProcessorTypes value and copies its display flags and model settings into a fresh
 * AllProcessorData bundle. It then attaches that type's calculation set. ExecuteCalculation runs
 * Generic on a bundle built at the model's threshold and keeps it. DoExecuteCalculation2 runs
 * CalcCCC at any given threshold and stores the result on the kept bundle. AIC, BIC and
 * GenerateReport read that kept bundle, so one of these calculations must run first.
 */
using System.Linq;
namespace STATUS.Processors
{
    public class IterationParams
    {
        public double[] x, y, Amplitudes;
        public double Threshold, Saturation;
    }
    public class Iteration
    {
        public MathNet.Numerics.LinearAlgebra.Vector<double> U;
        public MathNet.Numerics.LinearAlgebra.Matrix<double> Fisher;
        public double Likelihood;
    }
    public abstract class ProcessorWrapper : Processor
    {
        #region Properties 
        /// <summary>
        /// Fixed at construction; it sets the model name, binary or continuous settings, and which
        /// calculation builder is used.
        /// </summary>
        private ProcessorTypes _type;
        public bool ShowRegressionChart = false;
        public bool ShowThresholdChart = false;
        public bool ShowStatisticalChart = false;
        public bool ShowChartDescription = false;
        public bool NordTest = false;
        /// <summary>
        /// Null until ExecuteCalculation or the first DoExecuteCalculation2 assigns it.
        /// </summary>
        private AllProcessorData _allData;
        public bool lna = false;
        public bool lnahat = false;
        public int NumberOfBins = 5;
        public string Datatype;
        public double AIC
        {
            get { return _allData.Result.AIC; }
        }
        public double BIC
        {
            get { return _allData.Result.BIC; }
        }
        #endregion
        public ProcessorWrapper(ProcessorTypes type)
        {
            _type = type;
        }
        public override void ExecuteCalculation()
        {
            AllProcessorData allData = BuildAllData(Model.Threshold);
            _allData = allData;
            Generic gen = new Generic();
            gen.ExecuteCalculation(allData);
        }

        /// <summary>
        /// Builds a new bundle on every call, so changes to the public flags take effect at the
        /// next calculation.
        /// </summary>
        AllProcessorData BuildAllData(double Threshold)
        {
            var disOpt = new ProcessorDisplayOptions();
            disOpt.ShowChartDescription = ShowChartDescription;
            disOpt.ShowStatisticalChart = ShowStatisticalChart;
            disOpt.ShowThresholdChart = ShowThresholdChart;
            disOpt.ShowRegressionChart = ShowRegressionChart;
            // A type without a case here leaves ModelName at its default.
            switch (_type)
            {
                case ProcessorTypes.AhatVsA:
                    disOpt.ModelName = "â vs. a";
                    break;
                case ProcessorTypes.Logit:
                    disOpt.ModelName = "Logit";
                    break;
                case ProcessorTypes.LogLog:
                    disOpt.ModelName = "LogLog";
                    break;
                case ProcessorTypes.CLogLog:
                    disOpt.ModelName = "CLogLog";
                    break;
                case ProcessorTypes.Probit:
                    disOpt.ModelName = "Probit";
                    break;
            }

            var dataOpt = new ProcessorDataOptions();
            dataOpt.lna = lna;
            dataOpt.lnahat = lnahat;
            dataOpt.MaxIterations = 1000;
            dataOpt.NordTest = NordTest;
            dataOpt.NumberOfBins = NumberOfBins;
            dataOpt.Threshold = Threshold;
            // Compares the data type's name as text: anything other than ActualHeight or
            // ActualDepth becomes " Length", leading space included.
            if (Model.DataType.ToString() == "ActualHeight")
            {
                dataOpt.Datatype = " Height";
            }
            else if (Model.DataType.ToString() == "ActualDepth")
            {
                dataOpt.Datatype = " Depth";
            }
            else
            {
                dataOpt.Datatype = " Length";
            }
            dataOpt.Saturation = Model.Saturation;
            dataOpt.Gama = Model.Gama;
            dataOpt.ConfidenceMethod = Model.ConfidenceMethod;

            var allData = new AllProcessorData();
            allData.DisplayOptions = disOpt;
            allData.DataOptions = dataOpt;
            // SourceData is the ProcessorData held by the base Processor.
            allData.SourceData = ProcessorData;

            if (_type == ProcessorTypes.AhatVsA)
            {
                disOpt.BinaryModel = false;
                allData.Calculations = ProcessorCalcluationBuilder.AhatVsA(allData);
                dataOpt.lnahat_enabled = true;
                dataOpt.UseThresholdForHitMiss = false; // Make POD, POB, POC vs a 
                dataOpt.ThetaDim = 3; // We use Theta[2] as which one is used to calculation Pod, Pob, Poc

            }
            else
            {
                disOpt.BinaryModel = true;
                dataOpt.lnahat_enabled = false; // Make POD, POB, POC vs a 
                dataOpt.UseThresholdForHitMiss = true;
                dataOpt.ThetaDim = 2; // We only Theta[0] and Theta[1] to calculate POD, POB, POC
                // AhatVsA is handled above; a type not listed here leaves Calculations unset.
                switch (_type)
                {
                    case ProcessorTypes.CLogLog:
                        allData.Calculations = ProcessorCalcluationBuilder.CLogLog(allData);
                        break;
                    case ProcessorTypes.Logit:
                        allData.Calculations = ProcessorCalcluationBuilder.Logit(allData);
                        break;
                    case ProcessorTypes.LogLog:
                        allData.Calculations = ProcessorCalcluationBuilder.LogLog(allData);
                        break;
                    case ProcessorTypes.Probit:
                        allData.Calculations = ProcessorCalcluationBuilder.Probit(allData);
                        break;
                }
            }

            return allData;
        }

        /// <summary>
        /// This method only is called from POB in model form
        /// </summary>
        /// <param name="Threshold"></param>
        public override void DoExecuteCalculation(double Threshold)
        {
            // The returned ProcessorResults is discarded; only the copy stored on _allData
            // remains.
            DoExecuteCalculation2(Threshold);
        }

        public override ProcessorResults DoExecuteCalculation2(double Threshold)
        {
            AllProcessorData allData = BuildAllData(Threshold);
            Generic gen = new Generic();
            ProcessorResults res = gen.CalcCCC(allData.DisplayOptions, allData.DataOptions, allData.SourceData, allData.Calculations);
            // The first bundle is kept and later calls replace only its Result. After
            // ExecuteCalculation at the model threshold, a call at another threshold updates
            // Result while DataOptions.Threshold keeps the model value.
            if (_allData == null)
                _allData = allData;
            _allData.Result = res;
            return res;
        }



        public override void GenerateReport(ReportBuilder reportBuilder)
        {
            // Reports whatever bundle and result were kept by the last calculation.
            ReportGenerator.GenerateReport(reportBuilder, _allData);
        }
        public override void ExportToCSV(string FileName)
        {
        }
    }
}
