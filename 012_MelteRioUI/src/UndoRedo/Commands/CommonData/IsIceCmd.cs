/*
 * Switches the winter calculation on or off through CommonData.NeedIce. It keeps the flag seen at
 * construction so that UnExecute can put it back after Execute has written the new one.
 */
using MelteRio.Data;

namespace MelteRio.UI.UndoRedo.Commands.CommonData
{
    /// <summary>
    /// Команда на изменение расчета в зимний период
    /// </summary>
    public class IsIceCmd : ICommand
    {
        #region Поля
        
        /// <summary>
        /// Held so that Execute and UnExecute both write to the same CommonData instance.
        /// </summary>
        private Data.CommonData cData;
        private readonly bool value;
        private readonly bool prevValue;
        
        #endregion

        #region Конструктор

        public IsIceCmd(Data.CommonData cData, bool value)
        {
            this.cData = cData;
            // Example: built while NeedIce is false, with value true, Execute sets true and
            // UnExecute sets false again.
            prevValue = cData.NeedIce;
            this.value = value;
        }
        
        #endregion

        #region Свойства

        public CommandCategories Category
        {
            get { return CommandCategories.CommonData; }
        }

        /// <summary>
        /// Изменить зимний расчет выполнять расчет в зимний период
        /// </summary>
        public string Name
        {
            get { return "Выполнять расчет в зимний период"; }
        }

        #endregion

        #region Методы

        public void Execute()
        {
            cData.NeedIce = value;
        }

        public void UnExecute()
        {
            cData.NeedIce = prevValue;
        }

        #endregion

    }
}
