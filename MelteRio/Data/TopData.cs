/*
 * Collects the settings for the top profile. The wind and weight options are copied from
 * CommonData at construction, while the rivet choice and count live in the shared SubSystemDB.
 */
using System;
using System.Collections.Generic;

namespace MelteRio.Data
{
    [Serializable]
    public class TopData
    {
        private bool isAluminum;
        protected readonly CommonData cData;

        /// <summary>
        /// Later edits to the top fields of cData are not seen here, and SpanCount starts at 1.
        /// </summary>
        public TopData(CommonData cData, TopMode topMode)
        {
            TopMode = topMode;
            this.cData = cData;

            IntermediateWindId = cData.IntermediateTopWindId;
            IsIntermediaWind = cData.IsTopIntermediaWind;
            IsWeight = cData.IsTopWeight;
            IsWind = cData.IsTopWind;
            StepWeight = cData.StepTopWeight;
            StepWind = cData.StepTopWind;
            IntermediaWindCoef = cData.TopIntermediaWindCoef;
            Length = cData.TopLength;
            SpanCount = 1;

            TopProfilesId = new List<string>();
        }

        public TopMode TopMode { get; private set; }

        public bool IsVertAsTop { get; set; }

        public bool IsWind { get; set; }

        public double StepWind { get; set; }

        public bool IsIntermediaWind { get; set; }

        public int IntermediateWindId { get; set; }

        public double IntermediaWindCoef { get; set; }

        /// <summary>
        /// Gives a multiplier of 1 when intermediate wind is off.
        /// </summary>
        public double IntermediateWindValue => IsIntermediaWind ? IntermediaWindCoef : 1;

        public bool IsWeight { get; set; }

        public double StepWeight { get; set; }

        public double Length { get; set; }

        public int SpanCount { get; set; }

        /// <summary>
        /// isAluminum is false until SetRivet is called, so RivetTop is read before that.
        /// </summary>
        public RivetDB RivetDB => isAluminum ? cData.SubSystemDB.RivetTopAluminum : cData.SubSystemDB.RivetTop;

        /// <summary>
        /// Writes into cData.SubSystemDB, so every holder of the same CommonData sees the new
        /// rivet.
        /// </summary>
        public void SetRivet(RivetDB rivet, bool isAluminum)
        {
            this.isAluminum = isAluminum;
            if (isAluminum)
                cData.SubSystemDB.RivetTopAluminum = rivet;
            else
                cData.SubSystemDB.RivetTop = rivet;
        }

        /// <summary>
        /// Not stored here; reads and writes RivetTopCount of the shared subsystem.
        /// </summary>
        public int RivetCount { get => cData.SubSystemDB.RivetTopCount; set => cData.SubSystemDB.RivetTopCount = value; }

        public List<string> TopProfilesId { get; }

        public AlloySetDB AlloyTopSetDB { get; set; }
    }
}
