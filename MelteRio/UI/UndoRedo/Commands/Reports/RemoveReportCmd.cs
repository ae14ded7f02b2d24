/*
 * Removes one schema from Model.Reports by index, and undoes it by inserting the stored schema
 * back at that index with InsertReport.
 */
using MelteRio.BL.Model;
using MelteRio.Data;

namespace StatUs.UI.UndoRedo.Commands.Reports
{
    /// <summary>
    /// Команда на удаление схемы из отчета
    /// </summary>
    public class RemoveReportCmd : ICommand
    {
        #region Поля

        private readonly Model model;
        private readonly Schema report;
        private readonly int index;

        #endregion

        #region Конструктор

        public RemoveReportCmd(Model model, Schema report, int index)
        {
            this.model = model;
            // Given by the caller rather than read from Reports, so it must be the schema at index
            // for undo to rebuild the same list.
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
            get { return "Удаление схемы из отчета"; }
        }

        #endregion

        #region Методы

        public void Execute()
        {
            model.RemoveReport(index);
        }

        public void UnExecute()
        {
            // Inserting at the original index keeps the other schemas in their earlier order.
            model.InsertReport(index, report);
        }

        #endregion

    }
}
