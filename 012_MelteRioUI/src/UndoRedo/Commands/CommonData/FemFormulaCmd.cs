/*
 * Sets the two calculation flags NeedFormula and NeedFem together as one undoable step. Both old
 * values are read in the constructor, and Execute and UnExecute each write the two flags as a
 * pair.
 */
using MelteRio.Data;

namespace MelteRio.UI.UndoRedo.Commands.CommonData
{
    /// <summary>
    /// Комадна на изменение расчёт по формулам/ по методу конечных элементов
    /// </summary>
    public class FemFormulaCmd : ICommand 
    {
        #region Поля
        
        private readonly Data.CommonData cData;
        private readonly bool isFormula;
        private readonly bool prevIsFormula;
        private readonly bool isFem;
        private readonly bool prevIsFem;
        
        #endregion

        #region Конструктор
        
        public FemFormulaCmd(Data.CommonData cData, bool isFormula, bool isFem) 
        {
            this.cData = cData;
            prevIsFormula = cData.SettingsCalculation.NeedFormula;
            prevIsFem = cData.SettingsCalculation.NeedFem;
            this.isFormula = isFormula;
            this.isFem = isFem;
        }

        #endregion

        #region Свойства

        public CommandCategories Category
        {
            get { return CommandCategories.CommonData; }
        }

        /// <summary>
        /// Изменить расчёт по формулам/ по методу конечных элементов
        /// </summary>
        public string Name
        {
            get { return "Расчёт по формулам/ по методу конечных элементов"; }
        }

        #endregion

        #region Методы

        public void Execute()
        {
            // Writes go to whatever object SettingsCalculation holds at call time. If
            // SettingsCalculateCmd has swapped that object in between, the flags land on the new
            // one.
            cData.SettingsCalculation.NeedFormula = isFormula;
            cData.SettingsCalculation.NeedFem = isFem;
        }

        public void UnExecute()
        {
            // Restores both flags. For example, a command built while (false, true) was set, with
            // new flags (true, false), puts back false and true on undo.
            cData.SettingsCalculation.NeedFormula = prevIsFormula;
            cData.SettingsCalculation.NeedFem = prevIsFem;
        }

        #endregion
    }
}
