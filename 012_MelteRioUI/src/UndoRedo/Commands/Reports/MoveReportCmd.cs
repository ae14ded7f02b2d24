/*
 * Moves a schema within the report list through Model.MoveReport, and undoes the move by calling
 * it with the two indexes swapped.
 */
using MelteRio.BL.Model;

namespace MelteRio.UI.UndoRedo.Commands.Reports
{
    /// <summary>
    /// Команда на изменение позиции схемы в отчете
    /// </summary>
    public class MoveReportCmd : ICommand
    {
        #region Поля

        private readonly Model model;
        /// <summary>
        /// No schema is stored; the two indexes alone describe the move in both directions.
        /// </summary>
        private readonly int fromIndex;
        private readonly int toIndex;

        #endregion

        #region Конструктор

        public MoveReportCmd(Model model, int fromIndex, int toIndex)
        {
            this.model = model;
            this.fromIndex = fromIndex;
            this.toIndex = toIndex;
        }

        #endregion

        #region Свойства

        public CommandCategories Category
        {
            get { return CommandCategories.Reports; }
        }

        public string Name
        {
            get { return "Изменение позиции схемы в отчете"; }
        }

        #endregion

        #region Методы

        public void Execute()
        {
            model.MoveReport(fromIndex, toIndex);
        }

        public void UnExecute()
        {
            // Example: Execute moves 2 to 5 and undo moves 5 back to 2. This relies on MoveReport
            // treating toIndex as the schema's final position.
            model.MoveReport(toIndex, fromIndex);
        }

        #endregion

    }
}
