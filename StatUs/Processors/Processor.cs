using System;
using ICC.UI;

namespace STATUS.Processors
{
    public class Processor : ISTATUSProcessor
    {

        /// <summary>
        /// Rows loaded for analysis; LoadData replaces its whole contents each call.
        /// </summary>
        public ProcessorDataList ProcessorData = new ProcessorDataList();

        /// <summary>
        /// Runs the calculation at the model's threshold.
        /// </summary>
        public virtual void ExecuteCalculation()
        {
            DoExecuteCalculation(Model.Threshold);
        }

        public virtual void DoExecuteCalculation(double Threshold)
        {
            DoExecuteCalculation2(Threshold);
        }

        /// <summary>
        /// Fits the model at the given threshold and returns its results. The base processor has
        /// no model: like the report and the CSV export, a subclass supplies it.
        /// </summary>
        public virtual ProcessorResults DoExecuteCalculation2(double Threshold)
        {
            throw new NotImplementedException();
        }

        public virtual void GenerateReport(ReportBuilder reportBuilder)
        {
            throw new NotImplementedException();
        }

        public virtual void ExportToCSV(string FileName)
        {
            throw new NotImplementedException();
        }

    }
}
