/*
 * Report state for the global section, which always uses schema number 1 and no intro table. The
 * longer constructor chains to the shorter one and then stores all common data and the report
 * data; the shorter one leaves both null.
 */
namespace MelteRio.Data.Report {
    using Files;
    using MelteRio.Settings;
    using Microsoft.Office.Interop.Word;

    public class GlobalReportInfo : ReportInfo {

        public GlobalReportInfo(_Document wordDoc, DBStorage storage, SettingsReportData settings)
            : base(1, wordDoc, false, storage, settings) { }
        public GlobalReportInfo(_Document wordDoc, CommonData[] allCData, ReportData reportData, 
                                DBStorage storage, SettingsReportData settings)
            : this(wordDoc, storage, settings) {
            AllCommonData = allCData;
            ReportData = reportData;
        }

        public CommonData[] AllCommonData { get; }
        public ReportData ReportData { get; }
    }
}
