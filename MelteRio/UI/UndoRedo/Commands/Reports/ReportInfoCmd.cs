/*
 * Edits the Info text of one or more reports as an undoable step. Execute writes a single
 * newline-free string to all of them, and UnExecute walks the arrays by index to restore each
 * report's own earlier text.
 */
using MelteRio.Data;

namespace StatUs.UI.UndoRedo.Commands.Reports
{
    /// <summary>
    /// Команда на правку информации о схеме
    /// </summary>
    public class ReportInfoCmd : ICommand
    {
        #region Поля
        
        private readonly IReport[] reports;
        private readonly string value;
        private readonly string[] preValues;

        #endregion

        #region Конструктор

        /// <summary>
        /// Forwards a single report to the params constructor.
        /// </summary>
        public ReportInfoCmd(IReport report, string value) : this(value, report)
        {
        }

        /// <summary>
        /// The same text for every report; each report's old Info is kept for undo.
        /// </summary>
        public ReportInfoCmd(string value, params IReport[] reports)
        {
            this.reports = reports;
            // preValues[i] belongs to reports[i]; an empty array gives a command that changes
            // nothing.
            preValues = System.Array.ConvertAll(reports, r => r.Info);
            // Line breaks become spaces so the stored text is one line; a CR LF pair becomes two
            // spaces. A null value throws here.
            this.value = value.Replace('\n', ' ').Replace('\r', ' ');
        }

        #endregion

        #region Свойства

        public CommandCategories Category
        {
            get { return CommandCategories.Reports; }
        }

        public string Name
        {
            get { return "Правка информации о схеме"; }
        }

        #endregion

        #region Методы

        public void Execute()
        {
            foreach (var report in reports)
                report.Info = value;
        }

        public void UnExecute()
        {
            for (int i = 0; i < reports.Length; i++)
                reports[i].Info = preValues[i];
        }

        #endregion
    }
}
