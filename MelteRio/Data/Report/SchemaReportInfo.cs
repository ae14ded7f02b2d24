/*
 * Report state for one Schema. Reading Next is not side-effect free: it increments Clause, resets
 * Clause2 and Clause3 to 1, and returns the same instance, so Clause 2, Clause2 4 becomes 3, 1.
 */
namespace MelteRio.Data.Report {
    using Files;
    using MelteRio.Settings;
    using Microsoft.Office.Interop.Word;

    public class SchemaReportInfo : ReportInfo {
        public SchemaReportInfo(int schemaNumber, _Document wordDoc, Schema report,
                                bool tableInIntro, DBStorage storage, SettingsReportData settings)
            : base(schemaNumber, wordDoc, tableInIntro, storage, settings) {
            Report = report;
        }

        public Schema Report { get; }
        public SchemaReportInfo Next {
            get {
                ToNext();
                return this;
            }
        }
    }
}
