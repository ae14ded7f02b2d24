/*
 * Replaces the schema at one index of Model.Reports through ChangeReport, working the same way as
 * EditReportCmd and differing only in its Name. The constructor reads the current schema at that
 * index, Execute passes the new schema and UnExecute passes the old one.
 */
using MelteRio.BL.Model;
using MelteRio.Data;

namespace MelteRio.UI.UndoRedo.Commands.Reports
{
    /// <summary>
    /// Команда на изменение оформления отчёта метода конечных элементов(форумулы)
    /// </summary>
    public class NeedFemFormulaCmd : ICommand
    {
        #region Поля

        private readonly Model model;
        private readonly Schema value;
        private readonly Schema prevValue;
        private readonly int index;
        #endregion

        #region Конструктор

        public NeedFemFormulaCmd(Model model, Schema value, int index)
        {
            this.model = model;
            this.value = value;
            // Read using the index parameter before the field is set, so the index must be valid
            // at construction.
            prevValue = model.Reports[index];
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
            get { return "Изменить оформление отчёта расчёт по формулам/методу конечных элементов"; }
        }

        #endregion

        #region Методы

        public void Execute()
        {
            model.ChangeReport(value, index);
        }

        public void UnExecute()
        {
            model.ChangeReport(prevValue, index);
        }

        #endregion

    }
}
