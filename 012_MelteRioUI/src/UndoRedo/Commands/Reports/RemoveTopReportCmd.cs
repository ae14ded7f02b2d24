/*
 * Removes one facing-profile schema from Model.TopReports by index. Undo inserts the stored schema
 * back at that same index with InsertTopReport.
 */
using MelteRio.BL.Model;
using MelteRio.Data;

namespace MelteRio.UI.UndoRedo.Commands.Reports
{
    /// <summary>
    /// Команда на удаление схемы облицовочного профиля из отчета
    /// </summary>
    public class RemoveTopReportCmd : ICommand
    {
        #region Поля

        private readonly Model model;
        private readonly TopSchema report;
        private readonly int index;

        #endregion

        #region Конструктор

        public RemoveTopReportCmd(Model model, TopSchema report, int index)
        {
            this.model = model;
            // Supplied by the caller rather than read from TopReports, so it must be the schema at
            // index for undo to restore the same list.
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
            get { return "Удаление схемы облицовочного профиля из отчета"; }
        }

        #endregion

        #region Методы

        public void Execute()
        {
            model.RemoveTopReport(index);
        }

        public void UnExecute()
        {
            model.InsertTopReport(index, report);
        }

        #endregion

    }
}
