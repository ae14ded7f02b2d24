/*
 * Replaces the schema at one position of Model.Reports. The constructor reads the schema currently
 * at that index, Execute passes the new one to ChangeReport and UnExecute passes the old one back
 * to the same index.
 */
using MelteRio.BL.Model;
using MelteRio.Data;

namespace MelteRio.UI.UndoRedo.Commands.Reports
{
    /// <summary>
    /// Команда на редактирование схемы в отчете
    /// </summary>
    public class EditReportCmd : ICommand
    {
        #region Поля

        private readonly Model model;
        private readonly Schema report;
        private readonly int index;
        private readonly Schema prevValue;

        #endregion

        #region Конструктор

        public EditReportCmd(Model model, Schema report, int index)
        {
            this.model = model;
            this.report = report;
            this.index = index;
            // The index must be valid when the command is built. The list order must not shift
            // before undo, or the old schema goes back to a different entry.
            prevValue = this.model.Reports[this.index];
        }

        #endregion

        #region Свойства

        public CommandCategories Category
        {
            get { return CommandCategories.Reports; }
        }

        public string Name
        {
            get { return "Редактирование схемы"; }
        }

        #endregion

        #region Методы

        public void Execute()
        {
            model.ChangeReport(report, index);
        }

        public void UnExecute()
        {
            model.ChangeReport(prevValue, index);
        }

        #endregion
    }
}
