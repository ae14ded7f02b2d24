namespace MelteRio.Data.Report {
    using Files;
    using MelteRio.Settings;
    using Microsoft.Office.Interop.Word;
    using System.Collections.Generic;
    /// <summary>
    /// Shared state for building one Word report: the document, its settings and the clause
    /// counters that number its sections.
    /// </summary>
    public abstract class ReportInfo {
        protected ReportInfo(int schemaNumber, _Document wordDoc, bool tableInIntro,
                             DBStorage storage, SettingsReportData settings)
            : this(wordDoc, settings) {
            SchemaNumber = schemaNumber;
            TableInIntro = tableInIntro;
            Storage = storage;
        }

        /// <summary>
        /// Номер текущей схемы.
        /// </summary>
        public int SchemaNumber { get; set; }
        /// <summary>
        /// Вордовский документ.
        /// </summary>
        public _Document WordDoc { get; }
        /// <summary>
        /// Указывает, нужно ли добавлять общую таблицу уголков в раздел "Введение" отчёт по расчёту нагрузок.
        /// </summary>
        public bool TableInIntro { get; }
        /// <summary>
        /// База данных, в которой нужно искать уголки и записывать формулы.
        /// </summary>
        public DBStorage Storage { get; }
        /// <summary>
        /// Настройки "Редактора шаблонов отчётов"
        /// </summary>
        public SettingsReportData Settings { get; }
        /// <summary>
        /// Clause counters start at 1; Clause2 and Clause3 are nested numbers under the current
        /// Clause.
        /// </summary>
        public int Clause { get; set; } = 1;
        public int Clause2 { get; set; } = 1;
        public int Clause3 { get; set; } = 1;
        /// <summary>
        /// Already and AlreadyFormulas are created once per report object and collect entries
        /// across all clauses.
        /// </summary>
        public Already Already { get; } = new Already();
        public List<AlreadyFormula> AlreadyFormulas { get; } = new List<AlreadyFormula>();

        protected ReportInfo(_Document wordDoc, SettingsReportData settings) {
            WordDoc = wordDoc;
            Settings = settings;
        }

        /// <summary>
        /// Moving to the next clause resets both nested counters, so numbering restarts at 1 in
        /// each new clause.
        /// </summary>
        protected void ToNext() {
            Clause++;
            Clause2 = 1;
            Clause3 = 1;
        }
    }
}
