using MelteRio.Data;

namespace StatUs.UI.UndoRedo.Commands.CommonData
{
    /// <summary>
    /// Команда на изменение расстояние от оси вертикальной нагрузки до места крепления удлинителя к кронштейну
    /// </summary>
    public class LeverExtenderCmd : ICommand
    {
        #region Поля
        
        private readonly MelteRio.Data.CommonData cData;
        private readonly double value;
        private readonly double prevValue;
        
        #endregion

        #region Конструктор

        /// <summary>
        /// Captures the current lever distance so undo can restore it.
        /// </summary>
        public LeverExtenderCmd(MelteRio.Data.CommonData cData, double value) 
        {
            this.cData = cData;
            prevValue = cData.LeverExtender;
            this.value = value;
        }
        #endregion

        #region Свойства

        public CommandCategories Category
        {
            get { return CommandCategories.CommonData; }
        }

        /// <summary>
        /// Изменить расстояние от оси вертикальной нагрузки до места крепления удлинителя к кронштейну
        /// </summary>
        public string Name
        {
            get { return "Расстояние от оси вертикальной нагрузки до места крепления удлинителя к кронштейну"; }
        }

        #endregion

        #region Методы

        public void Execute()
        {
            // Stores the value as given. Any validation has to happen before the command is built.
            cData.LeverExtender = value;
        }

        public void UnExecute()
        {
            cData.LeverExtender = prevValue;
        }

        #endregion

    }
}
