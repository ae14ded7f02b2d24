/*
 * Moves a facing-profile schema within the top report list through Model.MoveTopReport. Undo calls
 * MoveTopReport with fromIndex and toIndex swapped.
 */
using MelteRio.BL.Model;

namespace MelteRio.UI.UndoRedo.Commands.Reports
{
    /// <summary>
    /// Команда на изменение позиции схемы облицовочного профиля в отчете
    /// </summary>
    public class MoveTopReportCmd : ICommand
    {
        #region Поля

        private readonly Model model;
        private readonly int fromIndex;
        private readonly int toIndex;

        #endregion

        #region Конструктор

        public MoveTopReportCmd(Model model, int fromIndex, int toIndex)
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
            get { return "Изменение позиции схемы облицовочного профиля в отчете"; }
        }

        #endregion

        #region Методы

        public void Execute()
        {
            model.MoveTopReport(fromIndex, toIndex);
        }

        public void UnExecute()
        {
            // Example: built with 0 and 3, Execute moves 0 to 3 and undo moves 3 to 0. Both
            // indexes must still refer to the same places when undo runs.
            model.MoveTopReport(toIndex, fromIndex);
        }

        #endregion

    }
}
