/*
 * Swaps the whole SettingsCalculationData object held by CommonData. The constructor keeps the
 * current object, Execute assigns the new one and UnExecute reassigns the kept one.
 */
using MelteRio.Data;
using MelteRio.Settings;

namespace MelteRio.UI.UndoRedo.Commands.CommonData
{
    /// <summary>
    /// Настройки расчета
    /// </summary>
    public class SettingsCalculateCmd : ICommand
    {
        #region Поля
        
        private Data.CommonData cData;

        private readonly SettingsCalculationData value;
        private readonly SettingsCalculationData prevValue;
        #endregion

        #region Конструктор

        public SettingsCalculateCmd(Data.CommonData cData, SettingsCalculationData value)
        {
            this.cData = cData;
            // The object itself is kept, so changes made to it in place while it is active, such
            // as FemFormulaCmd setting its flags, are still there after undo.
            prevValue = cData.SettingsCalculation;
            this.value = value;
        }

        #endregion

        #region Свойства

        public CommandCategories Category
        {
            get { return CommandCategories.CommonData; }
        }

        public string Name
        {
            get { return "Настройки расчета"; }
        }

        #endregion

        #region Методы

        public void Execute()
        {
            cData.SettingsCalculation = value;
        }

        public void UnExecute()
        {
            cData.SettingsCalculation = prevValue;
        }

        #endregion

    }
}
