/*
 * Replaces one TopSchema in Model.TopReports through ChangeTopReport. The constructor reads the
 * current entry at the index, Execute installs the new schema there and UnExecute puts the
 * captured one back at the same index.
 */
using MelteRio.BL.Model;
using MelteRio.Data;

namespace MelteRio.UI.UndoRedo.Commands.Reports
{
    /// <summary>
    /// Команда на изменение оформления отчёта метода конечных элементов(форумулы)
    /// </summary>
    public class NeedFemFormulaTopCmd : ICommand
    {
        #region Поля

        private readonly Model model;
        private readonly TopSchema value;
        private readonly TopSchema prevValue;
        private readonly int index;

        #endregion

        #region Конструктор

        public NeedFemFormulaTopCmd(Model model, TopSchema value, int index)
        {
            this.model = model;
            this.value = value;
            // The index must be valid here and must still point at the same entry when undo runs.
            prevValue = model.TopReports[index];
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
            // Same label as NeedFemFormulaCmd, which does the same for Reports instead of
            // TopReports.
            get { return "Изменить оформление отчёта расчёт по формулам/методу конечных элементов"; }
        }

        #endregion

        #region Методы

        public void Execute()
        {
            model.ChangeTopReport(value, index);
        }

        public void UnExecute()
        {
            model.ChangeTopReport(prevValue, index);
        }

        #endregion
    }
}
