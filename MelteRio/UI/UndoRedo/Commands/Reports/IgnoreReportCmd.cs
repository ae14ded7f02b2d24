using MelteRio.Data;

namespace StatUs.UI.UndoRedo.Commands.Reports
{
    /// <summary>
    /// Команда на вывод схемы в отчет Word
    /// </summary>
    public class IgnoreReportCmd : ICommand
    {
        #region Поля
        
        private readonly IReport[] reports;
        private readonly bool value;
        private readonly bool[] preValues;
        #endregion

        #region Конструктор

        /// <summary>
        /// Captures the current flag of each report, so undo restores the prior state rather than
        /// the opposite of the new value.
        /// </summary>
        public IgnoreReportCmd(bool value, params IReport[] reports)
        {
            this.reports = reports;
            preValues = System.Array.ConvertAll(reports, r => r.IgnoreReport);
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
            foreach (var report in reports)
                report.IgnoreReport = value;
        }

        public void UnExecute()
        {
            for (int i = 0; i < reports.Length; i++)
                reports[i].IgnoreReport = preValues[i];
        }

        #endregion

    }
}
