/*
 * Adds a facing-profile schema through Model.AddTopResultToReport, and reverses it with
 * Model.RemoveTopReport at the caller's index.
 */
using MelteRio.BL.Model;
using MelteRio.Data;

namespace StatUs.UI.UndoRedo.Commands.Reports
{
    /// <summary>
    /// Команда на добавление схемы облицовочного профиля в отчет
    /// </summary>
    public class AddTopReportCmd : ICommand
    {
        #region Поля

        private readonly Model model;
        private readonly TopSchema report;
        /// <summary>
        /// Supplied by the caller rather than read after the add.
        /// </summary>
        private readonly int index;

        #endregion

        #region Конструктор

        public AddTopReportCmd(Model model, TopSchema report, int index)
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
            get { return "Добавление облицовочного профиля в отчет"; }
        }

        #endregion

        #region Методы

        public void Execute()
        {
            model.AddTopResultToReport(report);
        }

        public void UnExecute()
        {
            // Undo does not use the stored TopSchema. The index alone must point at the entry
            // Execute added, or a different schema is removed.
            model.RemoveTopReport(index);
        }

        #endregion

    }
}
