/*
 * Report state for one TopSchema. Reading Next increments Clause, resets Clause2 and Clause3 to 1,
 * and returns the same instance, so every read moves the numbering on.
 */
namespace MelteRio.Data.Report {
    using Files;
    using MelteRio.Settings;
    using Microsoft.Office.Interop.Word;

    public class TopReportInfo : ReportInfo {

        public TopReportInfo(int schemaNumber, _Document wordDoc, TopSchema report,
                             bool tableInIntro, DBStorage storage, SettingsReportData settings)
            : base(schemaNumber, wordDoc, tableInIntro, storage, settings) {
            Report = report;
        }

        public TopSchema Report { get; }
        public TopReportInfo Next {
            get {
                ToNext();
                return this;
            }
        }
    }
}
