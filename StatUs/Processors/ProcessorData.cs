/*
 * Turns table rows into per-indication points, with a response (Y, Amplitude) and a size (X,
 * ActualSize), and keeps the other measurements beside them. LoadData rebuilds the list from a
 * DataTable and reads Model.Method to decide how the response is read. BinData and LawnData then
 * rewrite values in place, so callers that need the raw data should Clone the list first.
 * IsDataValid reports zero sizes to a ReportBuilder, and ROCdata holds the values kept for one
 * threshold.
 */
using System.Collections.Generic;
using System.Data;
using ICC.Extensions;
using MathNet.Numerics.Statistics;

namespace STATUS.Processors
{
    public class ProcessorDataItem
    {
        public string Id;

        public double Amplitude;
        public double Noise;
        
        public double X;
        public double Y;

        public double InspectionSize;
        public double ActualSize;
        public double ActualHeight;
        public double ActualLength;
        public double ActualDepth;

        public double InspectionHeight;


        public double InspectionLength;
        public double InspectionDepth;

        /// <summary>
        /// Only Clone uses this constructor, and CopyTo fills every field afterwards.
        /// </summary>
        private ProcessorDataItem()
        {

        }


        /// <summary>
        /// Builds a bare point with an empty Id. For example, (2.5, 0.8) gives X = ActualSize = 2.5
        /// and Y = Amplitude = 0.8, and every other field stays 0.
        /// </summary>
        public ProcessorDataItem(double x, double y)
        {
            Id = "";
            X = x;
            ActualSize = x;
            Y = y;
            Amplitude = y;
        }
        public ProcessorDataItem(DataRow dr, DataTypes dataType, Methods method)
        {
            Id = dr.GetString("IndicationID");

            // Hit/miss data stores 1 for a hit and 0 for a miss in both Y and Amplitude. Any other
            // method copies the Amplitude column into both.
            if (method == Methods.HitMiss)
                Amplitude = Y = dr.GetBool("Hit") ? 1 : 0;
            else
                Amplitude = Y = dr.GetFloat("Amplitude");
            Noise = dr.GetFloat("Noise");

            InspectionHeight = dr.GetFloat("AUTHeight");
            InspectionLength = dr.GetFloat("AUTLength");
            InspectionDepth = dr.GetFloat("AUTDepth");

            ActualHeight = dr.GetFloat("DTHeight");
            ActualLength = dr.GetFloat("DTLength");
            ActualDepth = dr.GetFloat("DTDepth");

            // The data type picks which height, length or depth pair becomes the sizes. Any other
            // value leaves both sizes at 0, so X is 0 and IsDataValid will flag the row.
            switch (dataType)
            {
                case DataTypes.ActualHeight:
                    InspectionSize = InspectionHeight;
                    ActualSize = ActualHeight;
                    break;
                case DataTypes.ActualLength:
                    InspectionSize = InspectionLength;
                    ActualSize = ActualLength;
                    break;
                case DataTypes.ActualDepth:
                    InspectionSize = InspectionDepth;
                    ActualSize = ActualDepth;
                    break;
            }
            // Because X is set from the actual size, a LawnA transform acts on that size.
            X = ActualSize;
        }

        /// <summary>
        /// Copies every field one by one, so a field added to this class must also be added here or
        /// clones will lose it.
        /// </summary>
        protected virtual void CopyTo(ProcessorDataItem item)
        {
            item.Id = Id;
            item.Amplitude = Amplitude;
            item.Noise = Noise;
            item.X = X;
            item.Y = Y;
            item.InspectionSize = InspectionSize;
            item.ActualSize = ActualSize;
            item.ActualHeight = ActualHeight;
            item.ActualLength = ActualLength;
            item.ActualDepth = ActualDepth;
            
            item.InspectionHeight = InspectionHeight;
            item.InspectionLength = InspectionLength;
            item.InspectionDepth = InspectionDepth;
        }

        public virtual ProcessorDataItem Clone()
        {
            var result = new ProcessorDataItem();
            CopyTo(result);

            return result;

        }

    }

    public class ProcessorDataList : List<ProcessorDataItem>
    {
        public void LoadData(DataTable table, DataTypes dataType)
        {
            // The list is cleared before the null check, so a null table leaves it empty.
            Clear();
            if (table == null)
                return;
            foreach (DataRow dr in table.Rows)
            {
                if (dr.GetBool("Filtered"))
                    continue;
                Add(new ProcessorDataItem(dr, dataType, Model.Method));
            }
        }

        /// <summary>
        /// Amplitude and Y are binned as two separate arrays, and the results are written back in
        /// list order using the same index.
        /// </summary>
        public void BinData(int NumBins)
        {
            var amp = new List<double>();
            var Y = new List<double>();
            foreach (var item in this)
            {
                amp.Add(item.Amplitude);
                Y.Add(item.Y);
            }

            var NewAmp = ESstatsmath.binning(amp.ToArray(), NumBins);
            var NewY = ESstatsmath.binning(Y.ToArray(), NumBins);

            int idx = 0;

            foreach (var item in this)
            {
                item.Amplitude = NewAmp[idx];
                item.Y = NewY[idx];
                idx++;
            }
        }

        /// <summary>
        /// Takes the natural log in place: LawnA changes X and LawnAhat changes Y, and any other
        /// value changes nothing. Each call applies the log again, a value of 0 becomes negative
        /// infinity and a negative value becomes NaN.
        /// </summary>
        public void LawnData(LawnTypes Method)
        {
            foreach (var item in this)
            {
                if (Method == LawnTypes.LawnA)
                    item.X = System.Math.Log(item.X);
                else if (Method == LawnTypes.LawnAhat)
                    item.Y = System.Math.Log(item.Y);
            }
        }

        /// <summary>
        /// Clones every item, so transforms on the copy leave this list's items untouched.
        /// </summary>
        public ProcessorDataList Clone()
        {
            var result = new ProcessorDataList();
            foreach (var item in this)
            {
                result.Add(item.Clone());
            }
            return result;
        }

        /// <summary>
        /// Checks every row instead of stopping at the first bad one and counts rows from 1. For
        /// example, a zero size in the third item writes "Row 3 cannot have a size of 0" and
        /// returns false.
        /// </summary>
        public bool IsDataValid(ReportBuilder html)
        {
            var result = true;
            var index = 0;
            foreach (var item in this)
            {
                index++;
                if (item.ActualSize == 0)
                {
                    html.P("", "Row {0} cannot have a size of 0", index);
                    result = false;
                }
            }

            return result;
        }
    }


    /// <summary>
    /// Holds the results for one threshold: a list of POD values and the a50, a90 and amodel
    /// numbers.
    /// </summary>
    public class ROCdata
    {
        public double Threshold;
        public List<double> PODs = new List<double>();

        public double a50;

        public double a90;

        public double amodel;


        public ROCdata(double Threshold)
        {
            this.Threshold = Threshold;
        }
    }
}
