/*
 * Serves as the base options panel for statistics processors. It implements ISTATUSProcessor with
 * defaults: it accepts any data, reports itself as real-time and keeps the data list handed to it.
 * Calculation, reporting and CSV export throw NotImplementedException until a subclass overrides
 * them.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace STATUS.Processors
{
    public class ProcessorUI : UserControl, ISTATUSProcessor
    {
        /// <summary>
        /// Filled only by the base InitProcessorParameters. The subclasses in StatisticsUIs
        /// override that method without calling it, so for them this stays null and the data lives
        /// on their processor object instead.
        /// </summary>
        public ProcessorDataList _ProcessorData = null;
        private System.ComponentModel.IContainer components = null;
        #region ISTATUSProcessor Members
        public ProcessorUI()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Default Data Loader
        /// </summary>
        public virtual void LoadData(DataTable table, DataTypes dataType)
        {

        }
        public virtual void InitProcessorParameters(ProcessorDataList Data)
        {
            this._ProcessorData = Data;
        }
        public virtual bool PreValidateData(ReportBuilder reportBuilder)
        {
            return true;
        }
        public virtual bool IsRealTimeProcessor()
        {
            return true;
        }
        /// <summary>
        /// A subclass that offers a calculation must override this, and GenerateReport and
        /// ExportToCSV below too, or callers get NotImplementedException.
        /// </summary>
        public virtual void ExecuteCalculation()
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
        #endregion

        /// <summary>
        /// Disposes the designer container only on an explicit Dispose, not from the finalizer,
        /// then lets UserControl release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        protected virtual void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ProcessorUI
            // 
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ProcessorUI";
            this.Size = new System.Drawing.Size(282, 678);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
