/*
 * Adds a schema to the report through Model.AddResultToReport, and undoes it with
 * Model.RemoveReport at the index the caller gave.
 */
using MelteRio.BL.Model;
using MelteRio.Data;

namespace StatUs.UI.UndoRedo.Commands.Reports
{
    /// <summary>
    /// Команда на добавление схемы в отчет
    /// </summary>
    public class AddReportCmd : ICommand
    {
        #region Поля

        private readonly Model model;
        /// <summary>
        /// Kept for redo, so Execute adds this same object again each time it runs.
        /// </summary>
        private readonly Schema report;
        private readonly int index;

        #endregion

        #region Конструктор

        public AddReportCmd(Model model, Schema report, int index)
        {
            this.model = model;
            this.report = report;
            this.index = index;
        }

        #endregion

        #region Свойства

        public CommandCategories Category
        {
            get { return CommandCategories.Reports; }
        }

        public string Name
        {
            get { return "Добавление схемы в отчет"; }
        }

        #endregion

        #region Методы

        public void Execute()
        {
            model.AddResultToReport(report);
        }

        public void UnExecute()
        {
            // Undo removes by position, not by schema, so index must be the place the added schema
            // occupies in Reports when UnExecute runs.
            model.RemoveReport(index);
        }

        #endregion

    }
}
