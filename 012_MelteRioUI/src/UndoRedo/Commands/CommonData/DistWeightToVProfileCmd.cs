using MelteRio.Data;

namespace MelteRio.UI.UndoRedo.Commands.CommonData
{
    /// <summary>
    /// Команда на изменение расстояния от оси весовой нагрузки до наружней грани вертикального профиля
    /// </summary>
    public class DistWeightToVProfileCmd : ICommand
    {
        #region Поля
        
        private Data.CommonData cData;
        private readonly double value;
        private readonly double prevValue;
        
        #endregion

        #region Конструктор

        /// <summary>
        /// Saves the previous distance at construction. Undo puts back that exact double.
        /// </summary>
        public DistWeightToVProfileCmd(Data.CommonData cData, double value) 
        {
            this.cData = cData;
            prevValue = cData.DistWeightToVProfile;
            this.value = value;
        }
        #endregion

        #region Свойства

        public CommandCategories Category
        {
            get { return CommandCategories.CommonData; }
        }

        /// <summary>
        /// Изменить расстояние от оси весовой нагрузки до наружней грани вертикального профиля
        /// </summary>
        public string Name
        {
            get { return "Расстояние от оси весовой нагрузки до наружней грани вертикального профиля"; }
        }

        #endregion

        #region Методы

        public void Execute()
        {
            // Only stores the number. No range is checked here.
            this.cData.DistWeightToVProfile = value;
        }

        public void UnExecute()
        {
            cData.DistWeightToVProfile = prevValue;
        }

        #endregion

    }
}
