using MelteRio.Data;

namespace StatUs.UI.UndoRedo.Commands.Reports
{
    /// <summary>
    /// Команда на вывод схемы в отчет Word
    /// </summary>
    public class IgnoreReportCmd : ICommand
    {
        #region Поля
        
        private readonly IReport report;
        private readonly bool value;
        private readonly bool preValue;
        #endregion

        #region Конструктор

        /// <summary>
        /// Captures the current flag, so undo restores the prior state rather than the opposite of
        /// the new value.
        /// </summary>
        public IgnoreReportCmd(IReport report, bool value)
        {
            this.report = report;
            preValue = report.IgnoreReport;
            this.value = value;
        }

        #endregion

        #region Свойства

        public CommandCategories Category
        {
            get { return CommandCategories.Reports; }
        }

        public string Name
        {
            get { return "Включение вывода схемы в отчет Word"; }
        }

        #endregion

        #region Методы

        public void Execute()
        {
            // Writes straight to the report object. Neither the model nor the list position is
            // involved.
            report.IgnoreReport = value;
        }

        public void UnExecute()
        {
            report.IgnoreReport = preValue;
        }

        #endregion

    }
}
