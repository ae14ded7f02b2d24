using MelteRio.Data;

namespace MelteRio.UI.UndoRedo.Commands.CommonData
{
    /// <summary>
    /// Команда на изменение расчета с учетом момента от весовой нагрузки на вертикальный профиль
    /// </summary>
    public class IsDistWeightToVProfileCmd : ICommand
    {
        #region Поля
        
        private Data.CommonData cData;
        private readonly bool value;
        private readonly bool prevValue;
        
        #endregion

        #region Конструктор

        /// <summary>
        /// Captures the current flag at construction, so undo returns it to that value and not
        /// simply to the inverse.
        /// </summary>
        public IsDistWeightToVProfileCmd(Data.CommonData cData, bool value) 
        {
            this.cData = cData;
            prevValue = cData.IsDistWeightToVProfile;
            this.value = value;
        }
        #endregion

        #region Свойства

        public CommandCategories Category
        {
            get { return CommandCategories.CommonData; }
        }

        /// <summary>
        /// Изменить расчет с учетом момента от весовой нагрузки на вертикальный профиль
        /// </summary>
        public string Name
        {
            get { return "Расчёт с учётом момента от весовой нагрузки на вертикальный профиль"; }
        }

        #endregion

        #region Методы

        public void Execute()
        {
            // Execute and undo each set a fixed value, so running either one twice has the same
            // effect as running it once.
            cData.IsDistWeightToVProfile = value;
        }

        public void UnExecute()
        {
            cData.IsDistWeightToVProfile = prevValue;
        }

        #endregion

    }
}
